/*
 * Maps a row of VW_Files onto an entity with eighteen typed columns for the BlueCrystal.Data
 * Entity base class. The nested _ class holds one static Field descriptor per column. Properties
 * keep values in private fields and report each write through AddModified. GetFields and GetValues
 * return the descriptors and the current values as parallel arrays. SetValues fills the private
 * fields from an IDataReader row. GetTableName and GetReadOnly give the base class the name it
 * addresses and mark the entity read-only.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	[Serializable]
	public class VW_Files : Entity
	{
		/// <summary>
		/// The static descriptors are created once and shared by every instance. Each one passes
		/// "VW_Files" together with the column name. The setters, GetFields and SetValues all refer
		/// to these same objects, so renaming a column means changing only its descriptor here.
		/// </summary>
		public class _
		{
			public static Field ID = new Field("ID", "VW_Files", "ID");
			public static Field Title = new Field("Title", "VW_Files", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_Files", "ColumnID");
			public static Field Path = new Field("Path", "VW_Files", "Path");
			public static Field SrcFilename = new Field("SrcFilename", "VW_Files", "SrcFilename");
			public static Field Ext = new Field("Ext", "VW_Files", "Ext");
			public static Field ContentSize = new Field("ContentSize", "VW_Files", "ContentSize");
			public static Field Revision = new Field("Revision", "VW_Files", "Revision");
			public static Field InputTime = new Field("InputTime", "VW_Files", "InputTime");
			public static Field Enable = new Field("Enable", "VW_Files", "Enable");
			public static Field OrderID = new Field("OrderID", "VW_Files", "OrderID");
			public static Field IsThumb = new Field("IsThumb", "VW_Files", "IsThumb");
			public static Field Description = new Field("Description", "VW_Files", "Description");
			public static Field FileName = new Field("FileName", "VW_Files", "FileName");
			public static Field UpdateTime = new Field("UpdateTime", "VW_Files", "UpdateTime");
			public static Field ColumnName = new Field("ColumnName", "VW_Files", "ColumnName");
			public static Field ColumnReName = new Field("ColumnReName", "VW_Files", "ColumnReName");
			public static Field sid = new Field("sid", "VW_Files", "sid");
		}
		
		/// <summary>
		/// Backing fields start at their defaults (0, null, false, DateTime.MinValue). A field
		/// keeps its default when SetValues finds that column null, so a null InputTime reads back
		/// as DateTime.MinValue, not as a missing value.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ColumnID;
		private string _Path;
		private string _SrcFilename;
		private string _Ext;
		private int _ContentSize;
		private int _Revision;
		private DateTime _InputTime;
		private bool _Enable;
		private int _OrderID;
		private bool _IsThumb;
		private string _Description;
		private string _FileName;
		private DateTime _UpdateTime;
		private string _ColumnName;
		private string _ColumnReName;
		private string _sid;
		
		public int ID
		{
			get { return _ID; }
			// The descriptor is handed to AddModified before the value is stored, on every set.
			// That includes setting the value it already holds, such as assigning 5 when ID is
			// already 5.
			set { AddModified(_.ID); _ID = value; }
		}
		
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value; }
		}
		
		public int ColumnID
		{
			get { return _ColumnID; }
			set { AddModified(_.ColumnID); _ColumnID = value; }
		}
		
		public string Path
		{
			get { return _Path; }
			set { AddModified(_.Path); _Path = value; }
		}
		
		public string SrcFilename
		{
			get { return _SrcFilename; }
			set { AddModified(_.SrcFilename); _SrcFilename = value; }
		}
		
		public string Ext
		{
			get { return _Ext; }
			set { AddModified(_.Ext); _Ext = value; }
		}
		
		public int ContentSize
		{
			get { return _ContentSize; }
			set { AddModified(_.ContentSize); _ContentSize = value; }
		}
		
		public int Revision
		{
			get { return _Revision; }
			set { AddModified(_.Revision); _Revision = value; }
		}
		
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value; }
		}
		
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value; }
		}
		
		public bool IsThumb
		{
			get { return _IsThumb; }
			set { AddModified(_.IsThumb); _IsThumb = value; }
		}
		
		public string Description
		{
			get { return _Description; }
			set { AddModified(_.Description); _Description = value; }
		}
		
		public string FileName
		{
			get { return _FileName; }
			set { AddModified(_.FileName); _FileName = value; }
		}
		
		public DateTime UpdateTime
		{
			get { return _UpdateTime; }
			set { AddModified(_.UpdateTime); _UpdateTime = value; }
		}
		
		public string ColumnName
		{
			get { return _ColumnName; }
			set { AddModified(_.ColumnName); _ColumnName = value; }
		}
		
		public string ColumnReName
		{
			get { return _ColumnReName; }
			set { AddModified(_.ColumnReName); _ColumnReName = value; }
		}
		
		public string sid
		{
			get { return _sid; }
			set { AddModified(_.sid); _sid = value; }
		}
		

		public override bool Equals(object obj)
		{
			if(this == obj) return true;
			if(obj == null) return false;
			if(!typeof(VW_Files).IsAssignableFrom(obj.GetType())) return false;
			return this == obj;
		}
		
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// A new array is built on each call. Its order must match GetValues position for position
		/// (index 0 is ID, index 17 is sid), so a new column has to go in at the same index in both
		/// methods.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.ColumnID,
				_.Path,
				_.SrcFilename,
				_.Ext,
				_.ContentSize,
				_.Revision,
				_.InputTime,
				_.Enable,
				_.OrderID,
				_.IsThumb,
				_.Description,
				_.FileName,
				_.UpdateTime,
				_.ColumnName,
				_.ColumnReName,
				_.sid
			};
			
		}

		/// <summary>
		/// Reads the private fields directly, so no AddModified call happens. The int, bool and
		/// DateTime values are boxed into the array as copies at call time, so a later property
		/// write does not change an array already returned.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_ColumnID,
				_Path,
				_SrcFilename,
				_Ext,
				_ContentSize,
				_Revision,
				_InputTime,
				_Enable,
				_OrderID,
				_IsThumb,
				_Description,
				_FileName,
				_UpdateTime,
				_ColumnName,
				_ColumnReName,
				_sid
			};
		}
		
		/// <summary>
		/// Each column is read only when the reader reports it as not DBNull. For a null column the
		/// field keeps what it held before, so reloading one instance from a second row can carry a
		/// value over from the first. Writes go to the private fields, not the setters, so loading
		/// a row records nothing through AddModified. Each getter (GetInt32, GetString,
		/// GetDateTime, GetBoolean) matches the C# type of its field.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.Path.IsDBNull(reader)) _Path = _.Path.GetString(reader);
			if (!_.SrcFilename.IsDBNull(reader)) _SrcFilename = _.SrcFilename.GetString(reader);
			if (!_.Ext.IsDBNull(reader)) _Ext = _.Ext.GetString(reader);
			if (!_.ContentSize.IsDBNull(reader)) _ContentSize = _.ContentSize.GetInt32(reader);
			if (!_.Revision.IsDBNull(reader)) _Revision = _.Revision.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.IsThumb.IsDBNull(reader)) _IsThumb = _.IsThumb.GetBoolean(reader);
			if (!_.Description.IsDBNull(reader)) _Description = _.Description.GetString(reader);
			if (!_.FileName.IsDBNull(reader)) _FileName = _.FileName.GetString(reader);
			if (!_.UpdateTime.IsDBNull(reader)) _UpdateTime = _.UpdateTime.GetDateTime(reader);
			if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if (!_.ColumnReName.IsDBNull(reader)) _ColumnReName = _.ColumnReName.GetString(reader);
			if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
		}
		
		/// <summary>
		/// The {0} and {1} placeholders are returned unfilled. For example, string.Format with "["
		/// and "]" would turn this into [VW_Files].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Files{1}";
		}

		/// <summary>
		/// Always returns true for this class, even though the setters above still record modified
		/// columns.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
	}
}
