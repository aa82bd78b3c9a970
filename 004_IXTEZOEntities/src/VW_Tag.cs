/*
 * Maps one row of the VW_Tag view onto a serializable read-only entity with fifteen columns, from
 * ID, Title, URL, Hits and Len through ColumnName, ColumnEnable, ReName and SID. The field
 * descriptors in the nested _ class, the GetFields array and the GetValues array all share one
 * column order. SetValues loads a reader row into the backing fields in that order and skips
 * DBNull columns. Equality is by reference, so instances never match by ID.
 */
using System;
using System.Data;
namespace IXTEZO.Entities
{
	[System.Serializable]
	public class VW_Tag : BlueCrystal.Data.Entity
	{
		#region Constructors
		public VW_Tag()
		{
		}
		#endregion

		#region Public Properties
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
		protected int _ColumnID;
		public int ColumnID
		{
			get
			{
				return _ColumnID;
			}
			set
			{
				_ColumnID = value;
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
		protected string _URL;
		public string URL
		{
			get
			{
				return _URL;
			}
			set
			{
				_URL = value;
			}
		}
		protected int _Hits;
		public int Hits
		{
			get
			{
				return _Hits;
			}
			set
			{
				_Hits = value;
			}
		}
		protected int _Len;
		public int Len
		{
			get
			{
				return _Len;
			}
			set
			{
				_Len = value;
			}
		}
		protected bool _isTop;
		public bool isTop
		{
			get
			{
				return _isTop;
			}
			set
			{
				_isTop = value;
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
		/// <summary>
		/// Enable and ColumnEnable are separate columns read independently. If one is NULL, its own
		/// field stays false on a fresh instance and the other is not touched.
		/// </summary>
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
		protected string _ColumnName;
		public string ColumnName
		{
			get
			{
				return _ColumnName;
			}
			set
			{
				_ColumnName = value;
			}
		}
		protected bool _ColumnEnable;
		public bool ColumnEnable
		{
			get
			{
				return _ColumnEnable;
			}
			set
			{
				_ColumnEnable = value;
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
		/// <summary>
		/// Spelled SID here while VW_SitePageColumn uses sid. The descriptor in _ carries its own
		/// copy of this spelling in its string arguments, independent of the property name.
		/// </summary>
		protected string _SID;
		public string SID
		{
			get
			{
				return _SID;
			}
			set
			{
				_SID = value;
			}
		}
		#endregion

		#region GetTableName Method
		/// <summary>
		/// The view name between the composite-format placeholders {0} and {1}; the string has to
		/// be formatted before use.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Tag{1}";
		}
		#endregion
		#region GetReadOnly Method
		public override bool GetReadOnly()
		{
			return true;
		}
		#endregion
		#region GetFields Method
		/// <summary>
		/// Fifteen entries whose order must match GetValues, where for example Hits is index 5 and
		/// SID is index 14.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.Title,
				_.ColumnID,
				_.ShortDesc,
				_.URL,
				_.Hits,
				_.Len,
				_.isTop,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.ColumnName,
				_.ColumnEnable,
				_.ReName,
				_.SID
			};
		}
		#endregion
		#region GetValues Method
		/// <summary>
		/// A new array is built on each call, with the ints, bools and the DateTime boxed, so
		/// editing it does not alter the entity.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{ 
				_ID,
				_Title,
				_ColumnID,
				_ShortDesc,
				_URL,
				_Hits,
				_Len,
				_isTop,
				_OrderID,
				_Enable,
				_InputTime,
				_ColumnName,
				_ColumnEnable,
				_ReName,
				_SID
				};
		}
		#endregion
		#region SetReaderValue Method
		/// <summary>
		/// Every read is guarded by a DBNull test. On a fresh instance a NULL Hits gives 0, a NULL
		/// isTop gives false and a NULL URL gives null, while a reused instance keeps the previous
		/// row's values for NULL columns.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader))
			{
				_URL = _.URL.GetString(reader);
			}
			if (!_.Hits.IsDBNull(reader))
			{
				_Hits = _.Hits.GetInt32(reader);
			}
			if (!_.Len.IsDBNull(reader))
			{
				_Len = _.Len.GetInt32(reader);
			}
			if (!_.isTop.IsDBNull(reader))
			{
				_isTop = _.isTop.GetBoolean(reader);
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
			if (!_.ColumnName.IsDBNull(reader))
			{
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if (!_.ColumnEnable.IsDBNull(reader))
			{
				_ColumnEnable = _.ColumnEnable.GetBoolean(reader);
			}
			if (!_.ReName.IsDBNull(reader))
			{
				_ReName = _.ReName.GetString(reader);
			}
			if (!_.SID.IsDBNull(reader))
			{
				_SID = _.SID.GetString(reader);
			}
		}
		#endregion
		#region GetHashCode Method
		/// <summary>
		/// Delegates to the base class without folding in any column value.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion
		#region Equals Method
		/// <summary>
		/// The type test accepts VW_Tag and subclasses, yet the result is true only for
		/// ReferenceEquals, so the type test does nothing beyond returning early.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (!typeof(VW_Tag).IsAssignableFrom(obj.GetType()))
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
		/// Public static descriptors shared by every VW_Tag; GetFields and SetValues both go
		/// through these objects.
		/// </summary>
		public class _
		{
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_Tag", "ID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_Tag", "Title");
			public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "VW_Tag", "ColumnID");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_Tag", "ShortDesc");
			public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "VW_Tag", "URL");
			public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "VW_Tag", "Hits");
			public static BlueCrystal.Data.Field Len = new BlueCrystal.Data.Field("Len", "VW_Tag", "Len");
			public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "VW_Tag", "isTop");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_Tag", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_Tag", "Enable");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_Tag", "InputTime");
			public static BlueCrystal.Data.Field ColumnName = new BlueCrystal.Data.Field("ColumnName", "VW_Tag", "ColumnName");
			public static BlueCrystal.Data.Field ColumnEnable = new BlueCrystal.Data.Field("ColumnEnable", "VW_Tag", "ColumnEnable");
			public static BlueCrystal.Data.Field ReName = new BlueCrystal.Data.Field("ReName", "VW_Tag", "ReName");
			public static BlueCrystal.Data.Field SID = new BlueCrystal.Data.Field("SID", "VW_Tag", "SID");
		}
		#endregion
	}
}
