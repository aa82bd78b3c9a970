/*
 * Maps a tbProjectAttribute row onto an entity object for the BlueCrystal.Data layer; the row
 * pairs integer ProductID and KeyNameID values with a string KeyValue. Setters mark their column
 * through AddModified, and SetValues fills the fields from a reader without marking them.
 * GetFields and GetValues expose the five columns and their values in matching order.
 */
namespace IXTEZO.Entities {
	using System;
	using System.Data;
	using BlueCrystal.Data;
	
	[Serializable]
	public class tbProjectAttribute : Entity {
		public class @_ {
			public @_() {}
			public static Field All = new Field("All", "tbProjectAttribute", "*");
			public static Field ID = new Field("ID", "tbProjectAttribute", "ID");
			public static Field ProductID = new Field("ProductID", "tbProjectAttribute", "ProductID");
			public static Field KeyNameID = new Field("KeyNameID", "tbProjectAttribute", "KeyNameID");
			public static Field KeyValue = new Field("KeyValue", "tbProjectAttribute", "KeyValue");
			public static Field InputTime = new Field("InputTime", "tbProjectAttribute", "InputTime");
		}
		
		#region Variables
		private int _ID;
		private int _ProductID;
		private int _KeyNameID;
		private string _KeyValue;
		private DateTime _InputTime;
		#endregion
		public int ID{			get{return _ID;}
			set{AddModified(@_.ID);
				_ID=value;
			}
		}
		public int ProductID{			get{return _ProductID;}
			set{AddModified(@_.ProductID);
				_ProductID=value;
			}
		}
		public int KeyNameID{			get{return _KeyNameID;}
			set{AddModified(@_.KeyNameID);
				_KeyNameID=value;
			}
		}
		public string KeyValue{			get{return _KeyValue;}
			set{AddModified(@_.KeyValue);
				_KeyValue=value;
			}
		}
		public DateTime InputTime{			get{return _InputTime;}
			set{AddModified(@_.InputTime);
				_InputTime=value;
			}
		}
		/// <summary>
		/// Equality is by identity only: a second object holding the same five values still
		/// compares unequal, because only the same instance passes.
		/// </summary>
		public override bool Equals (Object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(tbProjectAttribute).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			if (this == obj) {
				return true;
			}
			return false;
		}
		public override BlueCrystal.Data.Field[] GetFields () {
			return new BlueCrystal.Data.Field[] {@_.ID,@_.ProductID,@_.KeyNameID,@_.KeyValue,@_.InputTime};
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
			return "{0}tbProjectAttribute{1}";
		}
		/// <summary>
		/// Paired by index with GetFields, from ID at 0 through InputTime at 4.
		/// </summary>
		public override object[] GetValues () {
			return new object[] {_ID, _ProductID, _KeyNameID, _KeyValue, _InputTime};
		}
		/// <summary>
		/// Each column is read only when it is not NULL. On a new object, a NULL KeyValue leaves
		/// _KeyValue null and a NULL ProductID leaves 0, which afterwards cannot be told apart from
		/// a stored 0.
		/// </summary>
		public override void SetValues (System.Data.IDataReader reader) {
			if (! @_.ID.IsDBNull(reader)) {
				_ID=@_.ID.GetInt32(reader);
			}
			if (! @_.ProductID.IsDBNull(reader)) {
				_ProductID=@_.ProductID.GetInt32(reader);
			}
			if (! @_.KeyNameID.IsDBNull(reader)) {
				_KeyNameID=@_.KeyNameID.GetInt32(reader);
			}
			if (! @_.KeyValue.IsDBNull(reader)) {
				_KeyValue=@_.KeyValue.GetString(reader);
			}
			if (! @_.InputTime.IsDBNull(reader)) {
				_InputTime=@_.InputTime.GetDateTime(reader);
			}
		}
	}
}
