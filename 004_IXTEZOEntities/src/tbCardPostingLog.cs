/*
 * Maps a tbCardPostingLog row (card number, user name, remark, ordering number, an enable flag and
 * input time) to an object for BlueCrystal.Data. Property setters report the column through
 * AddModified before storing, and SetValues fills the fields from an IDataReader without touching
 * AddModified. GetFields and GetValues return seven descriptors and seven values aligned by index,
 * and ID is the identity and only key column.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 
namespace IXTEZO.Entities { 
	/// <summary>
	/// tbCardPostingLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbCardPostingLog: Entity
	{
		#region Private Members

		protected int _ID;
		protected string _CardNo;
		protected string _UserName;
		protected string _AdminRemark;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		/// <summary>
		/// One static descriptor per column, shared by every instance, plus All, which names "*"
		/// and is not listed in GetFields.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All","tbCardPostingLog","*");
			public static Field ID = new Field("ID","tbCardPostingLog","ID");
			public static Field CardNo = new Field("CardNo","tbCardPostingLog","CardNo");
			public static Field UserName = new Field("UserName","tbCardPostingLog","UserName");
			public static Field AdminRemark = new Field("AdminRemark","tbCardPostingLog","AdminRemark");
			public static Field OrderID = new Field("OrderID","tbCardPostingLog","OrderID");
			public static Field Enable = new Field("Enable","tbCardPostingLog","Enable");
			public static Field InputTime = new Field("InputTime","tbCardPostingLog","InputTime");
		};
		#endregion
		#region 构造函数
			/// <summary>
			/// Strings start as "" and Enable as false, OrderID is 0, and InputTime is taken from
			/// DateTime.Now at construction. ID is not set and stays 0.
			/// </summary>
			public tbCardPostingLog (){
				_CardNo = "";
				_UserName = "";
				_AdminRemark = "";
				_OrderID = 0;
				_Enable = false;
				_InputTime = DateTime.Now;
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
			// Records the column through AddModified before the new value replaces the old, even
			// if the two are equal.
			set{ AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// 卡号
		/// <remarks>
		///		CardNo - string
		/// </remarks>
		/// </summary>
		public string CardNo
		{
			get{ return _CardNo; }
			set{ AddModified(_.CardNo); _CardNo = value; }
		}

		/// <summary>
		/// 充值用户
		/// <remarks>
		///		UserName - string
		/// </remarks>
		/// </summary>
		public string UserName
		{
			get{ return _UserName; }
			set{ AddModified(_.UserName); _UserName = value; }
		}

		/// <summary>
		/// 备注 
		/// <remarks>
		///		AdminRemark - string
		/// </remarks>
		/// </summary>
		public string AdminRemark
		{
			get{ return _AdminRemark; }
			set{ AddModified(_.AdminRemark); _AdminRemark = value; }
		}

		/// <summary>
		/// 序列号 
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
		/// 入库时间
		/// <remarks>
		///		InputTime - DateTime
		/// </remarks>
		/// </summary>
		public DateTime InputTime
		{
			get{ return _InputTime; }
			set{ AddModified(_.InputTime); _InputTime = value; }
		}

		#endregion

		#region 必须实现的方法

		/// <summary>
		/// 数据库表名称
		/// </summary>
		public override	string GetTableName()
		{
			// A format pattern, not a finished name; the {0} and {1} placeholders are filled by
			// the caller.
			return "{0}tbCardPostingLog{1}";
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
			// Seven entries whose order must match GetValues. For example, index 4 is OrderID in
			// both arrays.
			return new Field[]{
				_.ID,
				_.CardNo,
				_.UserName,
				_.AdminRemark,
				_.OrderID,
				_.Enable,
				_.InputTime
			};
		}

		/// <summary>
		/// 实体类的值列表
		/// </summary>
		public override object[] GetValues()
		{
			// Reads the backing fields, so the values reflect SetValues loads as well as property
			// writes.
			return new object[]{
				_ID,
				_CardNo,
				_UserName,
				_AdminRemark,
				_OrderID,
				_Enable,
				_InputTime
				};
		}

		/// <summary>
		/// 根据IDataReader给实体类属性赋值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Skips DB null columns, keeping the existing value. A NULL AdminRemark leaves "" on a
			// new object.
			if (!_.ID.IsDBNull(reader))  _ID = _.ID.GetInt32(reader);
			if (!_.CardNo.IsDBNull(reader))  _CardNo = _.CardNo.GetString(reader);
			if (!_.UserName.IsDBNull(reader))  _UserName = _.UserName.GetString(reader);
			if (!_.AdminRemark.IsDBNull(reader))  _AdminRemark = _.AdminRemark.GetString(reader);
			if (!_.OrderID.IsDBNull(reader))  _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))  _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))  _InputTime = _.InputTime.GetDateTime(reader);
		}

		#endregion

		/// <summary>
		/// Hash comes from Entity, not from ID.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// True only for the same reference; null, another type, or a different instance with
		/// identical values all give false.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;

			if (!typeof(tbCardPostingLog).IsAssignableFrom(obj.GetType())) return false;

			if (System.Object.ReferenceEquals(this, obj)) return true;

			return false;
		}
	}
}
