/*
 * Maps rows of the tbConfig and tbCss tables onto objects derived from Entity. Each column is held
 * three ways: a protected backing field, a public property, and a static Field in the nested class
 * named _. Every property setter reports its column to AddModified before storing the value. The
 * overrides under Source give the base class the table name, key columns, the column list and the
 * value array, and load a row from an IDataReader. GetFields, GetValues and SetValues follow the
 * same column order, so adding or removing a column means editing all of them, the constructor,
 * the property and the matching Field entry together.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;
	
	using BlueCrystal.Data;

	#region tbConfig
    /// <summary>
    /// Represents a row in table 'tbConfig'.
    /// </summary>
    [Serializable]
    public class tbConfig : Entity
    {	
		
		/// <summary>
		/// The key column is a plain int, unlike the other value columns here. The constructor
		/// never assigns it, so a new instance has ID 0 until a setter or SetValues gives it a
		/// value.
		/// </summary>
		protected int _ID;		
		protected string _Title;		
		protected string _Badwords;		
		protected string _rBadword;		
		protected string _Copyright;		
		/// <summary>
		/// The value columns are nullable (int?, DateTime?, bool?), so a database NULL maps to a C#
		/// null rather than to 0, false or DateTime.MinValue.
		/// </summary>
		protected int? _Maxonline;		
		protected DateTime? _MaxonlineDate;		
		protected int? _OnlineUser;		
		protected string _LockIP;		
		protected int? _CacheTimeLimit;		
		protected string _TitleKeyword;		
		protected string _MetaTitle;		
		protected string _MetaKeyword;		
		protected string _MetaDescription;		
		protected string _MailServer;		
		protected string _CompName;		
		protected string _OwnerEmail;		
		protected string _Bank;		
		protected string _Alipy;		
		protected string _OtherBank;		
		protected int? _UserPower;		
		protected int? _UserEP;		
		protected int? _UserCP;		
		protected int? _UserPowerStep;		
		protected int? _UserEPStep;		
		protected int? _UserCPStep;		
		protected int? _OrderID;		
		protected string _ShortDesc;		
		protected bool? _Enable;		
		protected DateTime? _InputTime;
		
		
		
        #region Default Constructor
        /// <summary>
        /// Sets every column except ID to null. These are the same values the fields would hold by
        /// default, so a fresh tbConfig has all columns null and ID 0.
        /// </summary>
        public tbConfig()
        {
			this._Title = null;			
			this._Badwords = null;			
			this._rBadword = null;			
			this._Copyright = null;			
			this._Maxonline = default(Int32?);			
			this._MaxonlineDate = default(DateTime?);			
			this._OnlineUser = default(Int32?);			
			this._LockIP = null;			
			this._CacheTimeLimit = default(Int32?);			
			this._TitleKeyword = null;			
			this._MetaTitle = null;			
			this._MetaKeyword = null;			
			this._MetaDescription = null;			
			this._MailServer = null;			
			this._CompName = null;			
			this._OwnerEmail = null;			
			this._Bank = null;			
			this._Alipy = null;			
			this._OtherBank = null;			
			this._UserPower = default(Int32?);			
			this._UserEP = default(Int32?);			
			this._UserCP = default(Int32?);			
			this._UserPowerStep = default(Int32?);			
			this._UserEPStep = default(Int32?);			
			this._UserCPStep = default(Int32?);			
			this._OrderID = default(Int32?);			
			this._ShortDesc = null;			
			this._Enable = default(Boolean?);			
			this._InputTime = default(DateTime?);
        }
        #endregion	
		#region Public Properties

        #region _.ID
        /// <summary>
        /// Each setter in this class calls AddModified with its column's Field before assigning. It
        /// does not compare the new value with the current one, so assigning the same value still
        /// passes the column to AddModified.
        /// </summary>
        public int ID
		{ 
			get { return _ID; } 
			set 
			{
			    AddModified(_.ID);
			    _ID = value; 
			}
		}
        #endregion
        #region _.Title
        public string Title
		{ 
			get { return _Title; } 
			set 
			{
			    AddModified(_.Title);
			    _Title = value; 
			}
		}
        #endregion
        #region _.Badwords
        public string Badwords
		{ 
			get { return _Badwords; } 
			set 
			{
			    AddModified(_.Badwords);
			    _Badwords = value; 
			}
		}
        #endregion
        #region _.rBadword
        public string rBadword
		{ 
			get { return _rBadword; } 
			set 
			{
			    AddModified(_.rBadword);
			    _rBadword = value; 
			}
		}
        #endregion
        #region _.Copyright
        public string Copyright
		{ 
			get { return _Copyright; } 
			set 
			{
			    AddModified(_.Copyright);
			    _Copyright = value; 
			}
		}
        #endregion
        #region _.Maxonline
        /// <summary>
        /// A nullable setter accepts null, and AddModified is still called for that column, so
        /// clearing a value goes through the same path as setting one.
        /// </summary>
        public int? Maxonline
		{ 
			get { return _Maxonline; } 
			set 
			{
			    AddModified(_.Maxonline);
			    _Maxonline = value; 
			}
		}
        #endregion
        #region _.MaxonlineDate
        public DateTime? MaxonlineDate
		{ 
			get { return _MaxonlineDate; } 
			set 
			{
			    AddModified(_.MaxonlineDate);
			    _MaxonlineDate = value; 
			}
		}
        #endregion
        #region _.OnlineUser
        public int? OnlineUser
		{ 
			get { return _OnlineUser; } 
			set 
			{
			    AddModified(_.OnlineUser);
			    _OnlineUser = value; 
			}
		}
        #endregion
        #region _.LockIP
        public string LockIP
		{ 
			get { return _LockIP; } 
			set 
			{
			    AddModified(_.LockIP);
			    _LockIP = value; 
			}
		}
        #endregion
        #region _.CacheTimeLimit
        public int? CacheTimeLimit
		{ 
			get { return _CacheTimeLimit; } 
			set 
			{
			    AddModified(_.CacheTimeLimit);
			    _CacheTimeLimit = value; 
			}
		}
        #endregion
        #region _.TitleKeyword
        public string TitleKeyword
		{ 
			get { return _TitleKeyword; } 
			set 
			{
			    AddModified(_.TitleKeyword);
			    _TitleKeyword = value; 
			}
		}
        #endregion
        #region _.MetaTitle
        public string MetaTitle
		{ 
			get { return _MetaTitle; } 
			set 
			{
			    AddModified(_.MetaTitle);
			    _MetaTitle = value; 
			}
		}
        #endregion
        #region _.MetaKeyword
        public string MetaKeyword
		{ 
			get { return _MetaKeyword; } 
			set 
			{
			    AddModified(_.MetaKeyword);
			    _MetaKeyword = value; 
			}
		}
        #endregion
        #region _.MetaDescription
        public string MetaDescription
		{ 
			get { return _MetaDescription; } 
			set 
			{
			    AddModified(_.MetaDescription);
			    _MetaDescription = value; 
			}
		}
        #endregion
        #region _.MailServer
        public string MailServer
		{ 
			get { return _MailServer; } 
			set 
			{
			    AddModified(_.MailServer);
			    _MailServer = value; 
			}
		}
        #endregion
        #region _.CompName
        public string CompName
		{ 
			get { return _CompName; } 
			set 
			{
			    AddModified(_.CompName);
			    _CompName = value; 
			}
		}
        #endregion
        #region _.OwnerEmail
        public string OwnerEmail
		{ 
			get { return _OwnerEmail; } 
			set 
			{
			    AddModified(_.OwnerEmail);
			    _OwnerEmail = value; 
			}
		}
        #endregion
        #region _.Bank
        public string Bank
		{ 
			get { return _Bank; } 
			set 
			{
			    AddModified(_.Bank);
			    _Bank = value; 
			}
		}
        #endregion
        #region _.Alipy
        public string Alipy
		{ 
			get { return _Alipy; } 
			set 
			{
			    AddModified(_.Alipy);
			    _Alipy = value; 
			}
		}
        #endregion
        #region _.OtherBank
        public string OtherBank
		{ 
			get { return _OtherBank; } 
			set 
			{
			    AddModified(_.OtherBank);
			    _OtherBank = value; 
			}
		}
        #endregion
        #region _.UserPower
        public int? UserPower
		{ 
			get { return _UserPower; } 
			set 
			{
			    AddModified(_.UserPower);
			    _UserPower = value; 
			}
		}
        #endregion
        #region _.UserEP
        public int? UserEP
		{ 
			get { return _UserEP; } 
			set 
			{
			    AddModified(_.UserEP);
			    _UserEP = value; 
			}
		}
        #endregion
        #region _.UserCP
        public int? UserCP
		{ 
			get { return _UserCP; } 
			set 
			{
			    AddModified(_.UserCP);
			    _UserCP = value; 
			}
		}
        #endregion
        #region _.UserPowerStep
        public int? UserPowerStep
		{ 
			get { return _UserPowerStep; } 
			set 
			{
			    AddModified(_.UserPowerStep);
			    _UserPowerStep = value; 
			}
		}
        #endregion
        #region _.UserEPStep
        public int? UserEPStep
		{ 
			get { return _UserEPStep; } 
			set 
			{
			    AddModified(_.UserEPStep);
			    _UserEPStep = value; 
			}
		}
        #endregion
        #region _.UserCPStep
        public int? UserCPStep
		{ 
			get { return _UserCPStep; } 
			set 
			{
			    AddModified(_.UserCPStep);
			    _UserCPStep = value; 
			}
		}
        #endregion
        #region _.OrderID
        public int? OrderID
		{ 
			get { return _OrderID; } 
			set 
			{
			    AddModified(_.OrderID);
			    _OrderID = value; 
			}
		}
        #endregion
        #region _.ShortDesc
        public string ShortDesc
		{ 
			get { return _ShortDesc; } 
			set 
			{
			    AddModified(_.ShortDesc);
			    _ShortDesc = value; 
			}
		}
        #endregion
        #region _.Enable
        /// <summary>
        /// Three-state flag: true, false, or null when the column holds no value.
        /// </summary>
        public bool? Enable
		{ 
			get { return _Enable; } 
			set 
			{
			    AddModified(_.Enable);
			    _Enable = value; 
			}
		}
        #endregion
        #region _.InputTime
        /// <summary>
        /// Like the other DateTime? columns, this keeps whatever DateTime the reader returned and
        /// does not convert it to local or UTC time.
        /// </summary>
        public DateTime? InputTime
		{ 
			get { return _InputTime; } 
			set 
			{
			    AddModified(_.InputTime);
			    _InputTime = value; 
			}
		}
        #endregion
		
		#endregion

        #region Source

        /// <summary>
        /// Returns the table name between the composite-format placeholders {0} and {1}. The caller
        /// supplies both arguments; string.Format with "[" and "]" would give "[tbConfig]".
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbConfig{1}";
        }

		/// <summary>
		/// ID serves as both the identity column and the whole primary key, so the base class sees
		/// a single-column key.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		/// <summary>
		/// The position of each Field here must match the index the same column uses in GetValues.
		/// For example, _.Maxonline is sixth in this list and values[5] holds _Maxonline.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{_.ID,_.Title,_.Badwords,_.rBadword,_.Copyright,_.Maxonline,_.MaxonlineDate,_.OnlineUser,_.LockIP,_.CacheTimeLimit,_.TitleKeyword,_.MetaTitle,_.MetaKeyword,_.MetaDescription,_.MailServer,_.CompName,_.OwnerEmail,_.Bank,_.Alipy,_.OtherBank,_.UserPower,_.UserEP,_.UserCP,_.UserPowerStep,_.UserEPStep,_.UserCPStep,_.OrderID,_.ShortDesc,_.Enable,_.InputTime};
		}

        public override object[] GetValues()
        {
            // The size, 30, equals the number of Fields returned by GetFields. A column added to
            // one without the other misaligns every later value.
            object[] values = new object [30];
			values[0] = this._ID;
			values[1] = this._Title;
			values[2] = this._Badwords;
			values[3] = this._rBadword;
			values[4] = this._Copyright;
			// Boxing an int? that has no value gives a null reference, and one with a value gives
			// a boxed int. Null columns therefore appear as null entries in the array.
			values[5] = this._Maxonline;
			values[6] = this._MaxonlineDate;
			values[7] = this._OnlineUser;
			values[8] = this._LockIP;
			values[9] = this._CacheTimeLimit;
			values[10] = this._TitleKeyword;
			values[11] = this._MetaTitle;
			values[12] = this._MetaKeyword;
			values[13] = this._MetaDescription;
			values[14] = this._MailServer;
			values[15] = this._CompName;
			values[16] = this._OwnerEmail;
			values[17] = this._Bank;
			values[18] = this._Alipy;
			values[19] = this._OtherBank;
			values[20] = this._UserPower;
			values[21] = this._UserEP;
			values[22] = this._UserCP;
			values[23] = this._UserPowerStep;
			values[24] = this._UserEPStep;
			values[25] = this._UserCPStep;
			values[26] = this._OrderID;
			values[27] = this._ShortDesc;
			values[28] = this._Enable;
			values[29] = this._InputTime;
            return values;
        }

        /// <summary>
        /// Writes straight to the backing fields rather than through the properties, so loading a
        /// row does not call AddModified. Each column is read only when it is not DB null. A NULL
        /// column leaves the field as it was, which is null for a new instance but the earlier
        /// value if the instance is reused.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// Each pair asks the column's Field whether the reader's value is null, then reads it
			// with the getter for the field's type: GetInt32, GetString, GetDateTime or
			// GetBoolean.
			if (!_.ID.IsDBNull(reader)) 
				_ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) 
				_Title = _.Title.GetString(reader);
			if (!_.Badwords.IsDBNull(reader)) 
				_Badwords = _.Badwords.GetString(reader);
			if (!_.rBadword.IsDBNull(reader)) 
				_rBadword = _.rBadword.GetString(reader);
			if (!_.Copyright.IsDBNull(reader)) 
				_Copyright = _.Copyright.GetString(reader);
			if (!_.Maxonline.IsDBNull(reader)) 
				_Maxonline = _.Maxonline.GetInt32(reader);
			if (!_.MaxonlineDate.IsDBNull(reader)) 
				_MaxonlineDate = _.MaxonlineDate.GetDateTime(reader);
			if (!_.OnlineUser.IsDBNull(reader)) 
				_OnlineUser = _.OnlineUser.GetInt32(reader);
			if (!_.LockIP.IsDBNull(reader)) 
				_LockIP = _.LockIP.GetString(reader);
			if (!_.CacheTimeLimit.IsDBNull(reader)) 
				_CacheTimeLimit = _.CacheTimeLimit.GetInt32(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) 
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.MetaTitle.IsDBNull(reader)) 
				_MetaTitle = _.MetaTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) 
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) 
				_MetaDescription = _.MetaDescription.GetString(reader);
			if (!_.MailServer.IsDBNull(reader)) 
				_MailServer = _.MailServer.GetString(reader);
			if (!_.CompName.IsDBNull(reader)) 
				_CompName = _.CompName.GetString(reader);
			if (!_.OwnerEmail.IsDBNull(reader)) 
				_OwnerEmail = _.OwnerEmail.GetString(reader);
			if (!_.Bank.IsDBNull(reader)) 
				_Bank = _.Bank.GetString(reader);
			if (!_.Alipy.IsDBNull(reader)) 
				_Alipy = _.Alipy.GetString(reader);
			if (!_.OtherBank.IsDBNull(reader)) 
				_OtherBank = _.OtherBank.GetString(reader);
			if (!_.UserPower.IsDBNull(reader)) 
				_UserPower = _.UserPower.GetInt32(reader);
			if (!_.UserEP.IsDBNull(reader)) 
				_UserEP = _.UserEP.GetInt32(reader);
			if (!_.UserCP.IsDBNull(reader)) 
				_UserCP = _.UserCP.GetInt32(reader);
			if (!_.UserPowerStep.IsDBNull(reader)) 
				_UserPowerStep = _.UserPowerStep.GetInt32(reader);
			if (!_.UserEPStep.IsDBNull(reader)) 
				_UserEPStep = _.UserEPStep.GetInt32(reader);
			if (!_.UserCPStep.IsDBNull(reader)) 
				_UserCPStep = _.UserCPStep.GetInt32(reader);
			if (!_.OrderID.IsDBNull(reader)) 
				_OrderID = _.OrderID.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) 
				_ShortDesc = _.ShortDesc.GetString(reader);
			// This column is read as a boolean, so the database value must be one the reader can
			// return as bool.
			if (!_.Enable.IsDBNull(reader)) 
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) 
				_InputTime = _.InputTime.GetDateTime(reader);
        }

		#endregion

		/// <summary>
		/// Delegates to the base class and so does not depend on any column value. Changing a
		/// property does not change the hash of an instance already stored in a hashed collection.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equality is identity. Two tbConfig instances that hold the same column values, even the
		/// same ID, are not equal unless they are the same object.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ( obj == null ) return false;

			// IsAssignableFrom also accepts subclasses of tbConfig, but such objects still pass
			// only the reference check below.
			if (!typeof(tbConfig).IsAssignableFrom(obj.GetType())) return false;

			// obj is typed object here, so this comparison is a reference comparison.
			if ( this == obj ) return true;

			return false;
		}
		
		#region _Struct
		
       	/// <summary>
       	/// Holds one static Field per column, built from a name, the table name and the column
       	/// name. The properties, GetFields and SetValues all use these shared instances instead of
       	/// building new ones.
       	/// </summary>
       	public class _
		{	
        	public _(){}			
			/// <summary>
			/// Uses the SQL wildcard as its column to stand for every column. It does not appear in
			/// GetFields, so it is never paired with a value.
			/// </summary>
			public static Field All = new Field("All", "tbConfig", "*");			
			public static Field ID = new Field("ID", "tbConfig", "ID");			
			public static Field Title = new Field("Title", "tbConfig", "Title");			
			public static Field Badwords = new Field("Badwords", "tbConfig", "Badwords");			
			public static Field rBadword = new Field("rBadword", "tbConfig", "rBadword");			
			public static Field Copyright = new Field("Copyright", "tbConfig", "Copyright");			
			public static Field Maxonline = new Field("Maxonline", "tbConfig", "Maxonline");			
			public static Field MaxonlineDate = new Field("MaxonlineDate", "tbConfig", "MaxonlineDate");			
			public static Field OnlineUser = new Field("OnlineUser", "tbConfig", "OnlineUser");			
			public static Field LockIP = new Field("LockIP", "tbConfig", "LockIP");			
			public static Field CacheTimeLimit = new Field("CacheTimeLimit", "tbConfig", "CacheTimeLimit");			
			public static Field TitleKeyword = new Field("TitleKeyword", "tbConfig", "TitleKeyword");			
			public static Field MetaTitle = new Field("MetaTitle", "tbConfig", "MetaTitle");			
			public static Field MetaKeyword = new Field("MetaKeyword", "tbConfig", "MetaKeyword");			
			public static Field MetaDescription = new Field("MetaDescription", "tbConfig", "MetaDescription");			
			public static Field MailServer = new Field("MailServer", "tbConfig", "MailServer");			
			public static Field CompName = new Field("CompName", "tbConfig", "CompName");			
			public static Field OwnerEmail = new Field("OwnerEmail", "tbConfig", "OwnerEmail");			
			public static Field Bank = new Field("Bank", "tbConfig", "Bank");			
			public static Field Alipy = new Field("Alipy", "tbConfig", "Alipy");			
			public static Field OtherBank = new Field("OtherBank", "tbConfig", "OtherBank");			
			public static Field UserPower = new Field("UserPower", "tbConfig", "UserPower");			
			public static Field UserEP = new Field("UserEP", "tbConfig", "UserEP");			
			public static Field UserCP = new Field("UserCP", "tbConfig", "UserCP");			
			public static Field UserPowerStep = new Field("UserPowerStep", "tbConfig", "UserPowerStep");			
			public static Field UserEPStep = new Field("UserEPStep", "tbConfig", "UserEPStep");			
			public static Field UserCPStep = new Field("UserCPStep", "tbConfig", "UserCPStep");			
			public static Field OrderID = new Field("OrderID", "tbConfig", "OrderID");			
			public static Field ShortDesc = new Field("ShortDesc", "tbConfig", "ShortDesc");			
			public static Field Enable = new Field("Enable", "tbConfig", "Enable");			
			public static Field InputTime = new Field("InputTime", "tbConfig", "InputTime");
		}
		#endregion	
	}
	#endregion
	
	#region tbCss
    /// <summary>
    /// Represents a row in table 'tbCss'.
    /// </summary>
    [Serializable]
    public class tbCss : Entity
    {	
		
		/// <summary>
		/// Unlike tbConfig, this table's value columns are non-nullable bool and DateTime, so a
		/// missing value cannot be represented as null.
		/// </summary>
		protected int _ID;		
		protected string _Title;		
		protected string _ShortDesc;		
		protected string _PageURL;		
		protected string _Content;		
		protected bool _Flag;		
		protected bool _Enable;		
		protected DateTime _InputTime;
		
		
		
        #region Default Constructor
        /// <summary>
        /// Strings start as empty strings and the flags as false. A new tbCss therefore never holds
        /// null text, though a setter can still assign null.
        /// </summary>
        public tbCss()
        {
			this._Title = "";			
			this._ShortDesc = "";			
			this._PageURL = "";			
			this._Content = "";			
			this._Flag = false;			
			this._Enable = false;			
			// Takes the local clock time when the object is created. An unsaved instance created
			// earlier keeps that earlier time until InputTime is set.
			this._InputTime = DateTime.Now;
        }
        #endregion	
		#region Public Properties

        #region _.ID
        /// <summary>
        /// Follows the same setter rule as tbConfig: AddModified is called before each assignment,
        /// whether or not the value changed.
        /// </summary>
        public int ID
		{ 
			get { return _ID; } 
			set 
			{
			    AddModified(_.ID);
			    _ID = value; 
			}
		}
        #endregion
        #region _.Title
        public string Title
		{ 
			get { return _Title; } 
			set 
			{
			    AddModified(_.Title);
			    _Title = value; 
			}
		}
        #endregion
        #region _.ShortDesc
        public string ShortDesc
		{ 
			get { return _ShortDesc; } 
			set 
			{
			    AddModified(_.ShortDesc);
			    _ShortDesc = value; 
			}
		}
        #endregion
        #region _.PageURL
        public string PageURL
		{ 
			get { return _PageURL; } 
			set 
			{
			    AddModified(_.PageURL);
			    _PageURL = value; 
			}
		}
        #endregion
        #region _.Content
        public string Content
		{ 
			get { return _Content; } 
			set 
			{
			    AddModified(_.Content);
			    _Content = value; 
			}
		}
        #endregion
        #region _.Flag
        /// <summary>
        /// Plain bool, so only true or false. The database's NULL case is handled in SetValues by
        /// keeping the current value.
        /// </summary>
        public bool Flag
		{ 
			get { return _Flag; } 
			set 
			{
			    AddModified(_.Flag);
			    _Flag = value; 
			}
		}
        #endregion
        #region _.Enable
        public bool Enable
		{ 
			get { return _Enable; } 
			set 
			{
			    AddModified(_.Enable);
			    _Enable = value; 
			}
		}
        #endregion
        #region _.InputTime
        public DateTime InputTime
		{ 
			get { return _InputTime; } 
			set 
			{
			    AddModified(_.InputTime);
			    _InputTime = value; 
			}
		}
        #endregion
		
		#endregion

        #region Source

        /// <summary>
        /// Same placeholder format as tbConfig: "{0}tbCss{1}" with "[" and "]" formats to
        /// "[tbCss]".
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbCss{1}";
        }

		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{_.ID};
		}

		/// <summary>
		/// Eight Fields in the same order as the indexes in GetValues, with ID first and InputTime
		/// last.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{_.ID,_.Title,_.ShortDesc,_.PageURL,_.Content,_.Flag,_.Enable,_.InputTime};
		}

        public override object[] GetValues()
        {
            // The size, 8, equals the number of Fields in GetFields. Bool and DateTime values are
            // boxed as non-null objects, so no entry here is ever null because of those columns.
            object[] values = new object [8];
			values[0] = this._ID;
			values[1] = this._Title;
			values[2] = this._ShortDesc;
			values[3] = this._PageURL;
			values[4] = this._Content;
			values[5] = this._Flag;
			values[6] = this._Enable;
			values[7] = this._InputTime;
            return values;
        }

        /// <summary>
        /// A NULL column is skipped, so it leaves the constructor default on a new instance: an
        /// empty string, false, or the construction time for InputTime. A NULL is therefore
        /// indistinguishable from a real empty string, false or timestamp once loaded.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			if (!_.ID.IsDBNull(reader)) 
				_ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) 
				_Title = _.Title.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader)) 
				_ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.PageURL.IsDBNull(reader)) 
				_PageURL = _.PageURL.GetString(reader);
			if (!_.Content.IsDBNull(reader)) 
				_Content = _.Content.GetString(reader);
			if (!_.Flag.IsDBNull(reader)) 
				_Flag = _.Flag.GetBoolean(reader);
			if (!_.Enable.IsDBNull(reader)) 
				_Enable = _.Enable.GetBoolean(reader);
			// If the stored time is NULL, InputTime keeps the DateTime.Now captured by the
			// constructor rather than any database value.
			if (!_.InputTime.IsDBNull(reader)) 
				_InputTime = _.InputTime.GetDateTime(reader);
        }

		#endregion

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// As in tbConfig, only the same instance compares equal, whatever the column values. The
		/// type test admits subclasses, but the reference comparison still decides.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ( obj == null ) return false;

			if (!typeof(tbCss).IsAssignableFrom(obj.GetType())) return false;

			if ( this == obj ) return true;

			return false;
		}
		
		#region _Struct
		
       	/// <summary>
       	/// Column descriptors for tbCss, each giving "tbCss" as its table. These share names with
       	/// tbConfig's descriptors but are separate static instances in a different nested class.
       	/// </summary>
       	public class _
		{	
        	public _(){}			
			/// <summary>
			/// Wildcard descriptor for selecting all tbCss columns. Like tbConfig's, it is not part
			/// of GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbCss", "*");			
			public static Field ID = new Field("ID", "tbCss", "ID");			
			public static Field Title = new Field("Title", "tbCss", "Title");			
			public static Field ShortDesc = new Field("ShortDesc", "tbCss", "ShortDesc");			
			public static Field PageURL = new Field("PageURL", "tbCss", "PageURL");			
			public static Field Content = new Field("Content", "tbCss", "Content");			
			public static Field Flag = new Field("Flag", "tbCss", "Flag");			
			public static Field Enable = new Field("Enable", "tbCss", "Enable");			
			public static Field InputTime = new Field("InputTime", "tbCss", "InputTime");
		}
		#endregion	
	}
	#endregion
	
}
