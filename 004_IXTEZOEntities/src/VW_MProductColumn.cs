/*
 * Maps one row of VW_MProductColumn onto an object with 54 typed properties, each paired with a
 * static Field descriptor in the nested @_ class. SetValues copies a row from an IDataReader into
 * the private backing fields, skipping NULL columns. GetFields and GetValues hand the descriptors
 * and the current values back as two arrays in matching order, so index i of one belongs to index
 * i of the other. Every property setter reports its descriptor to the base class through
 * AddModified before storing the new value, while loading through SetValues writes the backing
 * fields directly and bypasses that reporting. GetReadOnly returns true for every instance.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using IXTEZO.Entities;

namespace IXTEZO.Entities
{
	[Serializable()]
	public class VW_MProductColumn : Entity
	{
	
		/// <summary>
		/// The descriptors are static, so one Field object per column is shared by every instance,
		/// and the same object is passed to AddModified in the setter and used to read the column
		/// in SetValues, tying each property to its column.
		/// </summary>
		public class @_
		{
			/// <summary>
			/// In every descriptor here the first and third arguments are the same column name, and
			/// the second is always "VW_MProductColumn", the same name that appears inside the
			/// format string returned by GetTableName.
			/// </summary>
			public static Field ID = new Field("ID", "VW_MProductColumn", "ID");
			public static Field Title = new Field("Title", "VW_MProductColumn", "Title");
			public static Field ParentID = new Field("ParentID", "VW_MProductColumn", "ParentID");
			public static Field Directory = new Field("Directory", "VW_MProductColumn", "Directory");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_MProductColumn", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_MProductColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_MProductColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_MProductColumn", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "VW_MProductColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_MProductColumn", "PhotoPath");
			public static Field DefaultTag = new Field("DefaultTag", "VW_MProductColumn", "DefaultTag");
			public static Field URL = new Field("URL", "VW_MProductColumn", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "VW_MProductColumn", "ShortDesc");
			public static Field Attribute = new Field("Attribute", "VW_MProductColumn", "Attribute");
			/// <summary>
			/// The spelling BrankName is used identically in the descriptor strings, the backing
			/// field, the property and SetValues, so a rename has to change all of them together to
			/// keep the property matched to its column.
			/// </summary>
			public static Field BrankName = new Field("BrankName", "VW_MProductColumn", "BrankName");
			public static Field Icon = new Field("Icon", "VW_MProductColumn", "Icon");
			public static Field ExtendTag = new Field("ExtendTag", "VW_MProductColumn", "ExtendTag");
			public static Field isShowSubFolder = new Field("isShowSubFolder", "VW_MProductColumn", "isShowSubFolder");
			public static Field isShowMsg = new Field("isShowMsg", "VW_MProductColumn", "isShowMsg");
			public static Field MsgTags = new Field("MsgTags", "VW_MProductColumn", "MsgTags");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_MProductColumn", "MsgNewsIDs");
			public static Field isShowAD = new Field("isShowAD", "VW_MProductColumn", "isShowAD");
			public static Field ADKeyword = new Field("ADKeyword", "VW_MProductColumn", "ADKeyword");
			public static Field isShowCommend = new Field("isShowCommend", "VW_MProductColumn", "isShowCommend");
			/// <summary>
			/// Discount is the only decimal column, read with GetDecimal in SetValues; changing its
			/// C# type means changing that getter too.
			/// </summary>
			public static Field Discount = new Field("Discount", "VW_MProductColumn", "Discount");
			public static Field OrderID = new Field("OrderID", "VW_MProductColumn", "OrderID");
			public static Field isCommend = new Field("isCommend", "VW_MProductColumn", "isCommend");
			public static Field isBest = new Field("isBest", "VW_MProductColumn", "isBest");
			public static Field isTop = new Field("isTop", "VW_MProductColumn", "isTop");
			public static Field Enable = new Field("Enable", "VW_MProductColumn", "Enable");
			/// <summary>
			/// InputTime is the only DateTime column and is read with GetDateTime in SetValues.
			/// </summary>
			public static Field InputTime = new Field("InputTime", "VW_MProductColumn", "InputTime");
			public static Field Height = new Field("Height", "VW_MProductColumn", "Height");
			public static Field Width = new Field("Width", "VW_MProductColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "VW_MProductColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "VW_MProductColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "VW_MProductColumn", "MParsePage");
			public static Field Authority = new Field("Authority", "VW_MProductColumn", "Authority");
			public static Field isFullScreen = new Field("isFullScreen", "VW_MProductColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "VW_MProductColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "VW_MProductColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "VW_MProductColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "VW_MProductColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "VW_MProductColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_MProductColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "VW_MProductColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "VW_MProductColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "VW_MProductColumn", "CustomFields02");
			public static Field TempPath = new Field("TempPath", "VW_MProductColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "VW_MProductColumn", "ModelType");
			public static Field ExpandName = new Field("ExpandName", "VW_MProductColumn", "ExpandName");
			public static Field ExpandURL = new Field("ExpandURL", "VW_MProductColumn", "ExpandURL");
			public static Field PostSum = new Field("PostSum", "VW_MProductColumn", "PostSum");
			public static Field ReName = new Field("ReName", "VW_MProductColumn", "ReName");
			/// <summary>
			/// sid is the last entry here and in both arrays; a new column must be added at the
			/// same position in GetFields and in GetValues, and also given a line in SetValues, or
			/// the two arrays stop lining up.
			/// </summary>
			public static Field sid = new Field("sid", "VW_MProductColumn", "sid");
		}

		/// <summary>
		/// Lists all 54 descriptors in declaration order, the same order GetValues uses, so a
		/// caller can pair field and value by index.
		/// </summary>
		public override Field[] GetFields()
		{
			Field[] allFields = new Field[] {
			@_.ID
			,@_.Title
			,@_.ParentID
			,@_.Directory
			,@_.TitleKeyword
			,@_.PageTitle
			,@_.MetaKeyword
			,@_.MetaDescription
			,@_.PhotoName
			,@_.PhotoPath
			,@_.DefaultTag
			,@_.URL
			,@_.ShortDesc
			,@_.Attribute
			,@_.BrankName
			,@_.Icon
			,@_.ExtendTag
			,@_.isShowSubFolder
			,@_.isShowMsg
			,@_.MsgTags
			,@_.MsgNewsIDs
			,@_.isShowAD
			,@_.ADKeyword
			,@_.isShowCommend
			,@_.Discount
			,@_.OrderID
			,@_.isCommend
			,@_.isBest
			,@_.isTop
			,@_.Enable
			,@_.InputTime
			,@_.Height
			,@_.Width
			,@_.MShowDetail
			,@_.ParsePage
			,@_.MParsePage
			,@_.Authority
			,@_.isFullScreen
			,@_.BannerPath
			,@_.BannerAlt
			,@_.BannerURL
			,@_.BannerHeight
			,@_.PageSize
			,@_.MsgProductIDs
			,@_.isShowDesc
			,@_.CustomFields01
			,@_.CustomFields02
			,@_.TempPath
			,@_.ModelType
			,@_.ExpandName
			,@_.ExpandURL
			,@_.PostSum
			,@_.ReName
			,@_.sid
			};
			// A new array is built on every call, so a caller that changes the returned array does
			// not affect later calls.
			return allFields;
		}

		/// <summary>
		/// Value-type fields (int, bool, decimal, DateTime) are boxed into the object array, and a
		/// string field never assigned appears as null, so a fresh instance yields entries such as
		/// 0, false and null.
		/// </summary>
		public override object[] GetValues()
		{
			object[] allValues = new object[] {
			_ID
			,_Title
			,_ParentID
			,_Directory
			,_TitleKeyword
			,_PageTitle
			,_MetaKeyword
			,_MetaDescription
			,_PhotoName
			,_PhotoPath
			,_DefaultTag
			,_URL
			,_ShortDesc
			,_Attribute
			,_BrankName
			,_Icon
			,_ExtendTag
			,_isShowSubFolder
			,_isShowMsg
			,_MsgTags
			,_MsgNewsIDs
			,_isShowAD
			,_ADKeyword
			,_isShowCommend
			,_Discount
			,_OrderID
			,_isCommend
			,_isBest
			,_isTop
			,_Enable
			,_InputTime
			,_Height
			,_Width
			,_MShowDetail
			,_ParsePage
			,_MParsePage
			,_Authority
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
			,_TempPath
			,_ModelType
			,_ExpandName
			,_ExpandURL
			,_PostSum
			,_ReName
			,_sid
			};
			// The array length matches GetFields, 54 entries, as long as both lists are edited
			// together.
			return allValues;
		}

		public override string GetTableName() 
		{
			// The name sits between two composite-format placeholders; for example string.Format
			// with "[" and "]" would turn it into [VW_MProductColumn].
			return "{0}VW_MProductColumn{1}";
		}

		/// <summary>
		/// An int defaults to 0, so on a fresh instance a NULL ID column, which SetValues skips,
		/// still reads as 0 and cannot be told apart from a stored 0.
		/// </summary>
		private int _ID;
		public int ID
		{
			get { return _ID; }
			// AddModified runs before the assignment and on every set, even when the new value
			// equals the old one, so setting ID to its current value still reports the field.
			set { base.AddModified(@_.ID);  _ID = value; }
		}

		private  string _Title;
		public string Title
		{
			get { return _Title; }
			set { base.AddModified(@_.Title);  _Title = value; }
		}
		private int _ParentID;
		public int ParentID
		{
			get { return _ParentID; }
			// Like the other int columns, a NULL ParentID leaves this at 0 on a fresh instance,
			// because SetValues does not assign NULL columns.
			set { base.AddModified(@_.ParentID);  _ParentID = value; }
		}
		private  string _Directory;
		public string Directory
		{
			get { return _Directory; }
			set { base.AddModified(@_.Directory);  _Directory = value; }
		}

		private  string _TitleKeyword;
		public string TitleKeyword
		{
			get { return _TitleKeyword; }
			set { base.AddModified(@_.TitleKeyword);  _TitleKeyword = value; }
		}

		private  string _PageTitle;
		public string PageTitle
		{
			get { return _PageTitle; }
			set { base.AddModified(@_.PageTitle);  _PageTitle = value; }
		}

		private  string _MetaKeyword;
		public string MetaKeyword
		{
			get { return _MetaKeyword; }
			set { base.AddModified(@_.MetaKeyword);  _MetaKeyword = value; }
		}

		private  string _MetaDescription;
		public string MetaDescription
		{
			get { return _MetaDescription; }
			set { base.AddModified(@_.MetaDescription);  _MetaDescription = value; }
		}

		private  string _PhotoName;
		public string PhotoName
		{
			get { return _PhotoName; }
			set { base.AddModified(@_.PhotoName);  _PhotoName = value; }
		}

		private  string _PhotoPath;
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { base.AddModified(@_.PhotoPath);  _PhotoPath = value; }
		}

		private  string _DefaultTag;
		public string DefaultTag
		{
			get { return _DefaultTag; }
			set { base.AddModified(@_.DefaultTag);  _DefaultTag = value; }
		}

		private  string _URL;
		public string URL
		{
			get { return _URL; }
			set { base.AddModified(@_.URL);  _URL = value; }
		}

		private  string _ShortDesc;
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { base.AddModified(@_.ShortDesc);  _ShortDesc = value; }
		}

		private  string _Attribute;
		public string Attribute
		{
			get { return _Attribute; }
			set { base.AddModified(@_.Attribute);  _Attribute = value; }
		}

		private  string _BrankName;
		public string BrankName
		{
			get { return _BrankName; }
			set { base.AddModified(@_.BrankName);  _BrankName = value; }
		}

		private  string _Icon;
		public string Icon
		{
			get { return _Icon; }
			set { base.AddModified(@_.Icon);  _Icon = value; }
		}

		private  string _ExtendTag;
		public string ExtendTag
		{
			get { return _ExtendTag; }
			set { base.AddModified(@_.ExtendTag);  _ExtendTag = value; }
		}
		/// <summary>
		/// The bool columns default to false, so after loading a fresh instance a NULL column and a
		/// stored false both read as false.
		/// </summary>
		private bool _isShowSubFolder;
		public bool isShowSubFolder
		{
			get { return _isShowSubFolder; }
			set { base.AddModified(@_.isShowSubFolder);  _isShowSubFolder = value; }
		}
		private bool _isShowMsg;
		public bool isShowMsg
		{
			get { return _isShowMsg; }
			set { base.AddModified(@_.isShowMsg);  _isShowMsg = value; }
		}

		private  string _MsgTags;
		public string MsgTags
		{
			get { return _MsgTags; }
			set { base.AddModified(@_.MsgTags);  _MsgTags = value; }
		}

		private  string _MsgNewsIDs;
		public string MsgNewsIDs
		{
			get { return _MsgNewsIDs; }
			set { base.AddModified(@_.MsgNewsIDs);  _MsgNewsIDs = value; }
		}
		private bool _isShowAD;
		public bool isShowAD
		{
			get { return _isShowAD; }
			set { base.AddModified(@_.isShowAD);  _isShowAD = value; }
		}

		private  string _ADKeyword;
		public string ADKeyword
		{
			get { return _ADKeyword; }
			set { base.AddModified(@_.ADKeyword);  _ADKeyword = value; }
		}
		private bool _isShowCommend;
		public bool isShowCommend
		{
			get { return _isShowCommend; }
			set { base.AddModified(@_.isShowCommend);  _isShowCommend = value; }
		}
		/// <summary>
		/// A NULL Discount leaves this at 0m on a fresh instance.
		/// </summary>
		private decimal _Discount;
		public decimal Discount
		{
			get { return _Discount; }
			set { base.AddModified(@_.Discount);  _Discount = value; }
		}
		private int _OrderID;
		public int OrderID
		{
			get { return _OrderID; }
			set { base.AddModified(@_.OrderID);  _OrderID = value; }
		}
		private bool _isCommend;
		public bool isCommend
		{
			get { return _isCommend; }
			set { base.AddModified(@_.isCommend);  _isCommend = value; }
		}
		private bool _isBest;
		public bool isBest
		{
			get { return _isBest; }
			set { base.AddModified(@_.isBest);  _isBest = value; }
		}
		private bool _isTop;
		public bool isTop
		{
			get { return _isTop; }
			set { base.AddModified(@_.isTop);  _isTop = value; }
		}
		private bool _Enable;
		public bool Enable
		{
			get { return _Enable; }
			set { base.AddModified(@_.Enable);  _Enable = value; }
		}
		/// <summary>
		/// A NULL InputTime leaves this at DateTime.MinValue on a fresh instance, since SetValues
		/// skips the assignment.
		/// </summary>
		private  DateTime _InputTime;
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { base.AddModified(@_.InputTime);  _InputTime = value; }
		}
		private int _Height;
		public int Height
		{
			get { return _Height; }
			set { base.AddModified(@_.Height);  _Height = value; }
		}
		private int _Width;
		public int Width
		{
			get { return _Width; }
			set { base.AddModified(@_.Width);  _Width = value; }
		}
		private int _MShowDetail;
		public int MShowDetail
		{
			get { return _MShowDetail; }
			set { base.AddModified(@_.MShowDetail);  _MShowDetail = value; }
		}

		private  string _ParsePage;
		public string ParsePage
		{
			get { return _ParsePage; }
			set { base.AddModified(@_.ParsePage);  _ParsePage = value; }
		}

		private  string _MParsePage;
		public string MParsePage
		{
			get { return _MParsePage; }
			set { base.AddModified(@_.MParsePage);  _MParsePage = value; }
		}

		private  string _Authority;
		public string Authority
		{
			get { return _Authority; }
			set { base.AddModified(@_.Authority);  _Authority = value; }
		}
		private bool _isFullScreen;
		public bool isFullScreen
		{
			get { return _isFullScreen; }
			set { base.AddModified(@_.isFullScreen);  _isFullScreen = value; }
		}

		private  string _BannerPath;
		public string BannerPath
		{
			get { return _BannerPath; }
			set { base.AddModified(@_.BannerPath);  _BannerPath = value; }
		}

		private  string _BannerAlt;
		public string BannerAlt
		{
			get { return _BannerAlt; }
			set { base.AddModified(@_.BannerAlt);  _BannerAlt = value; }
		}

		private  string _BannerURL;
		public string BannerURL
		{
			get { return _BannerURL; }
			set { base.AddModified(@_.BannerURL);  _BannerURL = value; }
		}
		private int _BannerHeight;
		public int BannerHeight
		{
			get { return _BannerHeight; }
			set { base.AddModified(@_.BannerHeight);  _BannerHeight = value; }
		}
		private int _PageSize;
		public int PageSize
		{
			get { return _PageSize; }
			set { base.AddModified(@_.PageSize);  _PageSize = value; }
		}

		private  string _MsgProductIDs;
		public string MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set { base.AddModified(@_.MsgProductIDs);  _MsgProductIDs = value; }
		}
		private bool _isShowDesc;
		public bool isShowDesc
		{
			get { return _isShowDesc; }
			set { base.AddModified(@_.isShowDesc);  _isShowDesc = value; }
		}

		private  string _CustomFields01;
		public string CustomFields01
		{
			get { return _CustomFields01; }
			set { base.AddModified(@_.CustomFields01);  _CustomFields01 = value; }
		}

		private  string _CustomFields02;
		public string CustomFields02
		{
			get { return _CustomFields02; }
			set { base.AddModified(@_.CustomFields02);  _CustomFields02 = value; }
		}

		private  string _TempPath;
		public string TempPath
		{
			get { return _TempPath; }
			set { base.AddModified(@_.TempPath);  _TempPath = value; }
		}
		private int _ModelType;
		public int ModelType
		{
			get { return _ModelType; }
			set { base.AddModified(@_.ModelType);  _ModelType = value; }
		}

		private  string _ExpandName;
		public string ExpandName
		{
			get { return _ExpandName; }
			set { base.AddModified(@_.ExpandName);  _ExpandName = value; }
		}

		private  string _ExpandURL;
		public string ExpandURL
		{
			get { return _ExpandURL; }
			set { base.AddModified(@_.ExpandURL);  _ExpandURL = value; }
		}
		private int _PostSum;
		public int PostSum
		{
			get { return _PostSum; }
			set { base.AddModified(@_.PostSum);  _PostSum = value; }
		}

		private  string _ReName;
		public string ReName
		{
			get { return _ReName; }
			set { base.AddModified(@_.ReName);  _ReName = value; }
		}

		private  string _sid;
		public string sid
		{
			get { return _sid; }
			set { base.AddModified(@_.sid);  _sid = value; }
		}
		/// <summary>
		/// Each column is checked for NULL before it is read, and only non-NULL columns are copied;
		/// the writes go straight to the backing fields, so loading does not call AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Because a NULL column is skipped rather than cleared, reusing one instance for two
			// rows can keep stale data: if the first row set ID to 7 and the second row's ID is
			// NULL, ID stays 7.
			if (!@_.ID.IsDBNull(reader)) _ID = @_.ID.GetInt32(reader);
			// String columns use GetString; a NULL Title leaves _Title unchanged, which on a fresh
			// instance means null.
			if (!@_.Title.IsDBNull(reader)) _Title = @_.Title.GetString(reader);
			if (!@_.ParentID.IsDBNull(reader)) _ParentID = @_.ParentID.GetInt32(reader);
			if (!@_.Directory.IsDBNull(reader)) _Directory = @_.Directory.GetString(reader);
			if (!@_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = @_.TitleKeyword.GetString(reader);
			if (!@_.PageTitle.IsDBNull(reader)) _PageTitle = @_.PageTitle.GetString(reader);
			if (!@_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = @_.MetaKeyword.GetString(reader);
			if (!@_.MetaDescription.IsDBNull(reader)) _MetaDescription = @_.MetaDescription.GetString(reader);
			if (!@_.PhotoName.IsDBNull(reader)) _PhotoName = @_.PhotoName.GetString(reader);
			if (!@_.PhotoPath.IsDBNull(reader)) _PhotoPath = @_.PhotoPath.GetString(reader);
			if (!@_.DefaultTag.IsDBNull(reader)) _DefaultTag = @_.DefaultTag.GetString(reader);
			if (!@_.URL.IsDBNull(reader)) _URL = @_.URL.GetString(reader);
			if (!@_.ShortDesc.IsDBNull(reader)) _ShortDesc = @_.ShortDesc.GetString(reader);
			if (!@_.Attribute.IsDBNull(reader)) _Attribute = @_.Attribute.GetString(reader);
			if (!@_.BrankName.IsDBNull(reader)) _BrankName = @_.BrankName.GetString(reader);
			if (!@_.Icon.IsDBNull(reader)) _Icon = @_.Icon.GetString(reader);
			if (!@_.ExtendTag.IsDBNull(reader)) _ExtendTag = @_.ExtendTag.GetString(reader);
			// The getter for each column matches the C# type of its backing field: GetBoolean for
			// bool, GetInt32 for int, GetString for string.
			if (!@_.isShowSubFolder.IsDBNull(reader)) _isShowSubFolder = @_.isShowSubFolder.GetBoolean(reader);
			if (!@_.isShowMsg.IsDBNull(reader)) _isShowMsg = @_.isShowMsg.GetBoolean(reader);
			if (!@_.MsgTags.IsDBNull(reader)) _MsgTags = @_.MsgTags.GetString(reader);
			if (!@_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = @_.MsgNewsIDs.GetString(reader);
			if (!@_.isShowAD.IsDBNull(reader)) _isShowAD = @_.isShowAD.GetBoolean(reader);
			if (!@_.ADKeyword.IsDBNull(reader)) _ADKeyword = @_.ADKeyword.GetString(reader);
			if (!@_.isShowCommend.IsDBNull(reader)) _isShowCommend = @_.isShowCommend.GetBoolean(reader);
			// GetDecimal matches the decimal backing field of Discount.
			if (!@_.Discount.IsDBNull(reader)) _Discount = @_.Discount.GetDecimal(reader);
			if (!@_.OrderID.IsDBNull(reader)) _OrderID = @_.OrderID.GetInt32(reader);
			if (!@_.isCommend.IsDBNull(reader)) _isCommend = @_.isCommend.GetBoolean(reader);
			if (!@_.isBest.IsDBNull(reader)) _isBest = @_.isBest.GetBoolean(reader);
			if (!@_.isTop.IsDBNull(reader)) _isTop = @_.isTop.GetBoolean(reader);
			if (!@_.Enable.IsDBNull(reader)) _Enable = @_.Enable.GetBoolean(reader);
			// GetDateTime fills the only DateTime field; a NULL keeps the previous value.
			if (!@_.InputTime.IsDBNull(reader)) _InputTime = @_.InputTime.GetDateTime(reader);
			if (!@_.Height.IsDBNull(reader)) _Height = @_.Height.GetInt32(reader);
			if (!@_.Width.IsDBNull(reader)) _Width = @_.Width.GetInt32(reader);
			if (!@_.MShowDetail.IsDBNull(reader)) _MShowDetail = @_.MShowDetail.GetInt32(reader);
			if (!@_.ParsePage.IsDBNull(reader)) _ParsePage = @_.ParsePage.GetString(reader);
			if (!@_.MParsePage.IsDBNull(reader)) _MParsePage = @_.MParsePage.GetString(reader);
			if (!@_.Authority.IsDBNull(reader)) _Authority = @_.Authority.GetString(reader);
			if (!@_.isFullScreen.IsDBNull(reader)) _isFullScreen = @_.isFullScreen.GetBoolean(reader);
			if (!@_.BannerPath.IsDBNull(reader)) _BannerPath = @_.BannerPath.GetString(reader);
			if (!@_.BannerAlt.IsDBNull(reader)) _BannerAlt = @_.BannerAlt.GetString(reader);
			if (!@_.BannerURL.IsDBNull(reader)) _BannerURL = @_.BannerURL.GetString(reader);
			if (!@_.BannerHeight.IsDBNull(reader)) _BannerHeight = @_.BannerHeight.GetInt32(reader);
			if (!@_.PageSize.IsDBNull(reader)) _PageSize = @_.PageSize.GetInt32(reader);
			if (!@_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = @_.MsgProductIDs.GetString(reader);
			if (!@_.isShowDesc.IsDBNull(reader)) _isShowDesc = @_.isShowDesc.GetBoolean(reader);
			if (!@_.CustomFields01.IsDBNull(reader)) _CustomFields01 = @_.CustomFields01.GetString(reader);
			if (!@_.CustomFields02.IsDBNull(reader)) _CustomFields02 = @_.CustomFields02.GetString(reader);
			if (!@_.TempPath.IsDBNull(reader)) _TempPath = @_.TempPath.GetString(reader);
			if (!@_.ModelType.IsDBNull(reader)) _ModelType = @_.ModelType.GetInt32(reader);
			if (!@_.ExpandName.IsDBNull(reader)) _ExpandName = @_.ExpandName.GetString(reader);
			if (!@_.ExpandURL.IsDBNull(reader)) _ExpandURL = @_.ExpandURL.GetString(reader);
			if (!@_.PostSum.IsDBNull(reader)) _PostSum = @_.PostSum.GetInt32(reader);
			if (!@_.ReName.IsDBNull(reader)) _ReName = @_.ReName.GetString(reader);
			// The order of these lines does not matter for the result, since each one reads its
			// column through its own descriptor.
			if (!@_.sid.IsDBNull(reader)) _sid = @_.sid.GetString(reader);
		}

                /// <summary>
                /// Returns true unconditionally, so every instance reports the same read-only
                /// answer whatever its values.
                /// </summary>
                public override bool GetReadOnly()
                {
                    return  true;
                }

		/// <summary>
		/// Equality goes through the == operator as it resolves for VW_MProductColumn; no operator
		/// is declared in this class and no column values are compared here.
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument is never equal, which also keeps obj.GetType() below from being
			// called on null.
			if (obj == null) return false; 
			// IsAssignableFrom accepts VW_MProductColumn and any subclass, so the cast that
			// follows cannot fail; any other type returns false.
			if (typeof(VW_MProductColumn).IsAssignableFrom(obj.GetType()) == false) return false;
			else return (this == (VW_MProductColumn) obj);
		}

		/// <summary>
		/// Equals and GetHashCode must stay consistent, because hash-based collections expect equal
		/// objects to give equal hashes; a change to either comparison needs the other to match.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash comes entirely from the base class and uses none of the 54 columns.
			return base.GetHashCode();
		}
	}
}
