/*
 * Holds one row of tbProductDetailExtend as an entity object: a titled block of content tied to a
 * product ID, with a sort order and an enabled flag. Property setters report each change to the
 * base Entity through AddModified, passing the column descriptor from the nested _ class. Loading
 * from a data reader bypasses that path. GetFields and GetValues list the seven columns in one
 * shared order, and ID serves as both the identity field and the sole primary key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{

     /// <summary>
     /// 产品详细扩展
     /// </summary>
    [Serializable]
    public class tbProductDetailExtend : Entity
    {
        /////
        /// ID
        ///
        protected int _ID;

        /////
        /// ProductID
        ///
        protected int _ProductID;

        /////
        /// 标题
        ///
        protected string _Title;

        /////
        /// 内容
        ///
        protected string _Content;

        /////
        /// 排序
        ///
        protected int _OrderID;

        /////
        /// 启用
        ///
        protected bool _Enable;

        /////
        /// 录入时间
        ///
        protected DateTime _InputTime;


        /// <summary>
        /// A new instance starts disabled, with empty Title and Content, OrderID 0, ID 0 by
        /// default, and InputTime set to the current local time.
        /// </summary>
        public tbProductDetailExtend()
        {
            _ProductID = 0;
            _Title = "";
            _Content = "";
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;
        }
        
        /////
        /// ID
        ///
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); _ID = value; }
        }
        
        /////
        /// ProductID
        ///
        public int ProductID
        {
            get { return _ProductID; }
            set { AddModified(_.ProductID); _ProductID = value; }
        }
        
        /////
        /// 标题
        ///
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); _Title = value; }
        }
        
        /////
        /// 内容
        ///
        public string Content
        {
            get { return _Content; }
            // No length or null check is made, so whatever string is assigned is stored as is and
            // marked modified.
            set { AddModified(_.Content); _Content = value; }
        }
        
        /////
        /// 排序
        ///
        public int OrderID
        {
            get { return _OrderID; }
            set { AddModified(_.OrderID); _OrderID = value; }
        }
        
        /////
        /// 启用
        ///
        public bool Enable
        {
            get { return _Enable; }
            set { AddModified(_.Enable); _Enable = value; }
        }
        
        /////
        /// 录入时间
        ///
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        
        public override string GetTableName()
        {
            // Only the table name differs from the other entities' patterns. {0} and {1} stay
            // unfilled for the caller.
            return @"{0}tbProductDetailExtend{1}";
        }
        
        public override Field GetIdentityField()
        {
           // Returning ID marks it as the identity column. It is the same field listed alone in
           // GetPrimaryKeyFields.
           return _.ID;
        }
        
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[]{
                _.ID,
            };
        }
        
        public override Field[] GetFields()
        {
			// The order is ID, ProductID, Title, Content, OrderID, Enable, InputTime. GetValues
			// follows the same order, so each value lines up with its column, and a new column
			// needs the same slot in both methods.
			return new Field[]{
				_.ID,
				_.ProductID,
				_.Title,
				_.Content,
				_.OrderID,
				_.Enable,
				_.InputTime,
			};
        }
        
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_ProductID,
				_Title,
				_Content,
				_OrderID,
				_Enable,
				_InputTime,
			};
        }
        
        /// <summary>
        /// Each column is read only when the reader holds a non-null value for it. For example, a
        /// row with NULL Enable leaves _Enable at the constructor's false, while a non-null Enable
        /// is read with GetBoolean. Because the backing fields are written directly, no AddModified
        /// call happens while loading.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.ProductID.IsDBNull(reader))
				_ProductID = _.ProductID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if (!_.Content.IsDBNull(reader))
				_Content = _.Content.GetString(reader);
			if (!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
        }
		
        public override int GetHashCode()
        {
            // Hashing defers to the base class, while Equals is overridden separately below.
            return base.GetHashCode();
        }
		
        public override bool Equals(object obj)
        {
			if(obj==null)return false;
			if(!typeof( tbProductDetailExtend).IsAssignableFrom(obj.GetType()))return false;
			// Equality is granted only at this test. A second instance loaded from the same row
			// still compares unequal.
			if(this == obj) return true;
			
            return false;
        }
        /////
        /// tbProductDetailExtend表字段信息
        ///
        public class _
        {
		        
            /// <summary>
            /// All holds "*" where the other descriptors hold a column name, and it is not part of
            /// GetFields.
            /// </summary>
            public static Field All = new Field("All", "tbProductDetailExtend", "*");

            /////
            /// ID
            ///
            public static Field ID = new Field("ID", "tbProductDetailExtend", "ID");

            /////
            /// ProductID
            ///
            public static Field ProductID = new Field("ProductID", "tbProductDetailExtend", "ProductID");

            /////
            /// 标题
            ///
            public static Field Title = new Field("Title", "tbProductDetailExtend", "Title");

            /////
            /// 内容
            ///
            public static Field Content = new Field("Content", "tbProductDetailExtend", "Content");

            /////
            /// 排序
            ///
            public static Field OrderID = new Field("OrderID", "tbProductDetailExtend", "OrderID");

            /////
            /// 启用
            ///
            public static Field Enable = new Field("Enable", "tbProductDetailExtend", "Enable");

            /////
            /// 录入时间
            ///
            public static Field InputTime = new Field("InputTime", "tbProductDetailExtend", "InputTime");

        }

    }
}
