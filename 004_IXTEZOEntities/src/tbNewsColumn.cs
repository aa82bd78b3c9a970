/*
 * Maps one row of the tbNewsColumn table onto an object that plugs into the BlueCrystal.Data
 * Entity base. Each property setter first calls AddModified with the matching static Field from
 * the nested _ class and then stores the value, so the base class is told which columns were
 * touched. GetFields, GetValues and SetValues each walk the same 43 columns in the same order,
 * from ID to ModelType, and the nested _ class supplies the Field descriptors all three use.
 * SetValues fills the backing fields from a data reader, while GetValues hands them back as boxed
 * objects. ID serves as both the only primary key and the identity field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    /// <summary>
    /// Represents a record of tbNewsColumn table
    /// </summary>
    [Serializable]
    public class tbNewsColumn : Entity
    {
        #region Constructor

        /// <summary>
        /// Assigns the backing fields directly rather than through the setters, so none of these
        /// defaults is passed to AddModified and a fresh object starts with no modified columns.
        /// Only some fields get a default: Directory, the Banner fields, MsgProductIDs, Authority,
        /// Icon, TempPath and the two CustomFields strings stay null, and the unlisted ints and
        /// bools keep 0 and false. For example, a new instance returns "" from Title but null from
        /// Directory.
        /// </summary>
        public tbNewsColumn()
        {
            _Title = "";
			_ParentID = 0;
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_TitleKeyword = "";
			_DefaultTag = "";
			_PhotoName = "";
			_PhotoPath = "";
			_ShowDetail = 0;
			_ShortDesc = "";
			_URL = "";
			_ExpandURL = "";
			_OrderID = 0;
			_Enable = false;
			_IsOpen = false;
			// Captures the local clock at construction; SetValues replaces it only when the
			// InputTime column is not NULL, so a loaded row with a NULL InputTime reports the time
			// the object was created.
			_InputTime = DateTime.Now;
			_ParsePage = "";
			_MParsePage = "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the key column; GetPrimaryKeyFields and GetIdentityField both return _.ID, so this
        /// is the value that identifies the row.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            // AddModified runs before the assignment and without comparing old and new values, so
            // setting ID to its current value still records the column as modified. Every other
            // setter in this class follows the same pattern.
            set { AddModified(_.ID); _ID = value; }
        }

        private string _Title;
        /// <summary>
        /// 栏目名称
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { AddModified(_.Title); _Title = value; }
        }

        private int _ParentID;
        /// <summary>
        /// 父级栏目ID
        /// </summary>
        public int ParentID
        {
            get { return _ParentID; }
            set { AddModified(_.ParentID); _ParentID = value; }
        }

        /// <summary>
        /// Has no constructor default, so it is null until set or until SetValues reads a non-NULL
        /// value.
        /// </summary>
        private string _Directory;
        /// <summary>
        /// 栏目页目录
        /// </summary>
        public string Directory
        {
            get { return _Directory; }
            set { AddModified(_.Directory); _Directory = value; }
        }

        private string _PageTitle;
        /// <summary>
        /// 首页标题
        /// </summary>
        public string PageTitle
        {
            get { return _PageTitle; }
            set { AddModified(_.PageTitle); _PageTitle = value; }
        }

        private string _MetaKeyword;
        /// <summary>
        /// 首页关键字
        /// </summary>
        public string MetaKeyword
        {
            get { return _MetaKeyword; }
            set { AddModified(_.MetaKeyword); _MetaKeyword = value; }
        }

        private string _MetaDescription;
        /// <summary>
        /// 首页描述
        /// </summary>
        public string MetaDescription
        {
            get { return _MetaDescription; }
            set { AddModified(_.MetaDescription); _MetaDescription = value; }
        }

        private string _TitleKeyword;
        /// <summary>
        /// 首页页面标题关键字
        /// </summary>
        public string TitleKeyword
        {
            get { return _TitleKeyword; }
            set { AddModified(_.TitleKeyword); _TitleKeyword = value; }
        }

        private string _DefaultTag;
        /// <summary>
        /// 首页默认内容
        /// </summary>
        public string DefaultTag
        {
            get { return _DefaultTag; }
            set { AddModified(_.DefaultTag); _DefaultTag = value; }
        }

        private string _PhotoName;
        /// <summary>
        /// 首页图片
        /// </summary>
        public string PhotoName
        {
            get { return _PhotoName; }
            set { AddModified(_.PhotoName); _PhotoName = value; }
        }

        private string _PhotoPath;
        /// <summary>
        /// 图片路径
        /// </summary>
        public string PhotoPath
        {
            get { return _PhotoPath; }
            set { AddModified(_.PhotoPath); _PhotoPath = value; }
        }

        /// <summary>
        /// The setter accepts any int; nothing here limits it to the modes listed in the summary,
        /// and the constructor starts it at 0.
        /// </summary>
        private int _ShowDetail;
        /// <summary>
        /// 详情模式 0:新闻模式 1:图片模式,2:留言模式,3:下载模式
        /// </summary>
        public int ShowDetail
        {
            get { return _ShowDetail; }
            set { AddModified(_.ShowDetail); _ShowDetail = value; }
        }

        private string _ShortDesc;
        /// <summary>
        /// 简介 
        /// </summary>
        public string ShortDesc
        {
            get { return _ShortDesc; }
            set { AddModified(_.ShortDesc); _ShortDesc = value; }
        }

        private string _URL;
        /// <summary>
        /// 外部URL
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { AddModified(_.URL); _URL = value; }
        }

        private int _OrderID;
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderID
        {
            get { return _OrderID; }
            set { AddModified(_.OrderID); _OrderID = value; }
        }

        private bool _Enable;
        /// <summary>
        /// 启用
        /// </summary>
        public bool Enable
        {
            get { return _Enable; }
            // Starts as false in the constructor, so a new column is disabled unless Enable is set
            // to true.
            set { AddModified(_.Enable); _Enable = value; }
        }

        private bool _IsOpen;
        /// <summary>
        /// 是否新窗口打开 1:新窗口打开 0：原窗口打开
        /// </summary>
        public bool IsOpen
        {
            get { return _IsOpen; }
            // Stored as a bool even though the summary describes it with 1 and 0; SetValues reads
            // it with GetBoolean.
            set { AddModified(_.IsOpen); _IsOpen = value; }
        }

        private DateTime _InputTime;
        /// <summary>
        /// 首页录入时间
        /// </summary>
        public DateTime InputTime
        {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        private string _ExpandURL;
        /// <summary>
        /// 扩展链接,如果设置了此链接 首页信息的链接将始终为此链接
        /// </summary>
        public string ExpandURL
        {
            get { return _ExpandURL; }
            set { AddModified(_.ExpandURL); _ExpandURL = value; }
        }

        /// <summary>
        /// Not set in the constructor, so it starts at 0, the value the summary gives for fitting
        /// the screen; Width below behaves the same way.
        /// </summary>
        private int _Height;
        /// <summary>
        /// 所在目录扩展布局中首页显示窗体高度 0表示适应屏幕
        /// </summary>
        public int Height
        {
            get { return _Height; }
            set { AddModified(_.Height); _Height = value; }
        }

        private int _Width;
        /// <summary>
        /// 所在目录扩展布局中首页显示窗体宽度 0表示适应屏幕
        /// </summary>
        public int Width
        {
            get { return _Width; }
            set { AddModified(_.Width); _Width = value; }
        }

        private int _MShowDetail;
        /// <summary>
        /// No summary is given; the constructor leaves it at 0, while ParsePage and MParsePage
        /// below start as "".
        /// </summary>
        public int MShowDetail
        {
            get { return _MShowDetail; }
            set { AddModified(_.MShowDetail); _MShowDetail = value; }
        }

        private string _ParsePage;
        public string ParsePage
        {
            get { return _ParsePage; }
            set { AddModified(_.ParsePage); _ParsePage = value; }
        }

        private string _MParsePage;
        public string MParsePage
        {
            get { return _MParsePage; }
            set { AddModified(_.MParsePage); _MParsePage = value; }
        }

        /// <summary>
        /// The condition in the summary is not checked here; the setter stores the flag whatever
        /// ParentID and ShowDetail hold.
        /// </summary>
        private bool _isFullScreen;
        /// <summary>
        /// 栏目是否全屏(当ParentID=0 且 ShowDetail=8时有效)
        /// </summary>
        public bool isFullScreen
        {
            get { return _isFullScreen; }
            set { AddModified(_.isFullScreen); _isFullScreen = value; }
        }

        private string _BannerPath;
        /// <summary>
        /// Banner图片路径
        /// </summary>
        public string BannerPath
        {
            get { return _BannerPath; }
            set { AddModified(_.BannerPath); _BannerPath = value; }
        }

        private string _BannerAlt;
        /// <summary>
        /// Banner图片描述
        /// </summary>
        public string BannerAlt
        {
            get { return _BannerAlt; }
            set { AddModified(_.BannerAlt); _BannerAlt = value; }
        }

        private string _BannerURL;
        /// <summary>
        /// Banner图外链URL
        /// </summary>
        public string BannerURL
        {
            get { return _BannerURL; }
            set { AddModified(_.BannerURL); _BannerURL = value; }
        }

        private int _BannerHeight;
        /// <summary>
        /// Banner图高度
        /// </summary>
        public int BannerHeight
        {
            get { return _BannerHeight; }
            set { AddModified(_.BannerHeight); _BannerHeight = value; }
        }

        /// <summary>
        /// Not initialized, so it is 0 on a new instance, and the setter accepts any value
        /// including 0 or negatives.
        /// </summary>
        private int _PageSize;
        /// <summary>
        /// 栏目页面每页显示多少条
        /// </summary>
        public int PageSize
        {
            get { return _PageSize; }
            set { AddModified(_.PageSize); _PageSize = value; }
        }

        private string _MsgProductIDs;
        /// <summary>
        /// Kept as one string; this class does no splitting or parsing of its contents.
        /// </summary>
        public string MsgProductIDs
        {
            get { return _MsgProductIDs; }
            set { AddModified(_.MsgProductIDs); _MsgProductIDs = value; }
        }

        private bool _isShowDesc;
        /// <summary>
        /// Has no constructor default, so it is false on a new instance; isCommend, isBest, isTop
        /// and isShowIntroduction behave the same way.
        /// </summary>
        public bool isShowDesc
        {
            get { return _isShowDesc; }
            set { AddModified(_.isShowDesc); _isShowDesc = value; }
        }

        private string _CustomFields01;
        /// <summary>
        /// 自定义字段 
        /// </summary>
        public string CustomFields01
        {
            get { return _CustomFields01; }
            set { AddModified(_.CustomFields01); _CustomFields01 = value; }
        }

        private string _CustomFields02;
        /// <summary>
        /// 自定义字段
        /// </summary>
        public string CustomFields02
        {
            get { return _CustomFields02; }
            set { AddModified(_.CustomFields02); _CustomFields02 = value; }
        }

        private bool _isCommend;
        /// <summary>
        /// 是否推荐
        /// </summary>
        public bool isCommend
        {
            get { return _isCommend; }
            set { AddModified(_.isCommend); _isCommend = value; }
        }

        private bool _isBest;
        /// <summary>
        /// 是否精品
        /// </summary>
        public bool isBest
        {
            get { return _isBest; }
            set { AddModified(_.isBest); _isBest = value; }
        }

        private bool _isTop;
        /// <summary>
        /// 是否置顶
        /// </summary>
        public bool isTop
        {
            get { return _isTop; }
            set { AddModified(_.isTop); _isTop = value; }
        }

        /// <summary>
        /// Stored exactly as given; no format is checked here, and a new instance holds null.
        /// </summary>
        private string _Authority;
        /// <summary>
        /// 权限字符串
        /// </summary>
        public string Authority
        {
            get { return _Authority; }
            set { AddModified(_.Authority); _Authority = value; }
        }

        private string _Icon;
        /// <summary>
        /// 菜单图片
        /// </summary>
        public string Icon
        {
            get { return _Icon; }
            set { AddModified(_.Icon); _Icon = value; }
        }

        private bool _isShowIntroduction;
        /// <summary>
        /// 是否显示栏目介绍
        /// </summary>
        public bool isShowIntroduction
        {
            get { return _isShowIntroduction; }
            set { AddModified(_.isShowIntroduction); _isShowIntroduction = value; }
        }

        /// <summary>
        /// The setter does no range check, so values outside those listed in the summary are stored
        /// as they are; a new instance holds 0.
        /// </summary>
        private int _ShowType;
        /// <summary>
        /// 0表示无静态页生成 1表示生成普通静态页 2 表示同时生成iphone静态页(这个重要了)
        /// </summary>
        public int ShowType
        {
            get { return _ShowType; }
            set { AddModified(_.ShowType); _ShowType = value; }
        }

        /// <summary>
        /// Has no constructor default, so it is null until assigned or loaded.
        /// </summary>
        private string _TempPath;
        /// <summary>
        /// 获取或设置非HTML生成模式情况下的模板名称
        /// </summary>
        public string TempPath
        {
            get { return _TempPath; }
            set { AddModified(_.TempPath); _TempPath = value; }
        }

        private int _ModelType;
        public int ModelType
        {
            get { return _ModelType; }
            set { AddModified(_.ModelType); _ModelType = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets an array of Fields for tbNewsColumn table
        /// </summary>
        public override Field[] GetFields()
        {
            // Builds a new array on each call. It lists the 43 column Fields in the same order
            // GetValues returns values, so index 0 is ID in both and index 42 is ModelType in
            // both; _.All is not included.
            return new Field[]
            {
                _.ID
				,_.Title
				,_.ParentID
				,_.Directory
				,_.PageTitle
				,_.MetaKeyword
				,_.MetaDescription
				,_.TitleKeyword
				,_.DefaultTag
				,_.PhotoName
				,_.PhotoPath
				,_.ShowDetail
				,_.ShortDesc
				,_.URL
				,_.OrderID
				,_.Enable
				,_.IsOpen
				,_.InputTime
				,_.ExpandURL
				,_.Height
				,_.Width
				,_.MShowDetail
				,_.ParsePage
				,_.MParsePage
				,_.isFullScreen
				,_.BannerPath
				,_.BannerAlt
				,_.BannerURL
				,_.BannerHeight
				,_.PageSize
				,_.MsgProductIDs
				,_.isShowDesc
				,_.CustomFields01
				,_.CustomFields02
				,_.isCommend
				,_.isBest
				,_.isTop
				,_.Authority
				,_.Icon
				,_.isShowIntroduction
				,_.ShowType
				,_.TempPath
				,_.ModelType
			};
        }

        /// <summary>
        /// Static Field descriptors for the table, one per column plus All. Each is built from a
        /// name, the table name and the column name; the properties, GetFields, SetValues and the
        /// key methods all refer to these shared instances.
        /// </summary>
        public class _
        {

            /// <summary>
            /// Uses "*" as its column, standing for every column, and is not part of the array that
            /// GetFields returns.
            /// </summary>
            public static Field All = new Field("All", "tbNewsColumn", "*");
            public static Field ID = new Field("ID", "tbNewsColumn", "ID");
            public static Field Title = new Field("Title", "tbNewsColumn", "Title");
            public static Field ParentID = new Field("ParentID", "tbNewsColumn", "ParentID");
            public static Field Directory = new Field("Directory", "tbNewsColumn", "Directory");
            public static Field PageTitle = new Field("PageTitle", "tbNewsColumn", "PageTitle");
            public static Field MetaKeyword = new Field("MetaKeyword", "tbNewsColumn", "MetaKeyword");
            public static Field MetaDescription = new Field("MetaDescription", "tbNewsColumn", "MetaDescription");
            public static Field TitleKeyword = new Field("TitleKeyword", "tbNewsColumn", "TitleKeyword");
            public static Field DefaultTag = new Field("DefaultTag", "tbNewsColumn", "DefaultTag");
            public static Field PhotoName = new Field("PhotoName", "tbNewsColumn", "PhotoName");
            public static Field PhotoPath = new Field("PhotoPath", "tbNewsColumn", "PhotoPath");
            public static Field ShowDetail = new Field("ShowDetail", "tbNewsColumn", "ShowDetail");
            public static Field ShortDesc = new Field("ShortDesc", "tbNewsColumn", "ShortDesc");
            public static Field URL = new Field("URL", "tbNewsColumn", "URL");
            public static Field OrderID = new Field("OrderID", "tbNewsColumn", "OrderID");
            public static Field Enable = new Field("Enable", "tbNewsColumn", "Enable");
            public static Field IsOpen = new Field("IsOpen", "tbNewsColumn", "IsOpen");
            public static Field InputTime = new Field("InputTime", "tbNewsColumn", "InputTime");
            public static Field ExpandURL = new Field("ExpandURL", "tbNewsColumn", "ExpandURL");
            public static Field Height = new Field("Height", "tbNewsColumn", "Height");
            public static Field Width = new Field("Width", "tbNewsColumn", "Width");
            public static Field MShowDetail = new Field("MShowDetail", "tbNewsColumn", "MShowDetail");
            public static Field ParsePage = new Field("ParsePage", "tbNewsColumn", "ParsePage");
            public static Field MParsePage = new Field("MParsePage", "tbNewsColumn", "MParsePage");
            public static Field isFullScreen = new Field("isFullScreen", "tbNewsColumn", "isFullScreen");
            public static Field BannerPath = new Field("BannerPath", "tbNewsColumn", "BannerPath");
            public static Field BannerAlt = new Field("BannerAlt", "tbNewsColumn", "BannerAlt");
            public static Field BannerURL = new Field("BannerURL", "tbNewsColumn", "BannerURL");
            public static Field BannerHeight = new Field("BannerHeight", "tbNewsColumn", "BannerHeight");
            public static Field PageSize = new Field("PageSize", "tbNewsColumn", "PageSize");
            public static Field MsgProductIDs = new Field("MsgProductIDs", "tbNewsColumn", "MsgProductIDs");
            public static Field isShowDesc = new Field("isShowDesc", "tbNewsColumn", "isShowDesc");
            public static Field CustomFields01 = new Field("CustomFields01", "tbNewsColumn", "CustomFields01");
            public static Field CustomFields02 = new Field("CustomFields02", "tbNewsColumn", "CustomFields02");
            public static Field isCommend = new Field("isCommend", "tbNewsColumn", "isCommend");
            public static Field isBest = new Field("isBest", "tbNewsColumn", "isBest");
            public static Field isTop = new Field("isTop", "tbNewsColumn", "isTop");
            public static Field Authority = new Field("Authority", "tbNewsColumn", "Authority");
            public static Field Icon = new Field("Icon", "tbNewsColumn", "Icon");
            public static Field isShowIntroduction = new Field("isShowIntroduction", "tbNewsColumn", "isShowIntroduction");
            public static Field ShowType = new Field("ShowType", "tbNewsColumn", "ShowType");
            public static Field TempPath = new Field("TempPath", "tbNewsColumn", "TempPath");
            public static Field ModelType = new Field("ModelType", "tbNewsColumn", "ModelType");
        }

        /// <summary>
        /// Gets an array of PrimaryKey Fields for tbNewsColumn table
        /// </summary>
        public override Field[] GetPrimaryKeyFields()
        {
			 // Returns a one-element array, so ID alone forms the primary key.
			 return new Field[] {
                _.ID
			};
        }

        /// <summary>
        /// Gets the value of the identity field or null if there is no identity field.
        /// </summary>
        public override Field GetIdentityField()
        {
             // Returns the same Field object as the primary key, so the key column and the
             // identity column are one column.
             return _.ID;
        }

        /// <summary>
        /// Return the hash code for this object.
        /// </summary>
        public override int GetHashCode()
        {
            // Delegates to the base class; no column value feeds into the hash here.
            return base.GetHashCode();
        }

        /// <summary>
        /// equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument is never equal to an instance.
            if (obj == null) return false;
            // IsAssignableFrom accepts tbNewsColumn and any subclass, so a derived instance passes
            // this check and goes on to the comparison below.
            if (!typeof(tbNewsColumn).IsAssignableFrom(obj.GetType())) return false;
 
            // obj is typed object, so == here is a reference comparison. Two separate instances
            // loaded from the same row, with the same ID, are therefore not equal; only the same
            // instance is.
            return this == obj;
        }

        /// <summary>
        /// Gets an array of objects that represent the all the property values of the tbNewsColumn object.
        /// </summary>
        /// <returns>an array of objects.</returns>
        public override object[] GetValues()
        {
            // Boxes the current backing-field values in the same order as GetFields. Strings that
            // were never set come back as null, and the ID of a new, unsaved instance comes back
            // as 0.
            return new object[] {
				_ID
				,_Title
				,_ParentID
				,_Directory
				,_PageTitle
				,_MetaKeyword
				,_MetaDescription
				,_TitleKeyword
				,_DefaultTag
				,_PhotoName
				,_PhotoPath
				,_ShowDetail
				,_ShortDesc
				,_URL
				,_OrderID
				,_Enable
				,_IsOpen
				,_InputTime
				,_ExpandURL
				,_Height
				,_Width
				,_MShowDetail
				,_ParsePage
				,_MParsePage
				,_isFullScreen
				,_BannerPath
				,_BannerAlt
				,_BannerURL
				,_BannerHeight
				,_PageSize
				,_MsgProductIDs
				,_isShowDesc
				,_CustomFields01
				,_CustomFields02
				,_isCommend
				,_isBest
				,_isTop
				,_Authority
				,_Icon
				,_isShowIntroduction
				,_ShowType
				,_TempPath
				,_ModelType
			};
        }

        /// <summary>
        /// Sets the values of the tbNewsColumn object from a data reader.
        /// </summary>
        /// <param name="reader">The data reader.</param>
        public override void SetValues(IDataReader reader)
        {
            // Each column is checked for DBNull before its typed getter runs, and a NULL column
            // leaves the field as it was. For example, a row whose Title is NULL keeps the
            // constructor's "" while a NULL Directory stays null. Like the constructor, this
            // writes the backing fields directly, so loaded values are not passed to AddModified.
            // The getters used (GetInt32, GetString, GetBoolean, GetDateTime) must match each
            // column's data type.
            if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if (!_.Directory.IsDBNull(reader)) _Directory = _.Directory.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.DefaultTag.IsDBNull(reader)) _DefaultTag = _.DefaultTag.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.ShowDetail.IsDBNull(reader)) _ShowDetail = _.ShowDetail.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.IsOpen.IsDBNull(reader)) _IsOpen = _.IsOpen.GetBoolean(reader);
			// If the column is NULL, _InputTime keeps whatever it held before, which on a fresh
			// object is the DateTime.Now from the constructor.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ExpandURL.IsDBNull(reader)) _ExpandURL = _.ExpandURL.GetString(reader);
			if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
			if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			if (!_.MShowDetail.IsDBNull(reader)) _MShowDetail = _.MShowDetail.GetInt32(reader);
			if (!_.ParsePage.IsDBNull(reader)) _ParsePage = _.ParsePage.GetString(reader);
			if (!_.MParsePage.IsDBNull(reader)) _MParsePage = _.MParsePage.GetString(reader);
			if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if (!_.PageSize.IsDBNull(reader)) _PageSize = _.PageSize.GetInt32(reader);
			if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (!_.isShowDesc.IsDBNull(reader)) _isShowDesc = _.isShowDesc.GetBoolean(reader);
			if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if (!_.Icon.IsDBNull(reader)) _Icon = _.Icon.GetString(reader);
			if (!_.isShowIntroduction.IsDBNull(reader)) _isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
			if (!_.ShowType.IsDBNull(reader)) _ShowType = _.ShowType.GetInt32(reader);
			if (!_.TempPath.IsDBNull(reader)) _TempPath = _.TempPath.GetString(reader);
			// ModelType is read last, matching its last place in GetFields and GetValues, so each
			// column keeps the same position across all three methods.
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
        }

        /// <summary>
        /// Initializes the name of the table.
        /// </summary>
        /// <returns>The table name.</returns>
        public override string GetTableName()
        {
			// Returns a format string instead of a bare name, with placeholder {0} before the
			// table name and {1} after it; formatting it with "[" and "]" would give
			// "[tbNewsColumn]", and with two empty strings just "tbNewsColumn".
			return "{0}tbNewsColumn{1}";
        }

        #endregion
    }
}
