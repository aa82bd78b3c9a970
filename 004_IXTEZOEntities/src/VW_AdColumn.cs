/*
 * Maps rows of the VW_AdColumn view into an object with a parent reference, title, description,
 * ordering, visibility flag and input time. SetValues loads the nine fields from an IDataReader.
 * GetFields and GetValues return them as two parallel nine-element arrays in the same order, built
 * from the Field descriptors in the nested _ class. The entity reports itself read-only and is
 * equal only to itself.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 此对象映射数据表VW_AdColumn的实体类
	/// </summary>
	[Serializable]
	public class VW_AdColumn : Entity {
		#region Model

		//栏目ID[int]
		protected int _ID;
		//栏目上级ID[int]
		protected int _ParentID;
		//栏目标题[string]
		protected string _Title;
		//描述[string]
		protected string _ShortDesc;
		//排序号[int]
		protected int _OrderID;
		//是否显示栏目[bool]
		protected bool _Enable;
		//添加时间[DateTime]
		protected DateTime _InputTime;
		//别名[string]
		protected string _ReName;
		//标记[string]
		protected string _sid;

		#endregion

		#region Property

		/// <summary>
		/// 栏目ID
		/// 主键
		/// 可空
		/// (系统自动生成)
		/// </summary>
		public int ID {
			get {
				return this._ID;
			}
			set {
				this._ID = value;
			}
		}
		/// <summary>
		/// 栏目上级ID
		/// 可空
		/// </summary>
		public int ParentID {
			// ParentID is an int, so a NULL parent in the view reads back as 0 on a fresh
			// instance; the value alone does not distinguish the two cases.
			get {
				return this._ParentID;
			}
			set {
				this._ParentID = value;
			}
		}
		/// <summary>
		/// 栏目标题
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
		/// 描述
		/// 可空
		/// </summary>
		public string ShortDesc {
			get {
				return this._ShortDesc;
			}
			set {
				this._ShortDesc = value;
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
		/// 是否显示栏目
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
		/// 添加时间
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
		public string sid {
			get {
				return this._sid;
			}
			set {
				this._sid = value;
			}
		}

		#endregion

		#region Method

		/// <summary>
		/// Returns a template with {0} and {1} placeholders around VW_AdColumn, so the string must
		/// be formatted before it names anything.
		/// </summary>
		public override string GetTableName() {
			return "{0}VW_AdColumn{1}";
		}

		/// <summary>
		/// Always returns true, marking this entity as read-only to any code that checks the flag.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}

		/// <summary>
		/// The nine descriptors sit at the same positions GetValues uses, so fields[8] is sid and
		/// values[8] is _sid. Both array sizes must change together when a column is added.
		/// </summary>
		public override Field[] GetFields() {
			Field[] fields = new Field[9];
			fields[0] = VW_AdColumn._.ID;
			fields[1] = VW_AdColumn._.ParentID;
			fields[2] = VW_AdColumn._.Title;
			fields[3] = VW_AdColumn._.ShortDesc;
			fields[4] = VW_AdColumn._.OrderID;
			fields[5] = VW_AdColumn._.Enable;
			fields[6] = VW_AdColumn._.InputTime;
			fields[7] = VW_AdColumn._.ReName;
			fields[8] = VW_AdColumn._.sid;
			return fields;
		}

		public override object[] GetValues() {
			object[] values = new object[9];
			values[0] = this._ID;
			values[1] = this._ParentID;
			values[2] = this._Title;
			values[3] = this._ShortDesc;
			values[4] = this._OrderID;
			values[5] = this._Enable;
			values[6] = this._InputTime;
			values[7] = this._ReName;
			values[8] = this._sid;
			return values;
		}

		/// <summary>
		/// Each column is skipped when DBNull, leaving the prior field value in place. When Enable
		/// and InputTime are NULL, a new instance therefore reports false and DateTime.MinValue,
		/// and a reused instance keeps the previous row's values.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			if (!VW_AdColumn._.ID.IsDBNull(reader)) {
				this._ID = VW_AdColumn._.ID.GetInt32(reader);
			}
			if (!VW_AdColumn._.ParentID.IsDBNull(reader)) {
				this._ParentID = VW_AdColumn._.ParentID.GetInt32(reader);
			}
			if (!VW_AdColumn._.Title.IsDBNull(reader)) {
				this._Title = VW_AdColumn._.Title.GetString(reader);
			}
			if (!VW_AdColumn._.ShortDesc.IsDBNull(reader)) {
				this._ShortDesc = VW_AdColumn._.ShortDesc.GetString(reader);
			}
			if (!VW_AdColumn._.OrderID.IsDBNull(reader)) {
				this._OrderID = VW_AdColumn._.OrderID.GetInt32(reader);
			}
			if (!VW_AdColumn._.Enable.IsDBNull(reader)) {
				this._Enable = VW_AdColumn._.Enable.GetBoolean(reader);
			}
			if (!VW_AdColumn._.InputTime.IsDBNull(reader)) {
				this._InputTime = VW_AdColumn._.InputTime.GetDateTime(reader);
			}
			if (!VW_AdColumn._.ReName.IsDBNull(reader)) {
				this._ReName = VW_AdColumn._.ReName.GetString(reader);
			}
			if (!VW_AdColumn._.sid.IsDBNull(reader)) {
				this._sid = VW_AdColumn._.sid.GetString(reader);
			}
		}
		
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true only for the very same reference. Null, other types and separate instances
		/// with matching IDs all return false.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			if (!typeof(VW_AdColumn).IsAssignableFrom(obj.GetType())) {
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
		/// The sid member is lower case, and its descriptor strings repeat that lower-case spelling
		/// for both the name and the column arguments.
		/// </summary>
		public class _ {
			//栏目ID[int]
			public static Field ID = new Field("ID", "VW_AdColumn", "ID");
			//栏目上级ID[int]
			public static Field ParentID = new Field("ParentID", "VW_AdColumn", "ParentID");
			//栏目标题[string]
			public static Field Title = new Field("Title", "VW_AdColumn", "Title");
			//描述[string]
			public static Field ShortDesc = new Field("ShortDesc", "VW_AdColumn", "ShortDesc");
			//排序号[int]
			public static Field OrderID = new Field("OrderID", "VW_AdColumn", "OrderID");
			//是否显示栏目[bool]
			public static Field Enable = new Field("Enable", "VW_AdColumn", "Enable");
			//添加时间[DateTime]
			public static Field InputTime = new Field("InputTime", "VW_AdColumn", "InputTime");
			//别名[string]
			public static Field ReName = new Field("ReName", "VW_AdColumn", "ReName");
			//标记[string]
			public static Field sid = new Field("sid", "VW_AdColumn", "sid");
		}
		#endregion
	}
}
