/*
 * Maps one row of the tbSubsiteInfo table onto an object that the BlueCrystal.Data entity base
 * class can load and write. A nested class holds one static Field descriptor per column. The
 * property setters pass those descriptors to AddModified, and the overrides return them as the
 * table's identity, key and column lists. GetFields and GetValues return parallel arrays.
 * SetValues fills the backing fields from an IDataReader and skips NULL columns, so constructor
 * defaults survive. Equality is plain reference identity.
 */
using System;
using System.Data;

using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Serializable lets the runtime serialize this entity's instance fields; the static
	/// descriptors in the nested class belong to the type and do not travel with an instance.
	/// </summary>
	[Serializable]
	public class tbSubsiteInfo : BlueCrystal.Data.Entity
	{
		/// <summary>
		/// Holds one static Field per column, each built from a name, the table name and a column
		/// name, so callers refer to columns through these objects rather than through strings.
		/// </summary>
		public class _
		{
			public _()
			{}
			
			/// <summary>
			/// All passes "*" where the others pass a single column name, and it is left out of
			/// GetFields, so the value arrays never contain an entry for it.
			/// </summary>
			public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbSubsiteInfo", "*");
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbSubsiteInfo", "ID");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbSubsiteInfo", "Enable");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbSubsiteInfo", "OrderID");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbSubsiteInfo", "InputTime");
			public static BlueCrystal.Data.Field Domain = new BlueCrystal.Data.Field("Domain", "tbSubsiteInfo", "Domain");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbSubsiteInfo", "Title");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "tbSubsiteInfo", "ShortDesc");
			public static BlueCrystal.Data.Field ContactInfo = new BlueCrystal.Data.Field("ContactInfo", "tbSubsiteInfo", "ContactInfo");
			public static BlueCrystal.Data.Field FormTime = new BlueCrystal.Data.Field("FormTime", "tbSubsiteInfo", "FormTime");
			public static BlueCrystal.Data.Field ToTime = new BlueCrystal.Data.Field("ToTime", "tbSubsiteInfo", "ToTime");
			public static BlueCrystal.Data.Field ChnName = new BlueCrystal.Data.Field("ChnName", "tbSubsiteInfo", "ChnName");
			public static BlueCrystal.Data.Field CompName = new BlueCrystal.Data.Field("CompName", "tbSubsiteInfo", "CompName");
			public static BlueCrystal.Data.Field MPhone = new BlueCrystal.Data.Field("MPhone", "tbSubsiteInfo", "MPhone");
			public static BlueCrystal.Data.Field Phone = new BlueCrystal.Data.Field("Phone", "tbSubsiteInfo", "Phone");
			public static BlueCrystal.Data.Field Fax = new BlueCrystal.Data.Field("Fax", "tbSubsiteInfo", "Fax");
			public static BlueCrystal.Data.Field Email = new BlueCrystal.Data.Field("Email", "tbSubsiteInfo", "Email");
			public static BlueCrystal.Data.Field Address = new BlueCrystal.Data.Field("Address", "tbSubsiteInfo", "Address");

		}
	
		
		#region protected 数据库字段成员变量
		
		/// <summary>
		/// The backing fields are protected, and writing them directly, as the constructor and
		/// SetValues do, bypasses AddModified; only the public setters mark a column as changed.
		/// </summary>
		protected int _ID;
		protected bool _Enable;
		protected int _OrderID;
		protected System.DateTime _InputTime;
		protected string _Domain;
		protected string _Title;
		protected string _ShortDesc;
		protected string _ContactInfo;
		protected System.DateTime _FormTime;
		protected System.DateTime _ToTime;
		protected string _ChnName;
		protected string _CompName;
		protected string _MPhone;
		protected string _Phone;
		protected string _Fax;
		protected string _Email;
		protected string _Address;
		#endregion
		
		
		/// <summary>
		/// Enable starts false and OrderID starts at 1, while every string except Title starts as
		/// "". _ID is not assigned and stays 0, and _Title is not assigned and stays null. None of
		/// these writes marks a column modified.
		/// </summary>
		public tbSubsiteInfo()
		{
			_Enable = false;
			_OrderID = 1;
			// Each DateTime.Now call reads the local clock separately, so InputTime, FormTime and
			// ToTime can differ by a few ticks on a new instance.
			_InputTime = System.DateTime.Now;
			_ShortDesc = "";
			_ContactInfo = "";
			_FormTime = System.DateTime.Now;
			_ToTime = System.DateTime.Now;
			_ChnName = "";
			_CompName = "";
			_MPhone = "";
			_Phone = "";
			_Fax = "";
			_Email = "";
			_Address = "";
			_Domain = "";
		}
		
		
		#region Public Properties
		
		/// <summary>
		/// Every setter here calls AddModified before storing the value, and it does so even when
		/// the new value equals the old one, so assigning ID its current value still marks the
		/// column.
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			set
			{
				base.AddModified(_.ID);
				_ID = value;
			}
		}
		public bool Enable
		{
			get{ return _Enable; }
			set
			{
				base.AddModified(_.Enable);
				_Enable = value;
			}
		}
		public int OrderID
		{
			get{ return _OrderID; }
			set
			{
				base.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		public System.DateTime InputTime
		{
			get{ return _InputTime; }
			set
			{
				base.AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		public string Domain
		{
			get{ return _Domain; }
			set
			{
				base.AddModified(_.Domain);
				_Domain = value;
			}
		}
		public string Title
		{
			get{ return _Title; }
			set
			{
				base.AddModified(_.Title);
				_Title = value;
			}
		}
		/// <summary>
		/// 简介
		/// </summary>		
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set
			{
				base.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		/// <summary>
		/// 联系人信息
		/// </summary>		
		public string ContactInfo
		{
			get{ return _ContactInfo; }
			set
			{
				base.AddModified(_.ContactInfo);
				_ContactInfo = value;
			}
		}
		public System.DateTime FormTime
		{
			get{ return _FormTime; }
			set
			{
				base.AddModified(_.FormTime);
				_FormTime = value;
			}
		}
		public System.DateTime ToTime
		{
			get{ return _ToTime; }
			set
			{
				base.AddModified(_.ToTime);
				_ToTime = value;
			}
		}
		/// <summary>
		/// 联系人
		/// </summary>		
		public string ChnName
		{
			get{ return _ChnName; }
			set
			{
				base.AddModified(_.ChnName);
				_ChnName = value;
			}
		}
		/// <summary>
		/// 公司名称
		/// </summary>		
		public string CompName
		{
			get{ return _CompName; }
			set
			{
				base.AddModified(_.CompName);
				_CompName = value;
			}
		}
		/// <summary>
		/// 手机
		/// </summary>		
		public string MPhone
		{
			get{ return _MPhone; }
			set
			{
				base.AddModified(_.MPhone);
				_MPhone = value;
			}
		}
		/// <summary>
		/// 电话
		/// </summary>		
		public string Phone
		{
			get{ return _Phone; }
			set
			{
				base.AddModified(_.Phone);
				_Phone = value;
			}
		}
		/// <summary>
		/// 传真
		/// </summary>		
		public string Fax
		{
			get{ return _Fax; }
			set
			{
				base.AddModified(_.Fax);
				_Fax = value;
			}
		}
		/// <summary>
		/// 电子邮件
		/// </summary>		
		public string Email
		{
			get{ return _Email; }
			set
			{
				base.AddModified(_.Email);
				_Email = value;
			}
		}
		/// <summary>
		/// 地址
		/// </summary>		
		public string Address
		{
			get{ return _Address; }
			set
			{
				base.AddModified(_.Address);
				_Address = value;
			}
		}
		#endregion
		
		
		#region public override 函数
		/// <summary>
		/// The name is wrapped in {0} and {1} composite-format placeholders, and the entity
		/// supplies no values for them, so the string is not a usable table name until someone
		/// fills those placeholders.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbSubsiteInfo{1}";
		}
		
		/// <summary>
		/// ID is both the identity field and, in GetPrimaryKeyFields, the only key field.
		/// </summary>
		public override BlueCrystal.Data.Field GetIdentityField()
		{
			return _.ID;
		}
		
		public override BlueCrystal.Data.Field[] GetPrimaryKeyFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID
			};
		}
		
		/// <summary>
		/// This array and GetValues list the same 17 columns in the same order, so index i of one
		/// matches index i of the other; for example, index 4 is Domain in both. A new column has
		/// to go into both arrays at the same position, and it also needs a descriptor and a read
		/// in SetValues.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[]{
				_.ID,
				_.Enable,
				_.OrderID,
				_.InputTime,
				_.Domain,
				_.Title,
				_.ShortDesc,
				_.ContactInfo,
				_.FormTime,
				_.ToTime,
				_.ChnName,
				_.CompName,
				_.MPhone,
				_.Phone,
				_.Fax,
				_.Email,
				_.Address
			};
		}
		
		/// <summary>
		/// Values are read straight from the backing fields, so ints, bools and DateTimes are
		/// boxed. Title is null unless it was set through its property or loaded from a non-NULL
		/// column.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Enable,
				_OrderID,
				_InputTime,
				_Domain,
				_Title,
				_ShortDesc,
				_ContactInfo,
				_FormTime,
				_ToTime,
				_ChnName,
				_CompName,
				_MPhone,
				_Phone,
				_Fax,
				_Email,
				_Address
			};
		}
		
		/// <summary>
		/// The reader must already be on a row. Each column is checked with IsDBNull before it is
		/// read, and a NULL leaves the field as it was: a NULL ShortDesc keeps "" from the
		/// constructor, or the previous value on a reused instance. Loading marks no column
		/// modified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.Domain.IsDBNull(reader))
			{
				_Domain = _.Domain.GetString(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.ContactInfo.IsDBNull(reader))
			{
				_ContactInfo = _.ContactInfo.GetString(reader);
			}
			if (!_.FormTime.IsDBNull(reader))
			{
				_FormTime = _.FormTime.GetDateTime(reader);
			}
			if (!_.ToTime.IsDBNull(reader))
			{
				_ToTime = _.ToTime.GetDateTime(reader);
			}
			if (!_.ChnName.IsDBNull(reader))
			{
				_ChnName = _.ChnName.GetString(reader);
			}
			if (!_.CompName.IsDBNull(reader))
			{
				_CompName = _.CompName.GetString(reader);
			}
			if (!_.MPhone.IsDBNull(reader))
			{
				_MPhone = _.MPhone.GetString(reader);
			}
			if (!_.Phone.IsDBNull(reader))
			{
				_Phone = _.Phone.GetString(reader);
			}
			if (!_.Fax.IsDBNull(reader))
			{
				_Fax = _.Fax.GetString(reader);
			}
			if (!_.Email.IsDBNull(reader))
			{
				_Email = _.Email.GetString(reader);
			}
			if (!_.Address.IsDBNull(reader))
			{
				_Address = _.Address.GetString(reader);
			}
		}
		
		/// <summary>
		/// The hash is taken from the base class, while Equals below decides equality by instance
		/// alone.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Only the very same instance returns true. Null and unrelated types return false, and so
		/// does any other instance, even one of the same type with the same ID.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if ( !typeof(tbSubsiteInfo).IsAssignableFrom(obj.GetType())) return false;
			if ((object)this == obj) return true;
			return false;
		}
		#endregion
	}
}
