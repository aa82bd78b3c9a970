/*
 * Holds one row of the tbPicture table as a serializable entity. The nested class _ holds a static
 * Field descriptor for each column, and each setter reports through AddModified before it stores
 * the value. SetValues loads only the columns that are not null from an IDataReader, and GetFields
 * and GetValues return descriptors and values in matching order. ID is both the identity field and
 * the only primary-key field.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities{
	/// <summary>
	/// Maps to database table tbPicture
	/// <para>
	/// Primary Key: ID
	/// </para>
	/// </summary>
	[Serializable]
	public class tbPicture : Entity{

		/// <summary>
		/// All pairs the table with "*" and is left out of GetFields; each of the other 13
		/// descriptors matches one property.
		/// </summary>
		public class _ {
			public _(){}
			public static Field All = new Field("All", "tbPicture", "*");
			public static Field ID = new Field("ID", "tbPicture", "ID");
			public static Field Title = new Field("Title", "tbPicture", "Title");
			public static Field ColumnID = new Field("ColumnID", "tbPicture", "ColumnID");
			public static Field Path = new Field("Path", "tbPicture", "Path");
			public static Field SrcFilename = new Field("SrcFilename", "tbPicture", "SrcFilename");
			public static Field Ext = new Field("Ext", "tbPicture", "Ext");
			public static Field ContentSize = new Field("ContentSize", "tbPicture", "ContentSize");
			public static Field Revision = new Field("Revision", "tbPicture", "Revision");
			public static Field IsThumb = new Field("IsThumb", "tbPicture", "IsThumb");
			public static Field InputTime = new Field("InputTime", "tbPicture", "InputTime");
			public static Field Enable = new Field("Enable", "tbPicture", "Enable");
			public static Field OrderID = new Field("OrderID", "tbPicture", "OrderID");
			public static Field UpdateTime = new Field("UpdateTime", "tbPicture", "UpdateTime");
		}

		#region Entity Properties
		private int _ID;
		public int ID {
			get { return _ID; }
			set {
				AddModified(_.ID);
				_ID = value;
			}
		}
		private string _Title;
		public string Title {
			get { return _Title; }
			set {
				AddModified(_.Title);
				_Title = value;
			}
		}
		private int _ColumnID;
		public int ColumnID {
			get { return _ColumnID; }
			set {
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}
		private string _Path;
		public string Path {
			get { return _Path; }
			set {
				AddModified(_.Path);
				_Path = value;
			}
		}
		private string _SrcFilename;
		public string SrcFilename {
			get { return _SrcFilename; }
			set {
				AddModified(_.SrcFilename);
				_SrcFilename = value;
			}
		}
		private string _Ext;
		public string Ext {
			get { return _Ext; }
			set {
				AddModified(_.Ext);
				_Ext = value;
			}
		}
		private int _ContentSize;
		public int ContentSize {
			get { return _ContentSize; }
			set {
				AddModified(_.ContentSize);
				_ContentSize = value;
			}
		}
		/// <summary>
		/// Nothing here increments Revision; it changes only through this setter or SetValues.
		/// </summary>
		private int _Revision;
		public int Revision {
			get { return _Revision; }
			set {
				AddModified(_.Revision);
				_Revision = value;
			}
		}
		private bool _IsThumb;
		public bool IsThumb {
			get { return _IsThumb; }
			set {
				AddModified(_.IsThumb);
				_IsThumb = value;
			}
		}
		private DateTime _InputTime;
		public DateTime InputTime {
			get { return _InputTime; }
			set {
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		private bool _Enable;
		public bool Enable {
			get { return _Enable; }
			set {
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		private int _OrderID;
		public int OrderID {
			get { return _OrderID; }
			set {
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		/// <summary>
		/// UpdateTime is not refreshed by any code in this class; like InputTime, it changes only
		/// through its setter or SetValues.
		/// </summary>
		private DateTime _UpdateTime;
		public DateTime UpdateTime {
			get { return _UpdateTime; }
			set {
				AddModified(_.UpdateTime);
				_UpdateTime = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns thirteen descriptors in the order GetValues uses; for example, index 8 is
		/// IsThumb in both arrays.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[] { 
				_.ID,
				_.Title,
				_.ColumnID,
				_.Path,
				_.SrcFilename,
				_.Ext,
				_.ContentSize,
				_.Revision,
				_.IsThumb,
				_.InputTime,
				_.Enable,
				_.OrderID,
				_.UpdateTime
			};
		}

		/// <summary>
		/// Copies the backing fields into a new object array, boxing the ints, the two bools and
		/// the two DateTime values.
		/// </summary>
		public override object[] GetValues() {
			return new Object[] { 
				_ID,
				_Title,
				_ColumnID,
				_Path,
				_SrcFilename,
				_Ext,
				_ContentSize,
				_Revision,
				_IsThumb,
				_InputTime,
				_Enable,
				_OrderID,
				_UpdateTime
			};
		}

		/// <summary>
		/// Skips any column that is DB null. On a new instance, a null IsThumb therefore reads as
		/// false and a null UpdateTime as DateTime.MinValue, while a reused instance keeps its
		/// previous values.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader){
			if(!_.ID.IsDBNull(reader)) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)) {
				_Title = _.Title.GetString(reader);
			}
			if(!_.ColumnID.IsDBNull(reader)) {
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(!_.Path.IsDBNull(reader)) {
				_Path = _.Path.GetString(reader);
			}
			if(!_.SrcFilename.IsDBNull(reader)) {
				_SrcFilename = _.SrcFilename.GetString(reader);
			}
			if(!_.Ext.IsDBNull(reader)) {
				_Ext = _.Ext.GetString(reader);
			}
			if(!_.ContentSize.IsDBNull(reader)) {
				_ContentSize = _.ContentSize.GetInt32(reader);
			}
			if(!_.Revision.IsDBNull(reader)) {
				_Revision = _.Revision.GetInt32(reader);
			}
			if(!_.IsThumb.IsDBNull(reader)) {
				_IsThumb = _.IsThumb.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader)) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.Enable.IsDBNull(reader)) {
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.OrderID.IsDBNull(reader)) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.UpdateTime.IsDBNull(reader)) {
				_UpdateTime = _.UpdateTime.GetDateTime(reader);
			}
		}

		/// <summary>
		/// Format string with {0} and {1} placeholders around the table name.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbPicture{1}";
		}

		/// <summary>
		/// Names ID as the identity field, the same field that GetPrimaryKeyFields returns as the
		/// sole key.
		/// </summary>
		public override Field GetIdentityField() {
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields() {
			return new Field[] { 
				_.ID
			};
		}

		/// <summary>
		/// Returns false for null and for types that are neither tbPicture nor a subclass of it;
		/// otherwise the == operator on the two objects decides.
		/// </summary>
		public override bool Equals(object obj){
			if(obj == null) {
				return false;
			}
			if(!typeof(tbPicture).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			return this == (tbPicture)obj;
		}
		/// <summary>
		/// Defers to the base hash code; a change to Equals above needs a matching change here so
		/// that equal objects still hash alike.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
