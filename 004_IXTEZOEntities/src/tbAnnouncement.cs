/*
 * Maps one row of the tbAnnouncement table to an object for the BlueCrystal.Data layer. The
 * constructor fills in defaults. Each property setter passes its column descriptor to AddModified
 * before it stores the value, while SetValues writes the fields straight from an IDataReader
 * without going through the setters. GetFields and GetValues return the column descriptors and the
 * current values as two arrays in the same order. ID is named both as the identity column and as
 * the only primary key column, and equality is by instance only.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 
namespace IXTEZO.Entities { 
	/// <summary>
	/// tbAnnouncement:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbAnnouncement: Entity
	{
		#region Private Members

		/// <summary>
		/// The constructor never sets this, so it keeps the int default of 0 until SetValues or the
		/// ID setter assigns it.
		/// </summary>
		protected int _ID;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected string _Title;
		protected string _Content;
		protected DateTime _ShowTime;
		protected DateTime _EndTime;
		protected string _Authority;
		protected string _Url;
		/// <summary>
		/// Holds one shared static Field descriptor per column, each built from a name, the table
		/// name and a column name. The properties, GetFields, the key methods and SetValues all use
		/// these same instances.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Uses "*" where the other descriptors give a column name, and it is left out of
			/// GetFields, so it never appears in the per-column arrays.
			/// </summary>
			public static Field All = new Field("All","tbAnnouncement","*");
			public static Field ID = new Field("ID","tbAnnouncement","ID");
			public static Field Enable = new Field("Enable","tbAnnouncement","Enable");
			public static Field OrderID = new Field("OrderID","tbAnnouncement","OrderID");
			public static Field InputTime = new Field("InputTime","tbAnnouncement","InputTime");
			public static Field Title = new Field("Title","tbAnnouncement","Title");
			public static Field Content = new Field("Content","tbAnnouncement","Content");
			public static Field ShowTime = new Field("ShowTime","tbAnnouncement","ShowTime");
			public static Field EndTime = new Field("EndTime","tbAnnouncement","EndTime");
			public static Field Authority = new Field("Authority","tbAnnouncement","Authority");
			public static Field Url = new Field("Url","tbAnnouncement","Url");
		};
		#endregion
		#region 构造函数
			/// <summary>
			/// Sets defaults so a new announcement has no null strings: disabled, OrderID 50, and
			/// all text empty. The three dates come from three separate DateTime.Now reads, so
			/// InputTime, ShowTime and EndTime can differ by a few ticks, and the ShowTime to
			/// EndTime span starts at about zero.
			/// </summary>
			public tbAnnouncement (){
				_Enable = false;
				_OrderID = 50;
				_InputTime = DateTime.Now;
				_Title = "";
				_Content = "";
				_ShowTime = DateTime.Now;
				_EndTime = DateTime.Now;
				_Authority = "";
				_Url = "";
			}
		#endregion
		#region Public Properties

		/// <summary>
		///
		/// <remarks>
		///		ID - int
		/// </remarks>
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			// AddModified runs before the assignment whether or not the value changes, so setting
			// ID to its current value still records the column.
			set{ AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// 可用
		/// <remarks>
		///		Enable - bool
		/// </remarks>
		/// </summary>
		public bool Enable
		{
			get{ return _Enable; }
			set{ AddModified(_.Enable); _Enable = value; }
		}

		/// <summary>
		/// 排序
		/// <remarks>
		///		OrderID - int
		/// </remarks>
		/// </summary>
		public int OrderID
		{
			get{ return _OrderID; }
			set{ AddModified(_.OrderID); _OrderID = value; }
		}

		/// <summary>
		/// 录入时间
		/// <remarks>
		///		InputTime - DateTime
		/// </remarks>
		/// </summary>
		public DateTime InputTime
		{
			get{ return _InputTime; }
			set{ AddModified(_.InputTime); _InputTime = value; }
		}

		/// <summary>
		/// 标题
		/// <remarks>
		///		Title - string
		/// </remarks>
		/// </summary>
		public string Title
		{
			get{ return _Title; }
			set{ AddModified(_.Title); _Title = value; }
		}

		/// <summary>
		/// 内容
		/// <remarks>
		///		Content - string
		/// </remarks>
		/// </summary>
		public string Content
		{
			get{ return _Content; }
			set{ AddModified(_.Content); _Content = value; }
		}

		/// <summary>
		/// 开始时间
		/// <remarks>
		///		ShowTime - DateTime
		/// </remarks>
		/// </summary>
		public DateTime ShowTime
		{
			get{ return _ShowTime; }
			set{ AddModified(_.ShowTime); _ShowTime = value; }
		}

		/// <summary>
		/// 有效日期
		/// <remarks>
		///		EndTime - DateTime
		/// </remarks>
		/// </summary>
		public DateTime EndTime
		{
			get{ return _EndTime; }
			set{ AddModified(_.EndTime); _EndTime = value; }
		}

		/// <summary>
		/// 对应的身份
		/// <remarks>
		///		Authority - string
		/// </remarks>
		/// </summary>
		public string Authority
		{
			get{ return _Authority; }
			set{ AddModified(_.Authority); _Authority = value; }
		}

		/// <summary>
		/// 点击连接 
		/// <remarks>
		///		Url - string
		/// </remarks>
		/// </summary>
		public string Url
		{
			get{ return _Url; }
			set{ AddModified(_.Url); _Url = value; }
		}

		#endregion

		#region 必须实现的方法

		/// <summary>
		/// 数据库表名称
		/// </summary>
		public override	string GetTableName()
		{
			// Returns a composite format pattern rather than a bare name; the caller supplies
			// whatever fills {0} and {1} on either side of the table name.
			return "{0}tbAnnouncement{1}";
		}

		/// <summary>
		/// 自增字段（标识字段）
		/// </summary>
		public override Field GetIdentityField()
		{
			// The same descriptor is also the single entry in GetPrimaryKeyFields, so identity and
			// key are one column.
			return _.ID;
		}

		/// <summary>
		/// 获取主键字段
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
					_.ID
			};

		}

		/// <summary>
		/// 实体类的字段集合
		/// </summary>
		public override Field[] GetFields()
		{
			// Lists every column descriptor except All. GetValues returns the matching values at
			// the same indexes, so a new column must go into both arrays at the same position.
			return new Field[]{
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Title,
				_.Content,
				_.ShowTime,
				_.EndTime,
				_.Authority,
				_.Url
			};
		}

		/// <summary>
		/// 实体类的值列表
		/// </summary>
		public override object[] GetValues()
		{
			// Boxes the backing fields rather than reading the properties. Index 0 is ID and index
			// 9 is Url, mirroring GetFields.
			return new object[]{
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Title,
				_Content,
				_ShowTime,
				_EndTime,
				_Authority,
				_Url
				};
		}

		/// <summary>
		/// 根据IDataReader给实体类属性赋值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Each column is read only when it is not DB null. A NULL Title, for example, leaves
			// _Title at the constructor's "" or at whatever it held before. Fields are assigned
			// directly, so loading makes no AddModified calls.
			if (!_.ID.IsDBNull(reader))  _ID = _.ID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))  _Enable = _.Enable.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader))  _OrderID = _.OrderID.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader))  _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.Title.IsDBNull(reader))  _Title = _.Title.GetString(reader);
			if (!_.Content.IsDBNull(reader))  _Content = _.Content.GetString(reader);
			if (!_.ShowTime.IsDBNull(reader))  _ShowTime = _.ShowTime.GetDateTime(reader);
			if (!_.EndTime.IsDBNull(reader))  _EndTime = _.EndTime.GetDateTime(reader);
			if (!_.Authority.IsDBNull(reader))  _Authority = _.Authority.GetString(reader);
			if (!_.Url.IsDBNull(reader))  _Url = _.Url.GetString(reader);
		}

		#endregion

		/// <summary>
		/// Delegates to Entity's hash instead of deriving one from ID.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns false for null and for any object that is not a tbAnnouncement or a subclass of
		/// it. Only the very same reference gives true, so two objects loaded from the same row
		/// with equal ID compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;

			if (!typeof(tbAnnouncement).IsAssignableFrom(obj.GetType())) return false;

			if (System.Object.ReferenceEquals(this, obj)) return true;

			return false;
		}
	}
}
