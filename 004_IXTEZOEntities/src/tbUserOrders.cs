namespace IXTEZO.Entities
{
	#region Using directives

using System;
using System.Data;


using BlueCrystal;
using BlueCrystal.Data;

	#endregion	

	/// <summary>
	/// This object represents the properties and methods of a tbUserOrders.
	/// </summary>
	[Serializable]
	public class tbUserOrders : Entity
	{
		/// <summary>
		/// Column descriptors for tbUserOrders. Each Field pairs a property name with its table and
		/// column name, and the entity methods below refer to these shared static instances rather
		/// than building their own.
		/// </summary>
		public class _
		{
			public _()
			{}
			
			/// <summary>
			/// All maps to the column "*", which selects every column. It is not listed in
			/// GetFields, so it is never written as a value.
			/// </summary>
			public static Field All				= new Field("All", "tbUserOrders", "*");
			public static Field ID				= new Field("ID", "tbUserOrders", "ID");
			public static Field OrderDate				= new Field("OrderDate", "tbUserOrders", "OrderDate");
			public static Field OrderTime				= new Field("OrderTime", "tbUserOrders", "OrderTime");
			public static Field UserName				= new Field("UserName", "tbUserOrders", "UserName");
			public static Field OrderCode				= new Field("OrderCode", "tbUserOrders", "OrderCode");
			public static Field UProductName				= new Field("UProductName", "tbUserOrders", "UProductName");
			public static Field CProductName				= new Field("CProductName", "tbUserOrders", "CProductName");
			public static Field UserProductCode				= new Field("UserProductCode", "tbUserOrders", "UserProductCode");
			/// <summary>
			/// Num is stored and exposed as a string, so quantities are never parsed or checked as
			/// numbers here. A value such as "12" arrives and leaves as text.
			/// </summary>
			public static Field Num				= new Field("Num", "tbUserOrders", "Num");
			public static Field Unit				= new Field("Unit", "tbUserOrders", "Unit");
			/// <summary>
			/// The dates in this group are plain strings with no format enforced. Comparing or
			/// sorting them works on text, not on calendar order.
			/// </summary>
			public static Field UserHopeDate				= new Field("UserHopeDate", "tbUserOrders", "UserHopeDate");
			public static Field FeedBackDate				= new Field("FeedBackDate", "tbUserOrders", "FeedBackDate");
			public static Field HalfFeedBackDate				= new Field("HalfFeedBackDate", "tbUserOrders", "HalfFeedBackDate");
			public static Field HalfSchedule				= new Field("HalfSchedule", "tbUserOrders", "HalfSchedule");
			public static Field RealDate				= new Field("RealDate", "tbUserOrders", "RealDate");
			public static Field PostCode				= new Field("PostCode", "tbUserOrders", "PostCode");
			public static Field PostAskDate				= new Field("PostAskDate", "tbUserOrders", "PostAskDate");
			public static Field PostUserAttitude				= new Field("PostUserAttitude", "tbUserOrders", "PostUserAttitude");
			public static Field UserID				= new Field("UserID", "tbUserOrders", "UserID");
			public static Field OrderID				= new Field("OrderID", "tbUserOrders", "OrderID");
			public static Field Enable				= new Field("Enable", "tbUserOrders", "Enable");
			public static Field InputTime				= new Field("InputTime", "tbUserOrders", "InputTime");

		}

		#region Variables

		/// <summary>
		/// Member variable for ID
		/// </summary>
		protected int _ID;

		/// <summary>
		/// Member variable for OrderDate
		/// </summary>
		protected string _OrderDate;

		/// <summary>
		/// Member variable for OrderTime
		/// </summary>
		protected string _OrderTime;

		/// <summary>
		/// Member variable for UserName
		/// </summary>
		protected string _UserName;

		/// <summary>
		/// Member variable for OrderCode
		/// </summary>
		protected string _OrderCode;

		/// <summary>
		/// Member variable for UProductName
		/// </summary>
		protected string _UProductName;

		/// <summary>
		/// Member variable for CProductName
		/// </summary>
		protected string _CProductName;

		/// <summary>
		/// Member variable for UserProductCode
		/// </summary>
		protected string _UserProductCode;

		/// <summary>
		/// Member variable for Num
		/// </summary>
		protected string _Num;

		/// <summary>
		/// Member variable for Unit
		/// </summary>
		protected string _Unit;

		/// <summary>
		/// Member variable for UserHopeDate
		/// </summary>
		protected string _UserHopeDate;

		/// <summary>
		/// Member variable for FeedBackDate
		/// </summary>
		protected string _FeedBackDate;

		/// <summary>
		/// Member variable for HalfFeedBackDate
		/// </summary>
		protected string _HalfFeedBackDate;

		/// <summary>
		/// Member variable for HalfSchedule
		/// </summary>
		protected string _HalfSchedule;

		/// <summary>
		/// Member variable for RealDate
		/// </summary>
		protected string _RealDate;

		/// <summary>
		/// Member variable for PostCode
		/// </summary>
		protected string _PostCode;

		/// <summary>
		/// Member variable for PostAskDate
		/// </summary>
		protected string _PostAskDate;

		/// <summary>
		/// Member variable for PostUserAttitude
		/// </summary>
		protected string _PostUserAttitude;

		/// <summary>
		/// Member variable for UserID
		/// </summary>
		protected int _UserID;

		/// <summary>
		/// Member variable for OrderID
		/// </summary>
		protected int _OrderID;

		/// <summary>
		/// Member variable for Enable
		/// </summary>
		protected bool _Enable;

		/// <summary>
		/// Member variable for InputTime
		/// </summary>
		protected DateTime _InputTime;

		#endregion

		#region Properties

		/// <summary>
		/// Property for ID
		/// </summary>
		public int ID
		{
			get
			{
				return this._ID;
			}
			
			set
			{
				// Every setter records the field as modified before it stores the value. Assigning
				// the same value again still marks the column as changed.
				base.AddModified(_.ID);
				this._ID = value;
			}
	

		}

		/// <summary>
		/// Property for OrderDate
		/// </summary>
		public string OrderDate
		{
			get
			{
				return this._OrderDate;
			}
			
			set
			{
				base.AddModified(_.OrderDate);
				this._OrderDate = value;
			}
	

		}

		/// <summary>
		/// Property for OrderTime
		/// </summary>
		public string OrderTime
		{
			get
			{
				return this._OrderTime;
			}
			
			set
			{
				base.AddModified(_.OrderTime);
				this._OrderTime = value;
			}
	

		}

		/// <summary>
		/// Property for UserName
		/// </summary>
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			
			set
			{
				base.AddModified(_.UserName);
				this._UserName = value;
			}
	

		}

		/// <summary>
		/// Property for OrderCode
		/// </summary>
		public string OrderCode
		{
			get
			{
				return this._OrderCode;
			}
			
			set
			{
				base.AddModified(_.OrderCode);
				this._OrderCode = value;
			}
	

		}

		/// <summary>
		/// Property for UProductName
		/// </summary>
		public string UProductName
		{
			get
			{
				return this._UProductName;
			}
			
			set
			{
				base.AddModified(_.UProductName);
				this._UProductName = value;
			}
	

		}

		/// <summary>
		/// Property for CProductName
		/// </summary>
		public string CProductName
		{
			get
			{
				return this._CProductName;
			}
			
			set
			{
				base.AddModified(_.CProductName);
				this._CProductName = value;
			}
	

		}

		/// <summary>
		/// Property for UserProductCode
		/// </summary>
		public string UserProductCode
		{
			get
			{
				return this._UserProductCode;
			}
			
			set
			{
				base.AddModified(_.UserProductCode);
				this._UserProductCode = value;
			}
	

		}

		/// <summary>
		/// Property for Num
		/// </summary>
		public string Num
		{
			get
			{
				return this._Num;
			}
			
			set
			{
				base.AddModified(_.Num);
				this._Num = value;
			}
	

		}

		/// <summary>
		/// Property for Unit
		/// </summary>
		public string Unit
		{
			get
			{
				return this._Unit;
			}
			
			set
			{
				base.AddModified(_.Unit);
				this._Unit = value;
			}
	

		}

		/// <summary>
		/// Property for UserHopeDate
		/// </summary>
		public string UserHopeDate
		{
			get
			{
				return this._UserHopeDate;
			}
			
			set
			{
				base.AddModified(_.UserHopeDate);
				this._UserHopeDate = value;
			}
	

		}

		/// <summary>
		/// Property for FeedBackDate
		/// </summary>
		public string FeedBackDate
		{
			get
			{
				return this._FeedBackDate;
			}
			
			set
			{
				base.AddModified(_.FeedBackDate);
				this._FeedBackDate = value;
			}
	

		}

		/// <summary>
		/// Property for HalfFeedBackDate
		/// </summary>
		public string HalfFeedBackDate
		{
			get
			{
				return this._HalfFeedBackDate;
			}
			
			set
			{
				base.AddModified(_.HalfFeedBackDate);
				this._HalfFeedBackDate = value;
			}
	

		}

		/// <summary>
		/// Property for HalfSchedule
		/// </summary>
		public string HalfSchedule
		{
			get
			{
				return this._HalfSchedule;
			}
			
			set
			{
				base.AddModified(_.HalfSchedule);
				this._HalfSchedule = value;
			}
	

		}

		/// <summary>
		/// Property for RealDate
		/// </summary>
		public string RealDate
		{
			get
			{
				return this._RealDate;
			}
			
			set
			{
				base.AddModified(_.RealDate);
				this._RealDate = value;
			}
	

		}

		/// <summary>
		/// Property for PostCode
		/// </summary>
		public string PostCode
		{
			get
			{
				return this._PostCode;
			}
			
			set
			{
				base.AddModified(_.PostCode);
				this._PostCode = value;
			}
	

		}

		/// <summary>
		/// Property for PostAskDate
		/// </summary>
		public string PostAskDate
		{
			get
			{
				return this._PostAskDate;
			}
			
			set
			{
				base.AddModified(_.PostAskDate);
				this._PostAskDate = value;
			}
	

		}

		/// <summary>
		/// Property for PostUserAttitude
		/// </summary>
		public string PostUserAttitude
		{
			get
			{
				return this._PostUserAttitude;
			}
			
			set
			{
				base.AddModified(_.PostUserAttitude);
				this._PostUserAttitude = value;
			}
	

		}

		/// <summary>
		/// Property for UserID
		/// </summary>
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			
			set
			{
				base.AddModified(_.UserID);
				this._UserID = value;
			}
	

		}

		/// <summary>
		/// Property for OrderID
		/// </summary>
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			
			set
			{
				base.AddModified(_.OrderID);
				this._OrderID = value;
			}
	

		}

		/// <summary>
		/// Property for Enable
		/// </summary>
		public bool Enable
		{
			get
			{
				return this._Enable;
			}
			
			set
			{
				base.AddModified(_.Enable);
				this._Enable = value;
			}
	

		}

		/// <summary>
		/// Property for InputTime
		/// </summary>
		public DateTime InputTime
		{
			get
			{
				return this._InputTime;
			}
			
			set
			{
				base.AddModified(_.InputTime);
				this._InputTime = value;
			}
	

		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the table name.
		/// </summary>
		public override string GetTableName()
		{
			// The name keeps the literal placeholders {0} and {1} around the table name. Whoever
			// builds the SQL is expected to format them, and passing this string to SQL
			// unformatted would leave the braces in the name.
			return "{0}" + "tbUserOrders" + "{1}";
		}

		/// <summary>
		/// Gets the Identity field.
		/// </summary>
		public override Field GetIdentityField()
		{
			// ID is both the identity column and the only primary key, so the database supplies it
			// rather than the caller.
			return _.ID;
		}

		/// <summary>
		/// Gets the primary key fields.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { _.ID };
		}

		/// <summary>
		/// Gets the fields.
		/// </summary>
		public override Field[] GetFields()
		{
			// This list and the array from GetValues are paired by position. Adding, removing or
			// reordering a column in one without the other shifts every value onto the wrong
			// column.
			return new Field[] {
				_.ID,
				_.OrderDate,
				_.OrderTime,
				_.UserName,
				_.OrderCode,
				_.UProductName,
				_.CProductName,
				_.UserProductCode,
				_.Num,
				_.Unit,
				_.UserHopeDate,
				_.FeedBackDate,
				_.HalfFeedBackDate,
				_.HalfSchedule,
				_.RealDate,
				_.PostCode,
				_.PostAskDate,
				_.PostUserAttitude,
				_.UserID,
				_.OrderID,
				_.Enable,
				_.InputTime			};
		}

		/// <summary>
		/// Gets the values.
		/// </summary>
		public override object[] GetValues()
		{
			// The values are read from the backing fields, not the properties, and follow the same
			// order as GetFields. Value types are boxed, so a never-loaded InputTime comes out as
			// DateTime.MinValue and an unset int comes out as 0.
			return new object[] { 
				this._ID,
				this._OrderDate,
				this._OrderTime,
				this._UserName,
				this._OrderCode,
				this._UProductName,
				this._CProductName,
				this._UserProductCode,
				this._Num,
				this._Unit,
				this._UserHopeDate,
				this._FeedBackDate,
				this._HalfFeedBackDate,
				this._HalfSchedule,
				this._RealDate,
				this._PostCode,
				this._PostAskDate,
				this._PostUserAttitude,
				this._UserID,
				this._OrderID,
				this._Enable,
				this._InputTime};
					}

		/// <summary>
		/// Sets the values.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			//	ID
			if (!_.ID.IsDBNull(reader))
				{
				// SetValues writes the backing fields directly, so loading a row from the reader
				// never calls AddModified. A database NULL skips the assignment and leaves
				// whatever the field already held. On a fresh instance that is 0, false, null or
				// DateTime.MinValue, and on a reused instance it is the previous row's value.
				this._ID = _.ID.GetInt32(reader);
			}
			//	OrderDate
			if (!_.OrderDate.IsDBNull(reader))
				this._OrderDate = _.OrderDate.GetString(reader);
			//	OrderTime
			if (!_.OrderTime.IsDBNull(reader))
				this._OrderTime = _.OrderTime.GetString(reader);
			//	UserName
			if (!_.UserName.IsDBNull(reader))
				this._UserName = _.UserName.GetString(reader);
			//	OrderCode
			if (!_.OrderCode.IsDBNull(reader))
				this._OrderCode = _.OrderCode.GetString(reader);
			//	UProductName
			if (!_.UProductName.IsDBNull(reader))
				this._UProductName = _.UProductName.GetString(reader);
			//	CProductName
			if (!_.CProductName.IsDBNull(reader))
				this._CProductName = _.CProductName.GetString(reader);
			//	UserProductCode
			if (!_.UserProductCode.IsDBNull(reader))
				this._UserProductCode = _.UserProductCode.GetString(reader);
			//	Num
			if (!_.Num.IsDBNull(reader))
				this._Num = _.Num.GetString(reader);
			//	Unit
			if (!_.Unit.IsDBNull(reader))
				this._Unit = _.Unit.GetString(reader);
			//	UserHopeDate
			if (!_.UserHopeDate.IsDBNull(reader))
				this._UserHopeDate = _.UserHopeDate.GetString(reader);
			//	FeedBackDate
			if (!_.FeedBackDate.IsDBNull(reader))
				this._FeedBackDate = _.FeedBackDate.GetString(reader);
			//	HalfFeedBackDate
			if (!_.HalfFeedBackDate.IsDBNull(reader))
				this._HalfFeedBackDate = _.HalfFeedBackDate.GetString(reader);
			//	HalfSchedule
			if (!_.HalfSchedule.IsDBNull(reader))
				this._HalfSchedule = _.HalfSchedule.GetString(reader);
			//	RealDate
			if (!_.RealDate.IsDBNull(reader))
				this._RealDate = _.RealDate.GetString(reader);
			//	PostCode
			if (!_.PostCode.IsDBNull(reader))
				this._PostCode = _.PostCode.GetString(reader);
			//	PostAskDate
			if (!_.PostAskDate.IsDBNull(reader))
				this._PostAskDate = _.PostAskDate.GetString(reader);
			//	PostUserAttitude
			if (!_.PostUserAttitude.IsDBNull(reader))
				this._PostUserAttitude = _.PostUserAttitude.GetString(reader);
			//	UserID
			if (!_.UserID.IsDBNull(reader))
				{
				// A NULL UserID stays 0 and cannot be told apart from a stored 0.
				this._UserID = _.UserID.GetInt32(reader);
			}
			//	OrderID
			if (!_.OrderID.IsDBNull(reader))
				{
				this._OrderID = _.OrderID.GetInt32(reader);
			}
			//	Enable
			if (!_.Enable.IsDBNull(reader))
				{
				// A NULL Enable leaves the flag false, which reads the same as a stored false.
				this._Enable = _.Enable.GetBoolean(reader);
			}
			//	InputTime
			if (!_.InputTime.IsDBNull(reader))
				{
				// A NULL InputTime leaves DateTime.MinValue on a new instance.
				this._InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		/// <summary>
		/// Hashing is delegated to the base class and uses no column values. Two rows with the same
		/// ID are not guaranteed the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equality is by reference only. Two instances loaded from the same row, with equal ID and
		/// values, compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// The IsAssignableFrom check also admits subclasses of tbUserOrders. The result still
			// depends only on the reference comparison that follows.
			if (!typeof(tbUserOrders).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}

		#endregion
	}
}
