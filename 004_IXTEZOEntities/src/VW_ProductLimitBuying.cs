/*
 * Carries one row of the VW_ProductLimitBuying view as a read-only BlueCrystal.Data entity. The
 * row has seventeen columns, including two prices, a FromTime/ToTime pair, a stock count and
 * CmdNum. Each column is a protected field behind a plain property, with a static Field descriptor
 * in the nested class _. GetFields and GetValues give index-aligned arrays, and SetValues fills
 * the fields from a reader row, skipping NULL columns. Equals ignores the column values.
 */
using System;
using System.Data;
using BlueCrystal.Data;
#pragma warning disable 1591
namespace IXTEZO.Entities
{
    /// <summary>
    ///产品限时购买管理视图POCO类，实体类：VW_ProductLimitBuying。
    /// </summary>
    [Serializable]
    public class VW_ProductLimitBuying : Entity
    {
        #region 成员变量
        /// <summary>
        /// All seventeen fields start at type defaults: 0 for the ints, 0m for the decimals, null
        /// for the strings, false for Enable and DateTime.MinValue for the three DateTime fields.
        /// </summary>
        protected int _ID;
        protected int _ProductID;
        protected string _Title;
        protected string _ColumnName;
        protected string _PageURL;
        /// <summary>
        /// Price and LimitPrice are decimals read with GetDecimal. A NULL leaves 0m on a new
        /// instance, which cannot be told apart from a stored zero price.
        /// </summary>
        protected decimal _Price;
        /// <summary>
        /// FromTime and ToTime are read independently, and nothing in this class requires FromTime
        /// to come before ToTime. A NULL in either one leaves DateTime.MinValue on a fresh
        /// instance.
        /// </summary>
        protected DateTime _FromTime;
        protected DateTime _ToTime;
        /// <summary>
        /// Stock is read with GetInt32 and is stored even when zero or negative.
        /// </summary>
        protected int _Stock;
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected decimal _LimitPrice;
        protected string _PhotoPath;
        protected string _ShortDesc;
        /// <summary>
        /// CmdNum is an int column read with GetInt32; a NULL leaves 0 on a fresh instance.
        /// </summary>
        protected int _CmdNum;
        protected string _sid;
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// VW_ProductLimitBuying构造函数。
        /// </summary>
        public VW_ProductLimitBuying()
        {
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _ID; }
            // Setters assign directly; none of them check values against other fields.
            set { _ID = value; }
        }

        /// <summary>
        /// ProductID
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>
        /// Title
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// ColumnName
        /// </summary>
        public string ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }

        /// <summary>
        /// PageURL
        /// </summary>
        public string PageURL
        {
            get { return _PageURL; }
            set { _PageURL = value; }
        }

        /// <summary>
        /// Price
        /// </summary>
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// FromTime
        /// </summary>
        public DateTime FromTime
        {
            get { return _FromTime; }
            // Setting FromTime or ToTime does not compare the two values.
            set { _FromTime = value; }
        }

        /// <summary>
        /// ToTime
        /// </summary>
        public DateTime ToTime
        {
            get { return _ToTime; }
            set { _ToTime = value; }
        }

        /// <summary>
        /// Stock
        /// </summary>
        public int Stock
        {
            get { return _Stock; }
            set { _Stock = value; }
        }

        /// <summary>
        /// OrderID
        /// </summary>
        public int OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; }
        }

        /// <summary>
        /// InputTime
        /// </summary>
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { _InputTime = value; }
        }

        /// <summary>
        /// LimitPrice
        /// </summary>
        public decimal LimitPrice
        {
            get { return _LimitPrice; }
            // LimitPrice and Price are set independently; neither setter checks the other.
            set { _LimitPrice = value; }
        }

        /// <summary>
        /// PhotoPath
        /// </summary>
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set { _PhotoPath = value; }
        }

        /// <summary>
        /// ShortDesc
        /// </summary>
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set { _ShortDesc = value; }
        }

        /// <summary>
        /// CmdNum
        /// </summary>
        public int CmdNum
        {
            get { return _CmdNum; }
            set { _CmdNum = value; }
        }

        /// <summary>
        /// sid
        /// </summary>
        public string sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        #endregion

        #region 基础方法
        /// <summary>
        /// 返回数据库表名称。
        /// </summary>
        public override string GetTableName()
        {
            // Returned unformatted, with {0} and {1} left around the view name for the caller to
            // fill.
            return "{0}VW_ProductLimitBuying{1}";
        }

        /// <summary>
        /// 返回数据库表是否为只读。
        /// </summary>
        public override bool GetReadOnly()
        {
            // Always true; this view entity is reported as read-only.
            return true;
        }

        /// <summary>
        /// 返回所有字段信息。
        /// </summary>
        public override Field[] GetFields()
        {
            // Seventeen descriptors, index 0 (ID) through index 16 (sid), matching GetValues slot
            // for slot. For example, index 5 is Price and index 12 is LimitPrice in both arrays,
            // so a column added to one array must go in at the same index in the other.
            return new Field[] {
                _.ID,
                _.ProductID,
                _.Title,
                _.ColumnName,
                _.PageURL,
                _.Price,
                _.FromTime,
                _.ToTime,
                _.Stock,
                _.OrderID,
                _.Enable,
                _.InputTime,
                _.LimitPrice,
                _.PhotoPath,
                _.ShortDesc,
                _.CmdNum,
                _.sid
			};
        }

        /// <summary>
        /// 返回所有属性值。
        /// </summary>
        public override object[] GetValues()
        {
            // Value-type fields (the ints, decimals, bool and DateTimes) are boxed here, so the
            // array holds copies taken at call time and is unaffected by later setter calls.
            return new object[] {
                _ID,
                _ProductID,
                _Title,
                _ColumnName,
                _PageURL,
                _Price,
                _FromTime,
                _ToTime,
                _Stock,
                _OrderID,
                _Enable,
                _InputTime,
                _LimitPrice,
                _PhotoPath,
                _ShortDesc,
                _CmdNum,
                _sid
			};
        }

        /// <summary>
        /// 根据读取的数据库记录设置所有属性值。
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // Every read is guarded by IsDBNull. A NULL column is skipped, not converted, so the
            // field keeps what it held before, which is the previous row's value if the instance
            // is reused.
            if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if(!_.ProductID.IsDBNull(reader)) _ProductID = _.ProductID.GetInt32(reader);
            if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if(!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
            if(!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
            // Price goes through GetDecimal, like LimitPrice further down, while the other numeric
            // columns use GetInt32.
            if(!_.Price.IsDBNull(reader)) _Price = _.Price.GetDecimal(reader);
            // The two time bounds are read separately, so a NULL in one does not stop the other
            // from being set.
            if(!_.FromTime.IsDBNull(reader)) _FromTime = _.FromTime.GetDateTime(reader);
            if(!_.ToTime.IsDBNull(reader)) _ToTime = _.ToTime.GetDateTime(reader);
            if(!_.Stock.IsDBNull(reader)) _Stock = _.Stock.GetInt32(reader);
            if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if(!_.LimitPrice.IsDBNull(reader)) _LimitPrice = _.LimitPrice.GetDecimal(reader);
            if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if(!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
            // Last of seventeen reads. A column added to the view also needs a line here, or its
            // field keeps its default.
            if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
        }

        /// <summary>
        /// Returns the Entity hash unchanged; none of the seventeen columns feed it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Null gives false, and so does any object not assignable to VW_ProductLimitBuying. Past
        /// those checks only this == obj decides, so matching prices, times or IDs do not make two
        /// objects equal here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)    return false;

            // IsAssignableFrom lets subclass instances through this check.
            if (!typeof(VW_ProductLimitBuying).IsAssignableFrom(obj.GetType()))
                return false;

            if (this == obj)
                return true;

            // Reached for any other compatible object, whatever its column values.
            return false;
        }
        #endregion

        #region 字段名称静态类
        /// <summary>
        /// VW_ProductLimitBuying字段信息。
        /// </summary>
        public class _
        {
            /// <summary>
            /// ID字段信息。
            /// </summary>
            public static Field ID = new Field("ID", "VW_ProductLimitBuying", "ID");
            /// <summary>
            /// ProductID字段信息。
            /// </summary>
            public static Field ProductID = new Field("ProductID", "VW_ProductLimitBuying", "ProductID");
            /// <summary>
            /// Title字段信息。
            /// </summary>
            public static Field Title = new Field("Title", "VW_ProductLimitBuying", "Title");
            /// <summary>
            /// ColumnName字段信息。
            /// </summary>
            public static Field ColumnName = new Field("ColumnName", "VW_ProductLimitBuying", "ColumnName");
            /// <summary>
            /// PageURL字段信息。
            /// </summary>
            public static Field PageURL = new Field("PageURL", "VW_ProductLimitBuying", "PageURL");
            /// <summary>
            /// Price字段信息。
            /// </summary>
            public static Field Price = new Field("Price", "VW_ProductLimitBuying", "Price");
            /// <summary>
            /// FromTime字段信息。
            /// </summary>
            public static Field FromTime = new Field("FromTime", "VW_ProductLimitBuying", "FromTime");
            /// <summary>
            /// ToTime字段信息。
            /// </summary>
            public static Field ToTime = new Field("ToTime", "VW_ProductLimitBuying", "ToTime");
            /// <summary>
            /// Stock字段信息。
            /// </summary>
            public static Field Stock = new Field("Stock", "VW_ProductLimitBuying", "Stock");
            /// <summary>
            /// OrderID字段信息。
            /// </summary>
            public static Field OrderID = new Field("OrderID", "VW_ProductLimitBuying", "OrderID");
            /// <summary>
            /// Enable字段信息。
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_ProductLimitBuying", "Enable");
            /// <summary>
            /// InputTime字段信息。
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_ProductLimitBuying", "InputTime");
            /// <summary>
            /// LimitPrice字段信息。
            /// </summary>
            public static Field LimitPrice = new Field("LimitPrice", "VW_ProductLimitBuying", "LimitPrice");
            /// <summary>
            /// PhotoPath字段信息。
            /// </summary>
            public static Field PhotoPath = new Field("PhotoPath", "VW_ProductLimitBuying", "PhotoPath");
            /// <summary>
            /// ShortDesc字段信息。
            /// </summary>
            public static Field ShortDesc = new Field("ShortDesc", "VW_ProductLimitBuying", "ShortDesc");
            /// <summary>
            /// CmdNum字段信息。
            /// </summary>
            public static Field CmdNum = new Field("CmdNum", "VW_ProductLimitBuying", "CmdNum");
            /// <summary>
            /// sid字段信息。
            /// </summary>
            public static Field sid = new Field("sid", "VW_ProductLimitBuying", "sid");
        }
        #endregion
    }
}
#pragma warning restore 1591
