/*
 * Maps one row of a read-only database source named VW_UserEmail onto a plain object with 21 typed
 * members. The nested _ class holds one static Field per column for use in queries. GetFields and
 * GetValues return parallel arrays in which element i of one describes element i of the other.
 * SetValues fills the object from the current row of an open IDataReader. Equality is by instance,
 * not by row content.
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
	/// The Serializable attribute lets the runtime serialize instances, and the protected fields
	/// below are the state that gets captured; subclasses can also reach them directly without
	/// going through the properties.
	/// </summary>
	[Serializable]
	public class VW_UserEmail : Entity
	{
		protected int _ID;
		protected int _ColumnID;
		protected int _ParentID;
		protected int _UserID;
		protected string _UserName;
		protected string _UserEmail;
		protected string _UserIP;
		protected string _DomainName;
		protected string _ESN;
		protected string _EUN;
		protected string _EKN;
		/// <summary>
		/// The three DateTime members start as DateTime.MinValue on a new instance, and SetValues
		/// leaves that value in place for a NULL column, so a caller cannot tell an unset time from
		/// a stored MinValue.
		/// </summary>
		protected DateTime _DisOrderTime;
		protected string _DisOrderReason;
		/// <summary>
		/// Boolean members default to false, so a NULL isClose, isActive or Enable column reads
		/// back the same as a stored false.
		/// </summary>
		protected bool _isClose;
		protected bool _isActive;
		protected DateTime _ActiveTime;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _ReName;
		protected string _sid;
		protected string _Title;
				
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
		
		public int ColumnID
		{
			get {return _ColumnID;}
			set {_ColumnID = value;}
		}
		
		public int ParentID
		{
			get {return _ParentID;}
			set {_ParentID = value;}
		}
		
		public int UserID
		{
			get {return _UserID;}
			set {_UserID = value;}
		}
		
		public string UserName
		{
			get {return _UserName;}
			set {_UserName = value;}
		}
		
		public string UserEmail
		{
			get {return _UserEmail;}
			set {_UserEmail = value;}
		}
		
		public string UserIP
		{
			get {return _UserIP;}
			set {_UserIP = value;}
		}
		
		public string DomainName
		{
			get {return _DomainName;}
			set {_DomainName = value;}
		}
		
		public string ESN
		{
			get {return _ESN;}
			set {_ESN = value;}
		}
		
		public string EUN
		{
			get {return _EUN;}
			set {_EUN = value;}
		}
		
		public string EKN
		{
			get {return _EKN;}
			set {_EKN = value;}
		}
		
		public DateTime DisOrderTime
		{
			get {return _DisOrderTime;}
			set {_DisOrderTime = value;}
		}
		
		public string DisOrderReason
		{
			get {return _DisOrderReason;}
			set {_DisOrderReason = value;}
		}
		
		public bool isClose
		{
			get {return _isClose;}
			set {_isClose = value;}
		}
		
		public bool isActive
		{
			get {return _isActive;}
			set {_isActive = value;}
		}
		
		public DateTime ActiveTime
		{
			get {return _ActiveTime;}
			set {_ActiveTime = value;}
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
		
		public string Title
		{
			get {return _Title;}
			set {_Title = value;}
		}
		
		/// <summary>
		/// The name of the table, containing format patterns 
		/// to bind dynamic table names associated with the  
		/// application domain
		/// </summary>
		/// <returns>string</returns>
		public override string GetTableName() {
			// The {0} and {1} placeholders surround the name so that a prefix and a suffix can be
			// substituted by string formatting before the name is used; the bare name
			// "VW_UserEmail" is the one that appears in every Field of the nested _ class.
			return "{0}VW_UserEmail{1}";
		}
		
		
		/// <summary>
		/// Is entity read-only?
		/// </summary>
		public override bool GetReadOnly() {
			// Returning true marks the entity as read-only to the Entity base; nothing in this
			// class writes values back to the source.
			return true;
		}
		
		
		/// <summary>
		/// An array of all the fields of the entity
		/// </summary>
		/// <returns>Field[]</returns>
		public override Field[] GetFields() {
			// The length 21 must equal the length in GetValues and the count of Field objects in
			// _, and the order here must match GetValues slot for slot; adding a column means
			// touching GetFields, GetValues, SetValues, the _ class and the member list together.
			Field[] temp = new Field[21];
			temp[0] = VW_UserEmail._.ID;
			temp[1] = VW_UserEmail._.ColumnID;
			temp[2] = VW_UserEmail._.ParentID;
			temp[3] = VW_UserEmail._.UserID;
			temp[4] = VW_UserEmail._.UserName;
			temp[5] = VW_UserEmail._.UserEmail;
			temp[6] = VW_UserEmail._.UserIP;
			temp[7] = VW_UserEmail._.DomainName;
			temp[8] = VW_UserEmail._.ESN;
			temp[9] = VW_UserEmail._.EUN;
			temp[10] = VW_UserEmail._.EKN;
			temp[11] = VW_UserEmail._.DisOrderTime;
			temp[12] = VW_UserEmail._.DisOrderReason;
			temp[13] = VW_UserEmail._.isClose;
			temp[14] = VW_UserEmail._.isActive;
			temp[15] = VW_UserEmail._.ActiveTime;
			temp[16] = VW_UserEmail._.Enable;
			temp[17] = VW_UserEmail._.InputTime;
			temp[18] = VW_UserEmail._.ReName;
			temp[19] = VW_UserEmail._.sid;
			temp[20] = VW_UserEmail._.Title;
			return temp;
		}
		
		/// <summary>
		/// A value array for the entity.
		/// </summary>
		public override object[] GetValues() {
			// Value-type members are boxed into the object array, so slot 0 holds a boxed int and
			// slot 11 a boxed DateTime; a member never filled from the reader shows up as its
			// default, for example 0 for ID and null for UserName.
			object[] temp = new object[21];
			temp[0] = _ID;
			temp[1] = _ColumnID;
			temp[2] = _ParentID;
			temp[3] = _UserID;
			temp[4] = _UserName;
			temp[5] = _UserEmail;
			temp[6] = _UserIP;
			temp[7] = _DomainName;
			temp[8] = _ESN;
			temp[9] = _EUN;
			temp[10] = _EKN;
			temp[11] = _DisOrderTime;
			temp[12] = _DisOrderReason;
			temp[13] = _isClose;
			temp[14] = _isActive;
			temp[15] = _ActiveTime;
			temp[16] = _Enable;
			temp[17] = _InputTime;
			temp[18] = _ReName;
			temp[19] = _sid;
			temp[20] = _Title;
			return temp;
		}
		
		
		/// <summary>
		/// Set the entity parameters based 
		/// on the data reader.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// Each column is tested for DBNull before the typed getter reads it, and a NULL column
			// leaves the member unchanged, so reusing one instance for several rows can carry a
			// value forward: if the first row has UserID 7 and the second has NULL, the object
			// still reports 7 after the second call.
			if (!VW_UserEmail._.ID.IsDBNull(reader)) {
				_ID = VW_UserEmail._.ID.GetInt32(reader);
			}
			if (!VW_UserEmail._.ColumnID.IsDBNull(reader)) {
				_ColumnID = VW_UserEmail._.ColumnID.GetInt32(reader);
			}
			if (!VW_UserEmail._.ParentID.IsDBNull(reader)) {
				_ParentID = VW_UserEmail._.ParentID.GetInt32(reader);
			}
			if (!VW_UserEmail._.UserID.IsDBNull(reader)) {
				_UserID = VW_UserEmail._.UserID.GetInt32(reader);
			}
			if (!VW_UserEmail._.UserName.IsDBNull(reader)) {
				_UserName = VW_UserEmail._.UserName.GetString(reader);
			}
			if (!VW_UserEmail._.UserEmail.IsDBNull(reader)) {
				_UserEmail = VW_UserEmail._.UserEmail.GetString(reader);
			}
			if (!VW_UserEmail._.UserIP.IsDBNull(reader)) {
				_UserIP = VW_UserEmail._.UserIP.GetString(reader);
			}
			if (!VW_UserEmail._.DomainName.IsDBNull(reader)) {
				_DomainName = VW_UserEmail._.DomainName.GetString(reader);
			}
			if (!VW_UserEmail._.ESN.IsDBNull(reader)) {
				_ESN = VW_UserEmail._.ESN.GetString(reader);
			}
			if (!VW_UserEmail._.EUN.IsDBNull(reader)) {
				_EUN = VW_UserEmail._.EUN.GetString(reader);
			}
			if (!VW_UserEmail._.EKN.IsDBNull(reader)) {
				_EKN = VW_UserEmail._.EKN.GetString(reader);
			}
			if (!VW_UserEmail._.DisOrderTime.IsDBNull(reader)) {
				_DisOrderTime = VW_UserEmail._.DisOrderTime.GetDateTime(reader);
			}
			if (!VW_UserEmail._.DisOrderReason.IsDBNull(reader)) {
				_DisOrderReason = VW_UserEmail._.DisOrderReason.GetString(reader);
			}
			if (!VW_UserEmail._.isClose.IsDBNull(reader)) {
				_isClose = VW_UserEmail._.isClose.GetBoolean(reader);
			}
			if (!VW_UserEmail._.isActive.IsDBNull(reader)) {
				_isActive = VW_UserEmail._.isActive.GetBoolean(reader);
			}
			if (!VW_UserEmail._.ActiveTime.IsDBNull(reader)) {
				_ActiveTime = VW_UserEmail._.ActiveTime.GetDateTime(reader);
			}
			if (!VW_UserEmail._.Enable.IsDBNull(reader)) {
				_Enable = VW_UserEmail._.Enable.GetBoolean(reader);
			}
			if (!VW_UserEmail._.InputTime.IsDBNull(reader)) {
				_InputTime = VW_UserEmail._.InputTime.GetDateTime(reader);
			}
			if (!VW_UserEmail._.ReName.IsDBNull(reader)) {
				_ReName = VW_UserEmail._.ReName.GetString(reader);
			}
			if (!VW_UserEmail._.sid.IsDBNull(reader)) {
				_sid = VW_UserEmail._.sid.GetString(reader);
			}
			if (!VW_UserEmail._.Title.IsDBNull(reader)) {
				_Title = VW_UserEmail._.Title.GetString(reader);
			}
		}
		
		
		/// <summary>
		/// Get the hashcode for this entity.
		/// </summary>
		/// <returns>int</returns>
		public override int GetHashCode() {
			// The hash code is taken from the base class rather than from any column, so it does
			// not change when the properties or SetValues change the members.
			return base.GetHashCode();
		}
		
		
		/// <summary>
		/// Determine if this entity is the same instance as another.
		/// </summary>
		/// <returns>bool</returns>
		public override bool Equals(object obj) {
			// A null argument, or an object that is neither a VW_UserEmail nor a subclass of it,
			// returns false before the identity test is reached.
			if (obj == null) {
				return false;
			}
			if (!typeof(VW_UserEmail).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			// Only the very same instance is equal; two objects filled from the same row with
			// identical IDs still compare unequal, so any lookup relying on Equals matches by
			// reference.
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
			/// Each Field receives the column name twice with the unformatted source name between
			/// them; SetValues reads every column through these objects, so renaming a column means
			/// editing the strings here as well as the matching member.
			/// </summary>
			public static Field ID = new Field("ID", "VW_UserEmail", "ID");
			public static Field ColumnID = new Field("ColumnID", "VW_UserEmail", "ColumnID");
			public static Field ParentID = new Field("ParentID", "VW_UserEmail", "ParentID");
			public static Field UserID = new Field("UserID", "VW_UserEmail", "UserID");
			public static Field UserName = new Field("UserName", "VW_UserEmail", "UserName");
			public static Field UserEmail = new Field("UserEmail", "VW_UserEmail", "UserEmail");
			public static Field UserIP = new Field("UserIP", "VW_UserEmail", "UserIP");
			public static Field DomainName = new Field("DomainName", "VW_UserEmail", "DomainName");
			public static Field ESN = new Field("ESN", "VW_UserEmail", "ESN");
			public static Field EUN = new Field("EUN", "VW_UserEmail", "EUN");
			public static Field EKN = new Field("EKN", "VW_UserEmail", "EKN");
			public static Field DisOrderTime = new Field("DisOrderTime", "VW_UserEmail", "DisOrderTime");
			public static Field DisOrderReason = new Field("DisOrderReason", "VW_UserEmail", "DisOrderReason");
			public static Field isClose = new Field("isClose", "VW_UserEmail", "isClose");
			public static Field isActive = new Field("isActive", "VW_UserEmail", "isActive");
			public static Field ActiveTime = new Field("ActiveTime", "VW_UserEmail", "ActiveTime");
			public static Field Enable = new Field("Enable", "VW_UserEmail", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_UserEmail", "InputTime");
			public static Field ReName = new Field("ReName", "VW_UserEmail", "ReName");
			public static Field sid = new Field("sid", "VW_UserEmail", "sid");
			public static Field Title = new Field("Title", "VW_UserEmail", "Title");
		}
	}
}
