/*
 * Maps one row of the tbMArticleColumn table onto an object for the BlueCrystal.Data entity layer.
 * Every property setter first hands its column's Field to the inherited AddModified and only then
 * stores the value, while the constructor and SetValues write the private fields directly,
 * bypassing that call. The nested class _ holds one static Field per column, and GetFields,
 * GetValues and SetValues all walk the same 44 columns in the same order, so names and values line
 * up by index. Equality is by reference, not by the ID key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marked serializable; every field is an Int32, String, Boolean or DateTime, so the whole
	/// column state is captured.
	/// </summary>
	[Serializable]
	public class tbMArticleColumn : Entity
	{
		#region 字段声明

		/// <summary>
		/// Backing value for the identity and sole primary-key column (see GetIdentityField and
		/// GetPrimaryKeyFields); the constructor leaves it at 0 until it is set or read from a row.
		/// </summary>
		private Int32     _ID;
		private String    _Title;
		private Int32     _ParentID;
		/// <summary>
		/// Not given a default in the constructor, so it stays null until set or loaded, unlike
		/// Title and PageTitle which start as "".
		/// </summary>
		private String    _Directory;
		private String    _PageTitle;
		private String    _MetaKeyword;
		private String    _MetaDescription;
		private String    _TitleKeyword;
		private String    _DefaultTag;
		private String    _PhotoName;
		private String    _PhotoPath;
		private Int32     _ShowDetail;
		private String    _ShortDesc;
		private String    _URL;
		private Int32     _OrderID;
		private Boolean   _Enable;
		private Boolean   _IsOpen;
		/// <summary>
		/// Starts as the local time at construction; a row with a non-NULL InputTime replaces it in
		/// SetValues.
		/// </summary>
		private DateTime  _InputTime;
		private String    _ExpandURL;
		/// <summary>
		/// From here down, apart from _ParsePage and _MParsePage, no field gets a constructor
		/// default: numbers start at 0, flags at false and strings at null.
		/// </summary>
		private Int32     _Height;
		private Int32     _Width;
		private Int32     _MShowDetail;
		private String    _ParsePage;
		private String    _MParsePage;
		private Boolean   _isFullScreen;
		private String    _BannerPath;
		private String    _BannerAlt;
		private String    _BannerURL;
		private Int32     _BannerHeight;
		private Int32     _PageSize;
		private String    _MsgProductIDs;
		private Boolean   _isShowDesc;
		private String    _CustomFields01;
		private String    _CustomFields02;
		private Boolean   _isCommend;
		private Boolean   _isBest;
		private Boolean   _isTop;
		private String    _Authority;
		private String    _Icon;
		private Boolean   _isShowIntroduction;
		private Int32     _ShowType;
		private String    _TempPath;
		private Int32     _ModelType;
		private String    _ExpandName;

		#endregion

		#region 属性定义

		/// <summary>
		/// Each property below follows the same two-step setter; keep AddModified before the
		/// assignment when adding or changing a column.
		/// </summary>
		public  Int32 ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Runs on every assignment, even when the new value equals the old one, so the
				// column is passed to AddModified regardless.
				AddModified(_.ID);
				_ID = value;
			}
		}
		
		/// <summary>
		/// Defaults to "" from the constructor, so a new entity reads an empty string rather than
		/// null here.
		/// </summary>
		public  String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
		}
		
		public  Int32 ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				AddModified(_.ParentID);
				_ParentID = value;
			}
		}
		
		public  String Directory
		{
			get
			{
				return _Directory;
			}
			set
			{
				AddModified(_.Directory);
				_Directory = value;
			}
		}
		
		public  String PageTitle
		{
			get
			{
				return _PageTitle;
			}
			set
			{
				AddModified(_.PageTitle);
				_PageTitle = value;
			}
		}
		
		public  String MetaKeyword
		{
			get
			{
				return _MetaKeyword;
			}
			set
			{
				AddModified(_.MetaKeyword);
				_MetaKeyword = value;
			}
		}
		
		public  String MetaDescription
		{
			get
			{
				return _MetaDescription;
			}
			set
			{
				AddModified(_.MetaDescription);
				_MetaDescription = value;
			}
		}
		
		public  String TitleKeyword
		{
			get
			{
				return _TitleKeyword;
			}
			set
			{
				AddModified(_.TitleKeyword);
				_TitleKeyword = value;
			}
		}
		
		public  String DefaultTag
		{
			get
			{
				return _DefaultTag;
			}
			set
			{
				AddModified(_.DefaultTag);
				_DefaultTag = value;
			}
		}
		
		public  String PhotoName
		{
			get
			{
				return _PhotoName;
			}
			set
			{
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}
		
		public  String PhotoPath
		{
			get
			{
				return _PhotoPath;
			}
			set
			{
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		
		public  Int32 ShowDetail
		{
			get
			{
				return _ShowDetail;
			}
			set
			{
				AddModified(_.ShowDetail);
				_ShowDetail = value;
			}
		}
		
		public  String ShortDesc
		{
			get
			{
				return _ShortDesc;
			}
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		
		public  String URL
		{
			get
			{
				return _URL;
			}
			set
			{
				AddModified(_.URL);
				_URL = value;
			}
		}
		
		public  Int32 OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		
		/// <summary>
		/// Plain Boolean, so a new entity reads false until assigned; a NULL in the row also leaves
		/// it false.
		/// </summary>
		public  Boolean Enable
		{
			get
			{
				return _Enable;
			}
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
		}
		
		public  Boolean IsOpen
		{
			get
			{
				return _IsOpen;
			}
			set
			{
				AddModified(_.IsOpen);
				_IsOpen = value;
			}
		}
		
		/// <summary>
		/// Read with GetDateTime in SetValues; the column must hold a date/time value for that
		/// typed read.
		/// </summary>
		public  DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		
		public  String ExpandURL
		{
			get
			{
				return _ExpandURL;
			}
			set
			{
				AddModified(_.ExpandURL);
				_ExpandURL = value;
			}
		}
		
		public  Int32 Height
		{
			get
			{
				return _Height;
			}
			set
			{
				AddModified(_.Height);
				_Height = value;
			}
		}
		
		public  Int32 Width
		{
			get
			{
				return _Width;
			}
			set
			{
				AddModified(_.Width);
				_Width = value;
			}
		}
		
		public  Int32 MShowDetail
		{
			get
			{
				return _MShowDetail;
			}
			set
			{
				AddModified(_.MShowDetail);
				_MShowDetail = value;
			}
		}
		
		public  String ParsePage
		{
			get
			{
				return _ParsePage;
			}
			set
			{
				AddModified(_.ParsePage);
				_ParsePage = value;
			}
		}
		
		public  String MParsePage
		{
			get
			{
				return _MParsePage;
			}
			set
			{
				AddModified(_.MParsePage);
				_MParsePage = value;
			}
		}
		
		/// <summary>
		/// The property name, its _ Field and the column string all use this exact casing; keep
		/// them in step if renaming.
		/// </summary>
		public  Boolean isFullScreen
		{
			get
			{
				return _isFullScreen;
			}
			set
			{
				AddModified(_.isFullScreen);
				_isFullScreen = value;
			}
		}
		
		public  String BannerPath
		{
			get
			{
				return _BannerPath;
			}
			set
			{
				AddModified(_.BannerPath);
				_BannerPath = value;
			}
		}
		
		public  String BannerAlt
		{
			get
			{
				return _BannerAlt;
			}
			set
			{
				AddModified(_.BannerAlt);
				_BannerAlt = value;
			}
		}
		
		public  String BannerURL
		{
			get
			{
				return _BannerURL;
			}
			set
			{
				AddModified(_.BannerURL);
				_BannerURL = value;
			}
		}
		
		public  Int32 BannerHeight
		{
			get
			{
				return _BannerHeight;
			}
			set
			{
				AddModified(_.BannerHeight);
				_BannerHeight = value;
			}
		}
		
		public  Int32 PageSize
		{
			get
			{
				return _PageSize;
			}
			set
			{
				AddModified(_.PageSize);
				_PageSize = value;
			}
		}
		
		/// <summary>
		/// Stored as one string; nothing in this class splits or checks its contents.
		/// </summary>
		public  String MsgProductIDs
		{
			get
			{
				return _MsgProductIDs;
			}
			set
			{
				AddModified(_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}
		
		public  Boolean isShowDesc
		{
			get
			{
				return _isShowDesc;
			}
			set
			{
				AddModified(_.isShowDesc);
				_isShowDesc = value;
			}
		}
		
		public  String CustomFields01
		{
			get
			{
				return _CustomFields01;
			}
			set
			{
				AddModified(_.CustomFields01);
				_CustomFields01 = value;
			}
		}
		
		public  String CustomFields02
		{
			get
			{
				return _CustomFields02;
			}
			set
			{
				AddModified(_.CustomFields02);
				_CustomFields02 = value;
			}
		}
		
		public  Boolean isCommend
		{
			get
			{
				return _isCommend;
			}
			set
			{
				AddModified(_.isCommend);
				_isCommend = value;
			}
		}
		
		public  Boolean isBest
		{
			get
			{
				return _isBest;
			}
			set
			{
				AddModified(_.isBest);
				_isBest = value;
			}
		}
		
		public  Boolean isTop
		{
			get
			{
				return _isTop;
			}
			set
			{
				AddModified(_.isTop);
				_isTop = value;
			}
		}
		
		public  String Authority
		{
			get
			{
				return _Authority;
			}
			set
			{
				AddModified(_.Authority);
				_Authority = value;
			}
		}
		
		public  String Icon
		{
			get
			{
				return _Icon;
			}
			set
			{
				AddModified(_.Icon);
				_Icon = value;
			}
		}
		
		public  Boolean isShowIntroduction
		{
			get
			{
				return _isShowIntroduction;
			}
			set
			{
				AddModified(_.isShowIntroduction);
				_isShowIntroduction = value;
			}
		}
		
		public  Int32 ShowType
		{
			get
			{
				return _ShowType;
			}
			set
			{
				AddModified(_.ShowType);
				_ShowType = value;
			}
		}
		
		public  String TempPath
		{
			get
			{
				return _TempPath;
			}
			set
			{
				AddModified(_.TempPath);
				_TempPath = value;
			}
		}
		
		public  Int32 ModelType
		{
			get
			{
				return _ModelType;
			}
			set
			{
				AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		
		public  String ExpandName
		{
			get
			{
				return _ExpandName;
			}
			set
			{
				AddModified(_.ExpandName);
				_ExpandName = value;
			}
		}
		
		#endregion

		#region 构造函数
		
		/// <summary>
		/// Assigns the backing fields rather than the properties, so these defaults never reach
		/// AddModified and a fresh instance starts with no columns passed to it.
		/// </summary>
		public tbMArticleColumn()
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
			// Local clock time, not UTC; a saved entity keeps this value unless InputTime is set
			// or reloaded.
			_InputTime = DateTime.Now;
			_ParsePage = "";
			_MParsePage = "";
		}
		
		#endregion
		
		#region 基础方法
		/// <summary>
		/// Only the same instance counts as equal; two objects loaded from the same row with the
		/// same ID are not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) { return false; } 
			// IsAssignableFrom lets a subclass instance past this check, but it must still be this
			// very object to pass the next line.
			if (!(typeof(tbMArticleColumn).IsAssignableFrom(obj.GetType()))) { return false; } 
			return (object)this == obj;
		}

		/// <summary>
		/// The order here must match GetValues index by index, e.g. index 0 is ID and index 17 is
		/// InputTime in both. _.All is not included, so only the 44 real columns are returned.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ParentID,
				_.Directory,
				_.PageTitle,
				_.MetaKeyword,
				_.MetaDescription,
				_.TitleKeyword,
				_.DefaultTag,
				_.PhotoName,
				_.PhotoPath,
				_.ShowDetail,
				_.ShortDesc,
				_.URL,
				_.OrderID,
				_.Enable,
				_.IsOpen,
				_.InputTime,
				_.ExpandURL,
				_.Height,
				_.Width,
				_.MShowDetail,
				_.ParsePage,
				_.MParsePage,
				_.isFullScreen,
				_.BannerPath,
				_.BannerAlt,
				_.BannerURL,
				_.BannerHeight,
				_.PageSize,
				_.MsgProductIDs,
				_.isShowDesc,
				_.CustomFields01,
				_.CustomFields02,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Authority,
				_.Icon,
				_.isShowIntroduction,
				_.ShowType,
				_.TempPath,
				_.ModelType,
				_.ExpandName
			};
		}
		
		/// <summary>
		/// Defers to Entity's hash code; Equals here compares references, so keep the pair in mind
		/// when changing either.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// ID is the one identity column; callers asking for it get the same shared static Field as
		/// _.ID.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		/// <summary>
		/// A one-element array: ID is the only key column.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]
			{
				_.ID
			};
		}
		
		/// <summary>
		/// Value types are boxed into the array; each position must match GetFields, so adding a
		/// column means adding it to both lists, to SetValues, to _ and as a property.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				_ID,
				_Title,
				_ParentID,
				_Directory,
				_PageTitle,
				_MetaKeyword,
				_MetaDescription,
				_TitleKeyword,
				_DefaultTag,
				_PhotoName,
				_PhotoPath,
				_ShowDetail,
				_ShortDesc,
				_URL,
				_OrderID,
				_Enable,
				_IsOpen,
				_InputTime,
				_ExpandURL,
				_Height,
				_Width,
				_MShowDetail,
				_ParsePage,
				_MParsePage,
				_isFullScreen,
				_BannerPath,
				_BannerAlt,
				_BannerURL,
				_BannerHeight,
				_PageSize,
				_MsgProductIDs,
				_isShowDesc,
				_CustomFields01,
				_CustomFields02,
				_isCommend,
				_isBest,
				_isTop,
				_Authority,
				_Icon,
				_isShowIntroduction,
				_ShowType,
				_TempPath,
				_ModelType,
				_ExpandName
			};
		}
		
		/// <summary>
		/// Writes the backing fields directly, so loading a row does not call AddModified. A NULL
		/// column leaves whatever the field already held: a NULL Title keeps "" from the
		/// constructor, a NULL Directory keeps null. Each column is read with the typed getter
		/// matching its field, so a type mismatch in the row fails on that read.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Same pattern as every line below: test the column for DB null through its Field,
			// then read it with the typed getter.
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
			// A NULL InputTime keeps the construction-time default instead of clearing it.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ExpandURL.IsDBNull(reader)) _ExpandURL = _.ExpandURL.GetString(reader);
			if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
			if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			if (!_.MShowDetail.IsDBNull(reader)) _MShowDetail = _.MShowDetail.GetInt32(reader);
			if (!_.ParsePage.IsDBNull(reader)) _ParsePage = _.ParsePage.GetString(reader);
			if (!_.MParsePage.IsDBNull(reader)) _MParsePage = _.MParsePage.GetString(reader);
			// Boolean columns go through GetBoolean, so the stored type must read back as a
			// boolean.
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
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			// Last of the 44 columns; the sequence follows the field declarations, GetFields and
			// GetValues.
			if (!_.ExpandName.IsDBNull(reader)) _ExpandName = _.ExpandName.GetString(reader);
		}
		
		/// <summary>
		/// Returns a format string, not a finished name: the {0} and {1} slots around the table
		/// name are left for the caller to fill.
		/// </summary>
		public override string GetTableName()
		{
			// A verbatim string, so the braces and name are returned exactly as written.
			return @"{0}tbMArticleColumn{1}";
		}
		
		/// <summary>
		/// One static Field per column, shared by every instance and used by the setters, the key
		/// methods and SetValues. Each is built from three strings: a name, the table name and the
		/// column name; apart from All, the name and column are always identical.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Names the column list "*", used for selecting every column; it has no property and
			/// is left out of GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbMArticleColumn", "*");
			public static Field ID = new Field("ID", "tbMArticleColumn", "ID");
			public static Field Title = new Field("Title", "tbMArticleColumn", "Title");
			public static Field ParentID = new Field("ParentID", "tbMArticleColumn", "ParentID");
			public static Field Directory = new Field("Directory", "tbMArticleColumn", "Directory");
			public static Field PageTitle = new Field("PageTitle", "tbMArticleColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "tbMArticleColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "tbMArticleColumn", "MetaDescription");
			public static Field TitleKeyword = new Field("TitleKeyword", "tbMArticleColumn", "TitleKeyword");
			public static Field DefaultTag = new Field("DefaultTag", "tbMArticleColumn", "DefaultTag");
			public static Field PhotoName = new Field("PhotoName", "tbMArticleColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbMArticleColumn", "PhotoPath");
			public static Field ShowDetail = new Field("ShowDetail", "tbMArticleColumn", "ShowDetail");
			public static Field ShortDesc = new Field("ShortDesc", "tbMArticleColumn", "ShortDesc");
			public static Field URL = new Field("URL", "tbMArticleColumn", "URL");
			public static Field OrderID = new Field("OrderID", "tbMArticleColumn", "OrderID");
			public static Field Enable = new Field("Enable", "tbMArticleColumn", "Enable");
			public static Field IsOpen = new Field("IsOpen", "tbMArticleColumn", "IsOpen");
			public static Field InputTime = new Field("InputTime", "tbMArticleColumn", "InputTime");
			public static Field ExpandURL = new Field("ExpandURL", "tbMArticleColumn", "ExpandURL");
			public static Field Height = new Field("Height", "tbMArticleColumn", "Height");
			public static Field Width = new Field("Width", "tbMArticleColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "tbMArticleColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "tbMArticleColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "tbMArticleColumn", "MParsePage");
			public static Field isFullScreen = new Field("isFullScreen", "tbMArticleColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "tbMArticleColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "tbMArticleColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "tbMArticleColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "tbMArticleColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "tbMArticleColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "tbMArticleColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "tbMArticleColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "tbMArticleColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "tbMArticleColumn", "CustomFields02");
			public static Field isCommend = new Field("isCommend", "tbMArticleColumn", "isCommend");
			public static Field isBest = new Field("isBest", "tbMArticleColumn", "isBest");
			public static Field isTop = new Field("isTop", "tbMArticleColumn", "isTop");
			public static Field Authority = new Field("Authority", "tbMArticleColumn", "Authority");
			public static Field Icon = new Field("Icon", "tbMArticleColumn", "Icon");
			public static Field isShowIntroduction = new Field("isShowIntroduction", "tbMArticleColumn", "isShowIntroduction");
			public static Field ShowType = new Field("ShowType", "tbMArticleColumn", "ShowType");
			public static Field TempPath = new Field("TempPath", "tbMArticleColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "tbMArticleColumn", "ModelType");
			public static Field ExpandName = new Field("ExpandName", "tbMArticleColumn", "ExpandName");
		}
		#endregion
	}
}
