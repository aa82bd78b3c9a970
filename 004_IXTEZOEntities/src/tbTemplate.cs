namespace IXTEZO.Entities
{
	using System;
	using System.Data;

	using BlueCrystal;
	using BlueCrystal.Data;

	/// <summary>
	/// The base class for <c>tbTemplate</c> that
	/// maps to the database table <c>tbTemplate</c>.
	/// </summary>
	[Serializable]
    public class tbTemplate : Entity
	{
		public tbTemplate()
		{
			// Strings that start empty; PhotoName and PhotoPath are not set here and start as
			// null.
			_Title = "";
			_ShortDesc = "";
			_PageURL = "";
			_Content = "";
			_Flag = false;
			_Enable = false;
			// Taken from the local clock when the object is built; SetValues replaces it only when
			// the row's InputTime is not NULL.
			_InputTime = DateTime.Now;
		}

		#region Accessors

		/// <summary>
		/// Gets or sets the value for ID.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set 
			{
				// Every setter records the field before storing the value, even if the value is
				// unchanged, so assigning the same value still marks it as modified.
				AddModified( _.ID );
				_ID = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for Title.
		/// </summary>
		public string Title
		{
			get { return _Title; }
			set 
			{
				AddModified( _.Title );
				_Title = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for PhotoName.
		/// </summary>
		public string PhotoName
		{
			get { return _PhotoName; }
			set 
			{
				AddModified( _.PhotoName );
				_PhotoName = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for PhotoPath.
		/// </summary>
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set 
			{
				AddModified( _.PhotoPath );
				_PhotoPath = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for ShowMode.
		/// </summary>
		public int ShowMode
		{
			get { return _ShowMode; }
			set 
			{
				AddModified( _.ShowMode );
				_ShowMode = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for FullPage.
		/// </summary>
		public bool FullPage
		{
			get { return _FullPage; }
			set 
			{
				AddModified( _.FullPage );
				_FullPage = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for ShortDesc.
		/// </summary>
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set 
			{
				AddModified( _.ShortDesc );
				_ShortDesc = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for PageURL.
		/// </summary>
		public string PageURL
		{
			get { return _PageURL; }
			set 
			{
				AddModified( _.PageURL );
				_PageURL = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for Content.
		/// </summary>
		public string Content
		{
			get { return _Content; }
			set 
			{
				AddModified( _.Content );
				_Content = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for Flag.
		/// </summary>
		public bool Flag
		{
			get { return _Flag; }
			set 
			{
				AddModified( _.Flag );
				_Flag = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for Enable.
		/// </summary>
		public bool Enable
		{
			get { return _Enable; }
			set 
			{
				AddModified( _.Enable );
				_Enable = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for InputTime.
		/// </summary>
		public DateTime InputTime
		{
			get { return _InputTime; }
			set 
			{
				AddModified( _.InputTime );
				_InputTime = value; 
			}
		}

		/// <summary>
		/// Gets or sets the value for ColumnID.
		/// </summary>
		public int ColumnID
		{
			get { return _ColumnID; }
			set 
			{
				AddModified( _.ColumnID );
				_ColumnID = value; 
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns the hashcode associated with the type.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Left as reference identity to stay consistent with Equals.
			return base.GetHashCode ();
		}

		/// <summary>
		/// Compares this instance to another object of the same type.
		/// </summary>
		public override bool Equals(object obj)
		{
			if ( obj == null )
				return false;
		
			// Accepts tbTemplate and any subclass; other types are never equal.
			if ( ! typeof(tbTemplate).IsAssignableFrom(obj.GetType()))
				return false;

			// Matches only when obj is this very instance, so two objects loaded from the same row
			// are never equal; this agrees with GetHashCode, which also falls back to the base.
			return (this == obj);
		}

		/// <summary>
		/// Gets an array that provides all field names and their current values
		/// </summary>
		/// <returns></returns>
		public override object[] GetValues()
		{
			// The order here must match GetFields one-to-one; adding, removing or reordering a
			// column means changing both arrays together.
			return new object[] {
				_ID,
				_Title,
				_PhotoName,
				_PhotoPath,
				_ShowMode,
				_FullPage,
				_ShortDesc,
				_PageURL,
				_Content,
				_Flag,
				_Enable,
				_InputTime,
				_ColumnID
			};
		}

		/// <summary>
		/// Sets the values from an IDataReader.
		/// </summary>
		/// <param name="reader"></param>
		public override void SetValues(IDataReader reader)
		{
			// A database NULL leaves the field at its current value rather than overwriting it, so
			// a new instance keeps the constructor defaults (empty strings, false, creation time)
			// while PhotoName and PhotoPath stay null.
			if ( !_.ID.IsDBNull(reader) ) _ID = _.ID.GetInt32( reader );
			if ( !_.Title.IsDBNull(reader) ) _Title = _.Title.GetString( reader );
			if ( !_.PhotoName.IsDBNull(reader) ) _PhotoName = _.PhotoName.GetString( reader );
			if ( !_.PhotoPath.IsDBNull(reader) ) _PhotoPath = _.PhotoPath.GetString( reader );
			if ( !_.ShowMode.IsDBNull(reader) ) _ShowMode = _.ShowMode.GetInt32( reader );
			if ( !_.FullPage.IsDBNull(reader) ) _FullPage = _.FullPage.GetBoolean( reader );
			if ( !_.ShortDesc.IsDBNull(reader) ) _ShortDesc = _.ShortDesc.GetString( reader );
			if ( !_.PageURL.IsDBNull(reader) ) _PageURL = _.PageURL.GetString( reader );
			if ( !_.Content.IsDBNull(reader) ) _Content = _.Content.GetString( reader );
			if ( !_.Flag.IsDBNull(reader) ) _Flag = _.Flag.GetBoolean( reader );
			if ( !_.Enable.IsDBNull(reader) ) _Enable = _.Enable.GetBoolean( reader );
			if ( !_.InputTime.IsDBNull(reader) ) _InputTime = _.InputTime.GetDateTime( reader );
			if ( !_.ColumnID.IsDBNull(reader) ) _ColumnID = _.ColumnID.GetInt32( reader );
		}

		public override string GetTableName()
		{
			// The {0} and {1} placeholders are left for the caller to fill, so the table name is
			// never used as it stands.
			return "{0}tbTemplate{1}";
		}

		/// <summary>
		/// Returns the single field that is the identity field.
		/// </summary>
		/// <returns>The primary key field for the Entity.
		/// If there is no single field primary key then
		/// null will be returned.
		/// </returns>
		public override Field GetIdentityField()
		{
			// ID is both the identity field and the only primary key field; a change here should
			// be mirrored in GetPrimaryKeyFields.
			return tbTemplate._.ID;
		}

		/// <summary>
		/// Gets an array that provides all fields.
		/// </summary>
		public override Field[] GetFields()
		{
			// Kept in the same order as GetValues so each Field pairs with the value at the same
			// index.
			return new Field[] {
				_.ID,
				_.Title,
				_.PhotoName,
				_.PhotoPath,
				_.ShowMode,
				_.FullPage,
				_.ShortDesc,
				_.PageURL,
				_.Content,
				_.Flag,
				_.Enable,
				_.InputTime,
				_.ColumnID
			};
		}

		/// <summary>
		/// Gets an array of all primary key fields.
		/// </summary>
		/// <returns>An array containing the fields
		/// that make up the primary key. If there
		/// is no primary key then an empty array
		/// is returned.
		/// </returns>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
				_.ID
			};
		}
		#endregion

		#region Data Members

		private int _ID;
		private string _Title;
		private string _PhotoName;
		private string _PhotoPath;
		private int _ShowMode;
		private bool _FullPage;
		private string _ShortDesc;
		private string _PageURL;
		private string _Content;
		private bool _Flag;
		private bool _Enable;
		private DateTime _InputTime;
		private int _ColumnID;
		#endregion

		/// <summary>
		/// Meta data and building blocks for the <c>tbTemplate</c> object.
		/// </summary>
		public class _
		{
			#region Singleton FieldInfo

			/// <summary>
			/// Column "*", standing for every column of the table.
			/// </summary>
			public static Field All =
				new Field( "All", "tbTemplate", "*" );

			/// <summary>
			/// Each Field takes a name, the table, and the column; the column text must match the
			/// database column exactly.
			/// </summary>
			public static Field ID =
				new Field( "ID", "tbTemplate", "ID" );

			public static Field Title =
				new Field( "Title", "tbTemplate", "Title" );

			public static Field PhotoName =
				new Field( "PhotoName", "tbTemplate", "PhotoName" );

			public static Field PhotoPath =
				new Field( "PhotoPath", "tbTemplate", "PhotoPath" );

			public static Field ShowMode =
				new Field( "ShowMode", "tbTemplate", "ShowMode" );

			public static Field FullPage =
				new Field( "FullPage", "tbTemplate", "FullPage" );

			public static Field ShortDesc =
				new Field( "ShortDesc", "tbTemplate", "ShortDesc" );

			public static Field PageURL =
				new Field( "PageURL", "tbTemplate", "PageURL" );

			public static Field Content =
				new Field( "Content", "tbTemplate", "Content" );

			public static Field Flag =
				new Field( "Flag", "tbTemplate", "Flag" );

			public static Field Enable =
				new Field( "Enable", "tbTemplate", "Enable" );

			public static Field InputTime =
				new Field( "InputTime", "tbTemplate", "InputTime" );

			public static Field ColumnID =
				new Field( "ColumnID", "tbTemplate", "ColumnID" );

			#endregion
		}
	}
}
