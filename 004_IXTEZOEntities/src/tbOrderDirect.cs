/*
 * Maps one direct-purchase order row in tbOrderDirect to an object. It holds an order number,
 * buyer and domain, three string columns ESN, EUN and EKN, quoted and actual amounts and tax,
 * integer state and payment codes, contact and invoice details, remarks, a lock flag, an enabled
 * flag and an input time. Setters pass the column's descriptor from the nested _ class to
 * AddModified and then store the value. SetValues loads a data reader row into the backing fields
 * without going through the setters. GetFields and GetValues list the same columns in the same
 * order so each value pairs with its column by index. ID is the identity field and sole primary
 * key, while Equals compares object references.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Reflection;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	/// <summary>
	/// 直接购买订单
	/// </summary>
	[Serializable]
	public class tbOrderDirect:Entity
	{
		#region Field
		/// <summary>
		/// Not set in the constructor, so a new order has ID 0 until it is assigned or loaded.
		/// </summary>
		protected int _ID;
		protected string _OrderNo;
		protected string _UserName;
		protected string _DomainName;
		protected string _ESN;
		protected string _EUN;
		protected string _EKN;
		/// <summary>
		/// The plain amounts and the Act amounts are separate columns; this class stores each as
		/// given and derives none from another.
		/// </summary>
		protected decimal _TaxAccount;
		protected decimal _OrderAccount;
		protected int _OrderState;
		protected int _PayState;
		protected int _PayMethod;
		protected decimal _ActOrderAccount;
		protected decimal _ActTaxAccount;
		protected int _ActPayMethod;
		protected string _Email;
		protected string _ChnName;
		protected string _ReceiptName;
		protected string _MPhone;
		protected string _Phone;
		protected string _UserRemark;
		protected string _AdminRemark;
		/// <summary>
		/// _NeedInvoice and _InvoiceTitle are independent fields; nothing here requires a title
		/// when an invoice is flagged.
		/// </summary>
		protected bool _NeedInvoice;
		protected string _InvoiceTitle;
		protected string _Use;
		protected bool _isLock;
		protected bool _Enable;
		protected DateTime _InputTime;
		#endregion
		#region Constructors
		/// <summary>
		/// Every string starts empty and every amount and code starts at 0, except OrderState,
		/// which starts at 1, the unpaid value per its property comment. NeedInvoice and isLock
		/// start false and Enable starts true.
		/// </summary>
		public tbOrderDirect()
		{
			_OrderNo = "";
			_UserName = "";
			_DomainName = "";
			_ESN="";
			_EUN="";
			_EKN="";
			_TaxAccount = 0;
			_OrderAccount = 0;
			_OrderState = 1;
			// PayState starts at 0, the unpaid value per its property comment.
			_PayState = 0;
			// PayMethod 0 is the not-yet-chosen value per its property comment; 1 and 2 are the
			// listed methods.
			_PayMethod = 0;
			_ActOrderAccount = 0;
			_ActTaxAccount = 0;
			_ActPayMethod = 0;
			_ChnName = "";
			_ReceiptName = "";
			_MPhone = "";
			_Phone = "";
			_UserRemark = "";
			_AdminRemark = "";
			_NeedInvoice = false;
			_InvoiceTitle = "";
			_Use = "";
			_isLock = false;
			_Enable = true;
			// InputTime takes the local clock at construction. A loaded order replaces it only
			// when the InputTime column is not DB null.
			_InputTime = DateTime.Now;
            // _Email is set last, with string.Empty, which is the same empty string the other text
            // fields get.
            _Email = string.Empty;
		}
		#endregion
		#region Set/Get Method
		/// <summary>
		/// Id
		/// </summary>
		public int ID
		{
			set
			{
				// Every setter below follows this order: pass the column descriptor to
				// AddModified, then store the value. There is no comparison with the old value and
				// no range check.
				AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return this._ID;
			}
		}

		/// <summary>
		/// 订单号
		/// </summary>
		public string OrderNo
		{
			set
			{
				AddModified(_.OrderNo);
				this._OrderNo = value;
			}
			get
			{
				return this._OrderNo;
			}
		}

		/// <summary>
		/// 购买用户名
		/// </summary>
		public string UserName
		{
			set
			{
				AddModified(_.UserName);
				this._UserName = value;
			}
			get
			{
				return this._UserName;
			}
		}

		/// <summary>
		/// 购买域名
		/// </summary>
		public string DomainName
		{
			set
			{
				AddModified(_.DomainName);
				this._DomainName = value;
			}
			get
			{
				return this._DomainName;
			}
		}
        /// <summary>
        /// ESN
        /// </summary>
        public string ESN
        {
            set
            {
                AddModified(_.ESN);
                this._ESN = value;
            }
            get
            {
                return this._ESN;
            }
        }
        /// <summary>
        /// EUN
        /// </summary>
        public string EUN
        {
            set
            {
                AddModified(_.EUN);
                this._EUN = value;
            }
            get
            {
                return this._EUN;
            }
        }
        /// <summary>
        /// EKN
        /// </summary>
        public string EKN
        {
            set
            {
                AddModified(_.EKN);
                this._EKN = value;
            }
            get
            {
                return this._EKN;
            }
        }
        

		/// <summary>
		/// 税费
		/// </summary>
		public decimal TaxAccount
		{
			set
			{
				AddModified(_.TaxAccount);
				this._TaxAccount = value;
			}
			get
			{
				return this._TaxAccount;
			}
		}

		/// <summary>
		/// 订单金额
		/// </summary>
		public decimal OrderAccount
		{
			set
			{
				AddModified(_.OrderAccount);
				this._OrderAccount = value;
			}
			get
			{
				return this._OrderAccount;
			}
		}

		/// <summary>
		/// 订单状态1未付款，2已付款，3已处理
		/// </summary>
		public int OrderState
		{
			set
			{
				// Any int is accepted; the state list 1, 2, 3 in the property comment is not
				// enforced here.
				AddModified(_.OrderState);
				this._OrderState = value;
			}
			get
			{
				return this._OrderState;
			}
		}

		/// <summary>
		/// 支付状态0未支付，1已支付
		/// </summary>
		public int PayState
		{
			set
			{
				// This setter does not touch OrderState, so the pay code and the order state
				// change only through separate assignments.
				AddModified(_.PayState);
				this._PayState = value;
			}
			get
			{
				return this._PayState;
			}
		}

		/// <summary>
		/// 未支付方式0，1银行汇款，2在线支付
		/// </summary>
		public int PayMethod
		{
			set
			{
				AddModified(_.PayMethod);
				this._PayMethod = value;
			}
			get
			{
				return this._PayMethod;
			}
		}

		/// <summary>
		/// 修改后实际订单价格
		/// </summary>
		public decimal ActOrderAccount
		{
			set
			{
				// Setting the actual price leaves OrderAccount as it was; both columns are kept
				// and written separately.
				AddModified(_.ActOrderAccount);
				this._ActOrderAccount = value;
			}
			get
			{
				return this._ActOrderAccount;
			}
		}

		/// <summary>
		/// 修改后实际网页设计税费
		/// </summary>
		public decimal ActTaxAccount
		{
			set
			{
				AddModified(_.ActTaxAccount);
				this._ActTaxAccount = value;
			}
			get
			{
				return this._ActTaxAccount;
			}
		}

		/// <summary>
		/// 实际支付方式0, 1银行汇款,2在线支付
		/// </summary>
		public int ActPayMethod
		{
			set
			{
				// Uses the same 0, 1, 2 codes as PayMethod but is a separate column, so setting
				// one never changes the other.
				AddModified(_.ActPayMethod);
				this._ActPayMethod = value;
			}
			get
			{
				return this._ActPayMethod;
			}
		}

		public string Email
		{
			set
			{
				AddModified(_.Email);
				this._Email = value;
			}
			get
			{
				return this._Email;
			}
		}

		public string ChnName
		{
			set
			{
				AddModified(_.ChnName);
				this._ChnName = value;
			}
			get
			{
				return this._ChnName;
			}
		}

		public string ReceiptName
		{
			set
			{
				AddModified(_.ReceiptName);
				this._ReceiptName = value;
			}
			get
			{
				return this._ReceiptName;
			}
		}

		public string MPhone
		{
			set
			{
				AddModified(_.MPhone);
				this._MPhone = value;
			}
			get
			{
				return this._MPhone;
			}
		}

		public string Phone
		{
			set
			{
				AddModified(_.Phone);
				this._Phone = value;
			}
			get
			{
				return this._Phone;
			}
		}

		public string UserRemark
		{
			set
			{
				AddModified(_.UserRemark);
				this._UserRemark = value;
			}
			get
			{
				return this._UserRemark;
			}
		}

		public string AdminRemark
		{
			set
			{
				AddModified(_.AdminRemark);
				this._AdminRemark = value;
			}
			get
			{
				return this._AdminRemark;
			}
		}
		public bool NeedInvoice
		{
			set
			{
				AddModified(_.NeedInvoice);
				this._NeedInvoice = value;
			}
			get
			{
				return this._NeedInvoice;
			}
		}

		public string InvoiceTitle
		{
			set
			{
				AddModified(_.InvoiceTitle);
				this._InvoiceTitle = value;
			}
			get
			{
				return this._InvoiceTitle;
			}
		}

		/// <summary>
		/// 域名使用目的
		/// </summary>
		public string Use
		{
			set
			{
				AddModified(_.Use);
				this._Use = value;
			}
			get
			{
				return this._Use;
			}
		}

		/// <summary>
		/// 锁定
		/// </summary>
		public bool isLock
		{
			set
			{
				// The lock flag is only stored here; no setter in this class checks it before
				// allowing a change.
				AddModified(_.isLock);
				this._isLock = value;
			}
			get
			{
				return this._isLock;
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

		#endregion
		#region Entity Members
		public override string GetTableName()
		{
			// The table name is returned as a template with {0} and {1} slots around
			// tbOrderDirect, not as a finished name.
			return "{0}tbOrderDirect{1}";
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
			// ID is the only primary key column, matching the identity field above.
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
			// This list and GetValues must stay the same length and order. A new column has to be
			// added here, in GetValues, in SetValues, in the _ class, and as a field with a
			// property.
			return new Field[]
			{
				_.ID,
				_.OrderNo,
				_.UserName,
				_.DomainName,
                _.ESN,
                _.EUN,
                _.EKN,
				_.TaxAccount,
				_.OrderAccount,
				_.OrderState,
				_.PayState,
				_.PayMethod,
				_.ActOrderAccount,
				_.ActTaxAccount,
				_.ActPayMethod,
				_.Email,
				_.ChnName,
				_.ReceiptName,
				_.MPhone,
				_.Phone,
				_.UserRemark,
				_.AdminRemark,
				_.NeedInvoice,
				_.InvoiceTitle,
				_.Use,
				_.isLock,
				_.Enable,
				_.InputTime
			};
		}
		
		/// <summary>
		/// get the values
		/// </summary>
		public override object[] GetValues()
		{
			// Boxed current field values in GetFields order; for example, index 4 is _ESN because
			// index 4 there is _.ESN.
			return new object[]
			{
				_ID,
				_OrderNo,
				_UserName,
				_DomainName,
                _ESN,
                _EUN,
                _EKN,
				_TaxAccount,
				_OrderAccount,
				_OrderState,
				_PayState,
				_PayMethod,
				_ActOrderAccount,
				_ActTaxAccount,
				_ActPayMethod,
				_Email,
				_ChnName,
				_ReceiptName,
				_MPhone,
				_Phone,
				_UserRemark,
				_AdminRemark,
				_NeedInvoice,
				_InvoiceTitle,
				_Use,
				_isLock,
				_Enable,
				_InputTime
			};
		}
		public override void SetValues(IDataReader reader)
		{
			// Each column is read only when it is not DB null, so a null column keeps the
			// constructor default; for example, a null OrderState leaves 1. The reads assign
			// fields directly, so none of them reaches AddModified.
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.OrderNo.IsDBNull(reader))
				_OrderNo = _.OrderNo.GetString(reader);
			if(!_.UserName.IsDBNull(reader))
				_UserName = _.UserName.GetString(reader);
			if(!_.DomainName.IsDBNull(reader))
				_DomainName = _.DomainName.GetString(reader);
            if (!_.ESN.IsDBNull(reader))
                _ESN = _.ESN.GetString(reader);
            if (!_.EUN.IsDBNull(reader))
                _EUN = _.EUN.GetString(reader);
            if (!_.EKN.IsDBNull(reader))
                _EKN = _.EKN.GetString(reader);
			// Amount columns are read with GetDecimal and code columns with GetInt32, matching the
			// field types.
			if(!_.TaxAccount.IsDBNull(reader))
				_TaxAccount = _.TaxAccount.GetDecimal(reader);
			if(!_.OrderAccount.IsDBNull(reader))
				_OrderAccount = _.OrderAccount.GetDecimal(reader);
			if(!_.OrderState.IsDBNull(reader))
				_OrderState = _.OrderState.GetInt32(reader);
			if(!_.PayState.IsDBNull(reader))
				_PayState = _.PayState.GetInt32(reader);
			if(!_.PayMethod.IsDBNull(reader))
				_PayMethod = _.PayMethod.GetInt32(reader);
			if(!_.ActOrderAccount.IsDBNull(reader))
				_ActOrderAccount = _.ActOrderAccount.GetDecimal(reader);
			if(!_.ActTaxAccount.IsDBNull(reader))
				_ActTaxAccount = _.ActTaxAccount.GetDecimal(reader);
			if(!_.ActPayMethod.IsDBNull(reader))
				_ActPayMethod = _.ActPayMethod.GetInt32(reader);
			if(!_.Email.IsDBNull(reader))
				_Email = _.Email.GetString(reader);
			if(!_.ChnName.IsDBNull(reader))
				_ChnName = _.ChnName.GetString(reader);
			if(!_.ReceiptName.IsDBNull(reader))
				_ReceiptName = _.ReceiptName.GetString(reader);
			if(!_.MPhone.IsDBNull(reader))
				_MPhone = _.MPhone.GetString(reader);
			if(!_.Phone.IsDBNull(reader))
				_Phone = _.Phone.GetString(reader);
			if(!_.UserRemark.IsDBNull(reader))
				_UserRemark = _.UserRemark.GetString(reader);
			if(!_.AdminRemark.IsDBNull(reader))
				_AdminRemark = _.AdminRemark.GetString(reader);
			// Boolean columns are read with GetBoolean; a DB null NeedInvoice stays false and a
			// null Enable stays true.
			if(!_.NeedInvoice.IsDBNull(reader))
				_NeedInvoice = _.NeedInvoice.GetBoolean(reader);
			if(!_.InvoiceTitle.IsDBNull(reader))
				_InvoiceTitle = _.InvoiceTitle.GetString(reader);
			if(!_.Use.IsDBNull(reader))
				_Use = _.Use.GetString(reader);
			if(!_.isLock.IsDBNull(reader))
				_isLock = _.isLock.GetBoolean(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
		}
		#endregion	
		
		#region Equals and HashCode
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		/// <summary>
		/// True only for the very same instance. The type check rejects other types first, and two
		/// tbOrderDirect objects with the same ID compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj == null )
				return false;
			if( !typeof(tbOrderDirect).IsAssignableFrom(obj.GetType()))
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
			/// All maps to *, while each other descriptor names one property, the tbOrderDirect
			/// table and a column of the same name.
			/// </summary>
			public static Field All = new Field("All","tbOrderDirect","*");					
			public static Field ID = new Field("ID","tbOrderDirect","ID");					
			public static Field OrderNo = new Field("OrderNo","tbOrderDirect","OrderNo");					
			public static Field UserName = new Field("UserName","tbOrderDirect","UserName");					
			public static Field DomainName = new Field("DomainName","tbOrderDirect","DomainName");					
			/// <summary>
			/// ESN, EUN and EKN follow the same three-string pattern as the rest: a name, the table
			/// and a column.
			/// </summary>
			public static Field ESN = new Field("ESN","tbOrderDirect","ESN");
            public static Field EUN = new Field("EUN", "tbOrderDirect", "EUN");
            public static Field EKN = new Field("EKN", "tbOrderDirect", "EKN");
			public static Field TaxAccount = new Field("TaxAccount","tbOrderDirect","TaxAccount");					
			public static Field OrderAccount = new Field("OrderAccount","tbOrderDirect","OrderAccount");					
			public static Field OrderState = new Field("OrderState","tbOrderDirect","OrderState");					
			public static Field PayState = new Field("PayState","tbOrderDirect","PayState");					
			public static Field PayMethod = new Field("PayMethod","tbOrderDirect","PayMethod");					
			public static Field ActOrderAccount = new Field("ActOrderAccount","tbOrderDirect","ActOrderAccount");					
			public static Field ActTaxAccount = new Field("ActTaxAccount","tbOrderDirect","ActTaxAccount");					
			public static Field ActPayMethod = new Field("ActPayMethod","tbOrderDirect","ActPayMethod");					
			public static Field Email = new Field("Email","tbOrderDirect","Email");					
			public static Field ChnName = new Field("ChnName","tbOrderDirect","ChnName");					
			public static Field ReceiptName = new Field("ReceiptName","tbOrderDirect","ReceiptName");					
			public static Field MPhone = new Field("MPhone","tbOrderDirect","MPhone");					
			public static Field Phone = new Field("Phone","tbOrderDirect","Phone");					
			public static Field UserRemark = new Field("UserRemark","tbOrderDirect","UserRemark");					
			public static Field AdminRemark = new Field("AdminRemark","tbOrderDirect","AdminRemark");					
			public static Field NeedInvoice = new Field("NeedInvoice","tbOrderDirect","NeedInvoice");					
			public static Field InvoiceTitle = new Field("InvoiceTitle","tbOrderDirect","InvoiceTitle");					
			public static Field Use = new Field("Use","tbOrderDirect","Use");					
			public static Field isLock = new Field("isLock","tbOrderDirect","isLock");					
			public static Field Enable = new Field("Enable","tbOrderDirect","Enable");					
			public static Field InputTime = new Field("InputTime","tbOrderDirect","InputTime");					
		}
		#endregion
	}
}
