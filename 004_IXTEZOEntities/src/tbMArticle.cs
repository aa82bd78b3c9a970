/*
 * Maps one row of the tbMArticle table onto a serializable object built on the Entity base class
 * from BlueCrystal.Data. The nested class _ holds one shared Field descriptor per column, and the
 * rest of the class refers to those same instances. Each property setter passes its descriptor to
 * AddModified before it stores the value. GetFields and GetValues hand out the columns and their
 * current values as two parallel arrays in one fixed order, and SetValues fills the backing fields
 * from an IDataReader. The constructor and SetValues write backing fields directly, so neither of
 * them goes through AddModified.
 */
using System;
using BlueCrystal.Data;
using System.Data;
using IXTEZO.Entities;

namespace IXTEZO.Entities
{
    /// <summary>
    /// Entity类
    /// </summary>
    [Serializable]
    public class tbMArticle : Entity
    {
        #region 预定义

        /// <summary>
        /// 预定义数据库所有字段
        /// </summary>
        public class _
        {
            /// <summary>
            /// Each descriptor is built from three strings. For every entry except this one, the
            /// first and third strings are the same column name and the second is the table name.
            /// All alone carries "*" as its third string, and it is left out of both GetFields and
            /// GetValues.
            /// </summary>
            public static Field All = new Field("All", "tbMArticle", "*");

            /// <summary>
            /// This same instance is returned by GetIdentityField and, as the single key, by
            /// GetPrimaryKeyFields. A change to it therefore affects identity and key handling
            /// together.
            /// </summary>
            public static Field ID = new Field("ID", "tbMArticle", "ID");

            /// <summary>
            /// The property setters and the SetValues lines reach columns only through these static
            /// instances, never through fresh Field objects. One descriptor object therefore
            /// identifies a column everywhere in the class.
            /// </summary>
            public static Field Title = new Field("Title", "tbMArticle", "Title");

            public static Field ColumnID = new Field("ColumnID", "tbMArticle", "ColumnID");

            public static Field Authord = new Field("Authord", "tbMArticle", "Authord");

            public static Field Editor = new Field("Editor", "tbMArticle", "Editor");

            public static Field Reffer = new Field("Reffer", "tbMArticle", "Reffer");

            public static Field URL = new Field("URL", "tbMArticle", "URL");

            public static Field OpenMethod = new Field("OpenMethod", "tbMArticle", "OpenMethod");

            public static Field Tag = new Field("Tag", "tbMArticle", "Tag");

            public static Field Delay = new Field("Delay", "tbMArticle", "Delay");

            public static Field Hits = new Field("Hits", "tbMArticle", "Hits");

            public static Field CmdNum = new Field("CmdNum", "tbMArticle", "CmdNum");

            public static Field TitleKeyword = new Field("TitleKeyword", "tbMArticle", "TitleKeyword");

            public static Field PageTitle = new Field("PageTitle", "tbMArticle", "PageTitle");

            public static Field MetaKeyword = new Field("MetaKeyword", "tbMArticle", "MetaKeyword");

            public static Field MetaDescription = new Field("MetaDescription", "tbMArticle", "MetaDescription");

            public static Field PhotoName = new Field("PhotoName", "tbMArticle", "PhotoName");

            public static Field PhotoPath = new Field("PhotoPath", "tbMArticle", "PhotoPath");

            public static Field FirstPage = new Field("FirstPage", "tbMArticle", "FirstPage");

            public static Field OtherPages = new Field("OtherPages", "tbMArticle", "OtherPages");

            public static Field KeywordContain = new Field("KeywordContain", "tbMArticle", "KeywordContain");

            public static Field KeywordRepeat = new Field("KeywordRepeat", "tbMArticle", "KeywordRepeat");

            public static Field KeywordMax = new Field("KeywordMax", "tbMArticle", "KeywordMax");

            public static Field ShortDesc = new Field("ShortDesc", "tbMArticle", "ShortDesc");

            public static Field Content = new Field("Content", "tbMArticle", "Content");

            public static Field isCommend = new Field("isCommend", "tbMArticle", "isCommend");

            public static Field isBest = new Field("isBest", "tbMArticle", "isBest");

            public static Field isTop = new Field("isTop", "tbMArticle", "isTop");

            public static Field Stars = new Field("Stars", "tbMArticle", "Stars");

            public static Field Authority = new Field("Authority", "tbMArticle", "Authority");

            public static Field Enable = new Field("Enable", "tbMArticle", "Enable");

            public static Field ShowTime = new Field("ShowTime", "tbMArticle", "ShowTime");

            public static Field InputTime = new Field("InputTime", "tbMArticle", "InputTime");

            public static Field OrderID = new Field("OrderID", "tbMArticle", "OrderID");

            public static Field MTitle = new Field("MTitle", "tbMArticle", "MTitle");

            public static Field MobilePath = new Field("MobilePath", "tbMArticle", "MobilePath");

            public static Field MobilePage = new Field("MobilePage", "tbMArticle", "MobilePage");

            public static Field MContent = new Field("MContent", "tbMArticle", "MContent");

            public static Field PageModel = new Field("PageModel", "tbMArticle", "PageModel");

            public static Field ShortTitle = new Field("ShortTitle", "tbMArticle", "ShortTitle");

            public static Field AuthorURL = new Field("AuthorURL", "tbMArticle", "AuthorURL");

            public static Field EditorURL = new Field("EditorURL", "tbMArticle", "EditorURL");

            public static Field RefferURL = new Field("RefferURL", "tbMArticle", "RefferURL");

            public static Field DetaiPageType = new Field("DetaiPageType", "tbMArticle", "DetaiPageType");

            public static Field DetaiPageURL = new Field("DetaiPageURL", "tbMArticle", "DetaiPageURL");

            public static Field isToMobile = new Field("isToMobile", "tbMArticle", "isToMobile");

            public static Field isFullScreen = new Field("isFullScreen", "tbMArticle", "isFullScreen");

            public static Field BannerPath = new Field("BannerPath", "tbMArticle", "BannerPath");

            public static Field BannerAlt = new Field("BannerAlt", "tbMArticle", "BannerAlt");

            public static Field BannerURL = new Field("BannerURL", "tbMArticle", "BannerURL");

            public static Field BannerHeight = new Field("BannerHeight", "tbMArticle", "BannerHeight");

            public static Field MsgProductIDs = new Field("MsgProductIDs", "tbMArticle", "MsgProductIDs");

            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbMArticle", "MsgNewsIDs");

            public static Field ModelType = new Field("ModelType", "tbMArticle", "ModelType");

            public static Field isDelete = new Field("isDelete", "tbMArticle", "isDelete");

            public static Field CustomFields01 = new Field("CustomFields01", "tbMArticle", "CustomFields01");

            public static Field CustomFields02 = new Field("CustomFields02", "tbMArticle", "CustomFields02");

            /// <summary>
            /// DeleteTime is the last descriptor, and GetFields, GetValues and SetValues also end
            /// with it. A new column needs a descriptor here, an entry at the same position in both
            /// GetFields and GetValues, and a read line in SetValues.
            /// </summary>
            public static Field DeleteTime = new Field("DeleteTime", "tbMArticle", "DeleteTime");

        }
        #endregion


        /// <summary>
        /// Backing field that the constructor does not set, so it is 0 on a new instance. SetValues
        /// fills it from the ID column when that column is not DBNull.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Every property in this class follows the same two steps: report the column's shared
        /// descriptor to AddModified, then store the value. No comparison is made first, so
        /// assigning the value a property already holds still reaches AddModified.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { AddModified(_.ID); _ID = value; }
        }

        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); _Title = value; }
        }

        private int _ColumnID;
        public int ColumnID
        {
            get { return _ColumnID; }
            set { AddModified(_.ColumnID); _ColumnID = value; }
        }

        /// <summary>
        /// The name Authord is used as written for the descriptor, the property and the backing
        /// field. A rename has to change all of them, along with the entries in GetFields,
        /// GetValues and SetValues.
        /// </summary>
        private string _Authord;
        public string Authord
        {
            get { return _Authord; }
            set { AddModified(_.Authord); _Authord = value; }
        }

        private string _Editor;
        public string Editor
        {
            get { return _Editor; }
            set { AddModified(_.Editor); _Editor = value; }
        }

        private string _Reffer;
        public string Reffer
        {
            get { return _Reffer; }
            set { AddModified(_.Reffer); _Reffer = value; }
        }

        private string _URL;
        public string URL
        {
            get { return _URL; }
            set { AddModified(_.URL); _URL = value; }
        }

        private string _OpenMethod;
        public string OpenMethod
        {
            get { return _OpenMethod; }
            set { AddModified(_.OpenMethod); _OpenMethod = value; }
        }

        private string _Tag;
        public string Tag
        {
            get { return _Tag; }
            set { AddModified(_.Tag); _Tag = value; }
        }

        /// <summary>
        /// Like the other int fields from ColumnID through Stars, this starts at 0 in the
        /// constructor. It keeps that value after SetValues if the column is NULL.
        /// </summary>
        private int _Delay;
        public int Delay
        {
            get { return _Delay; }
            set { AddModified(_.Delay); _Delay = value; }
        }

        private int _Hits;
        public int Hits
        {
            get { return _Hits; }
            set { AddModified(_.Hits); _Hits = value; }
        }

        private int _CmdNum;
        public int CmdNum
        {
            get { return _CmdNum; }
            set { AddModified(_.CmdNum); _CmdNum = value; }
        }

        private string _TitleKeyword;
        public string TitleKeyword
        {
            get { return _TitleKeyword; }
            set { AddModified(_.TitleKeyword); _TitleKeyword = value; }
        }

        private string _PageTitle;
        public string PageTitle
        {
            get { return _PageTitle; }
            set { AddModified(_.PageTitle); _PageTitle = value; }
        }

        private string _MetaKeyword;
        public string MetaKeyword
        {
            get { return _MetaKeyword; }
            set { AddModified(_.MetaKeyword); _MetaKeyword = value; }
        }

        private string _MetaDescription;
        public string MetaDescription
        {
            get { return _MetaDescription; }
            set { AddModified(_.MetaDescription); _MetaDescription = value; }
        }

        private string _PhotoName;
        public string PhotoName
        {
            get { return _PhotoName; }
            set { AddModified(_.PhotoName); _PhotoName = value; }
        }

        private string _PhotoPath;
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set { AddModified(_.PhotoPath); _PhotoPath = value; }
        }

        private string _FirstPage;
        public string FirstPage
        {
            get { return _FirstPage; }
            set { AddModified(_.FirstPage); _FirstPage = value; }
        }

        private string _OtherPages;
        public string OtherPages
        {
            get { return _OtherPages; }
            set { AddModified(_.OtherPages); _OtherPages = value; }
        }

        /// <summary>
        /// Bool field read through GetBoolean in SetValues. GetValues boxes it into a new object on
        /// every call.
        /// </summary>
        private bool _KeywordContain;
        public bool KeywordContain
        {
            get { return _KeywordContain; }
            set { AddModified(_.KeywordContain); _KeywordContain = value; }
        }

        private int _KeywordRepeat;
        public int KeywordRepeat
        {
            get { return _KeywordRepeat; }
            set { AddModified(_.KeywordRepeat); _KeywordRepeat = value; }
        }

        private int _KeywordMax;
        public int KeywordMax
        {
            get { return _KeywordMax; }
            set { AddModified(_.KeywordMax); _KeywordMax = value; }
        }

        private string _ShortDesc;
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set { AddModified(_.ShortDesc); _ShortDesc = value; }
        }

        /// <summary>
        /// Set to "" by the constructor, so a new instance never reports null here. SetValues
        /// replaces it only when the column holds a value.
        /// </summary>
        private string _Content;
        public string Content
        {
            get { return _Content; }
            set { AddModified(_.Content); _Content = value; }
        }

        private bool _isCommend;
        public bool isCommend
        {
            get { return _isCommend; }
            set { AddModified(_.isCommend); _isCommend = value; }
        }

        private bool _isBest;
        public bool isBest
        {
            get { return _isBest; }
            set { AddModified(_.isBest); _isBest = value; }
        }

        private bool _isTop;
        public bool isTop
        {
            get { return _isTop; }
            set { AddModified(_.isTop); _isTop = value; }
        }

        private int _Stars;
        public int Stars
        {
            get { return _Stars; }
            set { AddModified(_.Stars); _Stars = value; }
        }

        private string _Authority;
        public string Authority
        {
            get { return _Authority; }
            set { AddModified(_.Authority); _Authority = value; }
        }

        /// <summary>
        /// Starts as false in the constructor. SetValues keeps false for a NULL column.
        /// </summary>
        private bool _Enable;
        public bool Enable
        {
            get { return _Enable; }
            set { AddModified(_.Enable); _Enable = value; }
        }

        /// <summary>
        /// The constructor gives this a local DateTime.Now value rather than default(DateTime),
        /// unlike DeleteTime.
        /// </summary>
        private DateTime _ShowTime;
        public DateTime ShowTime
        {
            get { return _ShowTime; }
            set { AddModified(_.ShowTime); _ShowTime = value; }
        }

        private DateTime _InputTime;
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        /// <summary>
        /// The only int field whose constructor default is 1 rather than 0.
        /// </summary>
        private int _OrderID;
        public int OrderID
        {
            get { return _OrderID; }
            set { AddModified(_.OrderID); _OrderID = value; }
        }

        /// <summary>
        /// MTitle is the first field after OrderID, and the constructor sets none of the fields
        /// from here to the end. Their strings are null on a new instance, ints are 0, bools are
        /// false and DeleteTime is default(DateTime). GetValues reports those raw defaults.
        /// </summary>
        private string _MTitle;
        public string MTitle
        {
            get { return _MTitle; }
            set { AddModified(_.MTitle); _MTitle = value; }
        }

        private string _MobilePath;
        public string MobilePath
        {
            get { return _MobilePath; }
            set { AddModified(_.MobilePath); _MobilePath = value; }
        }

        private string _MobilePage;
        public string MobilePage
        {
            get { return _MobilePage; }
            set { AddModified(_.MobilePage); _MobilePage = value; }
        }

        private string _MContent;
        public string MContent
        {
            get { return _MContent; }
            set { AddModified(_.MContent); _MContent = value; }
        }

        private string _PageModel;
        public string PageModel
        {
            get { return _PageModel; }
            set { AddModified(_.PageModel); _PageModel = value; }
        }

        private string _ShortTitle;
        public string ShortTitle
        {
            get { return _ShortTitle; }
            set { AddModified(_.ShortTitle); _ShortTitle = value; }
        }

        private string _AuthorURL;
        public string AuthorURL
        {
            get { return _AuthorURL; }
            set { AddModified(_.AuthorURL); _AuthorURL = value; }
        }

        private string _EditorURL;
        public string EditorURL
        {
            get { return _EditorURL; }
            set { AddModified(_.EditorURL); _EditorURL = value; }
        }

        private string _RefferURL;
        public string RefferURL
        {
            get { return _RefferURL; }
            set { AddModified(_.RefferURL); _RefferURL = value; }
        }

        /// <summary>
        /// Int field left at 0 by the constructor. It is read with GetInt32 in SetValues.
        /// </summary>
        private int _DetaiPageType;
        public int DetaiPageType
        {
            get { return _DetaiPageType; }
            set { AddModified(_.DetaiPageType); _DetaiPageType = value; }
        }

        /// <summary>
        /// Null on a new instance, because the constructor sets only the string fields from Title
        /// through Authority. Callers reading it before a load or an assignment must allow for
        /// null.
        /// </summary>
        private string _DetaiPageURL;
        public string DetaiPageURL
        {
            get { return _DetaiPageURL; }
            set { AddModified(_.DetaiPageURL); _DetaiPageURL = value; }
        }

        private bool _isToMobile;
        public bool isToMobile
        {
            get { return _isToMobile; }
            set { AddModified(_.isToMobile); _isToMobile = value; }
        }

        private bool _isFullScreen;
        public bool isFullScreen
        {
            get { return _isFullScreen; }
            set { AddModified(_.isFullScreen); _isFullScreen = value; }
        }

        /// <summary>
        /// BannerPath, BannerAlt, BannerURL and BannerHeight are four separate columns. Setting one
        /// does not touch the others.
        /// </summary>
        private string _BannerPath;
        public string BannerPath
        {
            get { return _BannerPath; }
            set { AddModified(_.BannerPath); _BannerPath = value; }
        }

        private string _BannerAlt;
        public string BannerAlt
        {
            get { return _BannerAlt; }
            set { AddModified(_.BannerAlt); _BannerAlt = value; }
        }

        private string _BannerURL;
        public string BannerURL
        {
            get { return _BannerURL; }
            set { AddModified(_.BannerURL); _BannerURL = value; }
        }

        private int _BannerHeight;
        public int BannerHeight
        {
            get { return _BannerHeight; }
            set { AddModified(_.BannerHeight); _BannerHeight = value; }
        }

        /// <summary>
        /// Held as one string. This class does not split or check whatever the column contains.
        /// </summary>
        private string _MsgProductIDs;
        public string MsgProductIDs
        {
            get { return _MsgProductIDs; }
            set { AddModified(_.MsgProductIDs); _MsgProductIDs = value; }
        }

        private string _MsgNewsIDs;
        public string MsgNewsIDs
        {
            get { return _MsgNewsIDs; }
            set { AddModified(_.MsgNewsIDs); _MsgNewsIDs = value; }
        }

        private int _ModelType;
        public int ModelType
        {
            get { return _ModelType; }
            set { AddModified(_.ModelType); _ModelType = value; }
        }

        /// <summary>
        /// Plain bool. Its setter changes only this field and does not set DeleteTime, so the two
        /// stay independent here.
        /// </summary>
        private bool _isDelete;
        public bool isDelete
        {
            get { return _isDelete; }
            set { AddModified(_.isDelete); _isDelete = value; }
        }

        private string _CustomFields01;
        public string CustomFields01
        {
            get { return _CustomFields01; }
            set { AddModified(_.CustomFields01); _CustomFields01 = value; }
        }

        private string _CustomFields02;
        public string CustomFields02
        {
            get { return _CustomFields02; }
            set { AddModified(_.CustomFields02); _CustomFields02 = value; }
        }

        /// <summary>
        /// Stays default(DateTime), i.e. DateTime.MinValue, until it is assigned or read from a
        /// non-NULL column.
        /// </summary>
        private DateTime _DeleteTime;
        public DateTime DeleteTime
        {
            get { return _DeleteTime; }
            set { AddModified(_.DeleteTime); _DeleteTime = value; }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public tbMArticle()
        {
            // Assigns backing fields rather than properties, so none of these defaults is passed
            // to AddModified. Only later property assignments are reported.
            _Title = "";
            _ColumnID = 0;
            _Authord = "";
            _Editor = "";
            _Reffer = "";
            _URL = "";
            _OpenMethod = "";
            _Tag = "";
            _Delay = 0;
            _Hits = 0;
            _CmdNum = 0;
            _TitleKeyword = "";
            _PageTitle = "";
            _MetaKeyword = "";
            _MetaDescription = "";
            _PhotoName = "";
            _PhotoPath = "";
            _FirstPage = "";
            _OtherPages = "";
            _KeywordContain = false;
            _KeywordRepeat = 0;
            _KeywordMax = 0;
            _ShortDesc = "";
            _Content = "";
            _isCommend = false;
            _isBest = false;
            _isTop = false;
            _Stars = 0;
            _Authority = "";
            _Enable = false;
            // DateTime.Now is read twice, once per field, so ShowTime and InputTime can differ by
            // the time between the two calls. Both are local time.
            _ShowTime = System.DateTime.Now;
            _InputTime = System.DateTime.Now;
            // OrderID starts at 1. Every other int set here, and ID, which is not set, start at 0.
            _OrderID = 1;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public override string GetTableName()
        {
            // A composite format string with {0} before and {1} after the table name, not a bare
            // table name. Formatted with "[" and "]", for instance, it would give "[tbMArticle]".
            return "{0}tbMArticle{1}";
        }

        /// <summary>
        /// 标识字段
        /// </summary>
        public override Field GetIdentityField()
        {
            // Returns the shared _.ID instance, not a copy made per call.
            return _.ID;
        }

        /// <summary>
        /// 主键
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
            // Allocates a new one-element array on each call, so a caller that changes the array
            // does not affect later calls.
            return new Field[] { _.ID };
        }

        /// <summary>
        /// 各字段
        /// </summary>
        public override Field[] GetFields()
        {
            // Lists 58 descriptors in a fixed order, with All excluded. Position i here must name
            // the column whose value is at position i of GetValues; for example, ID is at 0,
            // OrderID at 33 and DeleteTime at 57.
            return new Field[] { 					_.ID,
					_.Title,
					_.ColumnID,
					_.Authord,
					_.Editor,
					_.Reffer,
					_.URL,
					_.OpenMethod,
					_.Tag,
					_.Delay,
					_.Hits,
					_.CmdNum,
					_.TitleKeyword,
					_.PageTitle,
					_.MetaKeyword,
					_.MetaDescription,
					_.PhotoName,
					_.PhotoPath,
					_.FirstPage,
					_.OtherPages,
					_.KeywordContain,
					_.KeywordRepeat,
					_.KeywordMax,
					_.ShortDesc,
					_.Content,
					_.isCommend,
					_.isBest,
					_.isTop,
					_.Stars,
					_.Authority,
					_.Enable,
					_.ShowTime,
					_.InputTime,
					_.OrderID,
					_.MTitle,
					_.MobilePath,
					_.MobilePage,
					_.MContent,
					_.PageModel,
					_.ShortTitle,
					_.AuthorURL,
					_.EditorURL,
					_.RefferURL,
					_.DetaiPageType,
					_.DetaiPageURL,
					_.isToMobile,
					_.isFullScreen,
					_.BannerPath,
					_.BannerAlt,
					_.BannerURL,
					_.BannerHeight,
					_.MsgProductIDs,
					_.MsgNewsIDs,
					_.ModelType,
					_.isDelete,
					_.CustomFields01,
					_.CustomFields02,
					_.DeleteTime};
        }

        /// <summary>
        /// 取得各字段的值
        /// </summary>
        public override object[] GetValues()
        {
            // Reads the backing fields, not the properties, into a new array of 58 entries aligned
            // with GetFields. Ints, bools and DateTimes are boxed. On a fresh object, entry 0 is a
            // boxed 0 for ID, entry 33 is a boxed 1 for OrderID, and entry 34, MTitle, is null.
            return new object[] { 					_ID,
					_Title,
					_ColumnID,
					_Authord,
					_Editor,
					_Reffer,
					_URL,
					_OpenMethod,
					_Tag,
					_Delay,
					_Hits,
					_CmdNum,
					_TitleKeyword,
					_PageTitle,
					_MetaKeyword,
					_MetaDescription,
					_PhotoName,
					_PhotoPath,
					_FirstPage,
					_OtherPages,
					_KeywordContain,
					_KeywordRepeat,
					_KeywordMax,
					_ShortDesc,
					_Content,
					_isCommend,
					_isBest,
					_isTop,
					_Stars,
					_Authority,
					_Enable,
					_ShowTime,
					_InputTime,
					_OrderID,
					_MTitle,
					_MobilePath,
					_MobilePage,
					_MContent,
					_PageModel,
					_ShortTitle,
					_AuthorURL,
					_EditorURL,
					_RefferURL,
					_DetaiPageType,
					_DetaiPageURL,
					_isToMobile,
					_isFullScreen,
					_BannerPath,
					_BannerAlt,
					_BannerURL,
					_BannerHeight,
					_MsgProductIDs,
					_MsgNewsIDs,
					_ModelType,
					_isDelete,
					_CustomFields01,
					_CustomFields02,
					_DeleteTime};
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
            // Each line checks its column for DBNull first and reads it with the typed getter only
            // when a value is present. A NULL column leaves the field as it was. A new object
            // keeps its constructor defaults, such as Title "" and OrderID 1, while a reused
            // object keeps the previous row's value for that column. Fields are written directly,
            // so a load does not call AddModified.
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
            if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
            if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
            if (!_.Authord.IsDBNull(reader)) _Authord = _.Authord.GetString(reader);
            if (!_.Editor.IsDBNull(reader)) _Editor = _.Editor.GetString(reader);
            if (!_.Reffer.IsDBNull(reader)) _Reffer = _.Reffer.GetString(reader);
            if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
            if (!_.OpenMethod.IsDBNull(reader)) _OpenMethod = _.OpenMethod.GetString(reader);
            if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
            if (!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
            if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
            if (!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
            if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
            if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
            if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
            if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
            if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
            if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
            if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
            if (!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
            // The getter on each line matches the C# type of its backing field: GetInt32 for int,
            // GetString for string, GetBoolean for bool and GetDateTime for DateTime. A column
            // added with a new type needs the matching getter here.
            if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
            if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
            if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
            if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
            if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
            if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
            if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
            if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
            if (!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
            if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
            if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
            // A NULL ShowTime keeps whatever value the field already held. On a fresh object, that
            // is the DateTime.Now taken in the constructor.
            if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
            if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
            if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
            if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
            if (!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
            if (!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
            if (!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
            if (!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
            if (!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
            if (!_.AuthorURL.IsDBNull(reader)) _AuthorURL = _.AuthorURL.GetString(reader);
            if (!_.EditorURL.IsDBNull(reader)) _EditorURL = _.EditorURL.GetString(reader);
            if (!_.RefferURL.IsDBNull(reader)) _RefferURL = _.RefferURL.GetString(reader);
            if (!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
            if (!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
            if (!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
            if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
            if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
            if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
            if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
            if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
            if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
            if (!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
            // isDelete is read independently of DeleteTime. A row can supply one and leave the
            // other NULL, and each field then keeps its own prior value.
            if (!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
            if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
            if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
            // The last read line. A column that has a descriptor but no line here is never loaded
            // and keeps its default.
            if (!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
        }

        /// <summary>
        /// get hash code
        /// </summary>
        public override int GetHashCode()
        {
            // Returns the hash from Entity unchanged. It is not computed from ID or any other
            // column value in this class.
            return base.GetHashCode();
        }

        /// <summary>
        /// 重载Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // Handles null before obj.GetType() is called, since calling GetType on a null
            // reference would throw.
            if (obj == null) return false;
            // Rejects any object that is neither a tbMArticle nor a type derived from it. Derived
            // types pass on to the final comparison.
            if (!(typeof(tbMArticle).IsAssignableFrom(obj.GetType()))) return false;
            // The result comes from the == operator between this and obj, not from column values.
            // ID and the other fields are never compared here.
            return this == obj;
        }

    }
}
