/*
 * Maps one row of the VW_MArticle view onto an object with 65 typed columns: article text, page
 * metadata, flags, banner, mobile and column details. The nested class _ holds one shared Field
 * descriptor per column. Each instance keeps a private backing field per column, and its public
 * properties read that field directly but pass the column's descriptor to AddModified before every
 * write. SetValues fills the backing fields from an IDataReader row and skips NULL columns, while
 * GetFields and GetValues return the descriptors and current values as two 65-element arrays in
 * the same order. The entity always reports itself read-only, and Equals matches only the very
 * same instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marked for runtime serialization, so the 65 instance backing fields travel with the object.
	/// The Field descriptors in the nested class are static, so they are not part of any serialized
	/// instance.
	/// </summary>
	[Serializable]
	public class VW_MArticle : Entity
	{
		/// <summary>
		/// Shared column descriptors, one static Field per column, reused by every instance in
		/// property setters, GetFields and SetValues. Each constructor call passes the column name
		/// twice with the view name between them, and that view name matches the one inside
		/// GetTableName. Renaming a column means changing the first and third strings together,
		/// because the backing field, the property and both arrays all refer back to this
		/// descriptor.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Descriptor for ID, which sits at slot 0 in both GetFields and GetValues and is the
			/// first column that SetValues reads.
			/// </summary>
			public static Field ID = new Field("ID", "VW_MArticle", "ID");
			public static Field Title = new Field("Title", "VW_MArticle", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_MArticle", "ColumnID");
			/// <summary>
			/// The column is spelled Authord and is used as it stands in all three strings, the
			/// property and the backing field.
			/// </summary>
			public static Field Authord = new Field("Authord", "VW_MArticle", "Authord");
			public static Field Editor = new Field("Editor", "VW_MArticle", "Editor");
			public static Field Reffer = new Field("Reffer", "VW_MArticle", "Reffer");
			public static Field URL = new Field("URL", "VW_MArticle", "URL");
			public static Field OpenMethod = new Field("OpenMethod", "VW_MArticle", "OpenMethod");
			public static Field Tag = new Field("Tag", "VW_MArticle", "Tag");
			/// <summary>
			/// Delay, Hits and CmdNum are read as 32-bit integers in SetValues, so a NULL in any of
			/// them leaves the instance's previous value, 0 on a fresh object.
			/// </summary>
			public static Field Delay = new Field("Delay", "VW_MArticle", "Delay");
			public static Field Hits = new Field("Hits", "VW_MArticle", "Hits");
			public static Field CmdNum = new Field("CmdNum", "VW_MArticle", "CmdNum");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_MArticle", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_MArticle", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_MArticle", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_MArticle", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "VW_MArticle", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_MArticle", "PhotoPath");
			public static Field FirstPage = new Field("FirstPage", "VW_MArticle", "FirstPage");
			public static Field OtherPages = new Field("OtherPages", "VW_MArticle", "OtherPages");
			public static Field KeywordContain = new Field("KeywordContain", "VW_MArticle", "KeywordContain");
			public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_MArticle", "KeywordRepeat");
			public static Field KeywordMax = new Field("KeywordMax", "VW_MArticle", "KeywordMax");
			public static Field ShortDesc = new Field("ShortDesc", "VW_MArticle", "ShortDesc");
			public static Field Content = new Field("Content", "VW_MArticle", "Content");
			/// <summary>
			/// The isCommend, isBest and isTop descriptors are read with GetBoolean in SetValues,
			/// which puts them among the eleven boolean columns.
			/// </summary>
			public static Field isCommend = new Field("isCommend", "VW_MArticle", "isCommend");
			public static Field isBest = new Field("isBest", "VW_MArticle", "isBest");
			public static Field isTop = new Field("isTop", "VW_MArticle", "isTop");
			public static Field Stars = new Field("Stars", "VW_MArticle", "Stars");
			public static Field Authority = new Field("Authority", "VW_MArticle", "Authority");
			public static Field Enable = new Field("Enable", "VW_MArticle", "Enable");
			public static Field ShowTime = new Field("ShowTime", "VW_MArticle", "ShowTime");
			/// <summary>
			/// InputTime, ShowTime and DeleteTime are the only columns read with GetDateTime.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "VW_MArticle", "InputTime");
			public static Field OrderID = new Field("OrderID", "VW_MArticle", "OrderID");
			public static Field MTitle = new Field("MTitle", "VW_MArticle", "MTitle");
			public static Field MobilePath = new Field("MobilePath", "VW_MArticle", "MobilePath");
			public static Field MobilePage = new Field("MobilePage", "VW_MArticle", "MobilePage");
			public static Field MContent = new Field("MContent", "VW_MArticle", "MContent");
			public static Field PageModel = new Field("PageModel", "VW_MArticle", "PageModel");
			public static Field ShortTitle = new Field("ShortTitle", "VW_MArticle", "ShortTitle");
			public static Field AuthorURL = new Field("AuthorURL", "VW_MArticle", "AuthorURL");
			public static Field EditorURL = new Field("EditorURL", "VW_MArticle", "EditorURL");
			public static Field RefferURL = new Field("RefferURL", "VW_MArticle", "RefferURL");
			public static Field DetaiPageType = new Field("DetaiPageType", "VW_MArticle", "DetaiPageType");
			public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_MArticle", "DetaiPageURL");
			public static Field isToMobile = new Field("isToMobile", "VW_MArticle", "isToMobile");
			public static Field isFullScreen = new Field("isFullScreen", "VW_MArticle", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_MArticle", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_MArticle", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_MArticle", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_MArticle", "BannerHeight");
			/// <summary>
			/// MsgProductIDs and MsgNewsIDs are plain string columns, and nothing in this class
			/// splits or parses them into separate identifiers.
			/// </summary>
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_MArticle", "MsgProductIDs");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_MArticle", "MsgNewsIDs");
			public static Field ModelType = new Field("ModelType", "VW_MArticle", "ModelType");
			public static Field isDelete = new Field("isDelete", "VW_MArticle", "isDelete");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_MArticle", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_MArticle", "CustomFields02");
			public static Field DeleteTime = new Field("DeleteTime", "VW_MArticle", "DeleteTime");
			/// <summary>
			/// ColumnName and ColumnReName come after the article columns, and GetFields and
			/// GetValues list them in the same place, at slots 58 and 59.
			/// </summary>
			public static Field ColumnName = new Field("ColumnName", "VW_MArticle", "ColumnName");
			public static Field ColumnReName = new Field("ColumnReName", "VW_MArticle", "ColumnReName");
			/// <summary>
			/// The column named sid is a string read with GetString, placed at slot 60 in both
			/// arrays.
			/// </summary>
			public static Field sid = new Field("sid", "VW_MArticle", "sid");
			public static Field PageURL = new Field("PageURL", "VW_MArticle", "PageURL");
			public static Field MPageURL = new Field("MPageURL", "VW_MArticle", "MPageURL");
			public static Field Width = new Field("Width", "VW_MArticle", "Width");
			/// <summary>
			/// Height is the last of the 65 descriptors. A column added after it must also be added
			/// to both arrays, with their sizes raised, and to SetValues.
			/// </summary>
			public static Field Height = new Field("Height", "VW_MArticle", "Height");
		}
		#region Attributes
		/// <summary>
		/// One private backing field per column. SetValues writes these fields directly, so loading
		/// a row never goes through the property setters or AddModified.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ColumnID;
		private string _Authord;
		private string _Editor;
		private string _Reffer;
		private string _URL;
		private string _OpenMethod;
		private string _Tag;
		/// <summary>
		/// Integer fields default to 0 on a new instance and keep that value when SetValues sees
		/// NULL for the column.
		/// </summary>
		private int _Delay;
		private int _Hits;
		private int _CmdNum;
		private string _TitleKeyword;
		private string _PageTitle;
		private string _MetaKeyword;
		private string _MetaDescription;
		private string _PhotoName;
		private string _PhotoPath;
		private string _FirstPage;
		private string _OtherPages;
		/// <summary>
		/// Boolean fields default to false. A NULL KeywordContain in the row therefore reads back
		/// as false on a fresh object, the same as a stored false.
		/// </summary>
		private bool _KeywordContain;
		private int _KeywordRepeat;
		private int _KeywordMax;
		private string _ShortDesc;
		private string _Content;
		/// <summary>
		/// isCommend, isBest and isTop follow the same rule: NULL and false cannot be told apart
		/// through these fields.
		/// </summary>
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		private int _Stars;
		private string _Authority;
		private bool _Enable;
		/// <summary>
		/// DateTime is a value type, so a fresh instance holds DateTime.MinValue here. That value
		/// remains whenever the row's ShowTime is NULL.
		/// </summary>
		private DateTime _ShowTime;
		/// <summary>
		/// InputTime shares the DateTime.MinValue default when its column is NULL.
		/// </summary>
		private DateTime _InputTime;
		private int _OrderID;
		private string _MTitle;
		private string _MobilePath;
		private string _MobilePage;
		private string _MContent;
		private string _PageModel;
		private string _ShortTitle;
		private string _AuthorURL;
		private string _EditorURL;
		private string _RefferURL;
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
		private string _CustomFields01;
		private string _CustomFields02;
		/// <summary>
		/// DeleteTime also stays at DateTime.MinValue on a fresh object whose row has NULL in this
		/// column.
		/// </summary>
		private DateTime _DeleteTime;
		private string _ColumnName;
		private string _ColumnReName;
		/// <summary>
		/// String fields start as null and stay null for NULL columns, so callers reading these
		/// properties must allow for null.
		/// </summary>
		private string _sid;
		private string _PageURL;
		private string _MPageURL;
		private int _Width;
		private int _Height;
		#endregion
		#region Properties
		/// <summary>
		/// Every property follows one pattern: the getter returns the backing field unchanged, and
		/// the setter calls AddModified with the matching descriptor from _ before it stores the
		/// value.
		/// </summary>
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// AddModified runs first and runs on every assignment, even when the new value
				// equals the current one. Setting ID to 7 twice makes two calls with _.ID.
				AddModified(_.ID);
				_ID = value;
			}
		}
		public string Title
		{
			get
			{
				return _Title;
			}
			set
			{
				// Title is stored exactly as given. A null or empty string is accepted without a
				// check.
				AddModified(_.Title);
				_Title = value;
			}
		}
		public int ColumnID
		{
			get
			{
				return _ColumnID;
			}
			set
			{
				// ColumnID is a plain integer, with no check that it falls in any range.
				AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}
		public string Authord
		{
			get
			{
				return _Authord;
			}
			set
			{
				// The setter stores whatever string it is given under the column spelled Authord.
				AddModified(_.Authord);
				_Authord = value;
			}
		}
		public string Editor
		{
			get
			{
				return _Editor;
			}
			set
			{
				AddModified(_.Editor);
				_Editor = value;
			}
		}
		public string Reffer
		{
			get
			{
				return _Reffer;
			}
			set
			{
				AddModified(_.Reffer);
				_Reffer = value;
			}
		}
		public string URL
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
		public string OpenMethod
		{
			get
			{
				return _OpenMethod;
			}
			set
			{
				AddModified(_.OpenMethod);
				_OpenMethod = value;
			}
		}
		public string Tag
		{
			get
			{
				return _Tag;
			}
			set
			{
				AddModified(_.Tag);
				_Tag = value;
			}
		}
		public int Delay
		{
			get
			{
				return _Delay;
			}
			set
			{
				// Delay, like the other integer properties, accepts any int, negative values
				// included.
				AddModified(_.Delay);
				_Delay = value;
			}
		}
		public int Hits
		{
			get
			{
				return _Hits;
			}
			set
			{
				// Hits is overwritten, not incremented. A counter update must read the value, add
				// to it and assign the result, which records the column once through AddModified.
				AddModified(_.Hits);
				_Hits = value;
			}
		}
		public int CmdNum
		{
			get
			{
				return _CmdNum;
			}
			set
			{
				AddModified(_.CmdNum);
				_CmdNum = value;
			}
		}
		public string TitleKeyword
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
		public string PageTitle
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
		public string MetaKeyword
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
		public string MetaDescription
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
		public string PhotoName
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
		public string PhotoPath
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
		public string FirstPage
		{
			get
			{
				return _FirstPage;
			}
			set
			{
				AddModified(_.FirstPage);
				_FirstPage = value;
			}
		}
		public string OtherPages
		{
			get
			{
				return _OtherPages;
			}
			set
			{
				AddModified(_.OtherPages);
				_OtherPages = value;
			}
		}
		public bool KeywordContain
		{
			get
			{
				return _KeywordContain;
			}
			set
			{
				// KeywordContain, KeywordRepeat and KeywordMax are independent setters, and
				// nothing here checks one against another.
				AddModified(_.KeywordContain);
				_KeywordContain = value;
			}
		}
		public int KeywordRepeat
		{
			get
			{
				return _KeywordRepeat;
			}
			set
			{
				AddModified(_.KeywordRepeat);
				_KeywordRepeat = value;
			}
		}
		public int KeywordMax
		{
			get
			{
				return _KeywordMax;
			}
			set
			{
				AddModified(_.KeywordMax);
				_KeywordMax = value;
			}
		}
		public string ShortDesc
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
		public string Content
		{
			get
			{
				return _Content;
			}
			set
			{
				// Content is recorded through AddModified like any short field, and the class sets
				// no length limit on it.
				AddModified(_.Content);
				_Content = value;
			}
		}
		public bool isCommend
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
		public bool isBest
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
		public bool isTop
		{
			get
			{
				return _isTop;
			}
			set
			{
				// The isTop setter records the column on every assignment, including when it sets
				// false over false.
				AddModified(_.isTop);
				_isTop = value;
			}
		}
		public int Stars
		{
			get
			{
				return _Stars;
			}
			set
			{
				// Stars accepts any int, so no rating range is enforced in this class.
				AddModified(_.Stars);
				_Stars = value;
			}
		}
		public string Authority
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
		public bool Enable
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
		public DateTime ShowTime
		{
			get
			{
				return _ShowTime;
			}
			set
			{
				// ShowTime is stored as given, with no conversion between time zones or kinds.
				AddModified(_.ShowTime);
				_ShowTime = value;
			}
		}
		public DateTime InputTime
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
		public int OrderID
		{
			get
			{
				return _OrderID;
			}
			set
			{
				AddModified(_.OrderID);
				// OrderID is a plain int that this class never uses to sort anything.
				_OrderID = value;
			}
		}
		public string MTitle
		{
			get
			{
				return _MTitle;
			}
			set
			{
				AddModified(_.MTitle);
				_MTitle = value;
			}
		}
		public string MobilePath
		{
			get
			{
				return _MobilePath;
			}
			set
			{
				AddModified(_.MobilePath);
				_MobilePath = value;
			}
		}
		public string MobilePage
		{
			get
			{
				return _MobilePage;
			}
			set
			{
				AddModified(_.MobilePage);
				_MobilePage = value;
			}
		}
		public string MContent
		{
			get
			{
				return _MContent;
			}
			set
			{
				AddModified(_.MContent);
				_MContent = value;
			}
		}
		public string PageModel
		{
			get
			{
				return _PageModel;
			}
			set
			{
				AddModified(_.PageModel);
				_PageModel = value;
			}
		}
		public string ShortTitle
		{
			get
			{
				return _ShortTitle;
			}
			set
			{
				AddModified(_.ShortTitle);
				_ShortTitle = value;
			}
		}
		public string AuthorURL
		{
			get
			{
				return _AuthorURL;
			}
			set
			{
				AddModified(_.AuthorURL);
				_AuthorURL = value;
			}
		}
		public string EditorURL
		{
			get
			{
				return _EditorURL;
			}
			set
			{
				AddModified(_.EditorURL);
				_EditorURL = value;
			}
		}
		public string RefferURL
		{
			get
			{
				return _RefferURL;
			}
			set
			{
				AddModified(_.RefferURL);
				_RefferURL = value;
			}
		}
		public int DetaiPageType
		{
			get
			{
				return _DetaiPageType;
			}
			set
			{
				AddModified(_.DetaiPageType);
				// DetaiPageType is an int column whose values this class never interprets.
				_DetaiPageType = value;
			}
		}
		public string DetaiPageURL
		{
			get
			{
				return _DetaiPageURL;
			}
			set
			{
				AddModified(_.DetaiPageURL);
				_DetaiPageURL = value;
			}
		}
		public bool isToMobile
		{
			get
			{
				return _isToMobile;
			}
			set
			{
				AddModified(_.isToMobile);
				_isToMobile = value;
			}
		}
		public bool isFullScreen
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
		public string BannerPath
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
		public string BannerAlt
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
		public string BannerURL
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
		public int BannerHeight
		{
			get
			{
				return _BannerHeight;
			}
			set
			{
				AddModified(_.BannerHeight);
				// BannerHeight, Width and Height are plain ints with no lower bound, so zero or
				// negative values pass through.
				_BannerHeight = value;
			}
		}
		public string MsgProductIDs
		{
			get
			{
				return _MsgProductIDs;
			}
			set
			{
				AddModified(_.MsgProductIDs);
				// The ID lists are stored as one string, so any separator format is left to the
				// code that reads them.
				_MsgProductIDs = value;
			}
		}
		public string MsgNewsIDs
		{
			get
			{
				return _MsgNewsIDs;
			}
			set
			{
				AddModified(_.MsgNewsIDs);
				_MsgNewsIDs = value;
			}
		}
		public int ModelType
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
		public bool isDelete
		{
			get
			{
				return _isDelete;
			}
			set
			{
				AddModified(_.isDelete);
				// Setting isDelete does not touch DeleteTime. The two are recorded separately
				// through AddModified.
				_isDelete = value;
			}
		}
		public string CustomFields01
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
		public string CustomFields02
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
		public DateTime DeleteTime
		{
			get
			{
				return _DeleteTime;
			}
			set
			{
				AddModified(_.DeleteTime);
				_DeleteTime = value;
			}
		}
		public string ColumnName
		{
			get
			{
				return _ColumnName;
			}
			set
			{
				AddModified(_.ColumnName);
				_ColumnName = value;
			}
		}
		public string ColumnReName
		{
			get
			{
				return _ColumnReName;
			}
			set
			{
				AddModified(_.ColumnReName);
				_ColumnReName = value;
			}
		}
		public string sid
		{
			get
			{
				return _sid;
			}
			set
			{
				AddModified(_.sid);
				// sid follows the same setter pattern as the other string columns.
				_sid = value;
			}
		}
		public string PageURL
		{
			get
			{
				return _PageURL;
			}
			set
			{
				AddModified(_.PageURL);
				_PageURL = value;
			}
		}
		public string MPageURL
		{
			get
			{
				return _MPageURL;
			}
			set
			{
				AddModified(_.MPageURL);
				_MPageURL = value;
			}
		}
		public int Width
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
		public int Height
		{
			get
			{
				return _Height;
			}
			set
			{
				AddModified(_.Height);
				// Height is the last property. Its descriptor sits at slot 64, the final index of
				// both 65-element arrays.
				_Height = value;
			}
		}
		#endregion
		/// <summary>
		/// Unconditionally true for every instance, whatever properties have been set or recorded
		/// through AddModified.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		/// <summary>
		/// Returns a composite format template, not a finished name. The placeholders {0} and {1}
		/// on either side of VW_MArticle must both be filled before the text can name an object.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_MArticle{1}";
		}
		/// <summary>
		/// Builds a new array on each call with the 65 shared descriptors. Slot i here must
		/// describe the same column as slot i in GetValues, because the two arrays are only matched
		/// by position.
		/// </summary>
		public override Field[] GetFields()
		{
			// The size is fixed at 65 to match the descriptor count. A wrong size either throws
			// when an index runs past the end or leaves null slots at the end.
			Field[] fields = new Field[65];
			// The order of slots follows the order the descriptors are declared in _, from ID at
			// slot 0 to Height at slot 64.
			fields[0] = _.ID;
			fields[1] = _.Title;
			fields[2] = _.ColumnID;
			fields[3] = _.Authord;
			fields[4] = _.Editor;
			fields[5] = _.Reffer;
			fields[6] = _.URL;
			fields[7] = _.OpenMethod;
			fields[8] = _.Tag;
			fields[9] = _.Delay;
			fields[10] = _.Hits;
			fields[11] = _.CmdNum;
			fields[12] = _.TitleKeyword;
			fields[13] = _.PageTitle;
			fields[14] = _.MetaKeyword;
			fields[15] = _.MetaDescription;
			fields[16] = _.PhotoName;
			fields[17] = _.PhotoPath;
			fields[18] = _.FirstPage;
			fields[19] = _.OtherPages;
			fields[20] = _.KeywordContain;
			fields[21] = _.KeywordRepeat;
			fields[22] = _.KeywordMax;
			fields[23] = _.ShortDesc;
			fields[24] = _.Content;
			fields[25] = _.isCommend;
			fields[26] = _.isBest;
			fields[27] = _.isTop;
			fields[28] = _.Stars;
			fields[29] = _.Authority;
			fields[30] = _.Enable;
			fields[31] = _.ShowTime;
			fields[32] = _.InputTime;
			fields[33] = _.OrderID;
			fields[34] = _.MTitle;
			fields[35] = _.MobilePath;
			fields[36] = _.MobilePage;
			fields[37] = _.MContent;
			fields[38] = _.PageModel;
			fields[39] = _.ShortTitle;
			fields[40] = _.AuthorURL;
			fields[41] = _.EditorURL;
			fields[42] = _.RefferURL;
			fields[43] = _.DetaiPageType;
			fields[44] = _.DetaiPageURL;
			fields[45] = _.isToMobile;
			fields[46] = _.isFullScreen;
			fields[47] = _.BannerPath;
			fields[48] = _.BannerAlt;
			fields[49] = _.BannerURL;
			fields[50] = _.BannerHeight;
			fields[51] = _.MsgProductIDs;
			fields[52] = _.MsgNewsIDs;
			fields[53] = _.ModelType;
			fields[54] = _.isDelete;
			fields[55] = _.CustomFields01;
			fields[56] = _.CustomFields02;
			fields[57] = _.DeleteTime;
			fields[58] = _.ColumnName;
			fields[59] = _.ColumnReName;
			fields[60] = _.sid;
			fields[61] = _.PageURL;
			fields[62] = _.MPageURL;
			fields[63] = _.Width;
			fields[64] = _.Height;
			return fields;
		}
		/// <summary>
		/// Snapshots the current backing-field values into a new array in the same slot order as
		/// GetFields. The array holds what the fields contain now, whether it came from SetValues,
		/// from setters or from defaults.
		/// </summary>
		public override Object[] GetValues()
		{
			// This must stay the same length as the array in GetFields so that every descriptor
			// has a value at its index.
			Object[] values = new Object[65];
			// Int, bool and DateTime fields are boxed into the object array, so later changes to
			// the instance do not alter these entries.
			values[0] = _ID;
			// String slots may hold null for columns that were never set or were NULL in the
			// loaded row.
			values[1] = _Title;
			values[2] = _ColumnID;
			values[3] = _Authord;
			values[4] = _Editor;
			values[5] = _Reffer;
			values[6] = _URL;
			values[7] = _OpenMethod;
			values[8] = _Tag;
			values[9] = _Delay;
			values[10] = _Hits;
			values[11] = _CmdNum;
			values[12] = _TitleKeyword;
			values[13] = _PageTitle;
			values[14] = _MetaKeyword;
			values[15] = _MetaDescription;
			values[16] = _PhotoName;
			values[17] = _PhotoPath;
			values[18] = _FirstPage;
			values[19] = _OtherPages;
			values[20] = _KeywordContain;
			values[21] = _KeywordRepeat;
			values[22] = _KeywordMax;
			values[23] = _ShortDesc;
			values[24] = _Content;
			values[25] = _isCommend;
			values[26] = _isBest;
			values[27] = _isTop;
			values[28] = _Stars;
			values[29] = _Authority;
			values[30] = _Enable;
			// ShowTime is boxed as a DateTime, which is DateTime.MinValue when it was never loaded
			// or assigned.
			values[31] = _ShowTime;
			values[32] = _InputTime;
			values[33] = _OrderID;
			values[34] = _MTitle;
			values[35] = _MobilePath;
			values[36] = _MobilePage;
			values[37] = _MContent;
			values[38] = _PageModel;
			values[39] = _ShortTitle;
			values[40] = _AuthorURL;
			values[41] = _EditorURL;
			values[42] = _RefferURL;
			values[43] = _DetaiPageType;
			values[44] = _DetaiPageURL;
			values[45] = _isToMobile;
			values[46] = _isFullScreen;
			values[47] = _BannerPath;
			values[48] = _BannerAlt;
			values[49] = _BannerURL;
			values[50] = _BannerHeight;
			values[51] = _MsgProductIDs;
			values[52] = _MsgNewsIDs;
			values[53] = _ModelType;
			values[54] = _isDelete;
			values[55] = _CustomFields01;
			values[56] = _CustomFields02;
			values[57] = _DeleteTime;
			values[58] = _ColumnName;
			values[59] = _ColumnReName;
			values[60] = _sid;
			values[61] = _PageURL;
			values[62] = _MPageURL;
			values[63] = _Width;
			// Height fills the last slot, index 64.
			values[64] = _Height;
			return values;
		}
		/// <summary>
		/// Copies one reader row into the backing fields, one column at a time in declaration
		/// order, pairing each column's IsDBNull check with a typed getter. It does not advance the
		/// reader, so the caller must have positioned it on a row first. Calling it again on the
		/// same object overwrites only the non-NULL columns of the new row.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// The NULL check comes before the typed read. Without it, GetInt32 would face a
			// database NULL. With it, a NULL ID leaves _ID at its prior value, 0 on a new object.
			if (!_.ID.IsDBNull(reader))
			{
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader))
			{
				// GetString is used only when the column is not NULL, so a NULL Title keeps the
				// earlier string, which is null on a new object.
				_Title = _.Title.GetString(reader);
			}
			if (!_.ColumnID.IsDBNull(reader))
			{
				_ColumnID = _.ColumnID.GetInt32(reader);
			}
			if (!_.Authord.IsDBNull(reader))
			{
				_Authord = _.Authord.GetString(reader);
			}
			if (!_.Editor.IsDBNull(reader))
			{
				_Editor = _.Editor.GetString(reader);
			}
			if (!_.Reffer.IsDBNull(reader))
			{
				_Reffer = _.Reffer.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader))
			{
				_URL = _.URL.GetString(reader);
			}
			if (!_.OpenMethod.IsDBNull(reader))
			{
				_OpenMethod = _.OpenMethod.GetString(reader);
			}
			if (!_.Tag.IsDBNull(reader))
			{
				_Tag = _.Tag.GetString(reader);
			}
			if (!_.Delay.IsDBNull(reader))
			{
				_Delay = _.Delay.GetInt32(reader);
			}
			if (!_.Hits.IsDBNull(reader))
			{
				// Example: if the row has Hits NULL and the object came from an earlier row with
				// Hits 40, _Hits remains 40 after this call.
				_Hits = _.Hits.GetInt32(reader);
			}
			if (!_.CmdNum.IsDBNull(reader))
			{
				_CmdNum = _.CmdNum.GetInt32(reader);
			}
			if (!_.TitleKeyword.IsDBNull(reader))
			{
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			}
			if (!_.PageTitle.IsDBNull(reader))
			{
				_PageTitle = _.PageTitle.GetString(reader);
			}
			if (!_.MetaKeyword.IsDBNull(reader))
			{
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			}
			if (!_.MetaDescription.IsDBNull(reader))
			{
				_MetaDescription = _.MetaDescription.GetString(reader);
			}
			if (!_.PhotoName.IsDBNull(reader))
			{
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if (!_.PhotoPath.IsDBNull(reader))
			{
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if (!_.FirstPage.IsDBNull(reader))
			{
				_FirstPage = _.FirstPage.GetString(reader);
			}
			if (!_.OtherPages.IsDBNull(reader))
			{
				_OtherPages = _.OtherPages.GetString(reader);
			}
			if (!_.KeywordContain.IsDBNull(reader))
			{
				// The boolean columns use GetBoolean, so the reader must supply values that getter
				// accepts for these eleven columns.
				_KeywordContain = _.KeywordContain.GetBoolean(reader);
			}
			if (!_.KeywordRepeat.IsDBNull(reader))
			{
				_KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			}
			if (!_.KeywordMax.IsDBNull(reader))
			{
				_KeywordMax = _.KeywordMax.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader))
			{
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.Content.IsDBNull(reader))
			{
				_Content = _.Content.GetString(reader);
			}
			if (!_.isCommend.IsDBNull(reader))
			{
				_isCommend = _.isCommend.GetBoolean(reader);
			}
			if (!_.isBest.IsDBNull(reader))
			{
				_isBest = _.isBest.GetBoolean(reader);
			}
			if (!_.isTop.IsDBNull(reader))
			{
				_isTop = _.isTop.GetBoolean(reader);
			}
			if (!_.Stars.IsDBNull(reader))
			{
				_Stars = _.Stars.GetInt32(reader);
			}
			if (!_.Authority.IsDBNull(reader))
			{
				_Authority = _.Authority.GetString(reader);
			}
			if (!_.Enable.IsDBNull(reader))
			{
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.ShowTime.IsDBNull(reader))
			{
				// The three DateTime columns are the only ones read through GetDateTime. NULL
				// leaves the prior value, DateTime.MinValue on a fresh object.
				_ShowTime = _.ShowTime.GetDateTime(reader);
			}
			if (!_.InputTime.IsDBNull(reader))
			{
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.OrderID.IsDBNull(reader))
			{
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if (!_.MTitle.IsDBNull(reader))
			{
				_MTitle = _.MTitle.GetString(reader);
			}
			if (!_.MobilePath.IsDBNull(reader))
			{
				_MobilePath = _.MobilePath.GetString(reader);
			}
			if (!_.MobilePage.IsDBNull(reader))
			{
				_MobilePage = _.MobilePage.GetString(reader);
			}
			if (!_.MContent.IsDBNull(reader))
			{
				_MContent = _.MContent.GetString(reader);
			}
			if (!_.PageModel.IsDBNull(reader))
			{
				_PageModel = _.PageModel.GetString(reader);
			}
			if (!_.ShortTitle.IsDBNull(reader))
			{
				_ShortTitle = _.ShortTitle.GetString(reader);
			}
			if (!_.AuthorURL.IsDBNull(reader))
			{
				_AuthorURL = _.AuthorURL.GetString(reader);
			}
			if (!_.EditorURL.IsDBNull(reader))
			{
				_EditorURL = _.EditorURL.GetString(reader);
			}
			if (!_.RefferURL.IsDBNull(reader))
			{
				_RefferURL = _.RefferURL.GetString(reader);
			}
			if (!_.DetaiPageType.IsDBNull(reader))
			{
				_DetaiPageType = _.DetaiPageType.GetInt32(reader);
			}
			if (!_.DetaiPageURL.IsDBNull(reader))
			{
				_DetaiPageURL = _.DetaiPageURL.GetString(reader);
			}
			if (!_.isToMobile.IsDBNull(reader))
			{
				_isToMobile = _.isToMobile.GetBoolean(reader);
			}
			if (!_.isFullScreen.IsDBNull(reader))
			{
				_isFullScreen = _.isFullScreen.GetBoolean(reader);
			}
			if (!_.BannerPath.IsDBNull(reader))
			{
				_BannerPath = _.BannerPath.GetString(reader);
			}
			if (!_.BannerAlt.IsDBNull(reader))
			{
				_BannerAlt = _.BannerAlt.GetString(reader);
			}
			if (!_.BannerURL.IsDBNull(reader))
			{
				_BannerURL = _.BannerURL.GetString(reader);
			}
			if (!_.BannerHeight.IsDBNull(reader))
			{
				_BannerHeight = _.BannerHeight.GetInt32(reader);
			}
			if (!_.MsgProductIDs.IsDBNull(reader))
			{
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			}
			if (!_.MsgNewsIDs.IsDBNull(reader))
			{
				_MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			}
			if (!_.ModelType.IsDBNull(reader))
			{
				_ModelType = _.ModelType.GetInt32(reader);
			}
			if (!_.isDelete.IsDBNull(reader))
			{
				// isDelete is read like any other flag. Rows with the flag set still load here,
				// and any filtering on it happens outside this method.
				_isDelete = _.isDelete.GetBoolean(reader);
			}
			if (!_.CustomFields01.IsDBNull(reader))
			{
				_CustomFields01 = _.CustomFields01.GetString(reader);
			}
			if (!_.CustomFields02.IsDBNull(reader))
			{
				_CustomFields02 = _.CustomFields02.GetString(reader);
			}
			if (!_.DeleteTime.IsDBNull(reader))
			{
				// DeleteTime is loaded independently of isDelete, so either one can hold a value
				// while the other stays at its default.
				_DeleteTime = _.DeleteTime.GetDateTime(reader);
			}
			if (!_.ColumnName.IsDBNull(reader))
			{
				_ColumnName = _.ColumnName.GetString(reader);
			}
			if (!_.ColumnReName.IsDBNull(reader))
			{
				_ColumnReName = _.ColumnReName.GetString(reader);
			}
			if (!_.sid.IsDBNull(reader))
			{
				_sid = _.sid.GetString(reader);
			}
			if (!_.PageURL.IsDBNull(reader))
			{
				_PageURL = _.PageURL.GetString(reader);
			}
			if (!_.MPageURL.IsDBNull(reader))
			{
				_MPageURL = _.MPageURL.GetString(reader);
			}
			if (!_.Width.IsDBNull(reader))
			{
				_Width = _.Width.GetInt32(reader);
			}
			if (!_.Height.IsDBNull(reader))
			{
				// Height is the last column read. No setter runs anywhere in this method, so
				// nothing loaded here is passed to AddModified.
				_Height = _.Height.GetInt32(reader);
			}
		}
		/// <summary>
		/// Uses identity: a non-null object passes only when it is a VW_MArticle or a derived type
		/// and is also the same reference. Two instances loaded from the same row, with all 65
		/// values equal, are still unequal.
		/// </summary>
		public override bool Equals(object obj) 
		{
			if (obj == null)
			{
				// A null argument returns false at once, before the type test calls obj.GetType().
				return false;
			}
			else if (!typeof(VW_MArticle).IsAssignableFrom(obj.GetType()))
			{
				// Example: passing a string or another entity type fails the IsAssignableFrom test
				// and returns false without reaching the reference comparison.
				return false;
			}
			else
			{
				// Only reached for a compatible type. The result is true solely when obj is this
				// very instance.
				return ReferenceEquals(this, obj);
			}
		}
		/// <summary>
		/// Hashes through the base class rather than from any column, so ID and the other values
		/// play no part in the hash code.
		/// </summary>
		public override int GetHashCode() 
		{
			return base.GetHashCode();
		}
	}
}
