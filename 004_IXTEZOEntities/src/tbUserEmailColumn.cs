/*
 * Maps rows of tbUserEmailColumn to an Entity object. Each row carries a title, a ParentID, a
 * short description, extension text, a sort order, an enable flag and an input time. Setters
 * report the column's descriptor from the nested _ class to AddModified before storing. SetValues
 * fills the protected fields from an IDataReader without touching the setters. GetFields and
 * GetValues return eight entries in matching order. ID is both the identity field and the only
 * primary key field.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 事件通知表列信息表
	/// </summary>
	[Serializable]
	public class tbUserEmailColumn : Entity
	{	
		#region 私有字段
		protected int	 _ID;
		/// <summary>
		/// The string fields _Title, _ShortDesc and _Extend default to null. The int and bool
		/// fields default to 0 and false, and _InputTime defaults to DateTime.MinValue.
		/// </summary>
		protected string	 _Title;
		protected int	 _ParentID;
		protected string	 _ShortDesc;
		protected string	 _Extend;
		protected int	 _OrderID;
		protected bool	 _Enable;
		protected DateTime	 _InputTime;
		#endregion       

		#region 属性
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set { AddModified(_.ID);_ID = value; }
			get { return _ID; }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			set { AddModified(_.Title);_Title = value; }
			get { return _Title; }
		}
		/// <summary>
		/// 父ID
		/// </summary>
		public int ParentID
		{
			// ParentID is a plain int with no check in this class; a new instance holds 0 until
			// set or loaded.
			set { AddModified(_.ParentID);_ParentID = value; }
			get { return _ParentID; }
		}
		/// <summary>
		/// 简单描述
		/// </summary>
		public string ShortDesc
		{
			set { AddModified(_.ShortDesc);_ShortDesc = value; }
			get { return _ShortDesc; }
		}
		/// <summary>
		/// 扩展字段
		/// </summary>
		public string Extend
		{
			set { AddModified(_.Extend);_Extend = value; }
			get { return _Extend; }
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID
		{
			set { AddModified(_.OrderID);_OrderID = value; }
			get { return _OrderID; }
		}
		/// <summary>
		/// 是否启用
		/// </summary>
		public bool Enable
		{
			set { AddModified(_.Enable);_Enable = value; }
			get { return _Enable; }
		}
		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime InputTime
		{
			set { AddModified(_.InputTime);_InputTime = value; }
			get { return _InputTime; }
		}
		#endregion
	
		#region 重写Entity方法
		/// <summary>
		/// 获得表名
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbUserEmailColumn{1}";
		}
		/// <summary>
		/// 自动增长ID字段
		/// </summary>
		public override Field GetIdentityField()
		{
			// This is the same descriptor as _fs[0] in GetFields and the single entry of
			// GetPrimaryKeyFields.
			return _.ID;
		}
		/// <summary>
		/// 默认的主键字段
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			// This one-element key array means ID alone identifies a row for any key-based
			// operation in the base layer.
			Field[] _fs = new Field[1];
			_fs[0] = _.ID;
			return _fs;
		}
		/// <summary>
        /// 获得字段
        /// </summary>
        public override Field[] GetFields()
        {
            // Positions must line up with GetValues. For example, index 2 is ParentID in both and
            // index 4 is Extend in both. Changing the column count means resizing both arrays
            // together.
            Field[] _fs = new Field[8];
            _fs[0] = _.ID;
            _fs[1] = _.Title;
            _fs[2] = _.ParentID;
            _fs[3] = _.ShortDesc;
            _fs[4] = _.Extend;
            _fs[5] = _.OrderID;
            _fs[6] = _.Enable;
            _fs[7] = _.InputTime;
            return _fs;
        }
		/// <summary>
        /// 获得字段值
        /// </summary>
        public override object[] GetValues()
        {
            // Ints, the bool and the DateTime are boxed, and the strings are placed as references
            // that may be null.
            object[] _ret = new object[8];
            _ret[0] = _ID;
            _ret[1] = _Title;
            _ret[2] = _ParentID;
            _ret[3] = _ShortDesc;
            _ret[4] = _Extend;
            _ret[5] = _OrderID;
            _ret[6] = _Enable;
            _ret[7] = _InputTime;
            return _ret;
        }
		/// <summary>
        /// 设置字段值
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// Each non-NULL column overwrites its field and each NULL column is skipped. Loading a
			// row with NULL ShortDesc into a reused instance therefore keeps the old ShortDesc.
			// Because fields are assigned directly, AddModified is not called during loading.
			if(!_.ID.IsDBNull(reader) ) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader) ) {
				_Title = _.Title.GetString(reader);
			}
			if(!_.ParentID.IsDBNull(reader) ) {
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader) ) {
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.Extend.IsDBNull(reader) ) {
				_Extend = _.Extend.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader) ) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader) ) {
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader) ) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
        }
		
		#endregion
		#region GetHashCode
		public override int GetHashCode()
		{
			// This defers to the base hash, while Equals below uses reference identity.
			return base.GetHashCode();
		}
		#endregion

		#region
		/// <summary>
		/// This returns false for null or an incompatible type and true only when obj is this exact
		/// instance. Separate objects holding identical column values compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(!typeof(tbUserEmailColumn).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			if(object.ReferenceEquals(this,obj))
			{
				return true;
			}
			return false;
		}
		#endregion
		
		#region 字段信息
		#region tbUserEmailColumn_ 字段信息
		/// <summary>
		/// 字段信息(tbUserEmailColumn_)
		/// </summary>
		public class _
		{
			/// <summary>
			/// * 
			/// </summary>
			public static Field All = new Field("All", "tbUserEmailColumn","*");
			
			/// <summary>
			/// ID
			/// </summary>
			public static Field ID = new Field("ID","tbUserEmailColumn","ID");
			/// <summary>
			/// 标题
			/// </summary>
			public static Field Title = new Field("Title","tbUserEmailColumn","Title");
			/// <summary>
			/// 父ID
			/// </summary>
			public static Field ParentID = new Field("ParentID","tbUserEmailColumn","ParentID");
			/// <summary>
			/// 简单描述
			/// </summary>
			public static Field ShortDesc = new Field("ShortDesc","tbUserEmailColumn","ShortDesc");
			/// <summary>
			/// 扩展字段
			/// </summary>
			public static Field Extend = new Field("Extend","tbUserEmailColumn","Extend");
			/// <summary>
			/// 排序
			/// </summary>
			public static Field OrderID = new Field("OrderID","tbUserEmailColumn","OrderID");
			/// <summary>
			/// 是否启用
			/// </summary>
			public static Field Enable = new Field("Enable","tbUserEmailColumn","Enable");
			/// <summary>
			/// 录入时间
			/// </summary>
			public static Field InputTime = new Field("InputTime","tbUserEmailColumn","InputTime");
		}
		#endregion
		#endregion
		
	}
}
