/*
 * Maps rows of the VW_Card view into an object holding a card's serial number, password, order
 * number, owner and user details, plus card-type values such as ColumnName, FromDate, ToDate,
 * CEnable and CardValue. SetValues reads the 18 columns from an IDataReader and skips any that are
 * DBNull. GetFields and GetValues expose the same columns as two parallel arrays in matching
 * order, using the Field descriptors of the nested _ class. ActiveTime, FromDate, ToDate, CEnable
 * and CardValue are the only nullable members, so only they can report absence as null. The entity
 * reports itself read-only and compares equal only to itself.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 此对象映射数据表VW_Card的实体类
	/// </summary>
	[Serializable]
	public class VW_Card : Entity {
		#region Model

		//充值卡ID[int]
		protected int _ID;
		//充值卡序列号[string]
		protected string _SN;
		//充值卡类型[int]
		protected int _ColumnID;
		//充值卡密码[string]
		protected string _Password;
		//所属订单号[string]
		protected string _OrderNo;
		//所有者[string]
		protected string _Owner;
		//用户名[string]
		protected string _UserName;
		//手机号码[string]
		protected string _MPhone;
		//是否锁定[bool]
		protected bool _Lock;
		//激活时间[DateTime?]
		protected DateTime? _ActiveTime;
		//排序号[int]
		protected int _OrderID;
		//是否有效[bool]
		protected bool _Enable;
		//录入时间[DateTime]
		protected DateTime _InputTime;
		//充值卡类型ColumnName[string]
		protected string _ColumnName;
		//有效时间开始[DateTime?]
		protected DateTime? _FromDate;
		//有效时间结束[DateTime?]
		protected DateTime? _ToDate;
		//充值卡类型状态[bool?]
		protected bool? _CEnable;
		//充值卡类型价格[decimal?]
		protected decimal? _CardValue;

		#endregion

		#region Property

		/// <summary>
		/// 充值卡ID
		/// 主键
		/// 可空
		/// (系统自动生成)
		/// </summary>
		public int ID {
			// ID is a plain int and reads 0 until SetValues or a caller sets it.
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		/// <summary>
		/// 充值卡序列号
		/// 可空
		/// </summary>
		public string SN {
			get {
				return this._SN;
			}
			set {
				this._SN = value;
			}
		}
		/// <summary>
		/// 充值卡类型
		/// 可空
		/// </summary>
		public int ColumnID {
			// ColumnID is an int held here beside the ColumnName string; nothing in this class
			// checks that the two agree.
			get {
				return this._ColumnID;
			}
			set {
				this._ColumnID = value;
			}
		}
		/// <summary>
		/// 充值卡密码
		/// 可空
		/// </summary>
		public string Password {
			get {
				return this._Password;
			}
			set {
				this._Password = value;
			}
		}
		/// <summary>
		/// 所属订单号
		/// 可空
		/// </summary>
		public string OrderNo {
			get {
				return this._OrderNo;
			}
			set {
				this._OrderNo = value;
			}
		}
		/// <summary>
		/// 所有者
		/// 可空
		/// </summary>
		public string Owner {
			get {
				return this._Owner;
			}
			set {
				this._Owner = value;
			}
		}
		/// <summary>
		/// 用户名
		/// 可空
		/// </summary>
		public string UserName {
			get {
				return this._UserName;
			}
			set {
				this._UserName = value;
			}
		}
		/// <summary>
		/// 手机号码
		/// 可空
		/// </summary>
		public string MPhone {
			get {
				return this._MPhone;
			}
			set {
				this._MPhone = value;
			}
		}
		/// <summary>
		/// 是否锁定
		/// 可空
		/// </summary>
		public bool Lock {
			// Lock, like Enable, is a plain bool, so a NULL in the view is indistinguishable from
			// false on a new instance.
			get {
				return this._Lock;
			}
			set {
				this._Lock = value;
			}
		}
		/// <summary>
		/// 激活时间
		/// 可空
		/// </summary>
		public DateTime? ActiveTime {
			// ActiveTime stays null until SetValues sees a non-DBNull value, because GetDateTime's
			// DateTime result converts implicitly to DateTime? only in that branch.
			get {
				return this._ActiveTime;
			}
			set {
				this._ActiveTime = value;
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
		/// 是否有效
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
		/// 充值卡类型ColumnName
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
		/// 有效时间开始
		/// 可空
		/// </summary>
		public DateTime? FromDate {
			// FromDate and ToDate are independent nullable values; nothing here requires FromDate
			// to precede ToDate or both to be present.
			get {
				return this._FromDate;
			}
			set {
				this._FromDate = value;
			}
		}
		/// <summary>
		/// 有效时间结束
		/// 可空
		/// </summary>
		public DateTime? ToDate {
			get {
				return this._ToDate;
			}
			set {
				this._ToDate = value;
			}
		}
		/// <summary>
		/// 充值卡类型状态
		/// 可空
		/// </summary>
		public bool? CEnable {
			get {
				return this._CEnable;
			}
			set {
				this._CEnable = value;
			}
		}
		/// <summary>
		/// 充值卡类型价格
		/// 可空
		/// </summary>
		public decimal? CardValue {
			// CardValue is decimal?, so a DBNull column leaves it null rather than reading as 0,
			// and callers must handle the missing case before doing arithmetic.
			get {
				return this._CardValue;
			}
			set {
				this._CardValue = value;
			}
		}

		#endregion

		#region Method

		/// <summary>
		/// Returns a template with {0} and {1} placeholders around VW_Card, not a literal name.
		/// </summary>
		public override string GetTableName() {
			return "{0}VW_Card{1}";
		}

		/// <summary>
		/// Always returns true, declaring this entity read-only to whatever consults the flag.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}

		/// <summary>
		/// fields[i] pairs with values[i] for all 18 positions; for example, fields[17] is
		/// CardValue and values[17] is _CardValue. The size 18 in both methods must grow with any
		/// added column, or the extra index throws IndexOutOfRangeException.
		/// </summary>
		public override Field[] GetFields() {
			Field[] fields = new Field[18];
			fields[0] = VW_Card._.ID;
			fields[1] = VW_Card._.SN;
			fields[2] = VW_Card._.ColumnID;
			fields[3] = VW_Card._.Password;
			fields[4] = VW_Card._.OrderNo;
			fields[5] = VW_Card._.Owner;
			fields[6] = VW_Card._.UserName;
			fields[7] = VW_Card._.MPhone;
			fields[8] = VW_Card._.Lock;
			fields[9] = VW_Card._.ActiveTime;
			fields[10] = VW_Card._.OrderID;
			fields[11] = VW_Card._.Enable;
			fields[12] = VW_Card._.InputTime;
			fields[13] = VW_Card._.ColumnName;
			fields[14] = VW_Card._.FromDate;
			fields[15] = VW_Card._.ToDate;
			fields[16] = VW_Card._.CEnable;
			fields[17] = VW_Card._.CardValue;
			return fields;
		}

		/// <summary>
		/// Each call builds a new array. The five nullable fields box to null references when they
		/// hold no value, so an entity with a null ActiveTime yields null at values[9], not a
		/// DateTime.
		/// </summary>
		public override object[] GetValues() {
			object[] values = new object[18];
			values[0] = this._ID;
			values[1] = this._SN;
			values[2] = this._ColumnID;
			values[3] = this._Password;
			values[4] = this._OrderNo;
			values[5] = this._Owner;
			values[6] = this._UserName;
			values[7] = this._MPhone;
			values[8] = this._Lock;
			values[9] = this._ActiveTime;
			values[10] = this._OrderID;
			values[11] = this._Enable;
			values[12] = this._InputTime;
			values[13] = this._ColumnName;
			values[14] = this._FromDate;
			values[15] = this._ToDate;
			values[16] = this._CEnable;
			values[17] = this._CardValue;
			return values;
		}

		/// <summary>
		/// Each branch assigns only when its column is not DBNull; otherwise the field keeps its
		/// previous value. On a fresh instance the nullable members stay null and the others stay
		/// 0, false, null or DateTime.MinValue. A reused instance carries the last row's values
		/// forward for any NULL column.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			if (!VW_Card._.ID.IsDBNull(reader)) {
				this._ID = VW_Card._.ID.GetInt32(reader);
			}
			if (!VW_Card._.SN.IsDBNull(reader)) {
				this._SN = VW_Card._.SN.GetString(reader);
			}
			if (!VW_Card._.ColumnID.IsDBNull(reader)) {
				this._ColumnID = VW_Card._.ColumnID.GetInt32(reader);
			}
			if (!VW_Card._.Password.IsDBNull(reader)) {
				this._Password = VW_Card._.Password.GetString(reader);
			}
			if (!VW_Card._.OrderNo.IsDBNull(reader)) {
				this._OrderNo = VW_Card._.OrderNo.GetString(reader);
			}
			if (!VW_Card._.Owner.IsDBNull(reader)) {
				this._Owner = VW_Card._.Owner.GetString(reader);
			}
			if (!VW_Card._.UserName.IsDBNull(reader)) {
				this._UserName = VW_Card._.UserName.GetString(reader);
			}
			if (!VW_Card._.MPhone.IsDBNull(reader)) {
				this._MPhone = VW_Card._.MPhone.GetString(reader);
			}
			if (!VW_Card._.Lock.IsDBNull(reader)) {
				this._Lock = VW_Card._.Lock.GetBoolean(reader);
			}
			// The value from GetDateTime is wrapped into DateTime? here; the same conversion
			// applies to FromDate and ToDate below.
			if (!VW_Card._.ActiveTime.IsDBNull(reader)) {
				this._ActiveTime = VW_Card._.ActiveTime.GetDateTime(reader);
			}
			if (!VW_Card._.OrderID.IsDBNull(reader)) {
				this._OrderID = VW_Card._.OrderID.GetInt32(reader);
			}
			if (!VW_Card._.Enable.IsDBNull(reader)) {
				this._Enable = VW_Card._.Enable.GetBoolean(reader);
			}
			if (!VW_Card._.InputTime.IsDBNull(reader)) {
				this._InputTime = VW_Card._.InputTime.GetDateTime(reader);
			}
			if (!VW_Card._.ColumnName.IsDBNull(reader)) {
				this._ColumnName = VW_Card._.ColumnName.GetString(reader);
			}
			if (!VW_Card._.FromDate.IsDBNull(reader)) {
				this._FromDate = VW_Card._.FromDate.GetDateTime(reader);
			}
			if (!VW_Card._.ToDate.IsDBNull(reader)) {
				this._ToDate = VW_Card._.ToDate.GetDateTime(reader);
			}
			if (!VW_Card._.CEnable.IsDBNull(reader)) {
				this._CEnable = VW_Card._.CEnable.GetBoolean(reader);
			}
			// GetDecimal's decimal converts implicitly to decimal?, so this is the only branch
			// that gives _CardValue a value during loading.
			if (!VW_Card._.CardValue.IsDBNull(reader)) {
				this._CardValue = VW_Card._.CardValue.GetDecimal(reader);
			}
		}
		
		/// <summary>
		/// Defers to the base implementation; the 18 field values are not mixed into the hash.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only when obj is this same instance. Null returns false first, and so does
		/// any object not assignable to VW_Card. Two instances with identical SN and ID still
		/// compare unequal.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(VW_Card).IsAssignableFrom(obj.GetType())) {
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
		/// Each static Field is constructed from the member name, the view name VW_Card and the
		/// member name again. These shared instances are the ones GetFields returns and SetValues
		/// reads from.
		/// </summary>
		public class _ {
			//充值卡ID[int]
			public static Field ID = new Field("ID", "VW_Card", "ID");
			//充值卡序列号[string]
			public static Field SN = new Field("SN", "VW_Card", "SN");
			//充值卡类型[int]
			public static Field ColumnID = new Field("ColumnID", "VW_Card", "ColumnID");
			//充值卡密码[string]
			public static Field Password = new Field("Password", "VW_Card", "Password");
			//所属订单号[string]
			public static Field OrderNo = new Field("OrderNo", "VW_Card", "OrderNo");
			//所有者[string]
			public static Field Owner = new Field("Owner", "VW_Card", "Owner");
			//用户名[string]
			public static Field UserName = new Field("UserName", "VW_Card", "UserName");
			//手机号码[string]
			public static Field MPhone = new Field("MPhone", "VW_Card", "MPhone");
			//是否锁定[bool]
			public static Field Lock = new Field("Lock", "VW_Card", "Lock");
			//激活时间[DateTime?]
			public static Field ActiveTime = new Field("ActiveTime", "VW_Card", "ActiveTime");
			//排序号[int]
			public static Field OrderID = new Field("OrderID", "VW_Card", "OrderID");
			//是否有效[bool]
			public static Field Enable = new Field("Enable", "VW_Card", "Enable");
			//录入时间[DateTime]
			public static Field InputTime = new Field("InputTime", "VW_Card", "InputTime");
			//充值卡类型ColumnName[string]
			public static Field ColumnName = new Field("ColumnName", "VW_Card", "ColumnName");
			//有效时间开始[DateTime?]
			public static Field FromDate = new Field("FromDate", "VW_Card", "FromDate");
			//有效时间结束[DateTime?]
			public static Field ToDate = new Field("ToDate", "VW_Card", "ToDate");
			//充值卡类型状态[bool?]
			public static Field CEnable = new Field("CEnable", "VW_Card", "CEnable");
			//充值卡类型价格[decimal?]
			public static Field CardValue = new Field("CardValue", "VW_Card", "CardValue");
		}
		#endregion
	}
}
