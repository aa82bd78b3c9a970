/*
 * Loads rows of the VW_DownloadAttributeValue source into objects through the same Entity pattern,
 * here with eleven columns, among them the SmallPhotoPath and SmallPhotoName strings. Static Field
 * descriptors in the nested _ class drive both the column list and the row reader. GetValues
 * mirrors that column list position by position. DBNull columns are skipped on load and leave
 * whatever the field held before.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Serializable, so a copy made through serialization carries all eleven protected fields,
	/// including values kept from earlier loads.
	/// </summary>
	[Serializable]
	public class VW_DownloadAttributeValue:Entity
	{
		
		
		/// <summary>
		/// The int, bool and DateTime fields cannot hold null, so a null column shows up as 0,
		/// false or DateTime.MinValue on a new instance.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected string _SmallPhotoPath;
		protected string _SmallPhotoName;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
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
		public string SmallPhotoPath
		{
			get
			{
				return this._SmallPhotoPath;
			}
			set
			{
				this._SmallPhotoPath = value;
			}
		}
		public string SmallPhotoName
		{
			get
			{
				return this._SmallPhotoName;
			}
			set
			{
				this._SmallPhotoName = value;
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
		/// Hands back a pattern with {0} and {1} slots around the source name, not a finished
		/// identifier.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_DownloadAttributeValue{1}";
		}
		/// <summary>
		/// Reports read-only regardless of instance state.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		/// <summary>
		/// Eleven descriptors in declaration order. Position i here pairs with position i in
		/// GetValues; for example, index 4 is SmallPhotoPath in both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
			VW_DownloadAttributeValue._.ID, 
			VW_DownloadAttributeValue._.Title, 
			VW_DownloadAttributeValue._.ParentID, 
			VW_DownloadAttributeValue._.ShortDesc, 
			VW_DownloadAttributeValue._.SmallPhotoPath, 
			VW_DownloadAttributeValue._.SmallPhotoName, 
			VW_DownloadAttributeValue._.OrderID, 
			VW_DownloadAttributeValue._.Enable, 
			VW_DownloadAttributeValue._.InputTime, 
			VW_DownloadAttributeValue._.ReName, 
			VW_DownloadAttributeValue._.sid
			};
		}
		public override object[] GetValues()
		{
			return new object[]
			{
			this._ID, 
			this._Title, 
			this._ParentID, 
			this._ShortDesc, 
			this._SmallPhotoPath, 
			this._SmallPhotoName, 
			this._OrderID, 
			this._Enable, 
			this._InputTime, 
			this._ReName, 
			this._sid
			};
		}
		/// <summary>
		/// Reads the current row column by column and assigns a field only if its column is not
		/// DBNull. A null SmallPhotoName, for instance, leaves _SmallPhotoName null on a fresh
		/// object but keeps the earlier row's name on a reused one.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!VW_DownloadAttributeValue._.ID.IsDBNull(reader))
			{
				this._ID = VW_DownloadAttributeValue._.ID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeValue._.Title.IsDBNull(reader))
			{
				this._Title = VW_DownloadAttributeValue._.Title.GetString(reader);
			}
			if (!VW_DownloadAttributeValue._.ParentID.IsDBNull(reader))
			{
				this._ParentID = VW_DownloadAttributeValue._.ParentID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeValue._.ShortDesc.IsDBNull(reader))
			{
				this._ShortDesc = VW_DownloadAttributeValue._.ShortDesc.GetString(reader);
			}
			if (!VW_DownloadAttributeValue._.SmallPhotoPath.IsDBNull(reader))
			{
				this._SmallPhotoPath = VW_DownloadAttributeValue._.SmallPhotoPath.GetString(reader);
			}
			if (!VW_DownloadAttributeValue._.SmallPhotoName.IsDBNull(reader))
			{
				this._SmallPhotoName = VW_DownloadAttributeValue._.SmallPhotoName.GetString(reader);
			}
			if (!VW_DownloadAttributeValue._.OrderID.IsDBNull(reader))
			{
				this._OrderID = VW_DownloadAttributeValue._.OrderID.GetInt32(reader);
			}
			if (!VW_DownloadAttributeValue._.Enable.IsDBNull(reader))
			{
				this._Enable = VW_DownloadAttributeValue._.Enable.GetBoolean(reader);
			}
			if (!VW_DownloadAttributeValue._.InputTime.IsDBNull(reader))
			{
				this._InputTime = VW_DownloadAttributeValue._.InputTime.GetDateTime(reader);
			}
			if (!VW_DownloadAttributeValue._.ReName.IsDBNull(reader))
			{
				this._ReName = VW_DownloadAttributeValue._.ReName.GetString(reader);
			}
			if (!VW_DownloadAttributeValue._.sid.IsDBNull(reader))
			{
				this._sid = VW_DownloadAttributeValue._.sid.GetString(reader);
			}
		}
		/// <summary>
		/// Uses the base hash code; Equals below matches only the same instance.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// With obj typed object, == compares references, so this is true only for this exact
		/// instance, not for another object with equal values.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj != null && (typeof(VW_DownloadAttributeValue).IsAssignableFrom(obj.GetType()) && this == obj);
		}
		/// <summary>
		/// One shared static Field per column, each naming the column and
		/// VW_DownloadAttributeValue; these are the same objects GetFields returns.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_DownloadAttributeValue", "ID");
			public static Field Title = new Field("Title", "VW_DownloadAttributeValue", "Title");
			public static Field ParentID = new Field("ParentID", "VW_DownloadAttributeValue", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "VW_DownloadAttributeValue", "ShortDesc");
			public static Field SmallPhotoPath = new Field("SmallPhotoPath", "VW_DownloadAttributeValue", "SmallPhotoPath");
			public static Field SmallPhotoName = new Field("SmallPhotoName", "VW_DownloadAttributeValue", "SmallPhotoName");
			public static Field OrderID = new Field("OrderID", "VW_DownloadAttributeValue", "OrderID");
			public static Field Enable = new Field("Enable", "VW_DownloadAttributeValue", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_DownloadAttributeValue", "InputTime");
			public static Field ReName = new Field("ReName", "VW_DownloadAttributeValue", "ReName");
			public static Field sid = new Field("sid", "VW_DownloadAttributeValue", "sid");
		}
	}
}
