/*
 * Maps a tbCardLog row to an object for BlueCrystal.Data: order number, card number, user name,
 * phone, remark text, two flags, an ordering number and an input time. Setters report each column
 * through AddModified and then store the value, while SetValues loads the fields from an
 * IDataReader directly. GetFields and GetValues return ten descriptors and ten values in matching
 * order, with ID as both identity and sole primary key. Equals accepts only the same instance.
 */
using System; 
using System.Data; 
using BlueCrystal.Data; 
namespace IXTEZO.Entities { 
	/// <summary>
	/// tbCardLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tbCardLog: Entity
	{
		#region Private Members

		protected int _ID;
		protected string _OrderNo;
		protected string _CardNo;
		protected string _UserName;
		protected string _Mphone;
		protected string _AdminRemark;
		protected bool _Flag;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		/// <summary>
		/// Shared descriptors for the ten columns plus All. Every property, GetFields and SetValues
		/// use these same static instances.
		/// </summary>
		public class _
		{
			public static Field All = new Field("All","tbCardLog","*");
			public static Field ID = new Field("ID","tbCardLog","ID");
			public static Field OrderNo = new Field("OrderNo","tbCardLog","OrderNo");
			public static Field CardNo = new Field("CardNo","tbCardLog","CardNo");
			public static Field UserName = new Field("UserName","tbCardLog","UserName");
			public static Field Mphone = new Field("Mphone","tbCardLog","Mphone");
			public static Field AdminRemark = new Field("AdminRemark","tbCardLog","AdminRemark");
			public static Field Flag = new Field("Flag","tbCardLog","Flag");
			public static Field OrderID = new Field("OrderID","tbCardLog","OrderID");
			public static Field Enable = new Field("Enable","tbCardLog","Enable");
			public static Field InputTime = new Field("InputTime","tbCardLog","InputTime");
		};
		#endregion
		#region 构造函数
			/// <summary>
			/// Flag defaults to true, unlike Enable, which starts false. The five string columns
			/// start as "" rather than null, and InputTime is the moment of construction. ID is not
			/// set and stays 0.
			/// </summary>
			public tbCardLog (){
				_OrderNo = "";
				_CardNo = "";
				_UserName = "";
				_Mphone = "";
				_AdminRemark = "";
				_Flag = true;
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
			// Every setter in this class follows this shape: AddModified receives the column
			// descriptor first, then the field is overwritten, even when the new value equals the
			// old one.
			set{ AddModified(_.ID); _ID = value; }
		}

		/// <summary>
		/// 订单编号
		/// <remarks>
		///		OrderNo - string
		/// </remarks>
		/// </summary>
		public string OrderNo
		{
			get{ return _OrderNo; }
			set{ AddModified(_.OrderNo); _OrderNo = value; }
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
		/// 用户订购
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
		/// 手机号码
		/// <remarks>
		///		Mphone - string
		/// </remarks>
		/// </summary>
		public string Mphone
		{
			get{ return _Mphone; }
			set{ AddModified(_.Mphone); _Mphone = value; }
		}

		/// <summary>
		/// 充值卡描述：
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
		/// 是否也在经过邮件通知
		/// <remarks>
		///		Flag - bool
		/// </remarks>
		/// </summary>
		public bool Flag
		{
			get{ return _Flag; }
			set{ AddModified(_.Flag); _Flag = value; }
		}

		/// <summary>
		/// 订单排序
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
		/// 是否已经通知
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
			// The {0} and {1} slots wrap the table name; what fills them is left to the caller.
			return "{0}tbCardLog{1}";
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
			// A one-element array. GetIdentityField returns this same descriptor, so the key and
			// the identity column are the same.
			return new Field[]{
					_.ID
			};

		}

		/// <summary>
		/// 实体类的字段集合
		/// </summary>
		public override Field[] GetFields()
		{
			// The index order here, from ID through InputTime, must match GetValues, because the
			// two arrays pair up by position.
			return new Field[]{
				_.ID,
				_.OrderNo,
				_.CardNo,
				_.UserName,
				_.Mphone,
				_.AdminRemark,
				_.Flag,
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
			// Values come from the backing fields. For example, Flag sits at index 6, the same
			// index as _.Flag in GetFields.
			return new object[]{
				_ID,
				_OrderNo,
				_CardNo,
				_UserName,
				_Mphone,
				_AdminRemark,
				_Flag,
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
			// A column that is DB null is skipped, so its field keeps its prior value; a NULL Flag
			// on a fresh object stays true. These assignments bypass the setters and record
			// nothing through AddModified.
			if (!_.ID.IsDBNull(reader))  _ID = _.ID.GetInt32(reader);
			if (!_.OrderNo.IsDBNull(reader))  _OrderNo = _.OrderNo.GetString(reader);
			if (!_.CardNo.IsDBNull(reader))  _CardNo = _.CardNo.GetString(reader);
			if (!_.UserName.IsDBNull(reader))  _UserName = _.UserName.GetString(reader);
			if (!_.Mphone.IsDBNull(reader))  _Mphone = _.Mphone.GetString(reader);
			if (!_.AdminRemark.IsDBNull(reader))  _AdminRemark = _.AdminRemark.GetString(reader);
			if (!_.Flag.IsDBNull(reader))  _Flag = _.Flag.GetBoolean(reader);
			if (!_.OrderID.IsDBNull(reader))  _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))  _Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))  _InputTime = _.InputTime.GetDateTime(reader);
		}

		#endregion

		/// <summary>
		/// Uses Entity's hash, not one built from ID.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares by identity. Null or a non-tbCardLog object gives false, the same reference
		/// gives true, and any other instance gives false even when every column value matches.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;

			if (!typeof(tbCardLog).IsAssignableFrom(obj.GetType())) return false;

			if (System.Object.ReferenceEquals(this, obj)) return true;

			return false;
		}
	}
}
