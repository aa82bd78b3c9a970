/*
 * Represents one tbTag row with eleven columns as an Entity subclass, which makes it the widest
 * class here. Static Field descriptors in the nested _ class link each property to its column.
 * Setters announce changes through AddModified, SetValues loads the fields from an IDataReader
 * without doing so, and GetFields and GetValues present the same eleven columns as index-aligned
 * arrays. ID alone is the identity and the primary key.
 */
using System;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities {

	/// <summary>
	/// tbTag
	/// </summary>
	[Serializable]
	public class tbTag : Entity {
		#region Variables Define
		/// <summary>
		/// ID has no constructor default and stays 0 until it is set or read from a row.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected int _ColumnID;
		protected string _ShortDesc;
		protected string _URL;
		protected int _Hits;
		protected int _Len;
		protected bool _isTop;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion

		#region Constructor with No Parameter
		public tbTag() {
			_Title = "";
			_ColumnID = 0;
			_ShortDesc = "";
			_URL = "";
			_Hits = 0;
			_Len = 0;
			_isTop = false;
			_OrderID = 0;
			_Enable = false;
			// Every other field gets a non-null default: "" for strings, 0 for counters and order,
			// false for flags, and the construction time for InputTime.
			_InputTime = System.DateTime.Now;
		}
		#endregion Constructor

		#region Properties Define

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set { 
				AddModified(_.ID);
				_ID = value; 
			}
			get { return _ID; }
		}
		/// <summary>
		/// 标签
		/// </summary>
		public string Title
		{
			set { 
				AddModified(_.Title);
				_Title = value; 
			}
			get { return _Title; }
		}
		/// <summary>
		/// 栏目
		/// </summary>
		public int ColumnID
		{
			set { 
				AddModified(_.ColumnID);
				_ColumnID = value; 
			}
			get { return _ColumnID; }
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
		/// 静态URL
		/// </summary>
		public string URL
		{
			set { 
				AddModified(_.URL);
				_URL = value; 
			}
			get { return _URL; }
		}
		/// <summary>
		/// 点击
		/// </summary>
		public int Hits
		{
			set { 
				// AddModified is called on every assignment, with no test that Hits actually
				// changed.
				AddModified(_.Hits);
				_Hits = value; 
			}
			get { return _Hits; }
		}
		/// <summary>
		/// 调用总数
		/// </summary>
		public int Len
		{
			set { 
				AddModified(_.Len);
				_Len = value; 
			}
			get { return _Len; }
		}
		/// <summary>
		/// 推荐
		/// </summary>
		public bool isTop
		{
			set { 
				// The property and its Field keep the lower-case name isTop, matching the column
				// string in the _ class.
				AddModified(_.isTop);
				_isTop = value; 
			}
			get { return _isTop; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID
		{
			set { 
				AddModified(_.OrderID);
				_OrderID = value; 
			}
			get { return _OrderID; }
		}
		/// <summary>
		/// 状态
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
			// The text is returned with its {0} and {1} slots unfilled.
			return "{0}tbTag{1}";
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
			// The eleven entries must stay index-aligned with GetValues. Index 5 is Hits in both,
			// and inserting a column in one array alone would shift every later value onto the
			// wrong column.
			return new Field[11]{
								_.ID,
								_.Title,
								_.ColumnID,
								_.ShortDesc,
								_.URL,
								_.Hits,
								_.Len,
								_.isTop,
								_.OrderID,
								_.Enable,
								_.InputTime
			};
		}

		public override object[] GetValues() {
			return new object[11]{
								_ID,
								_Title,
								_ColumnID,
								_ShortDesc,
								_URL,
								_Hits,
								_Len,
								_isTop,
								_OrderID,
								_Enable,
								_InputTime
			};
		}

		public override void SetValues(System.Data.IDataReader reader) {
			// Each check skips a DBNull column and leaves its field unchanged. For example, a row
			// with NULL Hits on a fresh object leaves Hits at 0.
			if(!_.ID.IsDBNull(reader)){
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)){
				_Title = _.Title.GetString(reader);
			}
			if(!_.ColumnID.IsDBNull(reader)){
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)){
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.URL.IsDBNull(reader)){
				_URL = _.URL.GetString(reader);
			}
			if(!_.Hits.IsDBNull(reader)){
				_Hits = _.Hits.GetInt32(reader);
			}
			if(!_.Len.IsDBNull(reader)){
				_Len = _.Len.GetInt32(reader);
			}
			if(!_.isTop.IsDBNull(reader)){
				// isTop and Enable are the two columns read with GetBoolean; the other numeric
				// columns use GetInt32.
				_isTop = _.isTop.GetBoolean(reader);
			}
			if(!_.OrderID.IsDBNull(reader)){
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader)){
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader)){
				_InputTime = _.InputTime.GetDateTime(reader);
			}
		}

		
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Two distinct objects never compare equal, even with the same ID. Only the same reference
		/// returns true, after null and other types are rejected.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) return false;
            if (!typeof(tbTag).IsAssignableFrom(obj.GetType())) return false;
            if (this == obj) return true;
			return false;
		}
		#endregion Members Method
		/// <summary>
		/// The static descriptors used by the setters, the key methods, GetFields and SetValues.
		/// All uses "*" and is left out of GetFields, so it does not count among the eleven
		/// columns.
		/// </summary>
		public class _ {
			public static Field All = new Field("All", "tbTag", "*");
			
			public static Field ID = new Field("ID", "tbTag", "ID");
			public static Field Title = new Field("Title", "tbTag", "Title");
			public static Field ColumnID = new Field("ColumnID", "tbTag", "ColumnID");
			public static Field ShortDesc = new Field("ShortDesc", "tbTag", "ShortDesc");
			public static Field URL = new Field("URL", "tbTag", "URL");
			public static Field Hits = new Field("Hits", "tbTag", "Hits");
			public static Field Len = new Field("Len", "tbTag", "Len");
			public static Field isTop = new Field("isTop", "tbTag", "isTop");
			public static Field OrderID = new Field("OrderID", "tbTag", "OrderID");
			public static Field Enable = new Field("Enable", "tbTag", "Enable");
			public static Field InputTime = new Field("InputTime", "tbTag", "InputTime");
		}

	}
}
