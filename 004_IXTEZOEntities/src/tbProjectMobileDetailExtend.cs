/*
 * Maps rows of tbProjectMobileDetailExtend to an Entity object. Each row is a title and content
 * text tied to a product ID, with a sort order, an enable flag and an input time. Setters pass the
 * column descriptor from the nested _ class to AddModified before storing the value, while
 * SetValues loads fields from an IDataReader directly. GetFields and GetValues expose seven
 * columns in matching order. ID serves both as the identity field and as the single primary key
 * field.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// tbProjectMobileDetailExtend
	/// </summary>
	[Serializable]
	public class tbProjectMobileDetailExtend : Entity
	{	
		#region 私有字段
		protected int	 _ID;
		protected int	 _ProductID;
		/// <summary>
		/// _Title and _Content are strings, so they stay null until a setter runs or SetValues
		/// reads a non-NULL column.
		/// </summary>
		protected string	 _Title;
		protected string	 _Content;
		protected int	 _OrderID;
		protected bool	 _Enable;
		protected DateTime	 _InputTime;
		#endregion       

		#region 属性
		public int ID
		{
			// As with every setter here, AddModified is called for the column before the value is
			// stored.
			set { AddModified(_.ID);_ID = value; }
			get { return _ID; }
		}
		/// <summary>
		/// 产品ID
		/// </summary>
		public int ProductID
		{
			set { AddModified(_.ProductID);_ProductID = value; }
			get { return _ProductID; }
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
		/// 内容
		/// </summary>
		public string Content
		{
			set { AddModified(_.Content);_Content = value; }
			get { return _Content; }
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
			return "{0}tbProjectMobileDetailExtend{1}";
		}
		/// <summary>
		/// 自动增长ID字段
		/// </summary>
		public override Field GetIdentityField()
		{
			// This returns the same ID descriptor used for the primary key below and at index 0 of
			// GetFields.
			return _.ID;
		}
		/// <summary>
		/// 默认的主键字段
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			// The key is a one-element array holding the ID descriptor. Callers that rely on the
			// primary key therefore see exactly one column.
			Field[] _fs = new Field[1];
			_fs[0] = _.ID;
			return _fs;
		}
		/// <summary>
        /// 获得字段
        /// </summary>
        public override Field[] GetFields()
        {
            // These are the seven columns in a fixed order that GetValues must mirror; for
            // example, index 3 is Content in both. Inserting a column shifts every later index in
            // both arrays.
            Field[] _fs = new Field[7];
            _fs[0] = _.ID;
            _fs[1] = _.ProductID;
            _fs[2] = _.Title;
            _fs[3] = _.Content;
            _fs[4] = _.OrderID;
            _fs[5] = _.Enable;
            _fs[6] = _.InputTime;
            return _fs;
        }
		/// <summary>
        /// 获得字段值
        /// </summary>
        public override object[] GetValues()
        {
            // Value fields such as _ID and _Enable are boxed into the array, and the strings go in
            // as they are, which may be null.
            object[] _ret = new object[7];
            _ret[0] = _ID;
            _ret[1] = _ProductID;
            _ret[2] = _Title;
            _ret[3] = _Content;
            _ret[4] = _OrderID;
            _ret[5] = _Enable;
            _ret[6] = _InputTime;
            return _ret;
        }
		/// <summary>
        /// 设置字段值
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// NULL columns are skipped, so a NULL Content leaves _Content null on a new instance
			// and unchanged on a reused one. Direct field writes keep loading out of AddModified.
			if(!_.ID.IsDBNull(reader) ) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.ProductID.IsDBNull(reader) ) {
				_ProductID = _.ProductID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader) ) {
				_Title = _.Title.GetString(reader);
			}
			if(!_.Content.IsDBNull(reader) ) {
				_Content = _.Content.GetString(reader);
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
			// The hash comes from the base class; Equals below relies on reference identity only.
			return base.GetHashCode();
		}
		#endregion

		#region
		/// <summary>
		/// This returns false for null or a non-matching type and true only for the same instance.
		/// Two separately loaded copies of one row are therefore never equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(!typeof(tbProjectMobileDetailExtend).IsAssignableFrom(obj.GetType()))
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
		#region tbProjectMobileDetailExtend_ 字段信息
		/// <summary>
		/// 字段信息(tbProjectMobileDetailExtend_)
		/// </summary>
		public class _
		{
			/// <summary>
			/// * 
			/// </summary>
			public static Field All = new Field("All", "tbProjectMobileDetailExtend","*");
			
			/// <summary>
			/// ID's descriptor is the one returned as both identity and primary key field. All,
			/// above, stands for the whole row through the * column.
			/// </summary>
			public static Field ID = new Field("ID","tbProjectMobileDetailExtend","ID");
			/// <summary>
			/// 产品ID
			/// </summary>
			public static Field ProductID = new Field("ProductID","tbProjectMobileDetailExtend","ProductID");
			/// <summary>
			/// 标题
			/// </summary>
			public static Field Title = new Field("Title","tbProjectMobileDetailExtend","Title");
			/// <summary>
			/// 内容
			/// </summary>
			public static Field Content = new Field("Content","tbProjectMobileDetailExtend","Content");
			/// <summary>
			/// 排序
			/// </summary>
			public static Field OrderID = new Field("OrderID","tbProjectMobileDetailExtend","OrderID");
			/// <summary>
			/// 是否启用
			/// </summary>
			public static Field Enable = new Field("Enable","tbProjectMobileDetailExtend","Enable");
			/// <summary>
			/// 录入时间
			/// </summary>
			public static Field InputTime = new Field("InputTime","tbProjectMobileDetailExtend","InputTime");
		}
		#endregion
		#endregion
		
	}
}
