/*
 * Maps rows of the VW_ProductColumn source onto an entity object for the BlueCrystal.Data layer.
 * The nested `_` class holds one static Field descriptor per column. Each public property wraps a
 * private backing field, and every setter reports its Field through AddModified before it stores
 * the value. GetFields and GetValues expose the descriptors and the current values as two parallel
 * arrays, and SetValues fills the backing fields from an IDataReader. GetReadOnly returns true and
 * GetTableName returns a format string, and the base Entity machinery reads both.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marks instances for runtime serialization. This covers the instance backing fields only,
	/// because the static Field descriptors in `_` belong to the type and are not part of any
	/// serialized object.
	/// </summary>
	[Serializable]
	public class VW_ProductColumn : Entity
	{
		/// <summary>
		/// Declared with `new` because it hides a member named `_` inherited from Entity. The code
		/// refers to columns as `_.Name` in the setters, GetFields and SetValues. These are public
		/// static fields, not readonly, so any code can replace a descriptor, and every later use
		/// through `_.Name` then sees the replacement.
		/// </summary>
		public new class _
		{
			/// <summary>
			/// Each descriptor is built from three strings: the member name, the source name
			/// "VW_ProductColumn", and the member name again. A new column needs a descriptor here,
			/// a backing field, a property, and an entry at the same position in both GetFields and
			/// GetValues, plus a read in SetValues.
			/// </summary>
			public static Field ID = new Field("ID", "VW_ProductColumn", "ID");
			public static Field Title = new Field("Title", "VW_ProductColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_ProductColumn", "ParentID");
			public static Field Directory = new Field("Directory", "VW_ProductColumn", "Directory");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_ProductColumn", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_ProductColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_ProductColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_ProductColumn", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "VW_ProductColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_ProductColumn", "PhotoPath");
			public static Field DefaultTag = new Field("DefaultTag", "VW_ProductColumn", "DefaultTag");
			public static Field URL = new Field("URL", "VW_ProductColumn", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "VW_ProductColumn", "ShortDesc");
			public static Field Attribute = new Field("Attribute", "VW_ProductColumn", "Attribute");
			public static Field BrankName = new Field("BrankName", "VW_ProductColumn", "BrankName");
			public static Field Icon = new Field("Icon", "VW_ProductColumn", "Icon");
			public static Field ExtendTag = new Field("ExtendTag", "VW_ProductColumn", "ExtendTag");
			public static Field isShowSubFolder = new Field("isShowSubFolder", "VW_ProductColumn", "isShowSubFolder");
			public static Field isShowMsg = new Field("isShowMsg", "VW_ProductColumn", "isShowMsg");
			public static Field MsgTags = new Field("MsgTags", "VW_ProductColumn", "MsgTags");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_ProductColumn", "MsgNewsIDs");
			public static Field isShowAD = new Field("isShowAD", "VW_ProductColumn", "isShowAD");
			public static Field ADKeyword = new Field("ADKeyword", "VW_ProductColumn", "ADKeyword");
			public static Field isShowCommend = new Field("isShowCommend", "VW_ProductColumn", "isShowCommend");
			/// <summary>
			/// Discount is the only decimal column. It is read with GetDecimal in SetValues and
			/// boxed as decimal in GetValues.
			/// </summary>
			public static Field Discount = new Field("Discount", "VW_ProductColumn", "Discount");
			public static Field OrderID = new Field("OrderID", "VW_ProductColumn", "OrderID");
			public static Field isCommend = new Field("isCommend", "VW_ProductColumn", "isCommend");
			public static Field isBest = new Field("isBest", "VW_ProductColumn", "isBest");
			public static Field isTop = new Field("isTop", "VW_ProductColumn", "isTop");
			public static Field Enable = new Field("Enable", "VW_ProductColumn", "Enable");
			/// <summary>
			/// InputTime is the only DateTime column. If it is NULL on a freshly constructed
			/// instance, the property keeps default(DateTime), which is DateTime.MinValue.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "VW_ProductColumn", "InputTime");
			public static Field Height = new Field("Height", "VW_ProductColumn", "Height");
			public static Field Width = new Field("Width", "VW_ProductColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "VW_ProductColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "VW_ProductColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "VW_ProductColumn", "MParsePage");
			public static Field Authority = new Field("Authority", "VW_ProductColumn", "Authority");
			public static Field isFullScreen = new Field("isFullScreen", "VW_ProductColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_ProductColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_ProductColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_ProductColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_ProductColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "VW_ProductColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_ProductColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "VW_ProductColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_ProductColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_ProductColumn", "CustomFields02");
			public static Field TempPath = new Field("TempPath", "VW_ProductColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "VW_ProductColumn", "ModelType");
			public static Field ExpandURL = new Field("ExpandURL", "VW_ProductColumn", "ExpandURL");
			public static Field PostSum = new Field("PostSum", "VW_ProductColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_ProductColumn", "ReName");
			public static Field sid = new Field("sid", "VW_ProductColumn", "sid");
		}
		#region Private Fields
		/// <summary>
		/// Backing fields start at the language defaults until SetValues or a setter changes them.
		/// That means 0 for int, null for string, false for bool, 0m for decimal and
		/// DateTime.MinValue for DateTime. A column that is NULL in the row therefore leaves these
		/// defaults, or earlier values, in place.
		/// </summary>
		private int _ID;
		private string _Title;
		private int _ParentID;
		private string _Directory;
		private string _TitleKeyword;
		private string _PageTitle;
		private string _MetaKeyword;
		private string _MetaDescription;
		private string _PhotoName;
		private string _PhotoPath;
		private string _DefaultTag;
		private string _URL;
		private string _ShortDesc;
		private string _Attribute;
		private string _BrankName;
		private string _Icon;
		private string _ExtendTag;
		private bool _isShowSubFolder;
		private bool _isShowMsg;
		private string _MsgTags;
		private string _MsgNewsIDs;
		private bool _isShowAD;
		private string _ADKeyword;
		private bool _isShowCommend;
		/// <summary>
		/// Holds the value for Discount. Being decimal, it needs no conversion when GetValues boxes
		/// it.
		/// </summary>
		private decimal _Discount;
		private int _OrderID;
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		private bool _Enable;
		/// <summary>
		/// Defaults to DateTime.MinValue, so a reader cannot tell a NULL InputTime apart from a
		/// stored minimum date.
		/// </summary>
		private DateTime _InputTime;
		private int _Height;
		private int _Width;
		private int _MShowDetail;
		private string _ParsePage;
		private string _MParsePage;
		private string _Authority;
		private bool _isFullScreen;
		private string _BannerPath;
		private string _BannerAlt;
		private string _BannerURL;
		private int _BannerHeight;
		private int _PageSize;
		private string _MsgProductIDs;
		private bool _isShowDesc;
		private string _CustomFields01;
		private string _CustomFields02;
		private string _TempPath;
		private int _ModelType;
		private string _ExpandURL;
		private int _PostSum;
		private string _ReName;
		private string _sid;
		#endregion
		#region Public Properties
		/// <summary>
		/// Every property follows the same pattern. The getter returns the backing field, and the
		/// setter calls AddModified with the matching `_` descriptor before assigning. Assigning
		/// the same value again still calls AddModified, because no comparison is made first.
		/// </summary>
		public      int ID
		{
			get { return _ID; }
			// AddModified runs before the assignment. If AddModified throws, the backing field
			// keeps its old value.
			set { AddModified(_.ID); _ID = value; }
		}
		public      string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value; }
		}
		public      int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID); _ParentID = value; }
		}
		public      string Directory
		{
			get { return _Directory; }
			set { AddModified(_.Directory); _Directory = value; }
		}
		public      string TitleKeyword
		{
			get { return _TitleKeyword; }
			set { AddModified(_.TitleKeyword); _TitleKeyword = value; }
		}
		public      string PageTitle
		{
			get { return _PageTitle; }
			set { AddModified(_.PageTitle); _PageTitle = value; }
		}
		public      string MetaKeyword
		{
			get { return _MetaKeyword; }
			set { AddModified(_.MetaKeyword); _MetaKeyword = value; }
		}
		public      string MetaDescription
		{
			get { return _MetaDescription; }
			set { AddModified(_.MetaDescription); _MetaDescription = value; }
		}
		public      string PhotoName
		{
			get { return _PhotoName; }
			set { AddModified(_.PhotoName); _PhotoName = value; }
		}
		public      string PhotoPath
		{
			get { return _PhotoPath; }
			set { AddModified(_.PhotoPath); _PhotoPath = value; }
		}
		public      string DefaultTag
		{
			get { return _DefaultTag; }
			set { AddModified(_.DefaultTag); _DefaultTag = value; }
		}
		public      string URL
		{
			get { return _URL; }
			set { AddModified(_.URL); _URL = value; }
		}
		public      string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value; }
		}
		public      string Attribute
		{
			get { return _Attribute; }
			set { AddModified(_.Attribute); _Attribute = value; }
		}
		/// <summary>
		/// BrankName keeps its spelling everywhere: the descriptor, the backing field, the property
		/// and the name strings all use it. Changing the spelling in one place only would break the
		/// match between them.
		/// </summary>
		public      string BrankName
		{
			get { return _BrankName; }
			set { AddModified(_.BrankName); _BrankName = value; }
		}
		public      string Icon
		{
			get { return _Icon; }
			set { AddModified(_.Icon); _Icon = value; }
		}
		public      string ExtendTag
		{
			get { return _ExtendTag; }
			set { AddModified(_.ExtendTag); _ExtendTag = value; }
		}
		public      bool isShowSubFolder
		{
			get { return _isShowSubFolder; }
			set { AddModified(_.isShowSubFolder); _isShowSubFolder = value; }
		}
		public      bool isShowMsg
		{
			get { return _isShowMsg; }
			set { AddModified(_.isShowMsg); _isShowMsg = value; }
		}
		public      string MsgTags
		{
			get { return _MsgTags; }
			set { AddModified(_.MsgTags); _MsgTags = value; }
		}
		public      string MsgNewsIDs
		{
			get { return _MsgNewsIDs; }
			set { AddModified(_.MsgNewsIDs); _MsgNewsIDs = value; }
		}
		public      bool isShowAD
		{
			get { return _isShowAD; }
			set { AddModified(_.isShowAD); _isShowAD = value; }
		}
		public      string ADKeyword
		{
			get { return _ADKeyword; }
			set { AddModified(_.ADKeyword); _ADKeyword = value; }
		}
		public      bool isShowCommend
		{
			get { return _isShowCommend; }
			set { AddModified(_.isShowCommend); _isShowCommend = value; }
		}
		/// <summary>
		/// Discount goes through the same AddModified path as the other properties, and the setter
		/// applies no range or scale check.
		/// </summary>
		public      decimal Discount
		{
			get { return _Discount; }
			set { AddModified(_.Discount); _Discount = value; }
		}
		public      int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value; }
		}
		public      bool isCommend
		{
			get { return _isCommend; }
			set { AddModified(_.isCommend); _isCommend = value; }
		}
		public      bool isBest
		{
			get { return _isBest; }
			set { AddModified(_.isBest); _isBest = value; }
		}
		public      bool isTop
		{
			get { return _isTop; }
			set { AddModified(_.isTop); _isTop = value; }
		}
		public      bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value; }
		}
		/// <summary>
		/// The setter accepts any DateTime, including DateTime.MinValue, and stores it unchanged.
		/// </summary>
		public      DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}
		public      int Height
		{
			get { return _Height; }
			set { AddModified(_.Height); _Height = value; }
		}
		public      int Width
		{
			get { return _Width; }
			set { AddModified(_.Width); _Width = value; }
		}
		public      int MShowDetail
		{
			get { return _MShowDetail; }
			set { AddModified(_.MShowDetail); _MShowDetail = value; }
		}
		public      string ParsePage
		{
			get { return _ParsePage; }
			set { AddModified(_.ParsePage); _ParsePage = value; }
		}
		public      string MParsePage
		{
			get { return _MParsePage; }
			set { AddModified(_.MParsePage); _MParsePage = value; }
		}
		public      string Authority
		{
			get { return _Authority; }
			set { AddModified(_.Authority); _Authority = value; }
		}
		public      bool isFullScreen
		{
			get { return _isFullScreen; }
			set { AddModified(_.isFullScreen); _isFullScreen = value; }
		}
		public      string BannerPath
		{
			get { return _BannerPath; }
			set { AddModified(_.BannerPath); _BannerPath = value; }
		}
		public      string BannerAlt
		{
			get { return _BannerAlt; }
			set { AddModified(_.BannerAlt); _BannerAlt = value; }
		}
		public      string BannerURL
		{
			get { return _BannerURL; }
			set { AddModified(_.BannerURL); _BannerURL = value; }
		}
		public      int BannerHeight
		{
			get { return _BannerHeight; }
			set { AddModified(_.BannerHeight); _BannerHeight = value; }
		}
		/// <summary>
		/// PageSize is a plain int, and the setter does not check it. Zero or negative values are
		/// stored as given.
		/// </summary>
		public      int PageSize
		{
			get { return _PageSize; }
			set { AddModified(_.PageSize); _PageSize = value; }
		}
		public      string MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set { AddModified(_.MsgProductIDs); _MsgProductIDs = value; }
		}
		public      bool isShowDesc
		{
			get { return _isShowDesc; }
			set { AddModified(_.isShowDesc); _isShowDesc = value; }
		}
		public      string CustomFields01
		{
			get { return _CustomFields01; }
			set { AddModified(_.CustomFields01); _CustomFields01 = value; }
		}
		public      string CustomFields02
		{
			get { return _CustomFields02; }
			set { AddModified(_.CustomFields02); _CustomFields02 = value; }
		}
		public      string TempPath
		{
			get { return _TempPath; }
			set { AddModified(_.TempPath); _TempPath = value; }
		}
		public      int ModelType
		{
			get { return _ModelType; }
			set { AddModified(_.ModelType); _ModelType = value; }
		}
		public      string ExpandURL
		{
			get { return _ExpandURL; }
			set { AddModified(_.ExpandURL); _ExpandURL = value; }
		}
		public      int PostSum
		{
			get { return _PostSum; }
			set { AddModified(_.PostSum); _PostSum = value; }
		}
		public      string ReName
		{
			get { return _ReName; }
			set { AddModified(_.ReName); _ReName = value; }
		}
		/// <summary>
		/// sid is the last column and sits at index 52 in both GetFields and GetValues. That makes
		/// 53 entries in each array.
		/// </summary>
		public      string sid
		{
			get { return _sid; }
			set { AddModified(_.sid); _sid = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// Equality here is reference identity, guarded by two cheap rejections. Two separate
		/// instances loaded from the same row, even with equal ID values, compare as not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// Rejects any object whose runtime type is neither VW_ProductColumn nor a subclass of
			// it. For example, a string or a different Entity subclass returns false here without
			// reaching the identity check.
			if (!(typeof(VW_ProductColumn).IsAssignableFrom(obj.GetType()))) return false;

			// After the type check passes, only the very same instance compares equal. Casting to
			// object makes the comparison a reference check.
			return ((object)this == obj);
		}
		/// <summary>
		/// Returns a new array on each call, listing every descriptor in declaration order. Index i
		/// must describe the same column as index i of GetValues. For example, index 24 is
		/// `_.Discount` here and `_Discount` there, so reordering one array without the other pairs
		/// columns with the wrong values.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.ParentID,
				_.Directory,
				_.TitleKeyword,
				_.PageTitle,
				_.MetaKeyword,
				_.MetaDescription,
				_.PhotoName,
				_.PhotoPath,
				_.DefaultTag,
				_.URL,
				_.ShortDesc,
				_.Attribute,
				_.BrankName,
				_.Icon,
				_.ExtendTag,
				_.isShowSubFolder,
				_.isShowMsg,
				_.MsgTags,
				_.MsgNewsIDs,
				_.isShowAD,
				_.ADKeyword,
				_.isShowCommend,
				_.Discount,
				_.OrderID,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Enable,
				_.InputTime,
				_.Height,
				_.Width,
				_.MShowDetail,
				_.ParsePage,
				_.MParsePage,
				_.Authority,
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
				_.TempPath,
				_.ModelType,
				_.ExpandURL,
				_.PostSum,
				_.ReName,
				_.sid,};
		}
		/// <summary>
		/// Defers to the base hash code. Because Equals matches only the same instance, two equal
		/// objects always are one object and so share whatever hash the base returns.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Reports the entity as read-only by always returning true, whatever the state of the
		/// instance. The properties still accept assignments and still record them through
		/// AddModified.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		/// <summary>
		/// Returns a composite format string with {0} and {1} around the source name rather than a
		/// bare name. The code here does not fill either placeholder.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_ProductColumn{1}";
		}
		/// <summary>
		/// Builds a new array of the current backing-field values, in the same order as GetFields.
		/// Value-type fields are boxed into the array, so setting a property after the call does
		/// not change an array already returned. A string field that is still null appears as a
		/// null entry.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_ParentID,
				_Directory,
				_TitleKeyword,
				_PageTitle,
				_MetaKeyword,
				_MetaDescription,
				_PhotoName,
				_PhotoPath,
				_DefaultTag,
				_URL,
				_ShortDesc,
				_Attribute,
				_BrankName,
				_Icon,
				_ExtendTag,
				_isShowSubFolder,
				_isShowMsg,
				_MsgTags,
				_MsgNewsIDs,
				_isShowAD,
				_ADKeyword,
				_isShowCommend,
				_Discount,
				_OrderID,
				_isCommend,
				_isBest,
				_isTop,
				_Enable,
				_InputTime,
				_Height,
				_Width,
				_MShowDetail,
				_ParsePage,
				_MParsePage,
				_Authority,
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
				_TempPath,
				_ModelType,
				_ExpandURL,
				_PostSum,
				_ReName,
				_sid,};
		}
		/// <summary>
		/// Copies one row into the backing fields, one column at a time, in declaration order. It
		/// writes the fields directly rather than going through the properties, so values loaded
		/// here are not passed to AddModified. Each descriptor checks for DBNull before the typed
		/// getter runs.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column skips the assignment entirely. Take a reused instance that last held
			// ID 7 and Title "A". Reading a row with ID 5 and Title NULL leaves ID 5 and Title
			// still "A". On a new instance, Title would stay null.
			if ( ! _.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if ( ! _.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if ( ! _.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if ( ! _.Directory.IsDBNull(reader)) _Directory = _.Directory.GetString(reader);
			if ( ! _.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if ( ! _.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if ( ! _.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if ( ! _.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			if ( ! _.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if ( ! _.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if ( ! _.DefaultTag.IsDBNull(reader)) _DefaultTag = _.DefaultTag.GetString(reader);
			if ( ! _.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if ( ! _.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if ( ! _.Attribute.IsDBNull(reader)) _Attribute = _.Attribute.GetString(reader);
			if ( ! _.BrankName.IsDBNull(reader)) _BrankName = _.BrankName.GetString(reader);
			if ( ! _.Icon.IsDBNull(reader)) _Icon = _.Icon.GetString(reader);
			if ( ! _.ExtendTag.IsDBNull(reader)) _ExtendTag = _.ExtendTag.GetString(reader);
			// Boolean columns are read with GetBoolean. A NULL value leaves the field at false on
			// a new instance, the same as a stored false.
			if ( ! _.isShowSubFolder.IsDBNull(reader)) _isShowSubFolder = _.isShowSubFolder.GetBoolean(reader);
			if ( ! _.isShowMsg.IsDBNull(reader)) _isShowMsg = _.isShowMsg.GetBoolean(reader);
			if ( ! _.MsgTags.IsDBNull(reader)) _MsgTags = _.MsgTags.GetString(reader);
			if ( ! _.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if ( ! _.isShowAD.IsDBNull(reader)) _isShowAD = _.isShowAD.GetBoolean(reader);
			if ( ! _.ADKeyword.IsDBNull(reader)) _ADKeyword = _.ADKeyword.GetString(reader);
			if ( ! _.isShowCommend.IsDBNull(reader)) _isShowCommend = _.isShowCommend.GetBoolean(reader);
			// Read as decimal to match the Discount backing field.
			if ( ! _.Discount.IsDBNull(reader)) _Discount = _.Discount.GetDecimal(reader);
			if ( ! _.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if ( ! _.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if ( ! _.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if ( ! _.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if ( ! _.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			// Read with GetDateTime. When the column is NULL, the field keeps its current value,
			// which is DateTime.MinValue on a new instance.
			if ( ! _.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if ( ! _.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
			if ( ! _.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			if ( ! _.MShowDetail.IsDBNull(reader)) _MShowDetail = _.MShowDetail.GetInt32(reader);
			if ( ! _.ParsePage.IsDBNull(reader)) _ParsePage = _.ParsePage.GetString(reader);
			if ( ! _.MParsePage.IsDBNull(reader)) _MParsePage = _.MParsePage.GetString(reader);
			if ( ! _.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if ( ! _.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if ( ! _.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if ( ! _.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if ( ! _.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if ( ! _.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if ( ! _.PageSize.IsDBNull(reader)) _PageSize = _.PageSize.GetInt32(reader);
			if ( ! _.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if ( ! _.isShowDesc.IsDBNull(reader)) _isShowDesc = _.isShowDesc.GetBoolean(reader);
			if ( ! _.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if ( ! _.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if ( ! _.TempPath.IsDBNull(reader)) _TempPath = _.TempPath.GetString(reader);
			if ( ! _.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			if ( ! _.ExpandURL.IsDBNull(reader)) _ExpandURL = _.ExpandURL.GetString(reader);
			if ( ! _.PostSum.IsDBNull(reader)) _PostSum = _.PostSum.GetInt32(reader);
			if ( ! _.ReName.IsDBNull(reader)) _ReName = _.ReName.GetString(reader);
			// This is the final column read. Any column that appears in GetFields but has no line
			// in this method would never be loaded from the reader.
			if ( ! _.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
		}
		#endregion
	}
}
