/*
 * Maps one row of the VW_Product view onto a serializable object for the BlueCrystal.Data layer.
 * The nested class _ holds one shared, static Field descriptor per column. Each property setter
 * passes its descriptor to the inherited AddModified before it stores the new value. SetValues
 * fills the private fields straight from an IDataReader and skips NULL columns. GetFields and
 * GetValues return two 76-element arrays in the same column order, so index i of one pairs with
 * index i of the other. GetTableName, GetReadOnly, Equals and GetHashCode override Entity members,
 * and GetReadOnly returns true unconditionally.
 */
using System;
using BlueCrystal.Data;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// The attribute lets the runtime serialize each instance's private fields, which are all of
	/// serializable kinds: int, string, decimal, double, bool and DateTime. The static descriptors
	/// in _ belong to no instance, so they are not part of a serialized object.
	/// </summary>
	[Serializable]
	public class VW_Product : Entity
	{
		/// <summary>
		/// Static container of column descriptors shared by every VW_Product instance. Code refers
		/// to a column as _.Name instead of repeating its string name. Because the members are
		/// static, building them happens once per type, not once per row.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Each descriptor is built from three strings: the property name, the view name
			/// VW_Product, and the property name again. ID is the first of 76 and sits at index 0
			/// in GetFields and GetValues.
			/// </summary>
			public static Field ID = new Field("ID", "VW_Product", "ID");
			public static Field Title = new Field("Title", "VW_Product", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_Product", "ColumnID");
			public static Field OtherColumns = new Field("OtherColumns", "VW_Product", "OtherColumns");
			public static Field BrandKeyName = new Field("BrandKeyName", "VW_Product", "BrandKeyName");
			public static Field Tag = new Field("Tag", "VW_Product", "Tag");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_Product", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_Product", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_Product", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_Product", "MetaDescription");
			public static Field KeywordContain = new Field("KeywordContain", "VW_Product", "KeywordContain");
			public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_Product", "KeywordRepeat");
			public static Field KeywordMax = new Field("KeywordMax", "VW_Product", "KeywordMax");
			public static Field PhotoName = new Field("PhotoName", "VW_Product", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_Product", "PhotoPath");
			public static Field VideoKey = new Field("VideoKey", "VW_Product", "VideoKey");
			public static Field OtherPhotos = new Field("OtherPhotos", "VW_Product", "OtherPhotos");
			public static Field URL = new Field("URL", "VW_Product", "URL");
			public static Field FirstPage = new Field("FirstPage", "VW_Product", "FirstPage");
			/// <summary>
			/// Price, UserPrice and AgencyPrice share this pattern. Their backing fields are
			/// decimal and are read back with GetDecimal in SetValues.
			/// </summary>
			public static Field Price = new Field("Price", "VW_Product", "Price");
			public static Field UserPrice = new Field("UserPrice", "VW_Product", "UserPrice");
			public static Field AgencyPrice = new Field("AgencyPrice", "VW_Product", "AgencyPrice");
			public static Field OtherPrice = new Field("OtherPrice", "VW_Product", "OtherPrice");
			/// <summary>
			/// The Discount column is paired with a double field and read with GetDouble, unlike
			/// the decimal price columns above it.
			/// </summary>
			public static Field Discount = new Field("Discount", "VW_Product", "Discount");
			public static Field Point = new Field("Point", "VW_Product", "Point");
			public static Field ReturnPoint = new Field("ReturnPoint", "VW_Product", "ReturnPoint");
			public static Field Attribute = new Field("Attribute", "VW_Product", "Attribute");
			public static Field Inventory = new Field("Inventory", "VW_Product", "Inventory");
			public static Field ShortDesc = new Field("ShortDesc", "VW_Product", "ShortDesc");
			public static Field Content = new Field("Content", "VW_Product", "Content");
			public static Field CmdNum = new Field("CmdNum", "VW_Product", "CmdNum");
			public static Field Hits = new Field("Hits", "VW_Product", "Hits");
			public static Field isCommend = new Field("isCommend", "VW_Product", "isCommend");
			public static Field isBest = new Field("isBest", "VW_Product", "isBest");
			public static Field isTop = new Field("isTop", "VW_Product", "isTop");
			public static Field Stars = new Field("Stars", "VW_Product", "Stars");
			public static Field Ranking = new Field("Ranking", "VW_Product", "Ranking");
			public static Field RankTimes = new Field("RankTimes", "VW_Product", "RankTimes");
			public static Field CustomerFields = new Field("CustomerFields", "VW_Product", "CustomerFields");
			public static Field Authority = new Field("Authority", "VW_Product", "Authority");
			public static Field OrderID = new Field("OrderID", "VW_Product", "OrderID");
			public static Field Delay = new Field("Delay", "VW_Product", "Delay");
			public static Field Enable = new Field("Enable", "VW_Product", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_Product", "InputTime");
			public static Field ShowTime = new Field("ShowTime", "VW_Product", "ShowTime");
			/// <summary>
			/// The descriptor name is lower-case weight, and the property, backing field and array
			/// slots all use that same spelling. A renamed member must keep every place in step.
			/// </summary>
			public static Field weight = new Field("weight", "VW_Product", "weight");
			public static Field OtherPages = new Field("OtherPages", "VW_Product", "OtherPages");
			public static Field MTitle = new Field("MTitle", "VW_Product", "MTitle");
			public static Field MobilePath = new Field("MobilePath", "VW_Product", "MobilePath");
			public static Field MobilePage = new Field("MobilePage", "VW_Product", "MobilePage");
			public static Field PageModel = new Field("PageModel", "VW_Product", "PageModel");
			public static Field MContent = new Field("MContent", "VW_Product", "MContent");
			public static Field ShortTitle = new Field("ShortTitle", "VW_Product", "ShortTitle");
			/// <summary>
			/// DetaiPageType and DetaiPageURL keep this exact spelling in the descriptor, the field
			/// and the property.
			/// </summary>
			public static Field DetaiPageType = new Field("DetaiPageType", "VW_Product", "DetaiPageType");
			public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_Product", "DetaiPageURL");
			public static Field isToMobile = new Field("isToMobile", "VW_Product", "isToMobile");
			public static Field BannerPath = new Field("BannerPath", "VW_Product", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_Product", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_Product", "BannerURL");
			public static Field isFullScreen = new Field("isFullScreen", "VW_Product", "isFullScreen");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_Product", "CustomFields02");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_Product", "CustomFields01");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_Product", "MsgProductIDs");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_Product", "MsgNewsIDs");
			public static Field BannerHeight = new Field("BannerHeight", "VW_Product", "BannerHeight");
			public static Field ExtendName = new Field("ExtendName", "VW_Product", "ExtendName");
			public static Field ModelType = new Field("ModelType", "VW_Product", "ModelType");
			public static Field isDelete = new Field("isDelete", "VW_Product", "isDelete");
			public static Field DeleteTime = new Field("DeleteTime", "VW_Product", "DeleteTime");
			public static Field sid = new Field("sid", "VW_Product", "sid");
			public static Field ColumnName = new Field("ColumnName", "VW_Product", "ColumnName");
			public static Field PageURL = new Field("PageURL", "VW_Product", "PageURL");
			public static Field MPageURL = new Field("MPageURL", "VW_Product", "MPageURL");
			public static Field Width = new Field("Width", "VW_Product", "Width");
			public static Field Height = new Field("Height", "VW_Product", "Height");
			/// <summary>
			/// ShopUrl is the 76th descriptor and fills index 75 in both GetFields and GetValues,
			/// which is why both arrays are sized 76.
			/// </summary>
			public static Field ShopUrl = new Field("ShopUrl", "VW_Product", "ShopUrl");
		}


		#region Private Fields
		/// <summary>
		/// Backing fields are written by the property setters and directly by SetValues. Until a
		/// value is assigned they keep C# defaults: 0 for int, 0m for decimal, 0.0 for double,
		/// false for bool, null for string and DateTime.MinValue for DateTime.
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
		/// A decimal stores base-10 amounts exactly. A price like 19.99 round-trips without the
		/// binary rounding a double would add.
		/// </summary>
		private Decimal _Price;
		private Decimal _UserPrice;
		private Decimal _AgencyPrice;
		private string _OtherPrice;
		/// <summary>
		/// Double, so a discount such as 0.85 is held as the nearest binary value, not exactly.
		/// </summary>
		private double _Discount;
		private int _Point;
		private int _ReturnPoint;
		private string _Attribute;
		/// <summary>
		/// Plain int with no bounds in this class. A value loaded from the reader or given to the
		/// setter, negative or zero, is kept as is.
		/// </summary>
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
		/// Stays DateTime.MinValue when the InputTime column is NULL on load or was never set, so
		/// 0001-01-01 can mean "no value" here.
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
		/// Stays DateTime.MinValue whenever DeleteTime is NULL in the row, regardless of the
		/// isDelete flag.
		/// </summary>
		private DateTime _DeleteTime;
		/// <summary>
		/// Kept exactly as the sid column supplies it; this class never reads or transforms it.
		/// </summary>
		private string _sid;
		private string _ColumnName;
		private string _PageURL;
		private string _MPageURL;
		private int _Width;
		private int _Height;
		private string _ShopUrl;
		#endregion

		#region Public Instance Properties

		/// <summary>
		/// 编号
		/// </summary>
		public int ID 
		{
			// Returns the stored field with no lazy loading or conversion; the value is whatever
			// SetValues or the setter last put there.
			get { return _ID; }
			set
			{
				// The ID descriptor goes to AddModified before the field changes. If that call
				// throws, _ID keeps its old value. The call happens even when the new value equals
				// the old one, because no comparison is made.
				this.AddModified(_.ID);
				_ID = value;
			}
		}
		
		/// <summary>
		/// 标题
		/// </summary>
		public string Title 
		{
			get { return _Title; }
			set
			{
				this.AddModified(_.Title);
				// Strings are stored as given, so null, an empty string and whitespace are all
				// accepted and kept apart.
				_Title = value;
			}
		}
		
		/// <summary>
		/// 栏目编号
		/// </summary>
		public int ColumnID 
		{
			get { return _ColumnID; }
			set
			{
				// Every setter in this class follows this order: report the column through
				// AddModified, then assign. None of them validates or normalizes its input.
				this.AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}
		
		/// <summary>
		/// 其它栏目编号
		/// </summary>
		public string OtherColumns 
		{
			get { return _OtherColumns; }
			set
			{
				this.AddModified(_.OtherColumns);
				_OtherColumns = value;
			}
		}
		
		/// <summary>
		/// 品牌别名
		/// </summary>
		public string BrandKeyName 
		{
			get { return _BrandKeyName; }
			set
			{
				this.AddModified(_.BrandKeyName);
				_BrandKeyName = value;
			}
		}
		
		/// <summary>
		/// 标签
		/// </summary>
		public string Tag 
		{
			get { return _Tag; }
			set
			{
				this.AddModified(_.Tag);
				_Tag = value;
			}
		}
		
		/// <summary>
		/// 标题关键字
		/// </summary>
		public string TitleKeyword 
		{
			get { return _TitleKeyword; }
			set
			{
				this.AddModified(_.TitleKeyword);
				_TitleKeyword = value;
			}
		}
		
		/// <summary>
		/// 页标题
		/// </summary>
		public string PageTitle 
		{
			get { return _PageTitle; }
			set
			{
				this.AddModified(_.PageTitle);
				_PageTitle = value;
			}
		}
		
		/// <summary>
		/// Meta关键字
		/// </summary>
		public string MetaKeyword 
		{
			get { return _MetaKeyword; }
			set
			{
				this.AddModified(_.MetaKeyword);
				_MetaKeyword = value;
			}
		}
		
		/// <summary>
		/// Meta描述
		/// </summary>
		public string MetaDescription 
		{
			get { return _MetaDescription; }
			set
			{
				this.AddModified(_.MetaDescription);
				_MetaDescription = value;
			}
		}
		
		/// <summary>
		/// 关键字替换
		/// </summary>
		public bool KeywordContain 
		{
			get { return _KeywordContain; }
			set
			{
				// A bool property has only two states in memory. A NULL KeywordContain column
				// cannot be told apart from false after SetValues has run on a new object.
				this.AddModified(_.KeywordContain);
				_KeywordContain = value;
			}
		}
		
		/// <summary>
		/// 重度
		/// </summary>
		public int KeywordRepeat 
		{
			get { return _KeywordRepeat; }
			set
			{
				this.AddModified(_.KeywordRepeat);
				_KeywordRepeat = value;
			}
		}
		
		/// <summary>
		/// 关键字替换最大数量
		/// </summary>
		public int KeywordMax 
		{
			get { return _KeywordMax; }
			set
			{
				this.AddModified(_.KeywordMax);
				_KeywordMax = value;
			}
		}
		
		/// <summary>
		/// 图片名称
		/// </summary>
		public string PhotoName 
		{
			get { return _PhotoName; }
			set
			{
				this.AddModified(_.PhotoName);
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
				this.AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		
		/// <summary>
		/// 视频Key
		/// </summary>
		public string VideoKey 
		{
			get { return _VideoKey; }
			set
			{
				this.AddModified(_.VideoKey);
				_VideoKey = value;
			}
		}
		
		/// <summary>
		/// 其它图片
		/// </summary>
		public string OtherPhotos 
		{
			get { return _OtherPhotos; }
			set
			{
				this.AddModified(_.OtherPhotos);
				_OtherPhotos = value;
			}
		}
		
		/// <summary>
		/// 外部链接
		/// </summary>
		public string URL 
		{
			get { return _URL; }
			set
			{
				this.AddModified(_.URL);
				_URL = value;
			}
		}
		
		/// <summary>
		/// 填充页
		/// </summary>
		public string FirstPage 
		{
			get { return _FirstPage; }
			set
			{
				this.AddModified(_.FirstPage);
				_FirstPage = value;
			}
		}
		
		/// <summary>
		/// 价格
		/// </summary>
		public Decimal Price 
		{
			get { return _Price; }
			set
			{
				// No check on sign or scale; a negative or very large decimal is stored as it is
				// and shows up unchanged in GetValues slot 19.
				this.AddModified(_.Price);
				_Price = value;
			}
		}
		
		/// <summary>
		/// 注册用户价格
		/// </summary>
		public Decimal UserPrice 
		{
			get { return _UserPrice; }
			set
			{
				this.AddModified(_.UserPrice);
				_UserPrice = value;
			}
		}
		
		/// <summary>
		/// 代理用户价格
		/// </summary>
		public Decimal AgencyPrice 
		{
			get { return _AgencyPrice; }
			set
			{
				this.AddModified(_.AgencyPrice);
				_AgencyPrice = value;
			}
		}
		
		/// <summary>
		/// 其它价格
		/// </summary>
		public string OtherPrice 
		{
			get { return _OtherPrice; }
			set
			{
				this.AddModified(_.OtherPrice);
				_OtherPrice = value;
			}
		}
		
		/// <summary>
		/// 折扣
		/// </summary>
		public double Discount 
		{
			get { return _Discount; }
			set
			{
				// Any double is accepted, including negative values, values above 1, NaN and
				// infinities; nothing here limits the range.
				this.AddModified(_.Discount);
				_Discount = value;
			}
		}
		
		/// <summary>
		/// 积分
		/// </summary>
		public int Point 
		{
			get { return _Point; }
			set
			{
				this.AddModified(_.Point);
				_Point = value;
			}
		}
		
		/// <summary>
		/// 返点
		/// </summary>
		public int ReturnPoint 
		{
			get { return _ReturnPoint; }
			set
			{
				this.AddModified(_.ReturnPoint);
				_ReturnPoint = value;
			}
		}
		
		/// <summary>
		/// 属性
		/// </summary>
		public string Attribute 
		{
			get { return _Attribute; }
			set
			{
				this.AddModified(_.Attribute);
				_Attribute = value;
			}
		}
		
		/// <summary>
		/// 库存
		/// </summary>
		public int Inventory 
		{
			get { return _Inventory; }
			set
			{
				// Setting Inventory to a negative number is allowed; the field simply takes the
				// value and the column is reported through AddModified.
				this.AddModified(_.Inventory);
				_Inventory = value;
			}
		}
		
		/// <summary>
		/// 简介
		/// </summary>
		public string ShortDesc 
		{
			get { return _ShortDesc; }
			set
			{
				this.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		
		/// <summary>
		/// 内容
		/// </summary>
		public string Content 
		{
			get { return _Content; }
			set
			{
				this.AddModified(_.Content);
				_Content = value;
			}
		}
		
		/// <summary>
		/// 销售量
		/// </summary>
		public int CmdNum 
		{
			get { return _CmdNum; }
			set
			{
				this.AddModified(_.CmdNum);
				_CmdNum = value;
			}
		}
		
		/// <summary>
		/// 点击数
		/// </summary>
		public int Hits 
		{
			get { return _Hits; }
			set
			{
				// Raising the count means a separate get and set, for example Hits = Hits + 1.
				// Each such set reports the column again through AddModified.
				this.AddModified(_.Hits);
				_Hits = value;
			}
		}
		
		/// <summary>
		/// 推荐
		/// </summary>
		public bool isCommend 
		{
			get { return _isCommend; }
			set
			{
				this.AddModified(_.isCommend);
				_isCommend = value;
			}
		}
		
		/// <summary>
		/// 热点
		/// </summary>
		public bool isBest 
		{
			get { return _isBest; }
			set
			{
				this.AddModified(_.isBest);
				_isBest = value;
			}
		}
		
		/// <summary>
		/// 置顶
		/// </summary>
		public bool isTop 
		{
			get { return _isTop; }
			set
			{
				this.AddModified(_.isTop);
				_isTop = value;
			}
		}
		
		/// <summary>
		/// 星级
		/// </summary>
		public int Stars 
		{
			get { return _Stars; }
			set
			{
				// Stars has no range check here; 0, negatives and values above any rating scale
				// are all stored.
				this.AddModified(_.Stars);
				_Stars = value;
			}
		}
		
		/// <summary>
		/// 排序
		/// </summary>
		public int Ranking 
		{
			get { return _Ranking; }
			set
			{
				this.AddModified(_.Ranking);
				_Ranking = value;
			}
		}
		
		/// <summary>
		/// 排序次数
		/// </summary>
		public int RankTimes 
		{
			get { return _RankTimes; }
			set
			{
				this.AddModified(_.RankTimes);
				_RankTimes = value;
			}
		}
		
		/// <summary>
		/// 自定义字段
		/// </summary>
		public string CustomerFields 
		{
			get { return _CustomerFields; }
			set
			{
				this.AddModified(_.CustomerFields);
				_CustomerFields = value;
			}
		}
		
		/// <summary>
		/// 可浏览权限组
		/// </summary>
		public string Authority 
		{
			get { return _Authority; }
			set
			{
				this.AddModified(_.Authority);
				_Authority = value;
			}
		}
		
		/// <summary>
		/// 显示顺序
		/// </summary>
		public int OrderID 
		{
			get { return _OrderID; }
			set
			{
				this.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		
		/// <summary>
		/// 发布延期
		/// </summary>
		public int Delay 
		{
			get { return _Delay; }
			set
			{
				this.AddModified(_.Delay);
				_Delay = value;
			}
		}

		/// <summary>
		/// 启用
		/// </summary>
		public bool Enable 
		{
			get { return _Enable; }
			set
			{
				// Enable is independent of isDelete in this class; setting one never changes the
				// other.
				this.AddModified(_.Enable);
				_Enable = value;
			}
		}
		
		/// <summary>
		/// 输入时间
		/// </summary>
		public DateTime InputTime 
		{
			get { return _InputTime; }
			set
			{
				this.AddModified(_.InputTime);
				// The DateTime is stored unchanged, including its Kind (Local, Utc or
				// Unspecified); no time-zone conversion happens here.
				_InputTime = value;
			}
		}
		
		/// <summary>
		/// 发布时间
		/// </summary>
		public DateTime ShowTime 
		{
			get { return _ShowTime; }
			set
			{
				this.AddModified(_.ShowTime);
				_ShowTime = value;
			}
		}
		
		/// <summary>
		/// 权重
		/// </summary>
		public int weight 
		{
			get { return _weight; }
			set
			{
				this.AddModified(_.weight);
				// The setter reports the lower-case weight descriptor, matching the field name
				// used in GetFields index 45.
				_weight = value;
			}
		}
		
		/// <summary>
		/// 其它页面
		/// </summary>
		public string OtherPages 
		{
			get { return _OtherPages; }
			set
			{
				this.AddModified(_.OtherPages);
				_OtherPages = value;
			}
		}
		
		/// <summary>
		/// 手机标题
		/// </summary>
		public string MTitle 
		{
			get { return _MTitle; }
			set
			{
				this.AddModified(_.MTitle);
				_MTitle = value;
			}
		}
		
		/// <summary>
		/// 手机图片
		/// </summary>
		public string MobilePath 
		{
			get { return _MobilePath; }
			set
			{
				this.AddModified(_.MobilePath);
				_MobilePath = value;
			}
		}
		
		/// <summary>
		/// 手机模板
		/// </summary>
		public string MobilePage 
		{
			get { return _MobilePage; }
			set
			{
				this.AddModified(_.MobilePage);
				_MobilePage = value;
			}
		}
		
		/// <summary>
		/// 详细页模板
		/// </summary>
		public string PageModel 
		{
			get { return _PageModel; }
			set
			{
				this.AddModified(_.PageModel);
				_PageModel = value;
			}
		}
		
		/// <summary>
		/// 手机端详细内容
		/// </summary>
		public string MContent 
		{
			get { return _MContent; }
			set
			{
				this.AddModified(_.MContent);
				_MContent = value;
			}
		}
		
		/// <summary>
		/// 短标题
		/// </summary>
		public string ShortTitle 
		{
			get { return _ShortTitle; }
			set
			{
				this.AddModified(_.ShortTitle);
				_ShortTitle = value;
			}
		}
		
		/// <summary>
		/// Banner模版类型
		/// </summary>
		public int DetaiPageType 
		{
			get { return _DetaiPageType; }
			set
			{
				this.AddModified(_.DetaiPageType);
				_DetaiPageType = value;
			}
		}
		
		/// <summary>
		/// Banner模版URL地址
		/// </summary>
		public string DetaiPageURL 
		{
			get { return _DetaiPageURL; }
			set
			{
				this.AddModified(_.DetaiPageURL);
				_DetaiPageURL = value;
			}
		}
		
		/// <summary>
		/// 移动端是否显示
		/// </summary>
		public bool isToMobile 
		{
			get { return _isToMobile; }
			set
			{
				this.AddModified(_.isToMobile);
				_isToMobile = value;
			}
		}
		
		/// <summary>
		/// 幻灯片路径
		/// </summary>
		public string BannerPath 
		{
			get { return _BannerPath; }
			set
			{
				this.AddModified(_.BannerPath);
				_BannerPath = value;
			}
		}
		
		/// <summary>
		/// 幻灯片文本提示
		/// </summary>
		public string BannerAlt 
		{
			get { return _BannerAlt; }
			set
			{
				this.AddModified(_.BannerAlt);
				_BannerAlt = value;
			}
		}
		
		/// <summary>
		/// 幻灯片超链接
		/// </summary>
		public string BannerURL 
		{
			get { return _BannerURL; }
			set
			{
				this.AddModified(_.BannerURL);
				_BannerURL = value;
			}
		}
		
		/// <summary>
		/// 幻灯片是否全屏显示
		/// </summary>
		public bool isFullScreen 
		{
			get { return _isFullScreen; }
			set
			{
				this.AddModified(_.isFullScreen);
				_isFullScreen = value;
			}
		}
		
		/// <summary>
		/// 自定义字段02
		/// </summary>
		public string CustomFields02 
		{
			get { return _CustomFields02; }
			set
			{
				this.AddModified(_.CustomFields02);
				_CustomFields02 = value;
			}
		}
		
		/// <summary>
		/// 自定义字段01
		/// </summary>
		public string CustomFields01 
		{
			get { return _CustomFields01; }
			set
			{
				this.AddModified(_.CustomFields01);
				_CustomFields01 = value;
			}
		}
		
		/// <summary>
		/// 关联产品IDs
		/// </summary>
		public string MsgProductIDs 
		{
			get { return _MsgProductIDs; }
			set
			{
				this.AddModified(_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}
		
		/// <summary>
		/// 关联文章IDs
		/// </summary>
		public string MsgNewsIDs 
		{
			get { return _MsgNewsIDs; }
			set
			{
				this.AddModified(_.MsgNewsIDs);
				_MsgNewsIDs = value;
			}
		}
		
		/// <summary>
		/// banner高度
		/// </summary>
		public int BannerHeight 
		{
			get { return _BannerHeight; }
			set
			{
				this.AddModified(_.BannerHeight);
				_BannerHeight = value;
			}
		}
		
		/// <summary>
		/// 扩展名
		/// </summary>
		public string ExtendName 
		{
			get { return _ExtendName; }
			set
			{
				this.AddModified(_.ExtendName);
				_ExtendName = value;
			}
		}
		
		/// <summary>
		/// 模板类型
		/// </summary>
		public int ModelType 
		{
			get { return _ModelType; }
			set
			{
				this.AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		
		/// <summary>
		/// 删除
		/// </summary>
		public bool isDelete 
		{
			get { return _isDelete; }
			set
			{
				this.AddModified(_.isDelete);
				// Setting isDelete does not touch DeleteTime; callers that want both must set
				// both, and each set reports its own column.
				_isDelete = value;
			}
		}
		
		/// <summary>
		/// 删除时间
		/// </summary>
		public DateTime DeleteTime 
		{
			get { return _DeleteTime; }
			set
			{
				this.AddModified(_.DeleteTime);
				_DeleteTime = value;
			}
		}
		
		/// <summary>
		/// sid
		/// </summary>
		public string sid 
		{
			get { return _sid; }
			set
			{
				this.AddModified(_.sid);
				_sid = value;
			}
		}
		
		/// <summary>
		/// 栏目名称
		/// </summary>
		public string ColumnName 
		{
			get { return _ColumnName; }
			set
			{
				this.AddModified(_.ColumnName);
				_ColumnName = value;
			}
		}
		
		/// <summary>
		/// 页面路径
		/// </summary>
		public string PageURL 
		{
			get { return _PageURL; }
			set
			{
				this.AddModified(_.PageURL);
				_PageURL = value;
			}
		}
		
		/// <summary>
		/// 手机页面路径
		/// </summary>
		public string MPageURL 
		{
			get { return _MPageURL; }
			set
			{
				this.AddModified(_.MPageURL);
				_MPageURL = value;
			}
		}
		
		/// <summary>
		/// 图片宽度
		/// </summary>
		public int Width 
		{
			get { return _Width; }
			set
			{
				this.AddModified(_.Width);
				_Width = value;
			}
		}
		
		/// <summary>
		/// 图片高度
		/// </summary>
		public int Height 
		{
			get { return _Height; }
			set
			{
				this.AddModified(_.Height);
				_Height = value;
			}
		}
		
		/// <summary>
		/// 网店链接
		/// </summary>
		public string ShopUrl 
		{
			get { return _ShopUrl; }
			set
			{
				this.AddModified(_.ShopUrl);
				// Last property; it follows the same report-then-assign order as every setter
				// above.
				_ShopUrl = value;
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// Returns the column descriptors in a fixed order that GetValues mirrors slot by slot.
		/// Each call allocates a new array, but the elements are the shared static descriptors from
		/// _.
		/// </summary>
		public override Field[] GetFields()
		{
			// The length 76 must equal the number of descriptors in _ and the size used in
			// GetValues. A column added in one place but not the other would leave a null slot or
			// shift the pairing.
			Field[] fields = new Field[76];
			
			// Order matters: slot 0 is ID here and ID in GetValues, so the two arrays can be
			// zipped as column and value.
			fields[0] = _.ID;
			fields[1] = _.Title;
			fields[2] = _.ColumnID;
			fields[3] = _.OtherColumns;
			fields[4] = _.BrandKeyName;
			fields[5] = _.Tag;
			fields[6] = _.TitleKeyword;
			fields[7] = _.PageTitle;
			fields[8] = _.MetaKeyword;
			fields[9] = _.MetaDescription;
			fields[10] = _.KeywordContain;
			fields[11] = _.KeywordRepeat;
			fields[12] = _.KeywordMax;
			fields[13] = _.PhotoName;
			fields[14] = _.PhotoPath;
			fields[15] = _.VideoKey;
			fields[16] = _.OtherPhotos;
			fields[17] = _.URL;
			fields[18] = _.FirstPage;
			// Slot 19 pairs the Price descriptor with GetValues slot 19, which holds the boxed
			// decimal from the Price property.
			fields[19] = _.Price;
			fields[20] = _.UserPrice;
			fields[21] = _.AgencyPrice;
			fields[22] = _.OtherPrice;
			fields[23] = _.Discount;
			fields[24] = _.Point;
			fields[25] = _.ReturnPoint;
			fields[26] = _.Attribute;
			fields[27] = _.Inventory;
			fields[28] = _.ShortDesc;
			fields[29] = _.Content;
			fields[30] = _.CmdNum;
			fields[31] = _.Hits;
			fields[32] = _.isCommend;
			fields[33] = _.isBest;
			fields[34] = _.isTop;
			fields[35] = _.Stars;
			fields[36] = _.Ranking;
			fields[37] = _.RankTimes;
			fields[38] = _.CustomerFields;
			fields[39] = _.Authority;
			fields[40] = _.OrderID;
			fields[41] = _.Delay;
			fields[42] = _.Enable;
			fields[43] = _.InputTime;
			fields[44] = _.ShowTime;
			fields[45] = _.weight;
			fields[46] = _.OtherPages;
			fields[47] = _.MTitle;
			fields[48] = _.MobilePath;
			fields[49] = _.MobilePage;
			fields[50] = _.PageModel;
			fields[51] = _.MContent;
			fields[52] = _.ShortTitle;
			fields[53] = _.DetaiPageType;
			fields[54] = _.DetaiPageURL;
			fields[55] = _.isToMobile;
			fields[56] = _.BannerPath;
			fields[57] = _.BannerAlt;
			fields[58] = _.BannerURL;
			fields[59] = _.isFullScreen;
			fields[60] = _.CustomFields02;
			fields[61] = _.CustomFields01;
			fields[62] = _.MsgProductIDs;
			fields[63] = _.MsgNewsIDs;
			fields[64] = _.BannerHeight;
			fields[65] = _.ExtendName;
			fields[66] = _.ModelType;
			fields[67] = _.isDelete;
			fields[68] = _.DeleteTime;
			fields[69] = _.sid;
			fields[70] = _.ColumnName;
			fields[71] = _.PageURL;
			fields[72] = _.MPageURL;
			fields[73] = _.Width;
			fields[74] = _.Height;
			// Final slot, index 75, completes the 76 entries; there is no null padding at the end.
			fields[75] = _.ShopUrl;
			return fields;
		}
		
		/// <summary>
		/// Builds the current values in the same index order as GetFields. Each entry is read
		/// through the public property getter, so it reflects the last set or load.
		/// </summary>
		public override object[] GetValues()
		{
			// Sized 76 to line up with GetFields; every slot from 0 to 75 is filled below.
			object[] values = new object[76];
			// Value-type properties such as int, bool, decimal, double and DateTime are boxed into
			// new objects here. String properties may place null into the array.
			values[0] = this.ID;
			values[1] = this.Title;
			values[2] = this.ColumnID;
			values[3] = this.OtherColumns;
			values[4] = this.BrandKeyName;
			values[5] = this.Tag;
			values[6] = this.TitleKeyword;
			values[7] = this.PageTitle;
			values[8] = this.MetaKeyword;
			values[9] = this.MetaDescription;
			values[10] = this.KeywordContain;
			values[11] = this.KeywordRepeat;
			values[12] = this.KeywordMax;
			values[13] = this.PhotoName;
			values[14] = this.PhotoPath;
			values[15] = this.VideoKey;
			values[16] = this.OtherPhotos;
			values[17] = this.URL;
			values[18] = this.FirstPage;
			// Price is boxed as a decimal, not converted, so the object in slot 19 is of type
			// System.Decimal.
			values[19] = this.Price;
			values[20] = this.UserPrice;
			values[21] = this.AgencyPrice;
			values[22] = this.OtherPrice;
			values[23] = this.Discount;
			values[24] = this.Point;
			values[25] = this.ReturnPoint;
			values[26] = this.Attribute;
			values[27] = this.Inventory;
			values[28] = this.ShortDesc;
			values[29] = this.Content;
			values[30] = this.CmdNum;
			values[31] = this.Hits;
			values[32] = this.isCommend;
			values[33] = this.isBest;
			values[34] = this.isTop;
			values[35] = this.Stars;
			values[36] = this.Ranking;
			values[37] = this.RankTimes;
			values[38] = this.CustomerFields;
			values[39] = this.Authority;
			values[40] = this.OrderID;
			values[41] = this.Delay;
			values[42] = this.Enable;
			// If InputTime was never loaded or set, this slot holds a boxed DateTime.MinValue, not
			// null.
			values[43] = this.InputTime;
			values[44] = this.ShowTime;
			values[45] = this.weight;
			values[46] = this.OtherPages;
			values[47] = this.MTitle;
			values[48] = this.MobilePath;
			values[49] = this.MobilePage;
			values[50] = this.PageModel;
			values[51] = this.MContent;
			values[52] = this.ShortTitle;
			values[53] = this.DetaiPageType;
			values[54] = this.DetaiPageURL;
			values[55] = this.isToMobile;
			values[56] = this.BannerPath;
			values[57] = this.BannerAlt;
			values[58] = this.BannerURL;
			values[59] = this.isFullScreen;
			values[60] = this.CustomFields02;
			values[61] = this.CustomFields01;
			values[62] = this.MsgProductIDs;
			values[63] = this.MsgNewsIDs;
			values[64] = this.BannerHeight;
			values[65] = this.ExtendName;
			values[66] = this.ModelType;
			values[67] = this.isDelete;
			// DeleteTime is boxed here even when isDelete in slot 67 is false, so a
			// DateTime.MinValue may appear beside it.
			values[68] = this.DeleteTime;
			values[69] = this.sid;
			values[70] = this.ColumnName;
			values[71] = this.PageURL;
			values[72] = this.MPageURL;
			values[73] = this.Width;
			values[74] = this.Height;
			// Last value, slot 75, pairs with the ShopUrl descriptor at the same index in
			// GetFields.
			values[75] = this.ShopUrl;
			return values;
		}
		
		/// <summary>
		/// Loads the current reader row into the backing fields. It writes the private fields
		/// directly, so AddModified is not called while loading. Each column is tested with
		/// IsDBNull first, and a NULL column leaves its field untouched. On a fresh object that
		/// means the default stays; on a reused object the previous row's value stays. For example,
		/// with a NULL Price, _Price remains 0m on a new instance.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// ID is read as Int32, so the column must be readable by the GetInt32 call on its
			// descriptor. Reading happens only after the NULL test passes.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if(!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if(!_.OtherColumns.IsDBNull(reader)) _OtherColumns = _.OtherColumns.GetString(reader);
			if(!_.BrandKeyName.IsDBNull(reader)) _BrandKeyName = _.BrandKeyName.GetString(reader);
			if(!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
			if(!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if(!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if(!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if(!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			if(!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
			if(!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if(!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
			if(!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if(!_.VideoKey.IsDBNull(reader)) _VideoKey = _.VideoKey.GetString(reader);
			if(!_.OtherPhotos.IsDBNull(reader)) _OtherPhotos = _.OtherPhotos.GetString(reader);
			if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if(!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
			// Price is read with GetDecimal into the decimal field; a NULL price keeps the old
			// _Price.
			if(!_.Price.IsDBNull(reader)) _Price = _.Price.GetDecimal(reader);
			if(!_.UserPrice.IsDBNull(reader)) _UserPrice = _.UserPrice.GetDecimal(reader);
			if(!_.AgencyPrice.IsDBNull(reader)) _AgencyPrice = _.AgencyPrice.GetDecimal(reader);
			if(!_.OtherPrice.IsDBNull(reader)) _OtherPrice = _.OtherPrice.GetString(reader);
			// Discount is the only column read with GetDouble, matching its double backing field.
			if(!_.Discount.IsDBNull(reader)) _Discount = _.Discount.GetDouble(reader);
			if(!_.Point.IsDBNull(reader)) _Point = _.Point.GetInt32(reader);
			if(!_.ReturnPoint.IsDBNull(reader)) _ReturnPoint = _.ReturnPoint.GetInt32(reader);
			if(!_.Attribute.IsDBNull(reader)) _Attribute = _.Attribute.GetString(reader);
			if(!_.Inventory.IsDBNull(reader)) _Inventory = _.Inventory.GetInt32(reader);
			if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if(!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if(!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
			if(!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
			// Flags like isCommend are read with GetBoolean. A NULL flag leaves the field false on
			// a new object, the same as a stored false.
			if(!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if(!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if(!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if(!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
			if(!_.Ranking.IsDBNull(reader)) _Ranking = _.Ranking.GetInt32(reader);
			if(!_.RankTimes.IsDBNull(reader)) _RankTimes = _.RankTimes.GetInt32(reader);
			if(!_.CustomerFields.IsDBNull(reader)) _CustomerFields = _.CustomerFields.GetString(reader);
			if(!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if(!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			// InputTime is read with GetDateTime; when it is NULL the field stays
			// DateTime.MinValue on a fresh instance.
			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if(!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
			if(!_.weight.IsDBNull(reader)) _weight = _.weight.GetInt32(reader);
			if(!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
			if(!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
			if(!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
			if(!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
			if(!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
			if(!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
			if(!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
			if(!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
			if(!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
			if(!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
			if(!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if(!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if(!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if(!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if(!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if(!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if(!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if(!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if(!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if(!_.ExtendName.IsDBNull(reader)) _ExtendName = _.ExtendName.GetString(reader);
			if(!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			if(!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
			// A NULL DeleteTime leaves the field as it was, even when isDelete was just read as
			// true.
			if(!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
			if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
			if(!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if(!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
			if(!_.MPageURL.IsDBNull(reader)) _MPageURL = _.MPageURL.GetString(reader);
			if(!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			if(!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
			// Last column read; the order of these reads follows the column list but does not
			// depend on it, since each read goes through its own descriptor.
			if(!_.ShopUrl.IsDBNull(reader)) _ShopUrl = _.ShopUrl.GetString(reader);
		}
		
		/// <summary>
		/// Returns the name as a composite-format string with {0} before and {1} after VW_Product.
		/// This class never fills the two placeholders itself.
		/// </summary>
		public override string GetTableName()
		{
			// With string.Format and arguments "[" and "]", this text would become [VW_Product];
			// with two empty strings it would become VW_Product.
			return "{0}VW_Product{1}";
		}
		
		/// <summary>
		/// Overrides Entity's read-only query with a constant answer for this type.
		/// </summary>
		public override bool GetReadOnly()
		{
			// Always true, whatever the instance's state or which properties have been set.
			return true;
		}
		
		/// <summary>
		/// Equality check that returns false for null or for a type that cannot be assigned to
		/// VW_Product. Otherwise it defers to the == operator on the two instances.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Early exit so that obj.GetType() below is never called on null.
			if(obj == null)
			{
				return false;
			}

			// IsAssignableFrom accepts VW_Product and any type derived from it. Any other type,
			// including another Entity subclass, returns false here.
			if(!typeof(VW_Product).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			
			// The cast cannot fail because of the check above. No column values are compared in
			// this method itself; the result is whatever == gives for the two instances.
			return (this == (VW_Product)obj);
		}
		
		/// <summary>
		/// Hash code comes from the base class. Nothing in this class mixes column values into it.
		/// </summary>
		public override int GetHashCode()
		{
			// Delegates unchanged to Entity's GetHashCode, so changing a property does not change
			// anything computed here.
			return base.GetHashCode();
		}
		#endregion
	}
}
