using System;
using System.Data;

using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// tbWeiPage object for mapped table 'tbWeiPage'.
    /// </summary>
    [Serializable]
	public class tbWeiPage : BlueCrystal.Data.Entity
	{
		#region Member Variables

		/// <summary>
		/// Fields are filled directly by SetValues without being marked modified. Use the
		/// properties to record changes meant to be saved.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected string _URL;
		protected string _ShortDesc;
		protected bool _AddHead;
		protected bool _AddFooter;
		protected string _Content;
		protected int _Hits;
		protected string _PageTitle;
		protected string _MetaKeyword;
		protected string _MetaDescription;
		protected string _QrCode;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected bool _AddKefu;
		protected bool _AddLiuYan;

		#endregion

        #region Constructors

        /// <summary>
        /// All members begin at their defaults: zero counters, false flags, null strings and
        /// DateTime.MinValue.
        /// </summary>
        public tbWeiPage()
        { }


        #endregion

		#region Public Properties

		public int ID
		{
			get {return _ID;}
			set
			{
				// The column is recorded as modified before the value is stored, even when the
				// value is unchanged.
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

		public string URL
		{
			get {return _URL;}
			set
			{
				AddModified(_.URL);				
				_URL = value;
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

		public bool AddHead
		{
			get {return _AddHead;}
			set
			{
				AddModified(_.AddHead);				
				_AddHead = value;
			}
		}

		public bool AddFooter
		{
			get {return _AddFooter;}
			set
			{
				AddModified(_.AddFooter);				
				_AddFooter = value;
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

		public int Hits
		{
			get {return _Hits;}
			set
			{
				AddModified(_.Hits);				
				_Hits = value;
			}
		}

		public string PageTitle
		{
			get {return _PageTitle;}
			set
			{
				AddModified(_.PageTitle);				
				_PageTitle = value;
			}
		}

		public string MetaKeyword
		{
			get {return _MetaKeyword;}
			set
			{
				AddModified(_.MetaKeyword);				
				_MetaKeyword = value;
			}
		}

		public string MetaDescription
		{
			get {return _MetaDescription;}
			set
			{
				AddModified(_.MetaDescription);				
				_MetaDescription = value;
			}
		}

		public string QrCode
		{
			get {return _QrCode;}
			set
			{
				AddModified(_.QrCode);				
				_QrCode = value;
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

		public bool AddKefu
		{
			get {return _AddKefu;}
			set
			{
				AddModified(_.AddKefu);				
				_AddKefu = value;
			}
		}

		public bool AddLiuYan
		{
			get {return _AddLiuYan;}
			set
			{
				AddModified(_.AddLiuYan);				
				_AddLiuYan = value;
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
            // A format template rather than a literal name. The data layer fills the two
            // placeholders around "tbWeiPage", so they must be kept.
            return "{0}tbWeiPage{1}";
        }

        ///<summary>
        /// For table that have identity key.
        ///</summary>
        public override Field GetIdentityField()
        {
			// ID is the identity column and the only primary-key field, so its value comes from
			// the database on insert.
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
            // The key consists of ID alone. Updates and deletes are addressed by this single
            // column.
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
			// Must match GetValues position for position across all seventeen fields. A new column
			// has to go into both lists, and into SetValues, at the same place.
			return new Field[]{
					_.ID,
					_.Title,
					_.URL,
					_.ShortDesc,
					_.AddHead,
					_.AddFooter,
					_.Content,
					_.Hits,
					_.PageTitle,
					_.MetaKeyword,
					_.MetaDescription,
					_.QrCode,
					_.Enable,
					_.OrderID,
					_.InputTime,
					_.AddKefu,
					_.AddLiuYan};
		}

		///<summary>
        ///
        ///</summary>
        ///<returns>
        ///Object Array for the values of the BCEntity class.
        ///</returns>
		public override object[] GetValues()
		{
            // Same order as GetFields. The boolean flags AddHead, AddFooter, Enable, AddKefu and
            // AddLiuYan are spread through the list, so a misplaced one would silently swap
            // meanings.
            return new object[]{
					_ID,
					_Title,
					_URL,
					_ShortDesc,
					_AddHead,
					_AddFooter,
					_Content,
					_Hits,
					_PageTitle,
					_MetaKeyword,
					_MetaDescription,
					_QrCode,
					_Enable,
					_OrderID,
					_InputTime,
					_AddKefu,
					_AddLiuYan};
		}

		///<summary>
        /// Set the value for each property using the IDataReader interface.
        ///</summary>
        ///<param name="reader">IDataReader interface for the BCEntity subclass.</param>
		public override void SetValues(IDataReader reader)
		{
					// Only non-null columns overwrite the fields. Nulls keep the prior value,
					// which is the default on a fresh instance but may be stale on a reused one.
					if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
					if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
					if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
					if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
					if (!_.AddHead.IsDBNull(reader)) _AddHead = _.AddHead.GetBoolean(reader);
					if (!_.AddFooter.IsDBNull(reader)) _AddFooter = _.AddFooter.GetBoolean(reader);
					if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
					if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
					if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
					if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
					if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
					if (!_.QrCode.IsDBNull(reader)) _QrCode = _.QrCode.GetString(reader);
					if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
					if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
					if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
					if (!_.AddKefu.IsDBNull(reader)) _AddKefu = _.AddKefu.GetBoolean(reader);
					// AddLiuYan is the last column read. Any further column added after it must
					// also be added to GetFields and GetValues.
					if (!_.AddLiuYan.IsDBNull(reader)) _AddLiuYan = _.AddLiuYan.GetBoolean(reader);
		}

		#endregion

		#region Object Overriden Methods

		/// <summary>
		/// Returns the HashCode for this object.
		/// </summary>
		public override int GetHashCode()
		{
			// Base hashing is kept so that hashing agrees with the reference-only equality below.
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true if object is Equal to this object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Returns true only for the same instance. Two records loaded with the same ID are
			// still unequal.
			if (obj == null)
				return false;

			// Not the same object type.
			if (!typeof(tbWeiPage).IsAssignableFrom(obj.GetType()))
				return false;

			tbWeiPage tbWeiPage = (tbWeiPage)obj;

			// This is the same object.
			if (this == tbWeiPage)
				return true;

			return false;
        }

		#endregion

		#region Table Fields

		/// <summary>
		/// Descriptors give the property name, table name and column name for every mapped column.
		/// "All" stands for "*".
		/// </summary>
		public class _
		{
			/// <summary>
			/// TableField representing All for the BCEntity class.
			/// </summary>
			public static Field All = new Field("All", "tbWeiPage", "*");

			/// <summary>
			/// TableField representing ID for the BCEntity class.
			/// </summary>
			public static Field ID = new Field("ID", "tbWeiPage", "ID");

			/// <summary>
			/// TableField representing Title for the BCEntity class.
			/// </summary>
			public static Field Title = new Field("Title", "tbWeiPage", "Title");

			/// <summary>
			/// TableField representing URL for the BCEntity class.
			/// </summary>
			public static Field URL = new Field("URL", "tbWeiPage", "URL");

			/// <summary>
			/// TableField representing ShortDesc for the BCEntity class.
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbWeiPage", "ShortDesc");

			/// <summary>
			/// TableField representing AddHead for the BCEntity class.
			/// </summary>
			public static Field AddHead = new Field("AddHead", "tbWeiPage", "AddHead");

			/// <summary>
			/// TableField representing AddFooter for the BCEntity class.
			/// </summary>
			public static Field AddFooter = new Field("AddFooter", "tbWeiPage", "AddFooter");

			/// <summary>
			/// TableField representing Content for the BCEntity class.
			/// </summary>
			public static Field Content = new Field("Content", "tbWeiPage", "Content");

			/// <summary>
			/// TableField representing Hits for the BCEntity class.
			/// </summary>
			public static Field Hits = new Field("Hits", "tbWeiPage", "Hits");

			/// <summary>
			/// TableField representing PageTitle for the BCEntity class.
			/// </summary>
			public static Field PageTitle = new Field("PageTitle", "tbWeiPage", "PageTitle");

			/// <summary>
			/// TableField representing MetaKeyword for the BCEntity class.
			/// </summary>
			public static Field MetaKeyword = new Field("MetaKeyword", "tbWeiPage", "MetaKeyword");

			/// <summary>
			/// TableField representing MetaDescription for the BCEntity class.
			/// </summary>
			public static Field MetaDescription = new Field("MetaDescription", "tbWeiPage", "MetaDescription");

			/// <summary>
			/// TableField representing QrCode for the BCEntity class.
			/// </summary>
			public static Field QrCode = new Field("QrCode", "tbWeiPage", "QrCode");

			/// <summary>
			/// TableField representing Enable for the BCEntity class.
			/// </summary>
			public static Field Enable = new Field("Enable", "tbWeiPage", "Enable");

			/// <summary>
			/// TableField representing OrderID for the BCEntity class.
			/// </summary>
			public static Field OrderID = new Field("OrderID", "tbWeiPage", "OrderID");

			/// <summary>
			/// TableField representing InputTime for the BCEntity class.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "tbWeiPage", "InputTime");

			/// <summary>
			/// TableField representing AddKefu for the BCEntity class.
			/// </summary>
			public static Field AddKefu = new Field("AddKefu", "tbWeiPage", "AddKefu");

			/// <summary>
			/// TableField representing AddLiuYan for the BCEntity class.
			/// </summary>
			public static Field AddLiuYan = new Field("AddLiuYan", "tbWeiPage", "AddLiuYan");
		}

		#endregion
    }
}
