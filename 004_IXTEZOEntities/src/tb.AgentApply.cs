/*
 * Maps one row of the tbAgentApply table (an application holding company, contact, location,
 * industry, column and status data) onto an object built on the BlueCrystal Entity base. The
 * nested class _ holds one shared Field descriptor per column. Every property setter passes its
 * descriptor to AddModified before storing the value. GetFields and GetValues return two arrays
 * that are paired by position, and SetValues fills the backing fields from a data reader row.
 * Construction sets the defaults first; SetValues then overlays only the columns that are not DB
 * null, so any NULL column keeps its default.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Collections;
using BlueCrystal.Data;


namespace IXTEZO.Entities
{
	/// <summary>
	/// 申请登录
	/// </summary>
	[Serializable]
	public class tbAgentApply : Entity
	{
	   /// <summary>
	   /// 构造默认值
	   /// </summary>
		public tbAgentApply()
		{
			// Defaults go straight into the backing fields rather than through the properties, so
			// a new instance makes no AddModified calls. String columns start as empty strings
			// rather than null, numbers start at 0 and Enable starts false. _ID is not assigned
			// here and keeps the int default of 0.
			_CompName = "";
			 _SubSite = "";
			 _Username = "";
			 _ChnName = "";
			 _UserSex = 0;
			 _IMQQ = "";
			 _IMMsn = "";
			 _Phone = "";
			 _MPhone = "";
			 _Fax = "";
			 _Province = "";
			 _City = "";
			 _Address = "";
			 _Email = "";
			 _IndustryID = 0;
			 _ColumnID = 0;
			_Survery = "";
			 _ShortDesc = "";
			 _UserIP = "";
			 _Enable = false;
			 _OrderID = 0;
			 // DateTime.Now is the local time at the moment of construction. SetValues replaces it
			 // only when the row's InputTime is not null, so a loaded row with a NULL InputTime
			 // reports when the object was created.
			 _InputTime = System.DateTime.Now;
		}
		
		#region 当前类所使用的字段引用类
		/// <summary>
		/// Each static Field is built from a property name, the table name and a column name. The
		/// setters, GetFields and SetValues all use these same shared instances. A column rename
		/// therefore changes here, but the entry must still appear in GetFields and SetValues.
		/// </summary>
		public class _
		{
		    /// <summary>
		    /// All uses "*" as its column name and is not listed in GetFields, so it never takes
		    /// part in the field/value pairing.
		    /// </summary>
		    public static Field All = new Field("All","tbAgentApply","*");
		    public static Field ID = new Field("ID","tbAgentApply","ID");
		    public static Field CompName = new Field("CompName","tbAgentApply","CompName");
		    public static Field SubSite = new Field("SubSite","tbAgentApply","SubSite");
		    public static Field Username = new Field("Username","tbAgentApply","Username");
		    public static Field ChnName = new Field("ChnName","tbAgentApply","ChnName");
		    public static Field UserSex = new Field("UserSex","tbAgentApply","UserSex");
		    public static Field IMQQ = new Field("IMQQ","tbAgentApply","IMQQ");
		    public static Field IMMsn = new Field("IMMsn","tbAgentApply","IMMsn");
		    public static Field Phone = new Field("Phone","tbAgentApply","Phone");
		    public static Field MPhone = new Field("MPhone","tbAgentApply","MPhone");
		    public static Field Fax = new Field("Fax","tbAgentApply","Fax");
		    public static Field Province = new Field("Province","tbAgentApply","Province");
		    public static Field City = new Field("City","tbAgentApply","City");
		    public static Field Address = new Field("Address","tbAgentApply","Address");
		    public static Field Email = new Field("Email","tbAgentApply","Email");
		    public static Field IndustryID = new Field("IndustryID","tbAgentApply","IndustryID");
		    public static Field ColumnID = new Field("ColumnID","tbAgentApply","ColumnID");
		    public static Field Survery = new Field("Survery","tbAgentApply","Survery");
		    public static Field ShortDesc = new Field("ShortDesc","tbAgentApply","ShortDesc");
		    public static Field UserIP = new Field("UserIP","tbAgentApply","UserIP");
		    public static Field Enable = new Field("Enable","tbAgentApply","Enable");
		    public static Field OrderID = new Field("OrderID","tbAgentApply","OrderID");
		    public static Field InputTime = new Field("InputTime","tbAgentApply","InputTime");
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
			// Every setter follows this pattern: AddModified gets the column's Field before the
			// new value is stored. This happens even when the value is unchanged, so assigning the
			// same ID twice calls AddModified twice.
			set{ 
				AddModified(_.ID);
				_ID = value;
			}
		}
		protected string _CompName;
		/// <summary>
		/// 公司名称
		/// </summary>
		public string CompName
		{
			get{ return _CompName; }
			set{ 
				AddModified(_.CompName);
				_CompName = value;
			}
		}
		protected string _SubSite;
		/// <summary>
		/// 分站名称
		/// </summary>
		public string SubSite
		{
			get{ return _SubSite; }
			set{ 
				AddModified(_.SubSite);
				_SubSite = value;
			}
		}
		protected string _Username;
		/// <summary>
		/// 用户名称
		/// </summary>
		public string Username
		{
			get{ return _Username; }
			set{ 
				AddModified(_.Username);
				_Username = value;
			}
		}
		protected string _ChnName;
		/// <summary>
		/// 姓名
		/// </summary>
		public string ChnName
		{
			get{ return _ChnName; }
			set{ 
				AddModified(_.ChnName);
				_ChnName = value;
			}
		}
		/// <summary>
		/// UserSex is a plain int, starts at 0 from the constructor and is not range-checked by the
		/// setter.
		/// </summary>
		protected int _UserSex;
		/// <summary>
		/// 性别
		/// </summary>
		public int UserSex
		{
			get{ return _UserSex; }
			set{ 
				AddModified(_.UserSex);
				_UserSex = value;
			}
		}
		protected string _IMQQ;
		/// <summary>
		/// QQ
		/// </summary>
		public string IMQQ
		{
			get{ return _IMQQ; }
			set{ 
				AddModified(_.IMQQ);
				_IMQQ = value;
			}
		}
		protected string _IMMsn;
		/// <summary>
		/// MSN
		/// </summary>
		public string IMMsn
		{
			get{ return _IMMsn; }
			set{ 
				AddModified(_.IMMsn);
				_IMMsn = value;
			}
		}
		protected string _Phone;
		/// <summary>
		/// 联系电话
		/// </summary>
		public string Phone
		{
			get{ return _Phone; }
			set{ 
				AddModified(_.Phone);
				_Phone = value;
			}
		}
		protected string _MPhone;
		/// <summary>
		/// 手机
		/// </summary>
		public string MPhone
		{
			get{ return _MPhone; }
			set{ 
				AddModified(_.MPhone);
				_MPhone = value;
			}
		}
		protected string _Fax;
		/// <summary>
		/// 传真
		/// </summary>
		public string Fax
		{
			get{ return _Fax; }
			set{ 
				AddModified(_.Fax);
				_Fax = value;
			}
		}
		protected string _Province;
		/// <summary>
		/// 省
		/// </summary>
		public string Province
		{
			get{ return _Province; }
			set{ 
				AddModified(_.Province);
				_Province = value;
			}
		}
		protected string _City;
		/// <summary>
		/// 市
		/// </summary>
		public string City
		{
			get{ return _City; }
			set{ 
				AddModified(_.City);
				_City = value;
			}
		}
		protected string _Address;
		/// <summary>
		/// 联系地址
		/// </summary>
		public string Address
		{
			get{ return _Address; }
			set{ 
				AddModified(_.Address);
				_Address = value;
			}
		}
		protected string _Email;
		/// <summary>
		/// 邮箱
		/// </summary>
		public string Email
		{
			get{ return _Email; }
			set{ 
				AddModified(_.Email);
				_Email = value;
			}
		}
		protected int _IndustryID;
		/// <summary>
		/// 行业
		/// </summary>
		public int IndustryID
		{
			get{ return _IndustryID; }
			set{ 
				AddModified(_.IndustryID);
				_IndustryID = value;
			}
		}
		protected int _ColumnID;
		/// <summary>
		/// 申请栏目
		/// </summary>
		public int ColumnID
		{
			get{ return _ColumnID; }
			set{ 
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}
		protected string _Survery;
		/// <summary>
		/// 渠道调查
		/// </summary>
		public string Survery
		{
			get{ return _Survery; }
			set{ 
				AddModified(_.Survery);
				_Survery = value;
			}
		}
		protected string _ShortDesc;
		/// <summary>
		/// 其他简介
		/// </summary>
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		protected string _UserIP;
		/// <summary>
		/// 用户IP
		/// </summary>
		public string UserIP
		{
			get{ return _UserIP; }
			set{ 
				AddModified(_.UserIP);
				_UserIP = value;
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
		protected DateTime _InputTime;
		/// <summary>
		/// 申请时间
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
		    // The name is a composite-format pattern with {0} and {1} around the table name. It
		    // has to go through a formatting step that supplies both arguments; used raw, the
		    // braces stay in the text.
		    return "{0}tbAgentApply{1}";
		}
		
		/// <summary>
		/// 身份字段
		/// </summary>
		public override Field GetIdentityField()
		{
		    // ID serves both as the identity field and as the single primary-key field, so one int
		    // column identifies a row.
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
		    // These 23 entries are paired by position with GetValues: index 0 is ID, index 5 is
		    // UserSex and index 22 is InputTime in both arrays. Adding a column to one list but
		    // not the other pushes every later pair out of step.
		    return new Field[]{
		                        _.ID
		                        ,_.CompName
		                        ,_.SubSite
		                        ,_.Username
		                        ,_.ChnName
		                        ,_.UserSex
		                        ,_.IMQQ
		                        ,_.IMMsn
		                        ,_.Phone
		                        ,_.MPhone
		                        ,_.Fax
		                        ,_.Province
		                        ,_.City
		                        ,_.Address
		                        ,_.Email
		                        ,_.IndustryID
		                        ,_.ColumnID
		                        ,_.Survery
		                        ,_.ShortDesc
		                        ,_.UserIP
		                        ,_.Enable
		                        ,_.OrderID
		                        ,_.InputTime
               };
		}
		
		/// <summary>
		/// 全部字段值
		/// </summary>
		public override object[] GetValues()
		{
			// The backing fields are read directly, so the ints, the bool and the DateTime are
			// boxed into new objects while strings are shared references. The order must match
			// GetFields entry for entry.
			return new object[]{
				                _ID
				                ,_CompName
				                ,_SubSite
				                ,_Username
				                ,_ChnName
				                ,_UserSex
				                ,_IMQQ
				                ,_IMMsn
				                ,_Phone
				                ,_MPhone
				                ,_Fax
				                ,_Province
				                ,_City
				                ,_Address
				                ,_Email
				                ,_IndustryID
				                ,_ColumnID
				                ,_Survery
				                ,_ShortDesc
				                ,_UserIP
				                ,_Enable
				                ,_OrderID
				                ,_InputTime
            };
		}
				
		/// <summary>
		/// 设置字段值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{	
			// Each column is copied only when the reader's value is not DB null. A NULL column
			// leaves the current field untouched, which on a fresh instance is the constructor
			// default; for example, a NULL Fax stays "" and a NULL OrderID stays 0. Writes go
			// straight to the backing fields, so loading a row makes no AddModified calls.
			if(!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.CompName.IsDBNull(reader))
			{
				_CompName = _.CompName.GetString(reader);
			}
			if(!_.SubSite.IsDBNull(reader))
			{
				_SubSite = _.SubSite.GetString(reader);
			}
			if(!_.Username.IsDBNull(reader))
			{
				_Username = _.Username.GetString(reader);
			}
			if(!_.ChnName.IsDBNull(reader))
			{
				_ChnName = _.ChnName.GetString(reader);
			}
			if(!_.UserSex.IsDBNull(reader))
			{
				_UserSex = _.UserSex.GetInt32(reader);
			}
			if(!_.IMQQ.IsDBNull(reader))
			{
				_IMQQ = _.IMQQ.GetString(reader);
			}
			if(!_.IMMsn.IsDBNull(reader))
			{
				_IMMsn = _.IMMsn.GetString(reader);
			}
			if(!_.Phone.IsDBNull(reader))
			{
				_Phone = _.Phone.GetString(reader);
			}
			if(!_.MPhone.IsDBNull(reader))
			{
				_MPhone = _.MPhone.GetString(reader);
			}
			if(!_.Fax.IsDBNull(reader))
			{
				_Fax = _.Fax.GetString(reader);
			}
			if(!_.Province.IsDBNull(reader))
			{
				_Province = _.Province.GetString(reader);
			}
			if(!_.City.IsDBNull(reader))
			{
				_City = _.City.GetString(reader);
			}
			if(!_.Address.IsDBNull(reader))
			{
				_Address = _.Address.GetString(reader);
			}
			if(!_.Email.IsDBNull(reader))
			{
				_Email = _.Email.GetString(reader);
			}
			if(!_.IndustryID.IsDBNull(reader))
			{
				_IndustryID = _.IndustryID.GetInt32(reader);
			}
			if(!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(!_.Survery.IsDBNull(reader))
			{
				_Survery = _.Survery.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.UserIP.IsDBNull(reader))
			{
				_UserIP = _.UserIP.GetString(reader);
			}
			if(!_.Enable.IsDBNull(reader))
			{
				// Enable is the only column read with GetBoolean. The other reads use GetInt32,
				// GetString or GetDateTime to match the type of each backing field.
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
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
		/// Returns true only when obj is this same instance. Null, and any object not assignable to
		/// tbAgentApply, return false early. Because obj is typed as object, == here is a reference
		/// comparison, so two instances with identical column values are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
				
			if (!typeof(tbAgentApply).IsAssignableFrom(obj.GetType()))
			    return false;
				
			if(this==obj) 
				return true;
				
			return false;
		}
		#endregion
	}
}
