/*
 * Represents one row of the VW_ProductAttributeValue view as a BlueCrystal.Data entity that always
 * reports itself read-only. Eleven protected fields back plain properties, and the nested class _
 * holds a static Field descriptor for each column. GetFields and GetValues hand out parallel
 * arrays in one column order. SetValues copies a reader row into the fields through the same
 * descriptors, skipping NULL columns. Equals looks at type and the result of this == obj, not at
 * values.
 */
using System;
using System.Data;
using BlueCrystal.Data;
#pragma warning disable 1591
namespace IXTEZO.Entities
{
    /// <summary>
    ///产品属性及属性值视图POCO类，实体类：VW_ProductAttributeValue。
    /// </summary>
    [Serializable]
    public class VW_ProductAttributeValue : Entity
    {
        #region 成员变量
        /// <summary>
        /// Fields hold their type defaults until SetValues assigns them: 0 for the ints, null for
        /// the strings, false for Enable and DateTime.MinValue for InputTime.
        /// </summary>
        protected int _ID;
        protected string _Title;
        protected int _ParentID;
        protected string _ShortDesc;
        /// <summary>
        /// SmallPhotoPath and SmallPhotoName are separate columns with no link enforced here, so
        /// either can be null while the other is set.
        /// </summary>
        protected string _SmallPhotoPath;
        protected string _SmallPhotoName;
        /// <summary>
        /// OrderID is read with GetInt32. A NULL leaves 0 on a fresh instance, which cannot be told
        /// apart from a stored 0.
        /// </summary>
        protected int _OrderID;
        protected bool _Enable;
        protected DateTime _InputTime;
        protected string _ReName;
        protected string _sid;
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// VW_ProductAttributeValue构造函数。
        /// </summary>
        public VW_ProductAttributeValue()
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
            // Setters assign directly with no range or null checks.
            set { _ID = value; }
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
        /// ParentID
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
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
        /// SmallPhotoPath
        /// </summary>
        public string SmallPhotoPath
        {
            get { return _SmallPhotoPath; }
            set { _SmallPhotoPath = value; }
        }

        /// <summary>
        /// SmallPhotoName
        /// </summary>
        public string SmallPhotoName
        {
            get { return _SmallPhotoName; }
            set { _SmallPhotoName = value; }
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
        /// ReName
        /// </summary>
        public string ReName
        {
            get { return _ReName; }
            set { _ReName = value; }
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
            // Returned unformatted, with {0} before the view name and {1} after it for the caller
            // to fill.
            return "{0}VW_ProductAttributeValue{1}";
        }

        /// <summary>
        /// 返回数据库表是否为只读。
        /// </summary>
        public override bool GetReadOnly()
        {
            // Always true; the entity reports itself read-only.
            return true;
        }

        /// <summary>
        /// 返回所有字段信息。
        /// </summary>
        public override Field[] GetFields()
        {
            // Eleven descriptors. Index 5 is SmallPhotoName here and _SmallPhotoName in GetValues,
            // and that pairing must hold at every index from 0 to 10.
            return new Field[] {
                _.ID,
                _.Title,
                _.ParentID,
                _.ShortDesc,
                _.SmallPhotoPath,
                _.SmallPhotoName,
                _.OrderID,
                _.Enable,
                _.InputTime,
                _.ReName,
                _.sid
			};
        }

        /// <summary>
        /// 返回所有属性值。
        /// </summary>
        public override object[] GetValues()
        {
            // Follows the declaration order of the backing fields, which is also the order in
            // GetFields; ParentID sits at index 2, after Title, in all of them. The int, bool and
            // DateTime values are boxed copies taken at call time.
            return new object[] {
                _ID,
                _Title,
                _ParentID,
                _ShortDesc,
                _SmallPhotoPath,
                _SmallPhotoName,
                _OrderID,
                _Enable,
                _InputTime,
                _ReName,
                _sid
			};
        }

        /// <summary>
        /// 根据读取的数据库记录设置所有属性值。
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // Each column is read only when IsDBNull is false. A NULL column leaves the field
            // unchanged, so a reused instance can carry a value over from an earlier row.
            if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if(!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
            if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if(!_.SmallPhotoPath.IsDBNull(reader)) _SmallPhotoPath = _.SmallPhotoPath.GetString(reader);
            if(!_.SmallPhotoName.IsDBNull(reader)) _SmallPhotoName = _.SmallPhotoName.GetString(reader);
            if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if(!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
            // Last of eleven reads. A column added to the view also needs a line here, or its
            // field stays at its default.
            if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
        }

        /// <summary>
        /// Returns the Entity hash as is; none of the eleven columns feed it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Null gives false, and so does an object not assignable to VW_ProductAttributeValue.
        /// Otherwise only this == obj decides; the column values are never compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)    return false;

            // Subclass instances pass, because the check is IsAssignableFrom rather than an exact
            // type match.
            if (!typeof(VW_ProductAttributeValue).IsAssignableFrom(obj.GetType()))
                return false;

            if (this == obj)
                return true;

            // Any other compatible object ends here, even one whose columns all match.
            return false;
        }
        #endregion

        #region 字段名称静态类
        /// <summary>
        /// VW_ProductAttributeValue字段信息。
        /// </summary>
        public class _
        {
            /// <summary>
            /// ID字段信息。
            /// </summary>
            public static Field ID = new Field("ID", "VW_ProductAttributeValue", "ID");
            /// <summary>
            /// Title字段信息。
            /// </summary>
            public static Field Title = new Field("Title", "VW_ProductAttributeValue", "Title");
            /// <summary>
            /// ParentID字段信息。
            /// </summary>
            public static Field ParentID = new Field("ParentID", "VW_ProductAttributeValue", "ParentID");
            /// <summary>
            /// ShortDesc字段信息。
            /// </summary>
            public static Field ShortDesc = new Field("ShortDesc", "VW_ProductAttributeValue", "ShortDesc");
            /// <summary>
            /// SmallPhotoPath字段信息。
            /// </summary>
            public static Field SmallPhotoPath = new Field("SmallPhotoPath", "VW_ProductAttributeValue", "SmallPhotoPath");
            /// <summary>
            /// SmallPhotoName字段信息。
            /// </summary>
            public static Field SmallPhotoName = new Field("SmallPhotoName", "VW_ProductAttributeValue", "SmallPhotoName");
            /// <summary>
            /// OrderID字段信息。
            /// </summary>
            public static Field OrderID = new Field("OrderID", "VW_ProductAttributeValue", "OrderID");
            /// <summary>
            /// Enable字段信息。
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_ProductAttributeValue", "Enable");
            /// <summary>
            /// InputTime字段信息。
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_ProductAttributeValue", "InputTime");
            /// <summary>
            /// ReName字段信息。
            /// </summary>
            public static Field ReName = new Field("ReName", "VW_ProductAttributeValue", "ReName");
            /// <summary>
            /// sid字段信息。
            /// </summary>
            public static Field sid = new Field("sid", "VW_ProductAttributeValue", "sid");
        }
        #endregion
    }
}
#pragma warning restore 1591
