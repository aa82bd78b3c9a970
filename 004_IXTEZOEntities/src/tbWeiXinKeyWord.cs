using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbWeiXinKeyWord object for mapped table 'tbWeiXinKeyWord'.
    /// </summary>
    [Serializable]
	public class tbWeiXinKeyWord : BlueCrystal.Data.Entity
	{
		#region Member Variables

		/// <summary>
		/// Backing fields are written directly by SetValues, so loading a row never marks a column
		/// as modified. Only the property setters record changes.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected string _Keys;
		protected bool _KeyType;
		protected bool _IsGlobal;
		protected string _Content;
		protected string _URL;
		protected string _MTitle;
		protected string _PhotoPath;
		protected string _ShortDesc;
		protected int _Hits;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected bool _Enable;
		protected int _UID;

		#endregion

        #region Constructors

        /// <summary>
        /// A new instance leaves every member at its default: zero, false, null strings and
        /// DateTime.MinValue. A column the reader reports as DBNull leaves these defaults in place.
        /// </summary>
        public tbWeiXinKeyWord()
        { }


        #endregion

		#region Public Properties

		public int ID
		{
			get {return _ID;}
			set
			{
				// The field is recorded as modified before the value is stored, and it is recorded
				// even when the new value equals the old one. Assigning the same value still marks
				// the column as changed.
				AddModified(_.ID);				
				_ID = value;
			}
		}

		public string Title
		{
			get {return _Title;}
			set
			{
				AddModified(_.Title);				
				_Title = value;
			}
		}

		public string Keys
		{
			get {return _Keys;}
			set
			{
				AddModified(_.Keys);				
				_Keys = value;
			}
		}

		public bool KeyType
		{
			get {return _KeyType;}
			set
			{
				AddModified(_.KeyType);				
				_KeyType = value;
			}
		}

		public bool IsGlobal
		{
			get {return _IsGlobal;}
			set
			{
				AddModified(_.IsGlobal);				
				_IsGlobal = value;
			}
		}

		public string Content
		{
			get {return _Content;}
			set
			{
				AddModified(_.Content);				
				_Content = value;
			}
		}

		public string URL
		{
			get {return _URL;}
			set
			{
				AddModified(_.URL);				
				_URL = value;
			}
		}

		public string MTitle
		{
			get {return _MTitle;}
			set
			{
				AddModified(_.MTitle);				
				_MTitle = value;
			}
		}

		public string PhotoPath
		{
			get {return _PhotoPath;}
			set
			{
				AddModified(_.PhotoPath);				
				_PhotoPath = value;
			}
		}

		public string ShortDesc
		{
			get {return _ShortDesc;}
			set
			{
				AddModified(_.ShortDesc);				
				_ShortDesc = value;
			}
		}

		public int Hits
		{
			get {return _Hits;}
			set
			{
				AddModified(_.Hits);				
				_Hits = value;
			}
		}

		public int OrderID
		{
			get {return _OrderID;}
			set
			{
				AddModified(_.OrderID);				
				_OrderID = value;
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

		public bool Enable
		{
			get {return _Enable;}
			set
			{
				AddModified(_.Enable);				
				_Enable = value;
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
		#endregion

		#region Public Methods

		///<summary>
		///
		///</summary>
        ///<returns>Returns the table name being used by the BCEntity subclass.</returns>
		public override string GetTableName()
        {
            // The two placeholders are left for the data layer to fill with a prefix and suffix
            // around the bare table name. Keep the braces intact, or the formatted name will
            // break.
            return "{0}tbWeiXinKeyWord{1}";
        }

        ///<summary>
        /// For table that have identity key.
        ///</summary>
        public override Field GetIdentityField()
        {
			// ID is the identity column, so the database assigns its value on insert. The same
			// field is also the sole primary key below.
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
			// This array must list fields in exactly the same order and count as GetValues.
			// Entries are matched by position, so adding a column means adding it at the same
			// index in both methods.
			return new Field[]{
					_.ID,
					_.Title,
					_.Keys,
					_.KeyType,
					_.IsGlobal,
					_.Content,
					_.URL,
					_.MTitle,
					_.PhotoPath,
					_.ShortDesc,
					_.Hits,
					_.OrderID,
					_.InputTime,
					_.Enable,
					_.UID};
		}

		///<summary>
        ///
        ///</summary>
        ///<returns>
        ///Object Array for the values of the BCEntity class.
        ///</returns>
		public override object[] GetValues()
		{
            // The order here mirrors GetFields entry for entry. The last entry reads the UID
            // property, which returns _UID, so the value is the same as the other backing fields.
            return new object[]{
					_ID,
					_Title,
					_Keys,
					_KeyType,
					_IsGlobal,
					_Content,
					_URL,
					_MTitle,
					_PhotoPath,
					_ShortDesc,
					_Hits,
					_OrderID,
					_InputTime,
					_Enable,
					UID};
		}

		///<summary>
        /// Set the value for each property using the IDataReader interface.
        ///</summary>
        ///<param name="reader">IDataReader interface for the BCEntity subclass.</param>
		public override void SetValues(IDataReader reader)
		{
					// Each column is read only when it is not DBNull; a null column keeps whatever
					// the field already held. Reusing an instance for a second row can therefore
					// carry over values from the first row wherever the second row has nulls.
					if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
					if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
					if (!_.Keys.IsDBNull(reader)) _Keys = _.Keys.GetString(reader);
					if (!_.KeyType.IsDBNull(reader)) _KeyType = _.KeyType.GetBoolean(reader);
					if (!_.IsGlobal.IsDBNull(reader)) _IsGlobal = _.IsGlobal.GetBoolean(reader);
					if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
					if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
					if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
					if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
					if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
					if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
					if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
					if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
					if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
					if (!_.UID.IsDBNull(reader)) _UID = _.UID.GetInt32(reader);
		}

		#endregion

		#region Object Overriden Methods

		/// <summary>
		/// Returns the HashCode for this object.
		/// </summary>
		public override int GetHashCode()
		{
			// Hashing defers to the base class, which matches Equals below, since that method
			// compares references only.
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if object is Equal to this object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Equality is reference identity. Two separately loaded records with the same ID are
			// not equal, so collections and lookups treat each instance as distinct.
			if (obj == null)
				return false;

			// Not the same object type.
			if (!typeof(tbWeiXinKeyWord).IsAssignableFrom(obj.GetType()))
				return false;

			tbWeiXinKeyWord tbWeiXinKeyWord = (tbWeiXinKeyWord)obj;

			// This is the same object.
			if (this == tbWeiXinKeyWord)
				return true;

			return false;
        }

		#endregion

		#region Table Fields

		/// <summary>
		/// Static descriptors for each column: property name, table name, then column name. "All"
		/// maps to "*" for selecting every column.
		/// </summary>
		public class _
		{
			/// <summary>
			/// TableField representing All for the BCEntity class.
			/// </summary>
			public static Field All = new Field("All", "tbWeiXinKeyWord", "*");

			/// <summary>
			/// TableField representing ID for the BCEntity class.
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiXinKeyWord", "ID");

			/// <summary>
			/// TableField representing Title for the BCEntity class.
			/// </summary>
			public static Field Title = new Field("Title", "tbWeiXinKeyWord", "Title");

			/// <summary>
			/// TableField representing Keys for the BCEntity class.
			/// </summary>
			public static Field Keys = new Field("Keys", "tbWeiXinKeyWord", "Keys");

			/// <summary>
			/// TableField representing KeyType for the BCEntity class.
			/// </summary>
			public static Field KeyType = new Field("KeyType", "tbWeiXinKeyWord", "KeyType");

			/// <summary>
			/// TableField representing IsGlobal for the BCEntity class.
			/// </summary>
			public static Field IsGlobal = new Field("IsGlobal", "tbWeiXinKeyWord", "IsGlobal");

			/// <summary>
			/// TableField representing Content for the BCEntity class.
			/// </summary>
			public static Field Content = new Field("Content", "tbWeiXinKeyWord", "Content");

			/// <summary>
			/// TableField representing URL for the BCEntity class.
			/// </summary>
			public static Field URL = new Field("URL", "tbWeiXinKeyWord", "URL");

			/// <summary>
			/// TableField representing MTitle for the BCEntity class.
			/// </summary>
			public static Field MTitle = new Field("MTitle", "tbWeiXinKeyWord", "MTitle");

			/// <summary>
			/// TableField representing PhotoPath for the BCEntity class.
			/// </summary>
			public static Field PhotoPath = new Field("PhotoPath", "tbWeiXinKeyWord", "PhotoPath");

			/// <summary>
			/// TableField representing ShortDesc for the BCEntity class.
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbWeiXinKeyWord", "ShortDesc");

			/// <summary>
			/// TableField representing Hits for the BCEntity class.
			/// </summary>
			public static Field Hits = new Field("Hits", "tbWeiXinKeyWord", "Hits");

			/// <summary>
			/// TableField representing OrderID for the BCEntity class.
			/// </summary>
			public static Field OrderID = new Field("OrderID", "tbWeiXinKeyWord", "OrderID");

			/// <summary>
			/// TableField representing InputTime for the BCEntity class.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiXinKeyWord", "InputTime");

			/// <summary>
			/// TableField representing Enable for the BCEntity class.
			/// </summary>
			public static Field Enable = new Field("Enable", "tbWeiXinKeyWord", "Enable");
			/// <summary>
			/// UID follows the same mapping pattern as the other columns. It must stay in
			/// GetFields, GetValues and SetValues together.
			/// </summary>
			public static Field UID = new Field("UID", "tbWeiXinKeyWord", "UID");
		}

		#endregion
    }
}
