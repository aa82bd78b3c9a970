/*
 * Maps one row of the tbDownload table to an object and back, on top of the BlueCrystal.Data
 * Entity base class. The nested class _ holds a static descriptor for each column. Every property
 * setter passes its descriptor to AddModified before storing the value. GetFields and GetValues
 * give the base class the column list and the current values as two arrays that line up by index,
 * and SetValues fills the backing fields from an IDataReader row. ID is named both as the single
 * primary-key column and as the identity column.
 */
namespace IXTEZO.Entities {
    /// <summary>
    /// Serialization covers the instance fields declared below and whatever the base Entity holds.
    /// The descriptors in _ are static, so they are not part of any serialized object. Every
    /// backing field here is an int, bool, string, decimal, double or DateTime.
    /// </summary>
    [System.Serializable]
    public class tbDownload : BlueCrystal.Data.Entity {
        #region 私有变量 Members
        /// <summary>
        /// Column descriptors shared by all instances and created once, when _ is first used. Each
        /// one serves as the AddModified argument in its setter, as an entry in GetFields (and
        /// GetPrimaryKeyFields for ID), and as the reader accessor in SetValues.
        /// </summary>
        public class _  { 
            // Fields
            public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbDownload", "*");
            /// <summary>
            /// Each descriptor repeats its member name and the table name. Setters, GetFields and
            /// SetValues reach a column only through its descriptor, so a new column needs one here
            /// with matching strings.
            /// </summary>
            public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbDownload", "ID");
            public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbDownload", "Title");
            public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "tbDownload", "ColumnID");
            public static BlueCrystal.Data.Field OtherColumns = new BlueCrystal.Data.Field("OtherColumns", "tbDownload", "OtherColumns");
            public static BlueCrystal.Data.Field Tag = new BlueCrystal.Data.Field("Tag", "tbDownload", "Tag");
            public static BlueCrystal.Data.Field TitleKeyword = new BlueCrystal.Data.Field("TitleKeyword", "tbDownload", "TitleKeyword");
            public static BlueCrystal.Data.Field PageTitle = new BlueCrystal.Data.Field("PageTitle", "tbDownload", "PageTitle");
            public static BlueCrystal.Data.Field MetaKeyword = new BlueCrystal.Data.Field("MetaKeyword", "tbDownload", "MetaKeyword");
            public static BlueCrystal.Data.Field MetaDescription = new BlueCrystal.Data.Field("MetaDescription", "tbDownload", "MetaDescription");
            public static BlueCrystal.Data.Field KeywordContain = new BlueCrystal.Data.Field("KeywordContain", "tbDownload", "KeywordContain");
            public static BlueCrystal.Data.Field KeywordRepeat = new BlueCrystal.Data.Field("KeywordRepeat", "tbDownload", "KeywordRepeat");
            public static BlueCrystal.Data.Field KeywordMax = new BlueCrystal.Data.Field("KeywordMax", "tbDownload", "KeywordMax");
            public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "tbDownload", "PhotoName");
            public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "tbDownload", "PhotoPath");
            public static BlueCrystal.Data.Field VideoKey = new BlueCrystal.Data.Field("VideoKey", "tbDownload", "VideoKey");
            public static BlueCrystal.Data.Field OtherPhotos = new BlueCrystal.Data.Field("OtherPhotos", "tbDownload", "OtherPhotos");
            public static BlueCrystal.Data.Field DownloadURL = new BlueCrystal.Data.Field("DownloadURL", "tbDownload", "DownloadURL");
            public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "tbDownload", "URL");
            public static BlueCrystal.Data.Field FirstPage = new BlueCrystal.Data.Field("FirstPage", "tbDownload", "FirstPage");
            public static BlueCrystal.Data.Field Price = new BlueCrystal.Data.Field("Price", "tbDownload", "Price");
            public static BlueCrystal.Data.Field UserPrice = new BlueCrystal.Data.Field("UserPrice", "tbDownload", "UserPrice");
            public static BlueCrystal.Data.Field AgencyPrice = new BlueCrystal.Data.Field("AgencyPrice", "tbDownload", "AgencyPrice");
            public static BlueCrystal.Data.Field OtherPrice = new BlueCrystal.Data.Field("OtherPrice", "tbDownload", "OtherPrice");
            public static BlueCrystal.Data.Field Discount = new BlueCrystal.Data.Field("Discount", "tbDownload", "Discount");
            public static BlueCrystal.Data.Field Point = new BlueCrystal.Data.Field("Point", "tbDownload", "Point");
            public static BlueCrystal.Data.Field ReturnPoint = new BlueCrystal.Data.Field("ReturnPoint", "tbDownload", "ReturnPoint");
            public static BlueCrystal.Data.Field Attribute = new BlueCrystal.Data.Field("Attribute", "tbDownload", "Attribute");
            public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "tbDownload", "ShortDesc");
            public static BlueCrystal.Data.Field Content = new BlueCrystal.Data.Field("Content", "tbDownload", "Content");
            public static BlueCrystal.Data.Field CmdNum = new BlueCrystal.Data.Field("CmdNum", "tbDownload", "CmdNum");
            public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "tbDownload", "Hits");
            public static BlueCrystal.Data.Field isCommend = new BlueCrystal.Data.Field("isCommend", "tbDownload", "isCommend");
            public static BlueCrystal.Data.Field isBest = new BlueCrystal.Data.Field("isBest", "tbDownload", "isBest");
            public static BlueCrystal.Data.Field isHot = new BlueCrystal.Data.Field("isHot", "tbDownload", "isHot");
            public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "tbDownload", "isTop");
            public static BlueCrystal.Data.Field Stars = new BlueCrystal.Data.Field("Stars", "tbDownload", "Stars");
            public static BlueCrystal.Data.Field Ranking = new BlueCrystal.Data.Field("Ranking", "tbDownload", "Ranking");
            public static BlueCrystal.Data.Field RankTimes = new BlueCrystal.Data.Field("RankTimes", "tbDownload", "RankTimes");
            public static BlueCrystal.Data.Field CustomerFields = new BlueCrystal.Data.Field("CustomerFields", "tbDownload", "CustomerFields");
            public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "tbDownload", "Authority");
            public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbDownload", "OrderID");
            public static BlueCrystal.Data.Field Delay = new BlueCrystal.Data.Field("Delay", "tbDownload", "Delay");
            public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbDownload", "Enable");
            public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbDownload", "InputTime");
            public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "tbDownload", "ShowTime");
            public static BlueCrystal.Data.Field DetaiPageType = new BlueCrystal.Data.Field("DetaiPageType", "tbDownload", "DetaiPageType");
            public static BlueCrystal.Data.Field DetaiPageURL = new BlueCrystal.Data.Field("DetaiPageURL", "tbDownload", "DetaiPageURL");
            public static BlueCrystal.Data.Field isToMobile = new BlueCrystal.Data.Field("isToMobile", "tbDownload", "isToMobile");
            public static BlueCrystal.Data.Field isFullScreen = new BlueCrystal.Data.Field("isFullScreen", "tbDownload", "isFullScreen");
            public static BlueCrystal.Data.Field BannerPath = new BlueCrystal.Data.Field("BannerPath", "tbDownload", "BannerPath");
            public static BlueCrystal.Data.Field BannerAlt = new BlueCrystal.Data.Field("BannerAlt", "tbDownload", "BannerAlt");
            public static BlueCrystal.Data.Field BannerURL = new BlueCrystal.Data.Field("BannerURL", "tbDownload", "BannerURL");
            public static BlueCrystal.Data.Field BannerHeight = new BlueCrystal.Data.Field("BannerHeight", "tbDownload", "BannerHeight");
            public static BlueCrystal.Data.Field MsgProductIDs = new BlueCrystal.Data.Field("MsgProductIDs", "tbDownload", "MsgProductIDs");
            public static BlueCrystal.Data.Field MsgNewsIDs = new BlueCrystal.Data.Field("MsgNewsIDs", "tbDownload", "MsgNewsIDs");
            public static BlueCrystal.Data.Field ModelType = new BlueCrystal.Data.Field("ModelType", "tbDownload", "ModelType");
            public static BlueCrystal.Data.Field isDelete = new BlueCrystal.Data.Field("isDelete", "tbDownload", "isDelete");
            public static BlueCrystal.Data.Field DeleteTime = new BlueCrystal.Data.Field("DeleteTime", "tbDownload", "DeleteTime");
            public static BlueCrystal.Data.Field CustomFields01 = new BlueCrystal.Data.Field("CustomFields01", "tbDownload", "CustomFields01");
            public static BlueCrystal.Data.Field CustomFields02 = new BlueCrystal.Data.Field("CustomFields02", "tbDownload", "CustomFields02");
            public static BlueCrystal.Data.Field MobilePage = new BlueCrystal.Data.Field("MobilePage", "tbDownload", "MobilePage");
        }
        /// <summary>
        /// One backing field per column, in the same order as the descriptors. A new instance
        /// starts with strings null, numbers zero, bools false and DateTimes at default(DateTime).
        /// SetValues leaves a field at whatever it held when its column is DBNull.
        /// </summary>
        private int _ID;
        private string _Title;
        private int _ColumnID;
        private string _OtherColumns;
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
        private string _DownloadURL;
        private string _URL;
        private string _FirstPage;
        /// <summary>
        /// The three prices are decimal and read with GetDecimal, so amounts keep exact decimal
        /// fractions. Discount is a double and is read with GetDouble.
        /// </summary>
        private decimal _Price;
        private decimal _UserPrice;
        private decimal _AgencyPrice;
        private string _OtherPrice;
        private double _Discount;
        private int _Point;
        private int _ReturnPoint;
        private string _Attribute;
        private string _ShortDesc;
        private string _Content;
        private int _CmdNum;
        private int _Hits;
        private bool _isCommend;
        private bool _isBest;
        private bool _isHot;
        private bool _isTop;
        private int _Stars;
        private int _Ranking;
        private int _RankTimes;
        private string _CustomerFields;
        private string _Authority;
        private int _OrderID;
        private int _Delay;
        private bool _Enable;
        private System.DateTime _InputTime;
        private System.DateTime _ShowTime;
        private int _DetaiPageType;
        private string _DetaiPageURL;
        private bool _isToMobile;
        private bool _isFullScreen;
        private string _BannerPath;
        private string _BannerAlt;
        private string _BannerURL;
        private int _BannerHeight;
        private string _MsgProductIDs;
        private string _MsgNewsIDs;
        private int _ModelType;
        private bool _isDelete;
        private System.DateTime _DeleteTime;
        private string _CustomFields01;
        private string _CustomFields02;
        private string _MobilePage;
        #endregion

        #region 类属性 Properties

        ///<summary>
        ///ID
        ///</summary>
        public int ID {
            get {
                return this._ID;
            }
            set {
                // Each setter reports its column before assigning and never compares with the old
                // value, so assigning the same value again still reports the column. ID is
                // reported like any other column, even though GetIdentityField and
                // GetPrimaryKeyFields also name it.
                AddModified(_.ID);
                this._ID = value;
            }
        }

        ///<summary>
        ///标题|标题的长度在1-60之间
        ///</summary>
        public string Title {
            get {
                return this._Title;
            }
            set {
                // No length check happens here. The 1-60 range in the summary is not enforced:
                // null, an empty string or a longer string is stored as given.
                AddModified(_.Title);
                this._Title = value;
            }
        }

        ///<summary>
        ///栏目ID|绑定到栏目的 ID 编号
        ///</summary>
        public int ColumnID {
            get {
                return this._ColumnID;
            }
            set {
                // ColumnID is a plain int with no range check. The summary of DetaiPageURL gives
                // -1 a meaning, but nothing in this class reacts to that value.
                AddModified(_.ColumnID);
                this._ColumnID = value;
            }
        }

        ///<summary>
        ///其它栏目|以 | 开始和结束，  例如  |1|2|3|
        ///</summary>
        public string OtherColumns {
            get {
                return this._OtherColumns;
            }
            set {
                // The string is stored as given. Because the list has a pipe at both ends, every
                // ID is enclosed by pipes. A substring search for |2| therefore finds the 2 in
                // |1|2|3| but not the 12 in |12|3|. Without the outer pipes, the first or last ID
                // could not be matched that way.
                AddModified(_.OtherColumns);
                this._OtherColumns = value;
            }
        }

        ///<summary>
        ///Tag标签|可用于模板调用标签查询，某些标签查询时会用到
        ///</summary>
        public string Tag {
            get {
                return this._Tag;
            }
            set {
                AddModified(_.Tag);
                this._Tag = value;
            }
        }

        ///<summary>
        ///标题关键字
        ///</summary>
        public string TitleKeyword {
            get {
                return this._TitleKeyword;
            }
            set {
                AddModified(_.TitleKeyword);
                this._TitleKeyword = value;
            }
        }

        ///<summary>
        ///标题页
        ///</summary>
        public string PageTitle {
            get {
                return this._PageTitle;
            }
            set {
                AddModified(_.PageTitle);
                this._PageTitle = value;
            }
        }

        ///<summary>
        ///Meta 关键词|文章关键词
        ///</summary>
        public string MetaKeyword {
            get {
                return this._MetaKeyword;
            }
            set {
                AddModified(_.MetaKeyword);
                this._MetaKeyword = value;
            }
        }

        ///<summary>
        ///Meta 简介|文章简介
        ///</summary>
        public string MetaDescription {
            get {
                return this._MetaDescription;
            }
            set {
                AddModified(_.MetaDescription);
                this._MetaDescription = value;
            }
        }

        ///<summary>
        ///自动将内容中插入关键词连接
        ///</summary>
        public bool KeywordContain {
            // KeywordContain, KeywordRepeat and KeywordMax are stored as plain values. This class
            // does not perform the keyword-link insertion they describe.
            get {
                return this._KeywordContain;
            }
            set {
                AddModified(_.KeywordContain);
                this._KeywordContain = value;
            }
        }

        ///<summary>
        ///关键词反复
        ///</summary>
        public int KeywordRepeat {
            get {
                return this._KeywordRepeat;
            }
            set {
                AddModified(_.KeywordRepeat);
                this._KeywordRepeat = value;
            }
        }

        ///<summary>
        ///关键词最多
        ///</summary>
        public int KeywordMax {
            get {
                return this._KeywordMax;
            }
            set {
                AddModified(_.KeywordMax);
                this._KeywordMax = value;
            }
        }

        ///<summary>
        ///头像|头像图片文件名称
        ///</summary>
        public string PhotoName {
            get {
                return this._PhotoName;
            }
            set {
                AddModified(_.PhotoName);
                this._PhotoName = value;
            }
        }

        ///<summary>
        ///头像路径|头像图片的路径,形如：~/images/photo.jpg
        ///</summary>
        public string PhotoPath {
            // The sample path in the summary starts with the application-root tilde. The setter
            // stores the string without resolving or checking it.
            get {
                return this._PhotoPath;
            }
            set {
                AddModified(_.PhotoPath);
                this._PhotoPath = value;
            }
        }

        ///<summary>
        ///Youtube|将视频插入文章的 Youtube Key
        ///</summary>
        public string VideoKey {
            // Holds only the key, not a full link, and is stored unchecked.
            get {
                return this._VideoKey;
            }
            set {
                AddModified(_.VideoKey);
                this._VideoKey = value;
            }
        }

        ///<summary>
        ///图片组路径|多个图片路径间通过 | 隔开存储
        ///</summary>
        public string OtherPhotos {
            get {
                return this._OtherPhotos;
            }
            set {
                // The summary asks only for pipes between paths, as in a.jpg|b.jpg, not for the
                // outer pipes that OtherColumns and OtherPrice use. This setter neither splits nor
                // checks the string.
                AddModified(_.OtherPhotos);
                this._OtherPhotos = value;
            }
        }

        ///<summary>
        ///下载地址|如果不为空，则跳转到此地址
        ///</summary>
        public string DownloadURL {
            get {
                return this._DownloadURL;
            }
            set {
                // Null and empty strings are kept as given. Nothing in this class reads the value
                // or applies the redirect rule in the summary.
                AddModified(_.DownloadURL);
                this._DownloadURL = value;
            }
        }

        ///<summary>
        ///文章直接URL|文章直接URL
        ///</summary>
        public string URL {
            get {
                return this._URL;
            }
            set {
                AddModified(_.URL);
                this._URL = value;
            }
        }

        ///<summary>
        ///文章首页的URL|文章首页的URL
        ///</summary>
        public string FirstPage {
            get {
                return this._FirstPage;
            }
            set {
                AddModified(_.FirstPage);
                this._FirstPage = value;
            }
        }

        ///<summary>
        ///价格|没有价格，请将这里的价格默认为0
        ///</summary>
        public decimal Price {
            get {
                return this._Price;
            }
            set {
                // No sign or range check, so a negative price is stored as given. The summary's
                // default of 0 is also what a new instance holds. A row whose Price column is NULL
                // therefore leaves Price at 0 when loaded into a fresh object.
                AddModified(_.Price);
                this._Price = value;
            }
        }

        ///<summary>
        ///会员价格|同上
        ///</summary>
        public decimal UserPrice {
            get {
                return this._UserPrice;
            }
            set {
                AddModified(_.UserPrice);
                this._UserPrice = value;
            }
        }

        ///<summary>
        ///市场价格|同上
        ///</summary>
        public decimal AgencyPrice {
            get {
                return this._AgencyPrice;
            }
            set {
                AddModified(_.AgencyPrice);
                this._AgencyPrice = value;
            }
        }

        ///<summary>
        ///其它价格|以|开始和结束，例如|1|2|3|
        ///</summary>
        public string OtherPrice {
            get {
                return this._OtherPrice;
            }
            set {
                AddModified(_.OtherPrice);
                // Uses the same pipe-enclosed form as OtherColumns but is held as one string.
                // Turning each entry into a number is left to the code that reads it.
                this._OtherPrice = value;
            }
        }

        ///<summary>
        ///折扣|没打折，请将折扣默认为10
        ///</summary>
        public double Discount {
            get {
                return this._Discount;
            }
            set {
                // Discount is a double while the prices are decimal, so combining them in C# needs
                // an explicit conversion. A new instance holds 0, not the 10 the summary asks for
                // when there is no discount, so a new record needs Discount set explicitly.
                AddModified(_.Discount);
                this._Discount = value;
            }
        }

        ///<summary>
        ///积分|用于可使用积分购买的产品
        ///</summary>
        public int Point {
            get {
                return this._Point;
            }
            set {
                AddModified(_.Point);
                this._Point = value;
            }
        }

        ///<summary>
        ///返还积分|用于可使用积分购买的产品，并且购买有积分返回
        ///</summary>
        public int ReturnPoint {
            get {
                return this._ReturnPoint;
            }
            set {
                AddModified(_.ReturnPoint);
                this._ReturnPoint = value;
            }
        }

        ///<summary>
        ///属性|用于文章的属性显示
        ///</summary>
        public string Attribute {
            get {
                return this._Attribute;
            }
            set {
                AddModified(_.Attribute);
                this._Attribute = value;
            }
        }

        ///<summary>
        ///文章简介|摘要
        ///</summary>
        public string ShortDesc {
            get {
                return this._ShortDesc;
            }
            set {
                AddModified(_.ShortDesc);
                this._ShortDesc = value;
            }
        }

        ///<summary>
        ///正文内容|主要内容
        ///</summary>
        public string Content {
            get {
                return this._Content;
            }
            set {
                AddModified(_.Content);
                this._Content = value;
            }
        }

        ///<summary>
        ///订购次数
        ///</summary>
        public int CmdNum {
            get {
                return this._CmdNum;
            }
            set {
                AddModified(_.CmdNum);
                this._CmdNum = value;
            }
        }

        ///<summary>
        ///点击|浏览或点击次数
        ///</summary>
        public int Hits {
            get {
                return this._Hits;
            }
            set {
                AddModified(_.Hits);
                // Each increment done by reading and reassigning the property reports the column
                // again. Under C#'s default unchecked arithmetic, going past int.MaxValue wraps to
                // a negative value.
                this._Hits = value;
            }
        }

        /// <summary>
        /// isCommend, isBest, isHot, isTop, isFullScreen and isDelete carry no summary. They are
        /// plain bools read with GetBoolean and default to false, so a NULL column leaves them
        /// false on a fresh instance.
        /// </summary>
        public bool isCommend {
            get {
                return this._isCommend;
            }
            set {
                AddModified(_.isCommend);
                this._isCommend = value;
            }
        }

        public bool isBest {
            get {
                return this._isBest;
            }
            set {
                AddModified(_.isBest);
                this._isBest = value;
            }
        }

        public bool isHot {
            get {
                return this._isHot;
            }
            set {
                AddModified(_.isHot);
                this._isHot = value;
            }
        }

        public bool isTop {
            get {
                return this._isTop;
            }
            set {
                AddModified(_.isTop);
                this._isTop = value;
            }
        }

        ///<summary>
        ///用于书插件的会员打分
        ///</summary>
        public int Stars {
            get {
                return this._Stars;
            }
            set {
                AddModified(_.Stars);
                this._Stars = value;
            }
        }

        ///<summary>
        ///打分
        ///</summary>
        public int Ranking {
            get {
                return this._Ranking;
            }
            set {
                // Ranking and RankTimes are stored and reported independently. No code here keeps
                // one in step with the other when either changes.
                AddModified(_.Ranking);
                this._Ranking = value;
            }
        }

        ///<summary>
        ///打分次数
        ///</summary>
        public int RankTimes {
            get {
                return this._RankTimes;
            }
            set {
                AddModified(_.RankTimes);
                this._RankTimes = value;
            }
        }

        ///<summary>
        ///自定义字段|格式：显示名称1||内容1|显示名称2||内容2
        ///</summary>
        public string CustomerFields {
            get {
                return this._CustomerFields;
            }
            set {
                AddModified(_.CustomerFields);
                // In the summary's format, a doubled pipe separates a name from its content and a
                // single pipe separates pairs, for example Size||10MB|Lang||EN. Splitting that on
                // a single pipe gives Size, an empty entry, 10MB, Lang, an empty entry and EN. A
                // reader must therefore treat the empty entry as the name/content boundary. The
                // setter does not check the format.
                this._CustomerFields = value;
            }
        }

        ///<summary>
        ///权限
        ///</summary>
        public string Authority {
            get {
                return this._Authority;
            }
            set {
                AddModified(_.Authority);
                this._Authority = value;
            }
        }

        ///<summary>
        ///排序
        ///</summary>
        public int OrderID {
            get {
                return this._OrderID;
            }
            set {
                // OrderID only holds a sort position. Both the primary key and the identity field
                // are ID, not OrderID.
                AddModified(_.OrderID);
                this._OrderID = value;
            }
        }

        ///<summary>
        ///延期时间|单位：秒
        ///</summary>
        public int Delay {
            get {
                return this._Delay;
            }
            set {
                // The summary gives the unit as seconds, held in an int, so the largest delay is
                // int.MaxValue seconds. Negative values are accepted as given.
                AddModified(_.Delay);
                this._Delay = value;
            }
        }

        ///<summary>
        ///可用状态
        ///</summary>
        public bool Enable {
            // A new instance has Enable false, so a record created without setting this property
            // starts disabled as far as this flag goes.
            get {
                return this._Enable;
            }
            set {
                AddModified(_.Enable);
                this._Enable = value;
            }
        }

        ///<summary>
        ///录入时间
        ///</summary>
        public System.DateTime InputTime {
            get {
                return this._InputTime;
            }
            set {
                AddModified(_.InputTime);
                this._InputTime = value;
            }
        }

        ///<summary>
        ///显示时间
        ///</summary>
        public System.DateTime ShowTime {
            get {
                return this._ShowTime;
            }
            set {
                // InputTime and ShowTime are separate values with no ordering check between them.
                // Each reads as default(DateTime) until it is set or loaded from a non-NULL
                // column.
                AddModified(_.ShowTime);
                this._ShowTime = value;
            }
        }

        ///<summary>
        ///提示窗口形式 0 - 直接跳转 1 - 直接打开新窗口 2 - 提示不再跳转 3 - 提示后跳转 4 - 提示后打开新窗口
        ///</summary>
        public int DetaiPageType {
            get {
                return this._DetaiPageType;
            }
            set {
                // Any int is stored. Values outside the 0 to 4 listed in the summary are not
                // rejected here, so code that switches on this value has to handle other numbers
                // itself.
                AddModified(_.DetaiPageType);
                this._DetaiPageType = value;
            }
        }

        ///<summary>
        ///自定义浏览页地址，ColumnID 为 -1 的时候有效
        ///</summary>
        public string DetaiPageURL {
            get {
                return this._DetaiPageURL;
            }
            set {
                // Setting ColumnID to -1 does not fill this field, and setting another ColumnID
                // does not clear it. The two are linked only by the rule in the summary.
                AddModified(_.DetaiPageURL);
                this._DetaiPageURL = value;
            }
        }

        ///<summary>
        ///是否要在手机端显示
        ///</summary>
        public bool isToMobile {
            get {
                return this._isToMobile;
            }
            set {
                AddModified(_.isToMobile);
                this._isToMobile = value;
            }
        }

        public bool isFullScreen {
            get {
                return this._isFullScreen;
            }
            set {
                AddModified(_.isFullScreen);
                this._isFullScreen = value;
            }
        }

        public string BannerPath {
            get {
                return this._BannerPath;
            }
            set {
                AddModified(_.BannerPath);
                this._BannerPath = value;
            }
        }

        public string BannerAlt {
            get {
                return this._BannerAlt;
            }
            set {
                AddModified(_.BannerAlt);
                this._BannerAlt = value;
            }
        }

        public string BannerURL {
            get {
                return this._BannerURL;
            }
            set {
                AddModified(_.BannerURL);
                this._BannerURL = value;
            }
        }

        /// <summary>
        /// The banner members have no summary. BannerHeight is a plain int, 0 on a new instance,
        /// and the three banner strings stay null until set or loaded.
        /// </summary>
        public int BannerHeight {
            get {
                return this._BannerHeight;
            }
            set {
                AddModified(_.BannerHeight);
                this._BannerHeight = value;
            }
        }

        ///<summary>
        ///热词对应产品
        ///</summary>
        public string MsgProductIDs {
            get {
                return this._MsgProductIDs;
            }
            set {
                AddModified(_.MsgProductIDs);
                // MsgProductIDs and MsgNewsIDs are free strings. This class neither fixes nor
                // checks any list format for them.
                this._MsgProductIDs = value;
            }
        }

        ///<summary>
        ///热词对应咨询
        ///</summary>
        public string MsgNewsIDs {
            get {
                return this._MsgNewsIDs;
            }
            set {
                AddModified(_.MsgNewsIDs);
                this._MsgNewsIDs = value;
            }
        }

        ///<summary>
        ///模型类型|0-表示不是模型，1-模型
        ///</summary>
        public int ModelType {
            get {
                return this._ModelType;
            }
            set {
                // The summary describes only 0 and 1, but the setter stores any int.
                AddModified(_.ModelType);
                this._ModelType = value;
            }
        }

        public bool isDelete {
            get {
                return this._isDelete;
            }
            set {
                AddModified(_.isDelete);
                // isDelete and DeleteTime are set independently. Setting the flag here does not
                // stamp DeleteTime, and clearing the flag does not reset it.
                this._isDelete = value;
            }
        }

        ///<summary>
        ///删除时间
        ///</summary>
        public System.DateTime DeleteTime {
            get {
                return this._DeleteTime;
            }
            set {
                AddModified(_.DeleteTime);
                this._DeleteTime = value;
            }
        }

        ///<summary>
        ///自定义字段01,带FCK编辑器
        ///</summary>
        public string CustomFields01 {
            get {
                return this._CustomFields01;
            }
            set {
                AddModified(_.CustomFields01);
                // CustomFields01 and CustomFields02 each hold a single string, unlike
                // CustomerFields, which packs name and content pairs into one value.
                this._CustomFields01 = value;
            }
        }

        ///<summary>
        ///自定义字段02、带FCK编辑器
        ///</summary>
        public string CustomFields02 {
            get {
                return this._CustomFields02;
            }
            set {
                AddModified(_.CustomFields02);
                this._CustomFields02 = value;
            }
        }

        ///<summary>
        ///手机页面路径
        ///</summary>
        public string MobilePage {
            get {
                return this._MobilePage;
            }
            set {
                AddModified(_.MobilePage);
                this._MobilePage = value;
            }
        }
        #endregion

        #region 构造函数 Constructors
        /// <summary>
        /// The constructor assigns nothing and calls no setter, so this class reports no column
        /// through AddModified until a property is set.
        /// </summary>
        public  tbDownload() {}
        #endregion

        #region 方法 Methods.

        ///<summary>
        ///The overriden Equals operator allows for complex objects to be compared to null
        ///<summary>
        public override bool Equals(object obj) {
            // A null argument returns false here, before GetType is called on it, which would
            // otherwise throw NullReferenceException.
            if(obj == null) {
                return false;
            }
            // An object of any other type is unequal, while an instance of a subclass of
            // tbDownload passes this check.
            if(! typeof(tbDownload).IsAssignableFrom(obj.GetType())) {
                return false;
            }
            // The cast to object makes this a reference comparison, so equality means the same
            // instance. Two objects loaded from the same row, with equal ID and equal values,
            // still compare unequal.
            return (object)this == obj;
        }

        ///<summary>
        ///获取所有查询及排序用的字段
        ///<summary>
        public override BlueCrystal.Data.Field[] GetFields() {
            // The array size must equal the number of columns listed below. A new column means
            // raising 61 here and in GetValues and putting its descriptor at the same index in
            // both methods.
            BlueCrystal.Data.Field[]  fields =  new BlueCrystal.Data.Field[61];
            // The order follows the declaration order in _, leaving out All. It runs from ID at
            // index 0 to MobilePage at index 60.
            fields[0] = _.ID;
            fields[1] = _.Title;
            fields[2] = _.ColumnID;
            fields[3] = _.OtherColumns;
            fields[4] = _.Tag;
            fields[5] = _.TitleKeyword;
            fields[6] = _.PageTitle;
            fields[7] = _.MetaKeyword;
            fields[8] = _.MetaDescription;
            fields[9] = _.KeywordContain;
            fields[10] = _.KeywordRepeat;
            fields[11] = _.KeywordMax;
            fields[12] = _.PhotoName;
            fields[13] = _.PhotoPath;
            fields[14] = _.VideoKey;
            fields[15] = _.OtherPhotos;
            fields[16] = _.DownloadURL;
            fields[17] = _.URL;
            fields[18] = _.FirstPage;
            fields[19] = _.Price;
            fields[20] = _.UserPrice;
            fields[21] = _.AgencyPrice;
            fields[22] = _.OtherPrice;
            fields[23] = _.Discount;
            fields[24] = _.Point;
            fields[25] = _.ReturnPoint;
            fields[26] = _.Attribute;
            fields[27] = _.ShortDesc;
            fields[28] = _.Content;
            fields[29] = _.CmdNum;
            fields[30] = _.Hits;
            fields[31] = _.isCommend;
            fields[32] = _.isBest;
            fields[33] = _.isHot;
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
            fields[45] = _.DetaiPageType;
            fields[46] = _.DetaiPageURL;
            fields[47] = _.isToMobile;
            fields[48] = _.isFullScreen;
            fields[49] = _.BannerPath;
            fields[50] = _.BannerAlt;
            fields[51] = _.BannerURL;
            fields[52] = _.BannerHeight;
            fields[53] = _.MsgProductIDs;
            fields[54] = _.MsgNewsIDs;
            fields[55] = _.ModelType;
            fields[56] = _.isDelete;
            fields[57] = _.DeleteTime;
            fields[58] = _.CustomFields01;
            fields[59] = _.CustomFields02;
            fields[60] = _.MobilePage;
            // A new array is built on each call, so a caller may change it without affecting later
            // calls.
            return fields;
        }

        public override int GetHashCode() {
            // No column, not even ID, feeds into the hash here; the result is whatever the base
            // Entity returns.
            return base.GetHashCode();
        }

        ///<summary>
        ///此对象对应的数据库表的主键
        ///<summary>
        public override BlueCrystal.Data.Field[] GetPrimaryKeyFields() {
            // The key is the single column ID. A composite key would need a larger array with one
            // descriptor per key column.
            BlueCrystal.Data.Field[] ret = new BlueCrystal.Data.Field[1];
            ret[0] =  _.ID;
            return ret;
        }

        ///<summary>
        ///返回表名
        ///<summary>
        public override string GetTableName() {
            // The result is a template with {0} and {1} around the table name, not a bare name.
            // This method fills neither placeholder.
            return "{0}tbDownload{1}";
        }

        ///<summary>
        ///获取所有实体属性的值
        ///<summary>
        public override object[] GetValues() {
            // The arrays pair up only by position, so index i here must hold the value of the
            // column at index i in GetFields. For example, index 19 is _Price here and _.Price
            // there.
            object[] values = new object[61];
            // Values are boxed as they are. Value-type fields become a boxed int, bool, decimal,
            // double or DateTime, and a null string stays null. A column never set or loaded
            // therefore appears here as its C# default, such as 0, false or null.
            values[0] = _ID;
            values[1] = _Title;
            values[2] = _ColumnID;
            values[3] = _OtherColumns;
            values[4] = _Tag;
            values[5] = _TitleKeyword;
            values[6] = _PageTitle;
            values[7] = _MetaKeyword;
            values[8] = _MetaDescription;
            values[9] = _KeywordContain;
            values[10] = _KeywordRepeat;
            values[11] = _KeywordMax;
            values[12] = _PhotoName;
            values[13] = _PhotoPath;
            values[14] = _VideoKey;
            values[15] = _OtherPhotos;
            values[16] = _DownloadURL;
            values[17] = _URL;
            values[18] = _FirstPage;
            values[19] = _Price;
            values[20] = _UserPrice;
            values[21] = _AgencyPrice;
            values[22] = _OtherPrice;
            values[23] = _Discount;
            values[24] = _Point;
            values[25] = _ReturnPoint;
            values[26] = _Attribute;
            values[27] = _ShortDesc;
            values[28] = _Content;
            values[29] = _CmdNum;
            values[30] = _Hits;
            values[31] = _isCommend;
            values[32] = _isBest;
            values[33] = _isHot;
            values[34] = _isTop;
            values[35] = _Stars;
            values[36] = _Ranking;
            values[37] = _RankTimes;
            values[38] = _CustomerFields;
            values[39] = _Authority;
            values[40] = _OrderID;
            values[41] = _Delay;
            values[42] = _Enable;
            values[43] = _InputTime;
            values[44] = _ShowTime;
            values[45] = _DetaiPageType;
            values[46] = _DetaiPageURL;
            values[47] = _isToMobile;
            values[48] = _isFullScreen;
            values[49] = _BannerPath;
            values[50] = _BannerAlt;
            values[51] = _BannerURL;
            values[52] = _BannerHeight;
            values[53] = _MsgProductIDs;
            values[54] = _MsgNewsIDs;
            values[55] = _ModelType;
            values[56] = _isDelete;
            values[57] = _DeleteTime;
            values[58] = _CustomFields01;
            values[59] = _CustomFields02;
            values[60] = _MobilePage;
            // The array is rebuilt on every call, so it reflects the backing fields at the moment
            // of the call. This includes values loaded by SetValues that never went through
            // AddModified.
            return values;
        }

        ///<summary>
        ///获取自动编号字段
        ///<summary>
        public override BlueCrystal.Data.Field GetIdentityField() {
            // This is the same column as the primary key, but it is named here separately from
            // GetPrimaryKeyFields.
            return _.ID;
        }

        ///<summary>
        ///从数据读取器中读取各字段的值，为空的字段保持原值
        ///<summary>
        public override void SetValues(System.Data.IDataReader reader) {
            // The method never calls Read, Close or Dispose on the reader; the caller positions it
            // on a row first and keeps ownership of it. Each column is tested for DBNull, and only
            // a non-null value overwrites its backing field. On a reused instance, a NULL column
            // therefore keeps the value left from before. Fields are written directly, bypassing
            // the setters, so nothing loaded here is reported through AddModified.
            if(! _.ID.IsDBNull(reader)) {
                // Example on a fresh instance: a row with ID 7 and a NULL Title ends with _ID set
                // to 7 and _Title still null.
                this._ID = _.ID.GetInt32(reader);
            }
            if(! _.Title.IsDBNull(reader)) {
                this._Title = _.Title.GetString(reader);
            }
            if(! _.ColumnID.IsDBNull(reader)) {
                this._ColumnID = _.ColumnID.GetInt32(reader);
            }
            if(! _.OtherColumns.IsDBNull(reader)) {
                this._OtherColumns = _.OtherColumns.GetString(reader);
            }
            if(! _.Tag.IsDBNull(reader)) {
                this._Tag = _.Tag.GetString(reader);
            }
            if(! _.TitleKeyword.IsDBNull(reader)) {
                this._TitleKeyword = _.TitleKeyword.GetString(reader);
            }
            if(! _.PageTitle.IsDBNull(reader)) {
                this._PageTitle = _.PageTitle.GetString(reader);
            }
            if(! _.MetaKeyword.IsDBNull(reader)) {
                this._MetaKeyword = _.MetaKeyword.GetString(reader);
            }
            if(! _.MetaDescription.IsDBNull(reader)) {
                this._MetaDescription = _.MetaDescription.GetString(reader);
            }
            if(! _.KeywordContain.IsDBNull(reader)) {
                // Each column's typed getter matches the C# type of its backing field, bool here.
                // Changing a column's type means changing the backing field, the property and this
                // getter together.
                this._KeywordContain = _.KeywordContain.GetBoolean(reader);
            }
            if(! _.KeywordRepeat.IsDBNull(reader)) {
                this._KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
            }
            if(! _.KeywordMax.IsDBNull(reader)) {
                this._KeywordMax = _.KeywordMax.GetInt32(reader);
            }
            if(! _.PhotoName.IsDBNull(reader)) {
                this._PhotoName = _.PhotoName.GetString(reader);
            }
            if(! _.PhotoPath.IsDBNull(reader)) {
                this._PhotoPath = _.PhotoPath.GetString(reader);
            }
            if(! _.VideoKey.IsDBNull(reader)) {
                this._VideoKey = _.VideoKey.GetString(reader);
            }
            if(! _.OtherPhotos.IsDBNull(reader)) {
                this._OtherPhotos = _.OtherPhotos.GetString(reader);
            }
            if(! _.DownloadURL.IsDBNull(reader)) {
                this._DownloadURL = _.DownloadURL.GetString(reader);
            }
            if(! _.URL.IsDBNull(reader)) {
                this._URL = _.URL.GetString(reader);
            }
            if(! _.FirstPage.IsDBNull(reader)) {
                this._FirstPage = _.FirstPage.GetString(reader);
            }
            if(! _.Price.IsDBNull(reader)) {
                // Price, UserPrice and AgencyPrice are the columns read with GetDecimal, matching
                // their decimal backing fields.
                this._Price = _.Price.GetDecimal(reader);
            }
            if(! _.UserPrice.IsDBNull(reader)) {
                this._UserPrice = _.UserPrice.GetDecimal(reader);
            }
            if(! _.AgencyPrice.IsDBNull(reader)) {
                this._AgencyPrice = _.AgencyPrice.GetDecimal(reader);
            }
            if(! _.OtherPrice.IsDBNull(reader)) {
                this._OtherPrice = _.OtherPrice.GetString(reader);
            }
            if(! _.Discount.IsDBNull(reader)) {
                // Discount is the only column read with GetDouble, matching its double backing
                // field.
                this._Discount = _.Discount.GetDouble(reader);
            }
            if(! _.Point.IsDBNull(reader)) {
                this._Point = _.Point.GetInt32(reader);
            }
            if(! _.ReturnPoint.IsDBNull(reader)) {
                this._ReturnPoint = _.ReturnPoint.GetInt32(reader);
            }
            if(! _.Attribute.IsDBNull(reader)) {
                this._Attribute = _.Attribute.GetString(reader);
            }
            if(! _.ShortDesc.IsDBNull(reader)) {
                this._ShortDesc = _.ShortDesc.GetString(reader);
            }
            if(! _.Content.IsDBNull(reader)) {
                this._Content = _.Content.GetString(reader);
            }
            if(! _.CmdNum.IsDBNull(reader)) {
                this._CmdNum = _.CmdNum.GetInt32(reader);
            }
            if(! _.Hits.IsDBNull(reader)) {
                this._Hits = _.Hits.GetInt32(reader);
            }
            if(! _.isCommend.IsDBNull(reader)) {
                this._isCommend = _.isCommend.GetBoolean(reader);
            }
            if(! _.isBest.IsDBNull(reader)) {
                this._isBest = _.isBest.GetBoolean(reader);
            }
            if(! _.isHot.IsDBNull(reader)) {
                this._isHot = _.isHot.GetBoolean(reader);
            }
            if(! _.isTop.IsDBNull(reader)) {
                this._isTop = _.isTop.GetBoolean(reader);
            }
            if(! _.Stars.IsDBNull(reader)) {
                this._Stars = _.Stars.GetInt32(reader);
            }
            if(! _.Ranking.IsDBNull(reader)) {
                this._Ranking = _.Ranking.GetInt32(reader);
            }
            if(! _.RankTimes.IsDBNull(reader)) {
                this._RankTimes = _.RankTimes.GetInt32(reader);
            }
            if(! _.CustomerFields.IsDBNull(reader)) {
                this._CustomerFields = _.CustomerFields.GetString(reader);
            }
            if(! _.Authority.IsDBNull(reader)) {
                this._Authority = _.Authority.GetString(reader);
            }
            if(! _.OrderID.IsDBNull(reader)) {
                this._OrderID = _.OrderID.GetInt32(reader);
            }
            if(! _.Delay.IsDBNull(reader)) {
                this._Delay = _.Delay.GetInt32(reader);
            }
            if(! _.Enable.IsDBNull(reader)) {
                this._Enable = _.Enable.GetBoolean(reader);
            }
            if(! _.InputTime.IsDBNull(reader)) {
                // When InputTime is NULL the field keeps its earlier value. On a fresh instance
                // that is default(DateTime), not any special marker for a missing time.
                this._InputTime = _.InputTime.GetDateTime(reader);
            }
            if(! _.ShowTime.IsDBNull(reader)) {
                this._ShowTime = _.ShowTime.GetDateTime(reader);
            }
            if(! _.DetaiPageType.IsDBNull(reader)) {
                this._DetaiPageType = _.DetaiPageType.GetInt32(reader);
            }
            if(! _.DetaiPageURL.IsDBNull(reader)) {
                this._DetaiPageURL = _.DetaiPageURL.GetString(reader);
            }
            if(! _.isToMobile.IsDBNull(reader)) {
                this._isToMobile = _.isToMobile.GetBoolean(reader);
            }
            if(! _.isFullScreen.IsDBNull(reader)) {
                this._isFullScreen = _.isFullScreen.GetBoolean(reader);
            }
            if(! _.BannerPath.IsDBNull(reader)) {
                this._BannerPath = _.BannerPath.GetString(reader);
            }
            if(! _.BannerAlt.IsDBNull(reader)) {
                this._BannerAlt = _.BannerAlt.GetString(reader);
            }
            if(! _.BannerURL.IsDBNull(reader)) {
                this._BannerURL = _.BannerURL.GetString(reader);
            }
            if(! _.BannerHeight.IsDBNull(reader)) {
                this._BannerHeight = _.BannerHeight.GetInt32(reader);
            }
            if(! _.MsgProductIDs.IsDBNull(reader)) {
                this._MsgProductIDs = _.MsgProductIDs.GetString(reader);
            }
            if(! _.MsgNewsIDs.IsDBNull(reader)) {
                this._MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            }
            if(! _.ModelType.IsDBNull(reader)) {
                this._ModelType = _.ModelType.GetInt32(reader);
            }
            if(! _.isDelete.IsDBNull(reader)) {
                // isDelete and DeleteTime are read independently. A row may load with the flag
                // true and DeleteTime left at its earlier value when that column is NULL.
                this._isDelete = _.isDelete.GetBoolean(reader);
            }
            if(! _.DeleteTime.IsDBNull(reader)) {
                this._DeleteTime = _.DeleteTime.GetDateTime(reader);
            }
            if(! _.CustomFields01.IsDBNull(reader)) {
                this._CustomFields01 = _.CustomFields01.GetString(reader);
            }
            if(! _.CustomFields02.IsDBNull(reader)) {
                this._CustomFields02 = _.CustomFields02.GetString(reader);
            }
            if(! _.MobilePage.IsDBNull(reader)) {
                // MobilePage is the last of the 61 columns read, matching index 60 in GetFields
                // and GetValues. A column added to those arrays also needs a branch here, or it is
                // never loaded.
                this._MobilePage = _.MobilePage.GetString(reader);
            }
        }
        #endregion
    }
}
