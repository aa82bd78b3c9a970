/*
 * Maps a three-column tbMailSubscriptionLog row (ID, input time and user name) to an object for
 * BlueCrystal.Data. Setters report their column through AddModified, and SetValues loads directly
 * from an IDataReader. GetFields and GetValues return the descriptors and values in the same
 * order.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 
namespace IXTEZO.Entities { 
	/// <summary>
	/// tbMailSubscriptionLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbMailSubscriptionLog: Entity
	{
		#region Private Members

		protected int _ID;
		protected DateTime _InputTime;
		protected string _Username;
		/// <summary>
		/// Static descriptors for the three columns plus All, which names "*" and is not part of
		/// GetFields.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All","tbMailSubscriptionLog","*");
			public static Field ID = new Field("ID","tbMailSubscriptionLog","ID");
			public static Field InputTime = new Field("InputTime","tbMailSubscriptionLog","InputTime");
			public static Field Username = new Field("Username","tbMailSubscriptionLog","Username");
		};
		#endregion
		#region 构造函数
			/// <summary>
			/// InputTime is stamped with the construction time and Username starts as "". ID is not
			/// set and stays 0.
			/// </summary>
			public tbMailSubscriptionLog (){
				_InputTime = DateTime.Now;
				_Username = "";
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
			// AddModified receives the column before the value is stored, whether or not the value
			// changed.
			set{ AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// 日期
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

		#endregion

		#region 必须实现的方法

		/// <summary>
		/// 数据库表名称
		/// </summary>
		public override	string GetTableName()
		{
			// The {0} and {1} placeholders around the name are for the caller to fill.
			return "{0}tbMailSubscriptionLog{1}";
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
			// Order is ID, InputTime, Username, matching GetValues index for index.
			return new Field[]{
				_.ID,
				_.InputTime,
				_.Username
			};
		}

		/// <summary>
		/// 实体类的值列表
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_InputTime,
				_Username
				};
		}

		/// <summary>
		/// 根据IDataReader给实体类属性赋值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A DB null column leaves the current field as it is, and no AddModified calls are
			// made.
			if (!_.ID.IsDBNull(reader))  _ID = _.ID.GetInt32(reader);
			if (!_.InputTime.IsDBNull(reader))  _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.Username.IsDBNull(reader))  _Username = _.Username.GetString(reader);
		}

		#endregion

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equal only to the same instance; null, other types and different instances give false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;

			if (!typeof(tbMailSubscriptionLog).IsAssignableFrom(obj.GetType())) return false;

			if (System.Object.ReferenceEquals(this, obj)) return true;

			return false;
		}
	}
}
