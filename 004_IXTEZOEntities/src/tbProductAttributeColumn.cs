/*
 * Maps one row of the tbProductAttributeColumn table to an object for the BlueCrystal.Data Entity
 * base class. Each property setter reports its column to the base through AddModified before
 * storing the value, so the base can tell which columns were changed. The nested class _ holds one
 * static Field descriptor per column, and every override here refers to columns through those
 * descriptors. GetFields and GetValues list the same columns in the same order, so their arrays
 * line up by index. SetValues fills the object from an IDataReader row and leaves the constructor
 * defaults in place for NULL columns.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	///<summary>
	///tbProductAttributeColumn Entity 
	///</summary>
	[Serializable]
	public class tbProductAttributeColumn : Entity
	{
		/// <summary>
		/// Backing fields, one per column; the Field descriptors in _ and the arrays in GetFields
		/// and GetValues follow this same order.
		/// </summary>
		protected int _ID;
		protected string _Title;
		protected int _ParentID;
		protected string _ShortDesc;
		protected string _ControlType;
		protected string _ValueList;
		private string _TxtValues;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected bool _isTop;
		protected bool _isCommend;
		protected int _ShowMode;
		protected bool _ShowHelp;

		///<summary>
		///ID
		///</summary>
		public int ID
		{
			set{ 
				// The column is recorded as modified on every assignment, even when the new value
				// equals the old one.
				base.AddModified(_.ID);
				_ID = value;
			}
			get{return _ID;}
		}
		 		
		///<summary>
		///标题
		///</summary>
		public string Title
		{
			set{ 
				base.AddModified(_.Title);
				_Title = value;
			}
			get{return _Title;}
		}
		 		
		///<summary>
		///上级参数id
		///</summary>
		public int ParentID
		{
			set{ 
				base.AddModified(_.ParentID);
				_ParentID = value;
			}
			get{return _ParentID;}
		}
		 		
		///<summary>
		///说明
		///</summary>
		public string ShortDesc
		{
			set{ 
				base.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
			get{return _ShortDesc;}
		}
		 		
		///<summary>
		///表单控件类型
		///</summary>
		public string ControlType
		{
			set{ 
				base.AddModified(_.ControlType);
				_ControlType = value;
			}
			get{return _ControlType;}
		}
		 		
		///<summary>
		///参数值
		///</summary>
		public string ValueList
		{
			set{ 
				base.AddModified(_.ValueList);
				_ValueList = value;
			}
			get{return _ValueList;}
		}
		 		
		///<summary>
		///文本框初始值
		///</summary>
		public string TxtValues
		{
			set{ 
				base.AddModified(_.TxtValues);
				_TxtValues = value;
			}
			get{return _TxtValues;}
		}
		 		
		///<summary>
		///排序
		///</summary>
		public int OrderID
		{
			set{ 
				base.AddModified(_.OrderID);
				_OrderID = value;
			}
			get{return _OrderID;}
		}
		 		
		///<summary>
		///启用
		///</summary>
		public bool Enable
		{
			set{ 
				base.AddModified(_.Enable);
				_Enable = value;
			}
			get{return _Enable;}
		}
		 		
		///<summary>
		///入库时间
		///</summary>
		public DateTime InputTime
		{
			set{ 
				base.AddModified(_.InputTime);
				_InputTime = value;
			}
			get{return _InputTime;}
		}
		 		
		///<summary>
		///排序参数
		///</summary>
		public bool isTop
		{
			set{ 
				base.AddModified(_.isTop);
				_isTop = value;
			}
			get{return _isTop;}
		}
		 		
		///<summary>
		///推荐参数
		///</summary>
		public bool isCommend
		{
			set{ 
				base.AddModified(_.isCommend);
				_isCommend = value;
			}
			get{return _isCommend;}
		}
		 		
		///<summary>
		///显示方式
		///</summary>
		public int ShowMode
		{
			set{ 
				base.AddModified(_.ShowMode);
				_ShowMode = value;
			}
			get{return _ShowMode;}
		}
		 		
		///<summary>
		///帮助提示
		///</summary>
		public bool ShowHelp
		{
			set{ 
				base.AddModified(_.ShowHelp);
				_ShowHelp = value;
			}
			get{return _ShowHelp;}
		}
        #region Public

        ///<summary>
        ///实体对应的表名
        ///</summary>
        public override string GetTableName()
        {
            // The table name sits between two format placeholders, {0} and {1}, which are left for
            // the caller to fill.
            return "{0}tbProductAttributeColumn{1}";
        }

        ///<summary>
        ///表的标识列字段
        ///</summary>
        public override Field GetIdentityField()
        {
            // ID is both the identity column and, below, the only primary key field.
            return _.ID;
        }

        ///<summary>
        ///表的主键字段
        ///</summary>
        public override Field[] GetPrimaryKeyFields()
        {
            // A single-element array, so rows are keyed on ID alone.
            return new Field[]{ 
								_.ID};
        }
		
		///<summary>
        ///表的所有字段
        ///</summary>
        public override Field[] GetFields()
        {
            // Index i of this array must describe the value at index i of GetValues; adding a
            // column means adding it at the same position in both.
            return new Field[]{ 
				_.ID,
				_.Title,
				_.ParentID,
				_.ShortDesc,
				_.ControlType,
				_.ValueList,
				_.TxtValues,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.isTop,
				_.isCommend,
				_.ShowMode,
				_.ShowHelp };
        }

        ///<summary>
        ///字段值
        ///</summary>
        public override object[] GetValues()
        {
            // Returns the backing fields directly, not the properties, so reading values does not
            // mark anything as modified.
            return new object[]{ 
				_ID,
				_Title,
				_ParentID,
				_ShortDesc,
				_ControlType,
				_ValueList,
				_TxtValues,
				_OrderID,
				_Enable,
				_InputTime,
				_isTop,
				_isCommend,
				_ShowMode,
				_ShowHelp };
        }

        ///<summary>
        ///设置字段值
        ///</summary>
        ///<param name="reader">IDataReader实例</param>
        public override void SetValues(IDataReader reader)
        {
			// Each column is read only when it is not DBNull; a NULL column keeps whatever the
			// field already held, for example the empty string or DateTime.Now set by the
			// constructor.
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if(!_.ParentID.IsDBNull(reader))
				_ParentID = _.ParentID.GetInt32(reader);
			if(!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			if(!_.ControlType.IsDBNull(reader))
				_ControlType = _.ControlType.GetString(reader);
			if(!_.ValueList.IsDBNull(reader))
				_ValueList = _.ValueList.GetString(reader);
			if(!_.TxtValues.IsDBNull(reader))
				TxtValues = _.TxtValues.GetString(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if(!_.isTop.IsDBNull(reader))
				_isTop = _.isTop.GetBoolean(reader);
			if(!_.isCommend.IsDBNull(reader))
				_isCommend = _.isCommend.GetBoolean(reader);
			if(!_.ShowMode.IsDBNull(reader))
				_ShowMode = _.ShowMode.GetInt32(reader);
			if(!_.ShowHelp.IsDBNull(reader))
				_ShowHelp = _.ShowHelp.GetBoolean(reader);
        }

		#endregion
		
		
		#region GetHashCode

        /// <summary>
        /// 返回对象的HashCode
        /// </summary>
        /// <returns>HashCode</returns>		
		public override int GetHashCode()
        {
            return base.GetHashCode ();
        }
		#endregion
		
		#region Equals
		
        /// <summary>
        /// 判断是否与另一对象相同
        /// </summary>
        /// <returns>返回是否相同</returns>		
		public override bool Equals(object obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }

            // Rejects any object that is not a tbProductAttributeColumn or a subclass of it.
            if (! typeof(tbProductAttributeColumn).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }

            // Both operands are typed as object here, so this compares references. Two separate
            // instances with identical column values are therefore not equal.
            if (this == obj)
            {
                return true;
            }
			
			// Reached only for a distinct instance of a compatible type, which counts as unequal.
			return false;
        }
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Defaults are written straight to the fields, not through the setters, so a new object
		/// starts with no columns marked modified. TxtValues, isTop, isCommend, ShowMode and
		/// ShowHelp are not set here and keep the language defaults: null, false, false, 0 and
		/// false.
		/// </summary>
		public tbProductAttributeColumn()
		{
			_Title = "";
			_ParentID = 0;
			_ShortDesc = "";
			_ControlType = "";
			_ValueList = "";
			_OrderID = 0;
			_Enable = false;
			// Uses local time at the moment of construction, not UTC.
			_InputTime = System.DateTime.Now;
		}
		
		#endregion
		
		
		#region _ 字段名属性内部类
		
		///<summary>
		/// tbProductAttributeColumn 字段名
		///</summary>
		
		public class _
		{
			/// <summary>
			/// Every member of _ is static, so this class serves only as a namespace for column
			/// descriptors. Each descriptor is built from the property name, the table name and the
			/// column name, and All uses "*" as its column.
			/// </summary>
			public _(){}
			
			///<summary>
			///所有字段
			///</summary>
			public static Field All = new Field("All", "tbProductAttributeColumn", "*");
			
            ///<summary>
            ///ID
            ///</summary>
            public static Field ID = new Field("ID", "tbProductAttributeColumn", "ID");
			
			///<summary>
			///标题
			///</summary>
			public static Field Title = new Field("Title", "tbProductAttributeColumn", "Title");
			
			///<summary>
			///上级参数id
			///</summary>
			public static Field ParentID = new Field("ParentID", "tbProductAttributeColumn", "ParentID");
			
			///<summary>
			///说明
			///</summary>
			public static Field ShortDesc = new Field("ShortDesc", "tbProductAttributeColumn", "ShortDesc");
			
			///<summary>
			///表单控件类型
			///</summary>
			public static Field ControlType = new Field("ControlType", "tbProductAttributeColumn", "ControlType");
			
			///<summary>
			///参数值
			///</summary>
			public static Field ValueList = new Field("ValueList", "tbProductAttributeColumn", "ValueList");
			
			///<summary>
			///文本框初始值
			///</summary>
			public static Field TxtValues = new Field("TxtValues", "tbProductAttributeColumn", "TxtValues");
			
			///<summary>
			///排序
			///</summary>
			public static Field OrderID = new Field("OrderID", "tbProductAttributeColumn", "OrderID");
			
			///<summary>
			///启用
			///</summary>
			public static Field Enable = new Field("Enable", "tbProductAttributeColumn", "Enable");
			
			///<summary>
			///入库时间
			///</summary>
			public static Field InputTime = new Field("InputTime", "tbProductAttributeColumn", "InputTime");
			
			///<summary>
			///排序参数
			///</summary>
			public static Field isTop = new Field("isTop", "tbProductAttributeColumn", "isTop");
			
			///<summary>
			///推荐参数
			///</summary>
			public static Field isCommend = new Field("isCommend", "tbProductAttributeColumn", "isCommend");
			
			///<summary>
			///显示方式
			///</summary>
			public static Field ShowMode = new Field("ShowMode", "tbProductAttributeColumn", "ShowMode");
			
			///<summary>
			///帮助提示
			///</summary>
			public static Field ShowHelp = new Field("ShowHelp", "tbProductAttributeColumn", "ShowHelp");
			
		}
		
		#endregion
	}
}
