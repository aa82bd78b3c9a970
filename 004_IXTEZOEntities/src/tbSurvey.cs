/*
 * Maps one row of the tbSurvey table onto an entity object for the BlueCrystal.Data layer. Static
 * Field descriptors in the nested class identify each column. The setters report changes to the
 * base class through AddModified, and the overrides return the table name, ID as identity and sole
 * key, and the ordered column list. GetValues mirrors that list with the current field values.
 * SetValues reads non-NULL columns back from an IDataReader.
 */
using System;
using System.Data;

using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class tbSurvey : BlueCrystal.Data.Entity
	{
		/// <summary>
		/// Each static descriptor is built from a name, "tbSurvey" and a column name; All uses "*"
		/// and is not part of GetFields.
		/// </summary>
		public class _
		{
			public _()
			{}
			
			public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbSurvey", "*");
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbSurvey", "ID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbSurvey", "InputTime");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbSurvey", "OrderID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbSurvey", "Enable");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbSurvey", "Title");
			public static BlueCrystal.Data.Field SelectionMode = new BlueCrystal.Data.Field("SelectionMode", "tbSurvey", "SelectionMode");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "tbSurvey", "ShortDesc");
			public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "tbSurvey", "ShowTime");
			public static BlueCrystal.Data.Field EndTime = new BlueCrystal.Data.Field("EndTime", "tbSurvey", "EndTime");
			public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "tbSurvey", "Authority");

		}
	
		
		#region protected 数据库字段成员变量
		
		/// <summary>
		/// Writing these protected fields directly bypasses change tracking, so only the property
		/// setters make a column count as modified.
		/// </summary>
		protected int _ID;
		protected System.DateTime _InputTime;
		protected int _OrderID;
		protected bool _Enable;
		protected string _Title;
		protected int _SelectionMode;
		protected string _ShortDesc;
		protected System.DateTime _ShowTime;
		protected System.DateTime _EndTime;
		protected string _Authority;
		#endregion
		
		
		/// <summary>
		/// OrderID defaults to 50 and SelectionMode to 1, Enable is false, and Title, ShortDesc and
		/// Authority are "". ShowTime, EndTime and InputTime each take a separate DateTime.Now
		/// reading, so a new survey has EndTime equal to or a few ticks after ShowTime. _ID stays
		/// 0. Nothing here is marked modified.
		/// </summary>
		public tbSurvey()
		{
			_InputTime = System.DateTime.Now;
			_OrderID = 50;
			_Enable = false;
			_Title = "";
			_SelectionMode = 1;
			_ShortDesc = "";
			_ShowTime = System.DateTime.Now;
			_EndTime = System.DateTime.Now;
			_Authority = "";
		}
		
		
		#region Public Properties
		
		/// <summary>
		/// AddModified runs before the assignment on every set, even when the stored value is
		/// unchanged.
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			set
			{
				base.AddModified(_.ID);
				_ID = value;
			}
		}
		public System.DateTime InputTime
		{
			get{ return _InputTime; }
			set
			{
				base.AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		public int OrderID
		{
			get{ return _OrderID; }
			set
			{
				base.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		public bool Enable
		{
			get{ return _Enable; }
			set
			{
				base.AddModified(_.Enable);
				_Enable = value;
			}
		}
		public string Title
		{
			get{ return _Title; }
			set
			{
				base.AddModified(_.Title);
				_Title = value;
			}
		}
		public int SelectionMode
		{
			get{ return _SelectionMode; }
			set
			{
				base.AddModified(_.SelectionMode);
				_SelectionMode = value;
			}
		}
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set
			{
				base.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		public System.DateTime ShowTime
		{
			get{ return _ShowTime; }
			set
			{
				base.AddModified(_.ShowTime);
				_ShowTime = value;
			}
		}
		public System.DateTime EndTime
		{
			get{ return _EndTime; }
			set
			{
				base.AddModified(_.EndTime);
				_EndTime = value;
			}
		}
		public string Authority
		{
			get{ return _Authority; }
			set
			{
				base.AddModified(_.Authority);
				_Authority = value;
			}
		}
		#endregion
		
		
		#region public override 函数
		/// <summary>
		/// The {0} and {1} placeholders around the name are not filled here, so the returned string
		/// has to be formatted before it names a table.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbSurvey{1}";
		}
		
		public override BlueCrystal.Data.Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID
			};
		}
		
		/// <summary>
		/// The ten columns here and the ten values in GetValues correspond by position; for
		/// example, index 5 is SelectionMode in both. Any added column must enter both arrays at
		/// the same index and also needs a read in SetValues.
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
				_.Authority
			};
		}
		
		/// <summary>
		/// Value-type fields are boxed into the array, and strings are returned as stored.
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
				_Authority
			};
		}
		
		/// <summary>
		/// For each column, IsDBNull is checked first, and a NULL leaves the field untouched. For
		/// example, a NULL SelectionMode keeps 1 from the constructor. The fields are written
		/// directly, so the load leaves no columns marked modified.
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
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Equality is by reference: null, unrelated types and every other instance return false,
		/// even a tbSurvey with the same ID.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if ( !typeof(tbSurvey).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}
		#endregion
	}
}
