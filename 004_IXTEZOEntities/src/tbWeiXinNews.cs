/*
 * Maps a twelve-column tbWeiXinNews row, mostly text such as Title, Author, PhotoPath, ShortDesc,
 * Content and BaseURL, onto an entity object. Setters record changed columns through AddModified,
 * while SetValues copies a reader row into the protected fields without recording anything.
 * GetFields and GetValues give the base layer matching column and value arrays. ID is both the
 * identity and the only primary-key column, and equality is by instance.
 */
namespace IXTEZO.Entities {
	using System;
	using System.Data;
	using BlueCrystal.Data;
	
	[Serializable]
	public class tbWeiXinNews : Entity {
		/// <summary>
		/// GetFields and SetValues both use these shared static instances, so each column's
		/// descriptor is defined once here; All maps to "*" and is left out of GetFields.
		/// </summary>
		public class @_ {
			public @_() {}
			public static Field All = new Field("All", "tbWeiXinNews", "*");
			public static Field ID = new Field("ID", "tbWeiXinNews", "ID");
			public static Field PID = new Field("PID", "tbWeiXinNews", "PID");
			public static Field Title = new Field("Title", "tbWeiXinNews", "Title");
			public static Field Author = new Field("Author", "tbWeiXinNews", "Author");
			public static Field PhotoPath = new Field("PhotoPath", "tbWeiXinNews", "PhotoPath");
			public static Field PhotoMediaID = new Field("PhotoMediaID", "tbWeiXinNews", "PhotoMediaID");
			public static Field ShortDesc = new Field("ShortDesc", "tbWeiXinNews", "ShortDesc");
			public static Field Content = new Field("Content", "tbWeiXinNews", "Content");
			public static Field IsCoverPic = new Field("IsCoverPic", "tbWeiXinNews", "IsCoverPic");
			public static Field BaseURL = new Field("BaseURL", "tbWeiXinNews", "BaseURL");
			public static Field UID = new Field("UID", "tbWeiXinNews", "UID");
			public static Field InputTime = new Field("InputTime", "tbWeiXinNews", "InputTime");
		}
		
		#region Variables
		/// <summary>
		/// Protected, so derived types can assign these fields directly and bypass the AddModified
		/// tracking done by the setters.
		/// </summary>
		protected int _ID;
		protected string _PID;
		protected string _Title;
		protected string _Author;
		protected string _PhotoPath;
		protected string _PhotoMediaID;
		protected string _ShortDesc;
		protected string _Content;
		protected bool _IsCoverPic;
		protected string _BaseURL;
		protected int _UID;
		protected DateTime _InputTime;
		#endregion
		public int ID{			get{return _ID;}
			set{AddModified(@_.ID);
				_ID=value;
			}
		}
		/// <summary>
		/// PID is held as a string while ID and UID are ints, and SetValues reads it with GetString
		/// to match.
		/// </summary>
		public string PID{			get{return _PID;}
			set{AddModified(@_.PID);
				_PID=value;
			}
		}
		public string Title{			get{return _Title;}
			set{AddModified(@_.Title);
				_Title=value;
			}
		}
		public string Author{			get{return _Author;}
			set{AddModified(@_.Author);
				_Author=value;
			}
		}
		public string PhotoPath{			get{return _PhotoPath;}
			set{AddModified(@_.PhotoPath);
				_PhotoPath=value;
			}
		}
		public string PhotoMediaID{			get{return _PhotoMediaID;}
			set{AddModified(@_.PhotoMediaID);
				_PhotoMediaID=value;
			}
		}
		public string ShortDesc{			get{return _ShortDesc;}
			set{AddModified(@_.ShortDesc);
				_ShortDesc=value;
			}
		}
		public string Content{			get{return _Content;}
			set{AddModified(@_.Content);
				_Content=value;
			}
		}
		public bool IsCoverPic{			get{return _IsCoverPic;}
			set{AddModified(@_.IsCoverPic);
				_IsCoverPic=value;
			}
		}
		public string BaseURL{			get{return _BaseURL;}
			set{AddModified(@_.BaseURL);
				_BaseURL=value;
			}
		}
		public int UID{			get{return _UID;}
			set{AddModified(@_.UID);
				_UID=value;
			}
		}
		public DateTime InputTime{			get{return _InputTime;}
			set{AddModified(@_.InputTime);
				_InputTime=value;
			}
		}
		/// <summary>
		/// The {0} and {1} around the table name stay in the returned string for the caller to
		/// substitute.
		/// </summary>
		public override string GetTableName () {
			return "{0}tbWeiXinNews{1}";
		}
		public override BlueCrystal.Data.Field GetIdentityField () {
			return @_.ID;
		}
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields () {
			return new BlueCrystal.Data.Field[] {@_.ID};
		}
		public override BlueCrystal.Data.Field[] GetFields () {
			return new BlueCrystal.Data.Field[] {@_.ID,@_.PID,@_.Title,@_.Author,@_.PhotoPath,@_.PhotoMediaID,@_.ShortDesc,@_.Content,@_.IsCoverPic,@_.BaseURL,@_.UID,@_.InputTime};
		}
		/// <summary>
		/// Holds twelve values in the same order as GetFields: index 7 is Content and index 8 is
		/// IsCoverPic in both, so any new column must be added at the same index in each array.
		/// </summary>
		public override object[] GetValues () {
			return new object[] {_ID, _PID, _Title, _Author, _PhotoPath, _PhotoMediaID, _ShortDesc, _Content, _IsCoverPic, _BaseURL, _UID, _InputTime};
		}
		/// <summary>
		/// Every column is guarded by a NULL check, so NULLs leave fields at their current values.
		/// On a new object, a NULL IsCoverPic keeps false, a NULL UID keeps 0 and a NULL Content
		/// keeps null. These assignments bypass the setters, so loading adds nothing to the
		/// AddModified record.
		/// </summary>
		public override void SetValues (System.Data.IDataReader reader) {
			if (! @_.ID.IsDBNull(reader)) {
				_ID=@_.ID.GetInt32(reader);
			}
			if (! @_.PID.IsDBNull(reader)) {
				_PID=@_.PID.GetString(reader);
			}
			if (! @_.Title.IsDBNull(reader)) {
				_Title=@_.Title.GetString(reader);
			}
			if (! @_.Author.IsDBNull(reader)) {
				_Author=@_.Author.GetString(reader);
			}
			if (! @_.PhotoPath.IsDBNull(reader)) {
				_PhotoPath=@_.PhotoPath.GetString(reader);
			}
			if (! @_.PhotoMediaID.IsDBNull(reader)) {
				_PhotoMediaID=@_.PhotoMediaID.GetString(reader);
			}
			if (! @_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc=@_.ShortDesc.GetString(reader);
			}
			if (! @_.Content.IsDBNull(reader)) {
				_Content=@_.Content.GetString(reader);
			}
			if (! @_.IsCoverPic.IsDBNull(reader)) {
				_IsCoverPic=@_.IsCoverPic.GetBoolean(reader);
			}
			if (! @_.BaseURL.IsDBNull(reader)) {
				_BaseURL=@_.BaseURL.GetString(reader);
			}
			if (! @_.UID.IsDBNull(reader)) {
				_UID=@_.UID.GetInt32(reader);
			}
			if (! @_.InputTime.IsDBNull(reader)) {
				_InputTime=@_.InputTime.GetDateTime(reader);
			}
		}
		public override int GetHashCode () {
			return base.GetHashCode ();
		}
		/// <summary>
		/// The type check only rejects other types early. The result is true solely for the same
		/// reference, so two objects read from one row are unequal.
		/// </summary>
		public override bool Equals (Object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(tbWeiXinNews).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			if (this == obj) {
				return true;
			}
			return false;
		}
	}
}
