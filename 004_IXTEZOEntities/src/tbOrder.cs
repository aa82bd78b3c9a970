/*
 * Maps one row of the tbOrder table to an object for the BlueCrystal.Data layer. Each column has a
 * protected backing field, a public property and a static Field descriptor in the nested _ class.
 * Property setters pass the column's descriptor to AddModified before storing the value, while the
 * constructor and SetValues write the backing fields directly. GetFields and GetValues return
 * parallel arrays in one fixed column order. SetValues fills the fields from the current
 * IDataReader row and skips NULL columns, so earlier values stay in place.
 */
using System;
using System.Text;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// Order info
    /// </summary>
     [Serializable]
    public class tbOrder : Entity
    {
		/// <summary>
		/// The identity column and the only primary-key column, as GetIdentityField and
		/// GetPrimaryKeyFields return it. The constructor does not assign it, so it holds the int
		/// default 0 until the ID setter or SetValues sets it.
		/// </summary>
		protected int _ID;//????(??ID,??????),
	    
		/// <summary>
		/// Like every string field here, this starts as an empty string from the constructor and
		/// keeps that value when SetValues finds its column NULL. A fresh or partly NULL row
		/// therefore yields "" rather than null, unless a setter stores null.
		/// </summary>
		protected string _OrderNo;//?????(??-??-??-?????-?????-??????),
	    
		protected string _UserName;//?????,
	    
		protected string _DomainName;//??????,
	    
		/// <summary>
		/// _ESN, _EUN and _EKN are plain strings with no format checked anywhere in this class;
		/// they are stored and read back exactly as given.
		/// </summary>
		protected string _ESN;//API??ID,
	    
		protected string _EUN;//?????ID,
	    
		protected string _EKN;//??????ID,
	    
		/// <summary>
		/// Planned amounts are the four decimals _GoodsAccount, _DeliveryFee, _TaxAccount and
		/// _OrderAccount. Nothing in this class derives _OrderAccount from the other three, so the
		/// caller must keep them consistent.
		/// </summary>
		protected decimal _GoodsAccount;//??????(????),
	    
		protected decimal _DeliveryFee;//????,
	    
		protected decimal _TaxAccount;//?????,
	    
		protected decimal _OrderAccount;//????(???????????????),
	    
		/// <summary>
		/// The state codes are plain ints with no range check in the setters or in SetValues, so
		/// any integer the database or a caller supplies is kept as is. For example, OrderState = 9
		/// is stored unchanged.
		/// </summary>
		protected int _OrderState;//????:[0:????][1:?????][2:???????][3: ???????][4:????][5:????],
	    
		protected int _PayState;//????? [0:????[1:??????][2:??????],
	    
		protected int _DeliveryState;//?????[0:?????][1:????[2:???],
	    
		protected int _PayMethod;//?????,
	    
		/// <summary>
		/// The Act-prefixed fields parallel the planned amounts, methods and points one for one and
		/// all start at 0. No code here copies a value between a planned field and its Act
		/// counterpart.
		/// </summary>
		protected decimal _ActGoodsAccount;//????(????),
	    
		protected decimal _ActDeliveryFee;//??????,
	    
		protected decimal _ActOrderAccount;//???????(???????????????),
	    
		protected decimal _ActTaxAccount;//??????,
	    
		protected int _ActPayMethod;//?????,
	    
		protected int _ActDeliveryMethod;//????,
	    
		protected string _ChnName;//????,
	    
		protected string _Province;//??????,
	    
		protected string _City;//???????,
	    
		protected string _Address;//?????,
	    
		protected string _ZipCode;//???????,
	    
		protected string _MPhone;//????,
	    
		protected string _Phone;//???????,
	    
		protected string _Email;//?????,
	    
		protected string _UserRemark;//?????,
	    
		protected string _AdminRemark;//??????,
	    
		/// <summary>
		/// _NeedInvoice and _InvoiceTitle are independent. A title can be set while the flag is
		/// false, and the class does not clear either one when the other changes.
		/// </summary>
		protected bool _NeedInvoice;//????,
	    
		protected string _InvoiceTitle;//???????,
	    
		protected string _CardNo;//??????,
	    
		/// <summary>
		/// Point counts are ints that start at 0, and nothing here limits their sign or range.
		/// </summary>
		protected int _ConsumePoint;//??????,
	    
		protected int _ReturnPoint;//??????,
	    
		protected int _ActConsumePoint;//??????,
	    
		protected int _ActReturnPoint;//??????,
	    
		/// <summary>
		/// _EndingColumn is an int starting at 0 and _EndingRemark a string starting empty; neither
		/// is tied to the state fields by any code in this class.
		/// </summary>
		protected int _EndingColumn;//?????????,
	    
		protected string _EndingRemark;//???????,
	    
		/// <summary>
		/// _isLock defaults to false and _Enable to true, so a new instance is unlocked and enabled
		/// until a setter or a loaded row says otherwise.
		/// </summary>
		protected bool _isLock;//?????,
	    
		protected bool _Enable;//??????,
	    
		/// <summary>
		/// Holds the construction time until SetValues finds a non-NULL InputTime column or the
		/// setter replaces it.
		/// </summary>
		protected DateTime _InputTime;//?????
	    
        /// <summary>
        /// Sets the defaults by writing the backing fields directly rather than through the
        /// properties, so building an instance makes no AddModified call. _ID is not listed here
        /// and stays 0.
        /// </summary>
        public tbOrder()
		{
		    _OrderNo = "";
			_UserName = "";
			_DomainName = "";
			_ESN = "";
			_EUN = "";
			_EKN = "";
			_GoodsAccount = 0;
			_DeliveryFee = 0;
			_TaxAccount = 0;
			_OrderAccount = 0;
			// A new order starts with _OrderState 1 and _PayState 1, not 0, while _DeliveryState
			// starts at 0. SetValues replaces these only for non-NULL columns, so a row with a
			// NULL OrderState keeps the 1.
			_OrderState = 1;
			_PayState = 1;
			_DeliveryState = 0;
			_PayMethod = 0;
			_ActGoodsAccount = 0;
			_ActDeliveryFee = 0;
			_ActOrderAccount = 0;
			_ActTaxAccount = 0;
			_ActPayMethod = 0;
			_ActDeliveryMethod = 0;
			_ChnName = "";
			_Province = "";
			_City = "";
			_Address = "";
			_ZipCode = "";
			_MPhone = "";
			_Phone = "";
			_Email = "";
			_UserRemark = "";
			_AdminRemark = "";
			_NeedInvoice = false;
			_InvoiceTitle = "";
			_CardNo = "";
			_ConsumePoint = 0;
			_ReturnPoint = 0;
			_ActConsumePoint = 0;
			_ActReturnPoint = 0;
			_EndingColumn = 0;
			_EndingRemark = "";
			_isLock = false;
			// _Enable is the only bool that defaults to true; _NeedInvoice and _isLock both start
			// false.
			_Enable = true;
			// DateTime.Now is the local clock of the machine creating the instance, so two
			// instances built moments apart hold different times. A loaded row overwrites this
			// value unless its InputTime column is NULL.
			_InputTime = System.DateTime.Now;
		}

		/// <summary>
		/// ????(??ID,??????),
		/// </summary>
		public int ID
        {
		    get { return _ID; }
			set
			{ 
			    // Each setter reports its column before it assigns, passing the static descriptor
			    // from the nested _ class to Entity's AddModified. The call is made even when the
			    // new value equals the old one, so writing ID = ID still reaches AddModified.
			    AddModified(_.ID);
				_ID = value;
			}
        }
		
		/// <summary>
		/// ?????(??-??-??-?????-?????-??????),
		/// </summary>
		public string OrderNo
        {
		    get { return _OrderNo; }
			set
			{ 
			    // The string setters store whatever is passed, including null, with no trimming or
			    // length check. The empty-string default only holds until a setter or SetValues
			    // changes it.
			    AddModified(_.OrderNo);
				_OrderNo = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public string UserName
        {
		    get { return _UserName; }
			set
			{ 
			    AddModified(_.UserName);
				_UserName = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public string DomainName
        {
		    get { return _DomainName; }
			set
			{ 
			    AddModified(_.DomainName);
				_DomainName = value;
			}
        }
		
		/// <summary>
		/// API??ID,
		/// </summary>
		public string ESN
        {
		    get { return _ESN; }
			set
			{ 
			    AddModified(_.ESN);
				_ESN = value;
			}
        }
		
		/// <summary>
		/// ?????ID,
		/// </summary>
		public string EUN
        {
		    get { return _EUN; }
			set
			{ 
			    AddModified(_.EUN);
				_EUN = value;
			}
        }
		
		/// <summary>
		/// ??????ID,
		/// </summary>
		public string EKN
        {
		    get { return _EKN; }
			set
			{ 
			    AddModified(_.EKN);
				_EKN = value;
			}
        }
		
		/// <summary>
		/// ??????(????),
		/// </summary>
		public decimal GoodsAccount
        {
		    get { return _GoodsAccount; }
			set
			{ 
			    AddModified(_.GoodsAccount);
				_GoodsAccount = value;
			}
        }
		
		/// <summary>
		/// ????,
		/// </summary>
		public decimal DeliveryFee
        {
		    get { return _DeliveryFee; }
			set
			{ 
			    AddModified(_.DeliveryFee);
				_DeliveryFee = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public decimal TaxAccount
        {
		    get { return _TaxAccount; }
			set
			{ 
			    AddModified(_.TaxAccount);
				_TaxAccount = value;
			}
        }
		
		/// <summary>
		/// ????(???????????????),
		/// </summary>
		public decimal OrderAccount
        {
		    get { return _OrderAccount; }
			set
			{ 
			    AddModified(_.OrderAccount);
				_OrderAccount = value;
			}
        }
		
		/// <summary>
		/// ????:[0:????][1:?????][2:???????][3: ???????][4:????][5:????],
		/// </summary>
		public int OrderState
        {
		    get { return _OrderState; }
			set
			{ 
			    // Follows the same pattern as the other setters. Any int is accepted and reported
			    // to AddModified, including codes outside the range the constructor uses.
			    AddModified(_.OrderState);
				_OrderState = value;
			}
        }
		
		/// <summary>
		/// ????? [0:????[1:??????][2:??????],
		/// </summary>
		public int PayState
        {
		    get { return _PayState; }
			set
			{ 
			    AddModified(_.PayState);
				_PayState = value;
			}
        }
		
		/// <summary>
		/// ?????[0:?????][1:????[2:???],
		/// </summary>
		public int DeliveryState
        {
		    get { return _DeliveryState; }
			set
			{ 
			    AddModified(_.DeliveryState);
				_DeliveryState = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public int PayMethod
        {
		    get { return _PayMethod; }
			set
			{ 
			    AddModified(_.PayMethod);
				_PayMethod = value;
			}
        }
		
		/// <summary>
		/// ????(????),
		/// </summary>
		public decimal ActGoodsAccount
        {
		    get { return _ActGoodsAccount; }
			set
			{ 
			    AddModified(_.ActGoodsAccount);
				_ActGoodsAccount = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public decimal ActDeliveryFee
        {
		    get { return _ActDeliveryFee; }
			set
			{ 
			    AddModified(_.ActDeliveryFee);
				_ActDeliveryFee = value;
			}
        }
		
		/// <summary>
		/// ???????(???????????????),
		/// </summary>
		public decimal ActOrderAccount
        {
		    get { return _ActOrderAccount; }
			set
			{ 
			    AddModified(_.ActOrderAccount);
				_ActOrderAccount = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public decimal ActTaxAccount
        {
		    get { return _ActTaxAccount; }
			set
			{ 
			    AddModified(_.ActTaxAccount);
				_ActTaxAccount = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public int ActPayMethod
        {
		    get { return _ActPayMethod; }
			set
			{ 
			    AddModified(_.ActPayMethod);
				_ActPayMethod = value;
			}
        }
		
		/// <summary>
		/// ????,
		/// </summary>
		public int ActDeliveryMethod
        {
		    get { return _ActDeliveryMethod; }
			set
			{ 
			    AddModified(_.ActDeliveryMethod);
				_ActDeliveryMethod = value;
			}
        }
		
		/// <summary>
		/// ????,
		/// </summary>
		public string ChnName
        {
		    get { return _ChnName; }
			set
			{ 
			    AddModified(_.ChnName);
				_ChnName = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public string Province
        {
		    get { return _Province; }
			set
			{ 
			    AddModified(_.Province);
				_Province = value;
			}
        }
		
		/// <summary>
		/// ???????,
		/// </summary>
		public string City
        {
		    get { return _City; }
			set
			{ 
			    AddModified(_.City);
				_City = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public string Address
        {
		    get { return _Address; }
			set
			{ 
			    AddModified(_.Address);
				_Address = value;
			}
        }
		
		/// <summary>
		/// ???????,
		/// </summary>
		public string ZipCode
        {
		    get { return _ZipCode; }
			set
			{ 
			    AddModified(_.ZipCode);
				_ZipCode = value;
			}
        }
		
		/// <summary>
		/// ????,
		/// </summary>
		public string MPhone
        {
		    get { return _MPhone; }
			set
			{ 
			    AddModified(_.MPhone);
				_MPhone = value;
			}
        }
		
		/// <summary>
		/// ???????,
		/// </summary>
		public string Phone
        {
		    get { return _Phone; }
			set
			{ 
			    AddModified(_.Phone);
				_Phone = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public string Email
        {
		    get { return _Email; }
			set
			{ 
			    AddModified(_.Email);
				_Email = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public string UserRemark
        {
		    get { return _UserRemark; }
			set
			{ 
			    AddModified(_.UserRemark);
				_UserRemark = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public string AdminRemark
        {
		    get { return _AdminRemark; }
			set
			{ 
			    AddModified(_.AdminRemark);
				_AdminRemark = value;
			}
        }
		
		/// <summary>
		/// ????,
		/// </summary>
		public bool NeedInvoice
        {
		    get { return _NeedInvoice; }
			set
			{ 
			    // Changing NeedInvoice reports only the NeedInvoice column. InvoiceTitle is
			    // neither reported nor changed by this setter.
			    AddModified(_.NeedInvoice);
				_NeedInvoice = value;
			}
        }
		
		/// <summary>
		/// ???????,
		/// </summary>
		public string InvoiceTitle
        {
		    get { return _InvoiceTitle; }
			set
			{ 
			    AddModified(_.InvoiceTitle);
				_InvoiceTitle = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public string CardNo
        {
		    get { return _CardNo; }
			set
			{ 
			    AddModified(_.CardNo);
				_CardNo = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public int ConsumePoint
        {
		    get { return _ConsumePoint; }
			set
			{ 
			    AddModified(_.ConsumePoint);
				_ConsumePoint = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public int ReturnPoint
        {
		    get { return _ReturnPoint; }
			set
			{ 
			    AddModified(_.ReturnPoint);
				_ReturnPoint = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public int ActConsumePoint
        {
		    get { return _ActConsumePoint; }
			set
			{ 
			    AddModified(_.ActConsumePoint);
				_ActConsumePoint = value;
			}
        }
		
		/// <summary>
		/// ??????,
		/// </summary>
		public int ActReturnPoint
        {
		    get { return _ActReturnPoint; }
			set
			{ 
			    AddModified(_.ActReturnPoint);
				_ActReturnPoint = value;
			}
        }
		
		/// <summary>
		/// ?????????,
		/// </summary>
		public int EndingColumn
        {
		    get { return _EndingColumn; }
			set
			{ 
			    AddModified(_.EndingColumn);
				_EndingColumn = value;
			}
        }
		
		/// <summary>
		/// ???????,
		/// </summary>
		public string EndingRemark
        {
		    get { return _EndingRemark; }
			set
			{ 
			    AddModified(_.EndingRemark);
				_EndingRemark = value;
			}
        }
		
		/// <summary>
		/// ?????,
		/// </summary>
		public bool isLock
        {
		    get { return _isLock; }
			set
			{ 
			    AddModified(_.isLock);
				_isLock = value;
			}
        }
		
		/// <summary>
		/// ??????,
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
		/// ?????,
		/// </summary>
		public DateTime InputTime
        {
		    get { return _InputTime; }
			set
			{ 
			    // Lets a caller replace the construction-time default. Like every setter, it
			    // reports the column to AddModified, while the constructor's own assignment does
			    // not.
			    AddModified(_.InputTime);
				_InputTime = value;
			}
        }

        /// <summary>
        /// Returns a composite format string with {0} and {1} around the table name, not a bare
        /// name. Whatever consumes it must fill both placeholders before the text can name a table.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}tbOrder{1}";
        }
        /// <summary>
        /// The identity column is ID. This matches the single entry GetPrimaryKeyFields returns.
        /// </summary>
        public override Field GetIdentityField()
        {
			 return _.ID;
        }
        /// <summary>
        /// A fresh one-element array is built on each call, so a caller that alters the array does
        /// not affect later calls.
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
			return new Field[] { _.ID};
        }
        /// <summary>
        /// Lists the 43 column descriptors in the same order GetValues lists the 43 backing fields.
        /// Index i of one array pairs with index i of the other, so adding or moving a column means
        /// changing both lists, SetValues, the constructor and the nested _ class together. _.All
        /// is deliberately absent from this list.
        /// </summary>
        public override Field[] GetFields()
        {
            // A new array is allocated on each call; the descriptors inside are the shared static
            // instances from _.
            return new Field[] {                
				_.ID,
				_.OrderNo,
				_.UserName,
				_.DomainName,
				_.ESN,
				_.EUN,
				_.EKN,
				_.GoodsAccount,
				_.DeliveryFee,
				_.TaxAccount,
				_.OrderAccount,
				_.OrderState,
				_.PayState,
				_.DeliveryState,
				_.PayMethod,
				_.ActGoodsAccount,
				_.ActDeliveryFee,
				_.ActOrderAccount,
				_.ActTaxAccount,
				_.ActPayMethod,
				_.ActDeliveryMethod,
				_.ChnName,
				_.Province,
				_.City,
				_.Address,
				_.ZipCode,
				_.MPhone,
				_.Phone,
				_.Email,
				_.UserRemark,
				_.AdminRemark,
				_.NeedInvoice,
				_.InvoiceTitle,
				_.CardNo,
				_.ConsumePoint,
				_.ReturnPoint,
				_.ActConsumePoint,
				_.ActReturnPoint,
				_.EndingColumn,
				_.EndingRemark,
				_.isLock,
				_.Enable,
				_.InputTime
            }; 
        }
        /// <summary>
        /// Returns the current backing-field values, not values re-read from the database.
        /// Value-type fields such as ints, decimals, bools and the DateTime are boxed into the
        /// object array, and strings may be "" or null depending on what was last stored. For
        /// example, a fresh instance yields 0 for ID, "" for OrderNo, 1 for OrderState and true for
        /// Enable at their matching indexes.
        /// </summary>
        public override object[] GetValues()
        {
            // Order must match GetFields entry for entry. A mismatch would pair a value with the
            // wrong column, since the arrays carry no names of their own.
            return new object[] { 					
					_ID,
					_OrderNo,
					_UserName,
					_DomainName,
					_ESN,
					_EUN,
					_EKN,
					_GoodsAccount,
					_DeliveryFee,
					_TaxAccount,
					_OrderAccount,
					_OrderState,
					_PayState,
					_DeliveryState,
					_PayMethod,
					_ActGoodsAccount,
					_ActDeliveryFee,
					_ActOrderAccount,
					_ActTaxAccount,
					_ActPayMethod,
					_ActDeliveryMethod,
					_ChnName,
					_Province,
					_City,
					_Address,
					_ZipCode,
					_MPhone,
					_Phone,
					_Email,
					_UserRemark,
					_AdminRemark,
					_NeedInvoice,
					_InvoiceTitle,
					_CardNo,
					_ConsumePoint,
					_ReturnPoint,
					_ActConsumePoint,
					_ActReturnPoint,
					_EndingColumn,
					_EndingRemark,
					_isLock,
					_Enable,
					_InputTime
			};
        }
        /// <summary>
        /// Reads the reader's current row column by column through each Field's typed getter,
        /// writing backing fields directly. No AddModified call is made, so loading a row does not
        /// report any column as changed. A NULL column leaves its field untouched, which keeps the
        /// constructor default on a new instance or the previous value on a reused one.
        /// </summary>
        public override void SetValues(IDataReader reader) 
        {
            // The NULL test comes before each typed read so that a NULL never reaches GetInt32,
            // GetString and the other getters.
            if (!_.ID.IsDBNull(reader))  
			{
			    // ID is read as Int32, as are the state, method, point and EndingColumn columns.
			    // The database column therefore has to hold a value this getter can return as an
			    // int.
			    _ID = _.ID.GetInt32(reader);
			}
			if (!_.OrderNo.IsDBNull(reader))  
			{
			    _OrderNo = _.OrderNo.GetString(reader);
			}
			if (!_.UserName.IsDBNull(reader))  
			{
			    _UserName = _.UserName.GetString(reader);
			}
			if (!_.DomainName.IsDBNull(reader))  
			{
			    _DomainName = _.DomainName.GetString(reader);
			}
			if (!_.ESN.IsDBNull(reader))  
			{
			    _ESN = _.ESN.GetString(reader);
			}
			if (!_.EUN.IsDBNull(reader))  
			{
			    _EUN = _.EUN.GetString(reader);
			}
			if (!_.EKN.IsDBNull(reader))  
			{
			    _EKN = _.EKN.GetString(reader);
			}
			if (!_.GoodsAccount.IsDBNull(reader))  
			{
			    // The money columns are read with GetDecimal into decimal fields, with no rounding
			    // applied here.
			    _GoodsAccount = _.GoodsAccount.GetDecimal(reader);
			}
			if (!_.DeliveryFee.IsDBNull(reader))  
			{
			    _DeliveryFee = _.DeliveryFee.GetDecimal(reader);
			}
			if (!_.TaxAccount.IsDBNull(reader))  
			{
			    _TaxAccount = _.TaxAccount.GetDecimal(reader);
			}
			if (!_.OrderAccount.IsDBNull(reader))  
			{
			    _OrderAccount = _.OrderAccount.GetDecimal(reader);
			}
			if (!_.OrderState.IsDBNull(reader))  
			{
			    _OrderState = _.OrderState.GetInt32(reader);
			}
			if (!_.PayState.IsDBNull(reader))  
			{
			    _PayState = _.PayState.GetInt32(reader);
			}
			if (!_.DeliveryState.IsDBNull(reader))  
			{
			    _DeliveryState = _.DeliveryState.GetInt32(reader);
			}
			if (!_.PayMethod.IsDBNull(reader))  
			{
			    _PayMethod = _.PayMethod.GetInt32(reader);
			}
			if (!_.ActGoodsAccount.IsDBNull(reader))  
			{
			    _ActGoodsAccount = _.ActGoodsAccount.GetDecimal(reader);
			}
			if (!_.ActDeliveryFee.IsDBNull(reader))  
			{
			    _ActDeliveryFee = _.ActDeliveryFee.GetDecimal(reader);
			}
			if (!_.ActOrderAccount.IsDBNull(reader))  
			{
			    _ActOrderAccount = _.ActOrderAccount.GetDecimal(reader);
			}
			if (!_.ActTaxAccount.IsDBNull(reader))  
			{
			    _ActTaxAccount = _.ActTaxAccount.GetDecimal(reader);
			}
			if (!_.ActPayMethod.IsDBNull(reader))  
			{
			    _ActPayMethod = _.ActPayMethod.GetInt32(reader);
			}
			if (!_.ActDeliveryMethod.IsDBNull(reader))  
			{
			    _ActDeliveryMethod = _.ActDeliveryMethod.GetInt32(reader);
			}
			if (!_.ChnName.IsDBNull(reader))  
			{
			    _ChnName = _.ChnName.GetString(reader);
			}
			if (!_.Province.IsDBNull(reader))  
			{
			    _Province = _.Province.GetString(reader);
			}
			if (!_.City.IsDBNull(reader))  
			{
			    _City = _.City.GetString(reader);
			}
			if (!_.Address.IsDBNull(reader))  
			{
			    _Address = _.Address.GetString(reader);
			}
			if (!_.ZipCode.IsDBNull(reader))  
			{
			    _ZipCode = _.ZipCode.GetString(reader);
			}
			if (!_.MPhone.IsDBNull(reader))  
			{
			    _MPhone = _.MPhone.GetString(reader);
			}
			if (!_.Phone.IsDBNull(reader))  
			{
			    _Phone = _.Phone.GetString(reader);
			}
			if (!_.Email.IsDBNull(reader))  
			{
			    _Email = _.Email.GetString(reader);
			}
			if (!_.UserRemark.IsDBNull(reader))  
			{
			    _UserRemark = _.UserRemark.GetString(reader);
			}
			if (!_.AdminRemark.IsDBNull(reader))  
			{
			    _AdminRemark = _.AdminRemark.GetString(reader);
			}
			if (!_.NeedInvoice.IsDBNull(reader))  
			{
			    // NeedInvoice, isLock and Enable are read with GetBoolean, so their columns must
			    // hold values the getter returns as bool.
			    _NeedInvoice = _.NeedInvoice.GetBoolean(reader);
			}
			if (!_.InvoiceTitle.IsDBNull(reader))  
			{
			    _InvoiceTitle = _.InvoiceTitle.GetString(reader);
			}
			if (!_.CardNo.IsDBNull(reader))  
			{
			    _CardNo = _.CardNo.GetString(reader);
			}
			if (!_.ConsumePoint.IsDBNull(reader))  
			{
			    _ConsumePoint = _.ConsumePoint.GetInt32(reader);
			}
			if (!_.ReturnPoint.IsDBNull(reader))  
			{
			    _ReturnPoint = _.ReturnPoint.GetInt32(reader);
			}
			if (!_.ActConsumePoint.IsDBNull(reader))  
			{
			    _ActConsumePoint = _.ActConsumePoint.GetInt32(reader);
			}
			if (!_.ActReturnPoint.IsDBNull(reader))  
			{
			    _ActReturnPoint = _.ActReturnPoint.GetInt32(reader);
			}
			if (!_.EndingColumn.IsDBNull(reader))  
			{
			    _EndingColumn = _.EndingColumn.GetInt32(reader);
			}
			if (!_.EndingRemark.IsDBNull(reader))  
			{
			    _EndingRemark = _.EndingRemark.GetString(reader);
			}
			if (!_.isLock.IsDBNull(reader))  
			{
			    _isLock = _.isLock.GetBoolean(reader);
			}
			if (!_.Enable.IsDBNull(reader))  
			{
			    _Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))  
			{
			    // InputTime is read with GetDateTime. If the column is NULL, the construction time
			    // set by the constructor remains.
			    _InputTime = _.InputTime.GetDateTime(reader);
			}
        }
		/// <summary>
		/// Delegates hashing to Entity and uses no column values, so two instances holding
		/// identical data need not share a hash code.
		/// </summary>
		public override int GetHashCode()
        {
			 return base.GetHashCode();
        }

		/// <summary>
		/// Returns true only when obj is this very instance. The checks before that only reject
		/// null and unrelated types early. Two tbOrder objects loaded from the same row, both with
		/// ID 5, compare unequal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			// A null argument returns false before GetType is called on it.
			if (obj == null) return false; 
			// Any instance of tbOrder or a subclass passes this test. Other types return false
			// here.
			if (!typeof(tbOrder).IsAssignableFrom(obj.GetType())) return false;
			// Both sides are typed as object at this point, so == compares references rather than
			// field values.
			if (this == obj) return true;			
            // Reached for a distinct tbOrder instance, whatever its field values are.
            return false;
		}

        /// <summary>
        /// Holds one shared static Field per column, built from a property name, the table name
        /// tbOrder and a column name. Setters pass these to AddModified, GetFields lists them, and
        /// SetValues uses them to test for NULL and to read typed values from the reader.
        /// </summary>
        public class _
        {
		    /// <summary>
		    /// All names the column "*" and is not part of GetFields, so it never pairs with a
		    /// value from GetValues or drives a read in SetValues.
		    /// </summary>
		    public static Field All = new Field("All", "tbOrder", "*");
		    
	            /// <summary>
    	        /// ????(??ID,??????)
	            /// </summary>				
    	        public static Field ID = new Field("ID","tbOrder","ID");
	    
	            /// <summary>
    	        /// ?????(??-??-??-?????-?????-??????)
	            /// </summary>				
    	        public static Field OrderNo = new Field("OrderNo","tbOrder","OrderNo");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field UserName = new Field("UserName","tbOrder","UserName");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field DomainName = new Field("DomainName","tbOrder","DomainName");
	    
	            /// <summary>
    	        /// API??ID
	            /// </summary>				
    	        public static Field ESN = new Field("ESN","tbOrder","ESN");
	    
	            /// <summary>
    	        /// ?????ID
	            /// </summary>				
    	        public static Field EUN = new Field("EUN","tbOrder","EUN");
	    
	            /// <summary>
    	        /// ??????ID
	            /// </summary>				
    	        public static Field EKN = new Field("EKN","tbOrder","EKN");
	    
	            /// <summary>
    	        /// ??????(????)
	            /// </summary>				
    	        public static Field GoodsAccount = new Field("GoodsAccount","tbOrder","GoodsAccount");
	    
	            /// <summary>
    	        /// ????
	            /// </summary>				
    	        public static Field DeliveryFee = new Field("DeliveryFee","tbOrder","DeliveryFee");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field TaxAccount = new Field("TaxAccount","tbOrder","TaxAccount");
	    
	            /// <summary>
    	        /// ????(???????????????)
	            /// </summary>				
    	        public static Field OrderAccount = new Field("OrderAccount","tbOrder","OrderAccount");
	    
	            /// <summary>
    	        /// ????:[0:????][1:?????][2:???????][3: ???????][4:????][5:????]
	            /// </summary>				
    	        public static Field OrderState = new Field("OrderState","tbOrder","OrderState");
	    
	            /// <summary>
    	        /// ????? [0:????[1:??????][2:??????]
	            /// </summary>				
    	        public static Field PayState = new Field("PayState","tbOrder","PayState");
	    
	            /// <summary>
    	        /// ?????[0:?????][1:????[2:???]
	            /// </summary>				
    	        public static Field DeliveryState = new Field("DeliveryState","tbOrder","DeliveryState");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field PayMethod = new Field("PayMethod","tbOrder","PayMethod");
	    
	            /// <summary>
    	        /// ????(????)
	            /// </summary>				
    	        public static Field ActGoodsAccount = new Field("ActGoodsAccount","tbOrder","ActGoodsAccount");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ActDeliveryFee = new Field("ActDeliveryFee","tbOrder","ActDeliveryFee");
	    
	            /// <summary>
    	        /// ???????(???????????????)
	            /// </summary>				
    	        public static Field ActOrderAccount = new Field("ActOrderAccount","tbOrder","ActOrderAccount");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ActTaxAccount = new Field("ActTaxAccount","tbOrder","ActTaxAccount");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field ActPayMethod = new Field("ActPayMethod","tbOrder","ActPayMethod");
	    
	            /// <summary>
    	        /// ????
	            /// </summary>				
    	        public static Field ActDeliveryMethod = new Field("ActDeliveryMethod","tbOrder","ActDeliveryMethod");
	    
	            /// <summary>
    	        /// ????
	            /// </summary>				
    	        public static Field ChnName = new Field("ChnName","tbOrder","ChnName");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field Province = new Field("Province","tbOrder","Province");
	    
	            /// <summary>
    	        /// ???????
	            /// </summary>				
    	        public static Field City = new Field("City","tbOrder","City");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field Address = new Field("Address","tbOrder","Address");
	    
	            /// <summary>
    	        /// ???????
	            /// </summary>				
    	        public static Field ZipCode = new Field("ZipCode","tbOrder","ZipCode");
	    
	            /// <summary>
    	        /// ????
	            /// </summary>				
    	        public static Field MPhone = new Field("MPhone","tbOrder","MPhone");
	    
	            /// <summary>
    	        /// ???????
	            /// </summary>				
    	        public static Field Phone = new Field("Phone","tbOrder","Phone");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field Email = new Field("Email","tbOrder","Email");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field UserRemark = new Field("UserRemark","tbOrder","UserRemark");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field AdminRemark = new Field("AdminRemark","tbOrder","AdminRemark");
	    
	            /// <summary>
    	        /// ????
	            /// </summary>				
    	        public static Field NeedInvoice = new Field("NeedInvoice","tbOrder","NeedInvoice");
	    
	            /// <summary>
    	        /// ???????
	            /// </summary>				
    	        public static Field InvoiceTitle = new Field("InvoiceTitle","tbOrder","InvoiceTitle");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field CardNo = new Field("CardNo","tbOrder","CardNo");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ConsumePoint = new Field("ConsumePoint","tbOrder","ConsumePoint");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ReturnPoint = new Field("ReturnPoint","tbOrder","ReturnPoint");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ActConsumePoint = new Field("ActConsumePoint","tbOrder","ActConsumePoint");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field ActReturnPoint = new Field("ActReturnPoint","tbOrder","ActReturnPoint");
	    
	            /// <summary>
    	        /// ?????????
	            /// </summary>				
    	        public static Field EndingColumn = new Field("EndingColumn","tbOrder","EndingColumn");
	    
	            /// <summary>
    	        /// ???????
	            /// </summary>				
    	        public static Field EndingRemark = new Field("EndingRemark","tbOrder","EndingRemark");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field isLock = new Field("isLock","tbOrder","isLock");
	    
	            /// <summary>
    	        /// ??????
	            /// </summary>				
    	        public static Field Enable = new Field("Enable","tbOrder","Enable");
	    
	            /// <summary>
    	        /// ?????
	            /// </summary>				
    	        public static Field InputTime = new Field("InputTime","tbOrder","InputTime");
	    
		}
    }
}
