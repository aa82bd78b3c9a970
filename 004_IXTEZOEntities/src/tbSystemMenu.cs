/*
 * Maps one row of the tbSystemMenu table onto a BlueCrystal.Data Entity. Each of its 18 columns
 * follows the same pattern: a private field, a setter that calls AddModified, and an entry at the
 * same position in GetFields and GetValues. The constructor seeds most fields with empty strings,
 * zeros, false and the current time, and SetValues then overwrites them from an IDataReader
 * wherever the column isn't NULL. It names ID as both identity field and sole primary key, its
 * nested _ class adds an All field for "*", and equality is by reference.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 系统菜单(主体条目)
	/// </summary>
	[Serializable]
	public class tbSystemMenu : Entity
	{
		#region Constructor
		
		/// <summary>
		/// The constructor assigns the backing fields directly, so construction records nothing
		/// through AddModified; _ID, the four permission ints, _ModelType and _CssClass are left
		/// out and stay 0 or null.
		/// </summary>
		public tbSystemMenu()
		{
			_ParentID = 0;
			_Title = "";
			_URL = "";
			_ShortDesc = "";
			_AuthorityID = 0;
			_PhotoName = "";
			_PhotoPath = "";
			_OpenMethod = "";
			_OrderID = 0;
			_Enable = false;
			// InputTime defaults to local time at construction; if a loaded row has a NULL
			// InputTime, that construction time is what remains.
			_InputTime = DateTime.Now;
		}		

		#endregion
		
		#region Private Fields
		
		
		/// <summary>
		/// There is one private field per column, in the same order as GetFields, GetValues and
		/// SetValues.
		/// </summary>
		int _ID;
		int _ParentID;
		string _Title;
		string _URL;
		string _ShortDesc;
		int _AuthorityID;
		string _PhotoName;
		string _PhotoPath;
		string _OpenMethod;
		int _OrderID;
		bool _Enable;
		DateTime _InputTime;
		int _Permission;
		int _InsertPermission;
		int _UpdatePermission;
		int _DelPermission;
		string _ModelType;
		string _CssClass;
		
		#endregion

		#region Public Properties
		
		/// <summary>
		/// 编号(Key)
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set 
			{
				// Every setter passes its column's Field to AddModified before storing the value,
				// ID included; a new column needs this call plus entries in _, GetFields,
				// GetValues and SetValues.
				AddModified(_.ID);
				_ID = value;
			}
		}
		/// <summary>
		/// 父编号
		/// </summary>
		public int ParentID
		{
			get { return _ParentID; }
			set 
			{
				AddModified(_.ParentID);
				_ParentID = value;
			}
		}
		/// <summary>
		/// 菜单名称
		/// </summary>
		public string Title
		{
			get { return _Title; }
			set 
			{
				AddModified(_.Title);
				_Title = value;
			}
		}
		/// <summary>
		/// 链接
		/// </summary>
		public string URL
		{
			get { return _URL; }
			set 
			{
				AddModified(_.URL);
				_URL = value;
			}
		}
		/// <summary>
		/// 菜单简介
		/// </summary>
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set 
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		/// <summary>
		/// 所需权限值
		/// </summary>
		public int AuthorityID
		{
			get { return _AuthorityID; }
			set 
			{
				AddModified(_.AuthorityID);
				_AuthorityID = value;
			}
		}
		/// <summary>
		/// 菜单图片名称
		/// </summary>
		public string PhotoName
		{
			get { return _PhotoName; }
			set 
			{
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}
		/// <summary>
		/// 图片路径
		/// </summary>
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set 
			{
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		/// <summary>
		/// 打开方式
		/// </summary>
		public string OpenMethod
		{
			get { return _OpenMethod; }
			set 
			{
				AddModified(_.OpenMethod);
				_OpenMethod = value;
			}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID
		{
			get { return _OrderID; }
			set 
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		/// <summary>
		/// 是否启用
		/// </summary>
		public bool Enable
		{
			get { return _Enable; }
			set 
			{
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime InputTime
		{
			get { return _InputTime; }
			set 
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		/// <summary>
		/// 权限
		/// </summary>
		public int Permission
		{
			get { return _Permission; }
			set 
			{
				AddModified(_.Permission);
				_Permission = value;
			}
		}
		/// <summary>
		/// 添加权限
		/// </summary>
		public int InsertPermission
		{
			get { return _InsertPermission; }
			set 
			{
				AddModified(_.InsertPermission);
				_InsertPermission = value;
			}
		}
		/// <summary>
		/// 修改权限
		/// </summary>
		public int UpdatePermission
		{
			get { return _UpdatePermission; }
			set 
			{
				AddModified(_.UpdatePermission);
				_UpdatePermission = value;
			}
		}
		/// <summary>
		/// 删除权限
		/// </summary>
		public int DelPermission
		{
			get { return _DelPermission; }
			set 
			{
				AddModified(_.DelPermission);
				_DelPermission = value;
			}
		}
		/// <summary>
		/// 模块类型
		/// </summary>
		public string ModelType
		{
			get { return _ModelType; }
			set 
			{
				AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		/// <summary>
		/// 样式
		/// </summary>
		public string CssClass
		{
			get { return _CssClass; }
			set 
			{
				AddModified(_.CssClass);
				_CssClass = value;
			}
		}

		#endregion
		
		#region Methods
		
		public override bool Equals(object obj)
		{
			if(obj == null) return false;
			// This checks for the same type first, then reference identity: two tbSystemMenu
			// objects with equal ID compare unequal unless they are the same instance.
			if(!typeof(tbSystemMenu).IsAssignableFrom(obj.GetType())) return false;
			return (object)this == obj;
		}
		public override Field[] GetFields()
		{
			// Index order pairs with GetValues: index 12 is Permission here and _Permission there;
			// _.All is not part of this list.
			return new Field[]{
				_.ID,
				_.ParentID,
				_.Title,
				_.URL,
				_.ShortDesc,
				_.AuthorityID,
				_.PhotoName,
				_.PhotoPath,
				_.OpenMethod,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.Permission,
				_.InsertPermission,
				_.UpdatePermission,
				_.DelPermission,
				_.ModelType,
				_.CssClass
				};
		}		
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_ParentID,
				_Title,
				_URL,
				_ShortDesc,
				_AuthorityID,
				_PhotoName,
				_PhotoPath,
				_OpenMethod,
				_OrderID,
				_Enable,
				_InputTime,
				_Permission,
				_InsertPermission,
				_UpdatePermission,
				_DelPermission,
				_ModelType,
				_CssClass
				};
		}	
		public override void SetValues(IDataReader reader)
		{
				// Fields are set directly, bypassing AddModified; a NULL column keeps the value
				// from the constructor or an earlier assignment, so a NULL URL on a new instance
				// reads as "" while a NULL CssClass stays null.
				if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
				if(!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
				if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
				if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
				if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
				if(!_.AuthorityID.IsDBNull(reader)) _AuthorityID = _.AuthorityID.GetInt32(reader);
				if(!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
				if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
				if(!_.OpenMethod.IsDBNull(reader)) _OpenMethod = _.OpenMethod.GetString(reader);
				if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
				if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
				if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
				if(!_.Permission.IsDBNull(reader)) _Permission = _.Permission.GetInt32(reader);
				if(!_.InsertPermission.IsDBNull(reader)) _InsertPermission = _.InsertPermission.GetInt32(reader);
				if(!_.UpdatePermission.IsDBNull(reader)) _UpdatePermission = _.UpdatePermission.GetInt32(reader);
				if(!_.DelPermission.IsDBNull(reader)) _DelPermission = _.DelPermission.GetInt32(reader);
				if(!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetString(reader);
				if(!_.CssClass.IsDBNull(reader)) _CssClass = _.CssClass.GetString(reader);
		}
		public override string GetTableName()
		{
			// The table name is wrapped in {0} and {1} format placeholders rather than returned
			// bare.
			return "{0}tbSystemMenu{1}";
		}
		public override int GetHashCode()
		{
			// This delegates to the base class, paired with the reference-based Equals above.
			return base.GetHashCode();
		}
		/// <summary>
		/// get the identity field.
		/// </summary>
		public override Field GetIdentityField()
		{
			// ID is the identity field and also the only primary key field below.
			return _.ID;
		}
		/// <summary>
		/// get the primary key fields.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			// This is a one-element array, so ID alone forms the key.
			return new Field[]{
				_.ID};
		}

		#endregion
/// <summary>
/// Holds one static Field per column, built from the property name, table name and column name; All
/// uses "*" as its column and appears in neither GetFields nor GetValues.
/// </summary>
public class _{	
		public static Field All = new Field("All", "tbSystemMenu", "*");	
	public static Field ID = new Field("ID","tbSystemMenu","ID");
	public static Field ParentID = new Field("ParentID","tbSystemMenu","ParentID");
	public static Field Title = new Field("Title","tbSystemMenu","Title");
	public static Field URL = new Field("URL","tbSystemMenu","URL");
	public static Field ShortDesc = new Field("ShortDesc","tbSystemMenu","ShortDesc");
	public static Field AuthorityID = new Field("AuthorityID","tbSystemMenu","AuthorityID");
	public static Field PhotoName = new Field("PhotoName","tbSystemMenu","PhotoName");
	public static Field PhotoPath = new Field("PhotoPath","tbSystemMenu","PhotoPath");
	public static Field OpenMethod = new Field("OpenMethod","tbSystemMenu","OpenMethod");
	public static Field OrderID = new Field("OrderID","tbSystemMenu","OrderID");
	public static Field Enable = new Field("Enable","tbSystemMenu","Enable");
	public static Field InputTime = new Field("InputTime","tbSystemMenu","InputTime");
	public static Field Permission = new Field("Permission","tbSystemMenu","Permission");
	public static Field InsertPermission = new Field("InsertPermission","tbSystemMenu","InsertPermission");
	public static Field UpdatePermission = new Field("UpdatePermission","tbSystemMenu","UpdatePermission");
	public static Field DelPermission = new Field("DelPermission","tbSystemMenu","DelPermission");
	public static Field ModelType = new Field("ModelType","tbSystemMenu","ModelType");
	public static Field CssClass = new Field("CssClass","tbSystemMenu","CssClass");
	}

	}
}
