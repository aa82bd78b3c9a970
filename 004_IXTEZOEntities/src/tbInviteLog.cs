/*
 * Maps one row of the tbInviteLog table onto an Entity subclass. Each column has a protected
 * backing field, a property whose setter passes the column's static Field from the nested _ class
 * to AddModified before storing, and an entry in GetFields. GetValues lists the backing values in
 * the same order as GetFields, so the two arrays pair up by index. SetValues fills the backing
 * fields from an IDataReader row and skips database nulls. Two instances are equal only when they
 * are the same object.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{	
	/// <summary>
	/// Strongly-typed entity for tbInviteLog
	/// </summary>
	[Serializable]
	public class tbInviteLog : Entity
    {		
		#region Attributes

		/// <summary>
		/// The constructor does not set this field, so it is 0 until assigned or loaded by
		/// SetValues. GetIdentityField and GetPrimaryKeyFields both point at this column.
		/// </summary>
		protected int _ID;	
		protected string _Username;	
		protected string _UserEmail;	
		protected string _UserIP;	
		protected string _Domain;	
		protected string _InvitedUsername;	
		protected string _InvitedUserEmail;	
		protected string _RegisterUserEmail;	
		protected bool _isClose;	
		protected bool _isActive;	
		protected DateTime _ActiveTime;	
		protected bool _Enable;	
		protected int _OrderID;	
		protected DateTime _InputTime;	
		#endregion
			
		#region Constructors

		/// <summary>
		/// Gives every string column an empty string rather than null, and both date columns the
		/// local time at construction. These defaults are also what SetValues leaves in place for
		/// any column that comes back null.
		/// </summary>
		public tbInviteLog()
		{
			_Username = "";
			_UserEmail = "";
			_UserIP = "";
			_Domain = "";
			_InvitedUsername = "";
			_InvitedUserEmail = "";
			_RegisterUserEmail = "";
			_isClose = false;
			_isActive = false;
			_ActiveTime = DateTime.Now;
			_Enable = false;
			_OrderID = 0;
			_InputTime = DateTime.Now;
		}
		#endregion

		#region Properties

		public int ID 
		{
			get { return _ID; }
			set
            {
				// The column is handed to AddModified before the value is stored, with no
				// comparison against the old value, so assigning the same value still reaches
				// AddModified.
				AddModified(_.ID);
				_ID = value;
			}
		}

		public string Username 
		{
			get { return _Username; }
			set
            {
				AddModified(_.Username);
				_Username = value;
			}
		}
		public string UserEmail 
		{
			get { return _UserEmail; }
			set
            {
				AddModified(_.UserEmail);
				_UserEmail = value;
			}
		}
		public string UserIP 
		{
			get { return _UserIP; }
			set
            {
				AddModified(_.UserIP);
				_UserIP = value;
			}
		}
		public string Domain 
		{
			get { return _Domain; }
			set
            {
				AddModified(_.Domain);
				_Domain = value;
			}
		}
		public string InvitedUsername 
		{
			get { return _InvitedUsername; }
			set
            {
				AddModified(_.InvitedUsername);
				_InvitedUsername = value;
			}
		}
		public string InvitedUserEmail 
		{
			get { return _InvitedUserEmail; }
			set
            {
				AddModified(_.InvitedUserEmail);
				_InvitedUserEmail = value;
			}
		}
		public string RegisterUserEmail 
		{
			get { return _RegisterUserEmail; }
			set
            {
				AddModified(_.RegisterUserEmail);
				_RegisterUserEmail = value;
			}
		}

		public bool isClose 
		{
			get { return _isClose; }
			set
            {
				AddModified(_.isClose);
				_isClose = value;
			}
		}

		public bool isActive 
		{
			get { return _isActive; }
			set
            {
				AddModified(_.isActive);
				_isActive = value;
			}
		}

		public DateTime ActiveTime 
		{
			get { return _ActiveTime; }
			set
            {
				AddModified(_.ActiveTime);
				_ActiveTime = value;
			}
		}

		public bool Enable 
		{
			get { return _Enable; }
			set
            {
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		public int OrderID 
		{
			get { return _OrderID; }
			set
            {
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}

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
			
		#region Methods
		
		/// <summary>
		/// Returns the table name wrapped in {0} and {1} format placeholders, not a finished name.
		/// The braces remain in the string until both placeholders are filled by string.Format.
		/// </summary>
		public override string GetTableName()
	    {	
	        return "{0}tbInviteLog{1}";
        }
        

		public override Field GetIdentityField()
	    {
            return _.ID;
        }
        

		/// <summary>
		/// A single-column key: the same ID field that GetIdentityField returns.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
	    {
			return new Field[]{
				_.ID				};
		}
		
		/// <summary>
		/// Order matters here. Position i must name the column whose value sits at position i of
		/// GetValues, so a new column has to be inserted at the same index in both arrays.
		/// </summary>
		public override Field[] GetFields()
	    {
			return new Field[]{
				_.ID,
				_.Username,
				_.UserEmail,
				_.UserIP,
				_.Domain,
				_.InvitedUsername,
				_.InvitedUserEmail,
				_.RegisterUserEmail,
				_.isClose,
				_.isActive,
				_.ActiveTime,
				_.Enable,
				_.OrderID,
				_.InputTime				};
		}
		
		/// <summary>
		/// Returns the backing fields, not the properties, boxed in GetFields order. For example,
		/// index 8 is _isClose, matching _.isClose at index 8 of GetFields.
		/// </summary>
		public override object[] GetValues()
	    {
			return new object[]{
				_ID,
				_Username,
				_UserEmail,
				_UserIP,
				_Domain,
				_InvitedUsername,
				_InvitedUserEmail,
				_RegisterUserEmail,
				_isClose,
				_isActive,
				_ActiveTime,
				_Enable,
				_OrderID,
				_InputTime				};
		}

		/// <summary>
		/// Writes the backing fields directly, so loading a row skips the setters and never calls
		/// AddModified. A DBNull column is skipped and keeps its current value; on a fresh instance
		/// a null Domain therefore reads back as an empty string.
		/// </summary>
		public override void SetValues(IDataReader reader)
	    {
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.Username.IsDBNull(reader))
				_Username = _.Username.GetString(reader);
			if(!_.UserEmail.IsDBNull(reader))
				_UserEmail = _.UserEmail.GetString(reader);
			if(!_.UserIP.IsDBNull(reader))
				_UserIP = _.UserIP.GetString(reader);
			if(!_.Domain.IsDBNull(reader))
				_Domain = _.Domain.GetString(reader);
			if(!_.InvitedUsername.IsDBNull(reader))
				_InvitedUsername = _.InvitedUsername.GetString(reader);
			if(!_.InvitedUserEmail.IsDBNull(reader))
				_InvitedUserEmail = _.InvitedUserEmail.GetString(reader);
			if(!_.RegisterUserEmail.IsDBNull(reader))
				_RegisterUserEmail = _.RegisterUserEmail.GetString(reader);
			if(!_.isClose.IsDBNull(reader))
				_isClose = _.isClose.GetBoolean(reader);
			if(!_.isActive.IsDBNull(reader))
				_isActive = _.isActive.GetBoolean(reader);
			if(!_.ActiveTime.IsDBNull(reader))
				_ActiveTime = _.ActiveTime.GetDateTime(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion
		
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}
		
		/// <summary>
		/// Only the same object compares equal. The type check just rejects non-tbInviteLog
		/// arguments early, and another instance with identical values, even the same ID, is
		/// unequal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null)
				return false;

	        Type thisType = typeof(tbInviteLog);
	        if( !thisType.IsAssignableFrom(obj.GetType()) )
	            return false;
				
			if ((Object) this == obj) 
				return true;

			return false;		
		}

		#region _Class
		/// <summary>
		/// Holds static column descriptors shared by every instance. Each Field takes the property
		/// name, the table name and the column name.
		/// </summary>
		public class _{//field mappings beneath
		
			/// <summary>
			/// All uses * as its column name and is not part of GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbInviteLog", "*");
			public static Field ID = new Field("ID", "tbInviteLog", "ID");
            public static Field Username = new Field("Username", "tbInviteLog", "Username");
            public static Field UserEmail = new Field("UserEmail", "tbInviteLog", "UserEmail");
            public static Field UserIP = new Field("UserIP", "tbInviteLog", "UserIP");
            public static Field Domain = new Field("Domain", "tbInviteLog", "Domain");
            public static Field InvitedUsername = new Field("InvitedUsername", "tbInviteLog", "InvitedUsername");
            public static Field InvitedUserEmail = new Field("InvitedUserEmail", "tbInviteLog", "InvitedUserEmail");
            public static Field RegisterUserEmail = new Field("RegisterUserEmail", "tbInviteLog", "RegisterUserEmail");
            public static Field isClose = new Field("isClose", "tbInviteLog", "isClose");
            public static Field isActive = new Field("isActive", "tbInviteLog", "isActive");
            public static Field ActiveTime = new Field("ActiveTime", "tbInviteLog", "ActiveTime");
            public static Field Enable = new Field("Enable", "tbInviteLog", "Enable");
            public static Field OrderID = new Field("OrderID", "tbInviteLog", "OrderID");
            public static Field InputTime = new Field("InputTime", "tbInviteLog", "InputTime");
        } 
		#endregion 	  
	} 
} // END NameSpace
