/*
 * Maps one row of tbDownloadDetailExtend onto a BlueCrystal Entity. The Field descriptors in _
 * feed both the change reports that the setters make through AddModified and the column list in
 * GetFields. GetValues returns the seven backing values in that same order. SetValues fills those
 * fields from a data reader and skips NULL columns.
 */
using System;
using BlueCrystal;
using BlueCrystal.Data;

#pragma warning disable 1591

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbDownloadDetailExtend { DownloadDetailExtend对象 } 
	/// </summary>
	[Serializable]
	public class tbDownloadDetailExtend : Entity
	{ 
		/// <summary>
		/// Static descriptors for the seven columns plus the "*" wildcard.
		/// </summary>
		public class _ 
		{ 
			public static Field All = new Field("All" ,"tbDownloadDetailExtend", "*");
			public static Field ID = new Field("ID","tbDownloadDetailExtend","ID");
			public static Field DownloadID = new Field("DownloadID","tbDownloadDetailExtend","DownloadID");
			public static Field Title = new Field("Title","tbDownloadDetailExtend","Title");
			public static Field Content = new Field("Content","tbDownloadDetailExtend","Content");
			public static Field OrderID = new Field("OrderID","tbDownloadDetailExtend","OrderID");
			public static Field Enable = new Field("Enable","tbDownloadDetailExtend","Enable");
			public static Field InputTime = new Field("InputTime","tbDownloadDetailExtend","InputTime");

		 } 

		#region 属性  
		protected int _ID;
		public int ID
		{
			get { return _ID; }
			set { AddModified(_.ID); _ID = value;}
		}

		protected int _DownloadID;
		public int DownloadID
		{
			get { return _DownloadID; }
			// DownloadID is a plain int with no check against any other table; any value,
			// including 0, is stored and reported to AddModified.
			set { AddModified(_.DownloadID); _DownloadID = value;}
		}

		protected string _Title;
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value;}
		}

		protected string _Content;
		public string Content
		{
			get { return _Content; }
			set { AddModified(_.Content); _Content = value;}
		}

		protected int _OrderID;
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value;}
		}

		protected bool _Enable;
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value;}
		}

		protected DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value;}
		}


		#endregion 

		public override string GetTableName()
		{
			// Both placeholders are left for the caller to format around the table name.
			return "{0}tbDownloadDetailExtend{1}";
		}

		public override Field GetIdentityField()
		{ 
			return _.ID;
		} 

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { _.ID };
		}

		public override Field[] GetFields()
		{
			// Order here must match GetValues: ID, DownloadID, Title, Content, OrderID, Enable,
			// InputTime.
			return new Field[]{
			 _.ID
			 ,_.DownloadID
			 ,_.Title
			 ,_.Content
			 ,_.OrderID
			 ,_.Enable
			 ,_.InputTime
			};
		}

		public override object[] GetValues()
		{
			return new object[]{
			 _ID
			 ,_DownloadID
			 ,_Title
			 ,_Content
			 ,_OrderID
			 ,_Enable
			 ,_InputTime
			};
		}

		/// <summary>
		/// Each non-null column overwrites its field; a NULL Content leaves _Content unchanged,
		/// which is null on a new instance.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{ 
			if (!_.ID.IsDBNull(reader)){_ID = _.ID.GetInt32(reader); }
			if (!_.DownloadID.IsDBNull(reader)){_DownloadID = _.DownloadID.GetInt32(reader); }
			if (!_.Title.IsDBNull(reader)){_Title = _.Title.GetString(reader); }
			if (!_.Content.IsDBNull(reader)){_Content = _.Content.GetString(reader); }
			if (!_.OrderID.IsDBNull(reader)){_OrderID = _.OrderID.GetInt32(reader); }
			if (!_.Enable.IsDBNull(reader)){_Enable = _.Enable.GetBoolean(reader); }
			if (!_.InputTime.IsDBNull(reader)){_InputTime = _.InputTime.GetDateTime(reader); }
		}

		public override int GetHashCode()
		{ 
			return base.GetHashCode (); 
		}
		
		/// <summary>
		/// False for null or for an unrelated type; otherwise the == result on the cast reference
		/// decides, with no column values compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false; 
			if (!typeof(tbDownloadDetailExtend).IsAssignableFrom(obj.GetType())) return false;
			if (this == (tbDownloadDetailExtend)obj) return true; 
			return false;
		}
		  
	}
}
