namespace IXTEZO.Entities
{
	/// <summary>
	/// List of video resource
	/// </summary>
	[System.SerializableAttribute()]
	public class VW_Video : BlueCrystal.Data.Entity
	{
		protected System.Int32 _ID;

		protected System.Int32 _ColumnID;

		protected System.String _KeyName;

		protected System.String _Title;

		protected System.Int32 _ShowMode;

		protected System.String _PhotoName;

		protected System.String _PhotoPath;

		protected System.Int32 _Width;

		protected System.Int32 _Height;

		protected System.String _VideoURL;

		protected System.String _VideoCode;

		protected System.String _ShortDesc;

		protected System.String _URL;

		protected System.Int32 _Hits;

		protected System.Int32 _OrderID;

		protected System.Boolean _Enable;

		protected System.DateTime _InputTime;

		protected System.String _ColumnName;

		protected System.Boolean _ColumnEnable;

		protected System.String _ReName;

		protected System.String _SID;

		/// <summary>
		/// Main key video id
		/// </summary>
		public System.Int32 ID {
			//Main key video id
			get { return this._ID; }
			//Main key video id
			set
			{
				this._ID = value;
			}
		}

		/// <summary>
		/// Column id
		/// </summary>
		public System.Int32 ColumnID {
			//Column id
			get { return this._ColumnID; }
			//Column id
			set
			{
				this._ColumnID = value;
			}
		}

		/// <summary>
		/// Only an english stirng
		/// </summary>
		public System.String KeyName {
			//Only an english stirng
			get { return this._KeyName; }
			//Only an english stirng
			set
			{
				this._KeyName = value;
			}
		}

		/// <summary>
		/// Video title
		/// </summary>
		public System.String Title {
			//Video title
			get { return this._Title; }
			//Video title
			set
			{
				this._Title = value;
			}
		}

		/// <summary>
		///  1 :Thumbnails +video; 2 : only picture ; 3:only video
		/// </summary>
		public System.Int32 ShowMode {
			//  1 :Thumbnails +video; 2 : only picture ; 3:only video
			get { return this._ShowMode; }
			//  1 :Thumbnails +video; 2 : only picture ; 3:only video
			set
			{
				// Only 1, 2 and 3 are described. Nothing here rejects any other value that the
				// view returns.
				this._ShowMode = value;
			}
		}

		/// <summary>
		/// The name of picture
		/// </summary>
		public System.String PhotoName {
			//The name of picture
			get { return this._PhotoName; }
			//The name of picture
			set
			{
				this._PhotoName = value;
			}
		}

		/// <summary>
		/// The real save path
		/// </summary>
		public System.String PhotoPath {
			//The real save path
			get { return this._PhotoPath; }
			//The real save path
			set
			{
				this._PhotoPath = value;
			}
		}

		/// <summary>
		/// Width
		/// </summary>
		public System.Int32 Width {
			//Width
			get { return this._Width; }
			//Width
			set
			{
				this._Width = value;
			}
		}

		/// <summary>
		/// Height
		/// </summary>
		public System.Int32 Height {
			//Height
			get { return this._Height; }
			//Height
			set
			{
				this._Height = value;
			}
		}

		/// <summary>
		/// The reference address
		/// </summary>
		public System.String VideoURL {
			//The reference address
			get { return this._VideoURL; }
			//The reference address
			set
			{
				this._VideoURL = value;
			}
		}

		/// <summary>
		/// The HTML code
		/// </summary>
		public System.String VideoCode {
			//The HTML code
			get { return this._VideoCode; }
			//The HTML code
			set
			{
				this._VideoCode = value;
			}
		}

		/// <summary>
		/// Description
		/// </summary>
		public System.String ShortDesc {
			//Description
			get { return this._ShortDesc; }
			//Description
			set
			{
				this._ShortDesc = value;
			}
		}

		/// <summary>
		/// The source of video
		/// </summary>
		public System.String URL {
			//The source of video
			get { return this._URL; }
			//The source of video
			set
			{
				this._URL = value;
			}
		}

		/// <summary>
		/// Times of play
		/// </summary>
		public System.Int32 Hits {
			//Times of play
			get { return this._Hits; }
			//Times of play
			set
			{
				this._Hits = value;
			}
		}

		/// <summary>
		/// Order -- Desc
		/// </summary>
		public System.Int32 OrderID {
			//Order -- Desc
			get { return this._OrderID; }
			//Order -- Desc
			set
			{
				// Per the note, listings sort this value in descending order, so larger numbers
				// come first.
				this._OrderID = value;
			}
		}

		/// <summary>
		/// Enable
		/// </summary>
		public System.Boolean Enable {
			//Enable
			get { return this._Enable; }
			//Enable
			set
			{
				this._Enable = value;
			}
		}

		/// <summary>
		/// Input time
		/// </summary>
		public System.DateTime InputTime {
			//Input time
			get { return this._InputTime; }
			//Input time
			set
			{
				this._InputTime = value;
			}
		}

		/// <summary>
		/// Parent Name
		/// </summary>
		public System.String ColumnName {
			//Parent Name
			get { return this._ColumnName; }
			//Parent Name
			set
			{
				this._ColumnName = value;
			}
		}

		/// <summary>
		/// Cteate category enable
		/// </summary>
		public System.Boolean ColumnEnable {
			//Cteate category enable
			get { return this._ColumnEnable; }
			//Cteate category enable
			set
			{
				// This comes from the category the video belongs to. A video can be enabled while
				// its category is disabled, so check both flags before showing it.
				this._ColumnEnable = value;
			}
		}

		/// <summary>
		/// English name
		/// </summary>
		public System.String ReName {
			//English name
			get { return this._ReName; }
			//English name
			set
			{
				this._ReName = value;
			}
		}

		/// <summary>
		/// Unique number
		/// </summary>
		public System.String SID {
			//Unique number
			get { return this._SID; }
			//Unique number
			set
			{
				this._SID = value;
			}
		}

		/// <summary>
		/// Get table or view name
		/// </summary>
		public override string GetTableName()
		{
			// The two placeholders are left to the data layer to fill in, for example with a
			// prefix or quoting around the view name. Removing them would change the name it
			// builds.
			return "{0}VW_Video{1}";
		}

		/// <summary>
		/// Get the entity is read only or not
		/// </summary>
		public override bool GetReadOnly()
		{
			// The entity maps a view, so the data layer is told not to write it back. Setting the
			// properties only changes the object in memory.
			return true;
		}

		/// <summary>
		/// Get fields of the entity
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			// This array must have the same length and order as the one built in GetValues. The
			// data layer pairs them by index, so adding a column means editing both at the same
			// position.
			BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[21];
			fields[0] =  VW_Video._.ID;
			fields[1] =  VW_Video._.ColumnID;
			fields[2] =  VW_Video._.KeyName;
			fields[3] =  VW_Video._.Title;
			fields[4] =  VW_Video._.ShowMode;
			fields[5] =  VW_Video._.PhotoName;
			fields[6] =  VW_Video._.PhotoPath;
			fields[7] =  VW_Video._.Width;
			fields[8] =  VW_Video._.Height;
			fields[9] =  VW_Video._.VideoURL;
			fields[10] =  VW_Video._.VideoCode;
			fields[11] =  VW_Video._.ShortDesc;
			fields[12] =  VW_Video._.URL;
			fields[13] =  VW_Video._.Hits;
			fields[14] =  VW_Video._.OrderID;
			fields[15] =  VW_Video._.Enable;
			fields[16] =  VW_Video._.InputTime;
			fields[17] =  VW_Video._.ColumnName;
			fields[18] =  VW_Video._.ColumnEnable;
			fields[19] =  VW_Video._.ReName;
			fields[20] =  VW_Video._.SID;
			return fields;
		}

		/// <summary>
		/// Get values of the entity
		/// </summary>
		public override object[] GetValues()
		{
			// The order here matches GetFields: index 0 is ID and index 20 is SID. Value types are
			// boxed as they stand, and strings may be null.
			object[] values = new object[21];
			values[0] = this._ID;
			values[1] = this._ColumnID;
			values[2] = this._KeyName;
			values[3] = this._Title;
			values[4] = this._ShowMode;
			values[5] = this._PhotoName;
			values[6] = this._PhotoPath;
			values[7] = this._Width;
			values[8] = this._Height;
			values[9] = this._VideoURL;
			values[10] = this._VideoCode;
			values[11] = this._ShortDesc;
			values[12] = this._URL;
			values[13] = this._Hits;
			values[14] = this._OrderID;
			values[15] = this._Enable;
			values[16] = this._InputTime;
			values[17] = this._ColumnName;
			values[18] = this._ColumnEnable;
			values[19] = this._ReName;
			values[20] = this._SID;
			return values;
		}

		/// <summary>
		/// Set the value of the entity
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			// A DB null leaves the field untouched, so it keeps whatever it held before: the type
			// default on a fresh object (0, false, null or DateTime.MinValue) or the value from an
			// earlier row when the same instance is reused. Callers cannot tell a null column from
			// a real zero, false or MinValue.
			if( ! VW_Video._.ID.IsDBNull(reader)) this._ID = VW_Video._.ID.GetInt32(reader);
			if( ! VW_Video._.ColumnID.IsDBNull(reader)) this._ColumnID = VW_Video._.ColumnID.GetInt32(reader);
			if( ! VW_Video._.KeyName.IsDBNull(reader)) this._KeyName = VW_Video._.KeyName.GetString(reader);
			if( ! VW_Video._.Title.IsDBNull(reader)) this._Title = VW_Video._.Title.GetString(reader);
			if( ! VW_Video._.ShowMode.IsDBNull(reader)) this._ShowMode = VW_Video._.ShowMode.GetInt32(reader);
			if( ! VW_Video._.PhotoName.IsDBNull(reader)) this._PhotoName = VW_Video._.PhotoName.GetString(reader);
			if( ! VW_Video._.PhotoPath.IsDBNull(reader)) this._PhotoPath = VW_Video._.PhotoPath.GetString(reader);
			if( ! VW_Video._.Width.IsDBNull(reader)) this._Width = VW_Video._.Width.GetInt32(reader);
			if( ! VW_Video._.Height.IsDBNull(reader)) this._Height = VW_Video._.Height.GetInt32(reader);
			if( ! VW_Video._.VideoURL.IsDBNull(reader)) this._VideoURL = VW_Video._.VideoURL.GetString(reader);
			if( ! VW_Video._.VideoCode.IsDBNull(reader)) this._VideoCode = VW_Video._.VideoCode.GetString(reader);
			if( ! VW_Video._.ShortDesc.IsDBNull(reader)) this._ShortDesc = VW_Video._.ShortDesc.GetString(reader);
			if( ! VW_Video._.URL.IsDBNull(reader)) this._URL = VW_Video._.URL.GetString(reader);
			if( ! VW_Video._.Hits.IsDBNull(reader)) this._Hits = VW_Video._.Hits.GetInt32(reader);
			if( ! VW_Video._.OrderID.IsDBNull(reader)) this._OrderID = VW_Video._.OrderID.GetInt32(reader);
			// GetBoolean is used here, so the view column has to come back as a boolean type the
			// reader can convert, not as a number or text.
			if( ! VW_Video._.Enable.IsDBNull(reader)) this._Enable = VW_Video._.Enable.GetBoolean(reader);
			// InputTime is a value type, so a null date reads as DateTime.MinValue rather than as
			// "no value".
			if( ! VW_Video._.InputTime.IsDBNull(reader)) this._InputTime = VW_Video._.InputTime.GetDateTime(reader);
			if( ! VW_Video._.ColumnName.IsDBNull(reader)) this._ColumnName = VW_Video._.ColumnName.GetString(reader);
			if( ! VW_Video._.ColumnEnable.IsDBNull(reader)) this._ColumnEnable = VW_Video._.ColumnEnable.GetBoolean(reader);
			if( ! VW_Video._.ReName.IsDBNull(reader)) this._ReName = VW_Video._.ReName.GetString(reader);
			if( ! VW_Video._.SID.IsDBNull(reader)) this._SID = VW_Video._.SID.GetString(reader);
		}


		/// <summary>
		/// Get hash code of the entity
		/// </summary>
		public override int GetHashCode()
		{
			// This stays on the base hash so that it matches the reference-only Equals below.
			// Hashing on ID here would break the rule that equal objects give equal hashes.
			return base.GetHashCode();
		}

		/// <summary>
		/// Equaled with another entity.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Two instances only count as equal when they are the same object. Two loads of the
			// same row with the same ID are not equal, so this type is no use as a lookup key by
			// content.
			if(obj == null) return false;
			// A derived instance gets through this check, but it can still only match by reference
			// on the next line.
			if(! typeof(VW_Video).IsAssignableFrom(obj.GetType())) return false;
			if((object)this == obj) return true;
			return false;
		}

		/// <summary>
		///  Field information in table
		/// </summary>
		public class _
		{

			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_Video", "ID");

			public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "VW_Video", "ColumnID");

			public static BlueCrystal.Data.Field KeyName = new BlueCrystal.Data.Field("KeyName", "VW_Video", "KeyName");

			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_Video", "Title");

			public static BlueCrystal.Data.Field ShowMode = new BlueCrystal.Data.Field("ShowMode", "VW_Video", "ShowMode");

			public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "VW_Video", "PhotoName");

			public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "VW_Video", "PhotoPath");

			public static BlueCrystal.Data.Field Width = new BlueCrystal.Data.Field("Width", "VW_Video", "Width");

			public static BlueCrystal.Data.Field Height = new BlueCrystal.Data.Field("Height", "VW_Video", "Height");

			public static BlueCrystal.Data.Field VideoURL = new BlueCrystal.Data.Field("VideoURL", "VW_Video", "VideoURL");

			public static BlueCrystal.Data.Field VideoCode = new BlueCrystal.Data.Field("VideoCode", "VW_Video", "VideoCode");

			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_Video", "ShortDesc");

			public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "VW_Video", "URL");

			public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "VW_Video", "Hits");

			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_Video", "OrderID");

			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_Video", "Enable");

			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_Video", "InputTime");

			public static BlueCrystal.Data.Field ColumnName = new BlueCrystal.Data.Field("ColumnName", "VW_Video", "ColumnName");

			public static BlueCrystal.Data.Field ColumnEnable = new BlueCrystal.Data.Field("ColumnEnable", "VW_Video", "ColumnEnable");

			public static BlueCrystal.Data.Field ReName = new BlueCrystal.Data.Field("ReName", "VW_Video", "ReName");

			public static BlueCrystal.Data.Field SID = new BlueCrystal.Data.Field("SID", "VW_Video", "SID");
		}
	}
}
