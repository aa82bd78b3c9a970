/*
 * Maps one row of tbProjectViewedHistory onto a BlueCrystal Entity. The nested _ class supplies
 * the Field descriptors, property setters report changes through AddModified, and SetValues loads
 * a data reader row into the fields. The overrides appear in a different order from the other
 * entities, but GetFields and GetValues still list the same nine columns in the same sequence.
 */
using System;
using BlueCrystal;
using BlueCrystal.Data;

#pragma warning disable 1591

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbProjectViewedHistory { ProjectViewedHistory对象,projectviewedhistory记录项目,必须有列projectid } 
	/// </summary>
	[Serializable]
	public class tbProjectViewedHistory : Entity
	{
		/// <summary>
		/// Column descriptors shared by the setters, GetFields, the key methods and SetValues.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All", "tbProjectViewedHistory", "*");
			public static Field ID = new Field("ID","tbProjectViewedHistory","ID");
			public static Field ProjectID = new Field("ProjectID","tbProjectViewedHistory","ProjectID");
			public static Field UserID = new Field("UserID","tbProjectViewedHistory","UserID");
			public static Field Hits = new Field("Hits","tbProjectViewedHistory","Hits");
			public static Field LastIP = new Field("LastIP","tbProjectViewedHistory","LastIP");
			public static Field LastTime = new Field("LastTime","tbProjectViewedHistory","LastTime");
			public static Field Enable = new Field("Enable","tbProjectViewedHistory","Enable");
			public static Field OrderID = new Field("OrderID","tbProjectViewedHistory","OrderID");
			public static Field InputTime = new Field("InputTime","tbProjectViewedHistory","InputTime");
				
		}
		
		#region 属性
		
		/// <summary>
		/// Backing fields here are private, so subclasses can change them only through the
		/// properties, which always call AddModified.
		/// </summary>
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { AddModified(_.ID); _ID = value;}
		}
		
		private int _ProjectID;
		/// <summary>
		/// 记录项目
		/// </summary>
		public int ProjectID
		{
			get { return _ProjectID; }
			set { AddModified(_.ProjectID); _ProjectID = value;}
		}
		
		private string _UserID;
		public string UserID
		{
			get { return _UserID; }
			set { AddModified(_.UserID); _UserID = value;}
		}
		
		private int _Hits;
		public int Hits
		{
			get { return _Hits; }
			// Hits is stored as given; the setter neither increments nor checks the value, so a
			// caller counting views must read, add and assign it.
			set { AddModified(_.Hits); _Hits = value;}
		}
		
		private string _LastIP;
		/// <summary>
		/// 远程访问
		/// </summary>
		public string LastIP
		{
			get { return _LastIP; }
			set { AddModified(_.LastIP); _LastIP = value;}
		}
		
		private DateTime _LastTime;
		public DateTime LastTime
		{
			get { return _LastTime; }
			set { AddModified(_.LastTime); _LastTime = value;}
		}
		
		private bool _Enable;
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value;}
		}
		
		private int _OrderID;
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value;}
		}
		
		private DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value;}
		}
	
		#endregion
		
		/// <summary>
		/// Same rule as the other entities: null or an unrelated type gives false, and otherwise
		/// the result of == on the two references is returned directly.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (!typeof (tbProjectViewedHistory).IsAssignableFrom(obj.GetType())) return false;
			return this == (tbProjectViewedHistory)obj;
		}
		
		public override Field[] GetFields()
		{
			// The trailing comma after InputTime is legal C# and adds no element; the array holds
			// nine fields.
			return new Field[]{
				_.ID,
				_.ProjectID,
				_.UserID,
				_.Hits,
				_.LastIP,
				_.LastTime,
				_.Enable,
				_.OrderID,
				_.InputTime,
			};
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { _.ID };
		}
		
		/// <summary>
		/// The placeholders are left in the returned text for the caller to fill.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbProjectViewedHistory{1}";
		}
		
		public override object[] GetValues()
		{
			// Values follow the GetFields order; UserID and LastIP are null until assigned or
			// loaded.
			return new object[]{
				_ID,
				_ProjectID,
				_UserID,
				_Hits,
				_LastIP,
				_LastTime,
				_Enable,
				_OrderID,
				_InputTime,
			};
		}
		
		/// <summary>
		/// Any column that is NULL in the reader is skipped and keeps its current value, so
		/// LastTime stays DateTime.MinValue on a new instance when the row has no time.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.ProjectID.IsDBNull(reader)) _ProjectID = _.ProjectID.GetInt32(reader);
			if (!_.UserID.IsDBNull(reader)) _UserID = _.UserID.GetString(reader);
			if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
			if (!_.LastIP.IsDBNull(reader)) _LastIP = _.LastIP.GetString(reader);
			if (!_.LastTime.IsDBNull(reader)) _LastTime = _.LastTime.GetDateTime(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
		}
	}
}
