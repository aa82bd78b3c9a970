using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	
	/// <summary>
	/// Read-only record over the VW_UserPermission view. Column order must agree across GetFields,
	/// GetValues and the nested field list.
	/// </summary>
	[Serializable]
	public class VW_UserPermission : Entity
	{
		protected int _ID;
		protected int _ParentID;
		protected string _Title;
		/// <summary>
		/// This name is lower-case, unlike ShortDesc in the other records. The field, property and
		/// column string must all keep this exact spelling.
		/// </summary>
		protected string _shortDesc;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
				
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
		
		public int ParentID
		{
			get {return _ParentID;}
			set {_ParentID = value;}
		}
		
		public string Title
		{
			get {return _Title;}
			set {_Title = value;}
		}
		
		public string shortDesc
		{
			get {return _shortDesc;}
			set {_shortDesc = value;}
		}
		
		public bool Enable
		{
			get {return _Enable;}
			set {_Enable = value;}
		}
		
		public DateTime InputTime
		{
			get {return _InputTime;}
			set {_InputTime = value;}
		}
		
		public string ReName
		{
			get {return _ReName;}
			set {_ReName = value;}
		}
		
		public string sid
		{
			get {return _sid;}
			set {_sid = value;}
		}
		
		/// <summary>
		/// The name of the table, containing format patterns 
		/// to bind dynamic table names associated with the  
		/// application domain
		/// </summary>
		/// <returns>string</returns>
		public override string GetTableName() {
			// The {0} and {1} placeholders are filled with a prefix and a suffix elsewhere. Keep
			// both.
			return "{0}VW_UserPermission{1}";
		}
		
		
		/// <summary>
		/// Is entity read-only?
		/// </summary>
		public override bool GetReadOnly() {
			// Returning true marks the entity as read-only. Nothing here writes back to the view.
			return true;
		}
		
		
		/// <summary>
		/// An array of all the fields of the entity
		/// </summary>
		/// <returns>Field[]</returns>
		public override Field[] GetFields() {
			// The length 8 and the order must equal those in GetValues. ParentID comes before
			// Title here, which differs from the other records, so do not copy indexes across
			// files.
			Field[] temp = new Field[8];
			temp[0] = VW_UserPermission._.ID;
			temp[1] = VW_UserPermission._.ParentID;
			temp[2] = VW_UserPermission._.Title;
			temp[3] = VW_UserPermission._.shortDesc;
			temp[4] = VW_UserPermission._.Enable;
			temp[5] = VW_UserPermission._.InputTime;
			temp[6] = VW_UserPermission._.ReName;
			temp[7] = VW_UserPermission._.sid;
			return temp;
		}
		
		/// <summary>
		/// A value array for the entity.
		/// </summary>
		public override object[] GetValues() {
			// Built in the same order as GetFields, so temp[2] is Title.
			object[] temp = new object[8];
			temp[0] = _ID;
			temp[1] = _ParentID;
			temp[2] = _Title;
			temp[3] = _shortDesc;
			temp[4] = _Enable;
			temp[5] = _InputTime;
			temp[6] = _ReName;
			temp[7] = _sid;
			return temp;
		}
		
		
		/// <summary>
		/// Set the entity parameters based 
		/// on the data reader.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// A DBNull column is skipped, so the field keeps its prior value: a default on a new
			// object, or stale data on a reused one.
			if (!VW_UserPermission._.ID.IsDBNull(reader)) {
				_ID = VW_UserPermission._.ID.GetInt32(reader);
			}
			if (!VW_UserPermission._.ParentID.IsDBNull(reader)) {
				_ParentID = VW_UserPermission._.ParentID.GetInt32(reader);
			}
			if (!VW_UserPermission._.Title.IsDBNull(reader)) {
				_Title = VW_UserPermission._.Title.GetString(reader);
			}
			if (!VW_UserPermission._.shortDesc.IsDBNull(reader)) {
				_shortDesc = VW_UserPermission._.shortDesc.GetString(reader);
			}
			if (!VW_UserPermission._.Enable.IsDBNull(reader)) {
				_Enable = VW_UserPermission._.Enable.GetBoolean(reader);
			}
			if (!VW_UserPermission._.InputTime.IsDBNull(reader)) {
				_InputTime = VW_UserPermission._.InputTime.GetDateTime(reader);
			}
			if (!VW_UserPermission._.ReName.IsDBNull(reader)) {
				_ReName = VW_UserPermission._.ReName.GetString(reader);
			}
			if (!VW_UserPermission._.sid.IsDBNull(reader)) {
				_sid = VW_UserPermission._.sid.GetString(reader);
			}
		}
		
		
		/// <summary>
		/// Get the hashcode for this entity.
		/// </summary>
		/// <returns>int</returns>
		public override int GetHashCode() {
			// The hash comes from the base class while Equals tests identity. Two loads of the
			// same row are not equal.
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// Determine if this entity is the same instance as another.
		/// </summary>
		/// <returns>bool</returns>
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			// Subclasses pass the type test, but only the same instance returns true.
			if (!typeof(VW_UserPermission).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			if ((object)this == obj) {
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// A collection of static Field instances which
		/// are used for creating queries.
		/// </summary>
		public class _ {
			public static Field ID = new Field("ID", "VW_UserPermission", "ID");
			public static Field ParentID = new Field("ParentID", "VW_UserPermission", "ParentID");
			public static Field Title = new Field("Title", "VW_UserPermission", "Title");
			/// <summary>
			/// The column name is lower-case "shortDesc". It must match the view's column exactly.
			/// </summary>
			public static Field shortDesc = new Field("shortDesc", "VW_UserPermission", "shortDesc");
			public static Field Enable = new Field("Enable", "VW_UserPermission", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_UserPermission", "InputTime");
			public static Field ReName = new Field("ReName", "VW_UserPermission", "ReName");
			public static Field sid = new Field("sid", "VW_UserPermission", "sid");
		}
	}
}
