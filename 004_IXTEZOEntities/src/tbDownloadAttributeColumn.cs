/*
 * Maps one row of the tbDownloadAttributeColumn table onto a BlueCrystal Entity. The nested _
 * class holds one Field descriptor per column, and each property setter passes its Field to
 * AddModified before it stores the value. The overrides give the base class the table name, the
 * key, the column list and the current values. Rows read from the database come in through
 * SetValues, which writes the backing fields directly and so never calls AddModified. GetFields,
 * GetValues and SetValues list the columns in one order, so a new column needs a Field in _, a
 * property and an entry in each of those three.
 */
using System;
using BlueCrystal;
using BlueCrystal.Data;

#pragma warning disable 1591

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbDownloadAttributeColumn { DownloadAttributeColumn对象 } 
	/// </summary>
	[Serializable]
	public class tbDownloadAttributeColumn : Entity
	{ 
		/// <summary>
		/// Shared column descriptors: each Field pairs a property name with this table and a column
		/// name, and the setters, key methods and SetValues all use these same static instances.
		/// </summary>
		public class _ 
		{ 
			/// <summary>
			/// All stands for the "*" wildcard column and is left out of GetFields, so it never
			/// appears among the entity's values.
			/// </summary>
			public static Field All = new Field("All" ,"tbDownloadAttributeColumn", "*");
			public static Field ID = new Field("ID","tbDownloadAttributeColumn","ID");
			public static Field Title = new Field("Title","tbDownloadAttributeColumn","Title");
			public static Field ParentID = new Field("ParentID","tbDownloadAttributeColumn","ParentID");
			public static Field ShortDesc = new Field("ShortDesc","tbDownloadAttributeColumn","ShortDesc");
			public static Field ControlType = new Field("ControlType","tbDownloadAttributeColumn","ControlType");
			public static Field ValueList = new Field("ValueList","tbDownloadAttributeColumn","ValueList");
			public static Field OrderID = new Field("OrderID","tbDownloadAttributeColumn","OrderID");
			public static Field Enable = new Field("Enable","tbDownloadAttributeColumn","Enable");
			public static Field InputTime = new Field("InputTime","tbDownloadAttributeColumn","InputTime");
			public static Field isTop = new Field("isTop","tbDownloadAttributeColumn","isTop");
			public static Field isCommend = new Field("isCommend","tbDownloadAttributeColumn","isCommend");
			public static Field ShowMode = new Field("ShowMode","tbDownloadAttributeColumn","ShowMode");
			public static Field ShowHelp = new Field("ShowHelp","tbDownloadAttributeColumn","ShowHelp");

		 } 

		#region 属性  
		protected int _ID;
		public int ID
		{
			get { return _ID; }
			// Each setter calls AddModified with its Field first and then assigns, with no
			// comparison against the old value, so assigning the value already held still reports
			// the column.
			set { AddModified(_.ID); _ID = value;}
		}

		protected string _Title;
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value;}
		}

		protected int _ParentID;
		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID); _ParentID = value;}
		}

		protected string _ShortDesc;
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value;}
		}

		protected string _ControlType;
		public string ControlType
		{
			get { return _ControlType; }
			set { AddModified(_.ControlType); _ControlType = value;}
		}

		protected string _ValueList;
		public string ValueList
		{
			get { return _ValueList; }
			set { AddModified(_.ValueList); _ValueList = value;}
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

		protected bool _isTop;
		public bool isTop
		{
			get { return _isTop; }
			set { AddModified(_.isTop); _isTop = value;}
		}

		protected bool _isCommend;
		public bool isCommend
		{
			get { return _isCommend; }
			set { AddModified(_.isCommend); _isCommend = value;}
		}

		protected int _ShowMode;
		public int ShowMode
		{
			get { return _ShowMode; }
			set { AddModified(_.ShowMode); _ShowMode = value;}
		}

		protected bool _ShowHelp;
		public bool ShowHelp
		{
			get { return _ShowHelp; }
			set { AddModified(_.ShowHelp); _ShowHelp = value;}
		}


		#endregion 

		/// <summary>
		/// The {0} and {1} placeholders stay in the returned text for the caller to fill; for
		/// example, String.Format(name, "a", "b") would give "atbDownloadAttributeColumnb".
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbDownloadAttributeColumn{1}";
		}

		/// <summary>
		/// ID is both the identity field here and the only primary-key field below.
		/// </summary>
		public override Field GetIdentityField()
		{ 
			return _.ID;
		} 

		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] { _.ID };
		}

		/// <summary>
		/// Thirteen columns, in the same order as GetValues, so index i in both arrays refers to
		/// the same column.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
			 _.ID
			 ,_.Title
			 ,_.ParentID
			 ,_.ShortDesc
			 ,_.ControlType
			 ,_.ValueList
			 ,_.OrderID
			 ,_.Enable
			 ,_.InputTime
			 ,_.isTop
			 ,_.isCommend
			 ,_.ShowMode
			 ,_.ShowHelp
			};
		}

		/// <summary>
		/// Values are boxed from the backing fields, so a field never set returns its type default:
		/// 0 for the ints, false for the bools, null for the strings and DateTime.MinValue for
		/// InputTime.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
			 _ID
			 ,_Title
			 ,_ParentID
			 ,_ShortDesc
			 ,_ControlType
			 ,_ValueList
			 ,_OrderID
			 ,_Enable
			 ,_InputTime
			 ,_isTop
			 ,_isCommend
			 ,_ShowMode
			 ,_ShowHelp
			};
		}

		/// <summary>
		/// A column is read only when the reader holds a non-null value for it; otherwise the field
		/// keeps what it held before, so a row with ShowMode NULL leaves _ShowMode at 0 on a new
		/// instance.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{ 
			if (!_.ID.IsDBNull(reader)){_ID = _.ID.GetInt32(reader); }
			if (!_.Title.IsDBNull(reader)){_Title = _.Title.GetString(reader); }
			if (!_.ParentID.IsDBNull(reader)){_ParentID = _.ParentID.GetInt32(reader); }
			if (!_.ShortDesc.IsDBNull(reader)){_ShortDesc = _.ShortDesc.GetString(reader); }
			if (!_.ControlType.IsDBNull(reader)){_ControlType = _.ControlType.GetString(reader); }
			if (!_.ValueList.IsDBNull(reader)){_ValueList = _.ValueList.GetString(reader); }
			if (!_.OrderID.IsDBNull(reader)){_OrderID = _.OrderID.GetInt32(reader); }
			if (!_.Enable.IsDBNull(reader)){_Enable = _.Enable.GetBoolean(reader); }
			if (!_.InputTime.IsDBNull(reader)){_InputTime = _.InputTime.GetDateTime(reader); }
			if (!_.isTop.IsDBNull(reader)){_isTop = _.isTop.GetBoolean(reader); }
			if (!_.isCommend.IsDBNull(reader)){_isCommend = _.isCommend.GetBoolean(reader); }
			if (!_.ShowMode.IsDBNull(reader)){_ShowMode = _.ShowMode.GetInt32(reader); }
			if (!_.ShowHelp.IsDBNull(reader)){_ShowHelp = _.ShowHelp.GetBoolean(reader); }
		}

		/// <summary>
		/// The hash code comes from the base class, which fits Equals because Equals compares no
		/// column values either.
		/// </summary>
		public override int GetHashCode()
		{ 
			return base.GetHashCode (); 
		}
		
		/// <summary>
		/// Returns false for null or for an object not assignable to this type (subclasses pass),
		/// and otherwise returns the result of == between this and the cast object.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false; 
			if (!typeof(tbDownloadAttributeColumn).IsAssignableFrom(obj.GetType())) return false;
			if (this == (tbDownloadAttributeColumn)obj) return true; 
			return false;
		}
		  
	}
}
