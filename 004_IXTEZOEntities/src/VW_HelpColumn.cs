/*
 * Maps one row of the VW_HelpColumn view onto a serializable entity built on the BlueCrystal
 * Entity base class. The nested @_ class holds one static Field descriptor per column. Each
 * property getter returns its private backing field, and each setter first passes that descriptor
 * to AddModified and then stores the value. SetValues fills the backing fields straight from an
 * IDataReader and skips DBNull columns. GetFields and GetValues return the descriptors and the
 * current values as two arrays in the same column order, GetReadOnly reports true, and Equals
 * reduces to reference identity once the type check passes.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
	[Serializable]
	public class VW_HelpColumn : Entity {
		/// <summary>
		/// Static descriptors, one per view column, shared by every instance and each built from
		/// the column name, the view name, then the column name again. Setters hand them to
		/// AddModified, and SetValues uses them to test for DBNull and read typed values. A column
		/// added to the view therefore needs a descriptor here, a backing field, a property, a read
		/// in SetValues and an entry at the same position in both GetFields and GetValues.
		/// </summary>
		public class @_ {
			
			/// <summary>
			/// ID sits at index 0 in GetFields, just as _ID sits at index 0 in GetValues.
			/// </summary>
			public static Field ID = new Field("ID", "VW_HelpColumn", "ID");
			public static Field Title = new Field("Title", "VW_HelpColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_HelpColumn", "ParentID");
			public static Field Directory = new Field("Directory", "VW_HelpColumn", "Directory");
			public static Field PageTitle = new Field("PageTitle", "VW_HelpColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_HelpColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_HelpColumn", "MetaDescription");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_HelpColumn", "TitleKeyword");
			public static Field DefaultTag = new Field("DefaultTag", "VW_HelpColumn", "DefaultTag");
			public static Field PhotoName = new Field("PhotoName", "VW_HelpColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_HelpColumn", "PhotoPath");
			public static Field ShowDetail = new Field("ShowDetail", "VW_HelpColumn", "ShowDetail");
			public static Field ShortDesc = new Field("ShortDesc", "VW_HelpColumn", "ShortDesc");
			public static Field URL = new Field("URL", "VW_HelpColumn", "URL");
			public static Field OrderID = new Field("OrderID", "VW_HelpColumn", "OrderID");
			public static Field Enable = new Field("Enable", "VW_HelpColumn", "Enable");
			public static Field IsOpen = new Field("IsOpen", "VW_HelpColumn", "IsOpen");
			public static Field InputTime = new Field("InputTime", "VW_HelpColumn", "InputTime");
			public static Field Height = new Field("Height", "VW_HelpColumn", "Height");
			public static Field Width = new Field("Width", "VW_HelpColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "VW_HelpColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "VW_HelpColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "VW_HelpColumn", "MParsePage");
			/// <summary>
			/// Several descriptors keep lower-case names such as isFullScreen and sid; the strings
			/// passed in match the member names exactly, so renaming the member alone leaves the
			/// column name unchanged.
			/// </summary>
			public static Field isFullScreen = new Field("isFullScreen", "VW_HelpColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_HelpColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_HelpColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_HelpColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_HelpColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "VW_HelpColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_HelpColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "VW_HelpColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_HelpColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_HelpColumn", "CustomFields02");
			public static Field isCommend = new Field("isCommend", "VW_HelpColumn", "isCommend");
			public static Field isBest = new Field("isBest", "VW_HelpColumn", "isBest");
			public static Field isTop = new Field("isTop", "VW_HelpColumn", "isTop");
			public static Field Authority = new Field("Authority", "VW_HelpColumn", "Authority");
			public static Field Icon = new Field("Icon", "VW_HelpColumn", "Icon");
			public static Field isShowIntroduction = new Field("isShowIntroduction", "VW_HelpColumn", "isShowIntroduction");
			public static Field ShowType = new Field("ShowType", "VW_HelpColumn", "ShowType");
			public static Field TempPath = new Field("TempPath", "VW_HelpColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "VW_HelpColumn", "ModelType");
			public static Field ExpandURL = new Field("ExpandURL", "VW_HelpColumn", "ExpandURL");
			public static Field PostSum = new Field("PostSum", "VW_HelpColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_HelpColumn", "ReName");
			public static Field sid = new Field("sid", "VW_HelpColumn", "sid");
			/// <summary>
			/// ParentName is the last of the 47 descriptors, and it is also the last entry in both
			/// arrays built by GetFields and GetValues.
			/// </summary>
			public static Field ParentName = new Field("ParentName", "VW_HelpColumn", "ParentName");
		}
		
		/// <summary>
		/// Backing fields start at their type defaults: 0 for int, null for string, false for bool
		/// and DateTime.MinValue for _InputTime. On a fresh instance they keep those defaults for
		/// any column that SetValues finds to be DBNull.
		/// </summary>
		private int _ID;
		
		private string _Title;
		
		private int _ParentID;
		
		private string _Directory;
		
		private string _PageTitle;
		
		private string _MetaKeyword;
		
		private string _MetaDescription;
		
		private string _TitleKeyword;
		
		private string _DefaultTag;
		
		private string _PhotoName;
		
		private string _PhotoPath;
		
		private int _ShowDetail;
		
		private string _ShortDesc;
		
		private string _URL;
		
		private int _OrderID;
		
		private bool _Enable;
		
		private bool _IsOpen;
		
		/// <summary>
		/// _InputTime is a non-nullable DateTime, so a DBNull InputTime leaves it at
		/// DateTime.MinValue on a new instance instead of holding a null.
		/// </summary>
		private DateTime _InputTime;
		
		private int _Height;
		
		private int _Width;
		
		private int _MShowDetail;
		
		private string _ParsePage;
		
		private string _MParsePage;
		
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
		
		private bool _isCommend;
		
		private bool _isBest;
		
		private bool _isTop;
		
		private string _Authority;
		
		private string _Icon;
		
		private bool _isShowIntroduction;
		
		private int _ShowType;
		
		private string _TempPath;
		
		private int _ModelType;
		
		private string _ExpandURL;
		
		private int _PostSum;
		
		private string _ReName;
		
		private string _sid;
		
		private string _ParentName;
		public int ID {
			get {
				return _ID;
			}
			set {
				AddModified(@_.ID);
				_ID = value;
			}
		}
		
		public string Title {
			get {
				return _Title;
			}
			set {
				AddModified(@_.Title);
				_Title = value;
			}
		}
		
		public int ParentID {
			get {
				return _ParentID;
			}
			set {
				AddModified(@_.ParentID);
				_ParentID = value;
			}
		}
		
		public string Directory {
			get {
				return _Directory;
			}
			set {
				AddModified(@_.Directory);
				_Directory = value;
			}
		}
		
		public string PageTitle {
			get {
				return _PageTitle;
			}
			set {
				AddModified(@_.PageTitle);
				_PageTitle = value;
			}
		}
		
		public string MetaKeyword {
			get {
				return _MetaKeyword;
			}
			set {
				AddModified(@_.MetaKeyword);
				_MetaKeyword = value;
			}
		}
		
		public string MetaDescription {
			get {
				return _MetaDescription;
			}
			set {
				AddModified(@_.MetaDescription);
				_MetaDescription = value;
			}
		}
		
		public string TitleKeyword {
			get {
				return _TitleKeyword;
			}
			set {
				AddModified(@_.TitleKeyword);
				_TitleKeyword = value;
			}
		}
		
		public string DefaultTag {
			get {
				return _DefaultTag;
			}
			set {
				AddModified(@_.DefaultTag);
				_DefaultTag = value;
			}
		}
		
		public string PhotoName {
			get {
				return _PhotoName;
			}
			set {
				AddModified(@_.PhotoName);
				_PhotoName = value;
			}
		}
		
		public string PhotoPath {
			get {
				return _PhotoPath;
			}
			set {
				AddModified(@_.PhotoPath);
				_PhotoPath = value;
			}
		}
		
		public int ShowDetail {
			get {
				return _ShowDetail;
			}
			set {
				AddModified(@_.ShowDetail);
				_ShowDetail = value;
			}
		}
		
		public string ShortDesc {
			get {
				return _ShortDesc;
			}
			set {
				AddModified(@_.ShortDesc);
				_ShortDesc = value;
			}
		}
		
		public string URL {
			get {
				return _URL;
			}
			set {
				AddModified(@_.URL);
				_URL = value;
			}
		}
		
		public int OrderID {
			get {
				return _OrderID;
			}
			set {
				AddModified(@_.OrderID);
				_OrderID = value;
			}
		}
		
		public bool Enable {
			get {
				return _Enable;
			}
			set {
				AddModified(@_.Enable);
				_Enable = value;
			}
		}
		
		public bool IsOpen {
			get {
				return _IsOpen;
			}
			set {
				AddModified(@_.IsOpen);
				_IsOpen = value;
			}
		}
		
		/// <summary>
		/// Assigning through this setter marks InputTime as modified, while a value loaded by
		/// SetValues bypasses the setter and is not marked.
		/// </summary>
		public DateTime InputTime {
			get {
				return _InputTime;
			}
			set {
				AddModified(@_.InputTime);
				_InputTime = value;
			}
		}
		
		public int Height {
			get {
				return _Height;
			}
			set {
				AddModified(@_.Height);
				_Height = value;
			}
		}
		
		public int Width {
			get {
				return _Width;
			}
			set {
				AddModified(@_.Width);
				_Width = value;
			}
		}
		
		public int MShowDetail {
			get {
				return _MShowDetail;
			}
			set {
				AddModified(@_.MShowDetail);
				_MShowDetail = value;
			}
		}
		
		public string ParsePage {
			get {
				return _ParsePage;
			}
			set {
				AddModified(@_.ParsePage);
				_ParsePage = value;
			}
		}
		
		public string MParsePage {
			get {
				return _MParsePage;
			}
			set {
				AddModified(@_.MParsePage);
				_MParsePage = value;
			}
		}
		
		public bool isFullScreen {
			get {
				return _isFullScreen;
			}
			set {
				AddModified(@_.isFullScreen);
				_isFullScreen = value;
			}
		}
		
		public string BannerPath {
			get {
				return _BannerPath;
			}
			set {
				AddModified(@_.BannerPath);
				_BannerPath = value;
			}
		}
		
		public string BannerAlt {
			get {
				return _BannerAlt;
			}
			set {
				AddModified(@_.BannerAlt);
				_BannerAlt = value;
			}
		}
		
		public string BannerURL {
			get {
				return _BannerURL;
			}
			set {
				AddModified(@_.BannerURL);
				_BannerURL = value;
			}
		}
		
		public int BannerHeight {
			get {
				return _BannerHeight;
			}
			set {
				AddModified(@_.BannerHeight);
				_BannerHeight = value;
			}
		}
		
		public int PageSize {
			get {
				return _PageSize;
			}
			set {
				AddModified(@_.PageSize);
				_PageSize = value;
			}
		}
		
		public string MsgProductIDs {
			get {
				return _MsgProductIDs;
			}
			set {
				AddModified(@_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}
		
		public bool isShowDesc {
			get {
				return _isShowDesc;
			}
			set {
				AddModified(@_.isShowDesc);
				_isShowDesc = value;
			}
		}
		
		public string CustomFields01 {
			get {
				return _CustomFields01;
			}
			set {
				AddModified(@_.CustomFields01);
				_CustomFields01 = value;
			}
		}
		
		public string CustomFields02 {
			get {
				return _CustomFields02;
			}
			set {
				AddModified(@_.CustomFields02);
				_CustomFields02 = value;
			}
		}
		
		public bool isCommend {
			get {
				return _isCommend;
			}
			set {
				AddModified(@_.isCommend);
				_isCommend = value;
			}
		}
		
		public bool isBest {
			get {
				return _isBest;
			}
			set {
				AddModified(@_.isBest);
				_isBest = value;
			}
		}
		
		public bool isTop {
			get {
				return _isTop;
			}
			set {
				AddModified(@_.isTop);
				_isTop = value;
			}
		}
		
		public string Authority {
			get {
				return _Authority;
			}
			set {
				AddModified(@_.Authority);
				_Authority = value;
			}
		}
		
		public string Icon {
			get {
				return _Icon;
			}
			set {
				AddModified(@_.Icon);
				_Icon = value;
			}
		}
		
		public bool isShowIntroduction {
			get {
				return _isShowIntroduction;
			}
			set {
				AddModified(@_.isShowIntroduction);
				_isShowIntroduction = value;
			}
		}
		
		public int ShowType {
			get {
				return _ShowType;
			}
			set {
				AddModified(@_.ShowType);
				_ShowType = value;
			}
		}
		
		public string TempPath {
			get {
				return _TempPath;
			}
			set {
				AddModified(@_.TempPath);
				_TempPath = value;
			}
		}
		
		public int ModelType {
			get {
				return _ModelType;
			}
			set {
				AddModified(@_.ModelType);
				_ModelType = value;
			}
		}
		
		public string ExpandURL {
			get {
				return _ExpandURL;
			}
			set {
				AddModified(@_.ExpandURL);
				_ExpandURL = value;
			}
		}
		
		public int PostSum {
			get {
				return _PostSum;
			}
			set {
				AddModified(@_.PostSum);
				_PostSum = value;
			}
		}
		
		public string ReName {
			get {
				return _ReName;
			}
			set {
				AddModified(@_.ReName);
				_ReName = value;
			}
		}
		
		public string sid {
			get {
				return _sid;
			}
			set {
				AddModified(@_.sid);
				_sid = value;
			}
		}
		
		public string ParentName {
			get {
				return _ParentName;
			}
			set {
				AddModified(@_.ParentName);
				_ParentName = value;
			}
		}
		
		/// <summary>
		/// Returns false for null and for any object whose runtime type is neither VW_HelpColumn
		/// nor derived from it; otherwise only the very same instance counts as equal. Two
		/// instances loaded from the same row with identical ID values therefore compare unequal,
		/// so lookups that rely on Equals need the original reference.
		/// </summary>
		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			
			// IsAssignableFrom accepts VW_HelpColumn and its subclasses, so an object of any other
			// type is rejected here even if its values match, before the reference comparison is
			// reached.
			if (!typeof(VW_HelpColumn).IsAssignableFrom(obj.GetType())) {
				return false;
			}
			return ((object)this == obj);
		}
		
		/// <summary>
		/// Builds a new array of the 47 descriptors on each call, in declaration order. Its
		/// positions line up one to one with GetValues; for example, index 17 is InputTime in both
		/// arrays. Inserting, removing or reordering an entry in one array without the other breaks
		/// that pairing of value and descriptor by index.
		/// </summary>
		public override Field[] GetFields() {
			Field[] fields = new Field[] {@_.ID, @_.Title, @_.ParentID, @_.Directory, @_.PageTitle, @_.MetaKeyword, @_.MetaDescription, @_.TitleKeyword, @_.DefaultTag, @_.PhotoName, @_.PhotoPath, @_.ShowDetail, @_.ShortDesc, @_.URL, @_.OrderID, @_.Enable, @_.IsOpen, @_.InputTime, @_.Height, @_.Width, @_.MShowDetail, @_.ParsePage, @_.MParsePage, @_.isFullScreen, @_.BannerPath, @_.BannerAlt, @_.BannerURL, @_.BannerHeight, @_.PageSize, @_.MsgProductIDs, @_.isShowDesc, @_.CustomFields01, @_.CustomFields02, @_.isCommend, @_.isBest, @_.isTop, @_.Authority, @_.Icon, @_.isShowIntroduction, @_.ShowType, @_.TempPath, @_.ModelType, @_.ExpandURL, @_.PostSum, @_.ReName, @_.sid, @_.ParentName};
			return fields;
		}
		
		/// <summary>
		/// Delegates to the base class. Since Equals here reduces to reference identity, any change
		/// to either override should be checked against the other so that equal objects keep equal
		/// hash codes.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true unconditionally for this view entity. The setters above still call
		/// AddModified whatever this method reports.
		/// </summary>
		public override bool GetReadOnly() {
			return true;
		}
		
		/// <summary>
		/// Returns a composite format string rather than a bare name: the {0} and {1} placeholders
		/// sit before and after VW_HelpColumn, so whatever formats it supplies the text on each
		/// side. Used unformatted, the braces stay in the string.
		/// </summary>
		public override string GetTableName() {
			return "{0}VW_HelpColumn{1}";
		}
		
		/// <summary>
		/// Snapshots the current backing-field values into a new object array, boxing the int, bool
		/// and DateTime fields. Reading the fields directly marks nothing as modified, and a null
		/// string appears as a null entry rather than DBNull.
		/// </summary>
		public override object[] GetValues() {
			object[] values = new object[] {_ID, _Title, _ParentID, _Directory, _PageTitle, _MetaKeyword, _MetaDescription, _TitleKeyword, _DefaultTag, _PhotoName, _PhotoPath, _ShowDetail, _ShortDesc, _URL, _OrderID, _Enable, _IsOpen, _InputTime, _Height, _Width, _MShowDetail, _ParsePage, _MParsePage, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _PageSize, _MsgProductIDs, _isShowDesc, _CustomFields01, _CustomFields02, _isCommend, _isBest, _isTop, _Authority, _Icon, _isShowIntroduction, _ShowType, _TempPath, _ModelType, _ExpandURL, _PostSum, _ReName, _sid, _ParentName};
			return values;
		}
		
		/// <summary>
		/// Copies one reader row into the backing fields column by column, in the same order as
		/// GetFields. Each column is first tested with IsDBNull and only then read with the getter
		/// that fits its field type: GetInt32, GetString, GetBoolean or GetDateTime. Because the
		/// fields are written directly rather than through the properties, loading marks nothing as
		/// modified.
		/// </summary>
		public override void SetValues(IDataReader reader) {
			// A DBNull column is skipped, not cleared. On a fresh instance a null ID stays 0,
			// while on an instance that already held a row the earlier value is kept, so reading a
			// second row into the same object can leave values from the first.
			if (!@_.ID.IsDBNull(reader)) {
				_ID = @_.ID.GetInt32(reader);
			}
			if (!@_.Title.IsDBNull(reader)) {
				_Title = @_.Title.GetString(reader);
			}
			if (!@_.ParentID.IsDBNull(reader)) {
				_ParentID = @_.ParentID.GetInt32(reader);
			}
			if (!@_.Directory.IsDBNull(reader)) {
				_Directory = @_.Directory.GetString(reader);
			}
			if (!@_.PageTitle.IsDBNull(reader)) {
				_PageTitle = @_.PageTitle.GetString(reader);
			}
			if (!@_.MetaKeyword.IsDBNull(reader)) {
				_MetaKeyword = @_.MetaKeyword.GetString(reader);
			}
			if (!@_.MetaDescription.IsDBNull(reader)) {
				_MetaDescription = @_.MetaDescription.GetString(reader);
			}
			if (!@_.TitleKeyword.IsDBNull(reader)) {
				_TitleKeyword = @_.TitleKeyword.GetString(reader);
			}
			if (!@_.DefaultTag.IsDBNull(reader)) {
				_DefaultTag = @_.DefaultTag.GetString(reader);
			}
			if (!@_.PhotoName.IsDBNull(reader)) {
				_PhotoName = @_.PhotoName.GetString(reader);
			}
			if (!@_.PhotoPath.IsDBNull(reader)) {
				_PhotoPath = @_.PhotoPath.GetString(reader);
			}
			if (!@_.ShowDetail.IsDBNull(reader)) {
				_ShowDetail = @_.ShowDetail.GetInt32(reader);
			}
			if (!@_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = @_.ShortDesc.GetString(reader);
			}
			if (!@_.URL.IsDBNull(reader)) {
				_URL = @_.URL.GetString(reader);
			}
			if (!@_.OrderID.IsDBNull(reader)) {
				_OrderID = @_.OrderID.GetInt32(reader);
			}
			// Boolean columns such as Enable use GetBoolean; a DBNull Enable leaves _Enable false
			// on a new instance, which reads the same as a stored false.
			if (!@_.Enable.IsDBNull(reader)) {
				_Enable = @_.Enable.GetBoolean(reader);
			}
			if (!@_.IsOpen.IsDBNull(reader)) {
				_IsOpen = @_.IsOpen.GetBoolean(reader);
			}
			// InputTime is the only DateTime column; a DBNull value leaves DateTime.MinValue in
			// place on a new instance.
			if (!@_.InputTime.IsDBNull(reader)) {
				_InputTime = @_.InputTime.GetDateTime(reader);
			}
			if (!@_.Height.IsDBNull(reader)) {
				_Height = @_.Height.GetInt32(reader);
			}
			if (!@_.Width.IsDBNull(reader)) {
				_Width = @_.Width.GetInt32(reader);
			}
			if (!@_.MShowDetail.IsDBNull(reader)) {
				_MShowDetail = @_.MShowDetail.GetInt32(reader);
			}
			if (!@_.ParsePage.IsDBNull(reader)) {
				_ParsePage = @_.ParsePage.GetString(reader);
			}
			if (!@_.MParsePage.IsDBNull(reader)) {
				_MParsePage = @_.MParsePage.GetString(reader);
			}
			if (!@_.isFullScreen.IsDBNull(reader)) {
				_isFullScreen = @_.isFullScreen.GetBoolean(reader);
			}
			if (!@_.BannerPath.IsDBNull(reader)) {
				_BannerPath = @_.BannerPath.GetString(reader);
			}
			if (!@_.BannerAlt.IsDBNull(reader)) {
				_BannerAlt = @_.BannerAlt.GetString(reader);
			}
			if (!@_.BannerURL.IsDBNull(reader)) {
				_BannerURL = @_.BannerURL.GetString(reader);
			}
			if (!@_.BannerHeight.IsDBNull(reader)) {
				_BannerHeight = @_.BannerHeight.GetInt32(reader);
			}
			if (!@_.PageSize.IsDBNull(reader)) {
				_PageSize = @_.PageSize.GetInt32(reader);
			}
			if (!@_.MsgProductIDs.IsDBNull(reader)) {
				_MsgProductIDs = @_.MsgProductIDs.GetString(reader);
			}
			if (!@_.isShowDesc.IsDBNull(reader)) {
				_isShowDesc = @_.isShowDesc.GetBoolean(reader);
			}
			if (!@_.CustomFields01.IsDBNull(reader)) {
				_CustomFields01 = @_.CustomFields01.GetString(reader);
			}
			if (!@_.CustomFields02.IsDBNull(reader)) {
				_CustomFields02 = @_.CustomFields02.GetString(reader);
			}
			if (!@_.isCommend.IsDBNull(reader)) {
				_isCommend = @_.isCommend.GetBoolean(reader);
			}
			if (!@_.isBest.IsDBNull(reader)) {
				_isBest = @_.isBest.GetBoolean(reader);
			}
			if (!@_.isTop.IsDBNull(reader)) {
				_isTop = @_.isTop.GetBoolean(reader);
			}
			if (!@_.Authority.IsDBNull(reader)) {
				_Authority = @_.Authority.GetString(reader);
			}
			if (!@_.Icon.IsDBNull(reader)) {
				_Icon = @_.Icon.GetString(reader);
			}
			if (!@_.isShowIntroduction.IsDBNull(reader)) {
				_isShowIntroduction = @_.isShowIntroduction.GetBoolean(reader);
			}
			if (!@_.ShowType.IsDBNull(reader)) {
				_ShowType = @_.ShowType.GetInt32(reader);
			}
			if (!@_.TempPath.IsDBNull(reader)) {
				_TempPath = @_.TempPath.GetString(reader);
			}
			if (!@_.ModelType.IsDBNull(reader)) {
				_ModelType = @_.ModelType.GetInt32(reader);
			}
			if (!@_.ExpandURL.IsDBNull(reader)) {
				_ExpandURL = @_.ExpandURL.GetString(reader);
			}
			if (!@_.PostSum.IsDBNull(reader)) {
				_PostSum = @_.PostSum.GetInt32(reader);
			}
			if (!@_.ReName.IsDBNull(reader)) {
				_ReName = @_.ReName.GetString(reader);
			}
			if (!@_.sid.IsDBNull(reader)) {
				_sid = @_.sid.GetString(reader);
			}
			// ParentName is read last, matching its last place in GetFields and GetValues.
			if (!@_.ParentName.IsDBNull(reader)) {
				_ParentName = @_.ParentName.GetString(reader);
			}
		}
	}
}
