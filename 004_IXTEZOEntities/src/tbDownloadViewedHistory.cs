/*
 * Maps a row of the tbDownloadViewedHistory table to an object and back through the Entity base
 * class. The Field objects in _ describe the columns. The setters report changes through
 * AddModified. GetFields and GetValues return index-aligned column and value arrays, and SetValues
 * reads a row from a data reader. ID is the identity column and the only primary key column.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbDownloadViewedHistory:
	/// </summary>
	[Serializable]
	public class tbDownloadViewedHistory :Entity
	{
		/// <summary>
		/// These are static column descriptors shared by every instance, with All standing for "*".
		/// </summary>
		public class _{
			public static Field All = new Field("All","tbDownloadViewedHistory","*");
			public static Field ID = new Field("ID","tbDownloadViewedHistory","ID");
			public static Field DownloadID = new Field("DownloadID", "tbDownloadViewedHistory", "DownloadID");
			public static Field UserID = new Field("UserID", "tbDownloadViewedHistory", "UserID");
			public static Field Hits = new Field("Hits", "tbDownloadViewedHistory", "Hits");
			public static Field LastIP = new Field("LastIP", "tbDownloadViewedHistory", "LastIP");
			public static Field LastTime = new Field("LastTime", "tbDownloadViewedHistory", "LastTime");
			public static Field Enable = new Field("Enable", "tbDownloadViewedHistory", "Enable");
			public static Field OrderID = new Field("OrderID", "tbDownloadViewedHistory", "OrderID");
			public static Field InputTime = new Field("InputTime", "tbDownloadViewedHistory", "InputTime");
		}
		#region Model
		protected int _ID;
		protected int _DownloadID;
		/// <summary>
		/// UserID is held as a string here, while DownloadID and OrderID are ints.
		/// </summary>
		protected string _UserID;
		protected int _Hits;
		protected string _LastIP;
		protected DateTime _LastTime;
		/// <summary>
		/// Enable defaults to false, and it stays false when the column comes back as DB null.
		/// </summary>
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		public int ID
		{
			// Each setter records its Field with AddModified first and only then stores the value.
			set{ AddModified(_.ID); _ID = value;}
			get{return _ID;}
		}
		public int DownloadID
		{
			set{AddModified(_.DownloadID); _DownloadID = value;}
			get{return _DownloadID;}
		}
		public string UserID
		{
			set{AddModified(_.UserID); _UserID = value;}
			get{return _UserID;}
		}
		public int Hits
		{
			set{AddModified(_.Hits); _Hits = value;}
			get{return _Hits;}
		}
		public string LastIP
		{
			set{AddModified(_.LastIP); _LastIP = value;}
			get{return _LastIP;}
		}
		public DateTime LastTime
		{
			set{AddModified(_.LastTime); _LastTime = value;}
			get{return _LastTime;}
		}
		public bool Enable
		{
			set{AddModified(_.Enable); _Enable = value;}
			get{return _Enable;}
		}
		public int OrderID
		{
			set{AddModified(_.OrderID); _OrderID = value;}
			get{return _OrderID;}
		}
		public DateTime InputTime
		{
			set{AddModified(_.InputTime); _InputTime = value;}
			get{return _InputTime;}
		}
		#endregion Model

		#region Method
		/// <summary>
		/// The name is placed between the {0} and {1} format placeholders.
		/// </summary>
		public override string GetTableName() {return "{0}tbDownloadViewedHistory{1}";}
		public override Field GetIdentityField() {return _.ID;}
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// There are nine columns, in the same order as the nine values in GetValues. The two
		/// arrays must stay aligned index by index.
		/// </summary>
		public override Field[] GetFields(){
			return new Field[]{
			_.ID,
				_.DownloadID,
				_.UserID,
				_.Hits,
				_.LastIP,
				_.LastTime,
				_.Enable,
				_.OrderID,
				_.InputTime};
		}

		/// <summary>
		/// Hits, OrderID and the other ints box to 0 when never set. The two dates box to
		/// DateTime.MinValue, and strings to null.
		/// </summary>
		public override object[] GetValues(){
			return new object[]{
				_ID,
				_DownloadID,
				_UserID,
				_Hits,
				_LastIP,
				_LastTime,
				_Enable,
				_OrderID,
				_InputTime};
		}

		/// <summary>
		/// Reads each column by its Field with a getter matched to its type: GetString for UserID,
		/// GetBoolean for Enable. A DB null skips the assignment and leaves the previous value. The
		/// setters are bypassed, so nothing loaded here is passed to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.DownloadID.IsDBNull(reader)){
				_DownloadID = _.DownloadID.GetInt32(reader);
			}
			if(!_.UserID.IsDBNull(reader)){
				_UserID = _.UserID.GetString(reader);
			}
			if(!_.Hits.IsDBNull(reader)){
				_Hits = _.Hits.GetInt32(reader);
			}
			if(!_.LastIP.IsDBNull(reader)){
				_LastIP = _.LastIP.GetString(reader);
			}
			if(!_.LastTime.IsDBNull(reader)){
				_LastTime = _.LastTime.GetDateTime(reader);
			}
			if(!_.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}
		#endregion Method
        /// <summary>
        /// The hash code is left to the base class.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// This returns true only when obj is the same object. Two history rows with equal fields
        /// are not equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!typeof(tbDownloadViewedHistory).IsAssignableFrom(obj.GetType())) return false;
            if ((object)this == obj) return true;
            return false;
        }
    }
}
