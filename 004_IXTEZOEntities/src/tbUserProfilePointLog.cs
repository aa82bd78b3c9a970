/*
 * Maps a tbUserProfilePointLog row to an object for BlueCrystal.Data: user name, a double Rate,
 * two int counts, an enable flag, an ordering number and input time. Setters report each column
 * through AddModified before storing, and SetValues fills the fields from an IDataReader directly.
 * GetFields and GetValues return eight descriptors and eight values aligned by index, with ID as
 * both identity and sole primary key. Equals matches only the same instance.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 
namespace IXTEZO.Entities { 
	/// <summary>
	/// tbUserProfilePointLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbUserProfilePointLog: Entity
	{
		#region Private Members

		protected int _ID;
		protected bool _Enable;
		protected int _OrderID;
		protected DateTime _InputTime;
		protected string _Username;
		/// <summary>
		/// The only double column among these entities; it is read with GetDouble in SetValues and
		/// boxed as a double in GetValues.
		/// </summary>
		protected double _Rate;
		protected int _ItemCount;
		protected int _Score;
		/// <summary>
		/// Shared static descriptors, one per column, plus All with "*", which GetFields leaves
		/// out.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All","tbUserProfilePointLog","*");
			public static Field ID = new Field("ID","tbUserProfilePointLog","ID");
			public static Field Enable = new Field("Enable","tbUserProfilePointLog","Enable");
			public static Field OrderID = new Field("OrderID","tbUserProfilePointLog","OrderID");
			public static Field InputTime = new Field("InputTime","tbUserProfilePointLog","InputTime");
			public static Field Username = new Field("Username","tbUserProfilePointLog","Username");
			public static Field Rate = new Field("Rate","tbUserProfilePointLog","Rate");
			public static Field ItemCount = new Field("ItemCount","tbUserProfilePointLog","ItemCount");
			public static Field Score = new Field("Score","tbUserProfilePointLog","Score");
		};
		#endregion
		#region 构造函数
			/// <summary>
			/// OrderID defaults to 1 here, and Rate, ItemCount and Score start at 0. Username is
			/// "", Enable is false and InputTime is the construction time. ID keeps the int default
			/// 0.
			/// </summary>
			public tbUserProfilePointLog (){
				_Enable = false;
				_OrderID = 1;
				_InputTime = DateTime.Now;
				_Username = "";
				_Rate = 0;
				_ItemCount = 0;
				_Score = 0;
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
			// AddModified is called with the column before each assignment, even when the value
			// does not change.
			set{ AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// 是否使用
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
		/// 用户姓名
		/// <remarks>
		///		Username - string
		/// </remarks>
		/// </summary>
		public string Username
		{
			get{ return _Username; }
			set{ AddModified(_.Username); _Username = value; }
		}

		/// <summary>
		/// 话费积分比例
		/// <remarks>
		///		Rate - double
		/// </remarks>
		/// </summary>
		public double Rate
		{
			get{ return _Rate; }
			set{ AddModified(_.Rate); _Rate = value; }
		}

		/// <summary>
		/// 外网用量
		/// <remarks>
		///		ItemCount - int
		/// </remarks>
		/// </summary>
		public int ItemCount
		{
			get{ return _ItemCount; }
			set{ AddModified(_.ItemCount); _ItemCount = value; }
		}

		/// <summary>
		/// 外网积分
		/// <remarks>
		///		Score - int
		/// </remarks>
		/// </summary>
		public int Score
		{
			get{ return _Score; }
			set{ AddModified(_.Score); _Score = value; }
		}

		#endregion

		#region 必须实现的方法

		/// <summary>
		/// 数据库表名称
		/// </summary>
		public override	string GetTableName()
		{
			// Returns a pattern with {0} and {1} around the table name, to be filled by the
			// caller.
			return "{0}tbUserProfilePointLog{1}";
		}

		/// <summary>
		/// 自增字段（标识字段）
		/// </summary>
		public override Field GetIdentityField()
		{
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
			// Eight entries in the same order as GetValues. For example, Rate is at index 5 in
			// both arrays.
			return new Field[]{
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Username,
				_.Rate,
				_.ItemCount,
				_.Score
			};
		}

		/// <summary>
		/// 实体类的值列表
		/// </summary>
		public override object[] GetValues()
		{
			// Values are boxed from the backing fields, so Rate is boxed as a double and the
			// counts as ints.
			return new object[]{
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Username,
				_Rate,
				_ItemCount,
				_Score
				};
		}

		/// <summary>
		/// 根据IDataReader给实体类属性赋值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Each DB null column is skipped and its field keeps its prior value; a NULL Score on
			// a new object stays 0. Fields are set directly, so no AddModified calls happen.
			if (!_.ID.IsDBNull(reader))  _ID = _.ID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))  _Enable = _.Enable.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader))  _OrderID = _.OrderID.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader))  _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.Username.IsDBNull(reader))  _Username = _.Username.GetString(reader);
			if (!_.Rate.IsDBNull(reader))  _Rate = _.Rate.GetDouble(reader);
			if (!_.ItemCount.IsDBNull(reader))  _ItemCount = _.ItemCount.GetInt32(reader);
			if (!_.Score.IsDBNull(reader))  _Score = _.Score.GetInt32(reader);
		}

		#endregion

		/// <summary>
		/// Uses Entity's hash rather than one based on ID.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Null or a non-tbUserProfilePointLog object gives false, the same reference gives true,
		/// and any other instance gives false regardless of its column values.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;

			if (!typeof(tbUserProfilePointLog).IsAssignableFrom(obj.GetType())) return false;

			if (System.Object.ReferenceEquals(this, obj)) return true;

			return false;
		}
	}
}
