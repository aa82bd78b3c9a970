/*
 * Maps one row of the tbProductLimitBuying table, a time-limited price offer for a product, to an
 * object for the BlueCrystal.Data Entity layer. Each property setter hands its column's Field
 * descriptor from the nested _ class to AddModified before it stores the value. SetValues instead
 * fills the protected fields straight from an IDataReader, so loading a row never goes through
 * those setters. GetFields and GetValues return parallel nine-element arrays: position i of one
 * names the column whose value sits at position i of the other. ID is reported as the identity
 * field.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 限时购
	/// </summary>
	[Serializable]
	public class tbProductLimitBuying : Entity
	{	
		#region 私有字段
		/// <summary>
		/// The backing fields are protected and start at their type defaults (0, 0m, false,
		/// DateTime.MinValue). SetValues leaves a field at that default when its column is DBNull.
		/// </summary>
		protected int	 _ID;
		protected int	 _ProductID;
		protected decimal	 _Price;
		protected DateTime	 _FromTime;
		protected DateTime	 _ToTime;
		protected int	 _Stock;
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
			// Like every setter in this class, it calls AddModified with the matching column
			// descriptor before assigning. It does so even when the new value equals the old one.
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
		/// 限时价
		/// </summary>
		public decimal Price
		{
			set { AddModified(_.Price);_Price = value; }
			get { return _Price; }
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime FromTime
		{
			set { AddModified(_.FromTime);_FromTime = value; }
			get { return _FromTime; }
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime ToTime
		{
			set { AddModified(_.ToTime);_ToTime = value; }
			get { return _ToTime; }
		}
		/// <summary>
		/// 库存
		/// </summary>
		public int Stock
		{
			set { AddModified(_.Stock);_Stock = value; }
			get { return _Stock; }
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
			// The table name comes back with the {0} and {1} placeholders still unfilled around
			// it; whatever consumes GetTableName supplies them.
			return "{0}tbProductLimitBuying{1}";
		}
		/// <summary>
		/// 自动增长ID字段
		/// </summary>
		public override Field GetIdentityField()
		{
			// This is the same ID descriptor that sits at index 0 of GetFields.
			return _.ID;
		}
		/// <summary>
        /// 获得字段
        /// </summary>
        public override Field[] GetFields()
        {
            // The order here must match GetValues index for index. For example, slot 2 is Price in
            // both and slot 8 is InputTime in both. Adding a column means growing both arrays to
            // the same size and using the same position in each.
            Field[] _fs = new Field[9];
            _fs[0] = _.ID;
            _fs[1] = _.ProductID;
            _fs[2] = _.Price;
            _fs[3] = _.FromTime;
            _fs[4] = _.ToTime;
            _fs[5] = _.Stock;
            _fs[6] = _.OrderID;
            _fs[7] = _.Enable;
            _fs[8] = _.InputTime;
            return _fs;
        }
		/// <summary>
        /// 获得字段值
        /// </summary>
        public override object[] GetValues()
        {
            object[] _ret = new object[9];
            _ret[0] = _ID;
            _ret[1] = _ProductID;
            _ret[2] = _Price;
            _ret[3] = _FromTime;
            _ret[4] = _ToTime;
            _ret[5] = _Stock;
            _ret[6] = _OrderID;
            _ret[7] = _Enable;
            _ret[8] = _InputTime;
            return _ret;
        }
		/// <summary>
        /// 设置字段值
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// A column is read only when the reader's value is not DBNull; a NULL column leaves
			// the field at its current value. On a fresh instance, a NULL ToTime therefore stays
			// DateTime.MinValue and a NULL Enable stays false. Fields are written directly, so
			// none of these assignments reaches AddModified.
			if(!_.ID.IsDBNull(reader) ) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.ProductID.IsDBNull(reader) ) {
				_ProductID = _.ProductID.GetInt32(reader);
			}
			if(!_.Price.IsDBNull(reader) ) {
				_Price = _.Price.GetDecimal(reader);
			}
			if(!_.FromTime.IsDBNull(reader) ) {
				_FromTime = _.FromTime.GetDateTime(reader);
			}
			if(!_.ToTime.IsDBNull(reader) ) {
				_ToTime = _.ToTime.GetDateTime(reader);
			}
			if(!_.Stock.IsDBNull(reader) ) {
				_Stock = _.Stock.GetInt32(reader);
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
		/// <summary>
		/// Hashing is left to the base class, while Equals below compares by reference.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion

		#region
		/// <summary>
		/// Equality is identity. Null, or an object not assignable to this type, gives false.
		/// Otherwise only the very same instance gives true, so two objects loaded from the same
		/// row compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(!typeof(tbProductLimitBuying).IsAssignableFrom(obj.GetType()))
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
		#region tbProductLimitBuying_ 字段信息
		/// <summary>
		/// 字段信息(tbProductLimitBuying_)
		/// </summary>
		public class _
		{
			/// <summary>
			/// * 
			/// </summary>
			public static Field All = new Field("All", "tbProductLimitBuying","*");
			
			/// <summary>
			/// ID
			/// </summary>
			public static Field ID = new Field("ID","tbProductLimitBuying","ID");
			/// <summary>
			/// 产品ID
			/// </summary>
			public static Field ProductID = new Field("ProductID","tbProductLimitBuying","ProductID");
			/// <summary>
			/// 限时价
			/// </summary>
			public static Field Price = new Field("Price","tbProductLimitBuying","Price");
			/// <summary>
			/// 开始时间
			/// </summary>
			public static Field FromTime = new Field("FromTime","tbProductLimitBuying","FromTime");
			/// <summary>
			/// 结束时间
			/// </summary>
			public static Field ToTime = new Field("ToTime","tbProductLimitBuying","ToTime");
			/// <summary>
			/// 库存
			/// </summary>
			public static Field Stock = new Field("Stock","tbProductLimitBuying","Stock");
			/// <summary>
			/// 排序
			/// </summary>
			public static Field OrderID = new Field("OrderID","tbProductLimitBuying","OrderID");
			/// <summary>
			/// 是否启用
			/// </summary>
			public static Field Enable = new Field("Enable","tbProductLimitBuying","Enable");
			/// <summary>
			/// 录入时间
			/// </summary>
			public static Field InputTime = new Field("InputTime","tbProductLimitBuying","InputTime");
		}
		#endregion
		#endregion
		
	}
}
