/*
 * Maps one row of the VW_DownloadAttributeColumn source onto an object for the BlueCrystal.Data
 * Entity base class. The nested _ class holds one shared static Field descriptor per column.
 * GetFields hands out those descriptors, and GetValues returns the current field values in the
 * same order. SetValues reads a data reader row through the same descriptors into the protected
 * fields. Null columns are skipped on load, so the object keeps type defaults or earlier values in
 * those fields.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marked Serializable, so a serialized copy carries every protected field below; the Entity
	/// overrides describe the columns to the base class.
	/// </summary>
	[Serializable]
	public class VW_DownloadAttributeColumn:Entity
	{
		
		
		/// <summary>
		/// The backing fields are protected, so derived classes can set them without going through
		/// the properties. Their language defaults (0, null, false, DateTime.MinValue) are what
		/// SetValues leaves on a fresh object when a column is null.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected string _ControlType;
		protected string _ValueList;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected bool _isTop;
		protected bool _isCommend;
		protected int _ShowMode;
		protected bool _ShowHelp;
		protected string _ReName;
		protected string _sid;
		/// <summary>
		/// Each property only reads or assigns its backing field, with no checks, so null strings
		/// or negative numbers are accepted as given.
		/// </summary>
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
		public int ParentID
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				this._ParentID = value;
			}
		}
		public string ShortDesc
		{
			get
			{
				return this._ShortDesc;
			}
			set
			{
				this._ShortDesc = value;
			}
		}
		public string ControlType
		{
			get
			{
				return this._ControlType;
			}
			set
			{
				this._ControlType = value;
			}
		}
		public string ValueList
		{
			get
			{
				return this._ValueList;
			}
			set
			{
				this._ValueList = value;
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
		public bool isTop
		{
			get
			{
				return this._isTop;
			}
			set
			{
				this._isTop = value;
			}
		}
		public bool isCommend
		{
			get
			{
				return this._isCommend;
			}
			set
			{
				this._isCommend = value;
			}
		}
		public int ShowMode
		{
			get
			{
				return this._ShowMode;
			}
			set
			{
				this._ShowMode = value;
			}
		}
		public bool ShowHelp
		{
			get
			{
				return this._ShowHelp;
			}
			set
			{
				this._ShowHelp = value;
			}
		}
		public string ReName
		{
			get
			{
				return this._ReName;
			}
			set
			{
				this._ReName = value;
			}
		}
		public string sid
		{
			get
			{
				return this._sid;
			}
			set
			{
				this._sid = value;
			}
		}
		/// <summary>
		/// Returns the source name between {0} and {1} placeholders rather than as a bare
		/// identifier, so the string is a pattern with two slots still to be filled.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_DownloadAttributeColumn{1}";
		}
		/// <summary>
		/// Returns true whatever the instance holds.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		/// <summary>
		/// Lists all fifteen descriptors in declaration order. GetValues returns the matching
		/// values at the same positions; for example, index 5 is ValueList in both. A new column
		/// must therefore go into both arrays at the same index.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
			VW_DownloadAttributeColumn._.ID, 
			VW_DownloadAttributeColumn._.Title, 
			VW_DownloadAttributeColumn._.ParentID, 
			VW_DownloadAttributeColumn._.ShortDesc, 
			VW_DownloadAttributeColumn._.ControlType, 
			VW_DownloadAttributeColumn._.ValueList, 
			VW_DownloadAttributeColumn._.OrderID, 
			VW_DownloadAttributeColumn._.Enable, 
			VW_DownloadAttributeColumn._.InputTime, 
			VW_DownloadAttributeColumn._.isTop, 
			VW_DownloadAttributeColumn._.isCommend, 
			VW_DownloadAttributeColumn._.ShowMode, 
			VW_DownloadAttributeColumn._.ShowHelp, 
			VW_DownloadAttributeColumn._.ReName, 
			VW_DownloadAttributeColumn._.sid
			};
		}
		/// <summary>
		/// Builds a new array on each call. The int, bool and DateTime fields are boxed, which
		/// copies them, so the array is a snapshot that later property changes do not reach.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
			this._ID, 
			this._Title, 
			this._ParentID, 
			this._ShortDesc, 
			this._ControlType, 
			this._ValueList, 
			this._OrderID, 
			this._Enable, 
			this._InputTime, 
			this._isTop, 
			this._isCommend, 
			this._ShowMode, 
			this._ShowHelp, 
			this._ReName, 
			this._sid
			};
		}
		/// <summary>
		/// Copies each column of the reader's current row into its field, in GetFields order, but
		/// only when the column is not DBNull. A null ParentID stays 0 and a null InputTime stays
		/// DateTime.MinValue on a new object. When one object is reused for several rows, the
		/// previous row's value stays instead.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!VW_DownloadAttributeColumn._.ID.IsDBNull(reader))
			{
				this._ID = VW_DownloadAttributeColumn._.ID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeColumn._.Title.IsDBNull(reader))
			{
				this._Title = VW_DownloadAttributeColumn._.Title.GetString(reader);
			}
			if (!VW_DownloadAttributeColumn._.ParentID.IsDBNull(reader))
			{
				this._ParentID = VW_DownloadAttributeColumn._.ParentID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeColumn._.ShortDesc.IsDBNull(reader))
			{
				this._ShortDesc = VW_DownloadAttributeColumn._.ShortDesc.GetString(reader);
			}
			if (!VW_DownloadAttributeColumn._.ControlType.IsDBNull(reader))
			{
				this._ControlType = VW_DownloadAttributeColumn._.ControlType.GetString(reader);
			}
			if (!VW_DownloadAttributeColumn._.ValueList.IsDBNull(reader))
			{
				this._ValueList = VW_DownloadAttributeColumn._.ValueList.GetString(reader);
			}
			if (!VW_DownloadAttributeColumn._.OrderID.IsDBNull(reader))
			{
				this._OrderID = VW_DownloadAttributeColumn._.OrderID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeColumn._.Enable.IsDBNull(reader))
			{
				this._Enable = VW_DownloadAttributeColumn._.Enable.GetBoolean(reader);
			}
			if (!VW_DownloadAttributeColumn._.InputTime.IsDBNull(reader))
			{
				this._InputTime = VW_DownloadAttributeColumn._.InputTime.GetDateTime(reader);
			}
			if (!VW_DownloadAttributeColumn._.isTop.IsDBNull(reader))
			{
				this._isTop = VW_DownloadAttributeColumn._.isTop.GetBoolean(reader);
			}
			if (!VW_DownloadAttributeColumn._.isCommend.IsDBNull(reader))
			{
				this._isCommend = VW_DownloadAttributeColumn._.isCommend.GetBoolean(reader);
			}
			if (!VW_DownloadAttributeColumn._.ShowMode.IsDBNull(reader))
			{
				this._ShowMode = VW_DownloadAttributeColumn._.ShowMode.GetInt32(reader);
			}
			if (!VW_DownloadAttributeColumn._.ShowHelp.IsDBNull(reader))
			{
				this._ShowHelp = VW_DownloadAttributeColumn._.ShowHelp.GetBoolean(reader);
			}
			if (!VW_DownloadAttributeColumn._.ReName.IsDBNull(reader))
			{
				this._ReName = VW_DownloadAttributeColumn._.ReName.GetString(reader);
			}
			if (!VW_DownloadAttributeColumn._.sid.IsDBNull(reader))
			{
				this._sid = VW_DownloadAttributeColumn._.sid.GetString(reader);
			}
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Because obj is typed object, == compares references. The result is true only when obj is
		/// this very instance, even if another object holds identical values.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj != null && (typeof(VW_DownloadAttributeColumn).IsAssignableFrom(obj.GetType()) && this == obj);
		}
		/// <summary>
		/// Static descriptors shared by all instances, each built from the column name,
		/// VW_DownloadAttributeColumn and the column name again. SetValues reads through them, and
		/// GetFields returns these same objects.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_DownloadAttributeColumn", "ID");
			public static Field Title = new Field("Title", "VW_DownloadAttributeColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_DownloadAttributeColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "VW_DownloadAttributeColumn", "ShortDesc");
			public static Field ControlType = new Field("ControlType", "VW_DownloadAttributeColumn", "ControlType");
			public static Field ValueList = new Field("ValueList", "VW_DownloadAttributeColumn", "ValueList");
			public static Field OrderID = new Field("OrderID", "VW_DownloadAttributeColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_DownloadAttributeColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_DownloadAttributeColumn", "InputTime");
			public static Field isTop = new Field("isTop", "VW_DownloadAttributeColumn", "isTop");
			public static Field isCommend = new Field("isCommend", "VW_DownloadAttributeColumn", "isCommend");
			public static Field ShowMode = new Field("ShowMode", "VW_DownloadAttributeColumn", "ShowMode");
			public static Field ShowHelp = new Field("ShowHelp", "VW_DownloadAttributeColumn", "ShowHelp");
			public static Field ReName = new Field("ReName", "VW_DownloadAttributeColumn", "ReName");
			public static Field sid = new Field("sid", "VW_DownloadAttributeColumn", "sid");
		}
	}
}
