/*
 * Maps one row of the database object VW_ProjectColumn onto a serializable entity for the
 * BlueCrystal.Data framework. The nested class _ holds one static Field descriptor per column.
 * Each property setter reports its descriptor to the base class through AddModified before storing
 * the value, while SetValues fills the backing fields straight from an IDataReader without that
 * call. GetFields and GetValues return the 53 descriptors and the 53 current values as two arrays
 * in the same column order, so entry i of one belongs with entry i of the other. GetReadOnly
 * reports the entity as read-only, and GetTableName supplies the object name between two format
 * placeholders.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Extends Entity, whose AddModified and GetHashCode are called here and whose members
	/// GetFields, GetValues, SetValues, GetReadOnly and GetTableName are overridden. Serializable
	/// lets instances go through the runtime's formatter-based serialization, which takes in the
	/// instance backing fields but not the static descriptors held in _.
	/// </summary>
	[Serializable]
	public class VW_ProjectColumn : Entity
	{
		/// <summary>
		/// Holds one public static Field per column, each created as new Field(name,
		/// "VW_ProjectColumn", name) with the column name passed first and last. The descriptors
		/// are created once for the type and shared by every entity instance and every caller, and
		/// the fields are not readonly, so assigning a new Field to one of them changes it
		/// everywhere at once.
		/// </summary>
		public class _ 
		{
			/// <summary>
			/// ID is the first descriptor and stays first in GetFields, GetValues and SetValues. A
			/// new column needs a descriptor here, a backing field, a property, an entry at the
			/// same position in both arrays and a read in SetValues, or the two arrays stop lining
			/// up.
			/// </summary>
			public static Field ID = new Field("ID", "VW_ProjectColumn", "ID");
			public static Field Title = new Field("Title", "VW_ProjectColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_ProjectColumn", "ParentID");
			public static Field Directory = new Field("Directory", "VW_ProjectColumn", "Directory");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_ProjectColumn", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_ProjectColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_ProjectColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_ProjectColumn", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "VW_ProjectColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_ProjectColumn", "PhotoPath");
			public static Field DefaultTag = new Field("DefaultTag", "VW_ProjectColumn", "DefaultTag");
			public static Field URL = new Field("URL", "VW_ProjectColumn", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "VW_ProjectColumn", "ShortDesc");
			public static Field Attribute = new Field("Attribute", "VW_ProjectColumn", "Attribute");
			public static Field BrankName = new Field("BrankName", "VW_ProjectColumn", "BrankName");
			public static Field Icon = new Field("Icon", "VW_ProjectColumn", "Icon");
			public static Field ExtendTag = new Field("ExtendTag", "VW_ProjectColumn", "ExtendTag");
			public static Field isShowSubFolder = new Field("isShowSubFolder", "VW_ProjectColumn", "isShowSubFolder");
			public static Field isShowMsg = new Field("isShowMsg", "VW_ProjectColumn", "isShowMsg");
			public static Field MsgTags = new Field("MsgTags", "VW_ProjectColumn", "MsgTags");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_ProjectColumn", "MsgNewsIDs");
			public static Field isShowAD = new Field("isShowAD", "VW_ProjectColumn", "isShowAD");
			public static Field ADKeyword = new Field("ADKeyword", "VW_ProjectColumn", "ADKeyword");
			public static Field isShowCommend = new Field("isShowCommend", "VW_ProjectColumn", "isShowCommend");
			public static Field Discount = new Field("Discount", "VW_ProjectColumn", "Discount");
			public static Field OrderID = new Field("OrderID", "VW_ProjectColumn", "OrderID");
			public static Field isCommend = new Field("isCommend", "VW_ProjectColumn", "isCommend");
			public static Field isBest = new Field("isBest", "VW_ProjectColumn", "isBest");
			public static Field isTop = new Field("isTop", "VW_ProjectColumn", "isTop");
			public static Field Enable = new Field("Enable", "VW_ProjectColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_ProjectColumn", "InputTime");
			public static Field Height = new Field("Height", "VW_ProjectColumn", "Height");
			public static Field Width = new Field("Width", "VW_ProjectColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "VW_ProjectColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "VW_ProjectColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "VW_ProjectColumn", "MParsePage");
			public static Field Authority = new Field("Authority", "VW_ProjectColumn", "Authority");
			public static Field isFullScreen = new Field("isFullScreen", "VW_ProjectColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_ProjectColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_ProjectColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_ProjectColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_ProjectColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "VW_ProjectColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_ProjectColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "VW_ProjectColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_ProjectColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_ProjectColumn", "CustomFields02");
			public static Field TempPath = new Field("TempPath", "VW_ProjectColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "VW_ProjectColumn", "ModelType");
			public static Field ExpandURL = new Field("ExpandURL", "VW_ProjectColumn", "ExpandURL");
			public static Field PostSum = new Field("PostSum", "VW_ProjectColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_ProjectColumn", "ReName");
			public static Field sid = new Field("sid", "VW_ProjectColumn", "sid");
		}
		/// <summary>
		/// Backing fields start at CLR defaults: 0 for int, false for bool, 0m for decimal, null
		/// for string and DateTime.MinValue for InputTime. SetValues overwrites only those whose
		/// column is non-null, and GetValues returns them unchanged.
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
		private decimal _Discount;
		private int _OrderID;
		private bool _isCommend;
		private bool _isBest;
		private bool _isTop;
		private bool _Enable;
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

		/// <summary>
		/// Every property in this class follows the same pattern: the getter returns its backing
		/// field, and the setter first calls AddModified with the matching descriptor from _ and
		/// then stores the value. No setter compares the old and new values, so assigning the same
		/// value still reports the field. No setter checks ranges or nulls.
		/// </summary>
		public int ID
		{
			set
			{
				base.AddModified(_.ID);
				this._ID = value;
			}
			get
			{
				return _ID;
			}
		}
		
		public string Title
		{
			set
			{
				base.AddModified(_.Title);
				this._Title = value;
			}
			get
			{
				return _Title;
			}
		}
		
		public int ParentID
		{
			set
			{
				base.AddModified(_.ParentID);
				this._ParentID = value;
			}
			get
			{
				return _ParentID;
			}
		}
		
		public string Directory
		{
			set
			{
				base.AddModified(_.Directory);
				this._Directory = value;
			}
			get
			{
				return _Directory;
			}
		}
		
		public string TitleKeyword
		{
			set
			{
				base.AddModified(_.TitleKeyword);
				this._TitleKeyword = value;
			}
			get
			{
				return _TitleKeyword;
			}
		}
		
		public string PageTitle
		{
			set
			{
				base.AddModified(_.PageTitle);
				this._PageTitle = value;
			}
			get
			{
				return _PageTitle;
			}
		}
		
		public string MetaKeyword
		{
			set
			{
				base.AddModified(_.MetaKeyword);
				this._MetaKeyword = value;
			}
			get
			{
				return _MetaKeyword;
			}
		}
		
		public string MetaDescription
		{
			set
			{
				base.AddModified(_.MetaDescription);
				this._MetaDescription = value;
			}
			get
			{
				return _MetaDescription;
			}
		}
		
		public string PhotoName
		{
			set
			{
				base.AddModified(_.PhotoName);
				this._PhotoName = value;
			}
			get
			{
				return _PhotoName;
			}
		}
		
		public string PhotoPath
		{
			set
			{
				base.AddModified(_.PhotoPath);
				this._PhotoPath = value;
			}
			get
			{
				return _PhotoPath;
			}
		}
		
		public string DefaultTag
		{
			set
			{
				base.AddModified(_.DefaultTag);
				this._DefaultTag = value;
			}
			get
			{
				return _DefaultTag;
			}
		}
		
		public string URL
		{
			set
			{
				base.AddModified(_.URL);
				this._URL = value;
			}
			get
			{
				return _URL;
			}
		}
		
		public string ShortDesc
		{
			set
			{
				base.AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
			get
			{
				return _ShortDesc;
			}
		}
		
		public string Attribute
		{
			set
			{
				base.AddModified(_.Attribute);
				this._Attribute = value;
			}
			get
			{
				return _Attribute;
			}
		}
		
		public string BrankName
		{
			set
			{
				base.AddModified(_.BrankName);
				this._BrankName = value;
			}
			get
			{
				return _BrankName;
			}
		}
		
		public string Icon
		{
			set
			{
				base.AddModified(_.Icon);
				this._Icon = value;
			}
			get
			{
				return _Icon;
			}
		}
		
		public string ExtendTag
		{
			set
			{
				base.AddModified(_.ExtendTag);
				this._ExtendTag = value;
			}
			get
			{
				return _ExtendTag;
			}
		}
		
		public bool isShowSubFolder
		{
			set
			{
				base.AddModified(_.isShowSubFolder);
				this._isShowSubFolder = value;
			}
			get
			{
				return _isShowSubFolder;
			}
		}
		
		public bool isShowMsg
		{
			set
			{
				base.AddModified(_.isShowMsg);
				this._isShowMsg = value;
			}
			get
			{
				return _isShowMsg;
			}
		}
		
		public string MsgTags
		{
			set
			{
				base.AddModified(_.MsgTags);
				this._MsgTags = value;
			}
			get
			{
				return _MsgTags;
			}
		}
		
		public string MsgNewsIDs
		{
			set
			{
				base.AddModified(_.MsgNewsIDs);
				this._MsgNewsIDs = value;
			}
			get
			{
				return _MsgNewsIDs;
			}
		}
		
		public bool isShowAD
		{
			set
			{
				base.AddModified(_.isShowAD);
				this._isShowAD = value;
			}
			get
			{
				return _isShowAD;
			}
		}
		
		public string ADKeyword
		{
			set
			{
				base.AddModified(_.ADKeyword);
				this._ADKeyword = value;
			}
			get
			{
				return _ADKeyword;
			}
		}
		
		public bool isShowCommend
		{
			set
			{
				base.AddModified(_.isShowCommend);
				this._isShowCommend = value;
			}
			get
			{
				return _isShowCommend;
			}
		}
		
		/// <summary>
		/// Discount is the only decimal column. Its backing field is 0m until it is assigned or
		/// loaded.
		/// </summary>
		public decimal Discount
		{
			set
			{
				base.AddModified(_.Discount);
				this._Discount = value;
			}
			get
			{
				return _Discount;
			}
		}
		
		public int OrderID
		{
			set
			{
				base.AddModified(_.OrderID);
				this._OrderID = value;
			}
			get
			{
				return _OrderID;
			}
		}
		
		public bool isCommend
		{
			set
			{
				base.AddModified(_.isCommend);
				this._isCommend = value;
			}
			get
			{
				return _isCommend;
			}
		}
		
		public bool isBest
		{
			set
			{
				base.AddModified(_.isBest);
				this._isBest = value;
			}
			get
			{
				return _isBest;
			}
		}
		
		public bool isTop
		{
			set
			{
				base.AddModified(_.isTop);
				this._isTop = value;
			}
			get
			{
				return _isTop;
			}
		}
		
		public bool Enable
		{
			set
			{
				base.AddModified(_.Enable);
				this._Enable = value;
			}
			get
			{
				return _Enable;
			}
		}
		
		/// <summary>
		/// InputTime is the only DateTime column. If the row holds null, a fresh instance keeps
		/// DateTime.MinValue, which cannot be told apart from a stored minimum date.
		/// </summary>
		public DateTime InputTime
		{
			set
			{
				base.AddModified(_.InputTime);
				this._InputTime = value;
			}
			get
			{
				return _InputTime;
			}
		}
		
		public int Height
		{
			set
			{
				base.AddModified(_.Height);
				this._Height = value;
			}
			get
			{
				return _Height;
			}
		}
		
		public int Width
		{
			set
			{
				base.AddModified(_.Width);
				this._Width = value;
			}
			get
			{
				return _Width;
			}
		}
		
		public int MShowDetail
		{
			set
			{
				base.AddModified(_.MShowDetail);
				this._MShowDetail = value;
			}
			get
			{
				return _MShowDetail;
			}
		}
		
		public string ParsePage
		{
			set
			{
				base.AddModified(_.ParsePage);
				this._ParsePage = value;
			}
			get
			{
				return _ParsePage;
			}
		}
		
		public string MParsePage
		{
			set
			{
				base.AddModified(_.MParsePage);
				this._MParsePage = value;
			}
			get
			{
				return _MParsePage;
			}
		}
		
		public string Authority
		{
			set
			{
				base.AddModified(_.Authority);
				this._Authority = value;
			}
			get
			{
				return _Authority;
			}
		}
		
		public bool isFullScreen
		{
			set
			{
				base.AddModified(_.isFullScreen);
				this._isFullScreen = value;
			}
			get
			{
				return _isFullScreen;
			}
		}
		
		public string BannerPath
		{
			set
			{
				base.AddModified(_.BannerPath);
				this._BannerPath = value;
			}
			get
			{
				return _BannerPath;
			}
		}
		
		public string BannerAlt
		{
			set
			{
				base.AddModified(_.BannerAlt);
				this._BannerAlt = value;
			}
			get
			{
				return _BannerAlt;
			}
		}
		
		public string BannerURL
		{
			set
			{
				base.AddModified(_.BannerURL);
				this._BannerURL = value;
			}
			get
			{
				return _BannerURL;
			}
		}
		
		public int BannerHeight
		{
			set
			{
				base.AddModified(_.BannerHeight);
				this._BannerHeight = value;
			}
			get
			{
				return _BannerHeight;
			}
		}
		
		public int PageSize
		{
			set
			{
				base.AddModified(_.PageSize);
				this._PageSize = value;
			}
			get
			{
				return _PageSize;
			}
		}
		
		public string MsgProductIDs
		{
			set
			{
				base.AddModified(_.MsgProductIDs);
				this._MsgProductIDs = value;
			}
			get
			{
				return _MsgProductIDs;
			}
		}
		
		public bool isShowDesc
		{
			set
			{
				base.AddModified(_.isShowDesc);
				this._isShowDesc = value;
			}
			get
			{
				return _isShowDesc;
			}
		}
		
		public string CustomFields01
		{
			set
			{
				base.AddModified(_.CustomFields01);
				this._CustomFields01 = value;
			}
			get
			{
				return _CustomFields01;
			}
		}
		
		public string CustomFields02
		{
			set
			{
				base.AddModified(_.CustomFields02);
				this._CustomFields02 = value;
			}
			get
			{
				return _CustomFields02;
			}
		}
		
		public string TempPath
		{
			set
			{
				base.AddModified(_.TempPath);
				this._TempPath = value;
			}
			get
			{
				return _TempPath;
			}
		}
		
		public int ModelType
		{
			set
			{
				base.AddModified(_.ModelType);
				this._ModelType = value;
			}
			get
			{
				return _ModelType;
			}
		}
		
		public string ExpandURL
		{
			set
			{
				base.AddModified(_.ExpandURL);
				this._ExpandURL = value;
			}
			get
			{
				return _ExpandURL;
			}
		}
		
		public int PostSum
		{
			set
			{
				base.AddModified(_.PostSum);
				this._PostSum = value;
			}
			get
			{
				return _PostSum;
			}
		}
		
		public string ReName
		{
			set
			{
				base.AddModified(_.ReName);
				this._ReName = value;
			}
			get
			{
				return _ReName;
			}
		}
		
		/// <summary>
		/// sid is the last column and the last entry in _, in both arrays and in SetValues. Its
		/// value is a string, so it stays null when the column is null.
		/// </summary>
		public string sid
		{
			set
			{
				base.AddModified(_.sid);
				this._sid = value;
			}
			get
			{
				return _sid;
			}
		}
		
		/// <summary>
		/// Identity decides equality. Two entities loaded from the same row with equal values still
		/// compare unequal, because neither the type check nor the final comparison looks at column
		/// values.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// IsAssignableFrom accepts VW_ProjectColumn and any subclass, so unrelated types
			// return false here. A subclass instance still has to be this same object to pass the
			// last step.
			if (!typeof(VW_ProjectColumn).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			// One operand is typed as object, so == compares references here, not values.
			return this == obj;
		}
		
		/// <summary>
		/// Builds a new array on every call listing all 53 descriptors. Its order matches GetValues
		/// entry for entry. For example, index 0 is ID, index 24 is Discount and index 30 is
		/// InputTime in both arrays, and index 52 is sid.
		/// </summary>
		public override Field[] GetFields()
		{
			
			return new Field[] {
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
				_.sid
			};
		}
		
		/// <summary>
		/// Defers entirely to Entity's implementation, and no column of this class is hashed in
		/// this override.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true for every instance, whatever has been set. The setters still record changes
		/// through AddModified, so the answer here does not depend on that state.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		
		/// <summary>
		/// Returns the same constant string on every call. It places VW_ProjectColumn between the
		/// composite-format placeholders {0} and {1} and leaves them unfilled.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_ProjectColumn{1}";
		}
		
		/// <summary>
		/// Builds a new object array of 53 entries from the backing fields, in the same order as
		/// GetFields. The int, bool, decimal and DateTime values are boxed, and strings are passed
		/// as references that may be null. For example, a fresh instance loaded from a row whose
		/// Discount column was null yields 0m at index 24, and one whose Title was null yields null
		/// at index 1.
		/// </summary>
		public override object[] GetValues()
		{
			
			return new Object[] {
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
				_sid
			};
		}
		
		/// <summary>
		/// Copies one reader row into the backing fields, one column at a time in the same order as
		/// the arrays. Each column is tested with IsDBNull and then read with the typed helper that
		/// fits its field: GetInt32, GetString, GetBoolean, GetDecimal or GetDateTime. A null
		/// column is skipped, so the field keeps what it held before. On a new instance that is its
		/// default, and on a reused instance it is the earlier value. Because the backing fields
		/// are written directly, no setter runs and AddModified is not called while loading. The
		/// reader has to be positioned on a row already.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			
			// ID is read as a 32-bit integer. A null ID leaves 0 on a fresh instance, the same as
			// a stored zero.
			if(!_.ID.IsDBNull(reader)) {
				_ID = _.ID.GetInt32(reader);
			}
			if(!_.Title.IsDBNull(reader)) {
				_Title = _.Title.GetString(reader);
			}
			if(!_.ParentID.IsDBNull(reader)) {
				_ParentID = _.ParentID.GetInt32(reader);
			}
			if(!_.Directory.IsDBNull(reader)) {
				_Directory = _.Directory.GetString(reader);
			}
			if(!_.TitleKeyword.IsDBNull(reader)) {
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			}
			if(!_.PageTitle.IsDBNull(reader)) {
				_PageTitle = _.PageTitle.GetString(reader);
			}
			if(!_.MetaKeyword.IsDBNull(reader)) {
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			}
			if(!_.MetaDescription.IsDBNull(reader)) {
				_MetaDescription = _.MetaDescription.GetString(reader);
			}
			if(!_.PhotoName.IsDBNull(reader)) {
				_PhotoName = _.PhotoName.GetString(reader);
			}
			if(!_.PhotoPath.IsDBNull(reader)) {
				_PhotoPath = _.PhotoPath.GetString(reader);
			}
			if(!_.DefaultTag.IsDBNull(reader)) {
				_DefaultTag = _.DefaultTag.GetString(reader);
			}
			if(!_.URL.IsDBNull(reader)) {
				_URL = _.URL.GetString(reader);
			}
			if(!_.ShortDesc.IsDBNull(reader)) {
				_ShortDesc = _.ShortDesc.GetString(reader);
			}
			if(!_.Attribute.IsDBNull(reader)) {
				_Attribute = _.Attribute.GetString(reader);
			}
			if(!_.BrankName.IsDBNull(reader)) {
				_BrankName = _.BrankName.GetString(reader);
			}
			if(!_.Icon.IsDBNull(reader)) {
				_Icon = _.Icon.GetString(reader);
			}
			if(!_.ExtendTag.IsDBNull(reader)) {
				_ExtendTag = _.ExtendTag.GetString(reader);
			}
			// This is the first boolean column read with GetBoolean. A null value leaves false, so
			// null and a stored false look the same afterwards.
			if(!_.isShowSubFolder.IsDBNull(reader)) {
				_isShowSubFolder = _.isShowSubFolder.GetBoolean(reader);
			}
			if(!_.isShowMsg.IsDBNull(reader)) {
				_isShowMsg = _.isShowMsg.GetBoolean(reader);
			}
			if(!_.MsgTags.IsDBNull(reader)) {
				_MsgTags = _.MsgTags.GetString(reader);
			}
			if(!_.MsgNewsIDs.IsDBNull(reader)) {
				_MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			}
			if(!_.isShowAD.IsDBNull(reader)) {
				_isShowAD = _.isShowAD.GetBoolean(reader);
			}
			if(!_.ADKeyword.IsDBNull(reader)) {
				_ADKeyword = _.ADKeyword.GetString(reader);
			}
			if(!_.isShowCommend.IsDBNull(reader)) {
				_isShowCommend = _.isShowCommend.GetBoolean(reader);
			}
			// The only GetDecimal read. A null Discount keeps 0m on a new instance.
			if(!_.Discount.IsDBNull(reader)) {
				_Discount = _.Discount.GetDecimal(reader);
			}
			if(!_.OrderID.IsDBNull(reader)) {
				_OrderID = _.OrderID.GetInt32(reader);
			}
			if(!_.isCommend.IsDBNull(reader)) {
				_isCommend = _.isCommend.GetBoolean(reader);
			}
			if(!_.isBest.IsDBNull(reader)) {
				_isBest = _.isBest.GetBoolean(reader);
			}
			if(!_.isTop.IsDBNull(reader)) {
				_isTop = _.isTop.GetBoolean(reader);
			}
			if(!_.Enable.IsDBNull(reader)) {
				_Enable = _.Enable.GetBoolean(reader);
			}
			// The only GetDateTime read. A null InputTime keeps DateTime.MinValue on a new
			// instance.
			if(!_.InputTime.IsDBNull(reader)) {
				_InputTime = _.InputTime.GetDateTime(reader);
			}
			if(!_.Height.IsDBNull(reader)) {
				_Height = _.Height.GetInt32(reader);
			}
			if(!_.Width.IsDBNull(reader)) {
				_Width = _.Width.GetInt32(reader);
			}
			if(!_.MShowDetail.IsDBNull(reader)) {
				_MShowDetail = _.MShowDetail.GetInt32(reader);
			}
			if(!_.ParsePage.IsDBNull(reader)) {
				_ParsePage = _.ParsePage.GetString(reader);
			}
			if(!_.MParsePage.IsDBNull(reader)) {
				_MParsePage = _.MParsePage.GetString(reader);
			}
			if(!_.Authority.IsDBNull(reader)) {
				_Authority = _.Authority.GetString(reader);
			}
			if(!_.isFullScreen.IsDBNull(reader)) {
				_isFullScreen = _.isFullScreen.GetBoolean(reader);
			}
			if(!_.BannerPath.IsDBNull(reader)) {
				_BannerPath = _.BannerPath.GetString(reader);
			}
			if(!_.BannerAlt.IsDBNull(reader)) {
				_BannerAlt = _.BannerAlt.GetString(reader);
			}
			if(!_.BannerURL.IsDBNull(reader)) {
				_BannerURL = _.BannerURL.GetString(reader);
			}
			if(!_.BannerHeight.IsDBNull(reader)) {
				_BannerHeight = _.BannerHeight.GetInt32(reader);
			}
			if(!_.PageSize.IsDBNull(reader)) {
				_PageSize = _.PageSize.GetInt32(reader);
			}
			if(!_.MsgProductIDs.IsDBNull(reader)) {
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			}
			if(!_.isShowDesc.IsDBNull(reader)) {
				_isShowDesc = _.isShowDesc.GetBoolean(reader);
			}
			if(!_.CustomFields01.IsDBNull(reader)) {
				_CustomFields01 = _.CustomFields01.GetString(reader);
			}
			if(!_.CustomFields02.IsDBNull(reader)) {
				_CustomFields02 = _.CustomFields02.GetString(reader);
			}
			if(!_.TempPath.IsDBNull(reader)) {
				_TempPath = _.TempPath.GetString(reader);
			}
			if(!_.ModelType.IsDBNull(reader)) {
				_ModelType = _.ModelType.GetInt32(reader);
			}
			if(!_.ExpandURL.IsDBNull(reader)) {
				_ExpandURL = _.ExpandURL.GetString(reader);
			}
			if(!_.PostSum.IsDBNull(reader)) {
				_PostSum = _.PostSum.GetInt32(reader);
			}
			if(!_.ReName.IsDBNull(reader)) {
				_ReName = _.ReName.GetString(reader);
			}
			// This is the last column read. Once it finishes, every field has either its new value
			// or the value it held before the call.
			if(!_.sid.IsDBNull(reader)) {
				_sid = _.sid.GetString(reader);
			}
		}
		
	}
}
