/*
 * Maps one row of the tbDownloadSpreadLog table onto an object for the BlueCrystal.Data Entity
 * layer. The nested @_ class holds one Field descriptor per column. Each property setter reports
 * its column through AddModified before storing the value, while SetValues fills the backing
 * fields from a data reader without reporting anything. GetFields and GetValues give the base
 * layer the columns and current values as two arrays in matching order, and ID is both the
 * identity and the only primary-key column.
 */
namespace IXTEZO.Entities {
	using System;
	using System.Data;
	using BlueCrystal.Data;
	
	[Serializable]
	public class tbDownloadSpreadLog : Entity {
		public class @_ {
			public @_() {}
			public static Field All = new Field("All", "tbDownloadSpreadLog", "*");
			public static Field ID = new Field("ID", "tbDownloadSpreadLog", "ID");
			public static Field Enable = new Field("Enable", "tbDownloadSpreadLog", "Enable");
			public static Field OrderID = new Field("OrderID", "tbDownloadSpreadLog", "OrderID");
			public static Field InputTime = new Field("InputTime", "tbDownloadSpreadLog", "InputTime");
			public static Field Username = new Field("Username", "tbDownloadSpreadLog", "Username");
			public static Field DownloadID = new Field("DownloadID", "tbDownloadSpreadLog", "DownloadID");
			public static Field UserEmail = new Field("UserEmail", "tbDownloadSpreadLog", "UserEmail");
			public static Field isActive = new Field("isActive", "tbDownloadSpreadLog", "isActive");
			public static Field ActiveTime = new Field("ActiveTime", "tbDownloadSpreadLog", "ActiveTime");
		}
		
		#region Variables
		/// <summary>
		/// Protected, so a derived class can write these fields directly and skip the AddModified
		/// tracking that the properties perform.
		/// </summary>
		protected int _ID;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected string _Username;
		protected int _DownloadID;
		protected string _UserEmail;
		protected bool _isActive;
		protected DateTime _ActiveTime;
		#endregion
		/// <summary>
		/// AddModified runs first on every set, even when the new value equals the old one, so
		/// assigning a property always marks its column as changed.
		/// </summary>
		public int ID{			get{return _ID;}
			set{AddModified(@_.ID);
				_ID=value;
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
		public DateTime InputTime{			get{return _InputTime;}
			set{AddModified(@_.InputTime);
				_InputTime=value;
			}
		}
		public string Username{			get{return _Username;}
			set{AddModified(@_.Username);
				_Username=value;
			}
		}
		public int DownloadID{			get{return _DownloadID;}
			set{AddModified(@_.DownloadID);
				_DownloadID=value;
			}
		}
		public string UserEmail{			get{return _UserEmail;}
			set{AddModified(@_.UserEmail);
				_UserEmail=value;
			}
		}
		public bool isActive{			get{return _isActive;}
			set{AddModified(@_.isActive);
				_isActive=value;
			}
		}
		public DateTime ActiveTime{			get{return _ActiveTime;}
			set{AddModified(@_.ActiveTime);
				_ActiveTime=value;
			}
		}
		public override string GetTableName () {
			// The {0} and {1} placeholders around the table name stay in the returned string for
			// the caller to fill.
			return "{0}tbDownloadSpreadLog{1}";
		}
		public override BlueCrystal.Data.Field GetIdentityField () {
			return @_.ID;
		}
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields () {
			return new BlueCrystal.Data.Field[] {@_.ID};
		}
		public override BlueCrystal.Data.Field[] GetFields () {
			return new BlueCrystal.Data.Field[] {@_.ID,@_.Enable,@_.OrderID,@_.InputTime,@_.Username,@_.DownloadID,@_.UserEmail,@_.isActive,@_.ActiveTime};
		}
		/// <summary>
		/// Must line up by index with GetFields: index 4 is Username in both and index 8 is
		/// ActiveTime, so a new column goes into both arrays at the same position.
		/// </summary>
		public override object[] GetValues () {
			return new object[] {_ID, _Enable, _OrderID, _InputTime, _Username, _DownloadID, _UserEmail, _isActive, _ActiveTime};
		}
		/// <summary>
		/// Only non-NULL columns are copied, and a NULL leaves the field as it was: on a fresh
		/// object, a NULL ActiveTime stays DateTime.MinValue and a NULL Username stays null. Values
		/// go straight into the backing fields, so loading a row adds nothing to the AddModified
		/// record.
		/// </summary>
		public override void SetValues (System.Data.IDataReader reader) {
			if (! @_.ID.IsDBNull(reader)) {
				_ID=@_.ID.GetInt32(reader);
			}
			if (! @_.Enable.IsDBNull(reader)) {
				_Enable=@_.Enable.GetBoolean(reader);
			}
			if (! @_.OrderID.IsDBNull(reader)) {
				_OrderID=@_.OrderID.GetInt32(reader);
			}
			if (! @_.InputTime.IsDBNull(reader)) {
				_InputTime=@_.InputTime.GetDateTime(reader);
			}
			if (! @_.Username.IsDBNull(reader)) {
				_Username=@_.Username.GetString(reader);
			}
			if (! @_.DownloadID.IsDBNull(reader)) {
				_DownloadID=@_.DownloadID.GetInt32(reader);
			}
			if (! @_.UserEmail.IsDBNull(reader)) {
				_UserEmail=@_.UserEmail.GetString(reader);
			}
			if (! @_.isActive.IsDBNull(reader)) {
				_isActive=@_.isActive.GetBoolean(reader);
			}
			if (! @_.ActiveTime.IsDBNull(reader)) {
				_ActiveTime=@_.ActiveTime.GetDateTime(reader);
			}
		}
		public override int GetHashCode () {
			return base.GetHashCode ();
		}
		public override bool Equals (Object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(tbDownloadSpreadLog).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			// obj is typed as Object here, so this is a reference comparison. Two instances loaded
			// from the same row with the same ID therefore compare unequal.
			if (this == obj) {
				return true;
			}
			return false;
		}
	}
}
