/*
 * Maps one row of the VW_SitePageColumn view onto a serializable entity that reports itself
 * read-only. The nested _ class holds one shared Field descriptor per column. GetFields lists
 * those descriptors in the same order that GetValues lists the backing fields, so position i of
 * both arrays describes one column. SetValues copies a reader row into the backing fields and
 * skips any column that is DBNull. Equality is by reference only.
 */
using System;
using System.Data;
namespace IXTEZO.Entities
{
	[System.Serializable]
	public class VW_SitePageColumn : BlueCrystal.Data.Entity
	{
		#region Constructors
		public VW_SitePageColumn()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Backing fields are protected, so subclasses and SetValues write them directly without
		/// going through the property setters.
		/// </summary>
		protected int _ID;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		protected int _ParentID;
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID = value;
			}
		}
		protected string _Title;
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				_Title = value;
			}
		}
		protected string _ShortDesc;
		public string ShortDesc
		{
			get
			{
				return _ShortDesc;
			}
			set
			{
				_ShortDesc = value;
			}
		}
		protected int _OrderID;
		public int OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				_OrderID = value;
			}
		}
		protected bool _Enable;
		public bool Enable
		{
			get
			{
				return _Enable;
			}
			set
			{
				_Enable = value;
			}
		}
		protected DateTime _InputTime;
		public DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				_InputTime = value;
			}
		}
		protected string _ReName;
		public string ReName
		{
			get
			{
				return _ReName;
			}
			set
			{
				_ReName = value;
			}
		}
		protected string _sid;
		public string sid
		{
			get
			{
				return _sid;
			}
			set
			{
				_sid = value;
			}
		}
		#endregion

		#region GetTableName Method
		/// <summary>
		/// Returns a composite-format template rather than a bare name: the view name sits between
		/// placeholders {0} and {1}, and these must be filled before the string names anything.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_SitePageColumn{1}";
		}
		#endregion
		#region GetReadOnly Method
		/// <summary>
		/// Always returns true for this type; what the flag blocks is decided by the base class.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		#endregion
		#region GetFields Method
		/// <summary>
		/// The order here must match GetValues element for element, so a new column has to go at
		/// the same index in both arrays and be added to the nested _ class.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.ParentID,
				_.Title,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.ReName,
				_.sid
			};
		}
		#endregion
		#region GetValues Method
		public override object[] GetValues()
		{
			return new object[]{ 
				_ID,
				_ParentID,
				_Title,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime,
				_ReName,
				_sid
				};
		}
		#endregion
		#region SetReaderValue Method
		/// <summary>
		/// A DBNull column leaves its field untouched. On a fresh instance a NULL ID therefore
		/// reads back as 0, a NULL Title as null and a NULL InputTime as DateTime.MinValue. On a
		/// reused instance the value from the previous row survives.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.ParentID.IsDBNull(reader))
			{
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.ReName.IsDBNull(reader))
			{
				_ReName = _.ReName.GetString(reader);
			}
			if (!_.sid.IsDBNull(reader))
			{
				_sid = _.sid.GetString(reader);
			}
		}
		#endregion
		#region GetHashCode Method
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Equals Method
		/// <summary>
		/// Null and foreign types fail first. After that only the very same instance is equal, so
		/// two objects loaded from one row with equal IDs compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (!typeof(VW_SitePageColumn).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			return false;
		}
		#endregion
		#region _
		/// <summary>
		/// One static descriptor per column, shared by every instance; the second argument repeats
		/// the view name used in GetTableName.
		/// </summary>
		public class _
		{
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_SitePageColumn", "ID");
			public static BlueCrystal.Data.Field ParentID = new BlueCrystal.Data.Field("ParentID", "VW_SitePageColumn", "ParentID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_SitePageColumn", "Title");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_SitePageColumn", "ShortDesc");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_SitePageColumn", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_SitePageColumn", "Enable");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_SitePageColumn", "InputTime");
			public static BlueCrystal.Data.Field ReName = new BlueCrystal.Data.Field("ReName", "VW_SitePageColumn", "ReName");
			public static BlueCrystal.Data.Field sid = new BlueCrystal.Data.Field("sid", "VW_SitePageColumn", "sid");
		}
		#endregion
	}
}
