/*
 * Maps one row of the tbFiles table to an object for the BlueCrystal.Data layer. The nested class
 * _ holds a static Field descriptor for each column, and each property setter passes its
 * descriptor to AddModified before storing the value, so the base Entity can tell which columns
 * have changed. GetFields and GetValues return parallel 15-element arrays in the same order, so
 * entry i of one belongs to entry i of the other. SetValues loads the backing fields straight from
 * a data reader without going through the setters, so a freshly read row marks no column as
 * modified.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;

	[Serializable]
	public class tbFiles : BlueCrystal.Data.Entity
	{
		
		/// <summary>
		/// Each Field pairs a property name with the table name and the column name; All uses * as
		/// its column so it can stand for the whole row.
		/// </summary>
		public class _
		{
			// All Fields
			public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field( "All", "tbFiles", "*" );
			
			// Entity Fields
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID","tbFiles","ID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title","tbFiles","Title");
			public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID","tbFiles","ColumnID");
			public static BlueCrystal.Data.Field Path = new BlueCrystal.Data.Field("Path","tbFiles","Path");
			public static BlueCrystal.Data.Field SrcFilename = new BlueCrystal.Data.Field("SrcFilename","tbFiles","SrcFilename");
			public static BlueCrystal.Data.Field Ext = new BlueCrystal.Data.Field("Ext","tbFiles","Ext");
			public static BlueCrystal.Data.Field ContentSize = new BlueCrystal.Data.Field("ContentSize","tbFiles","ContentSize");
			public static BlueCrystal.Data.Field Revision = new BlueCrystal.Data.Field("Revision","tbFiles","Revision");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime","tbFiles","InputTime");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable","tbFiles","Enable");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID","tbFiles","OrderID");
			public static BlueCrystal.Data.Field IsThumb = new BlueCrystal.Data.Field("IsThumb","tbFiles","IsThumb");
			public static BlueCrystal.Data.Field Description = new BlueCrystal.Data.Field("Description","tbFiles","Description");
			public static BlueCrystal.Data.Field FileName = new BlueCrystal.Data.Field("FileName","tbFiles","FileName");
			public static BlueCrystal.Data.Field UpdateTime = new BlueCrystal.Data.Field("UpdateTime","tbFiles","UpdateTime");
		}

		private int _ID;
		public int ID
		{
			get { return _ID; }
			// The field is recorded as modified on every assignment, even when the new value
			// equals the old one, since no comparison is made.
			set { AddModified( _.ID ); _ID = value; }
		}

		private string _Title;
		public string Title
		{
			get { return _Title; }
			set { AddModified( _.Title ); _Title = value; }
		}

		private int _ColumnID;
		public int ColumnID
		{
			get { return _ColumnID; }
			set { AddModified( _.ColumnID ); _ColumnID = value; }
		}

		private string _Path;
		public string Path
		{
			get { return _Path; }
			set { AddModified( _.Path ); _Path = value; }
		}

		private string _SrcFilename;
		public string SrcFilename
		{
			get { return _SrcFilename; }
			set { AddModified( _.SrcFilename ); _SrcFilename = value; }
		}

		private string _Ext;
		public string Ext
		{
			get { return _Ext; }
			set { AddModified( _.Ext ); _Ext = value; }
		}

		private int _ContentSize;
		public int ContentSize
		{
			get { return _ContentSize; }
			set { AddModified( _.ContentSize ); _ContentSize = value; }
		}

		private int _Revision;
		public int Revision
		{
			get { return _Revision; }
			set { AddModified( _.Revision ); _Revision = value; }
		}

		private DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified( _.InputTime ); _InputTime = value; }
		}

		private bool _Enable;
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified( _.Enable ); _Enable = value; }
		}

		private int _OrderID;
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified( _.OrderID ); _OrderID = value; }
		}

		private bool _IsThumb;
		public bool IsThumb
		{
			get { return _IsThumb; }
			set { AddModified( _.IsThumb ); _IsThumb = value; }
		}

		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { AddModified( _.Description ); _Description = value; }
		}

		private string _FileName;
		public string FileName
		{
			get { return _FileName; }
			set { AddModified( _.FileName ); _FileName = value; }
		}

		private DateTime _UpdateTime;
		public DateTime UpdateTime
		{
			get { return _UpdateTime; }
			set { AddModified( _.UpdateTime ); _UpdateTime = value; }
		}


		// Public Methods
		public override bool Equals( object obj )
		{
			if( obj == null )
				return false;
			// Null and objects whose type is not tbFiles or a subclass, such as a string, return
			// false before the cast is reached, so the cast below cannot throw.
			if ( !typeof( tbFiles).IsAssignableFrom( obj.GetType() ) )
				return false;
			return ( this == (tbFiles)obj );
		}

		public override BlueCrystal.Data.Field[] GetFields()
		{
			// This order must match GetValues index for index; adding or moving a column means
			// changing both methods and both array sizes together.
			BlueCrystal.Data.Field[] _ret = new BlueCrystal.Data.Field[15];
			_ret[0] = _.ID;
			_ret[1] = _.Title;
			_ret[2] = _.ColumnID;
			_ret[3] = _.Path;
			_ret[4] = _.SrcFilename;
			_ret[5] = _.Ext;
			_ret[6] = _.ContentSize;
			_ret[7] = _.Revision;
			_ret[8] = _.InputTime;
			_ret[9] = _.Enable;
			_ret[10] = _.OrderID;
			_ret[11] = _.IsThumb;
			_ret[12] = _.Description;
			_ret[13] = _.FileName;
			_ret[14] = _.UpdateTime;
			return _ret;
		}

		/// <summary>
		/// Hashing is left to the base class and does not read any of the column fields.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// ID serves both as the identity field here and as the single primary key below, so the
		/// key array always has length 1.
		/// </summary>
		public override BlueCrystal.Data.Field GetIdentityField()
		{
			return _.ID;
		}

		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields()
		{
			var ret = new BlueCrystal.Data.Field[1];
			ret[0] = _.ID;
			return ret;
		}

		public override string GetTableName()
		{
			// The name comes back as a composite format string with two placeholders around
			// tbFiles rather than as the bare table name.
			return "{0}tbFiles{1}";
		}

		public override object[] GetValues()
		{
			// Values are boxed from the backing fields; on a new instance Title, Description and
			// FileName are still null, while Path, SrcFilename and Ext hold empty strings.
			object[] _ret = new object[15];
			_ret[0] = _ID;
			_ret[1] = _Title;
			_ret[2] = _ColumnID;
			_ret[3] = _Path;
			_ret[4] = _SrcFilename;
			_ret[5] = _Ext;
			_ret[6] = _ContentSize;
			_ret[7] = _Revision;
			_ret[8] = _InputTime;
			_ret[9] = _Enable;
			_ret[10] = _OrderID;
			_ret[11] = _IsThumb;
			_ret[12] = _Description;
			_ret[13] = _FileName;
			_ret[14] = _UpdateTime;
			return _ret;
		}

		public override void SetValues(IDataReader reader)
		{
			// Each column is read only when it is not DBNull, so a null column leaves the field at
			// its current value: on a new instance a null Path stays "", a null Title stays null,
			// and a null InputTime keeps the construction time.
			if ( !_.ID.IsDBNull( reader ) ) _ID = _.ID.GetInt32( reader );
			if ( !_.Title.IsDBNull( reader ) ) _Title = _.Title.GetString( reader );
			if ( !_.ColumnID.IsDBNull( reader ) ) _ColumnID = _.ColumnID.GetInt32( reader );
			if ( !_.Path.IsDBNull( reader ) ) _Path = _.Path.GetString( reader );
			if ( !_.SrcFilename.IsDBNull( reader ) ) _SrcFilename = _.SrcFilename.GetString( reader );
			if ( !_.Ext.IsDBNull( reader ) ) _Ext = _.Ext.GetString( reader );
			if ( !_.ContentSize.IsDBNull( reader ) ) _ContentSize = _.ContentSize.GetInt32( reader );
			if ( !_.Revision.IsDBNull( reader ) ) _Revision = _.Revision.GetInt32( reader );
			if ( !_.InputTime.IsDBNull( reader ) ) _InputTime = _.InputTime.GetDateTime( reader );
			if ( !_.Enable.IsDBNull( reader ) ) _Enable = _.Enable.GetBoolean( reader );
			if ( !_.OrderID.IsDBNull( reader ) ) _OrderID = _.OrderID.GetInt32( reader );
			if ( !_.IsThumb.IsDBNull( reader ) ) _IsThumb = _.IsThumb.GetBoolean( reader );
			if ( !_.Description.IsDBNull( reader ) ) _Description = _.Description.GetString( reader );
			if ( !_.FileName.IsDBNull( reader ) ) _FileName = _.FileName.GetString( reader );
			if ( !_.UpdateTime.IsDBNull( reader ) ) _UpdateTime = _.UpdateTime.GetDateTime( reader );
		}



		public tbFiles()
		{
			// InputTime defaults to the local time at construction, and SetValues replaces it when
			// the row has a non-null value.
			_InputTime = DateTime.Now;
			// The defaults are written to backing fields rather than through the setters, so a new
			// instance starts with no column recorded as modified.
			_Enable = false;
			_Path = "";
			_SrcFilename = "";
			_Ext = "";
			_ContentSize = 0;
		}
	}
}
