/*
 * Maps one row of tbAgentApplyColumn (a titled, ordered entry with a description, an Enable flag
 * and a time) onto a BlueCrystal Entity. The setters report each column to AddModified through the
 * Field descriptors in _. GetFields and GetValues give arrays that are paired by position, and
 * SetValues overlays the non-null reader columns on top of the constructor defaults.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Collections;
using BlueCrystal.Data;


namespace IXTEZO.Entities
{
	/// <summary>
	/// 申请栏目
	/// </summary>
	[Serializable]
	public class tbAgentApplyColumn : Entity
	{
	   /// <summary>
	   /// 构造默认值
	   /// </summary>
		public tbAgentApplyColumn()
		{
			 // Defaults are written to the backing fields, so a new instance makes no AddModified
			 // calls. _ID keeps the int default of 0. InputTime becomes the local time at
			 // construction and stays that way after loading a row whose InputTime is NULL.
			 _Title = "";
			_ShortDesc = "";
			 _OrderID = 0;
			 _Enable = false;
			 _InputTime = System.DateTime.Now;
		}
		
		#region 当前类所使用的字段引用类
		/// <summary>
		/// There is one static descriptor per column of tbAgentApplyColumn. All carries "*" and is
		/// left out of GetFields.
		/// </summary>
		public class _
		{
		    public static Field All = new Field("All","tbAgentApplyColumn","*");
		    public static Field ID = new Field("ID","tbAgentApplyColumn","ID");
		    public static Field Title = new Field("Title","tbAgentApplyColumn","Title");
		    public static Field ShortDesc = new Field("ShortDesc","tbAgentApplyColumn","ShortDesc");
		    public static Field OrderID = new Field("OrderID","tbAgentApplyColumn","OrderID");
		    public static Field Enable = new Field("Enable","tbAgentApplyColumn","Enable");
		    public static Field InputTime = new Field("InputTime","tbAgentApplyColumn","InputTime");
		}
		#endregion

		#region 属性
        
		protected int _ID;
		/// <summary>
		/// 编号
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			// AddModified receives the Field before each assignment, even when the value does not
			// change.
			set{ 
				AddModified(_.ID);
				_ID = value;
			}
		}
		protected string _Title;
		/// <summary>
		/// 栏目名称
		/// </summary>
		public string Title
		{
			get{ return _Title; }
			set{ 
				AddModified(_.Title);
				_Title = value;
			}
		}
		protected string _ShortDesc;
		/// <summary>
		/// 栏目介绍
		/// </summary>
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		protected int _OrderID;
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID
		{
			get{ return _OrderID; }
			set{ 
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		protected bool _Enable;
		/// <summary>
		/// 是否显示
		/// </summary>
		public bool Enable
		{
			get{ return _Enable; }
			set{ 
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		protected DateTime _InputTime;
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime InputTime
		{
			get{ return _InputTime; }
			set{ 
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
        #endregion

        #region 与数据库相关定义
        /// <summary>
		/// 表名
		/// </summary>
		public override string GetTableName()
		{
		    return "{0}tbAgentApplyColumn{1}";
		}
		
		/// <summary>
		/// 身份字段
		/// </summary>
		public override Field GetIdentityField()
		{
		    return _.ID;
		}
		
		/// <summary>
		/// 主键字段
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
		    return new Field[]{ _.ID };
		}
		
		/// <summary>
		/// 全部字段
		/// </summary>
		public override Field[] GetFields()
		{
		    // These six entries pair by position with GetValues: index 0 is ID, index 4 is Enable
		    // and index 5 is InputTime. Both lists have to change together.
		    return new Field[]{
		                        _.ID
		                        ,_.Title
		                        ,_.ShortDesc
		                        ,_.OrderID
		                        ,_.Enable
		                        ,_.InputTime
               };
		}
		
		/// <summary>
		/// 全部字段值
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				                _ID
				                ,_Title
				                ,_ShortDesc
				                ,_OrderID
				                ,_Enable
				                ,_InputTime
            };
		}
				
		/// <summary>
		/// 设置字段值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{	
			// Only non-null columns overwrite the fields; for example, a NULL Title on a fresh
			// instance stays "". Loading makes no AddModified calls.
			if(!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
	    }
		
		public override int GetHashCode() 
		{
			return base.GetHashCode ();
		}
		
		/// <summary>
		/// Equality is by reference. Null and foreign types return false, and == against an
		/// object-typed operand compares references, so equal column values alone never make two
		/// instances equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
				
			if (!typeof(tbAgentApplyColumn).IsAssignableFrom(obj.GetType()))
			    return false;
				
			if(this==obj) 
				return true;
				
			return false;
		}
		#endregion
	}
}
