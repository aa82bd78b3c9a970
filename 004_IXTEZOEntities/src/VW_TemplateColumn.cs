/*
 * Maps a row of VW_TemplateColumn onto an entity with fifteen typed columns, following the same
 * Entity pattern as VW_Files. Static Field descriptors in the nested _ class tie each property to
 * its column. Setters report changes through AddModified. GetFields and GetValues expose
 * descriptors and values in matching order. SetValues copies non-null reader columns into the
 * private fields.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_TemplateColumn : Entity
	{
		/// <summary>
		/// Every descriptor names "VW_TemplateColumn" plus its column. They are static, so every
		/// instance, along with GetFields and SetValues, uses the same Field objects.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_TemplateColumn", "ID");
			public static Field Title = new Field("Title", "VW_TemplateColumn", "Title");
			public static Field PhotoName = new Field("PhotoName", "VW_TemplateColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_TemplateColumn", "PhotoPath");
			public static Field ShortDesc = new Field("ShortDesc", "VW_TemplateColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "VW_TemplateColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_TemplateColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_TemplateColumn", "InputTime");
			public static Field ParentID = new Field("ParentID", "VW_TemplateColumn", "ParentID");
			public static Field isDynamicTemplate = new Field("isDynamicTemplate", "VW_TemplateColumn", "isDynamicTemplate");
			public static Field ColumnType = new Field("ColumnType", "VW_TemplateColumn", "ColumnType");
			public static Field PostSum = new Field("PostSum", "VW_TemplateColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_TemplateColumn", "ReName");
			public static Field sid = new Field("sid", "VW_TemplateColumn", "sid");
			public static Field ParentName = new Field("ParentName", "VW_TemplateColumn", "ParentName");
		}
		
		/// <summary>
		/// Defaults stay in place for columns that arrive null. For example, a null ParentID leaves
		/// 0 and a null isDynamicTemplate leaves false, which cannot be told apart from stored
		/// values of 0 or false.
		/// </summary>
		private int _ID;
		private string _Title;
		private string _PhotoName;
		private string _PhotoPath;
		private string _ShortDesc;
		private int _OrderID;
		private bool _Enable;
		private DateTime _InputTime;
		private int _ParentID;
		private bool _isDynamicTemplate;
		private string _ColumnType;
		private int _PostSum;
		private string _ReName;
		private string _sid;
		private string _ParentName;
		
		public int ID
		{
			get { return _ID; }
			// AddModified gets the descriptor on each assignment, before the field changes,
			// whether or not the value differs.
			set { AddModified(_.ID); _ID = value; }
		}
		
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value; }
		}
		
		public string PhotoName
		{
			get { return _PhotoName; }
			set { AddModified(_.PhotoName); _PhotoName = value; }
		}
		
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { AddModified(_.PhotoPath); _PhotoPath = value; }
		}
		
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value; }
		}
		
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value; }
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value; }
		}
		
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}
		
		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID); _ParentID = value; }
		}
		
		public bool isDynamicTemplate
		{
			get { return _isDynamicTemplate; }
			set { AddModified(_.isDynamicTemplate); _isDynamicTemplate = value; }
		}
		
		public string ColumnType
		{
			get { return _ColumnType; }
			set { AddModified(_.ColumnType); _ColumnType = value; }
		}
		
		public int PostSum
		{
			get { return _PostSum; }
			set { AddModified(_.PostSum); _PostSum = value; }
		}
		
		public string ReName
		{
			get { return _ReName; }
			set { AddModified(_.ReName); _ReName = value; }
		}
		
		public string sid
		{
			get { return _sid; }
			set { AddModified(_.sid); _sid = value; }
		}
		
		public string ParentName
		{
			get { return _ParentName; }
			set { AddModified(_.ParentName); _ParentName = value; }
		}
		

		public override bool Equals(object obj)
		{
			if(this == obj) return true;
			if(obj == null) return false;
			if(!typeof(VW_TemplateColumn).IsAssignableFrom(obj.GetType())) return false;
			return this == obj;
		}
		
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// This array is built fresh on each call and must stay aligned with GetValues. Position 8
		/// is ParentID and position 14 is ParentName in both, so insert any new column at the same
		/// index in each method.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.PhotoName,
				_.PhotoPath,
				_.ShortDesc,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.ParentID,
				_.isDynamicTemplate,
				_.ColumnType,
				_.PostSum,
				_.ReName,
				_.sid,
				_.ParentName
			};
			
		}

		/// <summary>
		/// Takes values straight from the private fields without touching AddModified. Value-type
		/// fields are boxed copies, so the array is a snapshot taken at call time.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_PhotoName,
				_PhotoPath,
				_ShortDesc,
				_OrderID,
				_Enable,
				_InputTime,
				_ParentID,
				_isDynamicTemplate,
				_ColumnType,
				_PostSum,
				_ReName,
				_sid,
				_ParentName
			};
		}
		
		/// <summary>
		/// Reads a column only when IsDBNull reports it as not null. Otherwise the earlier value of
		/// the field survives, including one from a previous row if the instance is reused.
		/// Assigning the private fields directly means a freshly loaded row has no entries recorded
		/// through AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if (!_.isDynamicTemplate.IsDBNull(reader)) _isDynamicTemplate = _.isDynamicTemplate.GetBoolean(reader);
			if (!_.ColumnType.IsDBNull(reader)) _ColumnType = _.ColumnType.GetString(reader);
			if (!_.PostSum.IsDBNull(reader)) _PostSum = _.PostSum.GetInt32(reader);
			if (!_.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
			if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
			if (!_.ParentName.IsDBNull(reader)) _ParentName = _.ParentName.GetString(reader);
		}
		
		/// <summary>
		/// Returns the name with {0} and {1} still in place for a caller to fill. string.Format
		/// with "[" and "]" would give [VW_TemplateColumn].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_TemplateColumn{1}";
		}

		/// <summary>
		/// Always true here, while the property setters still report changes through AddModified.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
	}
}
