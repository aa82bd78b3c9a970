/*
 * Maps one row of the tbAdmin table to an object for the BlueCrystal.Data Entity layer. Each of
 * the 19 columns has a backing field, a static Field descriptor in the nested class _, and a
 * property whose setter passes that descriptor to AddModified before storing the value. SetValues
 * fills the fields from an IDataReader row. GetFields and GetValues expose the descriptors and the
 * current values as index-aligned arrays. GetTableName, GetIdentityField and GetPrimaryKeyFields
 * describe the table and name ID as both its identity field and its only key.
 */
using System;
using System.Data;
using BlueCrystal.Data;
namespace IXTEZO.Entities 
{
	[Serializable]
	public class tbAdmin : Entity
	{
		/// <summary>
		/// The constructor and SetValues write these backing fields directly, which bypasses
		/// AddModified; only the property setters call it.
		/// </summary>
		private int _ID;
		private string _UserName;
		private string _UserPassword;
		private string _Question;
		private string _Answer;
		private string _UserEmail;
		private string _ChnName;
		private string _ShortDesc;
		private int _UserLogins;
		private DateTime _LastLogin;
		private string _LastIP;
		private string _Authority;
		private bool _isSystem;
		private bool _Enable;
		private DateTime _InputTime;
		private string _MPhone;
		private string _Department;
		private string _ModelAuth;
		private int _CurrentAuth;
		/// <summary>
		/// String columns start as empty strings and both timestamps as the local time at
		/// construction. _MPhone, _Department and _ModelAuth stay null, and _ID and _CurrentAuth
		/// stay 0, so a row read with NULL in those columns keeps these values.
		/// </summary>
		public tbAdmin()
		{
			_UserName="";
			_UserPassword="";
			_Question="";
			_Answer="";
			_UserEmail="";
			_ChnName="";
			_ShortDesc="";
			_UserLogins=0;
			_LastLogin=DateTime.Now;
			_LastIP="";
			_Authority="";
			_isSystem=false;
			_Enable=false;
			_InputTime=DateTime.Now;
		}
		/// <summary>
		/// Holds one static descriptor per column, shared by every tbAdmin instance; the
		/// properties, SetValues and the array methods all refer to columns through these objects.
		/// </summary>
		public class _
		{
			/// <summary>
			/// All differs from the column descriptors only in passing "*" where they pass their
			/// own column name.
			/// </summary>
			public static Field All = new Field("All", "tbAdmin", "*");
			public static Field ID= new Field("ID","tbAdmin","ID");
			public static Field UserName= new Field("UserName","tbAdmin","UserName");
			public static Field UserPassword= new Field("UserPassword","tbAdmin","UserPassword");
			public static Field Question= new Field("Question","tbAdmin","Question");
			public static Field Answer= new Field("Answer","tbAdmin","Answer");
			public static Field UserEmail= new Field("UserEmail","tbAdmin","UserEmail");
			public static Field ChnName= new Field("ChnName","tbAdmin","ChnName");
			public static Field ShortDesc= new Field("ShortDesc","tbAdmin","ShortDesc");
			public static Field UserLogins= new Field("UserLogins","tbAdmin","UserLogins");
			public static Field LastLogin= new Field("LastLogin","tbAdmin","LastLogin");
			public static Field LastIP= new Field("LastIP","tbAdmin","LastIP");
			public static Field Authority= new Field("Authority","tbAdmin","Authority");
			public static Field isSystem= new Field("isSystem","tbAdmin","isSystem");
			public static Field Enable= new Field("Enable","tbAdmin","Enable");
			public static Field InputTime= new Field("InputTime","tbAdmin","InputTime");
			public static Field MPhone= new Field("MPhone","tbAdmin","MPhone");
			public static Field Department= new Field("Department","tbAdmin","Department");
			public static Field ModelAuth= new Field("ModelAuth","tbAdmin","ModelAuth");
			public static Field CurrentAuth= new Field("CurrentAuth","tbAdmin","CurrentAuth");
		}
		public int ID
		{
			// Every setter calls AddModified with its column's descriptor before assigning, even
			// when the new value equals the old one, so assigning the same value still calls
			// AddModified.
			set
			{
				AddModified(_.ID);
				_ID=value;
			}
			get
			{
				return _ID;
			}
		}
		public string UserName
		{
			set
			{
				AddModified(_.UserName);
				_UserName=value;
			}
			get
			{
				return _UserName;
			}
		}
		public string UserPassword
		{
			set
			{
				AddModified(_.UserPassword);
				_UserPassword=value;
			}
			get
			{
				return _UserPassword;
			}
		}
		public string Question
		{
			set
			{
				AddModified(_.Question);
				_Question=value;
			}
			get
			{
				return _Question;
			}
		}
		public string Answer
		{
			set
			{
				AddModified(_.Answer);
				_Answer=value;
			}
			get
			{
				return _Answer;
			}
		}
		public string UserEmail
		{
			set
			{
				AddModified(_.UserEmail);
				_UserEmail=value;
			}
			get
			{
				return _UserEmail;
			}
		}
		public string ChnName
		{
			set
			{
				AddModified(_.ChnName);
				_ChnName=value;
			}
			get
			{
				return _ChnName;
			}
		}
		public string ShortDesc
		{
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc=value;
			}
			get
			{
				return _ShortDesc;
			}
		}
		public int UserLogins
		{
			set
			{
				AddModified(_.UserLogins);
				_UserLogins=value;
			}
			get
			{
				return _UserLogins;
			}
		}
		public DateTime LastLogin
		{
			set
			{
				AddModified(_.LastLogin);
				_LastLogin=value;
			}
			get
			{
				return _LastLogin;
			}
		}
		public string LastIP
		{
			set
			{
				AddModified(_.LastIP);
				_LastIP=value;
			}
			get
			{
				return _LastIP;
			}
		}
		public string Authority
		{
			set
			{
				AddModified(_.Authority);
				_Authority=value;
			}
			get
			{
				return _Authority;
			}
		}
		public bool isSystem
		{
			set
			{
				AddModified(_.isSystem);
				_isSystem=value;
			}
			get
			{
				return _isSystem;
			}
		}
		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				_Enable=value;
			}
			get
			{
				return _Enable;
			}
		}
		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				_InputTime=value;
			}
			get
			{
				return _InputTime;
			}
		}
		public string MPhone
		{
			set
			{
				AddModified(_.MPhone);
				_MPhone=value;
			}
			get
			{
				return _MPhone;
			}
		}
		public string Department
		{
			set
			{
				AddModified(_.Department);
				_Department=value;
			}
			get
			{
				return _Department;
			}
		}
		public string ModelAuth
		{
			set
			{
				AddModified(_.ModelAuth);
				_ModelAuth=value;
			}
			get
			{
				return _ModelAuth;
			}
		}
		public int CurrentAuth
		{
			set
			{
				AddModified(_.CurrentAuth);
				_CurrentAuth=value;
			}
			get
			{
				return _CurrentAuth;
			}
		}
		/// <summary>
		/// Returns a format pattern with two placeholders around the table name; the text placed on
		/// either side is supplied by whoever formats it.
		/// </summary>
		public override string GetTableName()
		{
			return @"{0}tbAdmin{1}";
		}
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		/// <summary>
		/// ID is the only key column, so any match by key uses ID alone.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}
		/// <summary>
		/// The index order here must match GetValues; for example, position 9 is LastLogin in both
		/// arrays, so adding a column means growing both arrays past 19 and using the same slot in
		/// each.
		/// </summary>
		public override Field[] GetFields()
		{
			Field[] fields = new Field[19]; 
			fields[0] = _.ID;
			fields[1] = _.UserName;
			fields[2] = _.UserPassword;
			fields[3] = _.Question;
			fields[4] = _.Answer;
			fields[5] = _.UserEmail;
			fields[6] = _.ChnName;
			fields[7] = _.ShortDesc;
			fields[8] = _.UserLogins;
			fields[9] = _.LastLogin;
			fields[10] = _.LastIP;
			fields[11] = _.Authority;
			fields[12] = _.isSystem;
			fields[13] = _.Enable;
			fields[14] = _.InputTime;
			fields[15] = _.MPhone;
			fields[16] = _.Department;
			fields[17] = _.ModelAuth;
			fields[18] = _.CurrentAuth;
			return fields;
		}
		/// <summary>
		/// Reads the backing fields rather than the properties, so building this array calls
		/// AddModified for nothing. Value types such as _ID and _isSystem are boxed, and string
		/// fields still null from the constructor go in as null.
		/// </summary>
		public override object[] GetValues()
		{
			object[] values = new object[19];
			values[0] = this._ID;
			values[1] = this._UserName;
			values[2] = this._UserPassword;
			values[3] = this._Question;
			values[4] = this._Answer;
			values[5] = this._UserEmail;
			values[6] = this._ChnName;
			values[7] = this._ShortDesc;
			values[8] = this._UserLogins;
			values[9] = this._LastLogin;
			values[10] = this._LastIP;
			values[11] = this._Authority;
			values[12] = this._isSystem;
			values[13] = this._Enable;
			values[14] = this._InputTime;
			values[15] = this._MPhone;
			values[16] = this._Department;
			values[17] = this._ModelAuth;
			values[18] = this._CurrentAuth;
			return values;
		}
		/// <summary>
		/// Each column is copied only when the reader holds a non-NULL value, so a NULL leaves the
		/// field as it was. For example, a row with NULL LastIP keeps the empty string on a new
		/// instance, but keeps the previous row's value on a reused one.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.UserName.IsDBNull(reader))
				_UserName = _.UserName.GetString(reader);
			if(!_.UserPassword.IsDBNull(reader))
				_UserPassword = _.UserPassword.GetString(reader);
			if(!_.Question.IsDBNull(reader))
				_Question = _.Question.GetString(reader);
			if(!_.Answer.IsDBNull(reader))
				_Answer = _.Answer.GetString(reader);
			if(!_.UserEmail.IsDBNull(reader))
				_UserEmail = _.UserEmail.GetString(reader);
			if(!_.ChnName.IsDBNull(reader))
				_ChnName = _.ChnName.GetString(reader);
			if(!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			// Each typed getter must match its column's type: isSystem and Enable are read as
			// Boolean, the two timestamps as DateTime, and ID, UserLogins and CurrentAuth as
			// Int32.
			if(!_.UserLogins.IsDBNull(reader))
				_UserLogins = _.UserLogins.GetInt32(reader);
			if(!_.LastLogin.IsDBNull(reader))
				_LastLogin = _.LastLogin.GetDateTime(reader);
			if(!_.LastIP.IsDBNull(reader))
				_LastIP = _.LastIP.GetString(reader);
			if(!_.Authority.IsDBNull(reader))
				_Authority = _.Authority.GetString(reader);
			if(!_.isSystem.IsDBNull(reader))
				_isSystem = _.isSystem.GetBoolean(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if(!_.MPhone.IsDBNull(reader))
				_MPhone = _.MPhone.GetString(reader);
			if(!_.Department.IsDBNull(reader))
				_Department = _.Department.GetString(reader);
			if(!_.ModelAuth.IsDBNull(reader))
				_ModelAuth = _.ModelAuth.GetString(reader);
			if(!_.CurrentAuth.IsDBNull(reader))
				_CurrentAuth = _.CurrentAuth.GetInt32(reader);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Equality is by reference. The null and type checks only reject early, and the final
		/// comparison is true only when obj is this same instance, so two objects loaded from the
		/// same row with equal IDs compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			if(!typeof(tbAdmin).IsAssignableFrom(obj.GetType()))
				return false;
			return (object)this == obj;
		}
	}
}
