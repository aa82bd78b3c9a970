/*
 * Maps one row of the tbMProductColumn table onto an object for the BlueCrystal.Data entity layer.
 * The nested _ class holds one static Field descriptor per column, and the rest of the class names
 * columns only through those descriptors. Property setters pass the column's descriptor to
 * AddModified before storing the new value, while SetValues fills the backing fields straight from
 * an IDataReader and skips NULL columns. GetFields and GetValues return parallel 51-element arrays
 * in one shared column order, and ID serves as both the identity column and the sole primary key.
 * Any new column must be added in the same position in the descriptor list and in both arrays.
 */
using System;
using System.Data;
using BlueCrystal.Data;
namespace IXTEZO.Entities {
  /// <summary>
  /// The Serializable attribute lets formatters that honor it copy the instance's backing fields;
  /// the static descriptors in _ belong to the type, not to any instance.
  /// </summary>
  [System.Serializable]
	public class tbMProductColumn : Entity {
    // AllFields holder class
    public class _ {
      /// <summary>
      /// All uses * as its column and is left out of GetFields, so it stands for the whole row
      /// rather than one column; only the 51 descriptors below are indexed by the arrays.
      /// </summary>
      public static Field All = new Field("All", "tbMProductColumn", "*");

			/// <summary>
			/// Each descriptor passes the property name as its first and third argument and the
			/// table name as its second; being static, they are shared by every tbMProductColumn
			/// instance.
			/// </summary>
			public static Field ID = new Field("ID", "tbMProductColumn", "ID");
			public static Field Title = new Field("Title", "tbMProductColumn", "Title");
			public static Field ParentID = new Field("ParentID", "tbMProductColumn", "ParentID");
			public static Field Directory = new Field("Directory", "tbMProductColumn", "Directory");
			public static Field TitleKeyword = new Field("TitleKeyword", "tbMProductColumn", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "tbMProductColumn", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "tbMProductColumn", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "tbMProductColumn", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "tbMProductColumn", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbMProductColumn", "PhotoPath");
			public static Field DefaultTag = new Field("DefaultTag", "tbMProductColumn", "DefaultTag");
			public static Field URL = new Field("URL", "tbMProductColumn", "URL");
			public static Field ShortDesc = new Field("ShortDesc", "tbMProductColumn", "ShortDesc");
			public static Field Attribute = new Field("Attribute", "tbMProductColumn", "Attribute");
			public static Field BrankName = new Field("BrankName", "tbMProductColumn", "BrankName");
			public static Field Icon = new Field("Icon", "tbMProductColumn", "Icon");
			public static Field ExtendTag = new Field("ExtendTag", "tbMProductColumn", "ExtendTag");
			public static Field isShowSubFolder = new Field("isShowSubFolder", "tbMProductColumn", "isShowSubFolder");
			public static Field isShowMsg = new Field("isShowMsg", "tbMProductColumn", "isShowMsg");
			public static Field MsgTags = new Field("MsgTags", "tbMProductColumn", "MsgTags");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbMProductColumn", "MsgNewsIDs");
			public static Field isShowAD = new Field("isShowAD", "tbMProductColumn", "isShowAD");
			public static Field ADKeyword = new Field("ADKeyword", "tbMProductColumn", "ADKeyword");
			public static Field isShowCommend = new Field("isShowCommend", "tbMProductColumn", "isShowCommend");
			public static Field Discount = new Field("Discount", "tbMProductColumn", "Discount");
			public static Field OrderID = new Field("OrderID", "tbMProductColumn", "OrderID");
			public static Field isCommend = new Field("isCommend", "tbMProductColumn", "isCommend");
			public static Field isBest = new Field("isBest", "tbMProductColumn", "isBest");
			public static Field isTop = new Field("isTop", "tbMProductColumn", "isTop");
			public static Field Enable = new Field("Enable", "tbMProductColumn", "Enable");
			public static Field InputTime = new Field("InputTime", "tbMProductColumn", "InputTime");
			public static Field ExpandURL = new Field("ExpandURL", "tbMProductColumn", "ExpandURL");
			public static Field Height = new Field("Height", "tbMProductColumn", "Height");
			public static Field Width = new Field("Width", "tbMProductColumn", "Width");
			public static Field MShowDetail = new Field("MShowDetail", "tbMProductColumn", "MShowDetail");
			public static Field ParsePage = new Field("ParsePage", "tbMProductColumn", "ParsePage");
			public static Field MParsePage = new Field("MParsePage", "tbMProductColumn", "MParsePage");
			public static Field Authority = new Field("Authority", "tbMProductColumn", "Authority");
			public static Field isFullScreen = new Field("isFullScreen", "tbMProductColumn", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "tbMProductColumn", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "tbMProductColumn", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "tbMProductColumn", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "tbMProductColumn", "BannerHeight");
			public static Field PageSize = new Field("PageSize", "tbMProductColumn", "PageSize");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "tbMProductColumn", "MsgProductIDs");
			public static Field isShowDesc = new Field("isShowDesc", "tbMProductColumn", "isShowDesc");
			public static Field CustomFields01 = new Field("CustomFields01", "tbMProductColumn", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "tbMProductColumn", "CustomFields02");
			public static Field TempPath = new Field("TempPath", "tbMProductColumn", "TempPath");
			public static Field ModelType = new Field("ModelType", "tbMProductColumn", "ModelType");
			/// <summary>
			/// ExpandName is the last column, at index 50 in both arrays; a column added after it
			/// goes at index 51 of GetFields and GetValues, and both array sizes must grow with it.
			/// </summary>
			public static Field ExpandName = new Field("ExpandName", "tbMProductColumn", "ExpandName");
    }
    // End AllFields holder class

		#region Private members
    private int      _ID;
    /// <summary>
    /// Backing fields hold the row values: setters and SetValues write them, and GetValues reads
    /// them in column order.
    /// </summary>
    private string      _Title;
    private int      _ParentID;
    /// <summary>
    /// Directory, BrankName, Icon, ExtendTag, MsgTags, MsgNewsIDs, ADKeyword, Authority, the three
    /// Banner strings, MsgProductIDs, both CustomFields, TempPath and ExpandName are skipped by the
    /// constructor, so they start as null, not empty, until a setter or a non-NULL column fills
    /// them.
    /// </summary>
    private string      _Directory;
    private string      _TitleKeyword;
    private string      _PageTitle;
    private string      _MetaKeyword;
    private string      _MetaDescription;
    private string      _PhotoName;
    private string      _PhotoPath;
    private string      _DefaultTag;
    private string      _URL;
    private string      _ShortDesc;
    private string      _Attribute;
    private string      _BrankName;
    private string      _Icon;
    private string      _ExtendTag;
    /// <summary>
    /// Boolean fields start false by language default; the constructor sets only four of them, to
    /// that same false.
    /// </summary>
    private bool      _isShowSubFolder;
    private bool      _isShowMsg;
    private string      _MsgTags;
    private string      _MsgNewsIDs;
    private bool      _isShowAD;
    private string      _ADKeyword;
    private bool      _isShowCommend;
    /// <summary>
    /// decimal holds the exact value read with GetDecimal, with no binary floating-point rounding.
    /// </summary>
    private decimal      _Discount;
    private int      _OrderID;
    private bool      _isCommend;
    private bool      _isBest;
    private bool      _isTop;
    private bool      _Enable;
    /// <summary>
    /// Defaults to the local time at construction, not at insertion; SetValues replaces it only
    /// when the column is not NULL.
    /// </summary>
    private DateTime      _InputTime;
    private string      _ExpandURL;
    /// <summary>
    /// Height, Width, MShowDetail, BannerHeight, PageSize and ModelType are not set by the
    /// constructor and start at 0.
    /// </summary>
    private int      _Height;
    private int      _Width;
    private int      _MShowDetail;
    private string      _ParsePage;
    private string      _MParsePage;
    private string      _Authority;
    private bool      _isFullScreen;
    private string      _BannerPath;
    private string      _BannerAlt;
    private string      _BannerURL;
    private int      _BannerHeight;
    private int      _PageSize;
    private string      _MsgProductIDs;
    private bool      _isShowDesc;
    private string      _CustomFields01;
    private string      _CustomFields02;
    private string      _TempPath;
    private int      _ModelType;
    private string      _ExpandName;
		#endregion Private members
    #region Initialization
		/// <summary>
		/// Gives fourteen string fields an empty string and sets InputTime to the current time; the
		/// zero and false assignments match the language defaults. Backing fields are assigned
		/// directly, so AddModified is not called for any of them.
		/// </summary>
		public tbMProductColumn() { 
			_Title = "";
			_ParentID = 0;
			_TitleKeyword = "";
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_PhotoName = "";
			_PhotoPath = "";
			_DefaultTag = "";
			_URL = "";
			_ExpandURL = "";
			_ShortDesc = "";
			_Attribute = "";
			_Discount = 0;
			_OrderID = 0;
			_isCommend = false;
			_isBest = false;
			_isTop = false;
			_Enable = false;
			// DateTime.Now is local time, so a new entity carries the clock and time zone of the
			// machine that created it.
			_InputTime = DateTime.Now;
			_ParsePage = "";
			_MParsePage = "";
		}
		#endregion Initialization

    #region Public Properties
    /// <summary>
    /// Every setter in this region calls AddModified before assigning, even when the new value
    /// equals the current one; SetValues does not go through this path.
    /// </summary>
    public int ID{
			get{return _ID;} 
			set{ 
					AddModified(_.ID);
					_ID=value;
			}
		}
    /// <summary>
    /// Holds the empty string after construction; a NULL Title column leaves that value in place
    /// when a row is loaded.
    /// </summary>
    public string Title{
			get{return _Title;} 
			set{ 
					AddModified(_.Title);
					_Title=value;
			}
		}
    public int ParentID{
			get{return _ParentID;} 
			set{ 
					AddModified(_.ParentID);
					_ParentID=value;
			}
		}
    /// <summary>
    /// Starts null, so code reading it on a fresh entity must allow for null.
    /// </summary>
    public string Directory{
			get{return _Directory;} 
			set{ 
					AddModified(_.Directory);
					_Directory=value;
			}
		}
    public string TitleKeyword{
			get{return _TitleKeyword;} 
			set{ 
					AddModified(_.TitleKeyword);
					_TitleKeyword=value;
			}
		}
    public string PageTitle{
			get{return _PageTitle;} 
			set{ 
					AddModified(_.PageTitle);
					_PageTitle=value;
			}
		}
    public string MetaKeyword{
			get{return _MetaKeyword;} 
			set{ 
					AddModified(_.MetaKeyword);
					_MetaKeyword=value;
			}
		}
    public string MetaDescription{
			get{return _MetaDescription;} 
			set{ 
					AddModified(_.MetaDescription);
					_MetaDescription=value;
			}
		}
    public string PhotoName{
			get{return _PhotoName;} 
			set{ 
					AddModified(_.PhotoName);
					_PhotoName=value;
			}
		}
    public string PhotoPath{
			get{return _PhotoPath;} 
			set{ 
					AddModified(_.PhotoPath);
					_PhotoPath=value;
			}
		}
    public string DefaultTag{
			get{return _DefaultTag;} 
			set{ 
					AddModified(_.DefaultTag);
					_DefaultTag=value;
			}
		}
    public string URL{
			get{return _URL;} 
			set{ 
					AddModified(_.URL);
					_URL=value;
			}
		}
    public string ShortDesc{
			get{return _ShortDesc;} 
			set{ 
					AddModified(_.ShortDesc);
					_ShortDesc=value;
			}
		}
    public string Attribute{
			get{return _Attribute;} 
			set{ 
					AddModified(_.Attribute);
					_Attribute=value;
			}
		}
    public string BrankName{
			get{return _BrankName;} 
			set{ 
					AddModified(_.BrankName);
					_BrankName=value;
			}
		}
    public string Icon{
			get{return _Icon;} 
			set{ 
					AddModified(_.Icon);
					_Icon=value;
			}
		}
    public string ExtendTag{
			get{return _ExtendTag;} 
			set{ 
					AddModified(_.ExtendTag);
					_ExtendTag=value;
			}
		}
    /// <summary>
    /// Boolean flags are loaded with GetBoolean; on a new instance, a NULL column leaves the flag
    /// false.
    /// </summary>
    public bool isShowSubFolder{
			get{return _isShowSubFolder;} 
			set{ 
					AddModified(_.isShowSubFolder);
					_isShowSubFolder=value;
			}
		}
    public bool isShowMsg{
			get{return _isShowMsg;} 
			set{ 
					AddModified(_.isShowMsg);
					_isShowMsg=value;
			}
		}
    public string MsgTags{
			get{return _MsgTags;} 
			set{ 
					AddModified(_.MsgTags);
					_MsgTags=value;
			}
		}
    public string MsgNewsIDs{
			get{return _MsgNewsIDs;} 
			set{ 
					AddModified(_.MsgNewsIDs);
					_MsgNewsIDs=value;
			}
		}
    public bool isShowAD{
			get{return _isShowAD;} 
			set{ 
					AddModified(_.isShowAD);
					_isShowAD=value;
			}
		}
    public string ADKeyword{
			get{return _ADKeyword;} 
			set{ 
					AddModified(_.ADKeyword);
					_ADKeyword=value;
			}
		}
    public bool isShowCommend{
			get{return _isShowCommend;} 
			set{ 
					AddModified(_.isShowCommend);
					_isShowCommend=value;
			}
		}
    /// <summary>
    /// Starts at 0 and is loaded with GetDecimal; no range is checked here, so any decimal,
    /// including a negative one, is stored as given.
    /// </summary>
    public decimal Discount{
			get{return _Discount;} 
			set{ 
					AddModified(_.Discount);
					_Discount=value;
			}
		}
    /// <summary>
    /// No ordering or uniqueness rule is applied to this value here; it is stored exactly as set.
    /// </summary>
    public int OrderID{
			get{return _OrderID;} 
			set{ 
					AddModified(_.OrderID);
					_OrderID=value;
			}
		}
    public bool isCommend{
			get{return _isCommend;} 
			set{ 
					AddModified(_.isCommend);
					_isCommend=value;
			}
		}
    public bool isBest{
			get{return _isBest;} 
			set{ 
					AddModified(_.isBest);
					_isBest=value;
			}
		}
    public bool isTop{
			get{return _isTop;} 
			set{ 
					AddModified(_.isTop);
					_isTop=value;
			}
		}
    public bool Enable{
			get{return _Enable;} 
			set{ 
					AddModified(_.Enable);
					_Enable=value;
			}
		}
    /// <summary>
    /// Setting this reports the column through AddModified like any other property; nothing in this
    /// class refreshes it on save.
    /// </summary>
    public DateTime InputTime{
			get{return _InputTime;} 
			set{ 
					AddModified(_.InputTime);
					_InputTime=value;
			}
		}
    public string ExpandURL{
			get{return _ExpandURL;} 
			set{ 
					AddModified(_.ExpandURL);
					_ExpandURL=value;
			}
		}
    /// <summary>
    /// No check ties Height or Width to positive values; 0 is both the default and a value the
    /// setter accepts.
    /// </summary>
    public int Height{
			get{return _Height;} 
			set{ 
					AddModified(_.Height);
					_Height=value;
			}
		}
    public int Width{
			get{return _Width;} 
			set{ 
					AddModified(_.Width);
					_Width=value;
			}
		}
    public int MShowDetail{
			get{return _MShowDetail;} 
			set{ 
					AddModified(_.MShowDetail);
					_MShowDetail=value;
			}
		}
    public string ParsePage{
			get{return _ParsePage;} 
			set{ 
					AddModified(_.ParsePage);
					_ParsePage=value;
			}
		}
    public string MParsePage{
			get{return _MParsePage;} 
			set{ 
					AddModified(_.MParsePage);
					_MParsePage=value;
			}
		}
    public string Authority{
			get{return _Authority;} 
			set{ 
					AddModified(_.Authority);
					_Authority=value;
			}
		}
    public bool isFullScreen{
			get{return _isFullScreen;} 
			set{ 
					AddModified(_.isFullScreen);
					_isFullScreen=value;
			}
		}
    public string BannerPath{
			get{return _BannerPath;} 
			set{ 
					AddModified(_.BannerPath);
					_BannerPath=value;
			}
		}
    public string BannerAlt{
			get{return _BannerAlt;} 
			set{ 
					AddModified(_.BannerAlt);
					_BannerAlt=value;
			}
		}
    public string BannerURL{
			get{return _BannerURL;} 
			set{ 
					AddModified(_.BannerURL);
					_BannerURL=value;
			}
		}
    public int BannerHeight{
			get{return _BannerHeight;} 
			set{ 
					AddModified(_.BannerHeight);
					_BannerHeight=value;
			}
		}
    /// <summary>
    /// Starts at 0 because the constructor leaves it out; any int, including 0 or a negative
    /// number, is stored as given.
    /// </summary>
    public int PageSize{
			get{return _PageSize;} 
			set{ 
					AddModified(_.PageSize);
					_PageSize=value;
			}
		}
    public string MsgProductIDs{
			get{return _MsgProductIDs;} 
			set{ 
					AddModified(_.MsgProductIDs);
					_MsgProductIDs=value;
			}
		}
    public bool isShowDesc{
			get{return _isShowDesc;} 
			set{ 
					AddModified(_.isShowDesc);
					_isShowDesc=value;
			}
		}
    public string CustomFields01{
			get{return _CustomFields01;} 
			set{ 
					AddModified(_.CustomFields01);
					_CustomFields01=value;
			}
		}
    public string CustomFields02{
			get{return _CustomFields02;} 
			set{ 
					AddModified(_.CustomFields02);
					_CustomFields02=value;
			}
		}
    public string TempPath{
			get{return _TempPath;} 
			set{ 
					AddModified(_.TempPath);
					_TempPath=value;
			}
		}
    public int ModelType{
			get{return _ModelType;} 
			set{ 
					AddModified(_.ModelType);
					_ModelType=value;
			}
		}
    public string ExpandName{
			get{return _ExpandName;} 
			set{ 
					AddModified(_.ExpandName);
					_ExpandName=value;
			}
		}
    #endregion Public Properties

    #region Public functions

		/// <summary>
    /// Tests if objectToCompare is an instance of tbMProductColumn and then
    /// performs a comparison.
    /// </summary>
    public override bool Equals(object obj){
			// A null argument is never equal.
			if(obj == null){
				return false;
			}
			// IsAssignableFrom lets instances of derived types pass this check, as well as
			// tbMProductColumn itself.
			if(!(typeof(tbMProductColumn).IsAssignableFrom(obj.GetType()))){
				return false;
			}
      // The result comes from the == operator applied to this and the cast argument; this method
      // compares no column value itself.
      return (this == (tbMProductColumn)obj);
		}

    /// <summary>
    /// Builds a new array on each call, so a caller can change it without affecting later calls;
    /// the descriptor at index i names the column whose value GetValues puts at index i.
    /// </summary>
    public override Field[] GetFields() {
			// 51 equals the count of column descriptors in _ without All; this size and the one in
			// GetValues must change together.
			Field[] allFields = new Field[51];

			// ID comes first; it is the same descriptor returned by GetIdentityField and
			// GetPrimaryKeyFields.
			allFields[0] = _.ID;
			allFields[1] = _.Title;
			allFields[2] = _.ParentID;
			allFields[3] = _.Directory;
			allFields[4] = _.TitleKeyword;
			allFields[5] = _.PageTitle;
			allFields[6] = _.MetaKeyword;
			allFields[7] = _.MetaDescription;
			allFields[8] = _.PhotoName;
			allFields[9] = _.PhotoPath;
			allFields[10] = _.DefaultTag;
			allFields[11] = _.URL;
			allFields[12] = _.ShortDesc;
			allFields[13] = _.Attribute;
			allFields[14] = _.BrankName;
			allFields[15] = _.Icon;
			allFields[16] = _.ExtendTag;
			allFields[17] = _.isShowSubFolder;
			allFields[18] = _.isShowMsg;
			allFields[19] = _.MsgTags;
			allFields[20] = _.MsgNewsIDs;
			allFields[21] = _.isShowAD;
			allFields[22] = _.ADKeyword;
			allFields[23] = _.isShowCommend;
			allFields[24] = _.Discount;
			allFields[25] = _.OrderID;
			allFields[26] = _.isCommend;
			allFields[27] = _.isBest;
			allFields[28] = _.isTop;
			allFields[29] = _.Enable;
			allFields[30] = _.InputTime;
			allFields[31] = _.ExpandURL;
			allFields[32] = _.Height;
			allFields[33] = _.Width;
			allFields[34] = _.MShowDetail;
			allFields[35] = _.ParsePage;
			allFields[36] = _.MParsePage;
			allFields[37] = _.Authority;
			allFields[38] = _.isFullScreen;
			allFields[39] = _.BannerPath;
			allFields[40] = _.BannerAlt;
			allFields[41] = _.BannerURL;
			allFields[42] = _.BannerHeight;
			allFields[43] = _.PageSize;
			allFields[44] = _.MsgProductIDs;
			allFields[45] = _.isShowDesc;
			allFields[46] = _.CustomFields01;
			allFields[47] = _.CustomFields02;
			allFields[48] = _.TempPath;
			allFields[49] = _.ModelType;
			allFields[50] = _.ExpandName;
		return allFields;
		}

		/// <summary>
		/// Reads no column value here and returns whatever the base class computes.
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// ID is the single identity column; the same descriptor is the only entry in
		/// GetPrimaryKeyFields.
		/// </summary>
		public override Field GetIdentityField() {
			return _.ID;
		}

		/// <summary>
		/// A new one-element array is returned on each call, so the key has exactly one column.
		/// </summary>
		public override Field[] GetPrimaryKeyFields() {
			return new Field[] { _.ID };
		}

		/// <summary>
		/// The name sits between two composite-format placeholders, so whoever formats it supplies
		/// a prefix and a suffix; formatting it with "[" and "]", for example, gives
		/// [tbMProductColumn].
		/// </summary>
		public override string GetTableName() {
			return "{0}tbMProductColumn{1}";
		}

		/// <summary>
		/// Boxes each backing field into a new array in GetFields order; for example, allValues[24]
		/// is the decimal Discount that pairs with allFields[24]. String fields that were never set
		/// are placed as null.
		/// </summary>
		public override object[] GetValues() {
			object[] allValues = new object[51];
			allValues[0] = _ID;
			allValues[1] = _Title;
			allValues[2] = _ParentID;
			allValues[3] = _Directory;
			allValues[4] = _TitleKeyword;
			allValues[5] = _PageTitle;
			allValues[6] = _MetaKeyword;
			allValues[7] = _MetaDescription;
			allValues[8] = _PhotoName;
			allValues[9] = _PhotoPath;
			allValues[10] = _DefaultTag;
			allValues[11] = _URL;
			allValues[12] = _ShortDesc;
			allValues[13] = _Attribute;
			allValues[14] = _BrankName;
			allValues[15] = _Icon;
			allValues[16] = _ExtendTag;
			allValues[17] = _isShowSubFolder;
			allValues[18] = _isShowMsg;
			allValues[19] = _MsgTags;
			allValues[20] = _MsgNewsIDs;
			allValues[21] = _isShowAD;
			allValues[22] = _ADKeyword;
			allValues[23] = _isShowCommend;
			allValues[24] = _Discount;
			allValues[25] = _OrderID;
			allValues[26] = _isCommend;
			allValues[27] = _isBest;
			allValues[28] = _isTop;
			allValues[29] = _Enable;
			// InputTime goes in as the DateTime held, which is the construction time unless a
			// setter or a loaded row replaced it.
			allValues[30] = _InputTime;
			allValues[31] = _ExpandURL;
			allValues[32] = _Height;
			allValues[33] = _Width;
			allValues[34] = _MShowDetail;
			allValues[35] = _ParsePage;
			allValues[36] = _MParsePage;
			allValues[37] = _Authority;
			allValues[38] = _isFullScreen;
			allValues[39] = _BannerPath;
			allValues[40] = _BannerAlt;
			allValues[41] = _BannerURL;
			allValues[42] = _BannerHeight;
			allValues[43] = _PageSize;
			allValues[44] = _MsgProductIDs;
			allValues[45] = _isShowDesc;
			allValues[46] = _CustomFields01;
			allValues[47] = _CustomFields02;
			allValues[48] = _TempPath;
			allValues[49] = _ModelType;
			allValues[50] = _ExpandName;
			return allValues;
		}

		/// <summary>
		/// Reads the reader's current row, so the caller must already have moved it onto a row with
		/// Read; each column is copied into its backing field only when it is not NULL, otherwise
		/// the field keeps its earlier value.
		/// </summary>
		public override void SetValues(IDataReader reader) {

			// Backing fields are written directly, so loading a row calls AddModified for no
			// column; on a new instance, a NULL ID leaves _ID at 0.
			if(!_.ID.IsDBNull(reader)){ _ID = _.ID.GetInt32(reader); }
			// A NULL Title keeps the constructor's empty string, while a NULL Directory, which the
			// constructor skips, stays null.
			if(!_.Title.IsDBNull(reader)){ _Title = _.Title.GetString(reader); }
			if(!_.ParentID.IsDBNull(reader)){ _ParentID = _.ParentID.GetInt32(reader); }
			if(!_.Directory.IsDBNull(reader)){ _Directory = _.Directory.GetString(reader); }
			if(!_.TitleKeyword.IsDBNull(reader)){ _TitleKeyword = _.TitleKeyword.GetString(reader); }
			if(!_.PageTitle.IsDBNull(reader)){ _PageTitle = _.PageTitle.GetString(reader); }
			if(!_.MetaKeyword.IsDBNull(reader)){ _MetaKeyword = _.MetaKeyword.GetString(reader); }
			if(!_.MetaDescription.IsDBNull(reader)){ _MetaDescription = _.MetaDescription.GetString(reader); }
			if(!_.PhotoName.IsDBNull(reader)){ _PhotoName = _.PhotoName.GetString(reader); }
			if(!_.PhotoPath.IsDBNull(reader)){ _PhotoPath = _.PhotoPath.GetString(reader); }
			if(!_.DefaultTag.IsDBNull(reader)){ _DefaultTag = _.DefaultTag.GetString(reader); }
			if(!_.URL.IsDBNull(reader)){ _URL = _.URL.GetString(reader); }
			if(!_.ShortDesc.IsDBNull(reader)){ _ShortDesc = _.ShortDesc.GetString(reader); }
			if(!_.Attribute.IsDBNull(reader)){ _Attribute = _.Attribute.GetString(reader); }
			if(!_.BrankName.IsDBNull(reader)){ _BrankName = _.BrankName.GetString(reader); }
			if(!_.Icon.IsDBNull(reader)){ _Icon = _.Icon.GetString(reader); }
			if(!_.ExtendTag.IsDBNull(reader)){ _ExtendTag = _.ExtendTag.GetString(reader); }
			if(!_.isShowSubFolder.IsDBNull(reader)){ _isShowSubFolder = _.isShowSubFolder.GetBoolean(reader); }
			if(!_.isShowMsg.IsDBNull(reader)){ _isShowMsg = _.isShowMsg.GetBoolean(reader); }
			if(!_.MsgTags.IsDBNull(reader)){ _MsgTags = _.MsgTags.GetString(reader); }
			if(!_.MsgNewsIDs.IsDBNull(reader)){ _MsgNewsIDs = _.MsgNewsIDs.GetString(reader); }
			if(!_.isShowAD.IsDBNull(reader)){ _isShowAD = _.isShowAD.GetBoolean(reader); }
			if(!_.ADKeyword.IsDBNull(reader)){ _ADKeyword = _.ADKeyword.GetString(reader); }
			if(!_.isShowCommend.IsDBNull(reader)){ _isShowCommend = _.isShowCommend.GetBoolean(reader); }
			// Discount is read as decimal, matching the field's type and the value GetValues
			// returns at index 24.
			if(!_.Discount.IsDBNull(reader)){ _Discount = _.Discount.GetDecimal(reader); }
			if(!_.OrderID.IsDBNull(reader)){ _OrderID = _.OrderID.GetInt32(reader); }
			if(!_.isCommend.IsDBNull(reader)){ _isCommend = _.isCommend.GetBoolean(reader); }
			if(!_.isBest.IsDBNull(reader)){ _isBest = _.isBest.GetBoolean(reader); }
			if(!_.isTop.IsDBNull(reader)){ _isTop = _.isTop.GetBoolean(reader); }
			if(!_.Enable.IsDBNull(reader)){ _Enable = _.Enable.GetBoolean(reader); }
			// A NULL InputTime keeps the DateTime.Now taken at construction instead of a database
			// value.
			if(!_.InputTime.IsDBNull(reader)){ _InputTime = _.InputTime.GetDateTime(reader); }
			if(!_.ExpandURL.IsDBNull(reader)){ _ExpandURL = _.ExpandURL.GetString(reader); }
			if(!_.Height.IsDBNull(reader)){ _Height = _.Height.GetInt32(reader); }
			if(!_.Width.IsDBNull(reader)){ _Width = _.Width.GetInt32(reader); }
			if(!_.MShowDetail.IsDBNull(reader)){ _MShowDetail = _.MShowDetail.GetInt32(reader); }
			if(!_.ParsePage.IsDBNull(reader)){ _ParsePage = _.ParsePage.GetString(reader); }
			if(!_.MParsePage.IsDBNull(reader)){ _MParsePage = _.MParsePage.GetString(reader); }
			if(!_.Authority.IsDBNull(reader)){ _Authority = _.Authority.GetString(reader); }
			if(!_.isFullScreen.IsDBNull(reader)){ _isFullScreen = _.isFullScreen.GetBoolean(reader); }
			if(!_.BannerPath.IsDBNull(reader)){ _BannerPath = _.BannerPath.GetString(reader); }
			if(!_.BannerAlt.IsDBNull(reader)){ _BannerAlt = _.BannerAlt.GetString(reader); }
			if(!_.BannerURL.IsDBNull(reader)){ _BannerURL = _.BannerURL.GetString(reader); }
			if(!_.BannerHeight.IsDBNull(reader)){ _BannerHeight = _.BannerHeight.GetInt32(reader); }
			if(!_.PageSize.IsDBNull(reader)){ _PageSize = _.PageSize.GetInt32(reader); }
			if(!_.MsgProductIDs.IsDBNull(reader)){ _MsgProductIDs = _.MsgProductIDs.GetString(reader); }
			if(!_.isShowDesc.IsDBNull(reader)){ _isShowDesc = _.isShowDesc.GetBoolean(reader); }
			if(!_.CustomFields01.IsDBNull(reader)){ _CustomFields01 = _.CustomFields01.GetString(reader); }
			if(!_.CustomFields02.IsDBNull(reader)){ _CustomFields02 = _.CustomFields02.GetString(reader); }
			if(!_.TempPath.IsDBNull(reader)){ _TempPath = _.TempPath.GetString(reader); }
			if(!_.ModelType.IsDBNull(reader)){ _ModelType = _.ModelType.GetInt32(reader); }
			// The order of these reads does not change the result, since each statement touches
			// only its own field.
			if(!_.ExpandName.IsDBNull(reader)){ _ExpandName = _.ExpandName.GetString(reader); }
			return;
		}
    #endregion Public functions
	}
}
