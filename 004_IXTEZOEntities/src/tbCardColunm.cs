/*
 * Maps one row of the tbCardColunm table onto an Entity subclass; each row is a card category with
 * a prefix, a face value and a validity window. The constructor sets defaults, and each setter
 * reports the change through AddModified with the column's descriptor from _. SetValues overwrites
 * fields from a data reader but skips DBNull columns. GetFields and GetValues give the base class
 * the ten columns and their values in the same order, and ID is both the identity field and the
 * primary key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    ///  激活卡种类
    /// </summary>
    [Serializable]
    public class tbCardColunm : Entity
    {
        /// <summary>
        /// FromDate and ToDate each read DateTime.Now separately, so a new instance has a validity
        /// window of zero or a few ticks. ID stays 0, and these defaults bypass AddModified because
        /// the setters are not used.
        /// </summary>
        public tbCardColunm()
        {
            _Title = "";
            _ShortDesc = "";
            _Prefix = "";
            _CardValue = 0;
            _OrderID = 0;
            _FromDate = DateTime.Now;
            _ToDate = DateTime.Now;
            _Enable = false;
            _InputTime = DateTime.Now;
        }

        protected Int32 _ID;
        /// <summary>
        /// 激活卡种类ID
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

        protected String _Title;
        /// <summary>
        /// 名称
        /// </summary>
        public String Title
        {
            get { return _Title; }
            set
            {
                AddModified(_.Title);
                _Title = value;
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

        /// <summary>
        /// Decimal holds the face value exactly, and SetValues reads it with GetDecimal to match.
        /// </summary>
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

        /// <summary>
        /// The FromDate and ToDate setters store their values independently, with no check of one
        /// against the other.
        /// </summary>
        protected DateTime _FromDate;
        /// <summary>
        /// 有效起始日期
        /// </summary>
        public DateTime FromDate
        {
            get { return _FromDate; }
            set
            {
                AddModified(_.FromDate);
                _FromDate = value;
            }
        }

        protected DateTime _ToDate;
        /// <summary>
        /// 有效终止日期
        /// </summary>
        public DateTime ToDate
        {
            get { return _ToDate; }
            set
            {
                AddModified(_.ToDate);
                _ToDate = value;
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
        /// The table name sits between {0} and {1} placeholders, which the caller fills in.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbCardColunm{1}";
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
        /// Each index here pairs with the value at the same index in GetValues. For example, index
        /// 3 is Prefix and index 4 is CardValue in both arrays.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] {
				_.ID,
				_.Title,
				_.ShortDesc,
				_.Prefix,
				_.CardValue,
				_.OrderID,
				_.FromDate,
				_.ToDate,
				_.Enable,
				_.InputTime};
        }

        public override object[] GetValues()
        {
            return new object[] {
				_ID,
				_Title,
				_ShortDesc,
				_Prefix,
				_CardValue,
				_OrderID,
				_FromDate,
				_ToDate,
				_Enable,
				_InputTime};
        }

        /// <summary>
        /// A DBNull column leaves the current value in place. On a fresh instance a null Prefix
        /// stays "" and a null FromDate keeps the construction time. No AddModified call is made
        /// while loading.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
        if(!_.ID.IsDBNull(reader))
            _ID = _.ID.GetInt32(reader);
			
			if(!_.Title.IsDBNull(reader))
            _Title = _.Title.GetString(reader);
			
			if(!_.ShortDesc.IsDBNull(reader))
            _ShortDesc = _.ShortDesc.GetString(reader);
			
			if(!_.Prefix.IsDBNull(reader))
            _Prefix = _.Prefix.GetString(reader);
			
			if(!_.CardValue.IsDBNull(reader))
            _CardValue = _.CardValue.GetDecimal(reader);
			
			if(!_.OrderID.IsDBNull(reader))
            _OrderID = _.OrderID.GetInt32(reader);
			
			if(!_.FromDate.IsDBNull(reader))
            _FromDate = _.FromDate.GetDateTime(reader);
			
			if(!_.ToDate.IsDBNull(reader))
            _ToDate = _.ToDate.GetDateTime(reader);
			
			if(!_.Enable.IsDBNull(reader))
            _Enable = _.Enable.GetBoolean(reader);
			
			if(!_.InputTime.IsDBNull(reader))
            _InputTime = _.InputTime.GetDateTime(reader);
        }


		/// <summary>
		/// Defers to the base class, while Equals below matches only the same instance.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only when obj is this same instance. A distinct tbCardColunm with identical
		/// values returns false, and null or an unrelated type returns false before the identity
		/// check.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if(!typeof(tbCardColunm).IsAssignableFrom(obj.GetType()))
				return false;
			if (object.ReferenceEquals(this, obj))
				return true;
			return false;
		}

        /// <summary>
        /// These descriptors are the ones used by AddModified, GetFields and SetValues. Each names
        /// the table and its column, and All maps to "*".
        /// </summary>
        public class _
        {
            public static Field All = new Field("All", "tbCardColunm", "*");
			public static Field ID = new Field("ID", "tbCardColunm", "ID");
			public static Field Title = new Field("Title", "tbCardColunm", "Title");
			public static Field ShortDesc = new Field("ShortDesc", "tbCardColunm", "ShortDesc");
			public static Field Prefix = new Field("Prefix", "tbCardColunm", "Prefix");
			public static Field CardValue = new Field("CardValue", "tbCardColunm", "CardValue");
			public static Field OrderID = new Field("OrderID", "tbCardColunm", "OrderID");
			public static Field FromDate = new Field("FromDate", "tbCardColunm", "FromDate");
			public static Field ToDate = new Field("ToDate", "tbCardColunm", "ToDate");
			public static Field Enable = new Field("Enable", "tbCardColunm", "Enable");
			public static Field InputTime = new Field("InputTime", "tbCardColunm", "InputTime");
        }

    }
}
