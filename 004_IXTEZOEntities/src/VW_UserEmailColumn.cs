/*
 * Maps one row of a read-only source named VW_UserEmailColumn onto an object with 12 typed
 * members. It uses static Field descriptors, index-aligned field and value arrays, a reader-driven
 * SetValues and instance-only equality. PostSum, a nullable int, is the one member that keeps a
 * NULL column distinguishable from zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	
	/// <summary>
	/// Instances are marked Serializable, so the protected fields, including the nullable PostSum,
	/// form the captured state.
	/// </summary>
	[Serializable]
	public class VW_UserEmailColumn : Entity
	{
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected string _Extend;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		/// <summary>
		/// Unlike the plain int members, which default to 0, PostSum starts as null and stays null
		/// when its column is NULL, so callers must handle the absent case before doing arithmetic
		/// with it.
		/// </summary>
		protected int? _PostSum;
		protected string _ReName;
		protected string _sid;
		protected string _ParentName;
				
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
		
		public string Extend
		{
			get {return _Extend;}
			set {_Extend = value;}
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
		
		public int? PostSum
		{
			get {return _PostSum;}
			set {_PostSum = value;}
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
		
		public string ParentName
		{
			get {return _ParentName;}
			set {_ParentName = value;}
		}
		
		/// <summary>
		/// The name of the table, containing format patterns 
		/// to bind dynamic table names associated with the  
		/// application domain
		/// </summary>
		/// <returns>string</returns>
		public override string GetTableName() {
			// The two placeholders let a prefix and suffix be formatted around the name
			// "VW_UserEmailColumn", the same bare name used in every Field of _.
			return "{0}VW_UserEmailColumn{1}";
		}
		
		
		/// <summary>
		/// Is entity read-only?
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}
		
		
		/// <summary>
		/// An array of all the fields of the entity
		/// </summary>
		/// <returns>Field[]</returns>
		public override Field[] GetFields() {
			// Twelve entries in the same order as GetValues and SetValues; index 8 is PostSum in
			// both arrays, and a new column has to be added at the same position in each.
			Field[] temp = new Field[12];
			temp[0] = VW_UserEmailColumn._.ID;
			temp[1] = VW_UserEmailColumn._.Title;
			temp[2] = VW_UserEmailColumn._.ParentID;
			temp[3] = VW_UserEmailColumn._.ShortDesc;
			temp[4] = VW_UserEmailColumn._.Extend;
			temp[5] = VW_UserEmailColumn._.OrderID;
			temp[6] = VW_UserEmailColumn._.Enable;
			temp[7] = VW_UserEmailColumn._.InputTime;
			temp[8] = VW_UserEmailColumn._.PostSum;
			temp[9] = VW_UserEmailColumn._.ReName;
			temp[10] = VW_UserEmailColumn._.sid;
			temp[11] = VW_UserEmailColumn._.ParentName;
			return temp;
		}
		
		/// <summary>
		/// A value array for the entity.
		/// </summary>
		public override object[] GetValues() {
			object[] temp = new object[12];
			temp[0] = _ID;
			temp[1] = _Title;
			temp[2] = _ParentID;
			temp[3] = _ShortDesc;
			temp[4] = _Extend;
			temp[5] = _OrderID;
			temp[6] = _Enable;
			temp[7] = _InputTime;
			// A null PostSum puts null in slot 8 rather than a boxed 0, whereas an ID that was
			// never loaded still puts a boxed 0 in slot 0.
			temp[8] = _PostSum;
			temp[9] = _ReName;
			temp[10] = _sid;
			temp[11] = _ParentName;
			return temp;
		}
		
		
		/// <summary>
		/// Set the entity parameters based 
		/// on the data reader.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// A NULL column skips the assignment and keeps whatever the member already held; on a
			// fresh instance that is 0, null, false or DateTime.MinValue depending on the member's
			// type.
			if (!VW_UserEmailColumn._.ID.IsDBNull(reader)) {
				_ID = VW_UserEmailColumn._.ID.GetInt32(reader);
			}
			if (!VW_UserEmailColumn._.Title.IsDBNull(reader)) {
				_Title = VW_UserEmailColumn._.Title.GetString(reader);
			}
			if (!VW_UserEmailColumn._.ParentID.IsDBNull(reader)) {
				_ParentID = VW_UserEmailColumn._.ParentID.GetInt32(reader);
			}
			if (!VW_UserEmailColumn._.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = VW_UserEmailColumn._.ShortDesc.GetString(reader);
			}
			if (!VW_UserEmailColumn._.Extend.IsDBNull(reader)) {
				_Extend = VW_UserEmailColumn._.Extend.GetString(reader);
			}
			if (!VW_UserEmailColumn._.OrderID.IsDBNull(reader)) {
				_OrderID = VW_UserEmailColumn._.OrderID.GetInt32(reader);
			}
			if (!VW_UserEmailColumn._.Enable.IsDBNull(reader)) {
				_Enable = VW_UserEmailColumn._.Enable.GetBoolean(reader);
			}
			if (!VW_UserEmailColumn._.InputTime.IsDBNull(reader)) {
				_InputTime = VW_UserEmailColumn._.InputTime.GetDateTime(reader);
			}
			// GetInt32 yields a plain int that is implicitly converted to int?, so a stored 15
			// gives PostSum 15, while a NULL leaves it null on a new object or at the previous
			// row's value on a reused one.
			if (!VW_UserEmailColumn._.PostSum.IsDBNull(reader)) {
				_PostSum = VW_UserEmailColumn._.PostSum.GetInt32(reader);
			}
			if (!VW_UserEmailColumn._.ReName.IsDBNull(reader)) {
				_ReName = VW_UserEmailColumn._.ReName.GetString(reader);
			}
			if (!VW_UserEmailColumn._.sid.IsDBNull(reader)) {
				_sid = VW_UserEmailColumn._.sid.GetString(reader);
			}
			if (!VW_UserEmailColumn._.ParentName.IsDBNull(reader)) {
				_ParentName = VW_UserEmailColumn._.ParentName.GetString(reader);
			}
		}
		
		
		/// <summary>
		/// Get the hashcode for this entity.
		/// </summary>
		/// <returns>int</returns>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// Determine if this entity is the same instance as another.
		/// </summary>
		/// <returns>bool</returns>
		public override bool Equals(object obj) {
			// Returns true only when obj is this same instance; null and objects not assignable to
			// VW_UserEmailColumn return false first.
			if (obj == null) {
				return false;
			}
			if (!typeof(VW_UserEmailColumn).IsAssignableFrom(obj.GetType())) {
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
			/// SetValues reads every column through these descriptors, so a column rename has to be
			/// reflected in these strings as well as in the matching member.
			/// </summary>
			public static Field ID = new Field("ID", "VW_UserEmailColumn", "ID");
			public static Field Title = new Field("Title", "VW_UserEmailColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_UserEmailColumn", "ParentID");
			public static Field ShortDesc = new Field("ShortDesc", "VW_UserEmailColumn", "ShortDesc");
			public static Field Extend = new Field("Extend", "VW_UserEmailColumn", "Extend");
			public static Field OrderID = new Field("OrderID", "VW_UserEmailColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_UserEmailColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_UserEmailColumn", "InputTime");
			public static Field PostSum = new Field("PostSum", "VW_UserEmailColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_UserEmailColumn", "ReName");
			public static Field sid = new Field("sid", "VW_UserEmailColumn", "sid");
			public static Field ParentName = new Field("ParentName", "VW_UserEmailColumn", "ParentName");
		}
	}
}
