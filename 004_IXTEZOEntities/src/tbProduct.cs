/*
 * Maps one row of the tbProduct table to an object for the BlueCrystal.Data entity layer. The
 * nested class _ holds one shared Field descriptor per column. GetFields and GetValues return
 * those descriptors and the matching backing-field values as parallel arrays in the same order,
 * and SetValues copies a data reader's current row back into the fields. Public property setters
 * pass the changed column to AddModified before storing the value, while the constructor and
 * SetValues write the private fields directly and never call AddModified. Both the identity field
 * and the sole primary key field are the ID column.
 */
using System;
using BlueCrystal.Data;

namespace IXTEZO.Entities 
{
	/// <summary>
	/// Runtime serialization covers the instance's private backing fields. The Field descriptors
	/// are statics in _, so they are not part of any serialized instance.
	/// </summary>
	[Serializable]
	public class tbProduct : Entity
	{
		#region 内部类

		/// <summary>
		/// Column catalogue shared by every tbProduct instance and used by GetFields, SetValues and
		/// each property setter. Each Field is built from the column name twice, with the table
		/// name "tbProduct" in between. Renaming a column therefore means changing both string
		/// arguments along with the matching backing field, property, array entries and SetValues
		/// line.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Stands for "*" rather than one column. It is left out of GetFields, so that array
			/// holds real columns only and stays index-aligned with GetValues.
			/// </summary>
			public static Field All = new Field("All","tbProduct","*");
			/// <summary>
			/// This Field is also what GetIdentityField returns and the only entry in
			/// GetPrimaryKeyFields.
			/// </summary>
			public static Field ID = new Field("ID","tbProduct","ID");
			public static Field Title = new Field("Title","tbProduct","Title");
			public static Field ColumnID = new Field("ColumnID","tbProduct","ColumnID");
			public static Field OtherColumns = new Field("OtherColumns","tbProduct","OtherColumns");
			public static Field BrandKeyName = new Field("BrandKeyName","tbProduct","BrandKeyName");
			public static Field Tag = new Field("Tag","tbProduct","Tag");
			public static Field TitleKeyword = new Field("TitleKeyword","tbProduct","TitleKeyword");
			public static Field PageTitle = new Field("PageTitle","tbProduct","PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword","tbProduct","MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription","tbProduct","MetaDescription");
			public static Field KeywordContain = new Field("KeywordContain","tbProduct","KeywordContain");
			public static Field KeywordRepeat = new Field("KeywordRepeat","tbProduct","KeywordRepeat");
			public static Field KeywordMax = new Field("KeywordMax","tbProduct","KeywordMax");
			public static Field PhotoName = new Field("PhotoName","tbProduct","PhotoName");
			public static Field PhotoPath = new Field("PhotoPath","tbProduct","PhotoPath");
			public static Field VideoKey = new Field("VideoKey","tbProduct","VideoKey");
			public static Field OtherPhotos = new Field("OtherPhotos","tbProduct","OtherPhotos");
			public static Field URL = new Field("URL","tbProduct","URL");
			public static Field FirstPage = new Field("FirstPage","tbProduct","FirstPage");
			public static Field Price = new Field("Price","tbProduct","Price");
			public static Field UserPrice = new Field("UserPrice","tbProduct","UserPrice");
			public static Field AgencyPrice = new Field("AgencyPrice","tbProduct","AgencyPrice");
			public static Field OtherPrice = new Field("OtherPrice","tbProduct","OtherPrice");
			public static Field Discount = new Field("Discount","tbProduct","Discount");
			public static Field Point = new Field("Point","tbProduct","Point");
			public static Field ReturnPoint = new Field("ReturnPoint","tbProduct","ReturnPoint");
			public static Field Attribute = new Field("Attribute","tbProduct","Attribute");
			public static Field Inventory = new Field("Inventory","tbProduct","Inventory");
			public static Field ShortDesc = new Field("ShortDesc","tbProduct","ShortDesc");
			public static Field Content = new Field("Content","tbProduct","Content");
			public static Field CmdNum = new Field("CmdNum","tbProduct","CmdNum");
			public static Field Hits = new Field("Hits","tbProduct","Hits");
			public static Field isCommend = new Field("isCommend","tbProduct","isCommend");
			public static Field isBest = new Field("isBest","tbProduct","isBest");
			public static Field isTop = new Field("isTop","tbProduct","isTop");
			public static Field Stars = new Field("Stars","tbProduct","Stars");
			public static Field Ranking = new Field("Ranking","tbProduct","Ranking");
			public static Field RankTimes = new Field("RankTimes","tbProduct","RankTimes");
			public static Field CustomerFields = new Field("CustomerFields","tbProduct","CustomerFields");
			public static Field Authority = new Field("Authority","tbProduct","Authority");
			public static Field OrderID = new Field("OrderID","tbProduct","OrderID");
			public static Field Delay = new Field("Delay","tbProduct","Delay");
			public static Field Enable = new Field("Enable","tbProduct","Enable");
			public static Field InputTime = new Field("InputTime","tbProduct","InputTime");
			public static Field ShowTime = new Field("ShowTime","tbProduct","ShowTime");
			public static Field weight = new Field("weight","tbProduct","weight");
			public static Field OtherPages = new Field("OtherPages","tbProduct","OtherPages");
			public static Field MTitle = new Field("MTitle","tbProduct","MTitle");
			public static Field MobilePath = new Field("MobilePath","tbProduct","MobilePath");
			public static Field MobilePage = new Field("MobilePage","tbProduct","MobilePage");
			public static Field PageModel = new Field("PageModel","tbProduct","PageModel");
			public static Field MContent = new Field("MContent","tbProduct","MContent");
			public static Field ShortTitle = new Field("ShortTitle","tbProduct","ShortTitle");
			public static Field DetaiPageType = new Field("DetaiPageType","tbProduct","DetaiPageType");
			public static Field DetaiPageURL = new Field("DetaiPageURL","tbProduct","DetaiPageURL");
			public static Field isToMobile = new Field("isToMobile","tbProduct","isToMobile");
			public static Field BannerPath = new Field("BannerPath","tbProduct","BannerPath");
			public static Field BannerAlt = new Field("BannerAlt","tbProduct","BannerAlt");
			public static Field BannerURL = new Field("BannerURL","tbProduct","BannerURL");
			public static Field isFullScreen = new Field("isFullScreen","tbProduct","isFullScreen");
			/// <summary>
			/// CustomFields02 is declared before CustomFields01 here, and that swapped order is
			/// repeated in GetFields, GetValues, SetValues and the backing fields. Keep it the same
			/// in both arrays, since they are matched by position.
			/// </summary>
			public static Field CustomFields02 = new Field("CustomFields02","tbProduct","CustomFields02");
			public static Field CustomFields01 = new Field("CustomFields01","tbProduct","CustomFields01");
			public static Field MsgProductIDs = new Field("MsgProductIDs","tbProduct","MsgProductIDs");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs","tbProduct","MsgNewsIDs");
			public static Field BannerHeight = new Field("BannerHeight","tbProduct","BannerHeight");
			public static Field ExtendName = new Field("ExtendName","tbProduct","ExtendName");
			public static Field ModelType = new Field("ModelType","tbProduct","ModelType");
			public static Field isDelete = new Field("isDelete","tbProduct","isDelete");
			public static Field DeleteTime = new Field("DeleteTime","tbProduct","DeleteTime");
			public static Field ShopUrl = new Field("ShopUrl","tbProduct","ShopUrl");
		}
		#endregion
		/// <summary>
		/// Equality is object identity: two tbProduct instances loaded from the same row with the
		/// same ID still compare unequal. A null argument, or an object that is neither tbProduct
		/// nor derived from it, returns false before the reference test.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null)
			{
				return false;
			}
			// IsAssignableFrom accepts tbProduct and any type derived from it; for those, the
			// reference comparison below still decides the result.
			if(!typeof(tbProduct).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			// Casting to object makes == a reference comparison, so no operator overload can
			// change the outcome.
			return (object)this == obj;
		}
		
		/// <summary>
		/// Lists every column Field except All, in the same order as GetValues, so position i in
		/// both arrays describes the same column. For example, index 0 is _.ID paired with _ID, and
		/// the last index is _.ShopUrl paired with _ShopUrl. A new column must be inserted at the
		/// same position in both arrays; shifting only one pairs every later value with the wrong
		/// column.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ColumnID,
				_.OtherColumns,
				_.BrandKeyName,
				_.Tag,
				_.TitleKeyword,
				_.PageTitle,
				_.MetaKeyword,
				_.MetaDescription,
				_.KeywordContain,
				_.KeywordRepeat,
				_.KeywordMax,
				_.PhotoName,
				_.PhotoPath,
				_.VideoKey,
				_.OtherPhotos,
				_.URL,
				_.FirstPage,
				_.Price,
				_.UserPrice,
				_.AgencyPrice,
				_.OtherPrice,
				_.Discount,
				_.Point,
				_.ReturnPoint,
				_.Attribute,
				_.Inventory,
				_.ShortDesc,
				_.Content,
				_.CmdNum,
				_.Hits,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Stars,
				_.Ranking,
				_.RankTimes,
				_.CustomerFields,
				_.Authority,
				_.OrderID,
				_.Delay,
				_.Enable,
				_.InputTime,
				_.ShowTime,
				_.weight,
				_.OtherPages,
				_.MTitle,
				_.MobilePath,
				_.MobilePage,
				_.PageModel,
				_.MContent,
				_.ShortTitle,
				_.DetaiPageType,
				_.DetaiPageURL,
				_.isToMobile,
				_.BannerPath,
				_.BannerAlt,
				_.BannerURL,
				_.isFullScreen,
				_.CustomFields02,
				_.CustomFields01,
				_.MsgProductIDs,
				_.MsgNewsIDs,
				_.BannerHeight,
				_.ExtendName,
				_.ModelType,
				_.isDelete,
				_.DeleteTime,
				_.ShopUrl
			};
		}

		/// <summary>
		/// Delegates to Entity's hash code. Because Equals above is reference identity, the hash
		/// must stay the same for one instance across calls. Hashing on a settable property such as
		/// ID would break dictionary lookups after a setter runs.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns the same Field that GetPrimaryKeyFields wraps in its array.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// Builds a new one-element array on each call, so a caller that changes the returned array
		/// does not affect later calls.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]
			{
				_.ID
			};
		}

		/// <summary>
		/// The returned text is a format pattern, not a bare name: {0} and {1} surround tbProduct.
		/// Until both slots are filled, the string does not equal "tbProduct".
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbProduct{1}";
		}

		/// <summary>
		/// Boxes each backing field into a new object array, at the same index its Field has in
		/// GetFields. Values come straight from the fields, so strings the constructor never set,
		/// such as _BrandKeyName or _ShopUrl, appear as null. _DeleteTime appears as
		/// DateTime.MinValue unless it was assigned or loaded.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] 
			{
				_ID,
				_Title,
				_ColumnID,
				_OtherColumns,
				_BrandKeyName,
				_Tag,
				_TitleKeyword,
				_PageTitle,
				_MetaKeyword,
				_MetaDescription,
				_KeywordContain,
				_KeywordRepeat,
				_KeywordMax,
				_PhotoName,
				_PhotoPath,
				_VideoKey,
				_OtherPhotos,
				_URL,
				_FirstPage,
				_Price,
				_UserPrice,
				_AgencyPrice,
				_OtherPrice,
				_Discount,
				_Point,
				_ReturnPoint,
				_Attribute,
				_Inventory,
				_ShortDesc,
				_Content,
				_CmdNum,
				_Hits,
				_isCommend,
				_isBest,
				_isTop,
				_Stars,
				_Ranking,
				_RankTimes,
				_CustomerFields,
				_Authority,
				_OrderID,
				_Delay,
				_Enable,
				_InputTime,
				_ShowTime,
				_weight,
				_OtherPages,
				_MTitle,
				_MobilePath,
				_MobilePage,
				_PageModel,
				_MContent,
				_ShortTitle,
				_DetaiPageType,
				_DetaiPageURL,
				_isToMobile,
				_BannerPath,
				_BannerAlt,
				_BannerURL,
				_isFullScreen,
				_CustomFields02,
				_CustomFields01,
				_MsgProductIDs,
				_MsgNewsIDs,
				_BannerHeight,
				_ExtendName,
				_ModelType,
				_isDelete,
				_DeleteTime,
				_ShopUrl
			};
		}

		/// <summary>
		/// Copies the reader's current row into the backing fields one column at a time, skipping
		/// any column that IsDBNull reports; a skipped column keeps whatever its field already
		/// held. On a fresh instance, a NULL Title leaves Title as "" from the constructor, while a
		/// NULL BrandKeyName leaves it null. Fields are assigned directly rather than through the
		/// properties, so loading a row never calls AddModified. The reader must already be
		/// positioned on a row.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{
			// The Get method on each line has to match the field's CLR type. Price, UserPrice and
			// AgencyPrice read decimals, Discount reads a double, and OtherPrice reads a string,
			// unlike the other price columns.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.OtherColumns.IsDBNull(reader)) _OtherColumns = _.OtherColumns.GetString(reader);
			if (!_.BrandKeyName.IsDBNull(reader)) _BrandKeyName = _.BrandKeyName.GetString(reader);
			if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			// Bool columns are read with GetBoolean. A NULL keeps the constructor default, which
			// is true for KeywordContain and false for flags such as isCommend, isBest and isTop.
			if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
			if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.VideoKey.IsDBNull(reader)) _VideoKey = _.VideoKey.GetString(reader);
			if (!_.OtherPhotos.IsDBNull(reader)) _OtherPhotos = _.OtherPhotos.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
			if (!_.Price.IsDBNull(reader)) _Price = _.Price.GetDecimal(reader);
			if (!_.UserPrice.IsDBNull(reader)) _UserPrice = _.UserPrice.GetDecimal(reader);
			if (!_.AgencyPrice.IsDBNull(reader)) _AgencyPrice = _.AgencyPrice.GetDecimal(reader);
			if (!_.OtherPrice.IsDBNull(reader)) _OtherPrice = _.OtherPrice.GetString(reader);
			if (!_.Discount.IsDBNull(reader)) _Discount = _.Discount.GetDouble(reader);
			if (!_.Point.IsDBNull(reader)) _Point = _.Point.GetInt32(reader);
			if (!_.ReturnPoint.IsDBNull(reader)) _ReturnPoint = _.ReturnPoint.GetInt32(reader);
			if (!_.Attribute.IsDBNull(reader)) _Attribute = _.Attribute.GetString(reader);
			if (!_.Inventory.IsDBNull(reader)) _Inventory = _.Inventory.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if (!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
			if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
			if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if (!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
			if (!_.Ranking.IsDBNull(reader)) _Ranking = _.Ranking.GetInt32(reader);
			if (!_.RankTimes.IsDBNull(reader)) _RankTimes = _.RankTimes.GetInt32(reader);
			if (!_.CustomerFields.IsDBNull(reader)) _CustomerFields = _.CustomerFields.GetString(reader);
			if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			// When a date column is NULL, InputTime and ShowTime keep the time of construction,
			// and DeleteTime stays at DateTime.MinValue.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
			if (!_.weight.IsDBNull(reader)) _weight = _.weight.GetInt32(reader);
			if (!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
			if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
			if (!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
			if (!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
			if (!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
			if (!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
			if (!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
			if (!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
			if (!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
			if (!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
			if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if (!_.ExtendName.IsDBNull(reader)) _ExtendName = _.ExtendName.GetString(reader);
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			if (!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
			if (!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
			if (!_.ShopUrl.IsDBNull(reader)) _ShopUrl = _.ShopUrl.GetString(reader);
		}
		
        /// <summary>
        /// Sets starting values by writing backing fields directly, so none of them go through
        /// AddModified. Notable defaults: KeywordContain is true, KeywordRepeat, KeywordMax, Hits
        /// and Stars are 1, and Enable is false. Fields not listed keep language defaults. _ID,
        /// _Inventory, _weight, _BannerHeight, _ModelType and _DetaiPageType are 0; _isDelete,
        /// _isToMobile and _isFullScreen are false; _DeleteTime is DateTime.MinValue. Strings such
        /// as _BrandKeyName, _MTitle, _BannerPath and _ShopUrl are null rather than "".
        /// </summary>
        public tbProduct()
		{
			_Title = "";
			_ColumnID = 0;
			_OtherColumns = "";
			_Tag = "";
			_TitleKeyword = "";
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_KeywordContain = true;
			_KeywordRepeat = 1;
			_KeywordMax = 1;
			_PhotoName = "";
			_PhotoPath = "";
			_OtherPhotos = "";
			_URL = "";
			_FirstPage = "";
			_Price = 0M;
			_UserPrice = 0M;
			_AgencyPrice = 0M;
			_OtherPrice = "";
			_Discount = 0.0D;
			_Point = 0;
			_ReturnPoint = 0;
			_Attribute = "";
			_ShortDesc = "";
			_Content = "";
			_CmdNum = 0;
			// Hits and Stars start at 1 rather than 0, unlike Ranking and RankTimes just below.
			_Hits = 1;
			_isCommend = false;
			_isBest = false;
			_isTop = false;
			_Stars = 1;
			_Ranking = 0;
			_RankTimes = 0;
			_CustomerFields = "";
			_Authority = "";
			_VideoKey="";
			_OrderID = 0;
			_Delay = 0;
			_Enable = false;
			// Each DateTime.Now call reads the local clock separately, so InputTime and ShowTime
			// can differ by a few ticks.
			_InputTime = DateTime.Now;
			_ShowTime = DateTime.Now;
					 // Chained assignment stores "" in _MsgProductIDs first, and each assignment's
					 // result flows outward, leaving all six fields holding the same empty string.
					 _OtherPages =
           _ShortTitle =
           _CustomFields01 =
           _CustomFields02 =
              _MsgNewsIDs =
             _MsgProductIDs = "";  
		}

		#region 构造字段
		/// <summary>
		/// _ID starts at 0 because the constructor never sets it. It gets a value only when
		/// SetValues reads the ID column or the ID property is assigned.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ColumnID;
		private string _OtherColumns;
		private string _BrandKeyName;
		private string _Tag;
		private string _TitleKeyword;
		private string _PageTitle;
		private string _MetaKeyword;
		private string _MetaDescription;
		private bool _KeywordContain;
		private int _KeywordRepeat;
		private int _KeywordMax;
		private string _PhotoName;
		private string _PhotoPath;
		private string _VideoKey;
		private string _OtherPhotos;
		private string _URL;
		private string _FirstPage;
		private decimal _Price;
		private decimal _UserPrice;
		private decimal _AgencyPrice;
		private string _OtherPrice;
		private double _Discount;
		private int _Point;
		private int _ReturnPoint;
		private string _Attribute;
		private int _Inventory;
		private string _ShortDesc;
		private string _Content;
		private int _CmdNum;
		private int _Hits;
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		private int _Stars;
		private int _Ranking;
		private int _RankTimes;
		private string _CustomerFields;
		private string _Authority;
		private int _OrderID;
		private int _Delay;
		private bool _Enable;
		private DateTime _InputTime;
		private DateTime _ShowTime;
		private int _weight;
		private string _OtherPages;
		private string _MTitle;
		private string _MobilePath;
		private string _MobilePage;
		private string _PageModel;
		private string _MContent;
		private string _ShortTitle;
		private int _DetaiPageType;
		private string _DetaiPageURL;
		private bool _isToMobile;
		private string _BannerPath;
		private string _BannerAlt;
		private string _BannerURL;
		private bool _isFullScreen;
		private string _CustomFields02;
		private string _CustomFields01;
		private string _MsgProductIDs;
		private string _MsgNewsIDs;
		private int _BannerHeight;
		private string _ExtendName;
		private int _ModelType;
		private bool _isDelete;
		/// <summary>
		/// The constructor never sets _DeleteTime, so until it is loaded or assigned it holds
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _DeleteTime;
		private string _ShopUrl;
		#endregion
		
		#region 公共属性
		
		/// <summary>
		/// Every setter in this region follows one pattern: pass the matching Field to AddModified,
		/// then store the value. The call happens on every assignment, including one that stores
		/// the value already held, and always before the store. Getters return the backing field as
		/// is, so a string property can return null where the constructor left its field unset.
		/// </summary>
		public int ID
		{
			get { return _ID;}
			// Setting ID goes through AddModified like any other column, even though ID is the
			// identity and primary key field.
			set { AddModified(_.ID); _ID = value;}
		}
		
		public string Title
		{
			get { return _Title;}
			set { AddModified(_.Title); _Title = value;}
		}
		
		public int ColumnID
		{
			get { return _ColumnID;}
			set { AddModified(_.ColumnID); _ColumnID = value;}
		}
		
		public string OtherColumns
		{
			get { return _OtherColumns;}
			set { AddModified(_.OtherColumns); _OtherColumns = value;}
		}
		
		public string BrandKeyName
		{
			get { return _BrandKeyName;}
			set { AddModified(_.BrandKeyName); _BrandKeyName = value;}
		}
		
		public string Tag
		{
			get { return _Tag;}
			set { AddModified(_.Tag); _Tag = value;}
		}
		
		public string TitleKeyword
		{
			get { return _TitleKeyword;}
			set { AddModified(_.TitleKeyword); _TitleKeyword = value;}
		}
		
		public string PageTitle
		{
			get { return _PageTitle;}
			set { AddModified(_.PageTitle); _PageTitle = value;}
		}
		
		public string MetaKeyword
		{
			get { return _MetaKeyword;}
			set { AddModified(_.MetaKeyword); _MetaKeyword = value;}
		}
		
		public string MetaDescription
		{
			get { return _MetaDescription;}
			set { AddModified(_.MetaDescription); _MetaDescription = value;}
		}
		
		public bool KeywordContain
		{
			get { return _KeywordContain;}
			set { AddModified(_.KeywordContain); _KeywordContain = value;}
		}
		
		public int KeywordRepeat
		{
			get { return _KeywordRepeat;}
			set { AddModified(_.KeywordRepeat); _KeywordRepeat = value;}
		}
		
		public int KeywordMax
		{
			get { return _KeywordMax;}
			set { AddModified(_.KeywordMax); _KeywordMax = value;}
		}
		
		public string PhotoName
		{
			get { return _PhotoName;}
			set { AddModified(_.PhotoName); _PhotoName = value;}
		}
		
		public string PhotoPath
		{
			get { return _PhotoPath;}
			set { AddModified(_.PhotoPath); _PhotoPath = value;}
		}
		
		public string VideoKey
		{
			get { return _VideoKey;}
			set { AddModified(_.VideoKey); _VideoKey = value;}
		}
		
		public string OtherPhotos
		{
			get { return _OtherPhotos;}
			set { AddModified(_.OtherPhotos); _OtherPhotos = value;}
		}
		
		public string URL
		{
			get { return _URL;}
			set { AddModified(_.URL); _URL = value;}
		}
		
		public string FirstPage
		{
			get { return _FirstPage;}
			set { AddModified(_.FirstPage); _FirstPage = value;}
		}
		
		/// <summary>
		/// Price, UserPrice and AgencyPrice are decimal, OtherPrice is a string and Discount is a
		/// double. Arithmetic that mixes Discount with a price therefore needs an explicit
		/// conversion between double and decimal.
		/// </summary>
		public decimal Price
		{
			get { return _Price;}
			set { AddModified(_.Price); _Price = value;}
		}
		
		public decimal UserPrice
		{
			get { return _UserPrice;}
			set { AddModified(_.UserPrice); _UserPrice = value;}
		}
		
		public decimal AgencyPrice
		{
			get { return _AgencyPrice;}
			set { AddModified(_.AgencyPrice); _AgencyPrice = value;}
		}
		
		public string OtherPrice
		{
			get { return _OtherPrice;}
			set { AddModified(_.OtherPrice); _OtherPrice = value;}
		}
		
		public double Discount
		{
			get { return _Discount;}
			set { AddModified(_.Discount); _Discount = value;}
		}
		
		public int Point
		{
			get { return _Point;}
			set { AddModified(_.Point); _Point = value;}
		}
		
		public int ReturnPoint
		{
			get { return _ReturnPoint;}
			set { AddModified(_.ReturnPoint); _ReturnPoint = value;}
		}
		
		public string Attribute
		{
			get { return _Attribute;}
			set { AddModified(_.Attribute); _Attribute = value;}
		}
		
		public int Inventory
		{
			get { return _Inventory;}
			set { AddModified(_.Inventory); _Inventory = value;}
		}
		
		public string ShortDesc
		{
			get { return _ShortDesc;}
			set { AddModified(_.ShortDesc); _ShortDesc = value;}
		}
		
		public string Content
		{
			get { return _Content;}
			set { AddModified(_.Content); _Content = value;}
		}
		
		public int CmdNum
		{
			get { return _CmdNum;}
			set { AddModified(_.CmdNum); _CmdNum = value;}
		}
		
		/// <summary>
		/// A new instance reports Hits as 1 until SetValues reads a non-NULL value or the setter
		/// runs.
		/// </summary>
		public int Hits
		{
			get { return _Hits;}
			set { AddModified(_.Hits); _Hits = value;}
		}
		
		public bool isCommend
		{
			get { return _isCommend;}
			set { AddModified(_.isCommend); _isCommend = value;}
		}
		
		public bool isBest
		{
			get { return _isBest;}
			set { AddModified(_.isBest); _isBest = value;}
		}
		
		public bool isTop
		{
			get { return _isTop;}
			set { AddModified(_.isTop); _isTop = value;}
		}
		
		public int Stars
		{
			get { return _Stars;}
			set { AddModified(_.Stars); _Stars = value;}
		}
		
		public int Ranking
		{
			get { return _Ranking;}
			set { AddModified(_.Ranking); _Ranking = value;}
		}
		
		public int RankTimes
		{
			get { return _RankTimes;}
			set { AddModified(_.RankTimes); _RankTimes = value;}
		}
		
		public string CustomerFields
		{
			get { return _CustomerFields;}
			set { AddModified(_.CustomerFields); _CustomerFields = value;}
		}
		
		public string Authority
		{
			get { return _Authority;}
			set { AddModified(_.Authority); _Authority = value;}
		}
		
		public int OrderID
		{
			get { return _OrderID;}
			set { AddModified(_.OrderID); _OrderID = value;}
		}
		
		public int Delay
		{
			get { return _Delay;}
			set { AddModified(_.Delay); _Delay = value;}
		}
		
		/// <summary>
		/// Enable is false on a new instance. SetValues changes it only when the column is not
		/// NULL.
		/// </summary>
		public bool Enable
		{
			get { return _Enable;}
			set { AddModified(_.Enable); _Enable = value;}
		}
		
		/// <summary>
		/// InputTime defaults to the moment of construction, and SetValues replaces it only when
		/// the column is not NULL.
		/// </summary>
		public DateTime InputTime
		{
			get { return _InputTime;}
			set { AddModified(_.InputTime); _InputTime = value;}
		}
		
		public DateTime ShowTime
		{
			get { return _ShowTime;}
			set { AddModified(_.ShowTime); _ShowTime = value;}
		}
		
		public int weight
		{
			get { return _weight;}
			set { AddModified(_.weight); _weight = value;}
		}
		
		public string OtherPages
		{
			get { return _OtherPages;}
			set { AddModified(_.OtherPages); _OtherPages = value;}
		}
		
		public string MTitle
		{
			get { return _MTitle;}
			set { AddModified(_.MTitle); _MTitle = value;}
		}
		
		public string MobilePath
		{
			get { return _MobilePath;}
			set { AddModified(_.MobilePath); _MobilePath = value;}
		}
		
		public string MobilePage
		{
			get { return _MobilePage;}
			set { AddModified(_.MobilePage); _MobilePage = value;}
		}
		
		public string PageModel
		{
			get { return _PageModel;}
			set { AddModified(_.PageModel); _PageModel = value;}
		}
		
		public string MContent
		{
			get { return _MContent;}
			set { AddModified(_.MContent); _MContent = value;}
		}
		
		public string ShortTitle
		{
			get { return _ShortTitle;}
			set { AddModified(_.ShortTitle); _ShortTitle = value;}
		}
		
		public int DetaiPageType
		{
			get { return _DetaiPageType;}
			set { AddModified(_.DetaiPageType); _DetaiPageType = value;}
		}
		
		public string DetaiPageURL
		{
			get { return _DetaiPageURL;}
			set { AddModified(_.DetaiPageURL); _DetaiPageURL = value;}
		}
		
		public bool isToMobile
		{
			get { return _isToMobile;}
			set { AddModified(_.isToMobile); _isToMobile = value;}
		}
		
		public string BannerPath
		{
			get { return _BannerPath;}
			set { AddModified(_.BannerPath); _BannerPath = value;}
		}
		
		public string BannerAlt
		{
			get { return _BannerAlt;}
			set { AddModified(_.BannerAlt); _BannerAlt = value;}
		}
		
		public string BannerURL
		{
			get { return _BannerURL;}
			set { AddModified(_.BannerURL); _BannerURL = value;}
		}
		
		public bool isFullScreen
		{
			get { return _isFullScreen;}
			set { AddModified(_.isFullScreen); _isFullScreen = value;}
		}
		
		public string CustomFields02
		{
			get { return _CustomFields02;}
			set { AddModified(_.CustomFields02); _CustomFields02 = value;}
		}
		
		public string CustomFields01
		{
			get { return _CustomFields01;}
			set { AddModified(_.CustomFields01); _CustomFields01 = value;}
		}
		
		public string MsgProductIDs
		{
			get { return _MsgProductIDs;}
			set { AddModified(_.MsgProductIDs); _MsgProductIDs = value;}
		}
		
		public string MsgNewsIDs
		{
			get { return _MsgNewsIDs;}
			set { AddModified(_.MsgNewsIDs); _MsgNewsIDs = value;}
		}
		
		public int BannerHeight
		{
			get { return _BannerHeight;}
			set { AddModified(_.BannerHeight); _BannerHeight = value;}
		}
		
		public string ExtendName
		{
			get { return _ExtendName;}
			set { AddModified(_.ExtendName); _ExtendName = value;}
		}
		
		public int ModelType
		{
			get { return _ModelType;}
			set { AddModified(_.ModelType); _ModelType = value;}
		}
		
		/// <summary>
		/// isDelete starts false and DeleteTime starts at DateTime.MinValue. The two are stored
		/// independently, so setting one leaves the other unchanged.
		/// </summary>
		public bool isDelete
		{
			get { return _isDelete;}
			set { AddModified(_.isDelete); _isDelete = value;}
		}
		
		public DateTime DeleteTime
		{
			get { return _DeleteTime;}
			set { AddModified(_.DeleteTime); _DeleteTime = value;}
		}
		
		/// <summary>
		/// Last property. Its Field is also the last entry of the _ class, GetFields, GetValues and
		/// SetValues, so a column appended after it must be appended in all of those places to keep
		/// the arrays aligned.
		/// </summary>
		public string ShopUrl
		{
			get { return _ShopUrl;}
			set { AddModified(_.ShopUrl); _ShopUrl = value;}
		}
		#endregion
	}
}
