/*
 * Maps a tbDownloadAttribute row to an entity built on BlueCrystal.Data.Entity. Each property
 * setter calls AddModified with its column descriptor before storing the value. GetFields and
 * GetValues list the same five columns and values in the same order. SetValues fills the fields
 * from a data reader and skips database nulls.
 */
using System;
using System.Data;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbDownloadAttribute : BlueCrystal.Data.Entity
	{
		#region Fields
		protected int _ID;
		protected int _DownloadID;
		protected int _KeyNameID;
		protected string _KeyValue;
		protected System.DateTime _InputTime;

		#endregion
		#region Properties

		public int ID
		{
			get { return _ID; }
			set { AddModified(_.ID); _ID = value; }
		}

		public int DownloadID
		{
			get { return _DownloadID; }
			set { AddModified(_.DownloadID); _DownloadID = value; }
		}

		public int KeyNameID
		{
			get { return _KeyNameID; }
			set { AddModified(_.KeyNameID); _KeyNameID = value; }
		}

		public string KeyValue
		{
			get { return _KeyValue; }
			set { AddModified(_.KeyValue); _KeyValue = value; }
		}

		public System.DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		 }
		#endregion
		#region Methods
		public override string GetTableName()
		{
			// The name is returned with its {0} and {1} placeholders left unformatted.
			return "{0}tbDownloadAttribute{1}";
		}

		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {_.ID};
		}

		public override Field[] GetFields()
		{
			return new Field[] 
			{
				_.ID, 
				_.DownloadID, 
				_.KeyNameID, 
				_.KeyValue, 
				_.InputTime
			};
		}

		public override object[] GetValues()
		{
			// The order must match GetFields position by position, so a new column has to go at
			// the same index in both arrays.
			return new object[]
			{
				_ID, 
				_DownloadID, 
				_KeyNameID, 
				_KeyValue, 
				_InputTime
			};
		}

		public override void SetValues(System.Data.IDataReader reader)
		{
			// A NULL column leaves its field as it was; for example, a NULL KeyValue on a new
			// instance keeps _KeyValue at null.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.DownloadID.IsDBNull(reader)) _DownloadID = _.DownloadID.GetInt32(reader);
			if (!_.KeyNameID.IsDBNull(reader)) _KeyNameID = _.KeyNameID.GetInt32(reader);
			if (!_.KeyValue.IsDBNull(reader)) _KeyValue = _.KeyValue.GetString(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			// Only the same reference compares equal, so two instances with the same ID are
			// unequal, which matches the reference-based base GetHashCode.
			if (obj == null) return false;
			if (!typeof(tbDownloadAttribute).IsAssignableFrom(obj.GetType())) return false;
			if (ReferenceEquals(this, obj)) return true;
			return false;
		}
		#endregion
		#region Helper classes
		/// <summary>
		/// These static descriptors are shared by every instance and used by the setters and
		/// SetValues; All is the "*" column and is not listed in GetFields.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbDownloadAttribute", "*");
			public static Field ID = new Field("ID", "tbDownloadAttribute", "ID");
			public static Field DownloadID = new Field("DownloadID", "tbDownloadAttribute", "DownloadID");
			public static Field KeyNameID = new Field("KeyNameID", "tbDownloadAttribute", "KeyNameID");
			public static Field KeyValue = new Field("KeyValue", "tbDownloadAttribute", "KeyValue");
			public static Field InputTime = new Field("InputTime", "tbDownloadAttribute", "InputTime");
		}

		#endregion
	}
}
