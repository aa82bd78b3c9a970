/*
 * Maps one row of the read-only VW_Download view onto a serializable entity object. The view joins
 * download records to their column rows and derives two page links. The nested _ class holds one
 * static Field descriptor per column. Each property setter passes its descriptor to the base
 * class's AddModified before storing the value. SetValues fills the same backing fields straight
 * from an IDataReader. GetFields and GetValues return index-aligned arrays of descriptors and
 * current values, while the remaining overrides report a table-name pattern, a read-only flag and
 * reference-only equality.
 */
using System;
using System.Data;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
    /// <summary>
    /// 下载模型视图
    ///</summary>
    [Serializable]
    [TableUpdata("VW_Download","SELECT dbo.tbDownload.*, dbo.VW_DownloadColumn.sid AS sid,dbo.VW_DownloadColumn.Title AS ColumnName, "+
		"(CASE WHEN Len(tbDownload.URL) > 0 THEN tbDownload.URL ELSE tbDownload.FirstPage END) AS PageURL,"+
		"(CASE WHEN Len(tbDownload.URL) > 0 THEN tbDownload.URL ELSE tbDownload.MobilePage END) AS MPageURL "+
		"FROM dbo.tbDownload INNER JOIN dbo.VW_DownloadColumn ON dbo.tbDownload.ColumnID = dbo.VW_DownloadColumn.ID")]
    public class VW_Download : Entity {
        ///<summary>
        ///_
        ///</summary> 
        public class _ {
			/// <summary>
			/// The _ class carries only static Field descriptors, so they are created once per
			/// application domain and shared by every VW_Download instance. The setters, SetValues
			/// and GetFields all refer to these same objects. The public constructor is empty, and
			/// no member of the class needs an instance of it.
			/// </summary>
			public _() {
			}
			/// <summary>
            /// ID
            /// </summary>
            public static Field ID = new Field("ID", "VW_Download", "ID");
            /// <summary>
            /// 标题
            /// </summary>
            public static Field Title = new Field("Title", "VW_Download", "Title");
            /// <summary>
            /// 所属栏目
            /// </summary>
            public static Field ColumnID = new Field("ColumnID", "VW_Download", "ColumnID");
            /// <summary>
            /// 副栏目
            /// </summary>
            public static Field OtherColumns = new Field("OtherColumns", "VW_Download", "OtherColumns");
            /// <summary>
            /// 文章TAGS
            /// </summary>
            public static Field Tag = new Field("Tag", "VW_Download", "Tag");
            /// <summary>
            /// 标题关键字
            /// </summary>
            public static Field TitleKeyword = new Field("TitleKeyword", "VW_Download", "TitleKeyword");
            /// <summary>
            /// 浏览器标题
            /// </summary>
            public static Field PageTitle = new Field("PageTitle", "VW_Download", "PageTitle");
            /// <summary>
            /// 浏览器关键字
            /// </summary>
            public static Field MetaKeyword = new Field("MetaKeyword", "VW_Download", "MetaKeyword");
            /// <summary>
            /// 浏览器描述
            /// </summary>
            public static Field MetaDescription = new Field("MetaDescription", "VW_Download", "MetaDescription");
            /// <summary>
            /// 内容中包含关键字设置
            /// </summary>
            public static Field KeywordContain = new Field("KeywordContain", "VW_Download", "KeywordContain");
            /// <summary>
            /// 替换关键字默认第一次出现
            /// </summary>
            public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_Download", "KeywordRepeat");
            /// <summary>
            /// 最大替换出现次数
            /// </summary>
            public static Field KeywordMax = new Field("KeywordMax", "VW_Download", "KeywordMax");
            /// <summary>
            /// 缩略图
            /// </summary>
            public static Field PhotoName = new Field("PhotoName", "VW_Download", "PhotoName");
            /// <summary>
            /// 图片地址
            /// </summary>
            public static Field PhotoPath = new Field("PhotoPath", "VW_Download", "PhotoPath");
            /// <summary>
            /// VideoKey
            /// </summary>
            public static Field VideoKey = new Field("VideoKey", "VW_Download", "VideoKey");
            /// <summary>
            /// 其他图片
            /// </summary>
            public static Field OtherPhotos = new Field("OtherPhotos", "VW_Download", "OtherPhotos");
            /// <summary>
            /// 下载地址
            /// </summary>
            public static Field DownloadURL = new Field("DownloadURL", "VW_Download", "DownloadURL");
            /// <summary>
            /// 链接地址
            /// </summary>
            public static Field URL = new Field("URL", "VW_Download", "URL");
            /// <summary>
            /// 第一页 PC
            /// </summary>
            public static Field FirstPage = new Field("FirstPage", "VW_Download", "FirstPage");
            /// <summary>
            /// 价格
            /// </summary>
            public static Field Price = new Field("Price", "VW_Download", "Price");
            /// <summary>
            /// 用户价
            /// </summary>
            public static Field UserPrice = new Field("UserPrice", "VW_Download", "UserPrice");
            /// <summary>
            /// 经销商价
            /// </summary>
            public static Field AgencyPrice = new Field("AgencyPrice", "VW_Download", "AgencyPrice");
            /// <summary>
            /// 等级VIP用户价格
            /// </summary>
            public static Field OtherPrice = new Field("OtherPrice", "VW_Download", "OtherPrice");
            /// <summary>
            /// 折扣率
            /// </summary>
            public static Field Discount = new Field("Discount", "VW_Download", "Discount");
            /// <summary>
            /// 积分
            /// </summary>
            public static Field Point = new Field("Point", "VW_Download", "Point");
            /// <summary>
            /// 购买返积分
            /// </summary>
            public static Field ReturnPoint = new Field("ReturnPoint", "VW_Download", "ReturnPoint");
            /// <summary>
            /// 新闻属性
            /// </summary>
            public static Field Attribute = new Field("Attribute", "VW_Download", "Attribute");
            /// <summary>
            /// 摘要
            /// </summary>
            public static Field ShortDesc = new Field("ShortDesc", "VW_Download", "ShortDesc");
            /// <summary>
            /// 详细介绍
            /// </summary>
            public static Field Content = new Field("Content", "VW_Download", "Content");
            /// <summary>
            /// 销售数量
            /// </summary>
            public static Field CmdNum = new Field("CmdNum", "VW_Download", "CmdNum");
            /// <summary>
            /// 浏览统计
            /// </summary>
            public static Field Hits = new Field("Hits", "VW_Download", "Hits");
            /// <summary>
            /// 推荐信息
            /// </summary>
            public static Field isCommend = new Field("isCommend", "VW_Download", "isCommend");
            /// <summary>
            /// 推荐商品 
            /// </summary>
            public static Field isBest = new Field("isBest", "VW_Download", "isBest");
            /// <summary>
            /// 推荐热点
            /// </summary>
            public static Field isHot = new Field("isHot", "VW_Download", "isHot");
            /// <summary>
            /// 推荐置顶
            /// </summary>
            public static Field isTop = new Field("isTop", "VW_Download", "isTop");
            /// <summary>
            /// 星级数
            /// </summary>
            public static Field Stars = new Field("Stars", "VW_Download", "Stars");
            /// <summary>
            /// 投票总分
            /// </summary>
            public static Field Ranking = new Field("Ranking", "VW_Download", "Ranking");
            /// <summary>
            /// 投票人数
            /// </summary>
            public static Field RankTimes = new Field("RankTimes", "VW_Download", "RankTimes");
            /// <summary>
            /// 自定义字段数据集
            /// </summary>
            public static Field CustomerFields = new Field("CustomerFields", "VW_Download", "CustomerFields");
            /// <summary>
            /// 访问权限
            /// </summary>
            public static Field Authority = new Field("Authority", "VW_Download", "Authority");
            /// <summary>
            /// 排序数值
            /// </summary>
            public static Field OrderID = new Field("OrderID", "VW_Download", "OrderID");
            /// <summary>
            /// 延时发布
            /// </summary>
            public static Field Delay = new Field("Delay", "VW_Download", "Delay");
            /// <summary>
            /// 信息
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_Download", "Enable");
            /// <summary>
            /// 起始时间
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_Download", "InputTime");
            /// <summary>
            /// 截止时间
            /// </summary>
            public static Field ShowTime = new Field("ShowTime", "VW_Download", "ShowTime");
            /// <summary>
            /// 资讯详细
            /// </summary>
            public static Field DetaiPageType = new Field("DetaiPageType", "VW_Download", "DetaiPageType");
            /// <summary>
            /// 详细页面地址
            /// </summary>
            public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_Download", "DetaiPageURL");
            /// <summary>
            /// 链接到手机端
            /// </summary>
            public static Field isToMobile = new Field("isToMobile", "VW_Download", "isToMobile");
            /// <summary>
            /// 全屏滚动
            /// </summary>
            public static Field isFullScreen = new Field("isFullScreen", "VW_Download", "isFullScreen");
            /// <summary>
            /// Banner上传路径
            /// </summary>
            public static Field BannerPath = new Field("BannerPath", "VW_Download", "BannerPath");
            /// <summary>
            /// Banner提示
            /// </summary>
            public static Field BannerAlt = new Field("BannerAlt", "VW_Download", "BannerAlt");
            /// <summary>
            /// Banner的链接
            /// </summary>
            public static Field BannerURL = new Field("BannerURL", "VW_Download", "BannerURL");
            /// <summary>
            /// Banner高度
            /// </summary>
            public static Field BannerHeight = new Field("BannerHeight", "VW_Download", "BannerHeight");
            /// <summary>
            /// 相关产品
            /// </summary>
            public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_Download", "MsgProductIDs");
            /// <summary>
            /// 相关资讯
            /// </summary>
            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_Download", "MsgNewsIDs");
            /// <summary>
            /// 内容栏目模板类型 0:内容模型、1:留言模型、2:下载模型、3:视频模型、4:版块模型
            /// </summary>
            public static Field ModelType = new Field("ModelType", "VW_Download", "ModelType");
            /// <summary>
            /// 信息
            /// </summary>
            public static Field isDelete = new Field("isDelete", "VW_Download", "isDelete");
            /// <summary>
            /// 删除时间
            /// </summary>
            public static Field DeleteTime = new Field("DeleteTime", "VW_Download", "DeleteTime");
            /// <summary>
            /// Custom_Fields01
            /// </summary>
            public static Field CustomFields01 = new Field("CustomFields01", "VW_Download", "CustomFields01");
            /// <summary>
            /// Custom_Fields02
            /// </summary>
            public static Field CustomFields02 = new Field("CustomFields02", "VW_Download", "CustomFields02");
            /// <summary>
            /// 第一页 手机
            /// </summary>
            public static Field MobilePage = new Field("MobilePage", "VW_Download", "MobilePage");
            /// <summary>
            /// 栏目名称
            /// </summary>
            public static Field ColumnName = new Field("ColumnName", "VW_Download", "ColumnName");
            /// <summary>
            /// 栏目名称
            /// </summary>
            public static Field ColumnReName = new Field("ColumnReName", "VW_Download", "ColumnReName");
            /// <summary>
            /// 英文别名
            /// </summary>
            public static Field sid = new Field("sid", "VW_Download", "sid");
            /// <summary>
            /// 浏览页面
            /// </summary>
            public static Field PageURL = new Field("PageURL", "VW_Download", "PageURL");
            /// <summary>
            /// 浏览页面
            /// </summary>
            public static Field MPageURL = new Field("MPageURL", "VW_Download", "MPageURL");
            /// <summary>
            /// 商品图片宽度
            /// </summary>
            public static Field Width = new Field("Width", "VW_Download", "Width");
            /// <summary>
            /// 商品图片高度
            /// </summary>
            public static Field Height = new Field("Height", "VW_Download", "Height");
        }

        #region 私有字段,属性

        /// <summary>
        /// Backing field for ID. Like every backing field here, it starts at its type's default (0
        /// for int). SetValues writes it directly, so values loaded from a reader never pass
        /// through the setter.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>
        public int ID {
            // Getters here return the backing field as is and call nothing in the base class.
            get { return _ID; }
            // Every setter in this class follows this pattern: call base.AddModified with the
            // matching descriptor from _, then store the value. There is no comparison first, so
            // AddModified is called even when the new value equals the old one.
            set { base.AddModified(VW_Download._.ID); _ID = value; }
        }

        private string _Title;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title {
            get { return _Title; }
            // Strings are stored as given, and null is accepted. Assigning null still calls
            // AddModified before the field is cleared.
            set { base.AddModified(VW_Download._.Title); _Title = value; }
        }

        /// <summary>
        /// ColumnID is the key the view's SQL joins on: tbDownload.ColumnID must match
        /// VW_DownloadColumn.ID. Because the join is INNER, a download whose ColumnID has no
        /// matching column row never appears in this view at all.
        /// </summary>
        private int _ColumnID;
        /// <summary>
        /// 所属栏目
        /// </summary>
        public int ColumnID {
            get { return _ColumnID; }
            set { base.AddModified(VW_Download._.ColumnID); _ColumnID = value; }
        }

        private string _OtherColumns;
        /// <summary>
        /// 副栏目
        /// </summary>
        public string OtherColumns {
            get { return _OtherColumns; }
            set { base.AddModified(VW_Download._.OtherColumns); _OtherColumns = value; }
        }

        /// <summary>
        /// Tag is held as one string, like OtherColumns, OtherPhotos, MsgProductIDs and MsgNewsIDs.
        /// This class never splits, trims or validates the contents of any of them.
        /// </summary>
        private string _Tag;
        /// <summary>
        /// 文章TAGS
        /// </summary>
        public string Tag {
            get { return _Tag; }
            set { base.AddModified(VW_Download._.Tag); _Tag = value; }
        }

        private string _TitleKeyword;
        /// <summary>
        /// 标题关键字
        /// </summary>
        public string TitleKeyword {
            get { return _TitleKeyword; }
            set { base.AddModified(VW_Download._.TitleKeyword); _TitleKeyword = value; }
        }

        private string _PageTitle;
        /// <summary>
        /// 浏览器标题
        /// </summary>
        public string PageTitle {
            get { return _PageTitle; }
            set { base.AddModified(VW_Download._.PageTitle); _PageTitle = value; }
        }

        private string _MetaKeyword;
        /// <summary>
        /// 浏览器关键字
        /// </summary>
        public string MetaKeyword {
            get { return _MetaKeyword; }
            set { base.AddModified(VW_Download._.MetaKeyword); _MetaKeyword = value; }
        }

        private string _MetaDescription;
        /// <summary>
        /// 浏览器描述
        /// </summary>
        public string MetaDescription {
            get { return _MetaDescription; }
            set { base.AddModified(VW_Download._.MetaDescription); _MetaDescription = value; }
        }

        /// <summary>
        /// KeywordContain is a non-nullable bool. When its column is NULL, SetValues skips it and a
        /// new instance keeps false, so false here cannot distinguish a stored false from a missing
        /// value.
        /// </summary>
        private bool _KeywordContain;
        /// <summary>
        /// 内容中包含关键字设置
        /// </summary>
        public bool KeywordContain {
            get { return _KeywordContain; }
            set { base.AddModified(VW_Download._.KeywordContain); _KeywordContain = value; }
        }

        private int _KeywordRepeat;
        /// <summary>
        /// 替换关键字默认第一次出现
        /// </summary>
        public int KeywordRepeat {
            // KeywordRepeat and KeywordMax are plain ints with no range check in their setters.
            // Zero or negative values are stored exactly as given.
            get { return _KeywordRepeat; }
            set { base.AddModified(VW_Download._.KeywordRepeat); _KeywordRepeat = value; }
        }

        private int _KeywordMax;
        /// <summary>
        /// 最大替换出现次数
        /// </summary>
        public int KeywordMax {
            get { return _KeywordMax; }
            set { base.AddModified(VW_Download._.KeywordMax); _KeywordMax = value; }
        }

        private string _PhotoName;
        /// <summary>
        /// 缩略图
        /// </summary>
        public string PhotoName {
            get { return _PhotoName; }
            set { base.AddModified(VW_Download._.PhotoName); _PhotoName = value; }
        }

        private string _PhotoPath;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PhotoPath {
            get { return _PhotoPath; }
            set { base.AddModified(VW_Download._.PhotoPath); _PhotoPath = value; }
        }

        private string _VideoKey;
        /// <summary>
        /// VideoKey
        /// </summary>
        public string VideoKey {
            get { return _VideoKey; }
            set { base.AddModified(VW_Download._.VideoKey); _VideoKey = value; }
        }

        private string _OtherPhotos;
        /// <summary>
        /// 其他图片
        /// </summary>
        public string OtherPhotos {
            get { return _OtherPhotos; }
            set { base.AddModified(VW_Download._.OtherPhotos); _OtherPhotos = value; }
        }

        /// <summary>
        /// DownloadURL is independent of URL. The view's CASE expressions read only URL, FirstPage
        /// and MobilePage, so DownloadURL never affects PageURL or MPageURL.
        /// </summary>
        private string _DownloadURL;
        /// <summary>
        /// 下载地址
        /// </summary>
        public string DownloadURL {
            get { return _DownloadURL; }
            set { base.AddModified(VW_Download._.DownloadURL); _DownloadURL = value; }
        }

        /// <summary>
        /// URL takes priority in the view: when Len(URL) is above 0, it becomes both PageURL and
        /// MPageURL, overriding FirstPage and MobilePage.
        /// </summary>
        private string _URL;
        /// <summary>
        /// 链接地址
        /// </summary>
        public string URL {
            get { return _URL; }
            set { base.AddModified(VW_Download._.URL); _URL = value; }
        }

        /// <summary>
        /// FirstPage is stored as is. The view also reads it as the ELSE branch that builds PageURL
        /// when URL is empty or NULL.
        /// </summary>
        private string _FirstPage;
        /// <summary>
        /// 第一页 PC
        /// </summary>
        public string FirstPage {
            get { return _FirstPage; }
            set { base.AddModified(VW_Download._.FirstPage); _FirstPage = value; }
        }

        /// <summary>
        /// Price, UserPrice and AgencyPrice are decimal and read with GetDecimal. They therefore
        /// keep exact base-10 amounts such as 19.99 without binary rounding.
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price {
            get { return _Price; }
            set { base.AddModified(VW_Download._.Price); _Price = value; }
        }

        private decimal _UserPrice;
        /// <summary>
        /// 用户价
        /// </summary>
        public decimal UserPrice {
            get { return _UserPrice; }
            set { base.AddModified(VW_Download._.UserPrice); _UserPrice = value; }
        }

        private decimal _AgencyPrice;
        /// <summary>
        /// 经销商价
        /// </summary>
        public decimal AgencyPrice {
            get { return _AgencyPrice; }
            set { base.AddModified(VW_Download._.AgencyPrice); _AgencyPrice = value; }
        }

        /// <summary>
        /// OtherPrice, unlike the other prices, is a string read with GetString. Any structure
        /// inside it is not parsed by this class.
        /// </summary>
        private string _OtherPrice;
        /// <summary>
        /// 等级VIP用户价格
        /// </summary>
        public string OtherPrice {
            get { return _OtherPrice; }
            set { base.AddModified(VW_Download._.OtherPrice); _OtherPrice = value; }
        }

        /// <summary>
        /// Discount is a double read with GetDouble. Arithmetic mixing it with the decimal prices
        /// needs an explicit cast, since C# has no implicit conversion between double and decimal.
        /// </summary>
        private double _Discount;
        /// <summary>
        /// 折扣率
        /// </summary>
        public double Discount {
            get { return _Discount; }
            set { base.AddModified(VW_Download._.Discount); _Discount = value; }
        }

        private int _Point;
        /// <summary>
        /// 积分
        /// </summary>
        public int Point {
            get { return _Point; }
            set { base.AddModified(VW_Download._.Point); _Point = value; }
        }

        private int _ReturnPoint;
        /// <summary>
        /// 购买返积分
        /// </summary>
        public int ReturnPoint {
            get { return _ReturnPoint; }
            set { base.AddModified(VW_Download._.ReturnPoint); _ReturnPoint = value; }
        }

        private string _Attribute;
        /// <summary>
        /// 新闻属性
        /// </summary>
        public string Attribute {
            get { return _Attribute; }
            set { base.AddModified(VW_Download._.Attribute); _Attribute = value; }
        }

        private string _ShortDesc;
        /// <summary>
        /// 摘要
        /// </summary>
        public string ShortDesc {
            get { return _ShortDesc; }
            set { base.AddModified(VW_Download._.ShortDesc); _ShortDesc = value; }
        }

        private string _Content;
        /// <summary>
        /// 详细介绍
        /// </summary>
        public string Content {
            get { return _Content; }
            set { base.AddModified(VW_Download._.Content); _Content = value; }
        }

        private int _CmdNum;
        /// <summary>
        /// 销售数量
        /// </summary>
        public int CmdNum {
            get { return _CmdNum; }
            set { base.AddModified(VW_Download._.CmdNum); _CmdNum = value; }
        }

        private int _Hits;
        /// <summary>
        /// 浏览统计
        /// </summary>
        public int Hits {
            // Hits is an int with no overflow check in the setter. In unchecked code, adding 1 to
            // int.MaxValue and assigning the result stores int.MinValue.
            get { return _Hits; }
            set { base.AddModified(VW_Download._.Hits); _Hits = value; }
        }

        private bool _isCommend;
        /// <summary>
        /// 推荐信息
        /// </summary>
        public bool isCommend {
            get { return _isCommend; }
            set { base.AddModified(VW_Download._.isCommend); _isCommend = value; }
        }

        private bool _isBest;
        /// <summary>
        /// 推荐商品 
        /// </summary>
        public bool isBest {
            get { return _isBest; }
            set { base.AddModified(VW_Download._.isBest); _isBest = value; }
        }

        private bool _isHot;
        /// <summary>
        /// 推荐热点
        /// </summary>
        public bool isHot {
            get { return _isHot; }
            set { base.AddModified(VW_Download._.isHot); _isHot = value; }
        }

        private bool _isTop;
        /// <summary>
        /// 推荐置顶
        /// </summary>
        public bool isTop {
            get { return _isTop; }
            set { base.AddModified(VW_Download._.isTop); _isTop = value; }
        }

        private int _Stars;
        /// <summary>
        /// 星级数
        /// </summary>
        public int Stars {
            get { return _Stars; }
            set { base.AddModified(VW_Download._.Stars); _Stars = value; }
        }

        private int _Ranking;
        /// <summary>
        /// 投票总分
        /// </summary>
        public int Ranking {
            // Ranking and RankTimes are separate ints, and no average is computed here. Code that
            // divides Ranking by RankTimes has to handle a RankTimes of 0 itself.
            get { return _Ranking; }
            set { base.AddModified(VW_Download._.Ranking); _Ranking = value; }
        }

        private int _RankTimes;
        /// <summary>
        /// 投票人数
        /// </summary>
        public int RankTimes {
            get { return _RankTimes; }
            set { base.AddModified(VW_Download._.RankTimes); _RankTimes = value; }
        }

        private string _CustomerFields;
        /// <summary>
        /// 自定义字段数据集
        /// </summary>
        public string CustomerFields {
            get { return _CustomerFields; }
            set { base.AddModified(VW_Download._.CustomerFields); _CustomerFields = value; }
        }

        private string _Authority;
        /// <summary>
        /// 访问权限
        /// </summary>
        public string Authority {
            get { return _Authority; }
            set { base.AddModified(VW_Download._.Authority); _Authority = value; }
        }

        /// <summary>
        /// OrderID is only a stored number in this class; nothing here sorts or compares by it.
        /// </summary>
        private int _OrderID;
        /// <summary>
        /// 排序数值
        /// </summary>
        public int OrderID {
            get { return _OrderID; }
            set { base.AddModified(VW_Download._.OrderID); _OrderID = value; }
        }

        private int _Delay;
        /// <summary>
        /// 延时发布
        /// </summary>
        public int Delay {
            get { return _Delay; }
            set { base.AddModified(VW_Download._.Delay); _Delay = value; }
        }

        /// <summary>
        /// Enable and isDelete are independent bools. The view's SQL has no WHERE clause, so rows
        /// with any combination of the two are returned.
        /// </summary>
        private bool _Enable;
        /// <summary>
        /// 信息
        /// </summary>
        public bool Enable {
            get { return _Enable; }
            set { base.AddModified(VW_Download._.Enable); _Enable = value; }
        }

        /// <summary>
        /// DateTime is a value type, so a NULL InputTime leaves DateTime.MinValue on a fresh
        /// instance rather than null. The same holds for ShowTime and DeleteTime.
        /// </summary>
        private DateTime _InputTime;
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime InputTime {
            get { return _InputTime; }
            set { base.AddModified(VW_Download._.InputTime); _InputTime = value; }
        }

        private DateTime _ShowTime;
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime ShowTime {
            get { return _ShowTime; }
            set { base.AddModified(VW_Download._.ShowTime); _ShowTime = value; }
        }

        private int _DetaiPageType;
        /// <summary>
        /// 资讯详细
        /// </summary>
        public int DetaiPageType {
            get { return _DetaiPageType; }
            set { base.AddModified(VW_Download._.DetaiPageType); _DetaiPageType = value; }
        }

        private string _DetaiPageURL;
        /// <summary>
        /// 详细页面地址
        /// </summary>
        public string DetaiPageURL {
            get { return _DetaiPageURL; }
            set { base.AddModified(VW_Download._.DetaiPageURL); _DetaiPageURL = value; }
        }

        private bool _isToMobile;
        /// <summary>
        /// 链接到手机端
        /// </summary>
        public bool isToMobile {
            get { return _isToMobile; }
            set { base.AddModified(VW_Download._.isToMobile); _isToMobile = value; }
        }

        private bool _isFullScreen;
        /// <summary>
        /// 全屏滚动
        /// </summary>
        public bool isFullScreen {
            get { return _isFullScreen; }
            set { base.AddModified(VW_Download._.isFullScreen); _isFullScreen = value; }
        }

        private string _BannerPath;
        /// <summary>
        /// Banner上传路径
        /// </summary>
        public string BannerPath {
            get { return _BannerPath; }
            set { base.AddModified(VW_Download._.BannerPath); _BannerPath = value; }
        }

        private string _BannerAlt;
        /// <summary>
        /// Banner提示
        /// </summary>
        public string BannerAlt {
            get { return _BannerAlt; }
            set { base.AddModified(VW_Download._.BannerAlt); _BannerAlt = value; }
        }

        private string _BannerURL;
        /// <summary>
        /// Banner的链接
        /// </summary>
        public string BannerURL {
            get { return _BannerURL; }
            set { base.AddModified(VW_Download._.BannerURL); _BannerURL = value; }
        }

        private int _BannerHeight;
        /// <summary>
        /// Banner高度
        /// </summary>
        public int BannerHeight {
            get { return _BannerHeight; }
            set { base.AddModified(VW_Download._.BannerHeight); _BannerHeight = value; }
        }

        private string _MsgProductIDs;
        /// <summary>
        /// 相关产品
        /// </summary>
        public string MsgProductIDs {
            get { return _MsgProductIDs; }
            set { base.AddModified(VW_Download._.MsgProductIDs); _MsgProductIDs = value; }
        }

        private string _MsgNewsIDs;
        /// <summary>
        /// 相关资讯
        /// </summary>
        public string MsgNewsIDs {
            get { return _MsgNewsIDs; }
            set { base.AddModified(VW_Download._.MsgNewsIDs); _MsgNewsIDs = value; }
        }

        private int _ModelType;
        /// <summary>
        /// 内容栏目模板类型 0:内容模型、1:留言模型、2:下载模型、3:视频模型、4:版块模型
        /// </summary>
        public int ModelType {
            get { return _ModelType; }
            set { base.AddModified(VW_Download._.ModelType); _ModelType = value; }
        }

        private bool _isDelete;
        /// <summary>
        /// 信息
        /// </summary>
        public bool isDelete {
            get { return _isDelete; }
            set { base.AddModified(VW_Download._.isDelete); _isDelete = value; }
        }

        private DateTime _DeleteTime;
        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime DeleteTime {
            get { return _DeleteTime; }
            set { base.AddModified(VW_Download._.DeleteTime); _DeleteTime = value; }
        }

        private string _CustomFields01;
        /// <summary>
        /// Custom_Fields01
        /// </summary>
        public string CustomFields01 {
            get { return _CustomFields01; }
            set { base.AddModified(VW_Download._.CustomFields01); _CustomFields01 = value; }
        }

        private string _CustomFields02;
        /// <summary>
        /// Custom_Fields02
        /// </summary>
        public string CustomFields02 {
            get { return _CustomFields02; }
            set { base.AddModified(VW_Download._.CustomFields02); _CustomFields02 = value; }
        }

        /// <summary>
        /// MobilePage is the fallback the view uses for MPageURL, the same way FirstPage is for
        /// PageURL.
        /// </summary>
        private string _MobilePage;
        /// <summary>
        /// 第一页 手机
        /// </summary>
        public string MobilePage {
            get { return _MobilePage; }
            set { base.AddModified(VW_Download._.MobilePage); _MobilePage = value; }
        }

        /// <summary>
        /// ColumnName is VW_DownloadColumn.Title renamed by the view's alias. It reflects the
        /// joined column row rather than a field of the download record.
        /// </summary>
        private string _ColumnName;
        /// <summary>
        /// 栏目名称
        /// </summary>
        public string ColumnName {
            get { return _ColumnName; }
            set { base.AddModified(VW_Download._.ColumnName); _ColumnName = value; }
        }

        private string _ColumnReName;
        /// <summary>
        /// 栏目名称
        /// </summary>
        public string ColumnReName {
            get { return _ColumnReName; }
            set { base.AddModified(VW_Download._.ColumnReName); _ColumnReName = value; }
        }

        /// <summary>
        /// sid likewise comes from VW_DownloadColumn.sid through the join, not from tbDownload.
        /// </summary>
        private string _sid;
        /// <summary>
        /// 英文别名
        /// </summary>
        public string sid {
            get { return _sid; }
            set { base.AddModified(VW_Download._.sid); _sid = value; }
        }

        /// <summary>
        /// PageURL is computed by the view. With URL holding a non-empty string, PageURL equals
        /// that string. With URL NULL or '', Len yields NULL or 0, the CASE falls to ELSE, and
        /// FirstPage is returned. SQL Server's LEN ignores trailing spaces, so a URL of only spaces
        /// also falls back.
        /// </summary>
        private string _PageURL;
        /// <summary>
        /// 浏览页面
        /// </summary>
        public string PageURL {
            get { return _PageURL; }
            set { base.AddModified(VW_Download._.PageURL); _PageURL = value; }
        }

        /// <summary>
        /// MPageURL uses the same CASE with MobilePage as the fallback. Whenever URL is non-empty,
        /// PageURL and MPageURL therefore hold the same value.
        /// </summary>
        private string _MPageURL;
        /// <summary>
        /// 浏览页面
        /// </summary>
        public string MPageURL {
            get { return _MPageURL; }
            set { base.AddModified(VW_Download._.MPageURL); _MPageURL = value; }
        }

        /// <summary>
        /// Width and Height are ints; a NULL column leaves 0 on a new instance.
        /// </summary>
        private int _Width;
        /// <summary>
        /// 商品图片宽度
        /// </summary>
        public int Width {
            get { return _Width; }
            set { base.AddModified(VW_Download._.Width); _Width = value; }
        }

        private int _Height;
        /// <summary>
        /// 商品图片高度
        /// </summary>
        public int Height {
            get { return _Height; }
            set { base.AddModified(VW_Download._.Height); _Height = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 下载模型视图
        /// </summary>
        public VW_Download() { }
        #endregion

        #region 处理器事件 及 方法

        /// <summary>
        /// 初始化 tbDownload 对象 Set[Field] = Value.
        /// </summary>
        public override void SetValues(IDataReader reader) {
            // The reader must already be positioned on a row, for example after Read() returned
            // true. SetValues never calls Read, so it loads exactly the current row and leaves the
            // reader where it was.
            if (!VW_Download._.ID.IsDBNull(reader))
            {
                // Assigning the backing field instead of the ID property means loading from the
                // reader makes no AddModified calls.
                _ID = VW_Download._.ID.GetInt32(reader);
            }

            // Each column is checked with IsDBNull before its typed read because the int, bool,
            // decimal, double and DateTime fields cannot hold NULL. For strings, a NULL Title on a
            // new instance stays null rather than becoming an empty string.
            if (!VW_Download._.Title.IsDBNull(reader))
            {
                _Title = VW_Download._.Title.GetString(reader);
            }

            if (!VW_Download._.ColumnID.IsDBNull(reader))
            {
                // Nothing is reset before the reads. If one instance is loaded with two rows in
                // turn, a NULL in the second row leaves the first row's value in that field.
                _ColumnID = VW_Download._.ColumnID.GetInt32(reader);
            }

            if (!VW_Download._.OtherColumns.IsDBNull(reader))
            {
                _OtherColumns = VW_Download._.OtherColumns.GetString(reader);
            }

            if (!VW_Download._.Tag.IsDBNull(reader))
            {
                _Tag = VW_Download._.Tag.GetString(reader);
            }

            if (!VW_Download._.TitleKeyword.IsDBNull(reader))
            {
                _TitleKeyword = VW_Download._.TitleKeyword.GetString(reader);
            }

            if (!VW_Download._.PageTitle.IsDBNull(reader))
            {
                _PageTitle = VW_Download._.PageTitle.GetString(reader);
            }

            if (!VW_Download._.MetaKeyword.IsDBNull(reader))
            {
                _MetaKeyword = VW_Download._.MetaKeyword.GetString(reader);
            }

            if (!VW_Download._.MetaDescription.IsDBNull(reader))
            {
                _MetaDescription = VW_Download._.MetaDescription.GetString(reader);
            }

            if (!VW_Download._.KeywordContain.IsDBNull(reader))
            {
                // Each guarded block reads one column and depends on no other block. Their order
                // follows GetFields only for readability and has no effect on the result.
                _KeywordContain = VW_Download._.KeywordContain.GetBoolean(reader);
            }

            if (!VW_Download._.KeywordRepeat.IsDBNull(reader))
            {
                _KeywordRepeat = VW_Download._.KeywordRepeat.GetInt32(reader);
            }

            if (!VW_Download._.KeywordMax.IsDBNull(reader))
            {
                _KeywordMax = VW_Download._.KeywordMax.GetInt32(reader);
            }

            if (!VW_Download._.PhotoName.IsDBNull(reader))
            {
                _PhotoName = VW_Download._.PhotoName.GetString(reader);
            }

            if (!VW_Download._.PhotoPath.IsDBNull(reader))
            {
                _PhotoPath = VW_Download._.PhotoPath.GetString(reader);
            }

            if (!VW_Download._.VideoKey.IsDBNull(reader))
            {
                _VideoKey = VW_Download._.VideoKey.GetString(reader);
            }

            if (!VW_Download._.OtherPhotos.IsDBNull(reader))
            {
                _OtherPhotos = VW_Download._.OtherPhotos.GetString(reader);
            }

            if (!VW_Download._.DownloadURL.IsDBNull(reader))
            {
                _DownloadURL = VW_Download._.DownloadURL.GetString(reader);
            }

            if (!VW_Download._.URL.IsDBNull(reader))
            {
                _URL = VW_Download._.URL.GetString(reader);
            }

            if (!VW_Download._.FirstPage.IsDBNull(reader))
            {
                _FirstPage = VW_Download._.FirstPage.GetString(reader);
            }

            if (!VW_Download._.Price.IsDBNull(reader))
            {
                // Decimal columns use GetDecimal, keeping the exact stored amount.
                _Price = VW_Download._.Price.GetDecimal(reader);
            }

            if (!VW_Download._.UserPrice.IsDBNull(reader))
            {
                _UserPrice = VW_Download._.UserPrice.GetDecimal(reader);
            }

            if (!VW_Download._.AgencyPrice.IsDBNull(reader))
            {
                _AgencyPrice = VW_Download._.AgencyPrice.GetDecimal(reader);
            }

            if (!VW_Download._.OtherPrice.IsDBNull(reader))
            {
                _OtherPrice = VW_Download._.OtherPrice.GetString(reader);
            }

            if (!VW_Download._.Discount.IsDBNull(reader))
            {
                // Discount is the only floating-point column and is read with GetDouble.
                _Discount = VW_Download._.Discount.GetDouble(reader);
            }

            if (!VW_Download._.Point.IsDBNull(reader))
            {
                _Point = VW_Download._.Point.GetInt32(reader);
            }

            if (!VW_Download._.ReturnPoint.IsDBNull(reader))
            {
                _ReturnPoint = VW_Download._.ReturnPoint.GetInt32(reader);
            }

            if (!VW_Download._.Attribute.IsDBNull(reader))
            {
                _Attribute = VW_Download._.Attribute.GetString(reader);
            }

            if (!VW_Download._.ShortDesc.IsDBNull(reader))
            {
                _ShortDesc = VW_Download._.ShortDesc.GetString(reader);
            }

            if (!VW_Download._.Content.IsDBNull(reader))
            {
                _Content = VW_Download._.Content.GetString(reader);
            }

            if (!VW_Download._.CmdNum.IsDBNull(reader))
            {
                _CmdNum = VW_Download._.CmdNum.GetInt32(reader);
            }

            if (!VW_Download._.Hits.IsDBNull(reader))
            {
                _Hits = VW_Download._.Hits.GetInt32(reader);
            }

            if (!VW_Download._.isCommend.IsDBNull(reader))
            {
                _isCommend = VW_Download._.isCommend.GetBoolean(reader);
            }

            if (!VW_Download._.isBest.IsDBNull(reader))
            {
                _isBest = VW_Download._.isBest.GetBoolean(reader);
            }

            if (!VW_Download._.isHot.IsDBNull(reader))
            {
                _isHot = VW_Download._.isHot.GetBoolean(reader);
            }

            if (!VW_Download._.isTop.IsDBNull(reader))
            {
                _isTop = VW_Download._.isTop.GetBoolean(reader);
            }

            if (!VW_Download._.Stars.IsDBNull(reader))
            {
                _Stars = VW_Download._.Stars.GetInt32(reader);
            }

            if (!VW_Download._.Ranking.IsDBNull(reader))
            {
                _Ranking = VW_Download._.Ranking.GetInt32(reader);
            }

            if (!VW_Download._.RankTimes.IsDBNull(reader))
            {
                _RankTimes = VW_Download._.RankTimes.GetInt32(reader);
            }

            if (!VW_Download._.CustomerFields.IsDBNull(reader))
            {
                _CustomerFields = VW_Download._.CustomerFields.GetString(reader);
            }

            if (!VW_Download._.Authority.IsDBNull(reader))
            {
                _Authority = VW_Download._.Authority.GetString(reader);
            }

            if (!VW_Download._.OrderID.IsDBNull(reader))
            {
                _OrderID = VW_Download._.OrderID.GetInt32(reader);
            }

            if (!VW_Download._.Delay.IsDBNull(reader))
            {
                _Delay = VW_Download._.Delay.GetInt32(reader);
            }

            if (!VW_Download._.Enable.IsDBNull(reader))
            {
                _Enable = VW_Download._.Enable.GetBoolean(reader);
            }

            if (!VW_Download._.InputTime.IsDBNull(reader))
            {
                // DateTime columns are read only when non-NULL, so a NULL InputTime keeps whatever
                // value the field already had.
                _InputTime = VW_Download._.InputTime.GetDateTime(reader);
            }

            if (!VW_Download._.ShowTime.IsDBNull(reader))
            {
                _ShowTime = VW_Download._.ShowTime.GetDateTime(reader);
            }

            if (!VW_Download._.DetaiPageType.IsDBNull(reader))
            {
                _DetaiPageType = VW_Download._.DetaiPageType.GetInt32(reader);
            }

            if (!VW_Download._.DetaiPageURL.IsDBNull(reader))
            {
                _DetaiPageURL = VW_Download._.DetaiPageURL.GetString(reader);
            }

            if (!VW_Download._.isToMobile.IsDBNull(reader))
            {
                _isToMobile = VW_Download._.isToMobile.GetBoolean(reader);
            }

            if (!VW_Download._.isFullScreen.IsDBNull(reader))
            {
                _isFullScreen = VW_Download._.isFullScreen.GetBoolean(reader);
            }

            if (!VW_Download._.BannerPath.IsDBNull(reader))
            {
                _BannerPath = VW_Download._.BannerPath.GetString(reader);
            }

            if (!VW_Download._.BannerAlt.IsDBNull(reader))
            {
                _BannerAlt = VW_Download._.BannerAlt.GetString(reader);
            }

            if (!VW_Download._.BannerURL.IsDBNull(reader))
            {
                _BannerURL = VW_Download._.BannerURL.GetString(reader);
            }

            if (!VW_Download._.BannerHeight.IsDBNull(reader))
            {
                _BannerHeight = VW_Download._.BannerHeight.GetInt32(reader);
            }

            if (!VW_Download._.MsgProductIDs.IsDBNull(reader))
            {
                _MsgProductIDs = VW_Download._.MsgProductIDs.GetString(reader);
            }

            if (!VW_Download._.MsgNewsIDs.IsDBNull(reader))
            {
                _MsgNewsIDs = VW_Download._.MsgNewsIDs.GetString(reader);
            }

            if (!VW_Download._.ModelType.IsDBNull(reader))
            {
                _ModelType = VW_Download._.ModelType.GetInt32(reader);
            }

            if (!VW_Download._.isDelete.IsDBNull(reader))
            {
                // isDelete is loaded like any other flag. This method does not skip or reject rows
                // marked deleted; that choice stays with the caller.
                _isDelete = VW_Download._.isDelete.GetBoolean(reader);
            }

            if (!VW_Download._.DeleteTime.IsDBNull(reader))
            {
                _DeleteTime = VW_Download._.DeleteTime.GetDateTime(reader);
            }

            if (!VW_Download._.CustomFields01.IsDBNull(reader))
            {
                _CustomFields01 = VW_Download._.CustomFields01.GetString(reader);
            }

            if (!VW_Download._.CustomFields02.IsDBNull(reader))
            {
                _CustomFields02 = VW_Download._.CustomFields02.GetString(reader);
            }

            if (!VW_Download._.MobilePage.IsDBNull(reader))
            {
                _MobilePage = VW_Download._.MobilePage.GetString(reader);
            }

            if (!VW_Download._.ColumnName.IsDBNull(reader))
            {
                // ColumnName and sid arrive through the join and are read exactly like columns of
                // the download table.
                _ColumnName = VW_Download._.ColumnName.GetString(reader);
            }

            if (!VW_Download._.ColumnReName.IsDBNull(reader))
            {
                _ColumnReName = VW_Download._.ColumnReName.GetString(reader);
            }

            if (!VW_Download._.sid.IsDBNull(reader))
            {
                _sid = VW_Download._.sid.GetString(reader);
            }

            if (!VW_Download._.PageURL.IsDBNull(reader))
            {
                // PageURL and MPageURL are already resolved by the SQL CASE, so no fallback logic
                // is repeated here.
                _PageURL = VW_Download._.PageURL.GetString(reader);
            }

            if (!VW_Download._.MPageURL.IsDBNull(reader))
            {
                _MPageURL = VW_Download._.MPageURL.GetString(reader);
            }

            if (!VW_Download._.Width.IsDBNull(reader))
            {
                _Width = VW_Download._.Width.GetInt32(reader);
            }

            if (!VW_Download._.Height.IsDBNull(reader))
            {
                // Height is the last column read. A column added to the view needs its own guarded
                // block here, plus a descriptor in _, a property and entries at the same position
                // in GetFields and GetValues.
                _Height = VW_Download._.Height.GetInt32(reader);
            }
        }

        /// <summary>
        /// 获取当前 实体 的所有字段。
        /// </summary>
        public override Field[] GetFields() {
            // Builds a new array on every call, listing the descriptors in a fixed order that
            // GetValues mirrors. Index i here names the column whose value sits at index i there:
            // index 0 is ID in both, and index 67 is Height.
            return new Field[] { _.ID
				,_.Title
				,_.ColumnID
				,_.OtherColumns
				,_.Tag
				,_.TitleKeyword
				,_.PageTitle
				,_.MetaKeyword
				,_.MetaDescription
				,_.KeywordContain
				,_.KeywordRepeat
				,_.KeywordMax
				,_.PhotoName
				,_.PhotoPath
				,_.VideoKey
				,_.OtherPhotos
				,_.DownloadURL
				,_.URL
				,_.FirstPage
				,_.Price
				,_.UserPrice
				,_.AgencyPrice
				,_.OtherPrice
				,_.Discount
				,_.Point
				,_.ReturnPoint
				,_.Attribute
				,_.ShortDesc
				,_.Content
				,_.CmdNum
				,_.Hits
				,_.isCommend
				,_.isBest
				,_.isHot
				,_.isTop
				,_.Stars
				,_.Ranking
				,_.RankTimes
				,_.CustomerFields
				,_.Authority
				,_.OrderID
				,_.Delay
				,_.Enable
				,_.InputTime
				,_.ShowTime
				,_.DetaiPageType
				,_.DetaiPageURL
				,_.isToMobile
				,_.isFullScreen
				,_.BannerPath
				,_.BannerAlt
				,_.BannerURL
				,_.BannerHeight
				,_.MsgProductIDs
				,_.MsgNewsIDs
				,_.ModelType
				,_.isDelete
				,_.DeleteTime
				,_.CustomFields01
				,_.CustomFields02
				,_.MobilePage
				,_.ColumnName
				,_.ColumnReName
				,_.sid
				,_.PageURL
				,_.MPageURL
				,_.Width
				,_.Height};
        }

        /// <summary>
        /// 获取当前 实体 的所有 字段的值。
        /// </summary>
        public override object[] GetValues() {
            // Returns a fresh object[] snapshot. Value-type fields such as _ID, _Price and
            // _InputTime are boxed copies, so later property changes do not alter an array already
            // returned. The order must match GetFields exactly, or values would be paired with the
            // wrong columns.
            return new object[] { _ID
				,_Title
				,_ColumnID
				,_OtherColumns
				,_Tag
				,_TitleKeyword
				,_PageTitle
				,_MetaKeyword
				,_MetaDescription
				,_KeywordContain
				,_KeywordRepeat
				,_KeywordMax
				,_PhotoName
				,_PhotoPath
				,_VideoKey
				,_OtherPhotos
				,_DownloadURL
				,_URL
				,_FirstPage
				,_Price
				,_UserPrice
				,_AgencyPrice
				,_OtherPrice
				,_Discount
				,_Point
				,_ReturnPoint
				,_Attribute
				,_ShortDesc
				,_Content
				,_CmdNum
				,_Hits
				,_isCommend
				,_isBest
				,_isHot
				,_isTop
				,_Stars
				,_Ranking
				,_RankTimes
				,_CustomerFields
				,_Authority
				,_OrderID
				,_Delay
				,_Enable
				,_InputTime
				,_ShowTime
				,_DetaiPageType
				,_DetaiPageURL
				,_isToMobile
				,_isFullScreen
				,_BannerPath
				,_BannerAlt
				,_BannerURL
				,_BannerHeight
				,_MsgProductIDs
				,_MsgNewsIDs
				,_ModelType
				,_isDelete
				,_DeleteTime
				,_CustomFields01
				,_CustomFields02
				,_MobilePage
				,_ColumnName
				,_ColumnReName
				,_sid
				,_PageURL
				,_MPageURL
				,_Width
				,_Height};
        }

        /// <summary>
        /// 获取当前实体的执行SQL新增命令时的视图或表名。
        /// </summary>
        public override string GetTableName() {
            // Returns a composite-format pattern with placeholders on both sides of the name
            // rather than a finished name. For example, String.Format with "[" and "]" would give
            // [VW_Download].
            return "{0}VW_Download{1}";
        }
        /// <summary>
        /// 当前 实体 是否为只读实体。
        /// </summary>
        public override bool GetReadOnly() {
            // Always reports this entity as read-only, regardless of which properties have been
            // set.
            return true;
        }        

        /// <summary>
        /// 判断两个实体是否相等。
        /// </summary>
        public override bool Equals(object obj) {
            // A null argument returns false before GetType is called on it, which would otherwise
            // throw NullReferenceException.
            if (obj == null)
                return false;

            // IsAssignableFrom(obj.GetType()) accepts VW_Download and any type derived from it and
            // rejects everything else. For example, passing a string returns false here.
            if (!typeof(VW_Download).IsAssignableFrom(obj.GetType()))
                return false;

            // The cast to object forces a reference comparison even if an == operator were
            // overloaded. Two separate instances loaded from the same row, with identical values,
            // are therefore never equal.
            return (object)this == obj;
        }
        /// <summary>
        /// 获取当前实体的哈希编码。
        /// </summary>
        public override int GetHashCode() {
            // Equals is reference-based, so any two equal objects are the same instance. They
            // therefore always share this hash, and the Equals/GetHashCode contract holds for
            // hashed collections.
            return base.GetHashCode();
        }       
        #endregion
    }
}
