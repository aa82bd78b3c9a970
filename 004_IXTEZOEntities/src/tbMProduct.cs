/*
 * Maps one row of the tbMProduct table to an object and back. Each property setter reports its
 * column to the base class's AddModified before storing the value. The nested class _ holds one
 * static Field descriptor per column. GetFields and GetValues return those descriptors and the
 * current backing values as two arrays in the same column order, so entry i of one matches entry i
 * of the other. SetValues copies each non-null column from an open IDataReader into the backing
 * fields, and the constructor supplies the defaults that any NULL column leaves in place.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marked serializable so instances can be serialized with their instance backing fields; the
	/// static descriptors in the nested class _ are shared and are not part of an instance.
	/// </summary>
	[Serializable]
    public class tbMProduct : Entity
    {
		#region Model
		/// <summary>
		/// Backing fields, one per column of the table. The properties, GetValues and SetValues all
		/// read or write these fields, and GetValues and SetValues use them directly, bypassing
		/// AddModified. Fields the constructor does not set start at their CLR defaults: for
		/// example _BrandKeyName, _MTitle and _ShopUrl start as null, _Inventory, _weight and
		/// _BannerHeight start as 0, and _DeleteTime starts as DateTime.MinValue.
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
		/// <summary>
		/// The three prices are decimal and are read with GetDecimal in SetValues, while
		/// _OtherPrice beside them is a string column read with GetString.
		/// </summary>
		private decimal _Price;
		private decimal _UserPrice;
		private decimal _AgencyPrice;
		private string _OtherPrice;
		/// <summary>
		/// Discount is a double rather than a decimal, so SetValues reads it with GetDouble and the
		/// constructor's default is the integer literal 0 converted to 0.0.
		/// </summary>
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
		/// <summary>
		/// The constructor sets InputTime and ShowTime to DateTime.Now, so a fresh instance carries
		/// its own creation time until a setter or a non-null column overwrites it.
		/// </summary>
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
		/// The constructor leaves DeleteTime unset, so it reads as DateTime.MinValue unless
		/// assigned or loaded from a non-null DeleteTime column.
		/// </summary>
		private DateTime _DeleteTime;
		private string _ShopUrl;
		/// <summary>
		/// Like every setter below, it calls AddModified with the matching descriptor from _ first
		/// and then stores the value. The call happens even when the new value equals the old one,
		/// so assigning the same ID again still reports the ID column.
		/// </summary>
		public int ID
		{
			set{ AddModified(_.ID); _ID=value;}
			get{return _ID;}
		}
		public string Title
		{
			set{ AddModified(_.Title); _Title=value;}
			get{return _Title;}
		}
		public int ColumnID
		{
			set{ AddModified(_.ColumnID); _ColumnID=value;}
			get{return _ColumnID;}
		}
		public string OtherColumns
		{
			set{ AddModified(_.OtherColumns); _OtherColumns=value;}
			get{return _OtherColumns;}
		}
		public string BrandKeyName
		{
			set{ AddModified(_.BrandKeyName); _BrandKeyName=value;}
			get{return _BrandKeyName;}
		}
		public string Tag
		{
			set{ AddModified(_.Tag); _Tag=value;}
			get{return _Tag;}
		}
		public string TitleKeyword
		{
			set{ AddModified(_.TitleKeyword); _TitleKeyword=value;}
			get{return _TitleKeyword;}
		}
		public string PageTitle
		{
			set{ AddModified(_.PageTitle); _PageTitle=value;}
			get{return _PageTitle;}
		}
		public string MetaKeyword
		{
			set{ AddModified(_.MetaKeyword); _MetaKeyword=value;}
			get{return _MetaKeyword;}
		}
		public string MetaDescription
		{
			set{ AddModified(_.MetaDescription); _MetaDescription=value;}
			get{return _MetaDescription;}
		}
		public bool KeywordContain
		{
			set{ AddModified(_.KeywordContain); _KeywordContain=value;}
			get{return _KeywordContain;}
		}
		public int KeywordRepeat
		{
			set{ AddModified(_.KeywordRepeat); _KeywordRepeat=value;}
			get{return _KeywordRepeat;}
		}
		public int KeywordMax
		{
			set{ AddModified(_.KeywordMax); _KeywordMax=value;}
			get{return _KeywordMax;}
		}
		public string PhotoName
		{
			set{ AddModified(_.PhotoName); _PhotoName=value;}
			get{return _PhotoName;}
		}
		public string PhotoPath
		{
			set{ AddModified(_.PhotoPath); _PhotoPath=value;}
			get{return _PhotoPath;}
		}
		public string VideoKey
		{
			set{ AddModified(_.VideoKey); _VideoKey=value;}
			get{return _VideoKey;}
		}
		public string OtherPhotos
		{
			set{ AddModified(_.OtherPhotos); _OtherPhotos=value;}
			get{return _OtherPhotos;}
		}
		public string URL
		{
			set{ AddModified(_.URL); _URL=value;}
			get{return _URL;}
		}
		public string FirstPage
		{
			set{ AddModified(_.FirstPage); _FirstPage=value;}
			get{return _FirstPage;}
		}
		public decimal Price
		{
			set{ AddModified(_.Price); _Price=value;}
			get{return _Price;}
		}
		public decimal UserPrice
		{
			set{ AddModified(_.UserPrice); _UserPrice=value;}
			get{return _UserPrice;}
		}
		public decimal AgencyPrice
		{
			set{ AddModified(_.AgencyPrice); _AgencyPrice=value;}
			get{return _AgencyPrice;}
		}
		public string OtherPrice
		{
			set{ AddModified(_.OtherPrice); _OtherPrice=value;}
			get{return _OtherPrice;}
		}
		public double Discount
		{
			set{ AddModified(_.Discount); _Discount=value;}
			get{return _Discount;}
		}
		public int Point
		{
			set{ AddModified(_.Point); _Point=value;}
			get{return _Point;}
		}
		public int ReturnPoint
		{
			set{ AddModified(_.ReturnPoint); _ReturnPoint=value;}
			get{return _ReturnPoint;}
		}
		public string Attribute
		{
			set{ AddModified(_.Attribute); _Attribute=value;}
			get{return _Attribute;}
		}
		public int Inventory
		{
			set{ AddModified(_.Inventory); _Inventory=value;}
			get{return _Inventory;}
		}
		public string ShortDesc
		{
			set{ AddModified(_.ShortDesc); _ShortDesc=value;}
			get{return _ShortDesc;}
		}
		public string Content
		{
			set{ AddModified(_.Content); _Content=value;}
			get{return _Content;}
		}
		public int CmdNum
		{
			set{ AddModified(_.CmdNum); _CmdNum=value;}
			get{return _CmdNum;}
		}
		public int Hits
		{
			set{ AddModified(_.Hits); _Hits=value;}
			get{return _Hits;}
		}
		public bool isCommend
		{
			set{ AddModified(_.isCommend); _isCommend=value;}
			get{return _isCommend;}
		}
		public bool isBest
		{
			set{ AddModified(_.isBest); _isBest=value;}
			get{return _isBest;}
		}
		public bool isTop
		{
			set{ AddModified(_.isTop); _isTop=value;}
			get{return _isTop;}
		}
		public int Stars
		{
			set{ AddModified(_.Stars); _Stars=value;}
			get{return _Stars;}
		}
		public int Ranking
		{
			set{ AddModified(_.Ranking); _Ranking=value;}
			get{return _Ranking;}
		}
		public int RankTimes
		{
			set{ AddModified(_.RankTimes); _RankTimes=value;}
			get{return _RankTimes;}
		}
		public string CustomerFields
		{
			set{ AddModified(_.CustomerFields); _CustomerFields=value;}
			get{return _CustomerFields;}
		}
		public string Authority
		{
			set{ AddModified(_.Authority); _Authority=value;}
			get{return _Authority;}
		}
		public int OrderID
		{
			set{ AddModified(_.OrderID); _OrderID=value;}
			get{return _OrderID;}
		}
		public int Delay
		{
			set{ AddModified(_.Delay); _Delay=value;}
			get{return _Delay;}
		}
		public bool Enable
		{
			set{ AddModified(_.Enable); _Enable=value;}
			get{return _Enable;}
		}
		/// <summary>
		/// Setting InputTime replaces the DateTime.Now default from the constructor and also
		/// reports the column through AddModified. A plain new instance that is never assigned
		/// keeps its construction time without that report.
		/// </summary>
		public DateTime InputTime
		{
			set{ AddModified(_.InputTime); _InputTime=value;}
			get{return _InputTime;}
		}
		public DateTime ShowTime
		{
			set{ AddModified(_.ShowTime); _ShowTime=value;}
			get{return _ShowTime;}
		}
		public int weight
		{
			set{ AddModified(_.weight); _weight=value;}
			get{return _weight;}
		}
		public string OtherPages
		{
			set{ AddModified(_.OtherPages); _OtherPages=value;}
			get{return _OtherPages;}
		}
		public string MTitle
		{
			set{ AddModified(_.MTitle); _MTitle=value;}
			get{return _MTitle;}
		}
		public string MobilePath
		{
			set{ AddModified(_.MobilePath); _MobilePath=value;}
			get{return _MobilePath;}
		}
		public string MobilePage
		{
			set{ AddModified(_.MobilePage); _MobilePage=value;}
			get{return _MobilePage;}
		}
		public string PageModel
		{
			set{ AddModified(_.PageModel); _PageModel=value;}
			get{return _PageModel;}
		}
		public string MContent
		{
			set{ AddModified(_.MContent); _MContent=value;}
			get{return _MContent;}
		}
		public string ShortTitle
		{
			set{ AddModified(_.ShortTitle); _ShortTitle=value;}
			get{return _ShortTitle;}
		}
		public int DetaiPageType
		{
			set{ AddModified(_.DetaiPageType); _DetaiPageType=value;}
			get{return _DetaiPageType;}
		}
		public string DetaiPageURL
		{
			set{ AddModified(_.DetaiPageURL); _DetaiPageURL=value;}
			get{return _DetaiPageURL;}
		}
		public bool isToMobile
		{
			set{ AddModified(_.isToMobile); _isToMobile=value;}
			get{return _isToMobile;}
		}
		public string BannerPath
		{
			set{ AddModified(_.BannerPath); _BannerPath=value;}
			get{return _BannerPath;}
		}
		public string BannerAlt
		{
			set{ AddModified(_.BannerAlt); _BannerAlt=value;}
			get{return _BannerAlt;}
		}
		public string BannerURL
		{
			set{ AddModified(_.BannerURL); _BannerURL=value;}
			get{return _BannerURL;}
		}
		public bool isFullScreen
		{
			set{ AddModified(_.isFullScreen); _isFullScreen=value;}
			get{return _isFullScreen;}
		}
		public string CustomFields02
		{
			set{ AddModified(_.CustomFields02); _CustomFields02=value;}
			get{return _CustomFields02;}
		}
		public string CustomFields01
		{
			set{ AddModified(_.CustomFields01); _CustomFields01=value;}
			get{return _CustomFields01;}
		}
		public string MsgProductIDs
		{
			set{ AddModified(_.MsgProductIDs); _MsgProductIDs=value;}
			get{return _MsgProductIDs;}
		}
		public string MsgNewsIDs
		{
			set{ AddModified(_.MsgNewsIDs); _MsgNewsIDs=value;}
			get{return _MsgNewsIDs;}
		}
        public int BannerHeight
		{
			set{ AddModified(_.BannerHeight); _BannerHeight=value;}
			get{return _BannerHeight;}
		}
		public string ExtendName
		{
			set{ AddModified(_.ExtendName); _ExtendName=value;}
			get{return _ExtendName;}
		}
		public int ModelType
		{
			set{ AddModified(_.ModelType); _ModelType=value;}
			get{return _ModelType;}
		}
        /// <summary>
        /// isDelete and DeleteTime are separate columns. Nothing here sets one when the other
        /// changes, so callers must assign both if they need them to agree.
        /// </summary>
        public bool isDelete
		{
			set{ AddModified(_.isDelete); _isDelete=value;}
            get { return _isDelete; }
		}
        public DateTime DeleteTime
		{
			set{ AddModified(_.DeleteTime); _DeleteTime=value;}
			get{return _DeleteTime;}
		}
        /// <summary>
        /// ShopUrl is the last column in the field list, the descriptor class, GetFields, GetValues
        /// and SetValues. A new column needs a matching entry in each of those places, in the same
        /// position in both GetFields and GetValues.
        /// </summary>
        public string ShopUrl
        {
            set { AddModified(_.ShopUrl); _ShopUrl = value; }
            get { return _ShopUrl; }
        }
		#endregion Model

		#region Methods
        /// <summary>
        /// Holds one static Field per column, built from a name, the table name and the column
        /// name. The property setters pass these to AddModified, SetValues uses them to read the
        /// reader, and GetFields returns them. Because the class is named _, code inside tbMProduct
        /// refers to a column as _.Title and so on.
        /// </summary>
        public class _
        {
            /// <summary>
            /// All has the column "*". GetFields does not include it, so it serves only as a
            /// whole-row selector and never lines up with a value in GetValues.
            /// </summary>
            public static Field All = new Field("All", "tbMProduct", "*");
            /// <summary>
            /// Each remaining descriptor passes the same text as its name and its column, and
            /// "tbMProduct" as the table, for example ("Price", "tbMProduct", "Price").
            /// </summary>
            public static Field ID = new Field("ID", "tbMProduct", "ID");
            public static Field Title = new Field("Title", "tbMProduct", "Title");
            public static Field ColumnID = new Field("ColumnID", "tbMProduct", "ColumnID");
            public static Field OtherColumns = new Field("OtherColumns", "tbMProduct", "OtherColumns");
            public static Field BrandKeyName = new Field("BrandKeyName", "tbMProduct", "BrandKeyName");
            public static Field Tag = new Field("Tag", "tbMProduct", "Tag");
            public static Field TitleKeyword = new Field("TitleKeyword", "tbMProduct", "TitleKeyword");
            public static Field PageTitle = new Field("PageTitle", "tbMProduct", "PageTitle");
            public static Field MetaKeyword = new Field("MetaKeyword", "tbMProduct", "MetaKeyword");
            public static Field MetaDescription = new Field("MetaDescription", "tbMProduct", "MetaDescription");
            public static Field KeywordContain = new Field("KeywordContain", "tbMProduct", "KeywordContain");
            public static Field KeywordRepeat = new Field("KeywordRepeat", "tbMProduct", "KeywordRepeat");
            public static Field KeywordMax = new Field("KeywordMax", "tbMProduct", "KeywordMax");
            public static Field PhotoName = new Field("PhotoName", "tbMProduct", "PhotoName");
            public static Field PhotoPath = new Field("PhotoPath", "tbMProduct", "PhotoPath");
            public static Field VideoKey = new Field("VideoKey", "tbMProduct", "VideoKey");
            public static Field OtherPhotos = new Field("OtherPhotos", "tbMProduct", "OtherPhotos");
            public static Field URL = new Field("URL", "tbMProduct", "URL");
            public static Field FirstPage = new Field("FirstPage", "tbMProduct", "FirstPage");
            public static Field Price = new Field("Price", "tbMProduct", "Price");
            public static Field UserPrice = new Field("UserPrice", "tbMProduct", "UserPrice");
            public static Field AgencyPrice = new Field("AgencyPrice", "tbMProduct", "AgencyPrice");
            public static Field OtherPrice = new Field("OtherPrice", "tbMProduct", "OtherPrice");
            public static Field Discount = new Field("Discount", "tbMProduct", "Discount");
            public static Field Point = new Field("Point", "tbMProduct", "Point");
            public static Field ReturnPoint = new Field("ReturnPoint", "tbMProduct", "ReturnPoint");
            public static Field Attribute = new Field("Attribute", "tbMProduct", "Attribute");
            public static Field Inventory = new Field("Inventory", "tbMProduct", "Inventory");
            public static Field ShortDesc = new Field("ShortDesc", "tbMProduct", "ShortDesc");
            public static Field Content = new Field("Content", "tbMProduct", "Content");
            public static Field CmdNum = new Field("CmdNum", "tbMProduct", "CmdNum");
            public static Field Hits = new Field("Hits", "tbMProduct", "Hits");
            public static Field isCommend = new Field("isCommend", "tbMProduct", "isCommend");
            public static Field isBest = new Field("isBest", "tbMProduct", "isBest");
            public static Field isTop = new Field("isTop", "tbMProduct", "isTop");
            public static Field Stars = new Field("Stars", "tbMProduct", "Stars");
            public static Field Ranking = new Field("Ranking", "tbMProduct", "Ranking");
            public static Field RankTimes = new Field("RankTimes", "tbMProduct", "RankTimes");
            public static Field CustomerFields = new Field("CustomerFields", "tbMProduct", "CustomerFields");
            public static Field Authority = new Field("Authority", "tbMProduct", "Authority");
            public static Field OrderID = new Field("OrderID", "tbMProduct", "OrderID");
            public static Field Delay = new Field("Delay", "tbMProduct", "Delay");
            public static Field Enable = new Field("Enable", "tbMProduct", "Enable");
            public static Field InputTime = new Field("InputTime", "tbMProduct", "InputTime");
            public static Field ShowTime = new Field("ShowTime", "tbMProduct", "ShowTime");
            public static Field weight = new Field("weight", "tbMProduct", "weight");
            public static Field OtherPages = new Field("OtherPages", "tbMProduct", "OtherPages");
            public static Field MTitle = new Field("MTitle", "tbMProduct", "MTitle");
            public static Field MobilePath = new Field("MobilePath", "tbMProduct", "MobilePath");
            public static Field MobilePage = new Field("MobilePage", "tbMProduct", "MobilePage");
            public static Field PageModel = new Field("PageModel", "tbMProduct", "PageModel");
            public static Field MContent = new Field("MContent", "tbMProduct", "MContent");
            public static Field ShortTitle = new Field("ShortTitle", "tbMProduct", "ShortTitle");
            public static Field DetaiPageType = new Field("DetaiPageType", "tbMProduct", "DetaiPageType");
            public static Field DetaiPageURL = new Field("DetaiPageURL", "tbMProduct", "DetaiPageURL");
            public static Field isToMobile = new Field("isToMobile", "tbMProduct", "isToMobile");
            public static Field BannerPath = new Field("BannerPath", "tbMProduct", "BannerPath");
            public static Field BannerAlt = new Field("BannerAlt", "tbMProduct", "BannerAlt");
            public static Field BannerURL = new Field("BannerURL", "tbMProduct", "BannerURL");
            public static Field isFullScreen = new Field("isFullScreen", "tbMProduct", "isFullScreen");
            public static Field CustomFields02 = new Field("CustomFields02", "tbMProduct", "CustomFields02");
            public static Field CustomFields01 = new Field("CustomFields01", "tbMProduct", "CustomFields01");
            public static Field MsgProductIDs = new Field("MsgProductIDs", "tbMProduct", "MsgProductIDs");
            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbMProduct", "MsgNewsIDs");
            public static Field BannerHeight = new Field("BannerHeight", "tbMProduct", "BannerHeight");
            public static Field ExtendName = new Field("ExtendName", "tbMProduct", "ExtendName");
            public static Field ModelType = new Field("ModelType", "tbMProduct", "ModelType");
            public static Field isDelete = new Field("isDelete", "tbMProduct", "isDelete");
            public static Field DeleteTime = new Field("DeleteTime", "tbMProduct", "DeleteTime");
            public static Field ShopUrl = new Field("ShopUrl", "tbMProduct", "ShopUrl");
        }
		#endregion Methods

		#region Utility members

		/// <summary>
		/// Equality is identity: two instances loaded from the same row, with identical values,
		/// still compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null) {return false; }
			// IsAssignableFrom lets an instance of a subclass of tbMProduct pass the type test. It
			// then still fails unless it is this very object.
			if(!typeof(tbMProduct).IsAssignableFrom(obj.GetType())) {return false; }
			// The cast to object forces a reference comparison, so this line cannot call back into
			// this Equals override.
			return (object)this == obj;
		}
		/// <summary>
		/// Overridden together with Equals and defers entirely to the base class, so the hash does
		/// not depend on any column value.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns a new array of the column descriptors on every call, so callers may change the
		/// array without affecting later calls. It has 70 entries, one per backing field, and does
		/// not include All.
		/// </summary>
		public override Field[] GetFields()
		{
			// The order here must match GetValues item for item. Swapping two lines in only one of
			// the two methods would pair a column with another column's value, for example Price
			// with UserPrice.
			Field[] _Fields = new Field[]{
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
			_.ShopUrl};
			return _Fields;
		}

		/// <summary>
		/// Returns the current backing values in the same order as GetFields. It reads the fields
		/// directly rather than through the properties, so it neither calls AddModified nor depends
		/// on which columns were modified.
		/// </summary>
		public override object[] GetValues()
		{
			// Value-type fields such as _ID, _Price and _InputTime are boxed into the array when
			// this array is built, so later property changes do not alter an array that was
			// already returned. String entries may be null for columns the constructor leaves
			// unset.
			object[] _Values = new object[]{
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
			_ShopUrl};
			return _Values;
		}

		/// <summary>
		/// Fills this instance from the reader's current row, one column at a time in the same
		/// order as GetFields. It writes the backing fields directly, so loading a row does not
		/// call AddModified. The reader must already be positioned on a row.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Each column is copied only when it is not DBNull. A NULL keeps whatever the field
			// already holds: for a new instance, a NULL Title stays "" and a NULL Hits stays 1,
			// while a NULL Inventory stays 0 because the constructor never sets it.
			if(!_.ID.IsDBNull(reader))
			{
				// Each read uses the accessor that matches the field's CLR type: GetInt32 for int,
				// GetString for string, GetDecimal for decimal, GetDouble for double, GetBoolean
				// for bool and GetDateTime for DateTime.
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader))
			{
				_Title = _.Title.GetString(reader);
			}
			if(!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if(!_.OtherColumns.IsDBNull(reader))
			{
				_OtherColumns = _.OtherColumns.GetString(reader);
			}
			if(!_.BrandKeyName.IsDBNull(reader))
			{
				_BrandKeyName = _.BrandKeyName.GetString(reader);
			}
			if(!_.Tag.IsDBNull(reader))
			{
				_Tag = _.Tag.GetString(reader);
			}
			if(!_.TitleKeyword.IsDBNull(reader))
			{
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			}
			if(!_.PageTitle.IsDBNull(reader))
			{
				_PageTitle = _.PageTitle.GetString(reader);
			}
			if(!_.MetaKeyword.IsDBNull(reader))
			{
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			}
			if(!_.MetaDescription.IsDBNull(reader))
			{
				_MetaDescription = _.MetaDescription.GetString(reader);
			}
			if(!_.KeywordContain.IsDBNull(reader))
			{
				// Boolean columns such as KeywordContain, isCommend and Enable are read with
				// GetBoolean. A NULL in any of them keeps the constructor's default, which is true
				// for KeywordContain and false for Enable and the isCommend, isBest and isTop
				// flags.
				_KeywordContain = _.KeywordContain.GetBoolean(reader);
			}
			if(!_.KeywordRepeat.IsDBNull(reader))
			{
				_KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			}
			if(!_.KeywordMax.IsDBNull(reader))
			{
				_KeywordMax = _.KeywordMax.GetInt32(reader);
			}
			if(!_.PhotoName.IsDBNull(reader))
			{
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if(!_.PhotoPath.IsDBNull(reader))
			{
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if(!_.VideoKey.IsDBNull(reader))
			{
				_VideoKey = _.VideoKey.GetString(reader);
			}
			if(!_.OtherPhotos.IsDBNull(reader))
			{
				_OtherPhotos = _.OtherPhotos.GetString(reader);
			}
			if(!_.URL.IsDBNull(reader))
			{
				_URL = _.URL.GetString(reader);
			}
			if(!_.FirstPage.IsDBNull(reader))
			{
				_FirstPage = _.FirstPage.GetString(reader);
			}
			if(!_.Price.IsDBNull(reader))
			{
				_Price = _.Price.GetDecimal(reader);
			}
			if(!_.UserPrice.IsDBNull(reader))
			{
				_UserPrice = _.UserPrice.GetDecimal(reader);
			}
			if(!_.AgencyPrice.IsDBNull(reader))
			{
				_AgencyPrice = _.AgencyPrice.GetDecimal(reader);
			}
			if(!_.OtherPrice.IsDBNull(reader))
			{
				_OtherPrice = _.OtherPrice.GetString(reader);
			}
			if(!_.Discount.IsDBNull(reader))
			{
				// Discount is the only column read as a double, matching the type of _Discount.
				_Discount = _.Discount.GetDouble(reader);
			}
			if(!_.Point.IsDBNull(reader))
			{
				_Point = _.Point.GetInt32(reader);
			}
			if(!_.ReturnPoint.IsDBNull(reader))
			{
				_ReturnPoint = _.ReturnPoint.GetInt32(reader);
			}
			if(!_.Attribute.IsDBNull(reader))
			{
				_Attribute = _.Attribute.GetString(reader);
			}
			if(!_.Inventory.IsDBNull(reader))
			{
				_Inventory = _.Inventory.GetInt32(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.Content.IsDBNull(reader))
			{
				_Content = _.Content.GetString(reader);
			}
			if(!_.CmdNum.IsDBNull(reader))
			{
				_CmdNum = _.CmdNum.GetInt32(reader);
			}
			if(!_.Hits.IsDBNull(reader))
			{
				_Hits = _.Hits.GetInt32(reader);
			}
			if(!_.isCommend.IsDBNull(reader))
			{
				_isCommend = _.isCommend.GetBoolean(reader);
			}
			if(!_.isBest.IsDBNull(reader))
			{
				_isBest = _.isBest.GetBoolean(reader);
			}
			if(!_.isTop.IsDBNull(reader))
			{
				_isTop = _.isTop.GetBoolean(reader);
			}
			if(!_.Stars.IsDBNull(reader))
			{
				_Stars = _.Stars.GetInt32(reader);
			}
			if(!_.Ranking.IsDBNull(reader))
			{
				_Ranking = _.Ranking.GetInt32(reader);
			}
			if(!_.RankTimes.IsDBNull(reader))
			{
				_RankTimes = _.RankTimes.GetInt32(reader);
			}
			if(!_.CustomerFields.IsDBNull(reader))
			{
				_CustomerFields = _.CustomerFields.GetString(reader);
			}
			if(!_.Authority.IsDBNull(reader))
			{
				_Authority = _.Authority.GetString(reader);
			}
			if(!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.Delay.IsDBNull(reader))
			{
				_Delay = _.Delay.GetInt32(reader);
			}
			if(!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if(!_.InputTime.IsDBNull(reader))
			{
				// For a new instance, InputTime and ShowTime keep their construction-time
				// DateTime.Now when the column is NULL. DeleteTime keeps DateTime.MinValue in the
				// same case.
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.ShowTime.IsDBNull(reader))
			{
				_ShowTime = _.ShowTime.GetDateTime(reader);
			}
			if(!_.weight.IsDBNull(reader))
			{
				_weight = _.weight.GetInt32(reader);
			}
			if(!_.OtherPages.IsDBNull(reader))
			{
				_OtherPages = _.OtherPages.GetString(reader);
			}
			if(!_.MTitle.IsDBNull(reader))
			{
				_MTitle = _.MTitle.GetString(reader);
			}
			if(!_.MobilePath.IsDBNull(reader))
			{
				_MobilePath = _.MobilePath.GetString(reader);
			}
			if(!_.MobilePage.IsDBNull(reader))
			{
				_MobilePage = _.MobilePage.GetString(reader);
			}
			if(!_.PageModel.IsDBNull(reader))
			{
				_PageModel = _.PageModel.GetString(reader);
			}
			if(!_.MContent.IsDBNull(reader))
			{
				_MContent = _.MContent.GetString(reader);
			}
			if(!_.ShortTitle.IsDBNull(reader))
			{
				_ShortTitle = _.ShortTitle.GetString(reader);
			}
			if(!_.DetaiPageType.IsDBNull(reader))
			{
				_DetaiPageType = _.DetaiPageType.GetInt32(reader);
			}
			if(!_.DetaiPageURL.IsDBNull(reader))
			{
				_DetaiPageURL = _.DetaiPageURL.GetString(reader);
			}
			if(!_.isToMobile.IsDBNull(reader))
			{
				_isToMobile = _.isToMobile.GetBoolean(reader);
			}
			if(!_.BannerPath.IsDBNull(reader))
			{
				_BannerPath = _.BannerPath.GetString(reader);
			}
			if(!_.BannerAlt.IsDBNull(reader))
			{
				_BannerAlt = _.BannerAlt.GetString(reader);
			}
			if(!_.BannerURL.IsDBNull(reader))
			{
				_BannerURL = _.BannerURL.GetString(reader);
			}
			if(!_.isFullScreen.IsDBNull(reader))
			{
				_isFullScreen = _.isFullScreen.GetBoolean(reader);
			}
			if(!_.CustomFields02.IsDBNull(reader))
			{
				_CustomFields02 = _.CustomFields02.GetString(reader);
			}
			if(!_.CustomFields01.IsDBNull(reader))
			{
				_CustomFields01 = _.CustomFields01.GetString(reader);
			}
			if(!_.MsgProductIDs.IsDBNull(reader))
			{
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			}
			if(!_.MsgNewsIDs.IsDBNull(reader))
			{
				_MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			}            
			if(!_.BannerHeight.IsDBNull(reader))
			{
                _BannerHeight = _.BannerHeight.GetInt32(reader);
			}
			if(!_.ExtendName.IsDBNull(reader))
			{
				_ExtendName = _.ExtendName.GetString(reader);
			}
			if(!_.ModelType.IsDBNull(reader))
			{
				_ModelType = _.ModelType.GetInt32(reader);
			}
			if(!_.isDelete.IsDBNull(reader))
			{
				_isDelete = _.isDelete.GetBoolean(reader);
			}
			if(!_.DeleteTime.IsDBNull(reader))
			{
				_DeleteTime = _.DeleteTime.GetDateTime(reader);
			}
            // ShopUrl is read last, like its position in GetFields and GetValues. A NULL here
            // leaves _ShopUrl null on a new instance, since the constructor never assigns it.
            if (!_.ShopUrl.IsDBNull(reader))
            {
                _ShopUrl = _.ShopUrl.GetString(reader);
            }
		}

		/// <summary>
		/// ID is both the identity field and the only primary key column, so the same descriptor is
		/// returned in both methods.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// Returns a new one-element array on every call. A composite key would need more
		/// descriptors added here.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[] {
			_.ID
			};
		}
		/// <summary>
		/// Returns the table name wrapped in the composite-format placeholders {0} and {1}. Some
		/// caller must substitute both, for example by passing the string to String.Format, before
		/// the name is used in SQL.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbMProduct{1}";
		}
		#endregion Utility members

		#region Constructure
		/// <summary>
		/// Sets defaults for most string columns to "" rather than null, and sets several numeric
		/// and boolean columns to explicit values. It assigns the backing fields directly, so it
		/// never calls AddModified. Any column that SetValues later finds NULL keeps the default
		/// given here.
		/// </summary>
		public tbMProduct()
		{
			_Title="";
			_ColumnID=0;
			_OtherColumns="";
			_Tag="";
			_TitleKeyword="";
			_PageTitle="";
			_MetaKeyword="";
			_MetaDescription="";
			// Keyword defaults are true, 1 and 1, not the CLR defaults of false and 0. A row with
			// NULL in these columns therefore loads as KeywordContain true, KeywordRepeat 1 and
			// KeywordMax 1.
			_KeywordContain=true;
			_KeywordRepeat=1;
			_KeywordMax=1;
			_PhotoName="";
			_PhotoPath="";
			_OtherPhotos="";
			_URL="";
			_FirstPage="";
			_Price=0M;
			_UserPrice=0M;
			_AgencyPrice=0M;
			_OtherPrice="";
			_Discount=0;
			_Point=0;
			_ReturnPoint=0;
			_Attribute="";
			_ShortDesc="";
			_Content="";
			_CmdNum=0;
			// Hits starts at 1, not 0, so a new instance or a row with a NULL Hits column reports
			// one hit.
			_Hits=1;
			_isCommend=false;
			_isBest=false;
			_isTop=false;
			// Stars starts at 1, while Ranking and RankTimes start at 0.
			_Stars=1;
			_Ranking=0;
			_RankTimes=0;
			_CustomerFields="";
			_Authority="";
            _VideoKey = "";
			_OrderID=0;
			_Delay=0;
			// Enable starts false, so a new instance is not enabled until Enable is set to true.
			_Enable=false;
			// Both timestamps come from separate DateTime.Now calls and use local time. The two
			// values can differ by a small amount because they are read one after the other.
			_InputTime=DateTime.Now;
			_ShowTime=DateTime.Now;
			_OtherPages="";
			_ShortTitle="";
            // The chained assignment gives all four fields the same "", evaluated from right to
            // left: _MsgProductIDs is set first and each result is passed to the next field on the
            // left.
            _CustomFields01 = _CustomFields02 = _MsgNewsIDs = _MsgProductIDs = "";
        }
		#endregion Constructure
	}
}
