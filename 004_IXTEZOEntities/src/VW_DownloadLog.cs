/*
 * Represents one row of the VW_DownloadLog source as a read-only Entity with twelve columns. The
 * columns include user and download ids, URLs, and the Point and ReturnPoint integers. GetFields
 * and GetValues expose the columns and their current values in one shared order. SetValues fills
 * the fields from a data reader through the static descriptors in the nested _ class. A DBNull
 * column is skipped, so its field keeps its previous or default value.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Serializable, so each protected field below goes into a serialized copy.
	/// </summary>
	[Serializable]
	public class VW_DownloadLog:Entity
	{
		
		
		protected int _ID;
		protected int _UserID;
		protected int _DownloadID;
		protected string _DownloadURL;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected string _ColumnName;
		protected string _PageURL;
		/// <summary>
		/// Point and ReturnPoint are plain ints. A null in either column reads back as 0 on a new
		/// object and cannot be told apart from a stored 0.
		/// </summary>
		protected int _Point;
		protected int _ReturnPoint;
		protected string _Title;
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				this._UserID = value;
			}
		}
		public int DownloadID
		{
			get
			{
				return this._DownloadID;
			}
			set
			{
				this._DownloadID = value;
			}
		}
		public string DownloadURL
		{
			get
			{
				return this._DownloadURL;
			}
			set
			{
				this._DownloadURL = value;
			}
		}
		public bool Enable
		{
			get
			{
				return this._Enable;
			}
			set
			{
				this._Enable = value;
			}
		}
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				this._OrderID = value;
			}
		}
		public DateTime InputTime
		{
			get
			{
				return this._InputTime;
			}
			set
			{
				this._InputTime = value;
			}
		}
		public string ColumnName
		{
			get
			{
				return this._ColumnName;
			}
			set
			{
				this._ColumnName = value;
			}
		}
		public string PageURL
		{
			get
			{
				return this._PageURL;
			}
			set
			{
				this._PageURL = value;
			}
		}
		public int Point
		{
			get
			{
				return this._Point;
			}
			set
			{
				this._Point = value;
			}
		}
		public int ReturnPoint
		{
			get
			{
				return this._ReturnPoint;
			}
			set
			{
				this._ReturnPoint = value;
			}
		}
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this._Title = value;
			}
		}
		/// <summary>
		/// The name is wrapped in {0} and {1} placeholders, so the result is a two-slot pattern
		/// rather than a usable identifier.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_DownloadLog{1}";
		}
		public override bool GetReadOnly()
		{
			return true;
		}
		/// <summary>
		/// Twelve descriptors. GetValues returns values at the matching positions; for example,
		/// index 9 is Point in both. New columns go in at the same index in each array.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
			VW_DownloadLog._.ID, 
			VW_DownloadLog._.UserID, 
			VW_DownloadLog._.DownloadID, 
			VW_DownloadLog._.DownloadURL, 
			VW_DownloadLog._.Enable, 
			VW_DownloadLog._.OrderID, 
			VW_DownloadLog._.InputTime, 
			VW_DownloadLog._.ColumnName, 
			VW_DownloadLog._.PageURL, 
			VW_DownloadLog._.Point, 
			VW_DownloadLog._.ReturnPoint, 
			VW_DownloadLog._.Title
			};
		}
		/// <summary>
		/// A new array on each call. Boxing copies the value-type fields, so the array does not
		/// follow later changes to UserID, Point and the rest.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
			this._ID, 
			this._UserID, 
			this._DownloadID, 
			this._DownloadURL, 
			this._Enable, 
			this._OrderID, 
			this._InputTime, 
			this._ColumnName, 
			this._PageURL, 
			this._Point, 
			this._ReturnPoint, 
			this._Title
			};
		}
		/// <summary>
		/// Assigns a field only when its column in the reader's current row is not DBNull, in
		/// GetFields order. For example, a null DownloadURL leaves _DownloadURL unchanged, which is
		/// null on a fresh object.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!VW_DownloadLog._.ID.IsDBNull(reader))
			{
				this._ID = VW_DownloadLog._.ID.GetInt32(reader);
			}
			if (!VW_DownloadLog._.UserID.IsDBNull(reader))
			{
				this._UserID = VW_DownloadLog._.UserID.GetInt32(reader);
			}
			if (!VW_DownloadLog._.DownloadID.IsDBNull(reader))
			{
				this._DownloadID = VW_DownloadLog._.DownloadID.GetInt32(reader);
			}
			if (!VW_DownloadLog._.DownloadURL.IsDBNull(reader))
			{
				this._DownloadURL = VW_DownloadLog._.DownloadURL.GetString(reader);
			}
			if (!VW_DownloadLog._.Enable.IsDBNull(reader))
			{
				this._Enable = VW_DownloadLog._.Enable.GetBoolean(reader);
			}
			if (!VW_DownloadLog._.OrderID.IsDBNull(reader))
			{
				this._OrderID = VW_DownloadLog._.OrderID.GetInt32(reader);
			}
			if (!VW_DownloadLog._.InputTime.IsDBNull(reader))
			{
				this._InputTime = VW_DownloadLog._.InputTime.GetDateTime(reader);
			}
			if (!VW_DownloadLog._.ColumnName.IsDBNull(reader))
			{
				this._ColumnName = VW_DownloadLog._.ColumnName.GetString(reader);
			}
			if (!VW_DownloadLog._.PageURL.IsDBNull(reader))
			{
				this._PageURL = VW_DownloadLog._.PageURL.GetString(reader);
			}
			if (!VW_DownloadLog._.Point.IsDBNull(reader))
			{
				this._Point = VW_DownloadLog._.Point.GetInt32(reader);
			}
			if (!VW_DownloadLog._.ReturnPoint.IsDBNull(reader))
			{
				this._ReturnPoint = VW_DownloadLog._.ReturnPoint.GetInt32(reader);
			}
			if (!VW_DownloadLog._.Title.IsDBNull(reader))
			{
				this._Title = VW_DownloadLog._.Title.GetString(reader);
			}
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// True only when obj is this very instance, since == on an object operand compares
		/// references; two logs read from the same row are unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj != null && (typeof(VW_DownloadLog).IsAssignableFrom(obj.GetType()) && this == obj);
		}
		/// <summary>
		/// Static descriptors shared across all instances, each built with the column name and
		/// VW_DownloadLog; SetValues reads through them.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_DownloadLog", "ID");
			public static Field UserID = new Field("UserID", "VW_DownloadLog", "UserID");
			public static Field DownloadID = new Field("DownloadID", "VW_DownloadLog", "DownloadID");
			public static Field DownloadURL = new Field("DownloadURL", "VW_DownloadLog", "DownloadURL");
			public static Field Enable = new Field("Enable", "VW_DownloadLog", "Enable");
			public static Field OrderID = new Field("OrderID", "VW_DownloadLog", "OrderID");
			public static Field InputTime = new Field("InputTime", "VW_DownloadLog", "InputTime");
			public static Field ColumnName = new Field("ColumnName", "VW_DownloadLog", "ColumnName");
			public static Field PageURL = new Field("PageURL", "VW_DownloadLog", "PageURL");
			public static Field Point = new Field("Point", "VW_DownloadLog", "Point");
			public static Field ReturnPoint = new Field("ReturnPoint", "VW_DownloadLog", "ReturnPoint");
			public static Field Title = new Field("Title", "VW_DownloadLog", "Title");
		}
	}
}
