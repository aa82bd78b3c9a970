/*
 * Maps one row of the VW_Survey view onto a serializable, read-only entity with eleven columns.
 * The field descriptors in the nested _ class, the GetFields array and the GetValues array share
 * one column order. SetValues fills the backing fields from a reader in that order and skips
 * DBNull columns. SumVote is the only column of a nullable value type, so it alone can carry a
 * missing number through GetValues, and equality is by reference.
 */
using System;
using System.Data;
namespace IXTEZO.Entities
{
	[System.Serializable]
	public class VW_Survey : BlueCrystal.Data.Entity
	{
		#region Constructors
		public VW_Survey()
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
		protected int _SelectionMode;
		public int SelectionMode
		{
			get
			{
				return _SelectionMode;
			}
			set
			{
				_SelectionMode = value;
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
		/// <summary>
		/// ShowTime and EndTime are plain DateTime, so a NULL in either column reads back as
		/// DateTime.MinValue on a fresh instance, not as an absent value.
		/// </summary>
		protected DateTime _ShowTime;
		public DateTime ShowTime
		{
			get
			{
				return _ShowTime;
			}
			set
			{
				_ShowTime = value;
			}
		}
		protected DateTime _EndTime;
		public DateTime EndTime
		{
			get
			{
				return _EndTime;
			}
			set
			{
				_EndTime = value;
			}
		}
		protected string _Authority;
		public string Authority
		{
			get
			{
				return _Authority;
			}
			set
			{
				_Authority = value;
			}
		}
		/// <summary>
		/// Nullable, so a NULL count stays distinct from zero: reading a row with SumVote NULL into
		/// a fresh instance leaves null, and GetValues then returns a null element at index 10.
		/// </summary>
		protected int? _SumVote;
		public int? SumVote
		{
			get
			{
				return _SumVote;
			}
			set
			{
				_SumVote = value;
			}
		}
		#endregion

		#region GetTableName Method
		/// <summary>
		/// A template with placeholders {0} and {1} around the view name; it cannot be used as a
		/// name until formatted.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Survey{1}";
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
		/// Eleven descriptors, in the same order in which GetValues emits values; SumVote is last
		/// in both.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.InputTime,
				_.OrderID,
				_.Enable,
				_.Title,
				_.SelectionMode,
				_.ShortDesc,
				_.ShowTime,
				_.EndTime,
				_.Authority,
				_.SumVote
			};
		}
		#endregion
		#region GetValues Method
		/// <summary>
		/// Value types are boxed into a new array, so changing the returned array does not change
		/// the entity's fields.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{ 
				_ID,
				_InputTime,
				_OrderID,
				_Enable,
				_Title,
				_SelectionMode,
				_ShortDesc,
				_ShowTime,
				_EndTime,
				_Authority,
				_SumVote
				};
		}
		#endregion
		#region SetReaderValue Method
		/// <summary>
		/// Each column is tested for DBNull before it is read, so the typed GetInt32, GetDateTime
		/// and GetBoolean calls run only on real values. A skipped column keeps whatever its field
		/// held before.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.SelectionMode.IsDBNull(reader))
			{
				_SelectionMode = _.SelectionMode.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.ShowTime.IsDBNull(reader))
			{
				_ShowTime = _.ShowTime.GetDateTime(reader);
			}
			if (!_.EndTime.IsDBNull(reader))
			{
				_EndTime = _.EndTime.GetDateTime(reader);
			}
			if (!_.Authority.IsDBNull(reader))
			{
				_Authority = _.Authority.GetString(reader);
			}
			if (!_.SumVote.IsDBNull(reader))
			{
				// The int read is wrapped into int?, so a stored zero becomes 0, not null.
				_SumVote = _.SumVote.GetInt32(reader);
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
		/// A VW_Survey or a subclass passes the type test, but the method returns true only when
		/// obj is this same instance.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (null == obj)
			{
				return false;
			}
			if (!typeof(VW_Survey).IsAssignableFrom(obj.GetType()))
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
		/// Shared column descriptors; in each one the first and third arguments repeat the column
		/// name and the second names the view.
		/// </summary>
		public class _
		{
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_Survey", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_Survey", "InputTime");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_Survey", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_Survey", "Enable");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_Survey", "Title");
			public static BlueCrystal.Data.Field SelectionMode = new BlueCrystal.Data.Field("SelectionMode", "VW_Survey", "SelectionMode");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_Survey", "ShortDesc");
			public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "VW_Survey", "ShowTime");
			public static BlueCrystal.Data.Field EndTime = new BlueCrystal.Data.Field("EndTime", "VW_Survey", "EndTime");
			public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "VW_Survey", "Authority");
			public static BlueCrystal.Data.Field SumVote = new BlueCrystal.Data.Field("SumVote", "VW_Survey", "SumVote");
		}
		#endregion
	}
}
