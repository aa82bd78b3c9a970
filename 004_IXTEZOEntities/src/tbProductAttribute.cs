/*
 * Maps one row of the tbProductAttribute table (a product ID, a key-name ID and the value for that
 * key) onto an entity object. Each property setter calls AddModified with the matching column
 * descriptor from the nested _ class before storing the value, so the base Entity is told which
 * columns were changed in code. GetFields and GetValues return parallel arrays in the same column
 * order. SetValues fills the backing fields from a data reader and skips null columns.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{

     /// <summary>
     /// 产品属性表
     /// </summary>
    [Serializable]
    public class tbProductAttribute : Entity
    {
        /////
        /// ID
        ///
        protected int _ID;

        /////
        /// 产品ID
        ///
        protected int _ProductID;

        /////
        /// 属性ID
        ///
        protected int _KeyNameID;

        /////
        /// 属性名称
        ///
        protected string _KeyValue;

        /////
        /// 记录时间
        ///
        protected DateTime _InputTime;


        /// <summary>
        /// _ID is not assigned here, so it starts at 0. InputTime takes the local clock time when
        /// the object is built, not when the row is written.
        /// </summary>
        public tbProductAttribute()
        {
            _ProductID = 0;
            _KeyNameID = 0;
            _KeyValue = "";
            _InputTime = DateTime.Now;
        }
        
        /////
        /// ID
        ///
        public int ID
        {
            get { return _ID; }
            // AddModified is called before the assignment, and it is called even when the new
            // value equals the old one, because no comparison is made.
            set { AddModified(_.ID); _ID = value; }
        }
        
        /////
        /// 产品ID
        ///
        public int ProductID
        {
            get { return _ProductID; }
            set { AddModified(_.ProductID); _ProductID = value; }
        }
        
        /////
        /// 属性ID
        ///
        public int KeyNameID
        {
            get { return _KeyNameID; }
            set { AddModified(_.KeyNameID); _KeyNameID = value; }
        }
        
        /////
        /// 属性名称
        ///
        public string KeyValue
        {
            get { return _KeyValue; }
            set { AddModified(_.KeyValue); _KeyValue = value; }
        }
        
        /////
        /// 记录时间
        ///
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        
        public override string GetTableName()
        {
            // The {0} and {1} placeholders sit before and after the bare table name and are left
            // for the caller to fill.
            return @"{0}tbProductAttribute{1}";
        }
        
        public override Field GetIdentityField()
        {
           return _.ID;
        }
        
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[]{
                _.ID,
            };
        }
        
        /// <summary>
        /// Position i here pairs with position i in GetValues, so a new column must be added to
        /// both arrays at the same index.
        /// </summary>
        public override Field[] GetFields()
        {
			return new Field[]{
				_.ID,
				_.ProductID,
				_.KeyNameID,
				_.KeyValue,
				_.InputTime,
			};
        }
        
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_ProductID,
				_KeyNameID,
				_KeyValue,
				_InputTime,
			};
        }
        
        /// <summary>
        /// Fields are set directly rather than through the properties, so loading a row records no
        /// AddModified calls. A NULL column keeps the current value; for example, a NULL KeyValue
        /// leaves the constructor's empty string.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.ProductID.IsDBNull(reader))
				_ProductID = _.ProductID.GetInt32(reader);
			if (!_.KeyNameID.IsDBNull(reader))
				_KeyNameID = _.KeyNameID.GetInt32(reader);
			if (!_.KeyValue.IsDBNull(reader))
				_KeyValue = _.KeyValue.GetString(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
        }
		
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
		
        public override bool Equals(object obj)
        {
			if(obj==null)return false;
			// IsAssignableFrom accepts instances of this class and of any subclass. Any other type
			// is rejected before the comparison below.
			if(!typeof( tbProductAttribute).IsAssignableFrom(obj.GetType()))return false;
			if(this == obj) return true;
			
            // Any non-null instance that fails the this == obj test is reported unequal, even if
            // its column values are identical.
            return false;
        }
        /////
        /// tbProductAttribute表字段信息
        ///
        public class _
        {
		        
            /// <summary>
            /// All carries "*" in the column slot instead of a column name, and it appears in
            /// neither GetFields nor GetPrimaryKeyFields.
            /// </summary>
            public static Field All = new Field("All", "tbProductAttribute", "*");

            /////
            /// ID
            ///
            public static Field ID = new Field("ID", "tbProductAttribute", "ID");

            /////
            /// 产品ID
            ///
            public static Field ProductID = new Field("ProductID", "tbProductAttribute", "ProductID");

            /////
            /// 属性ID
            ///
            public static Field KeyNameID = new Field("KeyNameID", "tbProductAttribute", "KeyNameID");

            /////
            /// 属性名称
            ///
            public static Field KeyValue = new Field("KeyValue", "tbProductAttribute", "KeyValue");

            /////
            /// 记录时间
            ///
            public static Field InputTime = new Field("InputTime", "tbProductAttribute", "InputTime");

        }

    }
}
