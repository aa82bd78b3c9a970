/*
 * Maps one row of the tbCard table onto the BlueCrystal.Data Entity base class. The constructor
 * sets defaults directly in the backing fields. Each public setter passes that column's Field
 * descriptor from the nested _ class to AddModified, then stores the value. SetValues fills the
 * fields from an IDataReader. GetFields and GetValues give the base class the columns and their
 * current values as two arrays in the same order, and ID serves as both the identity field and the
 * primary key. Equality holds only for the same instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// 激活卡
    /// </summary>
    [Serializable]
    public class tbCard : Entity
    {
        /// <summary>
        /// Writes the backing fields directly instead of using the setters, so none of these
        /// defaults goes through AddModified. _ID keeps the Int32 default of 0, and InputTime holds
        /// the clock reading taken when the object is built.
        /// </summary>
        public tbCard()
        {
            _SN = "";
            _ColumnID = 0;
            _Password = "";
            _OrderNo = "";
            _UserName = "";
            _MPhone = "";
            _Lock = false;
            // ActiveTime is the only nullable column in this entity. It starts as null and stays
            // null after SetValues if the stored value is DBNull.
            _ActiveTime =null;
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;
            _Owner = string.Empty;
        }

        /// <summary>
        /// Both GetIdentityField and GetPrimaryKeyFields return this column's descriptor.
        /// </summary>
        protected Int32 _ID;
        /// <summary>
        /// 激活卡ID
        /// </summary>
        public Int32 ID
        {
            get { return _ID; }
            // Every assignment calls AddModified, even one that stores the value already held,
            // because no comparison is made first. Every other setter in this class follows the
            // same pattern.
            set
            {
                AddModified(_.ID);
                _ID = value;
            }
        }

        protected String _SN;
        /// <summary>
        /// 卡序列号（号段由卡前缀和卡面值组成）
        /// </summary>
        public String SN
        {
            get { return _SN; }
            set
            {
                AddModified(_.SN);
                _SN = value;
            }
        }

        protected Int32 _ColumnID;
        /// <summary>
        /// 归属种类ID
        /// </summary>
        public Int32 ColumnID
        {
            get { return _ColumnID; }
            set
            {
                AddModified(_.ColumnID);
                _ColumnID = value;
            }
        }

        protected String _Password;
        /// <summary>
        /// 卡密码
        /// </summary>
        public String Password
        {
            get { return _Password; }
            set
            {
                AddModified(_.Password);
                _Password = value;
            }
        }

        protected String _OrderNo;
        /// <summary>
        /// 订单编号
        /// </summary>
        public String OrderNo
        {
            get { return _OrderNo; }
            set
            {
                AddModified(_.OrderNo);
                _OrderNo = value;
            }
        }

        protected String _Owner;
        /// <summary>
        ///  卡券发行方
        /// </summary>
        public String Owner
        {
            get { return _Owner; }
            set
            {
                AddModified(_.Owner);
                _Owner = value;
            }
        }

        protected String _UserName;
        /// <summary>
        /// 激活用户名
        /// </summary>
        public String UserName
        {
            get { return _UserName; }
            set
            {
                AddModified(_.UserName);
                _UserName = value;
            }
        }

        protected String _MPhone;
        /// <summary>
        /// 手机号码
        /// </summary>
        public String MPhone
        {
            get { return _MPhone; }
            set
            {
                AddModified(_.MPhone);
                _MPhone = value;
            }
        }

        protected Boolean _Lock;
        /// <summary>
        /// 是否锁定
        /// </summary>
        public Boolean Lock
        {
            get { return _Lock; }
            set
            {
                AddModified(_.Lock);
                _Lock = value;
            }
        }

        protected DateTime? _ActiveTime;
        /// <summary>
        /// 激活日期
        /// </summary>
        public DateTime? ActiveTime
        {
            get { return _ActiveTime; }
            set
            {
                AddModified(_.ActiveTime);
                _ActiveTime = value;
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

        /// <summary>
        /// The returned text puts {0} and {1} placeholders around the table name. The values placed
        /// into them come from the caller.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbCard{1}";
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
        /// Lists the 13 columns in the same order as GetValues, so index 4 is OrderNo in both
        /// arrays. A new column must go at the same position in both arrays, and also needs a
        /// descriptor in _ and a read in SetValues.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] {
				_.ID,
				_.SN,
				_.ColumnID,
				_.Password,
				_.OrderNo,
				_.Owner,
				_.UserName,
				_.MPhone,
				_.Lock,
				_.ActiveTime,
				_.OrderID,
				_.Enable,
				_.InputTime};
        }

        /// <summary>
        /// Returns the backing fields boxed in column order. An unset ActiveTime appears as null.
        /// </summary>
        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_SN,
				_ColumnID,
				_Password,
				_OrderNo,
				_Owner,
				_UserName,
				_MPhone,
				_Lock,
				_ActiveTime,
				_OrderID,
				_Enable,
				_InputTime};
        }

        /// <summary>
        /// Each column is read only when the reader holds a non-DBNull value for it. A DBNull
        /// leaves the field unchanged, so on a fresh instance SN stays "". These reads assign the
        /// backing fields directly, so loading a row makes no AddModified calls.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
        if(!_.ID.IsDBNull(reader))
            _ID = _.ID.GetInt32(reader);
			
			if(!_.SN.IsDBNull(reader))
            _SN = _.SN.GetString(reader);
			
			if(!_.ColumnID.IsDBNull(reader))
            _ColumnID = _.ColumnID.GetInt32(reader);
			
			if(!_.Password.IsDBNull(reader))
            _Password = _.Password.GetString(reader);
			
			if(!_.OrderNo.IsDBNull(reader))
            _OrderNo = _.OrderNo.GetString(reader);
			
			if(!_.Owner.IsDBNull(reader))
            _Owner = _.Owner.GetString(reader);
			
			if(!_.UserName.IsDBNull(reader))
            _UserName = _.UserName.GetString(reader);
			
			if(!_.MPhone.IsDBNull(reader))
            _MPhone = _.MPhone.GetString(reader);
			
			if(!_.Lock.IsDBNull(reader))
            _Lock = _.Lock.GetBoolean(reader);
			
			if(!_.ActiveTime.IsDBNull(reader))
            _ActiveTime = _.ActiveTime.GetDateTime(reader);
			
			if(!_.OrderID.IsDBNull(reader))
            _OrderID = _.OrderID.GetInt32(reader);
			
			if(!_.Enable.IsDBNull(reader))
            _Enable = _.Enable.GetBoolean(reader);
			
			if(!_.InputTime.IsDBNull(reader))
            _InputTime = _.InputTime.GetDateTime(reader);
        }


		/// <summary>
		/// Defers to the base class hash, while Equals below accepts only the very same instance.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns false for null or for an object not assignable to tbCard. Past those checks only
		/// reference identity gives true, so two instances loaded from the same row with equal
		/// values still compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if(!typeof(tbCard).IsAssignableFrom(obj.GetType()))
				return false;
			if (object.ReferenceEquals(this, obj))
				return true;
			return false;
		}

        /// <summary>
        /// Holds static column descriptors, one per column plus All. The second constructor
        /// argument matches the table name in GetTableName, and the third is the column name, or
        /// "*" for All.
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbCard", "*");
			public static Field ID = new Field("ID", "tbCard", "ID");
			public static Field SN = new Field("SN", "tbCard", "SN");
			public static Field ColumnID = new Field("ColumnID", "tbCard", "ColumnID");
			public static Field Password = new Field("Password", "tbCard", "Password");
			public static Field OrderNo = new Field("OrderNo", "tbCard", "OrderNo");
			public static Field Owner = new Field("Owner", "tbCard", "Owner");
			public static Field UserName = new Field("UserName", "tbCard", "UserName");
			public static Field MPhone = new Field("MPhone", "tbCard", "MPhone");
			public static Field Lock = new Field("Lock", "tbCard", "Lock");
			public static Field ActiveTime = new Field("ActiveTime", "tbCard", "ActiveTime");
			public static Field OrderID = new Field("OrderID", "tbCard", "OrderID");
			public static Field Enable = new Field("Enable", "tbCard", "Enable");
			public static Field InputTime = new Field("InputTime", "tbCard", "InputTime");
        }

    }
}
