/*
 * Maps one row of the tbUserAddress table to an object holding a user's name, phone, postal and
 * email columns, built on the BlueCrystal.Data Entity base. Each property setter passes its
 * column's Field to AddModified before storing the value; the constructor and SetValues write the
 * protected fields directly and so bypass it. The nested class _ holds one shared Field per
 * column. The base-method overrides hand those descriptors, the current values and the ID key to
 * the base class, and SetValues loads a row from an open IDataReader.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbUserAddress
	/// </summary>
	[System.Serializable]
	public class tbUserAddress : Entity
	{
		/// <summary>
		/// Every string column starts as an empty string, so a new object holds no null strings.
		/// The numbers start at 0, Enable at false, and InputTime at the local clock at
		/// construction.
		/// </summary>
		public tbUserAddress()
		{
			_UserID = 0;
			
			_ChnName = "";
			
			_MPhone = "";
			
			_Phone = "";
			
			_ZipCode = "";
			
			_Province = "";
			
			_City = "";
			
			_Address = "";
			
			_Email = "";
			
			_OrderID = 0;
			
			_Flag = 0;
			
			_Enable = false;
			
			_InputTime = DateTime.Now;
			
		}
	
		#region Attributes
		
		/// <summary>
		/// _ID is not set in the constructor, so it keeps the int default 0 until the ID setter or
		/// SetValues assigns it.
		/// </summary>
		protected int _ID;
		
		protected int _UserID;
		
		protected string _ChnName;
		
		protected string _MPhone;
		
		protected string _Phone;
		
		protected string _ZipCode;
		
		protected string _Province;
		
		protected string _City;
		
		protected string _Address;
		
		protected string _Email;
		
		protected int _OrderID;
		
		protected int _Flag;
		
		protected bool _Enable;
		
		protected DateTime _InputTime;
		
		
		#endregion
		
	
		#region Public properties
		
		public int ID
		{
			get { return _ID; }
			// AddModified runs on every set, before the field changes, even when the new value
			// equals the old one; setting ID to 0 on a fresh object still reports _.ID.
			set { AddModified( _.ID );  _ID = value; }
		}
		
		public int UserID
		{
			get { return _UserID; }
			set { AddModified( _.UserID );  _UserID = value; }
		}
		
		public string ChnName
		{
			get { return _ChnName; }
			set { AddModified( _.ChnName );  _ChnName = value; }
		}
		
		public string MPhone
		{
			get { return _MPhone; }
			set { AddModified( _.MPhone );  _MPhone = value; }
		}
		
		public string Phone
		{
			get { return _Phone; }
			set { AddModified( _.Phone );  _Phone = value; }
		}
		
		public string ZipCode
		{
			get { return _ZipCode; }
			set { AddModified( _.ZipCode );  _ZipCode = value; }
		}
		
		public string Province
		{
			get { return _Province; }
			set { AddModified( _.Province );  _Province = value; }
		}
		
		public string City
		{
			get { return _City; }
			set { AddModified( _.City );  _City = value; }
		}
		
		public string Address
		{
			get { return _Address; }
			set { AddModified( _.Address );  _Address = value; }
		}
		
		public string Email
		{
			get { return _Email; }
			set { AddModified( _.Email );  _Email = value; }
		}
		
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified( _.OrderID );  _OrderID = value; }
		}
		
		public int Flag
		{
			get { return _Flag; }
			set { AddModified( _.Flag );  _Flag = value; }
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified( _.Enable );  _Enable = value; }
		}
		
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified( _.InputTime );  _InputTime = value; }
		}
		
		#endregion
		
	
		#region Base methods
		
		public override string GetTableName()
		{
			// Returns a format string with {0} and {1} around the table name rather than the bare
			// name, so it must be formatted before use; formatting with "[" and "]" gives
			// [tbUserAddress].
			return "{0}tbUserAddress{1}";
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID
			};
		}
		
		/// <summary>
		/// The 14 descriptors follow the same order as GetValues, so Email is at index 9 in both
		/// lists; a new column needs the same position in each.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] {
				_.ID,
				
				_.UserID,
				
				_.ChnName,
				
				_.MPhone,
				
				_.Phone,
				
				_.ZipCode,
				
				_.Province,
				
				_.City,
				
				_.Address,
				
				_.Email,
				
				_.OrderID,
				
				_.Flag,
				
				_.Enable,
				
				_.InputTime
				
			};
		}
		
		public override object[] GetValues()
		{
			return new object[] {
				_ID,
				
				_UserID,
				
				_ChnName,
				
				_MPhone,
				
				_Phone,
				
				_ZipCode,
				
				_Province,
				
				_City,
				
				_Address,
				
				_Email,
				
				_OrderID,
				
				_Flag,
				
				_Enable,
				
				_InputTime
				
			};
		}
		
		/// <summary>
		/// Each column is read through its Field descriptor, and any column that is DBNull is
		/// skipped. A NULL Email therefore keeps the constructor's empty string, and a NULL
		/// InputTime keeps the construction time.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
		
			if( ! _.ID.IsDBNull(reader) )
				_ID = _.ID.GetInt32(reader);
			
			if( ! _.UserID.IsDBNull(reader) )
				_UserID = _.UserID.GetInt32(reader);
			
			if( ! _.ChnName.IsDBNull(reader) )
				_ChnName = _.ChnName.GetString(reader);
			
			if( ! _.MPhone.IsDBNull(reader) )
				_MPhone = _.MPhone.GetString(reader);
			
			if( ! _.Phone.IsDBNull(reader) )
				_Phone = _.Phone.GetString(reader);
			
			if( ! _.ZipCode.IsDBNull(reader) )
				_ZipCode = _.ZipCode.GetString(reader);
			
			if( ! _.Province.IsDBNull(reader) )
				_Province = _.Province.GetString(reader);
			
			if( ! _.City.IsDBNull(reader) )
				_City = _.City.GetString(reader);
			
			if( ! _.Address.IsDBNull(reader) )
				_Address = _.Address.GetString(reader);
			
			if( ! _.Email.IsDBNull(reader) )
				_Email = _.Email.GetString(reader);
			
			if( ! _.OrderID.IsDBNull(reader) )
				_OrderID = _.OrderID.GetInt32(reader);
			
			if( ! _.Flag.IsDBNull(reader) )
				_Flag = _.Flag.GetInt32(reader);
			
			if( ! _.Enable.IsDBNull(reader) )
				_Enable = _.Enable.GetBoolean(reader);
			
			if( ! _.InputTime.IsDBNull(reader) )
				_InputTime = _.InputTime.GetDateTime(reader);
			
		}
		
		#endregion
		
		#region object Overrides
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equality is by reference only: an object of this type or a subclass passes the type
		/// check but still returns false unless it is this very instance, so two objects loaded
		/// with the same ID are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj==null) return false;
			if (! typeof(tbUserAddress).IsAssignableFrom(obj.GetType())) return false;

			if ( (Object)this == obj ) { return true; }

			return false;
		}
		#endregion
	
		#region class _
		/// <summary>
		/// All passes "*" where the other descriptors pass a column name; the properties, GetFields
		/// and SetValues all use these shared static instances.
		/// </summary>
		public class _
		{
		
			public static Field All = new Field("All","tbUserAddress","*");
			
			public static Field ID = new Field("ID","tbUserAddress","ID");
			
			public static Field UserID = new Field("UserID","tbUserAddress","UserID");
			
			public static Field ChnName = new Field("ChnName","tbUserAddress","ChnName");
			
			public static Field MPhone = new Field("MPhone","tbUserAddress","MPhone");
			
			public static Field Phone = new Field("Phone","tbUserAddress","Phone");
			
			public static Field ZipCode = new Field("ZipCode","tbUserAddress","ZipCode");
			
			public static Field Province = new Field("Province","tbUserAddress","Province");
			
			public static Field City = new Field("City","tbUserAddress","City");
			
			public static Field Address = new Field("Address","tbUserAddress","Address");
			
			public static Field Email = new Field("Email","tbUserAddress","Email");
			
			public static Field OrderID = new Field("OrderID","tbUserAddress","OrderID");
			
			public static Field Flag = new Field("Flag","tbUserAddress","Flag");
			
			public static Field Enable = new Field("Enable","tbUserAddress","Enable");
			
			public static Field InputTime = new Field("InputTime","tbUserAddress","InputTime");
		}
		#endregion
	
	}
	
}
