/*
 * Holds one row of the VW_SystemMenu view as a serializable entity built on the BlueCrystal.Data
 * Entity base. The nested class _ supplies one static Field descriptor per column, and every
 * property setter passes its descriptor to AddModified before storing the value. SetValues fills
 * the backing fields from an open IDataReader. GetFields and GetValues return the descriptors and
 * the current values as two arrays in the same order. GetReadOnly returns true, and no identity or
 * primary-key fields are declared.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities{
	/// <summary>
	/// Maps to database view VW_SystemMenu
	/// </summary>
	[Serializable]
	public class VW_SystemMenu : Entity{

		/// <summary>
		/// Static descriptors shared by all instances, each built from a member name, the view name
		/// and the column name. Adding a column takes a descriptor here, a property, an entry at
		/// the same position in both GetFields and GetValues, and a read in SetValues.
		/// </summary>
		public class _ {
			public _(){}
			public static Field ID = new Field("ID", "VW_SystemMenu", "ID");
			public static Field ParentID = new Field("ParentID", "VW_SystemMenu", "ParentID");
			public static Field Title = new Field("Title", "VW_SystemMenu", "Title");
			public static Field URL = new Field("URL", "VW_SystemMenu", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "VW_SystemMenu", "ShortDesc");
			public static Field AuthorityID = new Field("AuthorityID", "VW_SystemMenu", "AuthorityID");
			public static Field PhotoName = new Field("PhotoName", "VW_SystemMenu", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_SystemMenu", "PhotoPath");
			public static Field OpenMethod = new Field("OpenMethod", "VW_SystemMenu", "OpenMethod");
			public static Field OrderID = new Field("OrderID", "VW_SystemMenu", "OrderID");
			public static Field Enable = new Field("Enable", "VW_SystemMenu", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_SystemMenu", "InputTime");
			public static Field Permission = new Field("Permission", "VW_SystemMenu", "Permission");
			public static Field InsertPermission = new Field("InsertPermission", "VW_SystemMenu", "InsertPermission");
			public static Field UpdatePermission = new Field("UpdatePermission", "VW_SystemMenu", "UpdatePermission");
			public static Field DelPermission = new Field("DelPermission", "VW_SystemMenu", "DelPermission");
			public static Field ModelType = new Field("ModelType", "VW_SystemMenu", "ModelType");
			public static Field CssClass = new Field("CssClass", "VW_SystemMenu", "CssClass");
			public static Field ReName = new Field("ReName", "VW_SystemMenu", "ReName");
			public static Field sid = new Field("sid", "VW_SystemMenu", "sid");
		}

		#region Entity Properties
		/// <summary>
		/// The setter calls AddModified before assigning, even when the new value equals the old
		/// one, so any assignment reaches AddModified; every property below follows this pattern.
		/// </summary>
		private int _ID;
		public int ID {
			get { return _ID; }
			set {
				AddModified(_.ID);
				_ID = value;
			}
		}
		private int _ParentID;
		public int ParentID {
			get { return _ParentID; }
			set {
				AddModified(_.ParentID);
				_ParentID = value;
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
		private string _URL;
		public string URL {
			get { return _URL; }
			set {
				AddModified(_.URL);
				_URL = value;
			}
		}
		private string _ShortDesc;
		public string ShortDesc {
			get { return _ShortDesc; }
			set {
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		private int _AuthorityID;
		public int AuthorityID {
			get { return _AuthorityID; }
			set {
				AddModified(_.AuthorityID);
				_AuthorityID = value;
			}
		}
		private string _PhotoName;
		public string PhotoName {
			get { return _PhotoName; }
			set {
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}
		private string _PhotoPath;
		public string PhotoPath {
			get { return _PhotoPath; }
			set {
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		private string _OpenMethod;
		public string OpenMethod {
			get { return _OpenMethod; }
			set {
				AddModified(_.OpenMethod);
				_OpenMethod = value;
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
		private bool _Enable;
		public bool Enable {
			get { return _Enable; }
			set {
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		/// <summary>
		/// If SetValues finds this column null, the field keeps its prior value, which on a new
		/// instance is DateTime.MinValue.
		/// </summary>
		private DateTime _InputTime;
		public DateTime InputTime {
			get { return _InputTime; }
			set {
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		private int _Permission;
		public int Permission {
			get { return _Permission; }
			set {
				AddModified(_.Permission);
				_Permission = value;
			}
		}
		private int _InsertPermission;
		public int InsertPermission {
			get { return _InsertPermission; }
			set {
				AddModified(_.InsertPermission);
				_InsertPermission = value;
			}
		}
		private int _UpdatePermission;
		public int UpdatePermission {
			get { return _UpdatePermission; }
			set {
				AddModified(_.UpdatePermission);
				_UpdatePermission = value;
			}
		}
		private int _DelPermission;
		public int DelPermission {
			get { return _DelPermission; }
			set {
				AddModified(_.DelPermission);
				_DelPermission = value;
			}
		}
		private string _ModelType;
		public string ModelType {
			get { return _ModelType; }
			set {
				AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		private string _CssClass;
		public string CssClass {
			get { return _CssClass; }
			set {
				AddModified(_.CssClass);
				_CssClass = value;
			}
		}
		private string _ReName;
		public string ReName {
			get { return _ReName; }
			set {
				AddModified(_.ReName);
				_ReName = value;
			}
		}
		private string _sid;
		public string sid {
			get { return _sid; }
			set {
				AddModified(_.sid);
				_sid = value;
			}
		}
		#endregion

		/// <summary>
		/// Builds a new array on each call holding the 20 descriptors. Position i here matches
		/// position i in GetValues: index 0 is ID in both, and index 19 is sid. The two lists must
		/// be changed together to stay aligned.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[] { 
				_.ID,
				_.ParentID,
				_.Title,
				_.URL,
				_.ShortDesc,
				_.AuthorityID,
				_.PhotoName,
				_.PhotoPath,
				_.OpenMethod,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.Permission,
				_.InsertPermission,
				_.UpdatePermission,
				_.DelPermission,
				_.ModelType,
				_.CssClass,
				_.ReName,
				_.sid
			};
		}

		/// <summary>
		/// Reads the backing fields rather than the properties into a new array, in GetFields
		/// order; the ints, Enable and InputTime are boxed, and strings may be null.
		/// </summary>
		public override object[] GetValues() {
			return new Object[] { 
				_ID,
				_ParentID,
				_Title,
				_URL,
				_ShortDesc,
				_AuthorityID,
				_PhotoName,
				_PhotoPath,
				_OpenMethod,
				_OrderID,
				_Enable,
				_InputTime,
				_Permission,
				_InsertPermission,
				_UpdatePermission,
				_DelPermission,
				_ModelType,
				_CssClass,
				_ReName,
				_sid
			};
		}

		/// <summary>
		/// Reads each column only when it is not DB null, so a null column leaves its backing field
		/// untouched. A new instance keeps 0, false, null or DateTime.MinValue, while a reused
		/// instance keeps its earlier value. Values go straight into the backing fields, so loading
		/// never calls AddModified.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader){
			if(!_.ID.IsDBNull(reader)) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.ParentID.IsDBNull(reader)) {
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)) {
				_Title = _.Title.GetString(reader);
			}
			if(!_.URL.IsDBNull(reader)) {
				_URL = _.URL.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.AuthorityID.IsDBNull(reader)) {
				_AuthorityID = _.AuthorityID.GetInt32(reader);
			}
			if(!_.PhotoName.IsDBNull(reader)) {
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if(!_.PhotoPath.IsDBNull(reader)) {
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if(!_.OpenMethod.IsDBNull(reader)) {
				_OpenMethod = _.OpenMethod.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader)) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader)) {
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader)) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.Permission.IsDBNull(reader)) {
				_Permission = _.Permission.GetInt32(reader);
			}
			if(!_.InsertPermission.IsDBNull(reader)) {
				_InsertPermission = _.InsertPermission.GetInt32(reader);
			}
			if(!_.UpdatePermission.IsDBNull(reader)) {
				_UpdatePermission = _.UpdatePermission.GetInt32(reader);
			}
			if(!_.DelPermission.IsDBNull(reader)) {
				_DelPermission = _.DelPermission.GetInt32(reader);
			}
			if(!_.ModelType.IsDBNull(reader)) {
				_ModelType = _.ModelType.GetString(reader);
			}
			if(!_.CssClass.IsDBNull(reader)) {
				_CssClass = _.CssClass.GetString(reader);
			}
			if(!_.ReName.IsDBNull(reader)) {
				_ReName = _.ReName.GetString(reader);
			}
			if(!_.sid.IsDBNull(reader)) {
				_sid = _.sid.GetString(reader);
			}
		}

		/// <summary>
		/// Returns a composite format string with {0} and {1} on either side of the name;
		/// formatting it with "[" and "]" would give "[VW_SystemMenu]".
		/// </summary>
		public override string GetTableName() {
			return "{0}VW_SystemMenu{1}";
		}

		/// <summary>
		/// Reports true to the base class; this class declares no identity or primary-key override.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}

		/// <summary>
		/// Returns false for null and for objects that are neither VW_SystemMenu nor a subclass of
		/// it; otherwise the result comes from the == operator applied to both objects typed as
		/// VW_SystemMenu.
		/// </summary>
		public override bool Equals(object obj){
			if(obj == null) {
				return false;
			}
			if(!typeof(VW_SystemMenu).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			return this == (VW_SystemMenu)obj;
		}
		/// <summary>
		/// Defers to the base implementation; equal objects must produce equal hash codes, so any
		/// change to Equals needs a matching change here.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
}
