/*
 * Holds one tbSystemLog row of seven columns as an Entity subclass, with the column descriptors
 * kept in the nested _ class. Setters report their Field through AddModified before storing the
 * value, while SetValues copies non-null reader columns into the fields directly. GetFields and
 * GetValues must list the same columns in the same order, because a value is matched to its column
 * only by its array index.
 */
using System;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities {

	/// <summary>
	/// tbSystemLog
	/// </summary>
	[Serializable]
	public class tbSystemLog : Entity {
		#region Variables Define
		/// <summary>
		/// The constructor skips ID, so it keeps the int default of 0 until a reader row or the
		/// setter supplies one.
		/// </summary>
		protected int _ID;
		protected string _ColumnName;
		protected string _UserName;
		protected string _ShortDesc;
		protected bool _Enable;
		protected string _LastIP;
		protected DateTime _InputTime;
		#endregion

		#region Constructor with No Parameter
		/// <summary>
		/// The three string columns and LastIP start as "" rather than null, so a row with a NULL
		/// column leaves the property readable as an empty string.
		/// </summary>
		public tbSystemLog() {
			_ColumnName = "";
			_UserName = "";
			_ShortDesc = "";
			_Enable = false;
			_LastIP = "";
			// Captured at construction, so an object that is never loaded carries its creation
			// time.
			_InputTime = System.DateTime.Now;
		}
		#endregion Constructor

		#region Properties Define

		/// <summary>
		/// 主键
		/// </summary>
		public int ID
		{
			set { 
				// The setter calls AddModified even when the value does not change.
				AddModified(_.ID);
				_ID = value; 
			}
			get { return _ID; }
		}
		/// <summary>
		/// 栏目
		/// </summary>
		public string ColumnName
		{
			set { 
				AddModified(_.ColumnName);
				_ColumnName = value; 
			}
			get { return _ColumnName; }
		}
		/// <summary>
		/// 操作管理员
		/// </summary>
		public string UserName
		{
			set { 
				AddModified(_.UserName);
				_UserName = value; 
			}
			get { return _UserName; }
		}
		/// <summary>
		/// 简介
		/// </summary>
		public string ShortDesc
		{
			set { 
				AddModified(_.ShortDesc);
				_ShortDesc = value; 
			}
			get { return _ShortDesc; }
		}
		/// <summary>
		/// 审核
		/// </summary>
		public bool Enable
		{
			set { 
				AddModified(_.Enable);
				_Enable = value; 
			}
			get { return _Enable; }
		}
		/// <summary>
		/// 登录IP
		/// </summary>
		public string LastIP
		{
			set { 
				AddModified(_.LastIP);
				_LastIP = value; 
			}
			get { return _LastIP; }
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime InputTime
		{
			set { 
				AddModified(_.InputTime);
				_InputTime = value; 
			}
			get { return _InputTime; }
		}
		#endregion

		#region Members Method
		public override string GetTableName() {
			// The {0} and {1} slots are left in the returned text.
			return "{0}tbSystemLog{1}";
		}

		public override Field GetIdentityField() {
			return _.ID;
		} 
		public override Field[] GetPrimaryKeyFields() {
			return new Field[1]{
				_.ID,
			};
		}

		public override Field[] GetFields() {
			// Seven entries here, in the same order as the seven values in GetValues. For example,
			// index 5 is LastIP in both.
			return new Field[7]{
								_.ID,
								_.ColumnName,
								_.UserName,
								_.ShortDesc,
								_.Enable,
								_.LastIP,
								_.InputTime
			};
		}

		public override object[] GetValues() {
			return new object[7]{
								_ID,
								_ColumnName,
								_UserName,
								_ShortDesc,
								_Enable,
								_LastIP,
								_InputTime
			};
		}

		public override void SetValues(System.Data.IDataReader reader) {
			// Each column is read only when it is not DBNull. Fields are written directly, so
			// loading a row never goes through AddModified.
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.ColumnName.IsDBNull(reader)){
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if(!_.UserName.IsDBNull(reader)){
				_UserName = _.UserName.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)){
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.LastIP.IsDBNull(reader)){
				_LastIP = _.LastIP.GetString(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// The result is true only when obj is this exact instance, so two log objects with equal
		/// ID are not equal.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) return false;
            if (!typeof(tbSystemLog).IsAssignableFrom(obj.GetType())) return false;
            if (this == obj) return true;
			return false;
		}
		#endregion Members Method
		/// <summary>
		/// The shared static descriptors referenced by the setters, the key methods, GetFields and
		/// SetValues. All uses "*" as its last argument and is not one of the seven columns.
		/// </summary>
		public class _ {
			public static Field All = new Field("All", "tbSystemLog", "*");
			
			public static Field ID = new Field("ID", "tbSystemLog", "ID");
			public static Field ColumnName = new Field("ColumnName", "tbSystemLog", "ColumnName");
			public static Field UserName = new Field("UserName", "tbSystemLog", "UserName");
			public static Field ShortDesc = new Field("ShortDesc", "tbSystemLog", "ShortDesc");
			public static Field Enable = new Field("Enable", "tbSystemLog", "Enable");
			public static Field LastIP = new Field("LastIP", "tbSystemLog", "LastIP");
			public static Field InputTime = new Field("InputTime", "tbSystemLog", "InputTime");
		}

	}
}
