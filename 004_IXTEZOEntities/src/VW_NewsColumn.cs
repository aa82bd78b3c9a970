/*
 * Maps one row of the VW_NewsColumn view onto a BlueCrystal Entity with 47 columns, each held in a
 * private backing field and exposed through a property. The nested class _ keeps one static Field
 * descriptor per column, and the whole class works through those shared descriptors. SetValues
 * fills the backing fields from a data reader and skips null columns. Each property setter reports
 * its descriptor to AddModified before storing the value, so the base class can tell which columns
 * were changed after a load. GetFields and GetValues return the descriptors and the current values
 * as two parallel arrays, and GetTableName and GetReadOnly describe the source view to whatever
 * consumes them.
 */
using System;
using System.Data;
using System.Text;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
	/// <summary>
	/// Instances can go through .NET serialization with their backing fields; the descriptors in _
	/// are static, so they belong to the type and are never part of an instance's serialized state.
	/// </summary>
	[Serializable]
	public class VW_NewsColumn : Entity {
		/// <summary>
		/// Holds the column descriptors that every instance shares; setters, GetFields and
		/// SetValues all use these same objects, so a new column needs a descriptor here, a backing
		/// field, a property, an entry at the same position in both GetFields and GetValues, and a
		/// null check plus read in SetValues.
		/// </summary>
		public class _ {
			/// <summary>
			/// Each descriptor is built from the column name twice with the view name between them;
			/// SetValues reads every column through these objects, so these strings have to stay in
			/// step with the view's real column names.
			/// </summary>
			public static Field ID = new Field("ID", "VW_NewsColumn", "ID");
			public static Field Title = new Field("Title", "VW_NewsColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_NewsColumn", "ParentID");
			public static Field Directory = new Field("Directory", "VW_NewsColumn", "Directory");
			public static Field PageTitle = new Field("PageTitle", "VW_NewsColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_NewsColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_NewsColumn", "MetaDescription");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_NewsColumn", "TitleKeyword");
			public static Field DefaultTag = new Field("DefaultTag", "VW_NewsColumn", "DefaultTag");
			public static Field PhotoName = new Field("PhotoName", "VW_NewsColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_NewsColumn", "PhotoPath");
			public static Field ShowDetail = new Field("ShowDetail", "VW_NewsColumn", "ShowDetail");
			public static Field ShortDesc = new Field("ShortDesc", "VW_NewsColumn", "ShortDesc");
			public static Field URL = new Field("URL", "VW_NewsColumn", "URL");
			public static Field OrderID = new Field("OrderID", "VW_NewsColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_NewsColumn", "Enable");
			public static Field IsOpen = new Field("IsOpen", "VW_NewsColumn", "IsOpen");
			public static Field InputTime = new Field("InputTime", "VW_NewsColumn", "InputTime");
			public static Field Height = new Field("Height", "VW_NewsColumn", "Height");
			public static Field Width = new Field("Width", "VW_NewsColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "VW_NewsColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "VW_NewsColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "VW_NewsColumn", "MParsePage");
			public static Field isFullScreen = new Field("isFullScreen", "VW_NewsColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_NewsColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_NewsColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_NewsColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_NewsColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "VW_NewsColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_NewsColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "VW_NewsColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_NewsColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_NewsColumn", "CustomFields02");
			public static Field isCommend = new Field("isCommend", "VW_NewsColumn", "isCommend");
			public static Field isBest = new Field("isBest", "VW_NewsColumn", "isBest");
			public static Field isTop = new Field("isTop", "VW_NewsColumn", "isTop");
			public static Field Authority = new Field("Authority", "VW_NewsColumn", "Authority");
			public static Field Icon = new Field("Icon", "VW_NewsColumn", "Icon");
			public static Field isShowIntroduction = new Field("isShowIntroduction", "VW_NewsColumn", "isShowIntroduction");
			public static Field ShowType = new Field("ShowType", "VW_NewsColumn", "ShowType");
			public static Field TempPath = new Field("TempPath", "VW_NewsColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "VW_NewsColumn", "ModelType");
			public static Field ExpandURL = new Field("ExpandURL", "VW_NewsColumn", "ExpandURL");
			public static Field PostSum = new Field("PostSum", "VW_NewsColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_NewsColumn", "ReName");
			public static Field sid = new Field("sid", "VW_NewsColumn", "sid");
			public static Field ParentName = new Field("ParentName", "VW_NewsColumn", "ParentName");
		}
		#region Fields
		/// <summary>
		/// Backing fields start at their type defaults (0, false, null, DateTime.MinValue) and keep
		/// those defaults for any column that SetValues finds null, so a null ParentID reads back
		/// as 0 rather than as a missing value.
		/// </summary>
		private Int32 _ID;
		private String _Title;
		private Int32 _ParentID;
		private String _Directory;
		private String _PageTitle;
		private String _MetaKeyword;
		private String _MetaDescription;
		private String _TitleKeyword;
		private String _DefaultTag;
		private String _PhotoName;
		private String _PhotoPath;
		private Int32 _ShowDetail;
		private String _ShortDesc;
		private String _URL;
		private Int32 _OrderID;
		private Boolean _Enable;
		private Boolean _IsOpen;
		private DateTime _InputTime;
		private Int32 _Height;
		private Int32 _Width;
		private Int32 _MShowDetail;
		private String _ParsePage;
		private String _MParsePage;
		private Boolean _isFullScreen;
		private String _BannerPath;
		private String _BannerAlt;
		private String _BannerURL;
		private Int32 _BannerHeight;
		private Int32 _PageSize;
		private String _MsgProductIDs;
		private Boolean _isShowDesc;
		private String _CustomFields01;
		private String _CustomFields02;
		private Boolean _isCommend;
		private Boolean _isBest;
		private Boolean _isTop;
		private String _Authority;
		private String _Icon;
		private Boolean _isShowIntroduction;
		private Int32 _ShowType;
		private String _TempPath;
		private Int32 _ModelType;
		private String _ExpandURL;
		private Int32 _PostSum;
		private String _ReName;
		private String _sid;
		private String _ParentName;
		#endregion
		#region Properties
		/// <summary>
		/// Every property follows this pattern: the setter calls AddModified with the matching
		/// descriptor before it stores the value, so a column is marked modified even when the new
		/// value equals the old one, and the getter returns the backing field unchanged.
		/// </summary>
		public Int32 ID {
			get { return _ID; }
			set {
				this.AddModified(_.ID);
				_ID = value;
			}
		}
		public String Title {
			get { return _Title; }
			set {
				this.AddModified(_.Title);
				_Title = value;
			}
		}
		public Int32 ParentID {
			get { return _ParentID; }
			set {
				this.AddModified(_.ParentID);
				_ParentID = value;
			}
		}
		public String Directory {
			get { return _Directory; }
			set {
				this.AddModified(_.Directory);
				_Directory = value;
			}
		}
		public String PageTitle {
			get { return _PageTitle; }
			set {
				this.AddModified(_.PageTitle);
				_PageTitle = value;
			}
		}
		public String MetaKeyword {
			get { return _MetaKeyword; }
			set {
				this.AddModified(_.MetaKeyword);
				_MetaKeyword = value;
			}
		}
		public String MetaDescription {
			get { return _MetaDescription; }
			set {
				this.AddModified(_.MetaDescription);
				_MetaDescription = value;
			}
		}
		public String TitleKeyword {
			get { return _TitleKeyword; }
			set {
				this.AddModified(_.TitleKeyword);
				_TitleKeyword = value;
			}
		}
		public String DefaultTag {
			get { return _DefaultTag; }
			set {
				this.AddModified(_.DefaultTag);
				_DefaultTag = value;
			}
		}
		public String PhotoName {
			get { return _PhotoName; }
			set {
				this.AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}
		public String PhotoPath {
			get { return _PhotoPath; }
			set {
				this.AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		public Int32 ShowDetail {
			get { return _ShowDetail; }
			set {
				this.AddModified(_.ShowDetail);
				_ShowDetail = value;
			}
		}
		public String ShortDesc {
			get { return _ShortDesc; }
			set {
				this.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		public String URL {
			get { return _URL; }
			set {
				this.AddModified(_.URL);
				_URL = value;
			}
		}
		public Int32 OrderID {
			get { return _OrderID; }
			set {
				this.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		/// <summary>
		/// Enable, like every Boolean column here, cannot represent null, so a row whose Enable is
		/// null is indistinguishable from one where it is false on a fresh instance.
		/// </summary>
		public Boolean Enable {
			get { return _Enable; }
			set {
				this.AddModified(_.Enable);
				_Enable = value;
			}
		}
		public Boolean IsOpen {
			get { return _IsOpen; }
			set {
				this.AddModified(_.IsOpen);
				_IsOpen = value;
			}
		}
		/// <summary>
		/// InputTime is a non-nullable DateTime; a null InputTime in the row leaves
		/// DateTime.MinValue on a new instance, so callers that display or compare it should expect
		/// that value as a possible result.
		/// </summary>
		public DateTime InputTime {
			get { return _InputTime; }
			set {
				this.AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		public Int32 Height {
			get { return _Height; }
			set {
				this.AddModified(_.Height);
				_Height = value;
			}
		}
		public Int32 Width {
			get { return _Width; }
			set {
				this.AddModified(_.Width);
				_Width = value;
			}
		}
		public Int32 MShowDetail {
			get { return _MShowDetail; }
			set {
				this.AddModified(_.MShowDetail);
				_MShowDetail = value;
			}
		}
		public String ParsePage {
			get { return _ParsePage; }
			set {
				this.AddModified(_.ParsePage);
				_ParsePage = value;
			}
		}
		public String MParsePage {
			get { return _MParsePage; }
			set {
				this.AddModified(_.MParsePage);
				_MParsePage = value;
			}
		}
		public Boolean isFullScreen {
			get { return _isFullScreen; }
			set {
				this.AddModified(_.isFullScreen);
				_isFullScreen = value;
			}
		}
		public String BannerPath {
			get { return _BannerPath; }
			set {
				this.AddModified(_.BannerPath);
				_BannerPath = value;
			}
		}
		public String BannerAlt {
			get { return _BannerAlt; }
			set {
				this.AddModified(_.BannerAlt);
				_BannerAlt = value;
			}
		}
		public String BannerURL {
			get { return _BannerURL; }
			set {
				this.AddModified(_.BannerURL);
				_BannerURL = value;
			}
		}
		public Int32 BannerHeight {
			get { return _BannerHeight; }
			set {
				this.AddModified(_.BannerHeight);
				_BannerHeight = value;
			}
		}
		public Int32 PageSize {
			get { return _PageSize; }
			set {
				this.AddModified(_.PageSize);
				_PageSize = value;
			}
		}
		public String MsgProductIDs {
			get { return _MsgProductIDs; }
			set {
				this.AddModified(_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}
		public Boolean isShowDesc {
			get { return _isShowDesc; }
			set {
				this.AddModified(_.isShowDesc);
				_isShowDesc = value;
			}
		}
		public String CustomFields01 {
			get { return _CustomFields01; }
			set {
				this.AddModified(_.CustomFields01);
				_CustomFields01 = value;
			}
		}
		public String CustomFields02 {
			get { return _CustomFields02; }
			set {
				this.AddModified(_.CustomFields02);
				_CustomFields02 = value;
			}
		}
		public Boolean isCommend {
			get { return _isCommend; }
			set {
				this.AddModified(_.isCommend);
				_isCommend = value;
			}
		}
		public Boolean isBest {
			get { return _isBest; }
			set {
				this.AddModified(_.isBest);
				_isBest = value;
			}
		}
		public Boolean isTop {
			get { return _isTop; }
			set {
				this.AddModified(_.isTop);
				_isTop = value;
			}
		}
		public String Authority {
			get { return _Authority; }
			set {
				this.AddModified(_.Authority);
				_Authority = value;
			}
		}
		public String Icon {
			get { return _Icon; }
			set {
				this.AddModified(_.Icon);
				_Icon = value;
			}
		}
		public Boolean isShowIntroduction {
			get { return _isShowIntroduction; }
			set {
				this.AddModified(_.isShowIntroduction);
				_isShowIntroduction = value;
			}
		}
		public Int32 ShowType {
			get { return _ShowType; }
			set {
				this.AddModified(_.ShowType);
				_ShowType = value;
			}
		}
		public String TempPath {
			get { return _TempPath; }
			set {
				this.AddModified(_.TempPath);
				_TempPath = value;
			}
		}
		public Int32 ModelType {
			get { return _ModelType; }
			set {
				this.AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		public String ExpandURL {
			get { return _ExpandURL; }
			set {
				this.AddModified(_.ExpandURL);
				_ExpandURL = value;
			}
		}
		public Int32 PostSum {
			get { return _PostSum; }
			set {
				this.AddModified(_.PostSum);
				_PostSum = value;
			}
		}
		public String ReName {
			get { return _ReName; }
			set {
				this.AddModified(_.ReName);
				_ReName = value;
			}
		}
		public String sid {
			get { return _sid; }
			set {
				this.AddModified(_.sid);
				_sid = value;
			}
		}
		public String ParentName {
			get { return _ParentName; }
			set {
				this.AddModified(_.ParentName);
				_ParentName = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns true only when obj is this very instance; this matches GetHashCode, which also
		/// keeps the base behaviour, so equal objects never get different hashes through this
		/// class.
		/// </summary>
		public override bool Equals(object obj) {
			// A null argument is rejected before GetType is called on it, which would otherwise
			// throw.
			if (obj == null) {
				return false;
			}
			// IsAssignableFrom accepts VW_NewsColumn and any class derived from it, so a subclass
			// instance passes this check and goes on to the identity test, while any other type
			// returns false here.
			if (!(typeof(VW_NewsColumn).IsAssignableFrom(obj.GetType()))) {
				return false;
			}
			// With obj typed as object, == compares references, so two instances loaded from the
			// same row with identical values still compare unequal.
			return this == obj;
		}
		/// <summary>
		/// Builds a new array on each call, so callers may change the returned array without
		/// affecting the class. Its order matches GetValues position for position: index 0 is ID in
		/// both arrays, index 17 is InputTime and index 46 is ParentName. Reordering one list
		/// without the other breaks that pairing.
		/// </summary>
		public override Field[] GetFields() {
			return new Field[] {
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
				_.ExpandURL,
				_.PostSum,
				_.ReName,
				_.sid,
				_.ParentName,
			};
		}
		/// <summary>
		/// Keeps the base hash; since Equals only accepts the same instance, any hash that stays
		/// fixed per instance remains consistent with it.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// Answers true for every instance, whatever its property values; the setters still record
		/// changes through AddModified regardless of this flag.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}
		/// <summary>
		/// Returns a composite format string with placeholders {0} and {1} around the view name, to
		/// be filled in by the caller; for example, string.Format with "[" and "]" would produce
		/// "[VW_NewsColumn]".
		/// </summary>
		public override String GetTableName() {
			return "{0}VW_NewsColumn{1}";
		}
		/// <summary>
		/// Copies the current backing-field values into a new array in GetFields order. Int32,
		/// Boolean and DateTime values are boxed, so each one is a snapshot: setting a property
		/// later does not change an array already returned. A property left unset or loaded from a
		/// null column shows up here as its default, for example 0 for PageSize or null for
		/// BannerPath.
		/// </summary>
		public override Object[] GetValues() {
			return new Object[] {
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
				_ExpandURL,
				_PostSum,
				_ReName,
				_sid,
				_ParentName,
			};
		}
		/// <summary>
		/// Reads one row from a reader that is already positioned on it. Each column is checked for
		/// DBNull first, then read with the getter that matches the backing field's type (GetInt32,
		/// GetString, GetBoolean or GetDateTime). The value is assigned to the backing field
		/// directly instead of through the property, so loading a row does not call AddModified and
		/// leaves the instance looking unmodified.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// A null column leaves its field as it was. On a fresh instance that is the type
			// default, but if one instance is reused for a second row, the first row's value
			// survives wherever the second row is null: a Title of "A" followed by a null Title
			// still reads "A".
			if (!_.ID.IsDBNull(reader)) {
				_ID = _.ID.GetInt32(reader);
			}
			if (!_.Title.IsDBNull(reader)) {
				_Title = _.Title.GetString(reader);
			}
			if (!_.ParentID.IsDBNull(reader)) {
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if (!_.Directory.IsDBNull(reader)) {
				_Directory = _.Directory.GetString(reader);
			}
			if (!_.PageTitle.IsDBNull(reader)) {
				_PageTitle = _.PageTitle.GetString(reader);
			}
			if (!_.MetaKeyword.IsDBNull(reader)) {
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			}
			if (!_.MetaDescription.IsDBNull(reader)) {
				_MetaDescription = _.MetaDescription.GetString(reader);
			}
			if (!_.TitleKeyword.IsDBNull(reader)) {
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			}
			if (!_.DefaultTag.IsDBNull(reader)) {
				_DefaultTag = _.DefaultTag.GetString(reader);
			}
			if (!_.PhotoName.IsDBNull(reader)) {
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if (!_.PhotoPath.IsDBNull(reader)) {
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if (!_.ShowDetail.IsDBNull(reader)) {
				_ShowDetail = _.ShowDetail.GetInt32(reader);
			}
			if (!_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if (!_.URL.IsDBNull(reader)) {
				_URL = _.URL.GetString(reader);
			}
			if (!_.OrderID.IsDBNull(reader)) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
			// Boolean columns are read with GetBoolean, so the reader must supply a value that
			// this getter accepts for the Enable column and the other Boolean columns that follow.
			if (!_.Enable.IsDBNull(reader)) {
				_Enable = _.Enable.GetBoolean(reader);
			}
			if (!_.IsOpen.IsDBNull(reader)) {
				_IsOpen = _.IsOpen.GetBoolean(reader);
			}
			// The only DateTime column, read with GetDateTime; the null check above is the only
			// thing keeping a null InputTime from replacing the current value.
			if (!_.InputTime.IsDBNull(reader)) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if (!_.Height.IsDBNull(reader)) {
				_Height = _.Height.GetInt32(reader);
			}
			if (!_.Width.IsDBNull(reader)) {
				_Width = _.Width.GetInt32(reader);
			}
			if (!_.MShowDetail.IsDBNull(reader)) {
				_MShowDetail = _.MShowDetail.GetInt32(reader);
			}
			if (!_.ParsePage.IsDBNull(reader)) {
				_ParsePage = _.ParsePage.GetString(reader);
			}
			if (!_.MParsePage.IsDBNull(reader)) {
				_MParsePage = _.MParsePage.GetString(reader);
			}
			if (!_.isFullScreen.IsDBNull(reader)) {
				_isFullScreen = _.isFullScreen.GetBoolean(reader);
			}
			if (!_.BannerPath.IsDBNull(reader)) {
				_BannerPath = _.BannerPath.GetString(reader);
			}
			if (!_.BannerAlt.IsDBNull(reader)) {
				_BannerAlt = _.BannerAlt.GetString(reader);
			}
			if (!_.BannerURL.IsDBNull(reader)) {
				_BannerURL = _.BannerURL.GetString(reader);
			}
			if (!_.BannerHeight.IsDBNull(reader)) {
				_BannerHeight = _.BannerHeight.GetInt32(reader);
			}
			// PageSize is copied exactly as stored; no range check is applied, so a row holding 0
			// or a negative number reaches callers unchanged.
			if (!_.PageSize.IsDBNull(reader)) {
				_PageSize = _.PageSize.GetInt32(reader);
			}
			if (!_.MsgProductIDs.IsDBNull(reader)) {
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			}
			if (!_.isShowDesc.IsDBNull(reader)) {
				_isShowDesc = _.isShowDesc.GetBoolean(reader);
			}
			if (!_.CustomFields01.IsDBNull(reader)) {
				_CustomFields01 = _.CustomFields01.GetString(reader);
			}
			if (!_.CustomFields02.IsDBNull(reader)) {
				_CustomFields02 = _.CustomFields02.GetString(reader);
			}
			if (!_.isCommend.IsDBNull(reader)) {
				_isCommend = _.isCommend.GetBoolean(reader);
			}
			if (!_.isBest.IsDBNull(reader)) {
				_isBest = _.isBest.GetBoolean(reader);
			}
			if (!_.isTop.IsDBNull(reader)) {
				_isTop = _.isTop.GetBoolean(reader);
			}
			if (!_.Authority.IsDBNull(reader)) {
				_Authority = _.Authority.GetString(reader);
			}
			if (!_.Icon.IsDBNull(reader)) {
				_Icon = _.Icon.GetString(reader);
			}
			if (!_.isShowIntroduction.IsDBNull(reader)) {
				_isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
			}
			if (!_.ShowType.IsDBNull(reader)) {
				_ShowType = _.ShowType.GetInt32(reader);
			}
			if (!_.TempPath.IsDBNull(reader)) {
				_TempPath = _.TempPath.GetString(reader);
			}
			if (!_.ModelType.IsDBNull(reader)) {
				_ModelType = _.ModelType.GetInt32(reader);
			}
			if (!_.ExpandURL.IsDBNull(reader)) {
				_ExpandURL = _.ExpandURL.GetString(reader);
			}
			if (!_.PostSum.IsDBNull(reader)) {
				_PostSum = _.PostSum.GetInt32(reader);
			}
			if (!_.ReName.IsDBNull(reader)) {
				_ReName = _.ReName.GetString(reader);
			}
			if (!_.sid.IsDBNull(reader)) {
				_sid = _.sid.GetString(reader);
			}
			// ParentName is the last of the same 47 columns listed in GetFields and GetValues; a
			// column added to those arrays also needs its own null check and read here, or it will
			// keep its default after every load.
			if (!_.ParentName.IsDBNull(reader)) {
				_ParentName = _.ParentName.GetString(reader);
			}
		}
		#endregion
	}
}
