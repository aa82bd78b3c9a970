/*
 * Maps one row of tbCardValue, which pairs a card prefix with a face value, onto the
 * BlueCrystal.Data Entity base. The constructor sets defaults, and each setter passes the column's
 * descriptor from the nested _ class to AddModified before storing the value. SetValues loads a
 * row from an IDataReader. GetFields and GetValues expose the seven columns and their values in
 * matching order, and ID is both the identity field and the primary key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    ///  激活卡前缀（三位数）
    /// </summary>
    [Serializable]
    public class tbCardValue : Entity
    {
        /// <summary>
        /// Fills the backing fields directly, so these defaults are not passed to AddModified. ID
        /// is left at 0 and InputTime is the construction time.
        /// </summary>
        public tbCardValue()
        {
            _Prefix = "";
            _CardValue = 0;
            _ShortDesc = "";
            _OrderID = 0;
            _Enable = false;
            _InputTime = DateTime.Now;
        }

        protected Int32 _ID;
        /// <summary>
        /// 激活卡前缀ID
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

        /// <summary>
        /// The setter stores any string as given. Neither its length nor its content is checked
        /// here.
        /// </summary>
        protected String _Prefix;
        /// <summary>
        /// 激活卡前缀（三位数字）
        /// </summary>
        public String Prefix
        {
            get { return _Prefix; }
            set
            {
                AddModified(_.Prefix);
                _Prefix = value;
            }
        }

        protected Decimal _CardValue;
        /// <summary>
        /// 激活卡面值
        /// </summary>
        public Decimal CardValue
        {
            get { return _CardValue; }
            set
            {
                AddModified(_.CardValue);
                _CardValue = value;
            }
        }

        protected String _ShortDesc;
        /// <summary>
        /// 简要说明
        /// </summary>
        public String ShortDesc
        {
            get { return _ShortDesc; }
            set
            {
                AddModified(_.ShortDesc);
                _ShortDesc = value;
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
        /// The placeholders {0} and {1} surround the table name and are filled in by whoever
        /// formats it.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbCardValue{1}";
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
        /// The index order must match GetValues; for example, index 2 is CardValue in both arrays.
        /// Adding a column means adding it at the same position in both arrays, in SetValues and in
        /// _.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] {
				_.ID,
				_.Prefix,
				_.CardValue,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime};
        }

        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_Prefix,
				_CardValue,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime};
        }

        /// <summary>
        /// Reads each column only when it is not DBNull and otherwise keeps the existing value. For
        /// example, CardValue stays 0 on a fresh instance when the stored value is DBNull.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
        if(!_.ID.IsDBNull(reader))
            _ID = _.ID.GetInt32(reader);
			
			if(!_.Prefix.IsDBNull(reader))
            _Prefix = _.Prefix.GetString(reader);
			
			if(!_.CardValue.IsDBNull(reader))
            _CardValue = _.CardValue.GetDecimal(reader);
			
			if(!_.ShortDesc.IsDBNull(reader))
            _ShortDesc = _.ShortDesc.GetString(reader);
			
			if(!_.OrderID.IsDBNull(reader))
            _OrderID = _.OrderID.GetInt32(reader);
			
			if(!_.Enable.IsDBNull(reader))
            _Enable = _.Enable.GetBoolean(reader);
			
			if(!_.InputTime.IsDBNull(reader))
            _InputTime = _.InputTime.GetDateTime(reader);
        }


		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only for the same instance. A separate object of this type with equal
		/// values gives false, and null or an unrelated type gives false before the identity check
		/// is reached.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if(!typeof(tbCardValue).IsAssignableFrom(obj.GetType()))
				return false;
			if (object.ReferenceEquals(this, obj))
				return true;
			return false;
		}

        /// <summary>
        /// Each descriptor names the table tbCardValue and its column. All selects "*".
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbCardValue", "*");
			public static Field ID = new Field("ID", "tbCardValue", "ID");
			public static Field Prefix = new Field("Prefix", "tbCardValue", "Prefix");
			public static Field CardValue = new Field("CardValue", "tbCardValue", "CardValue");
			public static Field ShortDesc = new Field("ShortDesc", "tbCardValue", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "tbCardValue", "OrderID");
			public static Field Enable = new Field("Enable", "tbCardValue", "Enable");
			public static Field InputTime = new Field("InputTime", "tbCardValue", "InputTime");
        }

    }
}
