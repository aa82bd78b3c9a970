/*
 * Maps rows of VW_MProduct onto an entity object for the BlueCrystal.Data layer. The nested class
 * _ holds one shared Field descriptor per column. Every property setter passes its descriptor to
 * the inherited AddModified before storing the value, while SetValues fills the backing fields
 * straight from an IDataReader and does not go through the setters. GetFields and GetValues build
 * two parallel 76-element arrays in the same column order, so index i of one describes index i of
 * the other. GetTableName supplies a name wrapped in {0} and {1} placeholders, and GetReadOnly
 * reports every instance as read-only.
 */
using BlueCrystal.Data;
using System.Data;
namespace IXTEZO.Entities
{
    /// <summary>
    /// Marks instances for the runtime's serializers. The descriptors in _ are static, so they
    /// belong to the type and are never part of an instance's serialized state; only the private
    /// backing fields travel with an object.
    /// </summary>
    [System.Serializable()]
    public class VW_MProduct : Entity
    {
        /// <summary>
        /// Holds the column descriptors as public static fields, so one Field object per column is
        /// shared by every VW_MProduct instance and by any code that names a column, for example
        /// VW_MProduct._.Price. Each constructor call passes the column name, the string
        /// "VW_MProduct" and the same name again. The declaration order here is the same order used
        /// in GetFields, GetValues and SetValues.
        /// </summary>
        public class _
        {
            /// <summary>
            /// Index 0 of the parallel arrays. A new descriptor also has to be placed at the same
            /// position in GetFields and GetValues and read in SetValues. If it is added to only
            /// one of those, every later index stops lining up with its value.
            /// </summary>
            public static Field ID = new Field("ID", "VW_MProduct", "ID");
            public static Field Title = new Field("Title", "VW_MProduct", "Title");
            public static Field ColumnID = new Field("ColumnID", "VW_MProduct", "ColumnID");
            public static Field OtherColumns = new Field("OtherColumns", "VW_MProduct", "OtherColumns");
            public static Field BrandKeyName = new Field("BrandKeyName", "VW_MProduct", "BrandKeyName");
            public static Field Tag = new Field("Tag", "VW_MProduct", "Tag");
            public static Field TitleKeyword = new Field("TitleKeyword", "VW_MProduct", "TitleKeyword");
            public static Field PageTitle = new Field("PageTitle", "VW_MProduct", "PageTitle");
            public static Field MetaKeyword = new Field("MetaKeyword", "VW_MProduct", "MetaKeyword");
            public static Field MetaDescription = new Field("MetaDescription", "VW_MProduct", "MetaDescription");
            public static Field KeywordContain = new Field("KeywordContain", "VW_MProduct", "KeywordContain");
            public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_MProduct", "KeywordRepeat");
            public static Field KeywordMax = new Field("KeywordMax", "VW_MProduct", "KeywordMax");
            public static Field PhotoName = new Field("PhotoName", "VW_MProduct", "PhotoName");
            public static Field PhotoPath = new Field("PhotoPath", "VW_MProduct", "PhotoPath");
            public static Field VideoKey = new Field("VideoKey", "VW_MProduct", "VideoKey");
            public static Field OtherPhotos = new Field("OtherPhotos", "VW_MProduct", "OtherPhotos");
            public static Field URL = new Field("URL", "VW_MProduct", "URL");
            public static Field FirstPage = new Field("FirstPage", "VW_MProduct", "FirstPage");
            /// <summary>
            /// Price, UserPrice and AgencyPrice back decimal properties, but OtherPrice is a string
            /// and Discount is a double. For each one, the reader getter in SetValues follows the
            /// C# type of its backing field.
            /// </summary>
            public static Field Price = new Field("Price", "VW_MProduct", "Price");
            public static Field UserPrice = new Field("UserPrice", "VW_MProduct", "UserPrice");
            public static Field AgencyPrice = new Field("AgencyPrice", "VW_MProduct", "AgencyPrice");
            public static Field OtherPrice = new Field("OtherPrice", "VW_MProduct", "OtherPrice");
            public static Field Discount = new Field("Discount", "VW_MProduct", "Discount");
            public static Field Point = new Field("Point", "VW_MProduct", "Point");
            public static Field ReturnPoint = new Field("ReturnPoint", "VW_MProduct", "ReturnPoint");
            public static Field Attribute = new Field("Attribute", "VW_MProduct", "Attribute");
            public static Field Inventory = new Field("Inventory", "VW_MProduct", "Inventory");
            public static Field ShortDesc = new Field("ShortDesc", "VW_MProduct", "ShortDesc");
            public static Field Content = new Field("Content", "VW_MProduct", "Content");
            public static Field CmdNum = new Field("CmdNum", "VW_MProduct", "CmdNum");
            public static Field Hits = new Field("Hits", "VW_MProduct", "Hits");
            public static Field isCommend = new Field("isCommend", "VW_MProduct", "isCommend");
            public static Field isBest = new Field("isBest", "VW_MProduct", "isBest");
            public static Field isTop = new Field("isTop", "VW_MProduct", "isTop");
            public static Field Stars = new Field("Stars", "VW_MProduct", "Stars");
            public static Field Ranking = new Field("Ranking", "VW_MProduct", "Ranking");
            public static Field RankTimes = new Field("RankTimes", "VW_MProduct", "RankTimes");
            public static Field CustomerFields = new Field("CustomerFields", "VW_MProduct", "CustomerFields");
            public static Field Authority = new Field("Authority", "VW_MProduct", "Authority");
            public static Field OrderID = new Field("OrderID", "VW_MProduct", "OrderID");
            public static Field Delay = new Field("Delay", "VW_MProduct", "Delay");
            public static Field Enable = new Field("Enable", "VW_MProduct", "Enable");
            public static Field InputTime = new Field("InputTime", "VW_MProduct", "InputTime");
            public static Field ShowTime = new Field("ShowTime", "VW_MProduct", "ShowTime");
            /// <summary>
            /// The lower-case spelling is carried into both name strings unchanged. GetFields,
            /// GetValues and SetValues refer to this member by the same spelling.
            /// </summary>
            public static Field weight = new Field("weight", "VW_MProduct", "weight");
            public static Field OtherPages = new Field("OtherPages", "VW_MProduct", "OtherPages");
            public static Field MTitle = new Field("MTitle", "VW_MProduct", "MTitle");
            public static Field MobilePath = new Field("MobilePath", "VW_MProduct", "MobilePath");
            public static Field MobilePage = new Field("MobilePage", "VW_MProduct", "MobilePage");
            public static Field PageModel = new Field("PageModel", "VW_MProduct", "PageModel");
            public static Field MContent = new Field("MContent", "VW_MProduct", "MContent");
            public static Field ShortTitle = new Field("ShortTitle", "VW_MProduct", "ShortTitle");
            public static Field DetaiPageType = new Field("DetaiPageType", "VW_MProduct", "DetaiPageType");
            public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_MProduct", "DetaiPageURL");
            public static Field isToMobile = new Field("isToMobile", "VW_MProduct", "isToMobile");
            public static Field BannerPath = new Field("BannerPath", "VW_MProduct", "BannerPath");
            public static Field BannerAlt = new Field("BannerAlt", "VW_MProduct", "BannerAlt");
            public static Field BannerURL = new Field("BannerURL", "VW_MProduct", "BannerURL");
            public static Field isFullScreen = new Field("isFullScreen", "VW_MProduct", "isFullScreen");
            /// <summary>
            /// CustomFields02 is declared before CustomFields01, and both arrays keep that order
            /// (indices 60 and 61). Agreement between the lists depends on position, not on name
            /// order, so moving one entry means moving it in all three places.
            /// </summary>
            public static Field CustomFields02 = new Field("CustomFields02", "VW_MProduct", "CustomFields02");
            public static Field CustomFields01 = new Field("CustomFields01", "VW_MProduct", "CustomFields01");
            public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_MProduct", "MsgProductIDs");
            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_MProduct", "MsgNewsIDs");
            public static Field BannerHeight = new Field("BannerHeight", "VW_MProduct", "BannerHeight");
            public static Field ExtendName = new Field("ExtendName", "VW_MProduct", "ExtendName");
            public static Field ModelType = new Field("ModelType", "VW_MProduct", "ModelType");
            public static Field isDelete = new Field("isDelete", "VW_MProduct", "isDelete");
            public static Field DeleteTime = new Field("DeleteTime", "VW_MProduct", "DeleteTime");
            public static Field ShopUrl = new Field("ShopUrl", "VW_MProduct", "ShopUrl");
            public static Field sid = new Field("sid", "VW_MProduct", "sid");
            public static Field ColumnName = new Field("ColumnName", "VW_MProduct", "ColumnName");
            public static Field PageURL = new Field("PageURL", "VW_MProduct", "PageURL");
            public static Field MPageURL = new Field("MPageURL", "VW_MProduct", "MPageURL");
            public static Field Width = new Field("Width", "VW_MProduct", "Width");
            /// <summary>
            /// The last descriptor, index 75, so both arrays end up holding 76 entries.
            /// </summary>
            public static Field Height = new Field("Height", "VW_MProduct", "Height");
        }
        /// <summary>
        /// Returns a composite format string rather than a bare name, with {0} and {1} on either
        /// side of VW_MProduct. Passed to string.Format with "[" and "]", it gives "[VW_MProduct]".
        /// Used without formatting, the braces stay in the text.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}VW_MProduct{1}";
        } 
        /// <summary>
        /// The backing field is read by GetValues and written directly by SetValues. Only the
        /// property setter reports a change through AddModified.
        /// </summary>
        private int _ID;
        public int ID
        {
            get
            {
                return this._ID;
            }
            // The setter reports the change before it stores the value, and it does not compare
            // against the current value. Assigning 5 to an ID that already holds 5 still passes
            // _.ID to AddModified.
            set
            {
                AddModified(_.ID);
                this._ID = value;
            }
        }
        /// <summary>
        /// A reference-typed backing field. On a fresh instance it stays null when the Title column
        /// is NULL, because SetValues then skips the assignment. It sits at index 1 in GetValues.
        /// </summary>
        private string _Title;
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                AddModified(_.Title);
                this._Title = value;
            }
        }
        /// <summary>
        /// On a fresh instance an int backing field holds 0 when its column is NULL. A caller
        /// reading ColumnID therefore cannot tell a NULL column from a stored 0.
        /// </summary>
        private int _ColumnID;
        public int ColumnID
        {
            get
            {
                return this._ColumnID;
            }
            set
            {
                AddModified(_.ColumnID);
                this._ColumnID = value;
            }
        }
        /// <summary>
        /// OtherColumns is stored as a single string, read with GetString, at index 3. The code
        /// does not split or parse its contents.
        /// </summary>
        private string _OtherColumns;
        public string OtherColumns
        {
            get
            {
                return this._OtherColumns;
            }
            set
            {
                AddModified(_.OtherColumns);
                this._OtherColumns = value;
            }
        }
        private string _BrandKeyName;
        public string BrandKeyName
        {
            get
            {
                return this._BrandKeyName;
            }
            set
            {
                AddModified(_.BrandKeyName);
                this._BrandKeyName = value;
            }
        }
        private string _Tag;
        public string Tag
        {
            get
            {
                return this._Tag;
            }
            set
            {
                AddModified(_.Tag);
                this._Tag = value;
            }
        }
        private string _TitleKeyword;
        public string TitleKeyword
        {
            get
            {
                return this._TitleKeyword;
            }
            set
            {
                AddModified(_.TitleKeyword);
                this._TitleKeyword = value;
            }
        }
        private string _PageTitle;
        public string PageTitle
        {
            get
            {
                return this._PageTitle;
            }
            set
            {
                AddModified(_.PageTitle);
                this._PageTitle = value;
            }
        }
        private string _MetaKeyword;
        public string MetaKeyword
        {
            get
            {
                return this._MetaKeyword;
            }
            set
            {
                AddModified(_.MetaKeyword);
                this._MetaKeyword = value;
            }
        }
        private string _MetaDescription;
        public string MetaDescription
        {
            get
            {
                return this._MetaDescription;
            }
            set
            {
                AddModified(_.MetaDescription);
                this._MetaDescription = value;
            }
        }
        /// <summary>
        /// A bool backing field, read with GetBoolean. When the column is NULL the field keeps its
        /// current value, which is false on a fresh instance.
        /// </summary>
        private bool _KeywordContain;
        public bool KeywordContain
        {
            get
            {
                return this._KeywordContain;
            }
            set
            {
                AddModified(_.KeywordContain);
                this._KeywordContain = value;
            }
        }
        /// <summary>
        /// KeywordRepeat (index 11) and KeywordMax (index 12) are plain ints. Nothing here relates
        /// the two values or enforces a range on either.
        /// </summary>
        private int _KeywordRepeat;
        public int KeywordRepeat
        {
            get
            {
                return this._KeywordRepeat;
            }
            set
            {
                AddModified(_.KeywordRepeat);
                this._KeywordRepeat = value;
            }
        }
        private int _KeywordMax;
        public int KeywordMax
        {
            get
            {
                return this._KeywordMax;
            }
            set
            {
                AddModified(_.KeywordMax);
                this._KeywordMax = value;
            }
        }
        private string _PhotoName;
        public string PhotoName
        {
            get
            {
                return this._PhotoName;
            }
            set
            {
                AddModified(_.PhotoName);
                this._PhotoName = value;
            }
        }
        private string _PhotoPath;
        public string PhotoPath
        {
            get
            {
                return this._PhotoPath;
            }
            set
            {
                AddModified(_.PhotoPath);
                this._PhotoPath = value;
            }
        }
        private string _VideoKey;
        public string VideoKey
        {
            get
            {
                return this._VideoKey;
            }
            set
            {
                AddModified(_.VideoKey);
                this._VideoKey = value;
            }
        }
        private string _OtherPhotos;
        public string OtherPhotos
        {
            get
            {
                return this._OtherPhotos;
            }
            set
            {
                AddModified(_.OtherPhotos);
                this._OtherPhotos = value;
            }
        }
        private string _URL;
        public string URL
        {
            get
            {
                return this._URL;
            }
            set
            {
                AddModified(_.URL);
                this._URL = value;
            }
        }
        private string _FirstPage;
        public string FirstPage
        {
            get
            {
                return this._FirstPage;
            }
            set
            {
                AddModified(_.FirstPage);
                this._FirstPage = value;
            }
        }
        /// <summary>
        /// Index 19 in both arrays, read with GetDecimal. A NULL column leaves 0m on a fresh
        /// instance, and GetValues boxes the current decimal into its slot.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                AddModified(_.Price);
                this._Price = value;
            }
        }
        private decimal _UserPrice;
        public decimal UserPrice
        {
            get
            {
                return this._UserPrice;
            }
            set
            {
                AddModified(_.UserPrice);
                this._UserPrice = value;
            }
        }
        private decimal _AgencyPrice;
        public decimal AgencyPrice
        {
            get
            {
                return this._AgencyPrice;
            }
            set
            {
                AddModified(_.AgencyPrice);
                this._AgencyPrice = value;
            }
        }
        /// <summary>
        /// Unlike the neighbouring prices, this value is text, read with GetString, at index 22. No
        /// numeric conversion happens in this class.
        /// </summary>
        private string _OtherPrice;
        public string OtherPrice
        {
            get
            {
                return this._OtherPrice;
            }
            set
            {
                AddModified(_.OtherPrice);
                this._OtherPrice = value;
            }
        }
        /// <summary>
        /// A double rather than a decimal, read with GetDouble at index 23. It is NULL-defaulted to
        /// 0.0 on a fresh instance.
        /// </summary>
        private double _Discount;
        public double Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                AddModified(_.Discount);
                this._Discount = value;
            }
        }
        private int _Point;
        public int Point
        {
            get
            {
                return this._Point;
            }
            set
            {
                AddModified(_.Point);
                this._Point = value;
            }
        }
        private int _ReturnPoint;
        public int ReturnPoint
        {
            get
            {
                return this._ReturnPoint;
            }
            set
            {
                AddModified(_.ReturnPoint);
                this._ReturnPoint = value;
            }
        }
        private string _Attribute;
        public string Attribute
        {
            get
            {
                return this._Attribute;
            }
            set
            {
                AddModified(_.Attribute);
                this._Attribute = value;
            }
        }
        /// <summary>
        /// Inventory is an int at index 27. The setter accepts any value, negative ones included,
        /// since no range check is made.
        /// </summary>
        private int _Inventory;
        public int Inventory
        {
            get
            {
                return this._Inventory;
            }
            set
            {
                AddModified(_.Inventory);
                this._Inventory = value;
            }
        }
        private string _ShortDesc;
        public string ShortDesc
        {
            get
            {
                return this._ShortDesc;
            }
            set
            {
                AddModified(_.ShortDesc);
                this._ShortDesc = value;
            }
        }
        private string _Content;
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                AddModified(_.Content);
                this._Content = value;
            }
        }
        /// <summary>
        /// CmdNum (index 30) and Hits (index 31) are ints. Writing either through its setter
        /// records the field, while a load through SetValues does not.
        /// </summary>
        private int _CmdNum;
        public int CmdNum
        {
            get
            {
                return this._CmdNum;
            }
            set
            {
                AddModified(_.CmdNum);
                this._CmdNum = value;
            }
        }
        private int _Hits;
        public int Hits
        {
            get
            {
                return this._Hits;
            }
            set
            {
                AddModified(_.Hits);
                this._Hits = value;
            }
        }
        /// <summary>
        /// isCommend, isBest and isTop occupy indices 32 to 34. Each is read with GetBoolean and is
        /// false on a fresh instance whose column is NULL.
        /// </summary>
        private bool _isCommend;
        public bool isCommend
        {
            get
            {
                return this._isCommend;
            }
            set
            {
                AddModified(_.isCommend);
                this._isCommend = value;
            }
        }
        private bool _isBest;
        public bool isBest
        {
            get
            {
                return this._isBest;
            }
            set
            {
                AddModified(_.isBest);
                this._isBest = value;
            }
        }
        private bool _isTop;
        public bool isTop
        {
            get
            {
                return this._isTop;
            }
            set
            {
                AddModified(_.isTop);
                this._isTop = value;
            }
        }
        /// <summary>
        /// Stars, Ranking and RankTimes are ints at indices 35 to 37. The class stores each as
        /// given and derives none of them from the others.
        /// </summary>
        private int _Stars;
        public int Stars
        {
            get
            {
                return this._Stars;
            }
            set
            {
                AddModified(_.Stars);
                this._Stars = value;
            }
        }
        private int _Ranking;
        public int Ranking
        {
            get
            {
                return this._Ranking;
            }
            set
            {
                AddModified(_.Ranking);
                this._Ranking = value;
            }
        }
        private int _RankTimes;
        public int RankTimes
        {
            get
            {
                return this._RankTimes;
            }
            set
            {
                AddModified(_.RankTimes);
                this._RankTimes = value;
            }
        }
        private string _CustomerFields;
        public string CustomerFields
        {
            get
            {
                return this._CustomerFields;
            }
            set
            {
                AddModified(_.CustomerFields);
                this._CustomerFields = value;
            }
        }
        private string _Authority;
        public string Authority
        {
            get
            {
                return this._Authority;
            }
            set
            {
                AddModified(_.Authority);
                this._Authority = value;
            }
        }
        /// <summary>
        /// OrderID is an int at index 40 and Delay follows at 41. Both are stored as read, with no
        /// clamping.
        /// </summary>
        private int _OrderID;
        public int OrderID
        {
            get
            {
                return this._OrderID;
            }
            set
            {
                AddModified(_.OrderID);
                this._OrderID = value;
            }
        }
        private int _Delay;
        public int Delay
        {
            get
            {
                return this._Delay;
            }
            set
            {
                AddModified(_.Delay);
                this._Delay = value;
            }
        }
        /// <summary>
        /// Enable is a bool at index 42. Like every other setter, this one records the field even
        /// when the new value equals the old one.
        /// </summary>
        private bool _Enable;
        public bool Enable
        {
            get
            {
                return this._Enable;
            }
            set
            {
                AddModified(_.Enable);
                this._Enable = value;
            }
        }
        /// <summary>
        /// A non-nullable DateTime at index 43, read with GetDateTime. If the column is NULL on a
        /// fresh instance, the field stays DateTime.MinValue, which is indistinguishable from a
        /// stored minimum date.
        /// </summary>
        private System.DateTime _InputTime;
        public System.DateTime InputTime
        {
            get
            {
                return this._InputTime;
            }
            set
            {
                AddModified(_.InputTime);
                this._InputTime = value;
            }
        }
        /// <summary>
        /// ShowTime is index 44. It follows the same DateTime rules as InputTime: no nullable
        /// wrapper, and an untouched field when the column is NULL.
        /// </summary>
        private System.DateTime _ShowTime;
        public System.DateTime ShowTime
        {
            get
            {
                return this._ShowTime;
            }
            set
            {
                AddModified(_.ShowTime);
                this._ShowTime = value;
            }
        }
        private int _weight;
        public int weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                AddModified(_.weight);
                this._weight = value;
            }
        }
        /// <summary>
        /// OtherPages is a string at index 46. MTitle, MobilePath and MobilePage follow at 47 to
        /// 49, all read with GetString.
        /// </summary>
        private string _OtherPages;
        public string OtherPages
        {
            get
            {
                return this._OtherPages;
            }
            set
            {
                AddModified(_.OtherPages);
                this._OtherPages = value;
            }
        }
        private string _MTitle;
        public string MTitle
        {
            get
            {
                return this._MTitle;
            }
            set
            {
                AddModified(_.MTitle);
                this._MTitle = value;
            }
        }
        private string _MobilePath;
        public string MobilePath
        {
            get
            {
                return this._MobilePath;
            }
            set
            {
                AddModified(_.MobilePath);
                this._MobilePath = value;
            }
        }
        private string _MobilePage;
        public string MobilePage
        {
            get
            {
                return this._MobilePage;
            }
            set
            {
                AddModified(_.MobilePage);
                this._MobilePage = value;
            }
        }
        /// <summary>
        /// PageModel (index 50) and MContent (index 51) are strings. A NULL column leaves them null
        /// on a fresh instance rather than empty.
        /// </summary>
        private string _PageModel;
        public string PageModel
        {
            get
            {
                return this._PageModel;
            }
            set
            {
                AddModified(_.PageModel);
                this._PageModel = value;
            }
        }
        private string _MContent;
        public string MContent
        {
            get
            {
                return this._MContent;
            }
            set
            {
                AddModified(_.MContent);
                this._MContent = value;
            }
        }
        private string _ShortTitle;
        public string ShortTitle
        {
            get
            {
                return this._ShortTitle;
            }
            set
            {
                AddModified(_.ShortTitle);
                this._ShortTitle = value;
            }
        }
        /// <summary>
        /// DetaiPageType is an int at index 53, paired in order with the DetaiPageURL string at 54.
        /// The names are spelled exactly as they appear in the descriptors and arrays.
        /// </summary>
        private int _DetaiPageType;
        public int DetaiPageType
        {
            get
            {
                return this._DetaiPageType;
            }
            set
            {
                AddModified(_.DetaiPageType);
                this._DetaiPageType = value;
            }
        }
        private string _DetaiPageURL;
        public string DetaiPageURL
        {
            get
            {
                return this._DetaiPageURL;
            }
            set
            {
                AddModified(_.DetaiPageURL);
                this._DetaiPageURL = value;
            }
        }
        /// <summary>
        /// isToMobile is a bool at index 55. The banner fields that follow occupy indices 56 to 58.
        /// </summary>
        private bool _isToMobile;
        public bool isToMobile
        {
            get
            {
                return this._isToMobile;
            }
            set
            {
                AddModified(_.isToMobile);
                this._isToMobile = value;
            }
        }
        private string _BannerPath;
        public string BannerPath
        {
            get
            {
                return this._BannerPath;
            }
            set
            {
                AddModified(_.BannerPath);
                this._BannerPath = value;
            }
        }
        private string _BannerAlt;
        public string BannerAlt
        {
            get
            {
                return this._BannerAlt;
            }
            set
            {
                AddModified(_.BannerAlt);
                this._BannerAlt = value;
            }
        }
        private string _BannerURL;
        public string BannerURL
        {
            get
            {
                return this._BannerURL;
            }
            set
            {
                AddModified(_.BannerURL);
                this._BannerURL = value;
            }
        }
        /// <summary>
        /// isFullScreen is a bool at index 59, read with GetBoolean.
        /// </summary>
        private bool _isFullScreen;
        public bool isFullScreen
        {
            get
            {
                return this._isFullScreen;
            }
            set
            {
                AddModified(_.isFullScreen);
                this._isFullScreen = value;
            }
        }
        private string _CustomFields02;
        public string CustomFields02
        {
            get
            {
                return this._CustomFields02;
            }
            set
            {
                AddModified(_.CustomFields02);
                this._CustomFields02 = value;
            }
        }
        private string _CustomFields01;
        public string CustomFields01
        {
            get
            {
                return this._CustomFields01;
            }
            set
            {
                AddModified(_.CustomFields01);
                this._CustomFields01 = value;
            }
        }
        /// <summary>
        /// MsgProductIDs (index 62) and MsgNewsIDs (index 63) are each held as one string. This
        /// class neither parses nor validates the identifiers inside them.
        /// </summary>
        private string _MsgProductIDs;
        public string MsgProductIDs
        {
            get
            {
                return this._MsgProductIDs;
            }
            set
            {
                AddModified(_.MsgProductIDs);
                this._MsgProductIDs = value;
            }
        }
        private string _MsgNewsIDs;
        public string MsgNewsIDs
        {
            get
            {
                return this._MsgNewsIDs;
            }
            set
            {
                AddModified(_.MsgNewsIDs);
                this._MsgNewsIDs = value;
            }
        }
        /// <summary>
        /// BannerHeight is an int at index 64. It is 0 on a fresh instance whose column is NULL.
        /// </summary>
        private int _BannerHeight;
        public int BannerHeight
        {
            get
            {
                return this._BannerHeight;
            }
            set
            {
                AddModified(_.BannerHeight);
                this._BannerHeight = value;
            }
        }
        private string _ExtendName;
        public string ExtendName
        {
            get
            {
                return this._ExtendName;
            }
            set
            {
                AddModified(_.ExtendName);
                this._ExtendName = value;
            }
        }
        /// <summary>
        /// ModelType is an int at index 66. Nothing in this class restricts it to particular
        /// values.
        /// </summary>
        private int _ModelType;
        public int ModelType
        {
            get
            {
                return this._ModelType;
            }
            set
            {
                AddModified(_.ModelType);
                this._ModelType = value;
            }
        }
        /// <summary>
        /// isDelete is a bool at index 67 and DeleteTime a DateTime at 68. This class does not tie
        /// them together: setting one leaves the other unchanged.
        /// </summary>
        private bool _isDelete;
        public bool isDelete
        {
            get
            {
                return this._isDelete;
            }
            set
            {
                AddModified(_.isDelete);
                this._isDelete = value;
            }
        }
        /// <summary>
        /// On a reused instance a NULL column keeps the earlier value. If DeleteTime was loaded
        /// from a previous row and the next row's column is NULL, SetValues leaves the old date in
        /// place.
        /// </summary>
        private System.DateTime _DeleteTime;
        public System.DateTime DeleteTime
        {
            get
            {
                return this._DeleteTime;
            }
            set
            {
                AddModified(_.DeleteTime);
                this._DeleteTime = value;
            }
        }
        private string _ShopUrl;
        public string ShopUrl
        {
            get
            {
                return this._ShopUrl;
            }
            set
            {
                AddModified(_.ShopUrl);
                this._ShopUrl = value;
            }
        }
        /// <summary>
        /// sid is a string at index 70, read with GetString.
        /// </summary>
        private string _sid;
        public string sid
        {
            get
            {
                return this._sid;
            }
            set
            {
                AddModified(_.sid);
                this._sid = value;
            }
        }
        private string _ColumnName;
        public string ColumnName
        {
            get
            {
                return this._ColumnName;
            }
            set
            {
                AddModified(_.ColumnName);
                this._ColumnName = value;
            }
        }
        /// <summary>
        /// PageURL (index 72) and MPageURL (index 73) are separate strings. Neither is built from
        /// the other here.
        /// </summary>
        private string _PageURL;
        public string PageURL
        {
            get
            {
                return this._PageURL;
            }
            set
            {
                AddModified(_.PageURL);
                this._PageURL = value;
            }
        }
        private string _MPageURL;
        public string MPageURL
        {
            get
            {
                return this._MPageURL;
            }
            set
            {
                AddModified(_.MPageURL);
                this._MPageURL = value;
            }
        }
        /// <summary>
        /// Width and Height are ints at indices 74 and 75, the final two slots of both arrays.
        /// </summary>
        private int _Width;
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                AddModified(_.Width);
                this._Width = value;
            }
        }
        private int _Height;
        public int Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                AddModified(_.Height);
                this._Height = value;
            }
        }
        /// <summary>
        /// Builds a new array on every call from the 76 static descriptors, in declaration order.
        /// Changing the returned array does not affect later calls, but the descriptors inside it
        /// are the shared objects from _.
        /// </summary>
        public override Field[] GetFields()
        {
            var fields = new Field[] { _.ID, _.Title, _.ColumnID, _.OtherColumns, _.BrandKeyName, _.Tag, _.TitleKeyword, _.PageTitle, _.MetaKeyword, _.MetaDescription, _.KeywordContain, _.KeywordRepeat, _.KeywordMax, _.PhotoName, _.PhotoPath, _.VideoKey, _.OtherPhotos, _.URL, _.FirstPage, _.Price, _.UserPrice, _.AgencyPrice, _.OtherPrice, _.Discount, _.Point, _.ReturnPoint, _.Attribute, _.Inventory, _.ShortDesc, _.Content, _.CmdNum, _.Hits, _.isCommend, _.isBest, _.isTop, _.Stars, _.Ranking, _.RankTimes, _.CustomerFields, _.Authority, _.OrderID, _.Delay, _.Enable, _.InputTime, _.ShowTime, _.weight, _.OtherPages, _.MTitle, _.MobilePath, _.MobilePage, _.PageModel, _.MContent, _.ShortTitle, _.DetaiPageType, _.DetaiPageURL, _.isToMobile, _.BannerPath, _.BannerAlt, _.BannerURL, _.isFullScreen, _.CustomFields02, _.CustomFields01, _.MsgProductIDs, _.MsgNewsIDs, _.BannerHeight, _.ExtendName, _.ModelType, _.isDelete, _.DeleteTime, _.ShopUrl, _.sid, _.ColumnName, _.PageURL, _.MPageURL, _.Width, _.Height };
            return fields;
        }
        /// <summary>
        /// Reads the backing fields, not the properties, in the same order as GetFields. Value
        /// types are boxed at call time, so the array is a snapshot. After Price changes from 10m
        /// to 12m, an array taken earlier still holds 10m at index 19.
        /// </summary>
        public override object[] GetValues()
        {
            var values = new object[] { this._ID, this._Title, this._ColumnID, this._OtherColumns, this._BrandKeyName, this._Tag, this._TitleKeyword, this._PageTitle, this._MetaKeyword, this._MetaDescription, this._KeywordContain, this._KeywordRepeat, this._KeywordMax, this._PhotoName, this._PhotoPath, this._VideoKey, this._OtherPhotos, this._URL, this._FirstPage, this._Price, this._UserPrice, this._AgencyPrice, this._OtherPrice, this._Discount, this._Point, this._ReturnPoint, this._Attribute, this._Inventory, this._ShortDesc, this._Content, this._CmdNum, this._Hits, this._isCommend, this._isBest, this._isTop, this._Stars, this._Ranking, this._RankTimes, this._CustomerFields, this._Authority, this._OrderID, this._Delay, this._Enable, this._InputTime, this._ShowTime, this._weight, this._OtherPages, this._MTitle, this._MobilePath, this._MobilePage, this._PageModel, this._MContent, this._ShortTitle, this._DetaiPageType, this._DetaiPageURL, this._isToMobile, this._BannerPath, this._BannerAlt, this._BannerURL, this._isFullScreen, this._CustomFields02, this._CustomFields01, this._MsgProductIDs, this._MsgNewsIDs, this._BannerHeight, this._ExtendName, this._ModelType, this._isDelete, this._DeleteTime, this._ShopUrl, this._sid, this._ColumnName, this._PageURL, this._MPageURL, this._Width, this._Height };
            return values;
        }
        /// <summary>
        /// Returns false for null and for objects that are not VW_MProduct or a type derived from
        /// it, and otherwise leaves the result to the final comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Checking null first keeps obj.GetType() on the next line from throwing a
            // NullReferenceException.
            if (obj == null) return false;
            // IsAssignableFrom accepts VW_MProduct and any subclass. A string or another entity
            // type returns false here without reaching the comparison.
            if (typeof(VW_MProduct).IsAssignableFrom(obj.GetType()) == false) return false;
            // The left operand has the static type object. With no user-defined operator that
            // accepts these operands, == compares references, so two instances loaded from the
            // same row are not equal.
            return this == obj;
        }
        /// <summary>
        /// Defers to the base implementation, so hashing follows whatever the base type computes
        /// rather than any column values.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true unconditionally, whatever an instance's state. The property setters still
        /// assign values and call AddModified.
        /// </summary>
        public override bool GetReadOnly()
        {
            return true;
        }
        /// <summary>
        /// For each column, IsDBNull is checked first and the typed getter is called only when a
        /// value is present, so a NULL column leaves its field unchanged. The backing fields are
        /// written directly, so loading a row never calls AddModified. For example, a row with
        /// Title NULL and Price 12.50 leaves _Title as it was and sets _Price to 12.50m.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // ID is read first, following the declaration order of the descriptors. Each read
            // names its own descriptor, so the order of these lines can differ from the arrays
            // without mixing up values.
            if (_.ID.IsDBNull(reader) == false) this._ID = _.ID.GetInt32(reader);
            if (_.Title.IsDBNull(reader) == false) this._Title = _.Title.GetString(reader);
            if (_.ColumnID.IsDBNull(reader) == false) this._ColumnID = _.ColumnID.GetInt32(reader);
            if (_.OtherColumns.IsDBNull(reader) == false) this._OtherColumns = _.OtherColumns.GetString(reader);
            if (_.BrandKeyName.IsDBNull(reader) == false) this._BrandKeyName = _.BrandKeyName.GetString(reader);
            if (_.Tag.IsDBNull(reader) == false) this._Tag = _.Tag.GetString(reader);
            if (_.TitleKeyword.IsDBNull(reader) == false) this._TitleKeyword = _.TitleKeyword.GetString(reader);
            if (_.PageTitle.IsDBNull(reader) == false) this._PageTitle = _.PageTitle.GetString(reader);
            if (_.MetaKeyword.IsDBNull(reader) == false) this._MetaKeyword = _.MetaKeyword.GetString(reader);
            if (_.MetaDescription.IsDBNull(reader) == false) this._MetaDescription = _.MetaDescription.GetString(reader);
            if (_.KeywordContain.IsDBNull(reader) == false) this._KeywordContain = _.KeywordContain.GetBoolean(reader);
            if (_.KeywordRepeat.IsDBNull(reader) == false) this._KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
            if (_.KeywordMax.IsDBNull(reader) == false) this._KeywordMax = _.KeywordMax.GetInt32(reader);
            if (_.PhotoName.IsDBNull(reader) == false) this._PhotoName = _.PhotoName.GetString(reader);
            if (_.PhotoPath.IsDBNull(reader) == false) this._PhotoPath = _.PhotoPath.GetString(reader);
            if (_.VideoKey.IsDBNull(reader) == false) this._VideoKey = _.VideoKey.GetString(reader);
            if (_.OtherPhotos.IsDBNull(reader) == false) this._OtherPhotos = _.OtherPhotos.GetString(reader);
            if (_.URL.IsDBNull(reader) == false) this._URL = _.URL.GetString(reader);
            if (_.FirstPage.IsDBNull(reader) == false) this._FirstPage = _.FirstPage.GetString(reader);
            // This is the first decimal read. UserPrice and AgencyPrice follow with the same
            // GetDecimal getter, while OtherPrice switches back to GetString.
            if (_.Price.IsDBNull(reader) == false) this._Price = _.Price.GetDecimal(reader);
            if (_.UserPrice.IsDBNull(reader) == false) this._UserPrice = _.UserPrice.GetDecimal(reader);
            if (_.AgencyPrice.IsDBNull(reader) == false) this._AgencyPrice = _.AgencyPrice.GetDecimal(reader);
            if (_.OtherPrice.IsDBNull(reader) == false) this._OtherPrice = _.OtherPrice.GetString(reader);
            // The getter matches the double type of the backing field. Using GetDecimal here would
            // not compile against a double field without a cast.
            if (_.Discount.IsDBNull(reader) == false) this._Discount = _.Discount.GetDouble(reader);
            if (_.Point.IsDBNull(reader) == false) this._Point = _.Point.GetInt32(reader);
            if (_.ReturnPoint.IsDBNull(reader) == false) this._ReturnPoint = _.ReturnPoint.GetInt32(reader);
            if (_.Attribute.IsDBNull(reader) == false) this._Attribute = _.Attribute.GetString(reader);
            if (_.Inventory.IsDBNull(reader) == false) this._Inventory = _.Inventory.GetInt32(reader);
            if (_.ShortDesc.IsDBNull(reader) == false) this._ShortDesc = _.ShortDesc.GetString(reader);
            if (_.Content.IsDBNull(reader) == false) this._Content = _.Content.GetString(reader);
            if (_.CmdNum.IsDBNull(reader) == false) this._CmdNum = _.CmdNum.GetInt32(reader);
            if (_.Hits.IsDBNull(reader) == false) this._Hits = _.Hits.GetInt32(reader);
            if (_.isCommend.IsDBNull(reader) == false) this._isCommend = _.isCommend.GetBoolean(reader);
            if (_.isBest.IsDBNull(reader) == false) this._isBest = _.isBest.GetBoolean(reader);
            if (_.isTop.IsDBNull(reader) == false) this._isTop = _.isTop.GetBoolean(reader);
            if (_.Stars.IsDBNull(reader) == false) this._Stars = _.Stars.GetInt32(reader);
            if (_.Ranking.IsDBNull(reader) == false) this._Ranking = _.Ranking.GetInt32(reader);
            if (_.RankTimes.IsDBNull(reader) == false) this._RankTimes = _.RankTimes.GetInt32(reader);
            if (_.CustomerFields.IsDBNull(reader) == false) this._CustomerFields = _.CustomerFields.GetString(reader);
            if (_.Authority.IsDBNull(reader) == false) this._Authority = _.Authority.GetString(reader);
            if (_.OrderID.IsDBNull(reader) == false) this._OrderID = _.OrderID.GetInt32(reader);
            if (_.Delay.IsDBNull(reader) == false) this._Delay = _.Delay.GetInt32(reader);
            if (_.Enable.IsDBNull(reader) == false) this._Enable = _.Enable.GetBoolean(reader);
            // DateTime reads use GetDateTime. InputTime, ShowTime and DeleteTime are the only
            // three such reads in this method.
            if (_.InputTime.IsDBNull(reader) == false) this._InputTime = _.InputTime.GetDateTime(reader);
            if (_.ShowTime.IsDBNull(reader) == false) this._ShowTime = _.ShowTime.GetDateTime(reader);
            if (_.weight.IsDBNull(reader) == false) this._weight = _.weight.GetInt32(reader);
            if (_.OtherPages.IsDBNull(reader) == false) this._OtherPages = _.OtherPages.GetString(reader);
            if (_.MTitle.IsDBNull(reader) == false) this._MTitle = _.MTitle.GetString(reader);
            if (_.MobilePath.IsDBNull(reader) == false) this._MobilePath = _.MobilePath.GetString(reader);
            if (_.MobilePage.IsDBNull(reader) == false) this._MobilePage = _.MobilePage.GetString(reader);
            if (_.PageModel.IsDBNull(reader) == false) this._PageModel = _.PageModel.GetString(reader);
            if (_.MContent.IsDBNull(reader) == false) this._MContent = _.MContent.GetString(reader);
            if (_.ShortTitle.IsDBNull(reader) == false) this._ShortTitle = _.ShortTitle.GetString(reader);
            if (_.DetaiPageType.IsDBNull(reader) == false) this._DetaiPageType = _.DetaiPageType.GetInt32(reader);
            if (_.DetaiPageURL.IsDBNull(reader) == false) this._DetaiPageURL = _.DetaiPageURL.GetString(reader);
            if (_.isToMobile.IsDBNull(reader) == false) this._isToMobile = _.isToMobile.GetBoolean(reader);
            if (_.BannerPath.IsDBNull(reader) == false) this._BannerPath = _.BannerPath.GetString(reader);
            if (_.BannerAlt.IsDBNull(reader) == false) this._BannerAlt = _.BannerAlt.GetString(reader);
            if (_.BannerURL.IsDBNull(reader) == false) this._BannerURL = _.BannerURL.GetString(reader);
            if (_.isFullScreen.IsDBNull(reader) == false) this._isFullScreen = _.isFullScreen.GetBoolean(reader);
            if (_.CustomFields02.IsDBNull(reader) == false) this._CustomFields02 = _.CustomFields02.GetString(reader);
            if (_.CustomFields01.IsDBNull(reader) == false) this._CustomFields01 = _.CustomFields01.GetString(reader);
            if (_.MsgProductIDs.IsDBNull(reader) == false) this._MsgProductIDs = _.MsgProductIDs.GetString(reader);
            if (_.MsgNewsIDs.IsDBNull(reader) == false) this._MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            if (_.BannerHeight.IsDBNull(reader) == false) this._BannerHeight = _.BannerHeight.GetInt32(reader);
            if (_.ExtendName.IsDBNull(reader) == false) this._ExtendName = _.ExtendName.GetString(reader);
            if (_.ModelType.IsDBNull(reader) == false) this._ModelType = _.ModelType.GetInt32(reader);
            // The isDelete flag and DeleteTime are read independently, so a row can give one a
            // value while the other keeps its previous or default value.
            if (_.isDelete.IsDBNull(reader) == false) this._isDelete = _.isDelete.GetBoolean(reader);
            if (_.DeleteTime.IsDBNull(reader) == false) this._DeleteTime = _.DeleteTime.GetDateTime(reader);
            if (_.ShopUrl.IsDBNull(reader) == false) this._ShopUrl = _.ShopUrl.GetString(reader);
            if (_.sid.IsDBNull(reader) == false) this._sid = _.sid.GetString(reader);
            if (_.ColumnName.IsDBNull(reader) == false) this._ColumnName = _.ColumnName.GetString(reader);
            if (_.PageURL.IsDBNull(reader) == false) this._PageURL = _.PageURL.GetString(reader);
            if (_.MPageURL.IsDBNull(reader) == false) this._MPageURL = _.MPageURL.GetString(reader);
            if (_.Width.IsDBNull(reader) == false) this._Width = _.Width.GetInt32(reader);
            // Height is the last column read, matching index 75 in GetFields and GetValues.
            if (_.Height.IsDBNull(reader) == false) this._Height = _.Height.GetInt32(reader);
        }
    }
}
