using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	
	/// <summary>
	/// Read-only record over the VW_TagColumn view. Each column appears in the same position in
	/// GetFields, GetValues and the nested field list, and that shared order is what pairs a field
	/// with its value.
	/// </summary>
	[Serializable]
	public class VW_TagColumn : Entity
	{
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
				
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
		
		public string Title
		{
			get {return _Title;}
			set {_Title = value;}
		}
		
		public int ParentID
		{
			get {return _ParentID;}
			set {_ParentID = value;}
		}
		
		public string ShortDesc
		{
			get {return _ShortDesc;}
			set {_ShortDesc = value;}
		}
		
		public int OrderID
		{
			get {return _OrderID;}
			set {_OrderID = value;}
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
			// The {0} and {1} placeholders are format slots for a prefix and a suffix that are
			// filled in elsewhere. Keep both, even when nothing goes around the view name.
			return "{0}VW_TagColumn{1}";
		}
		
		
		/// <summary>
		/// Is entity read-only?
		/// </summary>
		public override bool GetReadOnly() {
			// Returning true marks the entity as read-only. The members here write only into this
			// object, never to the view.
			return true;
		}
		
		
		/// <summary>
		/// An array of all the fields of the entity
		/// </summary>
		/// <returns>Field[]</returns>
		public override Field[] GetFields() {
			// The size and the index order must match GetValues exactly. Adding a column means
			// growing both arrays and keeping the same position in each.
			Field[] temp = new Field[9];
			temp[0] = VW_TagColumn._.ID;
			temp[1] = VW_TagColumn._.Title;
			temp[2] = VW_TagColumn._.ParentID;
			temp[3] = VW_TagColumn._.ShortDesc;
			temp[4] = VW_TagColumn._.OrderID;
			temp[5] = VW_TagColumn._.Enable;
			temp[6] = VW_TagColumn._.InputTime;
			temp[7] = VW_TagColumn._.ReName;
			temp[8] = VW_TagColumn._.sid;
			return temp;
		}
		
		/// <summary>
		/// A value array for the entity.
		/// </summary>
		public override object[] GetValues() {
			// Values are boxed in the order of GetFields, so index 6 (InputTime) lines up with
			// temp[6] there.
			object[] temp = new object[9];
			temp[0] = _ID;
			temp[1] = _Title;
			temp[2] = _ParentID;
			temp[3] = _ShortDesc;
			temp[4] = _OrderID;
			temp[5] = _Enable;
			temp[6] = _InputTime;
			temp[7] = _ReName;
			temp[8] = _sid;
			return temp;
		}
		
		
		/// <summary>
		/// Set the entity parameters based 
		/// on the data reader.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// A column that reads as DBNull is skipped, so the field keeps whatever it held
			// before. On a new object that is 0, false, DateTime.MinValue or null, which cannot be
			// told apart from real values. On a reused object it is the previous row's value.
			if (!VW_TagColumn._.ID.IsDBNull(reader)) {
				_ID = VW_TagColumn._.ID.GetInt32(reader);
			}
			if (!VW_TagColumn._.Title.IsDBNull(reader)) {
				_Title = VW_TagColumn._.Title.GetString(reader);
			}
			if (!VW_TagColumn._.ParentID.IsDBNull(reader)) {
				_ParentID = VW_TagColumn._.ParentID.GetInt32(reader);
			}
			if (!VW_TagColumn._.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = VW_TagColumn._.ShortDesc.GetString(reader);
			}
			if (!VW_TagColumn._.OrderID.IsDBNull(reader)) {
				_OrderID = VW_TagColumn._.OrderID.GetInt32(reader);
			}
			if (!VW_TagColumn._.Enable.IsDBNull(reader)) {
				_Enable = VW_TagColumn._.Enable.GetBoolean(reader);
			}
			if (!VW_TagColumn._.InputTime.IsDBNull(reader)) {
				_InputTime = VW_TagColumn._.InputTime.GetDateTime(reader);
			}
			if (!VW_TagColumn._.ReName.IsDBNull(reader)) {
				_ReName = VW_TagColumn._.ReName.GetString(reader);
			}
			if (!VW_TagColumn._.sid.IsDBNull(reader)) {
				_sid = VW_TagColumn._.sid.GetString(reader);
			}
		}
		
		
		/// <summary>
		/// Get the hashcode for this entity.
		/// </summary>
		/// <returns>int</returns>
		public override int GetHashCode() {
			// The hash comes from the base class while Equals tests identity. Two objects loaded
			// from the same row therefore count as different.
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
			// Subclasses of this type pass the type test, but only the very same instance returns
			// true.
			if (!typeof(VW_TagColumn).IsAssignableFrom(obj.GetType())) {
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
			/// <summary>
			/// Each field holds a property name, the view name and a column name. The column name
			/// string must match the view's column exactly.
			/// </summary>
			public static Field ID = new Field("ID", "VW_TagColumn", "ID");
			public static Field Title = new Field("Title", "VW_TagColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_TagColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "VW_TagColumn", "ShortDesc");
			public static Field OrderID = new Field("OrderID", "VW_TagColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_TagColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_TagColumn", "InputTime");
			public static Field ReName = new Field("ReName", "VW_TagColumn", "ReName");
			public static Field sid = new Field("sid", "VW_TagColumn", "sid");
		}
	}
}
