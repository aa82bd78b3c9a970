/*
 * Maps four database tables (help survey answers, industries, jobs and job columns) onto
 * BlueCrystal Entity subclasses that each hold one row. Each property setter reports its column to
 * AddModified before storing the value, so the entity records which columns a caller has set.
 * Constructors and SetValues write the backing fields directly and mark nothing. The nested _
 * class of each entity holds one shared static Field per column, and the overrides hand those
 * Fields, a table-name pattern and the current values to the base Entity. GetFields and GetValues
 * list the columns in the same order, and Equals counts two instances as equal only when they are
 * the same object.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
	#region tbHelpSurvery
	/// <summary>
	/// IXTEZO.Entities.tbHelpSurvery 的摘要说明。
	/// </summary>
	[Serializable()]
	public class tbHelpSurvery: Entity {
		#region 构造体
		/// <summary>
		/// Seeds every column except ID by writing the backing fields, so a new instance starts
		/// with no modified columns. ID stays 0, and InputTime takes the local clock at the moment
		/// of construction.
		/// </summary>
		public tbHelpSurvery() {
			_UserName = "";
			_HelpID = 0;
			_HelpComplete = false;
			_HelpSome = false;
			_HelpLess = false;
			_UserIP = "";
			_InputTime = DateTime.Now;
		}
		#endregion
		#region 属性
		/// <summary>
		/// Identity and sole primary key column; the constructor leaves it at 0.
		/// </summary>
		protected Int32 _ID;
		public Int32 ID { 
			get{ return _ID; } 
			// AddModified runs before the assignment whether or not the value changes, so setting
			// a property to its current value still marks the column.
			set{ AddModified(_.ID); _ID = value; } 
		}

		protected String _UserName;
		public String UserName { 
			get{ return _UserName; } 
			set{ AddModified(_.UserName); _UserName = value; } 
		}

		protected Int32 _HelpID;
		public Int32 HelpID { 
			get{ return _HelpID; } 
			set{ AddModified(_.HelpID); _HelpID = value; } 
		}

		protected Boolean _HelpComplete;
		public Boolean HelpComplete { 
			get{ return _HelpComplete; } 
			set{ AddModified(_.HelpComplete); _HelpComplete = value; } 
		}

		protected Boolean _HelpSome;
		public Boolean HelpSome { 
			get{ return _HelpSome; } 
			set{ AddModified(_.HelpSome); _HelpSome = value; } 
		}

		protected Boolean _HelpLess;
		public Boolean HelpLess { 
			get{ return _HelpLess; } 
			set{ AddModified(_.HelpLess); _HelpLess = value; } 
		}

		protected String _UserIP;
		public String UserIP { 
			get{ return _UserIP; } 
			set{ AddModified(_.UserIP); _UserIP = value; } 
		}

		protected DateTime _InputTime;
		public DateTime InputTime { 
			get{ return _InputTime; } 
			set{ AddModified(_.InputTime); _InputTime = value; } 
		}

		#endregion
		#region 数据定义翻译
		/// <summary>
		/// The {0} and {1} placeholders surround the bare table name and are returned unfilled;
		/// only the text between them names the table.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbHelpSurvery{1}";
		}
		/// <summary>
		/// ID is both the identity column here and the only entry in GetPrimaryKeyFields below.
		/// </summary>
		public override Field GetIdentityField(){ 
			return _.ID; 
		}
		public override Field[] GetPrimaryKeyFields() {
			return new Field[]{
				_.ID, 
			};
		} 
		/// <summary>
		/// Order matters here: GetValues returns values in this same sequence. A new column must go
		/// in at the same position in both arrays, or names and values will no longer line up.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[]{
				_.ID, 
				 _.UserName, 
				 _.HelpID, 
				 _.HelpComplete, 
				 _.HelpSome, 
				 _.HelpLess, 
				 _.UserIP, 
				 _.InputTime, 
				};
		}
		/// <summary>
		/// Value-type fields are boxed and strings are immutable, so later property changes do not
		/// alter an array already returned.
		/// </summary>
		public override Object[] GetValues() {
			return new Object[]{
			_ID, 
			 _UserName, 
			 _HelpID, 
			 _HelpComplete, 
			 _HelpSome, 
			 _HelpLess, 
			 _UserIP, 
			 _InputTime, 
			};
		}
		/// <summary>
		/// Reads the current reader row column by column. A NULL column is skipped, so the field
		/// keeps whatever it held before, such as the constructor default of "" or false.
		/// </summary>
		public override void SetValues(IDataReader reader){
			// The row is written straight into the backing fields rather than through the
			// properties, so loading a row never calls AddModified.
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.UserName.IsDBNull(reader)) { _UserName = _.UserName.GetString(reader); }
			if(!_.HelpID.IsDBNull(reader)) { _HelpID = _.HelpID.GetInt32(reader); }
			if(!_.HelpComplete.IsDBNull(reader)) { _HelpComplete = _.HelpComplete.GetBoolean(reader); }
			if(!_.HelpSome.IsDBNull(reader)) { _HelpSome = _.HelpSome.GetBoolean(reader); }
			if(!_.HelpLess.IsDBNull(reader)) { _HelpLess = _.HelpLess.GetBoolean(reader); }
			if(!_.UserIP.IsDBNull(reader)) { _UserIP = _.UserIP.GetString(reader); }
			// A NULL InputTime leaves the DateTime.Now stamped at construction in place of a
			// database value.
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}

		#endregion

		#region 覆盖

		/// <summary>
		/// Returns the base Entity hash unchanged. Equals below never reports two distinct
		/// instances as equal, so the hash need not depend on column values.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// Two instances with identical column values, even the same ID, are not equal; only the
		/// very same object is.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj == null ) return false;
			// Accepts tbHelpSurvery and any subclass of it. Any other type returns false before
			// the reference check.
			if( !typeof(tbHelpSurvery).IsAssignableFrom(obj.GetType()) ) return false;
			if( object.ReferenceEquals(this,obj) ) return true;

			// Reached by every distinct object of a compatible type, so no column value is ever
			// compared.
			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// Holds one static Field per column, shared by all instances. Each Field takes the
		/// property name, the table name and the column name, in that order.
		/// </summary>
		public class _ {

			/// <summary>
			/// This pseudo-field uses "*" as its column, standing for the whole row rather than one
			/// column, and it is absent from GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbHelpSurvery", "*");

			///<summary> 
			///ID
			///</summary>
			public static Field ID = new Field("ID", "tbHelpSurvery", "ID");

			///<summary> 
			///用户名
			///</summary>
			public static Field UserName = new Field("UserName", "tbHelpSurvery", "UserName");

			///<summary> 
			///帮助ID
			///</summary>
			public static Field HelpID = new Field("HelpID", "tbHelpSurvery", "HelpID");

			///<summary> 
			///已完成帮助
			///</summary>
			public static Field HelpComplete = new Field("HelpComplete", "tbHelpSurvery", "HelpComplete");

			///<summary> 
			///部分完成帮助
			///</summary>
			public static Field HelpSome = new Field("HelpSome", "tbHelpSurvery", "HelpSome");

			///<summary> 
			///少部分完成帮助
			///</summary>
			public static Field HelpLess = new Field("HelpLess", "tbHelpSurvery", "HelpLess");

			///<summary> 
			///IP
			///</summary>
			public static Field UserIP = new Field("UserIP", "tbHelpSurvery", "UserIP");

			///<summary> 
			///入库时间
			///</summary>
			public static Field InputTime = new Field("InputTime", "tbHelpSurvery", "InputTime");
		}

		#endregion

	}
	#endregion

	#region tbIndustry
	/// <summary>
	/// IXTEZO.Entities.tbIndustry 的摘要说明。
	/// </summary>
	[Serializable()]
	public class tbIndustry: Entity {
		#region 构造体
		/// <summary>
		/// Title and ShortDesc start empty, OrderID at 0 and Enable at false, so a new industry
		/// stays disabled until Enable is set. None of these defaults counts as modified.
		/// </summary>
		public tbIndustry() {
			_Title = "";
			_ShortDesc = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = DateTime.Now;
		}
		#endregion
		#region 属性
		/// <summary>
		/// This is the field returned by both GetIdentityField and GetPrimaryKeyFields for this
		/// table.
		/// </summary>
		protected Int32 _ID;
		public Int32 ID { 
			get{ return _ID; } 
			set{ AddModified(_.ID); _ID = value; } 
		}

		protected String _Title;
		public String Title { 
			get{ return _Title; } 
			set{ AddModified(_.Title); _Title = value; } 
		}

		protected String _ShortDesc;
		public String ShortDesc { 
			get{ return _ShortDesc; } 
			set{ AddModified(_.ShortDesc); _ShortDesc = value; } 
		}

		protected Int32 _OrderID;
		public Int32 OrderID { 
			get{ return _OrderID; } 
			set{ AddModified(_.OrderID); _OrderID = value; } 
		}

		protected Boolean _Enable;
		public Boolean Enable { 
			get{ return _Enable; } 
			// As with every setter here, the column is marked before the value is stored, even if
			// the value is unchanged.
			set{ AddModified(_.Enable); _Enable = value; } 
		}

		protected DateTime _InputTime;
		public DateTime InputTime { 
			get{ return _InputTime; } 
			set{ AddModified(_.InputTime); _InputTime = value; } 
		}

		#endregion
		#region 数据定义翻译
		/// <summary>
		/// Follows the same placeholder pattern as the other tables, with tbIndustry between {0}
		/// and {1}.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbIndustry{1}";
		}
		public override Field GetIdentityField(){ 
			return _.ID; 
		}
		public override Field[] GetPrimaryKeyFields() {
			return new Field[]{
				_.ID, 
			};
		} 
		/// <summary>
		/// Lists six columns; GetValues must keep the same six in the same order.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[]{
				_.ID, 
				 _.Title, 
				 _.ShortDesc, 
				 _.OrderID, 
				 _.Enable, 
				 _.InputTime, 
				};
		}
		/// <summary>
		/// For a freshly built instance this yields {0, "", "", 0, false, construction time},
		/// position by position against GetFields.
		/// </summary>
		public override Object[] GetValues() {
			return new Object[]{
			_ID, 
			 _Title, 
			 _ShortDesc, 
			 _OrderID, 
			 _Enable, 
			 _InputTime, 
			};
		}
		/// <summary>
		/// If SetValues is called again on the same instance, any column that is NULL in the new
		/// row keeps the value from the previous row instead of a default.
		/// </summary>
		public override void SetValues(IDataReader reader){
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if(!_.ShortDesc.IsDBNull(reader)) { _ShortDesc = _.ShortDesc.GetString(reader); }
			if(!_.OrderID.IsDBNull(reader)) { _OrderID = _.OrderID.GetInt32(reader); }
			if(!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}

		#endregion

		#region 覆盖

		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// Equality is reference identity, so two objects loaded from the same row compare unequal.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj == null ) return false;
			if( !typeof(tbIndustry).IsAssignableFrom(obj.GetType()) ) return false;
			if( object.ReferenceEquals(this,obj) ) return true;

			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// Column descriptors for tbIndustry, used by the property setters for AddModified and by
		/// SetValues to locate each column in the reader.
		/// </summary>
		public class _ {

			public static Field All = new Field("All", "tbIndustry", "*");

			///<summary> 
			///ID
			///</summary>
			public static Field ID = new Field("ID", "tbIndustry", "ID");

			///<summary> 
			///标题
			///</summary>
			public static Field Title = new Field("Title", "tbIndustry", "Title");

			///<summary> 
			///简要描述
			///</summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbIndustry", "ShortDesc");

			///<summary> 
			///排序
			///</summary>
			public static Field OrderID = new Field("OrderID", "tbIndustry", "OrderID");

			///<summary> 
			///启用
			///</summary>
			public static Field Enable = new Field("Enable", "tbIndustry", "Enable");

			///<summary> 
			///入库时间
			///</summary>
			public static Field InputTime = new Field("InputTime", "tbIndustry", "InputTime");
		}

		#endregion

	}
	#endregion

	#region tbJob
	/// <summary>
	/// IXTEZO.Entities.tbJob 的摘要说明。
	/// </summary>
	[Serializable()]
	public class tbJob: Entity {
		#region 构造体
		/// <summary>
		/// Gender defaults to "不限", the only non-empty string default among these entities.
		/// EndingTime and InputTime take separate DateTime.Now calls, so they can differ by a few
		/// ticks.
		/// </summary>
		public tbJob() {
			_Title = "";
			_ColumnID = 0;
			_JobDescription = "";
			_Needs = "";
			_Gender = "不限";
			_Educational = "";
			_Area = "";
			_Salary = "";
			_Requirements = "";
			_EndingTime = DateTime.Now;
			_CustomeFields = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = DateTime.Now;
		}
		#endregion
		#region 属性
		protected Int32 _ID;
		public Int32 ID { 
			get{ return _ID; } 
			set{ AddModified(_.ID); _ID = value; } 
		}

		protected String _Title;
		public String Title { 
			get{ return _Title; } 
			set{ AddModified(_.Title); _Title = value; } 
		}

		protected Int32 _ColumnID;
		public Int32 ColumnID { 
			get{ return _ColumnID; } 
			set{ AddModified(_.ColumnID); _ColumnID = value; } 
		}

		protected String _JobDescription;
		public String JobDescription { 
			get{ return _JobDescription; } 
			set{ AddModified(_.JobDescription); _JobDescription = value; } 
		}

		protected String _Needs;
		public String Needs { 
			get{ return _Needs; } 
			set{ AddModified(_.Needs); _Needs = value; } 
		}

		/// <summary>
		/// Because the default is non-empty, a row whose Gender is NULL still reads back as "不限"
		/// after SetValues.
		/// </summary>
		protected String _Gender;
		public String Gender { 
			get{ return _Gender; } 
			set{ AddModified(_.Gender); _Gender = value; } 
		}

		protected String _Educational;
		public String Educational { 
			get{ return _Educational; } 
			set{ AddModified(_.Educational); _Educational = value; } 
		}

		protected String _Area;
		public String Area { 
			get{ return _Area; } 
			set{ AddModified(_.Area); _Area = value; } 
		}

		protected String _Salary;
		public String Salary { 
			get{ return _Salary; } 
			set{ AddModified(_.Salary); _Salary = value; } 
		}

		protected String _Requirements;
		public String Requirements { 
			get{ return _Requirements; } 
			set{ AddModified(_.Requirements); _Requirements = value; } 
		}

		/// <summary>
		/// Until a value is set or loaded, this holds the construction moment rather than a date
		/// chosen by the caller.
		/// </summary>
		protected DateTime _EndingTime;
		public DateTime EndingTime { 
			get{ return _EndingTime; } 
			set{ AddModified(_.EndingTime); _EndingTime = value; } 
		}

		protected String _CustomeFields;
		public String CustomeFields { 
			get{ return _CustomeFields; } 
			set{ AddModified(_.CustomeFields); _CustomeFields = value; } 
		}

		protected Int32 _OrderID;
		public Int32 OrderID { 
			get{ return _OrderID; } 
			set{ AddModified(_.OrderID); _OrderID = value; } 
		}

		protected Boolean _Enable;
		public Boolean Enable { 
			get{ return _Enable; } 
			set{ AddModified(_.Enable); _Enable = value; } 
		}

		protected DateTime _InputTime;
		public DateTime InputTime { 
			get{ return _InputTime; } 
			set{ AddModified(_.InputTime); _InputTime = value; } 
		}

		#endregion
		#region 数据定义翻译
		/// <summary>
		/// Same {0}/{1} wrapper, around tbJob.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbJob{1}";
		}
		public override Field GetIdentityField(){ 
			return _.ID; 
		}
		public override Field[] GetPrimaryKeyFields() {
			return new Field[]{
				_.ID, 
			};
		} 
		/// <summary>
		/// Lists fifteen columns, which is the same count and order as in GetValues and SetValues.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[]{
				_.ID, 
				 _.Title, 
				 _.ColumnID, 
				 _.JobDescription, 
				 _.Needs, 
				 _.Gender, 
				 _.Educational, 
				 _.Area, 
				 _.Salary, 
				 _.Requirements, 
				 _.EndingTime, 
				 _.CustomeFields, 
				 _.OrderID, 
				 _.Enable, 
				 _.InputTime, 
				};
		}
		/// <summary>
		/// Alignment example: zero-based position 5 is Gender here and _.Gender in GetFields, so a
		/// default row carries "不限" at index 5.
		/// </summary>
		public override Object[] GetValues() {
			return new Object[]{
			_ID, 
			 _Title, 
			 _ColumnID, 
			 _JobDescription, 
			 _Needs, 
			 _Gender, 
			 _Educational, 
			 _Area, 
			 _Salary, 
			 _Requirements, 
			 _EndingTime, 
			 _CustomeFields, 
			 _OrderID, 
			 _Enable, 
			 _InputTime, 
			};
		}
		/// <summary>
		/// Each column's getter (GetInt32, GetString, GetDateTime or GetBoolean) matches its
		/// backing field's type. Changing a column's type means changing both the field and its
		/// getter here.
		/// </summary>
		public override void SetValues(IDataReader reader){
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if(!_.ColumnID.IsDBNull(reader)) { _ColumnID = _.ColumnID.GetInt32(reader); }
			if(!_.JobDescription.IsDBNull(reader)) { _JobDescription = _.JobDescription.GetString(reader); }
			if(!_.Needs.IsDBNull(reader)) { _Needs = _.Needs.GetString(reader); }
			if(!_.Gender.IsDBNull(reader)) { _Gender = _.Gender.GetString(reader); }
			if(!_.Educational.IsDBNull(reader)) { _Educational = _.Educational.GetString(reader); }
			if(!_.Area.IsDBNull(reader)) { _Area = _.Area.GetString(reader); }
			if(!_.Salary.IsDBNull(reader)) { _Salary = _.Salary.GetString(reader); }
			if(!_.Requirements.IsDBNull(reader)) { _Requirements = _.Requirements.GetString(reader); }
			// A NULL EndingTime keeps the construction-time default rather than any database
			// value.
			if(!_.EndingTime.IsDBNull(reader)) { _EndingTime = _.EndingTime.GetDateTime(reader); }
			if(!_.CustomeFields.IsDBNull(reader)) { _CustomeFields = _.CustomeFields.GetString(reader); }
			if(!_.OrderID.IsDBNull(reader)) { _OrderID = _.OrderID.GetInt32(reader); }
			if(!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}

		#endregion

		#region 覆盖

		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// Only the same reference returns true; tbJob subclasses pass the type test but are still
		/// compared by identity.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj == null ) return false;
			if( !typeof(tbJob).IsAssignableFrom(obj.GetType()) ) return false;
			if( object.ReferenceEquals(this,obj) ) return true;

			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// Column descriptors for tbJob; each name passed to Field matches its property name
		/// exactly.
		/// </summary>
		public class _ {

			public static Field All = new Field("All", "tbJob", "*");

			///<summary> 
			///ID
			///</summary>
			public static Field ID = new Field("ID", "tbJob", "ID");

			///<summary> 
			///岗位名称
			///</summary>
			public static Field Title = new Field("Title", "tbJob", "Title");

			///<summary> 
			///栏目ID
			///</summary>
			public static Field ColumnID = new Field("ColumnID", "tbJob", "ColumnID");

			///<summary> 
			///职位描述
			///</summary>
			public static Field JobDescription = new Field("JobDescription", "tbJob", "JobDescription");

			///<summary> 
			///人员需求
			///</summary>
			public static Field Needs = new Field("Needs", "tbJob", "Needs");

			///<summary> 
			///性别要求
			///</summary>
			public static Field Gender = new Field("Gender", "tbJob", "Gender");

			///<summary> 
			///学历要求
			///</summary>
			public static Field Educational = new Field("Educational", "tbJob", "Educational");

			///<summary> 
			///工作地点
			///</summary>
			public static Field Area = new Field("Area", "tbJob", "Area");

			///<summary> 
			///薪资
			///</summary>
			public static Field Salary = new Field("Salary", "tbJob", "Salary");

			///<summary> 
			///需求说明
			///</summary>
			public static Field Requirements = new Field("Requirements", "tbJob", "Requirements");

			///<summary> 
			///截止时间
			///</summary>
			public static Field EndingTime = new Field("EndingTime", "tbJob", "EndingTime");

			///<summary> 
			///自定义字段
			///</summary>
			public static Field CustomeFields = new Field("CustomeFields", "tbJob", "CustomeFields");

			///<summary> 
			///排序
			///</summary>
			public static Field OrderID = new Field("OrderID", "tbJob", "OrderID");

			///<summary> 
			///启用
			///</summary>
			public static Field Enable = new Field("Enable", "tbJob", "Enable");

			///<summary> 
			///入库时间
			///</summary>
			public static Field InputTime = new Field("InputTime", "tbJob", "InputTime");
		}

		#endregion

	}
	#endregion

	#region tbJobColumn
	/// <summary>
	/// IXTEZO.Entities.tbJobColumn 的摘要说明。
	/// </summary>
	[Serializable()]
	public class tbJobColumn: Entity {
		#region 构造体
		/// <summary>
		/// All ten strings start empty, ShowDetail and Enable start false and OrderID at 0, while
		/// InputTime is stamped with the construction time. Nothing is marked modified.
		/// </summary>
		public tbJobColumn() {
			_Title = "";
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_PhotoName = "";
			_PhotoPath = "";
			_ShowDetail = false;
			_ShortDesc = "";
			_URL = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = DateTime.Now;
		}
		#endregion
		#region 属性
		protected Int32 _ID;
		public Int32 ID { 
			get{ return _ID; } 
			set{ AddModified(_.ID); _ID = value; } 
		}

		protected String _Title;
		public String Title { 
			get{ return _Title; } 
			set{ AddModified(_.Title); _Title = value; } 
		}

		protected String _PageTitle;
		public String PageTitle { 
			get{ return _PageTitle; } 
			set{ AddModified(_.PageTitle); _PageTitle = value; } 
		}

		protected String _MetaKeyword;
		public String MetaKeyword { 
			get{ return _MetaKeyword; } 
			set{ AddModified(_.MetaKeyword); _MetaKeyword = value; } 
		}

		protected String _MetaDescription;
		public String MetaDescription { 
			get{ return _MetaDescription; } 
			set{ AddModified(_.MetaDescription); _MetaDescription = value; } 
		}

		protected String _PhotoName;
		public String PhotoName { 
			get{ return _PhotoName; } 
			set{ AddModified(_.PhotoName); _PhotoName = value; } 
		}

		protected String _PhotoPath;
		public String PhotoPath { 
			get{ return _PhotoPath; } 
			set{ AddModified(_.PhotoPath); _PhotoPath = value; } 
		}

		/// <summary>
		/// Defaults to false and is a plain Boolean, so a NULL in the database cannot be told apart
		/// from false once the row is loaded.
		/// </summary>
		protected Boolean _ShowDetail;
		public Boolean ShowDetail { 
			get{ return _ShowDetail; } 
			set{ AddModified(_.ShowDetail); _ShowDetail = value; } 
		}

		protected String _ShortDesc;
		public String ShortDesc { 
			get{ return _ShortDesc; } 
			set{ AddModified(_.ShortDesc); _ShortDesc = value; } 
		}

		protected String _URL;
		public String URL { 
			get{ return _URL; } 
			set{ AddModified(_.URL); _URL = value; } 
		}

		protected Int32 _OrderID;
		public Int32 OrderID { 
			get{ return _OrderID; } 
			set{ AddModified(_.OrderID); _OrderID = value; } 
		}

		protected Boolean _Enable;
		public Boolean Enable { 
			get{ return _Enable; } 
			set{ AddModified(_.Enable); _Enable = value; } 
		}

		protected DateTime _InputTime;
		public DateTime InputTime { 
			get{ return _InputTime; } 
			set{ AddModified(_.InputTime); _InputTime = value; } 
		}

		#endregion
		#region 数据定义翻译
		/// <summary>
		/// The name tbJobColumn sits between the unfilled {0} and {1} placeholders.
		/// </summary>
		public override string GetTableName() {
			return "{0}tbJobColumn{1}";
		}
		public override Field GetIdentityField(){ 
			return _.ID; 
		}
		public override Field[] GetPrimaryKeyFields() {
			return new Field[]{
				_.ID, 
			};
		} 
		/// <summary>
		/// Lists thirteen columns; adding or removing one requires matching edits to the property,
		/// GetValues, SetValues and the _ class.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[]{
				_.ID, 
				 _.Title, 
				 _.PageTitle, 
				 _.MetaKeyword, 
				 _.MetaDescription, 
				 _.PhotoName, 
				 _.PhotoPath, 
				 _.ShowDetail, 
				 _.ShortDesc, 
				 _.URL, 
				 _.OrderID, 
				 _.Enable, 
				 _.InputTime, 
				};
		}
		/// <summary>
		/// Returned in the order of GetFields. For instance, index 7 is ShowDetail in both arrays.
		/// </summary>
		public override Object[] GetValues() {
			return new Object[]{
			_ID, 
			 _Title, 
			 _PageTitle, 
			 _MetaKeyword, 
			 _MetaDescription, 
			 _PhotoName, 
			 _PhotoPath, 
			 _ShowDetail, 
			 _ShortDesc, 
			 _URL, 
			 _OrderID, 
			 _Enable, 
			 _InputTime, 
			};
		}
		/// <summary>
		/// Columns that are NULL are skipped one by one, so a partly NULL row yields a mix of
		/// loaded values and constructor defaults.
		/// </summary>
		public override void SetValues(IDataReader reader){
			if(!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if(!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if(!_.PageTitle.IsDBNull(reader)) { _PageTitle = _.PageTitle.GetString(reader); }
			if(!_.MetaKeyword.IsDBNull(reader)) { _MetaKeyword = _.MetaKeyword.GetString(reader); }
			if(!_.MetaDescription.IsDBNull(reader)) { _MetaDescription = _.MetaDescription.GetString(reader); }
			if(!_.PhotoName.IsDBNull(reader)) { _PhotoName = _.PhotoName.GetString(reader); }
			if(!_.PhotoPath.IsDBNull(reader)) { _PhotoPath = _.PhotoPath.GetString(reader); }
			if(!_.ShowDetail.IsDBNull(reader)) { _ShowDetail = _.ShowDetail.GetBoolean(reader); }
			if(!_.ShortDesc.IsDBNull(reader)) { _ShortDesc = _.ShortDesc.GetString(reader); }
			if(!_.URL.IsDBNull(reader)) { _URL = _.URL.GetString(reader); }
			if(!_.OrderID.IsDBNull(reader)) { _OrderID = _.OrderID.GetInt32(reader); }
			if(!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if(!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
		}

		#endregion

		#region 覆盖

		/// <summary>
		/// Uses the base hash, which is consistent with the identity-only Equals below.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode ();
		}

		/// <summary>
		/// A null argument or an unrelated type returns false; otherwise the result depends solely
		/// on whether obj is this instance.
		/// </summary>
		public override bool Equals(object obj) {
			if( obj == null ) return false;
			if( !typeof(tbJobColumn).IsAssignableFrom(obj.GetType()) ) return false;
			if( object.ReferenceEquals(this,obj) ) return true;

			return false;
		}
		#endregion
		#region Fields
		/// <summary>
		/// Static descriptors for tbJobColumn, created once and shared by every instance of this
		/// entity.
		/// </summary>
		public class _ {

			/// <summary>
			/// The "*" column stands for the whole row, not one column, and it is never included in
			/// GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbJobColumn", "*");

			///<summary> 
			///ID
			///</summary>
			public static Field ID = new Field("ID", "tbJobColumn", "ID");

			///<summary> 
			///名称
			///</summary>
			public static Field Title = new Field("Title", "tbJobColumn", "Title");

			///<summary> 
			///页面标题
			///</summary>
			public static Field PageTitle = new Field("PageTitle", "tbJobColumn", "PageTitle");

			///<summary> 
			///MetaKeyword
			///</summary>
			public static Field MetaKeyword = new Field("MetaKeyword", "tbJobColumn", "MetaKeyword");

			///<summary> 
			///MetaDescription
			///</summary>
			public static Field MetaDescription = new Field("MetaDescription", "tbJobColumn", "MetaDescription");

			///<summary> 
			///缩略图名称
			///</summary>
			public static Field PhotoName = new Field("PhotoName", "tbJobColumn", "PhotoName");

			///<summary> 
			///缩略图地址
			///</summary>
			public static Field PhotoPath = new Field("PhotoPath", "tbJobColumn", "PhotoPath");

			///<summary> 
			///显示详细
			///</summary>
			public static Field ShowDetail = new Field("ShowDetail", "tbJobColumn", "ShowDetail");

			///<summary> 
			///简要描述
			///</summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbJobColumn", "ShortDesc");

			///<summary> 
			///URL
			///</summary>
			public static Field URL = new Field("URL", "tbJobColumn", "URL");

			///<summary> 
			///排序
			///</summary>
			public static Field OrderID = new Field("OrderID", "tbJobColumn", "OrderID");

			///<summary> 
			///启用
			///</summary>
			public static Field Enable = new Field("Enable", "tbJobColumn", "Enable");

			///<summary> 
			///入库时间
			///</summary>
			public static Field InputTime = new Field("InputTime", "tbJobColumn", "InputTime");
		}

		#endregion

	}
	#endregion

}
