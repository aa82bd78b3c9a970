/*
 * Maps one tbIMService row to an object holding an identity key, an ordering number, an enabled
 * flag, an input time, an account string, a display name, an integer Gid and a title. Setters
 * report the changed column to AddModified through the static descriptors in the nested _ class.
 * SetValues instead copies reader columns straight into the backing fields. GetFields and
 * GetValues must stay index-aligned, and ID is both the identity field and the only primary key
 * column.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Reflection;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	/// <summary>
	/// 论坛用户表（只是为了开通论坛）
	/// </summary>
	[Serializable]
	public class tbIMService:Entity
	{
		#region Field
		protected int _ID;
		protected int _OrderID;
		protected bool _Enable;
		protected DateTime _InputTime;
		protected string _Account;
		protected string _DisplayName;
		protected int _Gid;
		protected string _Title;
		#endregion
		#region Constructors
		/// <summary>
		/// _Gid starts at -1 rather than 0. That value also remains after a load whose Gid column
		/// is DB null.
		/// </summary>
		public tbIMService()
		{
			_OrderID = 0;
			_Enable = true;
			_InputTime = DateTime.Now;
			_Account = "";
			_DisplayName = "";
			_Gid = -1;
			_Title = "";
		}
		#endregion
		#region Set/Get Method
		public int ID
		{
			set
			{
				// Each setter records its column through AddModified before assigning, with no
				// check that the value actually differs.
				AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		}

		public int OrderID
		{
			set
			{
				AddModified(_.OrderID);
				this._OrderID = value;
			}
			get
			{
				return this._OrderID;
			}
		}

		public bool Enable
		{
			set
			{
				AddModified(_.Enable);
				this._Enable = value;
			}
			get
			{
				return this._Enable;
			}
		}

		public DateTime InputTime
		{
			set
			{
				AddModified(_.InputTime);
				this._InputTime = value;
			}
			get
			{
				return this._InputTime;
			}
		}

		/// <summary>
		/// 用户，邮件地址
		/// </summary>
		public string Account
		{
			set
			{
				AddModified(_.Account);
				this._Account = value;
			}
			get
			{
				return this._Account;
			}
		}

		/// <summary>
		/// 显示昵称
		/// </summary>
		public string DisplayName
		{
			set
			{
				AddModified(_.DisplayName);
				this._DisplayName = value;
			}
			get
			{
				return this._DisplayName;
			}
		}

		/// <summary>
		/// 组织ID
		/// </summary>
		public int Gid
		{
			set
			{
				AddModified(_.Gid);
				this._Gid = value;
			}
			get
			{
				return this._Gid;
			}
		}

		/// <summary>
		/// 职位
		/// </summary>
		public string Title
		{
			set
			{
				AddModified(_.Title);
				this._Title = value;
			}
			get
			{
				return this._Title;
			}
		}

		#endregion
		#region Entity Members
		public override string GetTableName()
		{
			// The {0} and {1} slots wrap the table name, so this string is a format template, not
			// a ready table name.
			return "{0}tbIMService{1}";
		}
		
		/// <summary>
		/// the Identity Field
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// The Primary Key Fields
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]
			{
				_.ID
			};
		}
		
		/// <summary>
		/// get the fields
		/// </summary>
		public override Field[] GetFields()
		{
			// The order here, ID through Title, has to match GetValues position by position; for
			// example, Gid is the seventh entry in both.
			return new Field[]
			{
				_.ID,
				_.OrderID,
				_.Enable,
				_.InputTime,
				_.Account,
				_.DisplayName,
				_.Gid,
				_.Title
			};
		}
		
		/// <summary>
		/// get the values
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				_ID,
				_OrderID,
				_Enable,
				_InputTime,
				_Account,
				_DisplayName,
				_Gid,
				_Title
			};
		}
		/// <summary>
		/// A DB null column leaves the field untouched, so a null Gid keeps -1 and a null Title
		/// keeps the empty string. Fields are written directly, bypassing the setters and their
		/// AddModified calls.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if(!_.Account.IsDBNull(reader))
				_Account = _.Account.GetString(reader);
			if(!_.DisplayName.IsDBNull(reader))
				_DisplayName = _.DisplayName.GetString(reader);
			if(!_.Gid.IsDBNull(reader))
				_Gid = _.Gid.GetInt32(reader);
			if(!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
		}
		#endregion	
		
		#region Equals and HashCode
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// The type test runs first, but the result is true only when obj is this exact instance. A
		/// distinct tbIMService with the same values is not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj == null )
				return false;
			if( !typeof(tbIMService).IsAssignableFrom(obj.GetType()))
				return false;
			if( (object)this == obj )
				return true;
			return false;
		}
		#endregion	
		
		#region _Field Structure
		public class _
		{
			public _(){}
			
			/// <summary>
			/// All maps to the * column, unlike the other descriptors, which each name one column
			/// of tbIMService.
			/// </summary>
			public static Field All = new Field("All","tbIMService","*");					
			public static Field ID = new Field("ID","tbIMService","ID");					
			public static Field OrderID = new Field("OrderID","tbIMService","OrderID");					
			public static Field Enable = new Field("Enable","tbIMService","Enable");					
			public static Field InputTime = new Field("InputTime","tbIMService","InputTime");					
			public static Field Account = new Field("Account","tbIMService","Account");					
			public static Field DisplayName = new Field("DisplayName","tbIMService","DisplayName");					
			public static Field Gid = new Field("Gid","tbIMService","Gid");					
			public static Field Title = new Field("Title","tbIMService","Title");					
		}
		#endregion
	}
}
