/*
 * Maps one row of the table named by the format string "{0}tbProject{1}" onto an object with one
 * typed private field per column. The nested class _ holds a static Field descriptor per column,
 * giving the member name, the table and the column; all instances share these descriptors, and the
 * setters, SetValues and GetFields use them. Each public setter passes its descriptor to the
 * inherited AddModified before storing the value. The constructor and SetValues write the private
 * fields directly, so they never call AddModified. SetValues fills fields from an IDataReader and
 * skips DB nulls, and GetFields and GetValues return matching arrays of descriptors and current
 * values, with ID as both the identity field and the only primary-key field.
 */
using System;
using System.Data;
using BlueCrystal.Data;
namespace IXTEZO.Entities
{
	/// <summary>
	/// Marks the type for runtime serialization. The instance state is only ints, bools, doubles,
	/// decimals, strings and DateTimes; the descriptors in _ are static, so they are not part of a
	/// serialized instance.
	/// </summary>
	[Serializable()]
	public class tbProject : Entity
	{
		//
		// Fields
		//
		public class _
		{
			/// <summary>
			/// Every descriptor follows one pattern: the member name, then the table name
			/// tbProject, then the column name. All is the only one whose third argument is "*"
			/// instead of a column. It is also left out of GetFields and never read by SetValues,
			/// so it is not among the columns this class loads or returns.
			/// </summary>
			public static Field All=new Field("All","tbProject","*");
			/// <summary>
			/// This descriptor is returned by GetIdentityField and is the single entry of
			/// GetPrimaryKeyFields, so ID serves as both the identity and the key.
			/// </summary>
			public static Field ID=new Field("ID","tbProject","ID");
			public static Field Title=new Field("Title","tbProject","Title");
			public static Field ColumnID=new Field("ColumnID","tbProject","ColumnID");
			public static Field OtherColumns=new Field("OtherColumns","tbProject","OtherColumns");
			public static Field BrandKeyName=new Field("BrandKeyName","tbProject","BrandKeyName");
			public static Field Tag=new Field("Tag","tbProject","Tag");
			public static Field TitleKeyword=new Field("TitleKeyword","tbProject","TitleKeyword");
			public static Field PageTitle=new Field("PageTitle","tbProject","PageTitle");
			public static Field MetaKeyword=new Field("MetaKeyword","tbProject","MetaKeyword");
			public static Field MetaDescription=new Field("MetaDescription","tbProject","MetaDescription");
			public static Field KeywordContain=new Field("KeywordContain","tbProject","KeywordContain");
			public static Field KeywordRepeat=new Field("KeywordRepeat","tbProject","KeywordRepeat");
			public static Field KeywordMax=new Field("KeywordMax","tbProject","KeywordMax");
			public static Field PhotoName=new Field("PhotoName","tbProject","PhotoName");
			public static Field PhotoPath=new Field("PhotoPath","tbProject","PhotoPath");
			public static Field VideoKey=new Field("VideoKey","tbProject","VideoKey");
			public static Field OtherPhotos=new Field("OtherPhotos","tbProject","OtherPhotos");
			public static Field URL=new Field("URL","tbProject","URL");
			public static Field FirstPage=new Field("FirstPage","tbProject","FirstPage");
			/// <summary>
			/// Price, UserPrice and AgencyPrice are decimal columns read with GetDecimal.
			/// OtherPrice is a string, and Discount is a double read with GetDouble, so the
			/// price-like columns do not share one type.
			/// </summary>
			public static Field Price=new Field("Price","tbProject","Price");
			public static Field UserPrice=new Field("UserPrice","tbProject","UserPrice");
			public static Field AgencyPrice=new Field("AgencyPrice","tbProject","AgencyPrice");
			public static Field OtherPrice=new Field("OtherPrice","tbProject","OtherPrice");
			public static Field Discount=new Field("Discount","tbProject","Discount");
			public static Field Point=new Field("Point","tbProject","Point");
			public static Field ReturnPoint=new Field("ReturnPoint","tbProject","ReturnPoint");
			public static Field Attribute=new Field("Attribute","tbProject","Attribute");
			public static Field Inventory=new Field("Inventory","tbProject","Inventory");
			public static Field ShortDesc=new Field("ShortDesc","tbProject","ShortDesc");
			public static Field Content=new Field("Content","tbProject","Content");
			public static Field CmdNum=new Field("CmdNum","tbProject","CmdNum");
			public static Field Hits=new Field("Hits","tbProject","Hits");
			public static Field isCommend=new Field("isCommend","tbProject","isCommend");
			public static Field isBest=new Field("isBest","tbProject","isBest");
			public static Field isTop=new Field("isTop","tbProject","isTop");
			public static Field Stars=new Field("Stars","tbProject","Stars");
			public static Field Ranking=new Field("Ranking","tbProject","Ranking");
			public static Field RankTimes=new Field("RankTimes","tbProject","RankTimes");
			public static Field CustomerFields=new Field("CustomerFields","tbProject","CustomerFields");
			public static Field Authority=new Field("Authority","tbProject","Authority");
			public static Field OrderID=new Field("OrderID","tbProject","OrderID");
			public static Field Delay=new Field("Delay","tbProject","Delay");
			public static Field Enable=new Field("Enable","tbProject","Enable");
			public static Field InputTime=new Field("InputTime","tbProject","InputTime");
			public static Field ShowTime=new Field("ShowTime","tbProject","ShowTime");
			/// <summary>
			/// The member, the column and the property are all spelled weight in lower case. Every
			/// reference to it in this class uses that exact spelling.
			/// </summary>
			public static Field weight=new Field("weight","tbProject","weight");
			public static Field OtherPages=new Field("OtherPages","tbProject","OtherPages");
			public static Field MTitle=new Field("MTitle","tbProject","MTitle");
			public static Field MobilePath=new Field("MobilePath","tbProject","MobilePath");
			public static Field MobilePage=new Field("MobilePage","tbProject","MobilePage");
			public static Field PageModel=new Field("PageModel","tbProject","PageModel");
			public static Field MContent=new Field("MContent","tbProject","MContent");
			public static Field ShortTitle=new Field("ShortTitle","tbProject","ShortTitle");
			public static Field DetaiPageType=new Field("DetaiPageType","tbProject","DetaiPageType");
			public static Field DetaiPageURL=new Field("DetaiPageURL","tbProject","DetaiPageURL");
			public static Field isToMobile=new Field("isToMobile","tbProject","isToMobile");
			public static Field BannerPath=new Field("BannerPath","tbProject","BannerPath");
			public static Field BannerAlt=new Field("BannerAlt","tbProject","BannerAlt");
			public static Field BannerURL=new Field("BannerURL","tbProject","BannerURL");
			public static Field isFullScreen=new Field("isFullScreen","tbProject","isFullScreen");
			public static Field CustomFields02=new Field("CustomFields02","tbProject","CustomFields02");
			public static Field CustomFields01=new Field("CustomFields01","tbProject","CustomFields01");
			public static Field MsgProductIDs=new Field("MsgProductIDs","tbProject","MsgProductIDs");
			public static Field MsgNewsIDs=new Field("MsgNewsIDs","tbProject","MsgNewsIDs");
			public static Field BannerHeight=new Field("BannerHeight","tbProject","BannerHeight");
			public static Field ExtendName=new Field("ExtendName","tbProject","ExtendName");
			public static Field ModelType=new Field("ModelType","tbProject","ModelType");
			/// <summary>
			/// isDelete and DeleteTime are the last two descriptors, and they are also the last
			/// entries of GetFields and GetValues and the last reads in SetValues.
			/// </summary>
			public static Field isDelete=new Field("isDelete","tbProject","isDelete");
			public static Field DeleteTime=new Field("DeleteTime","tbProject","DeleteTime");
		}
		#region Private Fields
		/// <summary>
		/// These are the backing store for the properties. The constructor, SetValues and GetValues
		/// read or write them directly, so only assignments through the public setters reach
		/// AddModified.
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
		/// <summary>
		/// This is the only bool field whose constructor default is true. The other flags start
		/// false.
		/// </summary>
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
		/// Declared decimal, so the value keeps exact decimal digits and is converted with
		/// GetDecimal on load.
		/// </summary>
		private decimal _Price;
		private decimal _UserPrice;
		private decimal _AgencyPrice;
		private string _OtherPrice;
		/// <summary>
		/// A double, unlike the decimal price fields. It starts at 0 and is loaded with GetDouble.
		/// </summary>
		private double _Discount;
		private int _Point;
		private int _ReturnPoint;
		private string _Attribute;
		private int _Inventory;
		private string _ShortDesc;
		private string _Content;
		private int _CmdNum;
		/// <summary>
		/// Starts at 1 in a new instance, not 0, because the constructor sets it explicitly.
		/// </summary>
		private int _Hits;
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		/// <summary>
		/// Also starts at 1 in a new instance. Ranking and RankTimes beside it start at 0.
		/// </summary>
		private int _Stars;
		private int _Ranking;
		private int _RankTimes;
		private string _CustomerFields;
		private string _Authority;
		private int _OrderID;
		private int _Delay;
		private bool _Enable;
		/// <summary>
		/// Set to DateTime.Now (local time) in the constructor and replaced only by a non-null
		/// InputTime column.
		/// </summary>
		private DateTime _InputTime;
		private DateTime _ShowTime;
		/// <summary>
		/// The constructor does not set this field, so a new instance holds the int default 0.
		/// </summary>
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
		/// The constructor never assigns this field, so a new instance holds default(DateTime),
		/// which is DateTime.MinValue, until it is set or loaded.
		/// </summary>
		private DateTime _DeleteTime;
		#endregion	
		#region Public Properties
		/// <summary>
		/// Every property has this shape: the getter returns the backing field, and the setter
		/// first calls AddModified with the matching descriptor from _, then assigns. AddModified
		/// is called even when the new value equals the old one, because there is no comparison
		/// first.
		/// </summary>
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this.AddModified(_.ID);
				this._ID = value;
			}
		}
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this.AddModified(_.Title);
				this._Title = value;
			}
		}
		public int ColumnID
		{
			get
			{
				return this._ColumnID;
			}
			set
			{
				this.AddModified(_.ColumnID);
				this._ColumnID = value;
			}
		}
		public string OtherColumns
		{
			get
			{
				return this._OtherColumns;
			}
			set
			{
				this.AddModified(_.OtherColumns);
				this._OtherColumns = value;
			}
		}
		public string BrandKeyName
		{
			get
			{
				return this._BrandKeyName;
			}
			set
			{
				this.AddModified(_.BrandKeyName);
				this._BrandKeyName = value;
			}
		}
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				this.AddModified(_.Tag);
				this._Tag = value;
			}
		}
		public string TitleKeyword
		{
			get
			{
				return this._TitleKeyword;
			}
			set
			{
				this.AddModified(_.TitleKeyword);
				this._TitleKeyword = value;
			}
		}
		public string PageTitle
		{
			get
			{
				return this._PageTitle;
			}
			set
			{
				this.AddModified(_.PageTitle);
				this._PageTitle = value;
			}
		}
		public string MetaKeyword
		{
			get
			{
				return this._MetaKeyword;
			}
			set
			{
				this.AddModified(_.MetaKeyword);
				this._MetaKeyword = value;
			}
		}
		public string MetaDescription
		{
			get
			{
				return this._MetaDescription;
			}
			set
			{
				this.AddModified(_.MetaDescription);
				this._MetaDescription = value;
			}
		}
		/// <summary>
		/// Defaults to true. Loading a row whose KeywordContain is NULL leaves it true on a fresh
		/// instance.
		/// </summary>
		public bool KeywordContain
		{
			get
			{
				return this._KeywordContain;
			}
			set
			{
				this.AddModified(_.KeywordContain);
				this._KeywordContain = value;
			}
		}
		public int KeywordRepeat
		{
			get
			{
				return this._KeywordRepeat;
			}
			set
			{
				this.AddModified(_.KeywordRepeat);
				this._KeywordRepeat = value;
			}
		}
		public int KeywordMax
		{
			get
			{
				return this._KeywordMax;
			}
			set
			{
				this.AddModified(_.KeywordMax);
				this._KeywordMax = value;
			}
		}
		public string PhotoName
		{
			get
			{
				return this._PhotoName;
			}
			set
			{
				this.AddModified(_.PhotoName);
				this._PhotoName = value;
			}
		}
		public string PhotoPath
		{
			get
			{
				return this._PhotoPath;
			}
			set
			{
				this.AddModified(_.PhotoPath);
				this._PhotoPath = value;
			}
		}
		public string VideoKey
		{
			get
			{
				return this._VideoKey;
			}
			set
			{
				this.AddModified(_.VideoKey);
				this._VideoKey = value;
			}
		}
		public string OtherPhotos
		{
			get
			{
				return this._OtherPhotos;
			}
			set
			{
				this.AddModified(_.OtherPhotos);
				this._OtherPhotos = value;
			}
		}
		public string URL
		{
			get
			{
				return this._URL;
			}
			set
			{
				this.AddModified(_.URL);
				this._URL = value;
			}
		}
		public string FirstPage
		{
			get
			{
				return this._FirstPage;
			}
			set
			{
				this.AddModified(_.FirstPage);
				this._FirstPage = value;
			}
		}
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				this.AddModified(_.Price);
				this._Price = value;
			}
		}
		public decimal UserPrice
		{
			get
			{
				return this._UserPrice;
			}
			set
			{
				this.AddModified(_.UserPrice);
				this._UserPrice = value;
			}
		}
		public decimal AgencyPrice
		{
			get
			{
				return this._AgencyPrice;
			}
			set
			{
				this.AddModified(_.AgencyPrice);
				this._AgencyPrice = value;
			}
		}
		public string OtherPrice
		{
			get
			{
				return this._OtherPrice;
			}
			set
			{
				this.AddModified(_.OtherPrice);
				this._OtherPrice = value;
			}
		}
		public double Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				this.AddModified(_.Discount);
				this._Discount = value;
			}
		}
		public int Point
		{
			get
			{
				return this._Point;
			}
			set
			{
				this.AddModified(_.Point);
				this._Point = value;
			}
		}
		public int ReturnPoint
		{
			get
			{
				return this._ReturnPoint;
			}
			set
			{
				this.AddModified(_.ReturnPoint);
				this._ReturnPoint = value;
			}
		}
		public string Attribute
		{
			get
			{
				return this._Attribute;
			}
			set
			{
				this.AddModified(_.Attribute);
				this._Attribute = value;
			}
		}
		public int Inventory
		{
			get
			{
				return this._Inventory;
			}
			set
			{
				this.AddModified(_.Inventory);
				this._Inventory = value;
			}
		}
		public string ShortDesc
		{
			get
			{
				return this._ShortDesc;
			}
			set
			{
				this.AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
		}
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				this.AddModified(_.Content);
				this._Content = value;
			}
		}
		public int CmdNum
		{
			get
			{
				return this._CmdNum;
			}
			set
			{
				this.AddModified(_.CmdNum);
				this._CmdNum = value;
			}
		}
		/// <summary>
		/// Reads 1 on a new instance. If a loaded row has NULL in Hits, SetValues skips it and the
		/// getter still returns 1.
		/// </summary>
		public int Hits
		{
			get
			{
				return this._Hits;
			}
			set
			{
				this.AddModified(_.Hits);
				this._Hits = value;
			}
		}
		public bool isCommend
		{
			get
			{
				return this._isCommend;
			}
			set
			{
				this.AddModified(_.isCommend);
				this._isCommend = value;
			}
		}
		public bool isBest
		{
			get
			{
				return this._isBest;
			}
			set
			{
				this.AddModified(_.isBest);
				this._isBest = value;
			}
		}
		public bool isTop
		{
			get
			{
				return this._isTop;
			}
			set
			{
				this.AddModified(_.isTop);
				this._isTop = value;
			}
		}
		/// <summary>
		/// Like Hits, this property returns 1 on a new instance and keeps that value when the
		/// loaded column is NULL.
		/// </summary>
		public int Stars
		{
			get
			{
				return this._Stars;
			}
			set
			{
				this.AddModified(_.Stars);
				this._Stars = value;
			}
		}
		public int Ranking
		{
			get
			{
				return this._Ranking;
			}
			set
			{
				this.AddModified(_.Ranking);
				this._Ranking = value;
			}
		}
		public int RankTimes
		{
			get
			{
				return this._RankTimes;
			}
			set
			{
				this.AddModified(_.RankTimes);
				this._RankTimes = value;
			}
		}
		public string CustomerFields
		{
			get
			{
				return this._CustomerFields;
			}
			set
			{
				this.AddModified(_.CustomerFields);
				this._CustomerFields = value;
			}
		}
		public string Authority
		{
			get
			{
				return this._Authority;
			}
			set
			{
				this.AddModified(_.Authority);
				this._Authority = value;
			}
		}
		public int OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				this.AddModified(_.OrderID);
				this._OrderID = value;
			}
		}
		public int Delay
		{
			get
			{
				return this._Delay;
			}
			set
			{
				this.AddModified(_.Delay);
				this._Delay = value;
			}
		}
		public bool Enable
		{
			get
			{
				return this._Enable;
			}
			set
			{
				this.AddModified(_.Enable);
				this._Enable = value;
			}
		}
		/// <summary>
		/// Returns the local time captured in the constructor unless a setter call or a non-null
		/// column replaces it.
		/// </summary>
		public DateTime InputTime
		{
			get
			{
				return this._InputTime;
			}
			set
			{
				this.AddModified(_.InputTime);
				this._InputTime = value;
			}
		}
		public DateTime ShowTime
		{
			get
			{
				return this._ShowTime;
			}
			set
			{
				this.AddModified(_.ShowTime);
				this._ShowTime = value;
			}
		}
		public int weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this.AddModified(_.weight);
				this._weight = value;
			}
		}
		public string OtherPages
		{
			get
			{
				return this._OtherPages;
			}
			set
			{
				this.AddModified(_.OtherPages);
				this._OtherPages = value;
			}
		}
		/// <summary>
		/// MTitle, MobilePath, MobilePage, PageModel and MContent are not initialized by the
		/// constructor. On a new instance their getters return null, not "", until set or loaded
		/// from a non-null column.
		/// </summary>
		public string MTitle
		{
			get
			{
				return this._MTitle;
			}
			set
			{
				this.AddModified(_.MTitle);
				this._MTitle = value;
			}
		}
		public string MobilePath
		{
			get
			{
				return this._MobilePath;
			}
			set
			{
				this.AddModified(_.MobilePath);
				this._MobilePath = value;
			}
		}
		public string MobilePage
		{
			get
			{
				return this._MobilePage;
			}
			set
			{
				this.AddModified(_.MobilePage);
				this._MobilePage = value;
			}
		}
		public string PageModel
		{
			get
			{
				return this._PageModel;
			}
			set
			{
				this.AddModified(_.PageModel);
				this._PageModel = value;
			}
		}
		public string MContent
		{
			get
			{
				return this._MContent;
			}
			set
			{
				this.AddModified(_.MContent);
				this._MContent = value;
			}
		}
		public string ShortTitle
		{
			get
			{
				return this._ShortTitle;
			}
			set
			{
				this.AddModified(_.ShortTitle);
				this._ShortTitle = value;
			}
		}
		public int DetaiPageType
		{
			get
			{
				return this._DetaiPageType;
			}
			set
			{
				this.AddModified(_.DetaiPageType);
				this._DetaiPageType = value;
			}
		}
		public string DetaiPageURL
		{
			get
			{
				return this._DetaiPageURL;
			}
			set
			{
				this.AddModified(_.DetaiPageURL);
				this._DetaiPageURL = value;
			}
		}
		public bool isToMobile
		{
			get
			{
				return this._isToMobile;
			}
			set
			{
				this.AddModified(_.isToMobile);
				this._isToMobile = value;
			}
		}
		/// <summary>
		/// BannerPath, BannerAlt and BannerURL also start as null, because the constructor does not
		/// assign them.
		/// </summary>
		public string BannerPath
		{
			get
			{
				return this._BannerPath;
			}
			set
			{
				this.AddModified(_.BannerPath);
				this._BannerPath = value;
			}
		}
		public string BannerAlt
		{
			get
			{
				return this._BannerAlt;
			}
			set
			{
				this.AddModified(_.BannerAlt);
				this._BannerAlt = value;
			}
		}
		public string BannerURL
		{
			get
			{
				return this._BannerURL;
			}
			set
			{
				this.AddModified(_.BannerURL);
				this._BannerURL = value;
			}
		}
		public bool isFullScreen
		{
			get
			{
				return this._isFullScreen;
			}
			set
			{
				this.AddModified(_.isFullScreen);
				this._isFullScreen = value;
			}
		}
		public string CustomFields02
		{
			get
			{
				return this._CustomFields02;
			}
			set
			{
				this.AddModified(_.CustomFields02);
				this._CustomFields02 = value;
			}
		}
		public string CustomFields01
		{
			get
			{
				return this._CustomFields01;
			}
			set
			{
				this.AddModified(_.CustomFields01);
				this._CustomFields01 = value;
			}
		}
		public string MsgProductIDs
		{
			get
			{
				return this._MsgProductIDs;
			}
			set
			{
				this.AddModified(_.MsgProductIDs);
				this._MsgProductIDs = value;
			}
		}
		public string MsgNewsIDs
		{
			get
			{
				return this._MsgNewsIDs;
			}
			set
			{
				this.AddModified(_.MsgNewsIDs);
				this._MsgNewsIDs = value;
			}
		}
		/// <summary>
		/// Starts at 0 on a new instance, because the constructor does not assign it.
		/// </summary>
		public int BannerHeight
		{
			get
			{
				return this._BannerHeight;
			}
			set
			{
				this.AddModified(_.BannerHeight);
				this._BannerHeight = value;
			}
		}
		public string ExtendName
		{
			get
			{
				return this._ExtendName;
			}
			set
			{
				this.AddModified(_.ExtendName);
				this._ExtendName = value;
			}
		}
		public int ModelType
		{
			get
			{
				return this._ModelType;
			}
			set
			{
				this.AddModified(_.ModelType);
				this._ModelType = value;
			}
		}
		/// <summary>
		/// Starts false, and it is only changed through this setter or by a non-null isDelete
		/// column in SetValues.
		/// </summary>
		public bool isDelete
		{
			get
			{
				return this._isDelete;
			}
			set
			{
				this.AddModified(_.isDelete);
				this._isDelete = value;
			}
		}
		/// <summary>
		/// On a fresh instance this returns DateTime.MinValue if nothing sets it or the loaded
		/// DeleteTime is NULL.
		/// </summary>
		public DateTime DeleteTime
		{
			get
			{
				return this._DeleteTime;
			}
			set
			{
				this.AddModified(_.DeleteTime);
				this._DeleteTime = value;
			}
		}
		#endregion
		/// <summary>
		/// Assigns defaults straight to the backing fields, so none of these writes goes through
		/// AddModified. Some fields are not listed. ID, Inventory, weight, DetaiPageType,
		/// BannerHeight and ModelType stay 0. isToMobile, isFullScreen and isDelete stay false, and
		/// DeleteTime stays DateTime.MinValue. BrandKeyName, MTitle, MobilePath, MobilePage,
		/// PageModel, MContent, DetaiPageURL, BannerPath, BannerAlt, BannerURL and ExtendName stay
		/// null.
		/// </summary>
		public tbProject()
		{
			this._Title="";
			this._ColumnID=0;
			this._OtherColumns="";
			this._Tag="";
			this._TitleKeyword="";
			this._PageTitle="";
			this._MetaKeyword="";
			this._MetaDescription="";
			// KeywordContain, KeywordRepeat and KeywordMax get non-zero defaults (true, 1 and 1).
			// A row with NULL in these columns keeps these values after SetValues.
			this._KeywordContain=true;
			this._KeywordRepeat=1;
			this._KeywordMax=1;
			this._PhotoName="";
			this._PhotoPath="";
			this._OtherPhotos="";
			this._URL="";
			this._FirstPage="";
			this._Price=(decimal)0;
			this._UserPrice=(decimal)0;
			this._AgencyPrice=(decimal)0;
			this._OtherPrice="";
			this._Discount=0;
			this._Point=0;
			this._ReturnPoint=0;
			this._Attribute="";
			this._ShortDesc="";
			this._Content="";
			this._CmdNum=0;
			// Hits and, a few lines down, Stars start at 1. Every other int that is set here
			// starts at 0.
			this._Hits=1;
			this._isCommend=false;
			this._isBest=false;
			this._isTop=false;
			this._Stars=1;
			this._Ranking=0;
			this._RankTimes=0;
			this._CustomerFields="";
			this._Authority="";
			this._VideoKey="";
			this._OrderID=0;
			this._Delay=0;
			this._Enable=false;
			// DateTime.Now is read twice, so InputTime and ShowTime can differ by the time between
			// the two calls. Both values are local time.
			this._InputTime=DateTime.Now;
			this._ShowTime=DateTime.Now;
			// A chained assignment that runs right to left: MsgProductIDs gets "", and that same
			// value then flows to MsgNewsIDs, CustomFields02, CustomFields01, ShortTitle and
			// OtherPages.
			this._OtherPages=this._ShortTitle=this._CustomFields01=this._CustomFields02=this._MsgNewsIDs=this._MsgProductIDs="";			
		}

		//
		// Override Methods
		//
		public override bool Equals(object obj)
		{
			// For null, the method returns false here, before GetType is called on obj.
			if (obj == null)
			{
				return false;
			}
			// IsAssignableFrom also accepts instances of types derived from tbProject. Any other
			// type returns false.
			if (!typeof(tbProject).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			// This is reference equality. Two separate instances loaded from the same row with the
			// same ID are not equal. The result is the same as a plain reference comparison; the
			// checks above only return false earlier.
			return ((object)this == obj);
		}
		/// <summary>
		/// Returns every descriptor in _ except All, in the same order as GetValues, so index i
		/// here names the value at index i there. For example, index 0 is ID in both, and the last
		/// index is DeleteTime in both. A new column needs an entry at the same position in both
		/// arrays.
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
				_.DeleteTime
			};
		}
		/// <summary>
		/// Passes straight to the base implementation. Only the Equals override in this class is
		/// reference-based.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// The identity field is ID, the same descriptor listed as the only primary key below.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		/// <summary>
		/// Builds a new one-element array on each call, so a caller changing the array does not
		/// affect later calls.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]
			{
				_.ID
			};
		}
		/// <summary>
		/// The returned text is a composite format string, not a finished name. A caller must
		/// format it with two arguments. For example, string.Format with "[" and "]" gives
		/// "[tbProject]", and with two empty strings it gives "tbProject".
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbProject{1}";
		}
		/// <summary>
		/// Builds a new object array from the backing fields at the moment of the call. Value-type
		/// fields are boxed copies, and strings cannot be changed in place. Setting a property
		/// afterwards therefore does not change an array that was already returned. The order
		/// matches GetFields entry for entry.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				this._ID,
				this._Title,
				this._ColumnID,
				this._OtherColumns,
				this._BrandKeyName,
				this._Tag,
				this._TitleKeyword,
				this._PageTitle,
				this._MetaKeyword,
				this._MetaDescription,
				this._KeywordContain,
				this._KeywordRepeat,
				this._KeywordMax,
				this._PhotoName,
				this._PhotoPath,
				this._VideoKey,
				this._OtherPhotos,
				this._URL,
				this._FirstPage,
				this._Price,
				this._UserPrice,
				this._AgencyPrice,
				this._OtherPrice,
				this._Discount,
				this._Point,
				this._ReturnPoint,
				this._Attribute,
				this._Inventory,
				this._ShortDesc,
				this._Content,
				this._CmdNum,
				this._Hits,
				this._isCommend,
				this._isBest,
				this._isTop,
				this._Stars,
				this._Ranking,
				this._RankTimes,
				this._CustomerFields,
				this._Authority,
				this._OrderID,
				this._Delay,
				this._Enable,
				this._InputTime,
				this._ShowTime,
				this._weight,
				this._OtherPages,
				this._MTitle,
				this._MobilePath,
				this._MobilePage,
				this._PageModel,
				this._MContent,
				this._ShortTitle,
				this._DetaiPageType,
				this._DetaiPageURL,
				this._isToMobile,
				this._BannerPath,
				this._BannerAlt,
				this._BannerURL,
				this._isFullScreen,
				this._CustomFields02,
				this._CustomFields01,
				this._MsgProductIDs,
				this._MsgNewsIDs,
				this._BannerHeight,
				this._ExtendName,
				this._ModelType,
				this._isDelete,
				this._DeleteTime
			};
		}
		/// <summary>
		/// Copies each column of the reader's current row into its backing field. Each read goes
		/// through the matching descriptor's IsDBNull check and typed getter. A NULL column is
		/// skipped, so the field keeps whatever it held before. On a fresh instance that is the
		/// constructor default; on a reused instance it is the value from the previous load. Writes
		/// go to the private fields, so loading never calls AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// If ID is NULL, _ID keeps its current value, which is 0 on a new instance because the
			// constructor leaves it unset.
			if (!_.ID.IsDBNull(reader))
			{
				this._ID=_.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				this._Title=_.Title.GetString(reader);
			}
			if (!_.ColumnID.IsDBNull(reader))
			{
				this._ColumnID=_.ColumnID.GetInt32(reader);
			}
			if (!_.OtherColumns.IsDBNull(reader))
			{
				this._OtherColumns=_.OtherColumns.GetString(reader);
			}
			if (!_.BrandKeyName.IsDBNull(reader))
			{
				this._BrandKeyName=_.BrandKeyName.GetString(reader);
			}
			if (!_.Tag.IsDBNull(reader))
			{
				this._Tag=_.Tag.GetString(reader);
			}
			if (!_.TitleKeyword.IsDBNull(reader))
			{
				this._TitleKeyword=_.TitleKeyword.GetString(reader);
			}
			if (!_.PageTitle.IsDBNull(reader))
			{
				this._PageTitle=_.PageTitle.GetString(reader);
			}
			if (!_.MetaKeyword.IsDBNull(reader))
			{
				this._MetaKeyword=_.MetaKeyword.GetString(reader);
			}
			if (!_.MetaDescription.IsDBNull(reader))
			{
				this._MetaDescription=_.MetaDescription.GetString(reader);
			}
			if (!_.KeywordContain.IsDBNull(reader))
			{
				// Bool columns use GetBoolean. A NULL KeywordContain leaves a fresh instance at
				// its default true, not false.
				this._KeywordContain=_.KeywordContain.GetBoolean(reader);
			}
			if (!_.KeywordRepeat.IsDBNull(reader))
			{
				this._KeywordRepeat=_.KeywordRepeat.GetInt32(reader);
			}
			if (!_.KeywordMax.IsDBNull(reader))
			{
				this._KeywordMax=_.KeywordMax.GetInt32(reader);
			}
			if (!_.PhotoName.IsDBNull(reader))
			{
				this._PhotoName=_.PhotoName.GetString(reader);
			}
			if (!_.PhotoPath.IsDBNull(reader))
			{
				this._PhotoPath=_.PhotoPath.GetString(reader);
			}
			if (!_.VideoKey.IsDBNull(reader))
			{
				this._VideoKey=_.VideoKey.GetString(reader);
			}
			if (!_.OtherPhotos.IsDBNull(reader))
			{
				this._OtherPhotos=_.OtherPhotos.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader))
			{
				this._URL=_.URL.GetString(reader);
			}
			if (!_.FirstPage.IsDBNull(reader))
			{
				this._FirstPage=_.FirstPage.GetString(reader);
			}
			if (!_.Price.IsDBNull(reader))
			{
				// The price columns use GetDecimal to match their decimal fields. A NULL column
				// leaves the field at 0 on a fresh instance.
				this._Price=_.Price.GetDecimal(reader);
			}
			if (!_.UserPrice.IsDBNull(reader))
			{
				this._UserPrice=_.UserPrice.GetDecimal(reader);
			}
			if (!_.AgencyPrice.IsDBNull(reader))
			{
				this._AgencyPrice=_.AgencyPrice.GetDecimal(reader);
			}
			if (!_.OtherPrice.IsDBNull(reader))
			{
				this._OtherPrice=_.OtherPrice.GetString(reader);
			}
			if (!_.Discount.IsDBNull(reader))
			{
				// Discount is read with GetDouble because its backing field is a double, not a
				// decimal like the prices above.
				this._Discount=_.Discount.GetDouble(reader);
			}
			if (!_.Point.IsDBNull(reader))
			{
				this._Point=_.Point.GetInt32(reader);
			}
			if (!_.ReturnPoint.IsDBNull(reader))
			{
				this._ReturnPoint=_.ReturnPoint.GetInt32(reader);
			}
			if (!_.Attribute.IsDBNull(reader))
			{
				this._Attribute=_.Attribute.GetString(reader);
			}
			if (!_.Inventory.IsDBNull(reader))
			{
				this._Inventory=_.Inventory.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				this._ShortDesc=_.ShortDesc.GetString(reader);
			}
			if (!_.Content.IsDBNull(reader))
			{
				this._Content=_.Content.GetString(reader);
			}
			if (!_.CmdNum.IsDBNull(reader))
			{
				this._CmdNum=_.CmdNum.GetInt32(reader);
			}
			// A NULL Hits column keeps the constructor value. For example, a fresh instance loaded
			// from a row with Hits NULL reports Hits as 1.
			if (!_.Hits.IsDBNull(reader))
			{
				this._Hits=_.Hits.GetInt32(reader);
			}
			if (!_.isCommend.IsDBNull(reader))
			{
				this._isCommend=_.isCommend.GetBoolean(reader);
			}
			if (!_.isBest.IsDBNull(reader))
			{
				this._isBest=_.isBest.GetBoolean(reader);
			}
			if (!_.isTop.IsDBNull(reader))
			{
				this._isTop=_.isTop.GetBoolean(reader);
			}
			if (!_.Stars.IsDBNull(reader))
			{
				this._Stars=_.Stars.GetInt32(reader);
			}
			if (!_.Ranking.IsDBNull(reader))
			{
				this._Ranking=_.Ranking.GetInt32(reader);
			}
			if (!_.RankTimes.IsDBNull(reader))
			{
				this._RankTimes=_.RankTimes.GetInt32(reader);
			}
			if (!_.CustomerFields.IsDBNull(reader))
			{
				this._CustomerFields=_.CustomerFields.GetString(reader);
			}
			if (!_.Authority.IsDBNull(reader))
			{
				this._Authority=_.Authority.GetString(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				this._OrderID=_.OrderID.GetInt32(reader);
			}
			if (!_.Delay.IsDBNull(reader))
			{
				this._Delay=_.Delay.GetInt32(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				this._Enable=_.Enable.GetBoolean(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				// A NULL InputTime keeps the local time captured when the instance was
				// constructed, not a database value.
				this._InputTime=_.InputTime.GetDateTime(reader);
			}
			if (!_.ShowTime.IsDBNull(reader))
			{
				this._ShowTime=_.ShowTime.GetDateTime(reader);
			}
			if (!_.weight.IsDBNull(reader))
			{
				this._weight=_.weight.GetInt32(reader);
			}
			if (!_.OtherPages.IsDBNull(reader))
			{
				this._OtherPages=_.OtherPages.GetString(reader);
			}
			if (!_.MTitle.IsDBNull(reader))
			{
				this._MTitle=_.MTitle.GetString(reader);
			}
			if (!_.MobilePath.IsDBNull(reader))
			{
				this._MobilePath=_.MobilePath.GetString(reader);
			}
			if (!_.MobilePage.IsDBNull(reader))
			{
				this._MobilePage=_.MobilePage.GetString(reader);
			}
			if (!_.PageModel.IsDBNull(reader))
			{
				this._PageModel=_.PageModel.GetString(reader);
			}
			if (!_.MContent.IsDBNull(reader))
			{
				this._MContent=_.MContent.GetString(reader);
			}
			if (!_.ShortTitle.IsDBNull(reader))
			{
				this._ShortTitle=_.ShortTitle.GetString(reader);
			}
			if (!_.DetaiPageType.IsDBNull(reader))
			{
				this._DetaiPageType=_.DetaiPageType.GetInt32(reader);
			}
			if (!_.DetaiPageURL.IsDBNull(reader))
			{
				this._DetaiPageURL=_.DetaiPageURL.GetString(reader);
			}
			if (!_.isToMobile.IsDBNull(reader))
			{
				this._isToMobile=_.isToMobile.GetBoolean(reader);
			}
			if (!_.BannerPath.IsDBNull(reader))
			{
				this._BannerPath=_.BannerPath.GetString(reader);
			}
			if (!_.BannerAlt.IsDBNull(reader))
			{
				this._BannerAlt=_.BannerAlt.GetString(reader);
			}
			if (!_.BannerURL.IsDBNull(reader))
			{
				this._BannerURL=_.BannerURL.GetString(reader);
			}
			if (!_.isFullScreen.IsDBNull(reader))
			{
				this._isFullScreen=_.isFullScreen.GetBoolean(reader);
			}
			if (!_.CustomFields02.IsDBNull(reader))
			{
				this._CustomFields02=_.CustomFields02.GetString(reader);
			}
			if (!_.CustomFields01.IsDBNull(reader))
			{
				this._CustomFields01=_.CustomFields01.GetString(reader);
			}
			if (!_.MsgProductIDs.IsDBNull(reader))
			{
				this._MsgProductIDs=_.MsgProductIDs.GetString(reader);
			}
			if (!_.MsgNewsIDs.IsDBNull(reader))
			{
				this._MsgNewsIDs=_.MsgNewsIDs.GetString(reader);
			}
			if (!_.BannerHeight.IsDBNull(reader))
			{
				this._BannerHeight=_.BannerHeight.GetInt32(reader);
			}
			if (!_.ExtendName.IsDBNull(reader))
			{
				this._ExtendName=_.ExtendName.GetString(reader);
			}
			if (!_.ModelType.IsDBNull(reader))
			{
				this._ModelType=_.ModelType.GetInt32(reader);
			}
			if (!_.isDelete.IsDBNull(reader))
			{
				this._isDelete=_.isDelete.GetBoolean(reader);
			}
			if (!_.DeleteTime.IsDBNull(reader))
			{
				// This is the last read. A NULL DeleteTime on a fresh instance leaves
				// DateTime.MinValue, because the constructor never assigns this field.
				this._DeleteTime=_.DeleteTime.GetDateTime(reader);
			}
		}
	}
} //Namespace
