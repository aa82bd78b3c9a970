/*
 * Maps each row of the VW_Ad view to an object that holds an advertisement's own values together
 * with column-level values such as ColumnName and ColumnEnable. SetValues fills the protected
 * fields from an IDataReader. GetFields and GetValues hand the same 24 columns back out as two
 * parallel arrays in identical order. The nested _ class supplies the shared Field descriptors
 * that all three methods read. GetReadOnly reports true for this entity, and Equals treats two
 * instances as equal only when they are the same object.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 此对象映射数据表VW_Ad的实体类
	/// </summary>
	[Serializable]
	public class VW_Ad : Entity {
		#region Model

		//广告ID[int]
		protected int _ID;
		//广告说明[string]
		protected string _KeyName;
		//广告标题[string]
		protected string _Title;
		//广告栏目[int]
		protected int _ColumnID;
		//图片[int]
		protected int _Photo;
		//图片名称[string]
		protected string _PhotoName;
		//图片地址[string]
		protected string _PhotoPath;
		//图片宽度[int]
		protected int _Width;
		//图片高度[int]
		protected int _Height;
		//广告URL[string]
		protected string _URL;
		//广告JS[string]
		protected string _JS;
		//广告短介绍[string]
		protected string _shortDesc;
		//点击数[int]
		protected int _Hits;
		//开始时间[DateTime]
		protected DateTime _StartDate;
		//结束时间[DateTime]
		protected DateTime _EndDate;
		//排序号[int]
		protected int _OrderID;
		//是否显示[bool]
		protected bool _Enable;
		//录入时间[DateTime]
		protected DateTime _InputTime;
		//栏目名称[string]
		protected string _ColumnName;
		//栏目状态[bool]
		protected bool? _ColumnEnable;
		//别名[string]
		protected string _ReName;
		//标记[string]
		protected string _SID;
		//是否在首块显示[int]
		protected int _isShow;
		//图片宽度是否警报显示[int]
		protected int _Alert;

		#endregion

		#region Property

		/// <summary>
		/// 广告ID
		/// 主键
		/// 可空
		/// (系统自动生成)
		/// </summary>
		public int ID {
			// ID is an int, so although it is the key it reads 0 until SetValues finds a non-null
			// ID or a caller assigns one. A null key cannot be represented.
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		/// <summary>
		/// 广告说明
		/// 可空
		/// </summary>
		public string KeyName {
			get {
				return this._KeyName;
			}
			set {
				this._KeyName = value;
			}
		}
		/// <summary>
		/// 广告标题
		/// 可空
		/// </summary>
		public string Title {
			get {
				return this._Title;
			}
			set {
				this._Title = value;
			}
		}
		/// <summary>
		/// 广告栏目
		/// 可空
		/// </summary>
		public int ColumnID {
			get {
				return this._ColumnID;
			}
			set {
				this._ColumnID = value;
			}
		}
		/// <summary>
		/// 图片
		/// 可空
		/// </summary>
		public int Photo {
			// Photo is an int held separately from the PhotoName and PhotoPath strings; nothing in
			// this class links the three or keeps them consistent.
			get {
				return this._Photo;
			}
			set {
				this._Photo = value;
			}
		}
		/// <summary>
		/// 图片名称
		/// 可空
		/// </summary>
		public string PhotoName {
			get {
				return this._PhotoName;
			}
			set {
				this._PhotoName = value;
			}
		}
		/// <summary>
		/// 图片地址
		/// 可空
		/// </summary>
		public string PhotoPath {
			get {
				return this._PhotoPath;
			}
			set {
				this._PhotoPath = value;
			}
		}
		/// <summary>
		/// 图片宽度
		/// 可空
		/// </summary>
		public int Width {
			get {
				return this._Width;
			}
			set {
				this._Width = value;
			}
		}
		/// <summary>
		/// 图片高度
		/// 可空
		/// </summary>
		public int Height {
			get {
				return this._Height;
			}
			set {
				this._Height = value;
			}
		}
		/// <summary>
		/// 广告URL
		/// 可空
		/// </summary>
		public string URL {
			get {
				return this._URL;
			}
			set {
				this._URL = value;
			}
		}
		/// <summary>
		/// 广告JS
		/// 可空
		/// </summary>
		public string JS {
			get {
				return this._JS;
			}
			set {
				this._JS = value;
			}
		}
		/// <summary>
		/// 广告短介绍
		/// 可空
		/// </summary>
		public string shortDesc {
			get {
				return this._shortDesc;
			}
			set {
				this._shortDesc = value;
			}
		}
		/// <summary>
		/// 点击数
		/// 可空
		/// </summary>
		public int Hits {
			get {
				return this._Hits;
			}
			set {
				this._Hits = value;
			}
		}
		/// <summary>
		/// 开始时间
		/// 可空
		/// </summary>
		public DateTime StartDate {
			// StartDate and EndDate are non-nullable DateTime, so a NULL in the view leaves
			// DateTime.MinValue on a fresh instance instead of null. Compare against that value
			// before treating it as a real bound.
			get {
				return this._StartDate;
			}
			set {
				this._StartDate = value;
			}
		}
		/// <summary>
		/// 结束时间
		/// 可空
		/// </summary>
		public DateTime EndDate {
			get {
				return this._EndDate;
			}
			set {
				this._EndDate = value;
			}
		}
		/// <summary>
		/// 排序号
		/// 可空
		/// (系统自动生成)
		/// </summary>
		public int OrderID {
			get {
				return this._OrderID;
			}
			set {
				this._OrderID = value;
			}
		}
		/// <summary>
		/// 是否显示
		/// 可空
		/// </summary>
		public bool Enable {
			get {
				return this._Enable;
			}
			set {
				this._Enable = value;
			}
		}
		/// <summary>
		/// 录入时间
		/// 可空
		/// (系统自动生成)
		/// </summary>
		public DateTime InputTime {
			get {
				return this._InputTime;
			}
			set {
				this._InputTime = value;
			}
		}
		/// <summary>
		/// 栏目名称
		/// 可空
		/// </summary>
		public string ColumnName {
			get {
				return this._ColumnName;
			}
			set {
				this._ColumnName = value;
			}
		}
		/// <summary>
		/// 栏目状态
		/// 可空
		/// </summary>
		public bool? ColumnEnable {
			// Unlike Enable, this is bool?, so it has three states: true, false, and null when the
			// view returned NULL for it or the row was never loaded.
			get {
				return this._ColumnEnable;
			}
			set {
				this._ColumnEnable = value;
			}
		}
		/// <summary>
		/// 别名
		/// 可空
		/// </summary>
		public string ReName {
			get {
				return this._ReName;
			}
			set {
				this._ReName = value;
			}
		}
		/// <summary>
		/// 标记
		/// 可空
		/// </summary>
		public string SID {
			get {
				return this._SID;
			}
			set {
				this._SID = value;
			}
		}
		/// <summary>
		/// 是否在首块显示
		/// 可空
		/// </summary>
		public int isShow {
			// isShow and Alert are int flags rather than bool, and no code here limits them to 0
			// or 1, so any stored integer passes through unchanged.
			get {
				return this._isShow;
			}
			set {
				this._isShow = value;
			}
		}
		/// <summary>
		/// 图片宽度是否警报显示
		/// 可空
		/// </summary>
		public int Alert {
			get {
				return this._Alert;
			}
			set {
				this._Alert = value;
			}
		}

		#endregion

		#region Method

		/// <summary>
		/// Returns a template with {0} and {1} placeholders around VW_Ad rather than a bare name,
		/// so the string is not a usable identifier until something formats those two slots.
		/// </summary>
		public override string GetTableName() {
			return "{0}VW_Ad{1}";
		}

		/// <summary>
		/// Always returns true, so this entity declares itself read-only to whatever consults the
		/// flag.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}

		/// <summary>
		/// Index order is the contract: fields[i] describes the value GetValues puts at values[i].
		/// For example, fields[12] is Hits and values[12] is _Hits. Adding a column means growing
		/// both arrays past 24 and using the same index in each, plus a new SetValues branch and a
		/// new _ member.
		/// </summary>
		public override Field[] GetFields() {
			// The length 24 must match the assignments below. A smaller size throws
			// IndexOutOfRangeException, and a larger one leaves trailing null entries.
			Field[] fields = new Field[24];
			fields[0] = VW_Ad._.ID;
			fields[1] = VW_Ad._.KeyName;
			fields[2] = VW_Ad._.Title;
			fields[3] = VW_Ad._.ColumnID;
			fields[4] = VW_Ad._.Photo;
			fields[5] = VW_Ad._.PhotoName;
			fields[6] = VW_Ad._.PhotoPath;
			fields[7] = VW_Ad._.Width;
			fields[8] = VW_Ad._.Height;
			fields[9] = VW_Ad._.URL;
			fields[10] = VW_Ad._.JS;
			fields[11] = VW_Ad._.shortDesc;
			fields[12] = VW_Ad._.Hits;
			fields[13] = VW_Ad._.StartDate;
			fields[14] = VW_Ad._.EndDate;
			fields[15] = VW_Ad._.OrderID;
			fields[16] = VW_Ad._.Enable;
			fields[17] = VW_Ad._.InputTime;
			fields[18] = VW_Ad._.ColumnName;
			fields[19] = VW_Ad._.ColumnEnable;
			fields[20] = VW_Ad._.ReName;
			fields[21] = VW_Ad._.SID;
			fields[22] = VW_Ad._.isShow;
			fields[23] = VW_Ad._.Alert;
			return fields;
		}

		/// <summary>
		/// A new array is built on every call, so a caller may change its entries without touching
		/// the entity. Value-type fields are boxed, and a null _ColumnEnable boxes to a null
		/// reference. String fields may also be null, so consumers must accept null entries.
		/// </summary>
		public override object[] GetValues() {
			object[] values = new object[24];
			values[0] = this._ID;
			values[1] = this._KeyName;
			values[2] = this._Title;
			values[3] = this._ColumnID;
			values[4] = this._Photo;
			values[5] = this._PhotoName;
			values[6] = this._PhotoPath;
			values[7] = this._Width;
			values[8] = this._Height;
			values[9] = this._URL;
			values[10] = this._JS;
			values[11] = this._shortDesc;
			values[12] = this._Hits;
			values[13] = this._StartDate;
			values[14] = this._EndDate;
			values[15] = this._OrderID;
			values[16] = this._Enable;
			values[17] = this._InputTime;
			values[18] = this._ColumnName;
			values[19] = this._ColumnEnable;
			values[20] = this._ReName;
			values[21] = this._SID;
			values[22] = this._isShow;
			values[23] = this._Alert;
			return values;
		}

		/// <summary>
		/// Each column is read through its _ descriptor, and the assignment is skipped when the
		/// descriptor reports DBNull, so the field keeps whatever it held before. On a new instance
		/// that is 0, false, null or DateTime.MinValue. On a reused instance the previous row's
		/// value remains: after a row with Hits 5, a row with NULL Hits still leaves Hits at 5.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			if (!VW_Ad._.ID.IsDBNull(reader)) {
				this._ID = VW_Ad._.ID.GetInt32(reader);
			}
			if (!VW_Ad._.KeyName.IsDBNull(reader)) {
				this._KeyName = VW_Ad._.KeyName.GetString(reader);
			}
			if (!VW_Ad._.Title.IsDBNull(reader)) {
				this._Title = VW_Ad._.Title.GetString(reader);
			}
			if (!VW_Ad._.ColumnID.IsDBNull(reader)) {
				this._ColumnID = VW_Ad._.ColumnID.GetInt32(reader);
			}
			if (!VW_Ad._.Photo.IsDBNull(reader)) {
				this._Photo = VW_Ad._.Photo.GetInt32(reader);
			}
			if (!VW_Ad._.PhotoName.IsDBNull(reader)) {
				this._PhotoName = VW_Ad._.PhotoName.GetString(reader);
			}
			if (!VW_Ad._.PhotoPath.IsDBNull(reader)) {
				this._PhotoPath = VW_Ad._.PhotoPath.GetString(reader);
			}
			if (!VW_Ad._.Width.IsDBNull(reader)) {
				this._Width = VW_Ad._.Width.GetInt32(reader);
			}
			if (!VW_Ad._.Height.IsDBNull(reader)) {
				this._Height = VW_Ad._.Height.GetInt32(reader);
			}
			if (!VW_Ad._.URL.IsDBNull(reader)) {
				this._URL = VW_Ad._.URL.GetString(reader);
			}
			if (!VW_Ad._.JS.IsDBNull(reader)) {
				this._JS = VW_Ad._.JS.GetString(reader);
			}
			if (!VW_Ad._.shortDesc.IsDBNull(reader)) {
				this._shortDesc = VW_Ad._.shortDesc.GetString(reader);
			}
			if (!VW_Ad._.Hits.IsDBNull(reader)) {
				this._Hits = VW_Ad._.Hits.GetInt32(reader);
			}
			if (!VW_Ad._.StartDate.IsDBNull(reader)) {
				this._StartDate = VW_Ad._.StartDate.GetDateTime(reader);
			}
			if (!VW_Ad._.EndDate.IsDBNull(reader)) {
				this._EndDate = VW_Ad._.EndDate.GetDateTime(reader);
			}
			if (!VW_Ad._.OrderID.IsDBNull(reader)) {
				this._OrderID = VW_Ad._.OrderID.GetInt32(reader);
			}
			if (!VW_Ad._.Enable.IsDBNull(reader)) {
				this._Enable = VW_Ad._.Enable.GetBoolean(reader);
			}
			if (!VW_Ad._.InputTime.IsDBNull(reader)) {
				this._InputTime = VW_Ad._.InputTime.GetDateTime(reader);
			}
			if (!VW_Ad._.ColumnName.IsDBNull(reader)) {
				this._ColumnName = VW_Ad._.ColumnName.GetString(reader);
			}
			// GetBoolean's bool converts implicitly to bool?, so this branch is the only place
			// _ColumnEnable becomes non-null during loading.
			if (!VW_Ad._.ColumnEnable.IsDBNull(reader)) {
				this._ColumnEnable = VW_Ad._.ColumnEnable.GetBoolean(reader);
			}
			if (!VW_Ad._.ReName.IsDBNull(reader)) {
				this._ReName = VW_Ad._.ReName.GetString(reader);
			}
			if (!VW_Ad._.SID.IsDBNull(reader)) {
				this._SID = VW_Ad._.SID.GetString(reader);
			}
			if (!VW_Ad._.isShow.IsDBNull(reader)) {
				this._isShow = VW_Ad._.isShow.GetInt32(reader);
			}
			if (!VW_Ad._.Alert.IsDBNull(reader)) {
				this._Alert = VW_Ad._.Alert.GetInt32(reader);
			}
		}
		
		/// <summary>
		/// Defers entirely to the base implementation; none of the 24 field values take part in the
		/// hash.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Only reference identity yields true. A null argument, or an object whose type is not
		/// assignable to VW_Ad, returns false before the identity test. Two distinct instances with
		/// the same ID still compare unequal: a.Equals(a) is true, while a.Equals(b) is false even
		/// if b holds identical values.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(VW_Ad).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			if ((object)this == obj) {
				return true;
			}
			return false;
		}
		
		#endregion

		#region _
		/// <summary>
		/// Each static Field is constructed from the member name, the view name VW_Ad and the same
		/// member name again. GetFields and SetValues both go through these single shared instances
		/// rather than creating their own.
		/// </summary>
		public class _ {
			//广告ID[int]
			public static Field ID = new Field("ID", "VW_Ad", "ID");
			//广告说明[string]
			public static Field KeyName = new Field("KeyName", "VW_Ad", "KeyName");
			//广告标题[string]
			public static Field Title = new Field("Title", "VW_Ad", "Title");
			//广告栏目[int]
			public static Field ColumnID = new Field("ColumnID", "VW_Ad", "ColumnID");
			//图片[int]
			public static Field Photo = new Field("Photo", "VW_Ad", "Photo");
			//图片名称[string]
			public static Field PhotoName = new Field("PhotoName", "VW_Ad", "PhotoName");
			//图片地址[string]
			public static Field PhotoPath = new Field("PhotoPath", "VW_Ad", "PhotoPath");
			//图片宽度[int]
			public static Field Width = new Field("Width", "VW_Ad", "Width");
			//图片高度[int]
			public static Field Height = new Field("Height", "VW_Ad", "Height");
			//广告URL[string]
			public static Field URL = new Field("URL", "VW_Ad", "URL");
			//广告JS[string]
			public static Field JS = new Field("JS", "VW_Ad", "JS");
			//广告短介绍[string]
			public static Field shortDesc = new Field("shortDesc", "VW_Ad", "shortDesc");
			//点击数[int]
			public static Field Hits = new Field("Hits", "VW_Ad", "Hits");
			//开始时间[DateTime]
			public static Field StartDate = new Field("StartDate", "VW_Ad", "StartDate");
			//结束时间[DateTime]
			public static Field EndDate = new Field("EndDate", "VW_Ad", "EndDate");
			//排序号[int]
			public static Field OrderID = new Field("OrderID", "VW_Ad", "OrderID");
			//是否显示[bool]
			public static Field Enable = new Field("Enable", "VW_Ad", "Enable");
			//录入时间[DateTime]
			public static Field InputTime = new Field("InputTime", "VW_Ad", "InputTime");
			//栏目名称[string]
			public static Field ColumnName = new Field("ColumnName", "VW_Ad", "ColumnName");
			//栏目状态[bool]
			public static Field ColumnEnable = new Field("ColumnEnable", "VW_Ad", "ColumnEnable");
			//别名[string]
			public static Field ReName = new Field("ReName", "VW_Ad", "ReName");
			//标记[string]
			public static Field SID = new Field("SID", "VW_Ad", "SID");
			//是否在首块显示[int]
			public static Field isShow = new Field("isShow", "VW_Ad", "isShow");
			//图片宽度是否警报显示[int]
			public static Field Alert = new Field("Alert", "VW_Ad", "Alert");
		}
		#endregion
	}
}
