/*
 * Maps a tbFilesColumn row onto an entity object. The nested @_ class names each column, the
 * properties record their column through AddModified when set, and SetValues loads a reader row
 * straight into the private fields. GetFields and GetValues give the base Entity layer the columns
 * and current values in the same order, with ID as both identity and primary key.
 */
namespace IXTEZO.Entities {
	using System;
	using System.Data;
	using BlueCrystal.Data;
	
	[Serializable]
	public class tbFilesColumn : Entity {
		public class @_ {
			public @_() {}
			public static Field All = new Field("All", "tbFilesColumn", "*");
			public static Field ID = new Field("ID", "tbFilesColumn", "ID");
			public static Field Title = new Field("Title", "tbFilesColumn", "Title");
			public static Field ParentID = new Field("ParentID", "tbFilesColumn", "ParentID");
			public static Field Path = new Field("Path", "tbFilesColumn", "Path");
			public static Field InputTime = new Field("InputTime", "tbFilesColumn", "InputTime");
			public static Field Enable = new Field("Enable", "tbFilesColumn", "Enable");
			public static Field OrderID = new Field("OrderID", "tbFilesColumn", "OrderID");
		}
		
		#region Variables
		/// <summary>
		/// Private, unlike the protected fields of some sibling entities, so every write from
		/// outside this class passes through a setter and is tracked.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ParentID;
		private string _Path;
		private DateTime _InputTime;
		private bool _Enable;
		private int _OrderID;
		#endregion
		public int ID{			get{return _ID;}
			set{AddModified(@_.ID);
				_ID=value;
			}
		}
		public string Title{			get{return _Title;}
			set{AddModified(@_.Title);
				_Title=value;
			}
		}
		public int ParentID{			get{return _ParentID;}
			set{AddModified(@_.ParentID);
				_ParentID=value;
			}
		}
		public string Path{			get{return _Path;}
			set{AddModified(@_.Path);
				_Path=value;
			}
		}
		public DateTime InputTime{			get{return _InputTime;}
			set{AddModified(@_.InputTime);
				_InputTime=value;
			}
		}
		public bool Enable{			get{return _Enable;}
			set{AddModified(@_.Enable);
				_Enable=value;
			}
		}
		public int OrderID{			get{return _OrderID;}
			set{AddModified(@_.OrderID);
				_OrderID=value;
			}
		}
		/// <summary>
		/// Returns false for null or for any object not assignable to tbFilesColumn. It returns
		/// true only when obj is this very instance, and no field values are ever compared.
		/// </summary>
		public override bool Equals (Object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(tbFilesColumn).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			if (this == obj) {
				return true;
			}
			return false;
		}
		public override BlueCrystal.Data.Field[] GetFields () {
			return new BlueCrystal.Data.Field[] {@_.ID,@_.Title,@_.ParentID,@_.Path,@_.InputTime,@_.Enable,@_.OrderID};
		}
		public override int GetHashCode () {
			return base.GetHashCode ();
		}
		public override BlueCrystal.Data.Field GetIdentityField () {
			return @_.ID;
		}
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields () {
			return new BlueCrystal.Data.Field[] {@_.ID};
		}
		public override string GetTableName () {
			return "{0}tbFilesColumn{1}";
		}
		/// <summary>
		/// Uses the same seven-column order as GetFields, with index 3 as Path in both. Reordering
		/// one array without the other would pair values with the wrong columns.
		/// </summary>
		public override object[] GetValues () {
			return new object[] {_ID, _Title, _ParentID, _Path, _InputTime, _Enable, _OrderID};
		}
		/// <summary>
		/// A NULL column is skipped rather than reset, so reusing one instance for several rows can
		/// carry a value over. If the first row has Path "a" and the second has Path NULL, Path
		/// still reads "a".
		/// </summary>
		public override void SetValues (System.Data.IDataReader reader) {
			if (! @_.ID.IsDBNull(reader)) {
				_ID=@_.ID.GetInt32(reader);
			}
			if (! @_.Title.IsDBNull(reader)) {
				_Title=@_.Title.GetString(reader);
			}
			if (! @_.ParentID.IsDBNull(reader)) {
				_ParentID=@_.ParentID.GetInt32(reader);
			}
			if (! @_.Path.IsDBNull(reader)) {
				_Path=@_.Path.GetString(reader);
			}
			if (! @_.InputTime.IsDBNull(reader)) {
				_InputTime=@_.InputTime.GetDateTime(reader);
			}
			if (! @_.Enable.IsDBNull(reader)) {
				_Enable=@_.Enable.GetBoolean(reader);
			}
			if (! @_.OrderID.IsDBNull(reader)) {
				_OrderID=@_.OrderID.GetInt32(reader);
			}
		}
	}
}
