/*
 * Maps one row of tbProductSpreadLog onto an Entity subclass; each row records a product promoted
 * to a user and whether it was activated. The constructor writes defaults directly. Each setter
 * hands its column's descriptor from the nested _ class to AddModified and then stores the value.
 * SetValues reads a row from an IDataReader and skips DBNull columns. GetFields and GetValues give
 * the nine columns and their values in matching order, and ID is both the identity field and the
 * primary key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    ///  产品推广的日志
    /// </summary>
    [Serializable]
    public class tbProductSpreadLog : Entity
    {
        /// <summary>
        /// Unlike the other entities, OrderID starts at 1 here. ActiveTime is set to the
        /// construction time even though isActive starts false. None of these defaults goes through
        /// AddModified.
        /// </summary>
        public tbProductSpreadLog()
        {
            _Enable = false;
            _OrderID = 1;
            _InputTime = DateTime.Now;
            _Username = "";
            _ProductID = 0;
            _UserEmail = "";
            _isActive = false;
            _ActiveTime = DateTime.Now;
        }

        protected Int32 _ID;
        /// <summary>
        /// 产品推广日志ID
        /// </summary>
        public Int32 ID
        {
            get { return _ID; }
            set
            {
                AddModified(_.ID);
                _ID = value;
            }
        }

        protected Boolean _Enable;
        /// <summary>
        /// 是否生效
        /// </summary>
        public Boolean Enable
        {
            get { return _Enable; }
            set
            {
                AddModified(_.Enable);
                _Enable = value;
            }
        }

        protected Int32 _OrderID;
        /// <summary>
        /// 排序
        /// </summary>
        public Int32 OrderID
        {
            get { return _OrderID; }
            set
            {
                AddModified(_.OrderID);
                _OrderID = value;
            }
        }

        protected DateTime _InputTime;
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime InputTime
        {
            get { return _InputTime; }
            set
            {
                AddModified(_.InputTime);
                _InputTime = value;
            }
        }

        protected String _Username;
        /// <summary>
        /// 激活用户名
        /// </summary>
        public String Username
        {
            get { return _Username; }
            set
            {
                AddModified(_.Username);
                _Username = value;
            }
        }

        protected Int32 _ProductID;
        /// <summary>
        /// 激活产品
        /// </summary>
        public Int32 ProductID
        {
            get { return _ProductID; }
            set
            {
                AddModified(_.ProductID);
                _ProductID = value;
            }
        }

        protected String _UserEmail;
        /// <summary>
        /// Email
        /// </summary>
        public String UserEmail
        {
            get { return _UserEmail; }
            set
            {
                AddModified(_.UserEmail);
                _UserEmail = value;
            }
        }

        /// <summary>
        /// isActive and ActiveTime are separate fields, and setting one does not change the other.
        /// </summary>
        protected Boolean _isActive;
        /// <summary>
        /// 是否激活
        /// </summary>
        public Boolean isActive
        {
            get { return _isActive; }
            set
            {
                AddModified(_.isActive);
                _isActive = value;
            }
        }

        /// <summary>
        /// The type is not nullable, so an inactive record still carries a time value. That value
        /// is the constructor's clock reading unless it is set or loaded.
        /// </summary>
        protected DateTime _ActiveTime;
        /// <summary>
        /// 激活时间
        /// </summary>
        public DateTime ActiveTime
        {
            get { return _ActiveTime; }
            set
            {
                AddModified(_.ActiveTime);
                _ActiveTime = value;
            }
        }

        /// <summary>
        /// The placeholders {0} and {1} surround the table name and are filled in by the caller.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbProductSpreadLog{1}";
        }

        public override Field GetIdentityField()
        {
            return _.ID;
        }

        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[] {
				_.ID};
        }

        /// <summary>
        /// Enable, OrderID and InputTime come right after ID here, ahead of the user and product
        /// columns, and GetValues must keep exactly the same sequence. A new column needs the same
        /// position in both arrays, plus entries in SetValues and _.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] {
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Username,
				_.ProductID,
				_.UserEmail,
				_.isActive,
				_.ActiveTime};
        }

        /// <summary>
        /// Returns the backing fields boxed in the same order as GetFields.
        /// </summary>
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Username,
				_ProductID,
				_UserEmail,
				_isActive,
				_ActiveTime};
        }

        /// <summary>
        /// A DBNull column keeps its prior value, so a null ActiveTime in the row leaves the
        /// construction time in place. Loading writes the backing fields and makes no AddModified
        /// calls.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
        if(!_.ID.IsDBNull(reader))
            _ID = _.ID.GetInt32(reader);
			
			if(!_.Enable.IsDBNull(reader))
            _Enable = _.Enable.GetBoolean(reader);
			
			if(!_.OrderID.IsDBNull(reader))
            _OrderID = _.OrderID.GetInt32(reader);
			
			if(!_.InputTime.IsDBNull(reader))
            _InputTime = _.InputTime.GetDateTime(reader);
			
			if(!_.Username.IsDBNull(reader))
            _Username = _.Username.GetString(reader);
			
			if(!_.ProductID.IsDBNull(reader))
            _ProductID = _.ProductID.GetInt32(reader);
			
			if(!_.UserEmail.IsDBNull(reader))
            _UserEmail = _.UserEmail.GetString(reader);
			
			if(!_.isActive.IsDBNull(reader))
            _isActive = _.isActive.GetBoolean(reader);
			
			if(!_.ActiveTime.IsDBNull(reader))
            _ActiveTime = _.ActiveTime.GetDateTime(reader);
        }


		/// <summary>
		/// Defers to the base class, while Equals below accepts only the same instance.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only for the very same instance, so a separate log record with the same ID
		/// is not equal. Null or an object not assignable to this type returns false first.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if(!typeof(tbProductSpreadLog).IsAssignableFrom(obj.GetType()))
				return false;
			if (object.ReferenceEquals(this, obj))
				return true;
			return false;
		}

        /// <summary>
        /// These static descriptors are used by the setters, GetFields and SetValues. All maps to
        /// "*", and the column name isActive keeps its lower-case spelling.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbProductSpreadLog", "*");
			public static Field ID = new Field("ID", "tbProductSpreadLog", "ID");
			public static Field Enable = new Field("Enable", "tbProductSpreadLog", "Enable");
			public static Field OrderID = new Field("OrderID", "tbProductSpreadLog", "OrderID");
			public static Field InputTime = new Field("InputTime", "tbProductSpreadLog", "InputTime");
			public static Field Username = new Field("Username", "tbProductSpreadLog", "Username");
			public static Field ProductID = new Field("ProductID", "tbProductSpreadLog", "ProductID");
			public static Field UserEmail = new Field("UserEmail", "tbProductSpreadLog", "UserEmail");
			public static Field isActive = new Field("isActive", "tbProductSpreadLog", "isActive");
			public static Field ActiveTime = new Field("ActiveTime", "tbProductSpreadLog", "ActiveTime");
        }

    }
}
