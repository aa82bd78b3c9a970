using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbWeiXinLog object for mapped table 'tbWeiXinLog'.
    /// </summary>
    [Serializable]
	public class tbWeiXinLog : BlueCrystal.Data.Entity
	{
		#region Member Variables

		/// <summary>
		/// These backing fields are assigned without change tracking when a row is read. Only the
		/// public setters mark a column as modified.
		/// </summary>
		protected int _ID;
		/// <summary>
		/// UserName is declared int and read with GetInt32, so the column must hold integer data; a
		/// text column would fail when read.
		/// </summary>
		protected int _UserName;
		protected string _Message;
		protected string _MsgType;
		protected DateTime _InputTime;
		protected string _FormUser;
		protected string _MsgId;
		protected int _UID;
		protected bool _Form;
		protected string _RMsgType;
		protected string _RMessage;

		#endregion

        #region Constructors

        /// <summary>
        /// Members start at their type defaults. Any column that comes back DBNull keeps that
        /// default after SetValues.
        /// </summary>
        public tbWeiXinLog()
        { }


        #endregion

		#region Public Properties

		public int ID
		{
			get {return _ID;}
			set
			{
				// Modification is recorded before assignment and regardless of whether the value
				// actually differs.
				AddModified(_.ID);				
				_ID = value;
			}
		}

		public int UserName
		{
			get {return _UserName;}
			set
			{
				AddModified(_.UserName);				
				_UserName = value;
			}
		}

		public string Message
		{
			get {return _Message;}
			set
			{
				AddModified(_.Message);				
				_Message = value;
			}
		}

		public string MsgType
		{
			get {return _MsgType;}
			set
			{
				AddModified(_.MsgType);				
				_MsgType = value;
			}
		}

		public DateTime InputTime
		{
			get {return _InputTime;}
			set
			{
				AddModified(_.InputTime);				
				_InputTime = value;
			}
		}

		public string FormUser
		{
			get {return _FormUser;}
			set
			{
				AddModified(_.FormUser);				
				_FormUser = value;
			}
		}

		public string MsgId
		{
			get {return _MsgId;}
			set
			{
				AddModified(_.MsgId);				
				_MsgId = value;
			}
		}

		public int UID
		{
			get { return _UID; }
			set
			{
				AddModified(_.UID);
				_UID = value;
			}
		}

		public bool Form
		{
			get {return _Form;}
			set
			{
				AddModified(_.Form);				
				_Form = value;
			}
		}

		public string RMsgType
		{
			get {return _RMsgType;}
			set
			{
				AddModified(_.RMsgType);				
				_RMsgType = value;
			}
		}

		public string RMessage
		{
			get {return _RMessage;}
			set
			{
				AddModified(_.RMessage);				
				_RMessage = value;
			}
		}
		#endregion

		#region Public Methods

		///<summary>
		///
		///</summary>
        ///<returns>Returns the table name being used by the BCEntity subclass.</returns>
		public override string GetTableName()
        {
            // The name is a format template. The data layer supplies the two placeholder arguments
            // around "tbWeiXinLog", so the braces must remain.
            return "{0}tbWeiXinLog{1}";
        }

        ///<summary>
        /// For table that have identity key.
        ///</summary>
        public override Field GetIdentityField()
        {
			// ID is both the identity column and the single primary key, so inserts should not
			// depend on a caller-supplied ID.
			return _.ID;
        }

        ///<summary>
        ///
        ///</summary>
        ///<returns>
        ///Primary key TableField for the BCEntity class.
        ///</returns>
        public override Field[] GetPrimaryKeyFields()
        {
            return new Field[]{
                _.ID
                };
        }

		///<summary>
        ///
        ///</summary>
        ///<returns>
        ///All TableField for the BCEntity class.
        ///</returns>
		public override Field[] GetFields()
		{
			// Positional contract with GetValues: same fields, same order, same count. Here UID
			// sits between MsgId and Form in both lists.
			return new Field[]{
					_.ID,
					_.UserName,
					_.Message,
					_.MsgType,
					_.InputTime,
					_.FormUser,
					_.MsgId,
					_.UID,
					_.Form,
					_.RMsgType,
					_.RMessage};
		}

		///<summary>
        ///
        ///</summary>
        ///<returns>
        ///Object Array for the values of the BCEntity class.
        ///</returns>
		public override object[] GetValues()
		{
            // Values are listed in the same order as GetFields. Reordering only one of the two
            // lists would bind values to the wrong columns.
            return new object[]{
					_ID,
					_UserName,
					_Message,
					_MsgType,
					_InputTime,
					_FormUser,
					_MsgId,
					_UID,
					_Form,
					_RMsgType,
					_RMessage};
		}

		///<summary>
        /// Set the value for each property using the IDataReader interface.
        ///</summary>
        ///<param name="reader">IDataReader interface for the BCEntity subclass.</param>
		public override void SetValues(IDataReader reader)
		{
					// A DBNull column leaves the existing field untouched rather than resetting
					// it, so a reused instance can keep values from an earlier row.
					if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
					if (!_.UserName.IsDBNull(reader)) _UserName = _.UserName.GetInt32(reader);
					if (!_.Message.IsDBNull(reader)) _Message = _.Message.GetString(reader);
					if (!_.MsgType.IsDBNull(reader)) _MsgType = _.MsgType.GetString(reader);
					if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
					if (!_.FormUser.IsDBNull(reader)) _FormUser = _.FormUser.GetString(reader);
					if (!_.MsgId.IsDBNull(reader)) _MsgId = _.MsgId.GetString(reader);
					if (!_.UID.IsDBNull(reader)) _UID = _.UID.GetInt32(reader);
					if (!_.Form.IsDBNull(reader)) _Form = _.Form.GetBoolean(reader);
					if (!_.RMsgType.IsDBNull(reader)) _RMsgType = _.RMsgType.GetString(reader);
					if (!_.RMessage.IsDBNull(reader)) _RMessage = _.RMessage.GetString(reader);
		}

		#endregion

		#region Object Overriden Methods

		/// <summary>
		/// Returns the HashCode for this object.
		/// </summary>
		public override int GetHashCode()
		{
			// Uses base hashing, which stays consistent with the reference-only Equals below.
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if object is Equal to this object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Only the very same instance compares equal. Subclass instances pass the type check
			// but still need reference identity.
			if (obj == null)
				return false;

			// Not the same object type.
			if (!typeof(tbWeiXinLog).IsAssignableFrom(obj.GetType()))
				return false;

			tbWeiXinLog tbWeiXinLog = (tbWeiXinLog)obj;

			// This is the same object.
			if (this == tbWeiXinLog)
				return true;

			return false;
        }

		#endregion

		#region Table Fields

		/// <summary>
		/// Column descriptors give the property name, table name and column name. "All" expands to
		/// "*".
		/// </summary>
		public class _
		{
			/// <summary>
			/// TableField representing All for the BCEntity class.
			/// </summary>
			public static Field All = new Field("All", "tbWeiXinLog", "*");

			/// <summary>
			/// TableField representing ID for the BCEntity class.
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiXinLog", "ID");

			/// <summary>
			/// TableField representing UserName for the BCEntity class.
			/// </summary>
			public static Field UserName = new Field("UserName", "tbWeiXinLog", "UserName");

			/// <summary>
			/// TableField representing Message for the BCEntity class.
			/// </summary>
			public static Field Message = new Field("Message", "tbWeiXinLog", "Message");

			/// <summary>
			/// TableField representing MsgType for the BCEntity class.
			/// </summary>
			public static Field MsgType = new Field("MsgType", "tbWeiXinLog", "MsgType");

			/// <summary>
			/// TableField representing InputTime for the BCEntity class.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiXinLog", "InputTime");

			/// <summary>
			/// TableField representing FormUser for the BCEntity class.
			/// </summary>
			public static Field FormUser = new Field("FormUser", "tbWeiXinLog", "FormUser");

			/// <summary>
			/// TableField representing MsgId for the BCEntity class.
			/// </summary>
			public static Field MsgId = new Field("MsgId", "tbWeiXinLog", "MsgId");
			/// <summary>
			/// UID has no summary like its neighbours, but maps the same way. Its position between
			/// MsgId and Form matches the lists above.
			/// </summary>
			public static Field UID = new Field("UID", "tbWeiXinLog", "UID");

			/// <summary>
			/// TableField representing Form for the BCEntity class.
			/// </summary>
			public static Field Form = new Field("Form", "tbWeiXinLog", "Form");

			/// <summary>
			/// TableField representing RMsgType for the BCEntity class.
			/// </summary>
			public static Field RMsgType = new Field("RMsgType", "tbWeiXinLog", "RMsgType");

			/// <summary>
			/// TableField representing RMessage for the BCEntity class.
			/// </summary>
			public static Field RMessage = new Field("RMessage", "tbWeiXinLog", "RMessage");
		}

		#endregion
    }
}
