/*
 * Maps one row of the tbAd table to an object and back for the Entity base class. The nested class
 * _ holds a static Field descriptor for each column, and the protected backing fields hold the
 * row's values, starting from constructor defaults. Property setters pass the matching Field to
 * AddModified before storing a value, while SetValues fills the backing fields straight from an
 * IDataReader. GetFields and GetValues expose the columns and current values as parallel arrays,
 * and the table is keyed on ID.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;

	using BlueCrystal.Data;

	[Serializable]
	public class tbAd : Entity
	{
	
		/// <summary>
		/// Static Field descriptors, one per column; the setters and SetValues use these. All
		/// stands for every column with "*" and is left out of GetFields.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbAd", "*");
			public static Field ID = new Field("ID", "tbAd", "ID");
			public static Field KeyName = new Field("KeyName", "tbAd", "KeyName");
			public static Field Title = new Field("Title", "tbAd", "Title");
			public static Field ColumnID = new Field("ColumnID", "tbAd", "ColumnID");
			public static Field Photo = new Field("Photo", "tbAd", "Photo");
			public static Field PhotoName = new Field("PhotoName", "tbAd", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbAd", "PhotoPath");
			public static Field Width = new Field("Width", "tbAd", "Width");
			public static Field Height = new Field("Height", "tbAd", "Height");
			public static Field URL = new Field("URL", "tbAd", "URL");
			public static Field JS = new Field("JS", "tbAd", "JS");
			public static Field shortDesc = new Field("shortDesc", "tbAd", "shortDesc");
			public static Field Hits = new Field("Hits", "tbAd", "Hits");
			public static Field StartDate = new Field("StartDate", "tbAd", "StartDate");
			public static Field EndDate = new Field("EndDate", "tbAd", "EndDate");
			public static Field OrderID = new Field("OrderID", "tbAd", "OrderID");
			public static Field Enable = new Field("Enable", "tbAd", "Enable");
			public static Field InputTime = new Field("InputTime", "tbAd", "InputTime");
		}

		/// <summary>
		/// _ID gets no constructor value, so it stays 0 until it is set or loaded.
		/// </summary>
		protected int _ID;
		protected string _KeyName;
		protected string _Title;
		protected int _ColumnID;
		protected int _Photo;
		protected string _PhotoName;
		protected string _PhotoPath;
		protected int _Width;
		protected int _Height;
		protected string _URL;
		protected string _JS;
		protected string _shortDesc;
		protected int _Hits;
		protected DateTime _StartDate;
		protected DateTime _EndDate;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		
		
		/// <summary>
		/// Assigns the backing fields directly rather than through the properties, so a new
		/// instance starts with nothing passed to AddModified.
		/// </summary>
		public tbAd()
		{
			// default constructor
			_KeyName = "";
			_Title = "";
			_ColumnID = 0;
			// Photo, Width, Height, Hits and OrderID all start at 1 rather than 0.
			_Photo = 1;
			_PhotoName = "";
			_PhotoPath = "";
			_Width = 1;
			_Height = 1;
			_URL = "";
			_JS = "";
			_shortDesc = "";
			_Hits = 1;
			// Each DateTime.Now call reads the clock separately, so StartDate, EndDate and
			// InputTime of one new instance can differ by a few ticks.
			_StartDate = DateTime.Now;
			_EndDate = DateTime.Now;
			_OrderID = 1;
			_Enable = true;
			_InputTime = DateTime.Now;

		}

		
		
		/// <summary>
		/// Every setter calls AddModified with its column's Field before storing, even when the
		/// value is unchanged; setting Title to its current value still registers Title.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set { AddModified(_.ID);
				_ID = value; }
		}

		public string KeyName
		{
			get { return _KeyName; }
			set { AddModified(_.KeyName);
				_KeyName = value; }
		}

		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title);
				_Title = value; }
		}

		public int ColumnID
		{
			get { return _ColumnID; }
			set { AddModified(_.ColumnID);
				_ColumnID = value; }
		}

		public int Photo
		{
			get { return _Photo; }
			set { AddModified(_.Photo);
				_Photo = value; }
		}

		public string PhotoName
		{
			get { return _PhotoName; }
			set { AddModified(_.PhotoName);
				_PhotoName = value; }
		}

		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { AddModified(_.PhotoPath);
				_PhotoPath = value; }
		}

		public int Width
		{
			get { return _Width; }
			set { AddModified(_.Width);
				_Width = value; }
		}

		public int Height
		{
			get { return _Height; }
			set { AddModified(_.Height);
				_Height = value; }
		}

		public string URL
		{
			get { return _URL; }
			set { AddModified(_.URL);
				_URL = value; }
		}

		public string JS
		{
			get { return _JS; }
			set { AddModified(_.JS);
				_JS = value; }
		}

		public string shortDesc
		{
			get { return _shortDesc; }
			set { AddModified(_.shortDesc);
				_shortDesc = value; }
		}

		public int Hits
		{
			get { return _Hits; }
			set { AddModified(_.Hits);
				_Hits = value; }
		}

		public DateTime StartDate
		{
			get { return _StartDate; }
			set { AddModified(_.StartDate);
				_StartDate = value; }
		}

		public DateTime EndDate
		{
			get { return _EndDate; }
			set { AddModified(_.EndDate);
				_EndDate = value; }
		}

		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID);
				_OrderID = value; }
		}

		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable);
				_Enable = value; }
		}

		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime);
				_InputTime = value; }
		}


		/// <summary>
		/// Returned as a composite format pattern, so formatting it with two strings wraps the bare
		/// name; string.Format with "[" and "]" yields [tbAd].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbAd{1}";
		}


		/// <summary>
		/// ID is both the identity field and the only primary key field.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// Eighteen columns in a fixed order that GetValues mirrors.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.KeyName,
				_.Title,
				_.ColumnID,
				_.Photo,
				_.PhotoName,
				_.PhotoPath,
				_.Width,
				_.Height,
				_.URL,
				_.JS,
				_.shortDesc,
				_.Hits,
				_.StartDate,
				_.EndDate,
				_.OrderID,
				_.Enable,
				_.InputTime};
		}

		/// <summary>
		/// Position i holds the value for the Field at position i of GetFields, so a new column
		/// goes into both lists at the same place. The ints, DateTimes and bool are boxed.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_KeyName,
				_Title,
				_ColumnID,
				_Photo,
				_PhotoName,
				_PhotoPath,
				_Width,
				_Height,
				_URL,
				_JS,
				_shortDesc,
				_Hits,
				_StartDate,
				_EndDate,
				_OrderID,
				_Enable,
				_InputTime};
		}

		/// <summary>
		/// Writes the current row into the backing fields, bypassing the setters, so loading passes
		/// nothing to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column is skipped and keeps its previous value; on a fresh instance a NULL
			// Title stays "" and a NULL StartDate keeps the construction time.
			if(! _.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(! _.KeyName.IsDBNull(reader)){
				_KeyName = _.KeyName.GetString(reader);
			}
			if(! _.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(! _.ColumnID.IsDBNull(reader)){
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(! _.Photo.IsDBNull(reader)){
				_Photo = _.Photo.GetInt32(reader);
			}
			if(! _.PhotoName.IsDBNull(reader)){
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if(! _.PhotoPath.IsDBNull(reader)){
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if(! _.Width.IsDBNull(reader)){
				_Width = _.Width.GetInt32(reader);
			}
			if(! _.Height.IsDBNull(reader)){
				_Height = _.Height.GetInt32(reader);
			}
			if(! _.URL.IsDBNull(reader)){
				_URL = _.URL.GetString(reader);
			}
			if(! _.JS.IsDBNull(reader)){
				_JS = _.JS.GetString(reader);
			}
			if(! _.shortDesc.IsDBNull(reader)){
				_shortDesc = _.shortDesc.GetString(reader);
			}
			if(! _.Hits.IsDBNull(reader)){
				_Hits = _.Hits.GetInt32(reader);
			}
			if(! _.StartDate.IsDBNull(reader)){
				_StartDate = _.StartDate.GetDateTime(reader);
			}
			if(! _.EndDate.IsDBNull(reader)){
				_EndDate = _.EndDate.GetDateTime(reader);
			}
			if(! _.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(! _.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(! _.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		/// <summary>
		/// Uses the base hash; Equals never compares field values either.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null){
				return false;
			}
			// IsAssignableFrom accepts tbAd or any subclass and returns false for every other
			// type.
			if (! typeof(tbAd).IsAssignableFrom(obj.GetType()) ){
				return false;
			}
			// Past the null and type checks, only == on the two references decides the result, so
			// two objects holding identical values are unequal unless == holds.
			if (this == obj){
				return true;
			}
			return false;
		} 
	}
}
