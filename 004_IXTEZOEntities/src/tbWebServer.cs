namespace IXTEZO.Entities
{
	#region Using directives

using System;
using System.Data;


using BlueCrystal;
using BlueCrystal.Data;

	#endregion	

	/// <summary>
	/// This object represents the properties and methods of a tbWebServer.
	/// </summary>
	[Serializable]
	public class tbWebServer : Entity
	{
		/// <summary>
		/// Column descriptors for tbWebServer, shared as static Field instances by every method of
		/// the entity.
		/// </summary>
		public class _
		{
			public _()
			{}
			
			/// <summary>
			/// All maps to "*" and is left out of GetFields, so it is never written as a column
			/// value.
			/// </summary>
			public static Field All				= new Field("All", "tbWebServer", "*");
			public static Field ID				= new Field("ID", "tbWebServer", "ID");
			public static Field UserID				= new Field("UserID", "tbWebServer", "UserID");
			public static Field Title				= new Field("Title", "tbWebServer", "Title");
			public static Field HostCenter				= new Field("HostCenter", "tbWebServer", "HostCenter");
			public static Field MacCode				= new Field("MacCode", "tbWebServer", "MacCode");
			public static Field MainBoardCode				= new Field("MainBoardCode", "tbWebServer", "MainBoardCode");
			public static Field Address				= new Field("Address", "tbWebServer", "Address");
			public static Field ShortDesc				= new Field("ShortDesc", "tbWebServer", "ShortDesc");
			public static Field OrderID				= new Field("OrderID", "tbWebServer", "OrderID");
			public static Field Enable				= new Field("Enable", "tbWebServer", "Enable");
			public static Field InputTime				= new Field("InputTime", "tbWebServer", "InputTime");

		}

		#region Variables

		/// <summary>
		/// Member variable for ID
		/// </summary>
		protected int _ID;

		/// <summary>
		/// Member variable for UserID
		/// </summary>
		protected int _UserID;

		/// <summary>
		/// Member variable for Title
		/// </summary>
		protected string _Title;

		/// <summary>
		/// Member variable for HostCenter
		/// </summary>
		protected string _HostCenter;

		/// <summary>
		/// Member variable for MacCode
		/// </summary>
		protected string _MacCode;

		/// <summary>
		/// Member variable for MainBoardCode
		/// </summary>
		protected string _MainBoardCode;

		/// <summary>
		/// Member variable for Address
		/// </summary>
		protected string _Address;

		/// <summary>
		/// Member variable for ShortDesc
		/// </summary>
		protected string _ShortDesc;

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
				// The column is marked modified before the value is stored, even when the new
				// value equals the old one.
				base.AddModified(_.ID);
				this._ID = value;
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
		/// Property for Title
		/// </summary>
		public string Title
		{
			get
			{
				return this._Title;
			}
			
			set
			{
				base.AddModified(_.Title);
				this._Title = value;
			}
	

		}

		/// <summary>
		/// Property for HostCenter
		/// </summary>
		public string HostCenter
		{
			get
			{
				return this._HostCenter;
			}
			
			set
			{
				base.AddModified(_.HostCenter);
				this._HostCenter = value;
			}
	

		}

		/// <summary>
		/// Property for MacCode
		/// </summary>
		public string MacCode
		{
			get
			{
				return this._MacCode;
			}
			
			set
			{
				base.AddModified(_.MacCode);
				this._MacCode = value;
			}
	

		}

		/// <summary>
		/// Property for MainBoardCode
		/// </summary>
		public string MainBoardCode
		{
			get
			{
				return this._MainBoardCode;
			}
			
			set
			{
				base.AddModified(_.MainBoardCode);
				this._MainBoardCode = value;
			}
	

		}

		/// <summary>
		/// Property for Address
		/// </summary>
		public string Address
		{
			get
			{
				return this._Address;
			}
			
			set
			{
				base.AddModified(_.Address);
				this._Address = value;
			}
	

		}

		/// <summary>
		/// Property for ShortDesc
		/// </summary>
		public string ShortDesc
		{
			get
			{
				return this._ShortDesc;
			}
			
			set
			{
				base.AddModified(_.ShortDesc);
				this._ShortDesc = value;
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
			// The literal {0} and {1} placeholders stay around the table name and must be
			// formatted by the caller before the name is used in SQL.
			return "{0}" + "tbWebServer" + "{1}";
		}

		/// <summary>
		/// Gets the Identity field.
		/// </summary>
		public override Field GetIdentityField()
		{
			// ID serves as both the identity column and the sole primary key.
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
			// This list and GetValues are matched by index. Both must change together when a
			// column is added or moved.
			return new Field[] {
				_.ID,
				_.UserID,
				_.Title,
				_.HostCenter,
				_.MacCode,
				_.MainBoardCode,
				_.Address,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime			};
		}

		/// <summary>
		/// Gets the values.
		/// </summary>
		public override object[] GetValues()
		{
			// The values come from the backing fields in the same order as GetFields, with unset
			// value types boxed as 0, false or DateTime.MinValue.
			return new object[] { 
				this._ID,
				this._UserID,
				this._Title,
				this._HostCenter,
				this._MacCode,
				this._MainBoardCode,
				this._Address,
				this._ShortDesc,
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
				// Reading from the reader bypasses the setters, so no column is marked modified. A
				// NULL column keeps the field's previous value rather than resetting it.
				this._ID = _.ID.GetInt32(reader);
			}
			//	UserID
			if (!_.UserID.IsDBNull(reader))
				{
				this._UserID = _.UserID.GetInt32(reader);
			}
			//	Title
			if (!_.Title.IsDBNull(reader))
				this._Title = _.Title.GetString(reader);
			//	HostCenter
			if (!_.HostCenter.IsDBNull(reader))
				this._HostCenter = _.HostCenter.GetString(reader);
			//	MacCode
			if (!_.MacCode.IsDBNull(reader))
				this._MacCode = _.MacCode.GetString(reader);
			//	MainBoardCode
			if (!_.MainBoardCode.IsDBNull(reader))
				this._MainBoardCode = _.MainBoardCode.GetString(reader);
			//	Address
			if (!_.Address.IsDBNull(reader))
				this._Address = _.Address.GetString(reader);
			//	ShortDesc
			if (!_.ShortDesc.IsDBNull(reader))
				this._ShortDesc = _.ShortDesc.GetString(reader);
			//	OrderID
			if (!_.OrderID.IsDBNull(reader))
				{
				this._OrderID = _.OrderID.GetInt32(reader);
			}
			//	Enable
			if (!_.Enable.IsDBNull(reader))
				{
				this._Enable = _.Enable.GetBoolean(reader);
			}
			//	InputTime
			if (!_.InputTime.IsDBNull(reader))
				{
				this._InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		/// <summary>
		/// Hashing comes from the base class and ignores the column values.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// Subclass instances pass this type check, but only the same reference returns true.
			if (!typeof(tbWebServer).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}

		#endregion
	}
}
