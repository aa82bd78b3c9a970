/*
 * Maps one row of tbSiteAnalysize, a submitted record holding source site, URL, title, keyword,
 * description and contact fields, onto a BlueCrystal Entity. The nested class _ supplies a Field
 * for each of the 16 columns. Every setter reports its Field to AddModified before storing.
 * GetFields and GetValues return arrays whose positions must match, and SetValues copies each
 * non-null reader column into the backing fields. A loaded object therefore combines the
 * constructor defaults with whatever the row supplies.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Collections;
using BlueCrystal.Data;


namespace IXTEZO.Entities
{
	/// <summary>
	/// 网站用途调查
	/// </summary>
	[Serializable]
	public class tbSiteAnalysize : Entity
	{
	   /// <summary>
	   /// 构造默认值
	   /// </summary>
		public tbSiteAnalysize()
		{
			 // The assignment order here does not matter because each line sets a separate field;
			 // FromTitle is set last but sits sixth in GetFields. Writing to backing fields skips
			 // AddModified, and _ID keeps the int default of 0. Every string column starts as ""
			 // rather than null.
			 _InputTime = System.DateTime.Now;
			 _FromUsername = "";
			_FromSiteName = "";
			_FromUrl = "";
			_FromKeyName = "";
			_ShortDesc = "";
			_CompName = "";
			_Contact = "";
			_Email = "";
			_Phone = "";
			_MPhone = "";
			_QQ = "";
			_MSN = "";
			_IP = "";
			_FromTitle = "";
		}
		
		#region 当前类所使用的字段引用类
		/// <summary>
		/// Each descriptor ties a property name to a column of tbSiteAnalysize. The setters,
		/// GetFields and SetValues share these instances. All uses "*" and is not listed in
		/// GetFields.
		/// </summary>
		public class _
		{
		    public static Field All = new Field("All","tbSiteAnalysize","*");
		    public static Field ID = new Field("ID","tbSiteAnalysize","ID");
		    public static Field InputTime = new Field("InputTime","tbSiteAnalysize","InputTime");
		    public static Field FromUsername = new Field("FromUsername","tbSiteAnalysize","FromUsername");
		    public static Field FromSiteName = new Field("FromSiteName","tbSiteAnalysize","FromSiteName");
		    public static Field FromUrl = new Field("FromUrl","tbSiteAnalysize","FromUrl");
		    public static Field FromTitle = new Field("FromTitle","tbSiteAnalysize","FromTitle");
		    public static Field FromKeyName = new Field("FromKeyName","tbSiteAnalysize","FromKeyName");
		    public static Field ShortDesc = new Field("ShortDesc","tbSiteAnalysize","ShortDesc");
		    public static Field CompName = new Field("CompName","tbSiteAnalysize","CompName");
		    public static Field Contact = new Field("Contact","tbSiteAnalysize","Contact");
		    public static Field Email = new Field("Email","tbSiteAnalysize","Email");
		    public static Field Phone = new Field("Phone","tbSiteAnalysize","Phone");
		    public static Field MPhone = new Field("MPhone","tbSiteAnalysize","MPhone");
		    public static Field QQ = new Field("QQ","tbSiteAnalysize","QQ");
		    public static Field MSN = new Field("MSN","tbSiteAnalysize","MSN");
		    public static Field IP = new Field("IP","tbSiteAnalysize","IP");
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
			// Each setter calls AddModified with its column's Field first and then stores the
			// value, even when the value is unchanged.
			set{ 
				AddModified(_.ID);
				_ID = value;
			}
		}
		protected DateTime _InputTime;
		/// <summary>
		/// 提交时间
		/// </summary>
		public DateTime InputTime
		{
			get{ return _InputTime; }
			set{ 
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		/// <summary>
		/// FromUsername behaves like the other string columns: it starts as "", it is third in both
		/// GetFields and GetValues, and SetValues overwrites it only when the value is not null.
		/// </summary>
		protected string _FromUsername;
		public string FromUsername
		{
			get{ return _FromUsername; }
			set{ 
				AddModified(_.FromUsername);
				_FromUsername = value;
			}
		}
		protected string _FromSiteName;
		/// <summary>
		/// 网站名
		/// </summary>
		public string FromSiteName
		{
			get{ return _FromSiteName; }
			set{ 
				AddModified(_.FromSiteName);
				_FromSiteName = value;
			}
		}
		protected string _FromUrl;
		/// <summary>
		/// 网址
		/// </summary>
		public string FromUrl
		{
			get{ return _FromUrl; }
			set{ 
				AddModified(_.FromUrl);
				_FromUrl = value;
			}
		}
		protected string _FromTitle;
		/// <summary>
		/// 标题
		/// </summary>
		public string FromTitle
		{
			get{ return _FromTitle; }
			set{ 
				AddModified(_.FromTitle);
				_FromTitle = value;
			}
		}
		protected string _FromKeyName;
		/// <summary>
		/// 关键字
		/// </summary>
		public string FromKeyName
		{
			get{ return _FromKeyName; }
			set{ 
				AddModified(_.FromKeyName);
				_FromKeyName = value;
			}
		}
		protected string _ShortDesc;
		/// <summary>
		/// 简介
		/// </summary>
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		protected string _CompName;
		/// <summary>
		/// 申请人
		/// </summary>
		public string CompName
		{
			get{ return _CompName; }
			set{ 
				AddModified(_.CompName);
				_CompName = value;
			}
		}
		protected string _Contact;
		/// <summary>
		/// 联系人
		/// </summary>
		public string Contact
		{
			get{ return _Contact; }
			set{ 
				AddModified(_.Contact);
				_Contact = value;
			}
		}
		protected string _Email;
		/// <summary>
		/// 邮件
		/// </summary>
		public string Email
		{
			get{ return _Email; }
			set{ 
				AddModified(_.Email);
				_Email = value;
			}
		}
		protected string _Phone;
		/// <summary>
		/// 电话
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
		protected string _QQ;
		/// <summary>
		/// QQ
		/// </summary>
		public string QQ
		{
			get{ return _QQ; }
			set{ 
				AddModified(_.QQ);
				_QQ = value;
			}
		}
		protected string _MSN;
		/// <summary>
		/// MSN
		/// </summary>
		public string MSN
		{
			get{ return _MSN; }
			set{ 
				AddModified(_.MSN);
				_MSN = value;
			}
		}
		protected string _IP;
		/// <summary>
		/// 用户IP
		/// </summary>
		public string IP
		{
			get{ return _IP; }
			set{ 
				AddModified(_.IP);
				_IP = value;
			}
		}
        #endregion

        #region 与数据库相关定义
        /// <summary>
		/// 表名
		/// </summary>
		public override string GetTableName()
		{
		    // A composite-format pattern: arguments 0 and 1 have to be supplied around
		    // tbSiteAnalysize before it is a usable name, and used raw the braces remain.
		    return "{0}tbSiteAnalysize{1}";
		}
		
		/// <summary>
		/// 身份字段
		/// </summary>
		public override Field GetIdentityField()
		{
		    // ID is the identity field and also the only primary-key field, so a row is identified
		    // by one int.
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
		    // These 16 entries pair by position with GetValues: index 1 is InputTime, index 5 is
		    // FromTitle and index 15 is IP in both arrays. This order differs from the
		    // constructor's, but it must match GetValues exactly, or every later value lines up
		    // against the wrong column.
		    return new Field[]{
		                        _.ID
		                        ,_.InputTime
		                        ,_.FromUsername
		                        ,_.FromSiteName
		                        ,_.FromUrl
		                        ,_.FromTitle
		                        ,_.FromKeyName
		                        ,_.ShortDesc
		                        ,_.CompName
		                        ,_.Contact
		                        ,_.Email
		                        ,_.Phone
		                        ,_.MPhone
		                        ,_.QQ
		                        ,_.MSN
		                        ,_.IP
               };
		}
		
		/// <summary>
		/// 全部字段值
		/// </summary>
		public override object[] GetValues()
		{
			// The ID and InputTime values are boxed into new objects, while the 14 strings are
			// passed as references. The order mirrors GetFields.
			return new object[]{
				                _ID
				                ,_InputTime
				                ,_FromUsername
				                ,_FromSiteName
				                ,_FromUrl
				                ,_FromTitle
				                ,_FromKeyName
				                ,_ShortDesc
				                ,_CompName
				                ,_Contact
				                ,_Email
				                ,_Phone
				                ,_MPhone
				                ,_QQ
				                ,_MSN
				                ,_IP
            };
		}
				
		/// <summary>
		/// 设置字段值
		/// </summary>
		public override void SetValues(IDataReader reader)
		{	
			// A column is copied only when the reader reports it as not DB null. For example, a
			// NULL InputTime keeps the construction time and a NULL QQ stays "". The values go
			// straight into the backing fields, so reading a row makes no AddModified calls.
			if(!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.FromUsername.IsDBNull(reader))
			{
				_FromUsername = _.FromUsername.GetString(reader);
			}
			if(!_.FromSiteName.IsDBNull(reader))
			{
				_FromSiteName = _.FromSiteName.GetString(reader);
			}
			if(!_.FromUrl.IsDBNull(reader))
			{
				_FromUrl = _.FromUrl.GetString(reader);
			}
			if(!_.FromTitle.IsDBNull(reader))
			{
				_FromTitle = _.FromTitle.GetString(reader);
			}
			if(!_.FromKeyName.IsDBNull(reader))
			{
				_FromKeyName = _.FromKeyName.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.CompName.IsDBNull(reader))
			{
				_CompName = _.CompName.GetString(reader);
			}
			if(!_.Contact.IsDBNull(reader))
			{
				_Contact = _.Contact.GetString(reader);
			}
			if(!_.Email.IsDBNull(reader))
			{
				_Email = _.Email.GetString(reader);
			}
			if(!_.Phone.IsDBNull(reader))
			{
				_Phone = _.Phone.GetString(reader);
			}
			if(!_.MPhone.IsDBNull(reader))
			{
				_MPhone = _.MPhone.GetString(reader);
			}
			if(!_.QQ.IsDBNull(reader))
			{
				_QQ = _.QQ.GetString(reader);
			}
			if(!_.MSN.IsDBNull(reader))
			{
				_MSN = _.MSN.GetString(reader);
			}
			if(!_.IP.IsDBNull(reader))
			{
				_IP = _.IP.GetString(reader);
			}
	    }
		
		public override int GetHashCode() 
		{
			return base.GetHashCode ();
		}
		
		/// <summary>
		/// Returns true only for this same instance. Null and objects not assignable to
		/// tbSiteAnalysize return false first, and == with an object-typed operand compares
		/// references, so matching column values do not make two instances equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
				
			if (!typeof(tbSiteAnalysize).IsAssignableFrom(obj.GetType()))
			    return false;
				
			if(this==obj) 
				return true;
				
			return false;
		}
		#endregion
	}
}
