/*
 * Maps one row of the tbProjectColumn table onto a serializable object used by the BlueCrystal
 * data layer. The nested class _ holds one static Field descriptor per column, and every other
 * member refers to columns only through those shared descriptors. Each property setter reports its
 * Field to the base Entity through AddModified before storing the value. SetValues fills the
 * backing fields straight from an IDataReader without making that report. GetFields and GetValues
 * return parallel arrays in the same column order, and GetIdentityField, GetPrimaryKeyFields and
 * GetTableName tell the base class how to address the row.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
     
     /// <summary>
     /// Marks instances as serializable; every backing field below is an int, bool, string, decimal
     /// or DateTime, all of which the runtime serializers can write.
     /// </summary>
     [Serializable()]
     public class tbProjectColumn : Entity
     {
          /// <summary>
          /// Static column descriptors shared by every instance, so no Field is allocated per
          /// entity. Each Field is built from three strings, with the table name in the middle; the
          /// first and third strings are equal for every entry except All. Adding or renaming a
          /// column means editing this list and also the matching backing field, property,
          /// GetFields entry, GetValues entry and SetValues branch, since the shown code does
          /// nothing to keep them in step.
          /// </summary>
          public class _
          {
               /// <summary>
               /// All pairs the table with the wildcard column and is left out of GetFields, so it
               /// never appears in the value arrays or in SetValues.
               /// </summary>
               public static Field All = new Field("All", "tbProjectColumn", "*");
               
               /// <summary>
               /// ID is the descriptor that both GetIdentityField and GetPrimaryKeyFields return,
               /// so it is how the base class addresses a single row.
               /// </summary>
               public static Field ID = new Field("ID", "tbProjectColumn", "ID");
               public static Field Title = new Field("Title", "tbProjectColumn", "Title");
               public static Field ParentID = new Field("ParentID", "tbProjectColumn", "ParentID");
               public static Field Directory = new Field("Directory", "tbProjectColumn", "Directory");
               public static Field TitleKeyword = new Field("TitleKeyword", "tbProjectColumn", "TitleKeyword");
               public static Field PageTitle = new Field("PageTitle", "tbProjectColumn", "PageTitle");
               public static Field MetaKeyword = new Field("MetaKeyword", "tbProjectColumn", "MetaKeyword");
               public static Field MetaDescription = new Field("MetaDescription", "tbProjectColumn", "MetaDescription");
               public static Field PhotoName = new Field("PhotoName", "tbProjectColumn", "PhotoName");
               public static Field PhotoPath = new Field("PhotoPath", "tbProjectColumn", "PhotoPath");
               public static Field DefaultTag = new Field("DefaultTag", "tbProjectColumn", "DefaultTag");
               public static Field URL = new Field("URL", "tbProjectColumn", "URL");
               public static Field ShortDesc = new Field("ShortDesc", "tbProjectColumn", "ShortDesc");
               public static Field Attribute = new Field("Attribute", "tbProjectColumn", "Attribute");
               public static Field BrankName = new Field("BrankName", "tbProjectColumn", "BrankName");
               public static Field Icon = new Field("Icon", "tbProjectColumn", "Icon");
               public static Field ExtendTag = new Field("ExtendTag", "tbProjectColumn", "ExtendTag");
               /// <summary>
               /// Flag columns such as isShowSubFolder pair with bool backing fields and are read
               /// through GetBoolean in SetValues.
               /// </summary>
               public static Field isShowSubFolder = new Field("isShowSubFolder", "tbProjectColumn", "isShowSubFolder");
               public static Field isShowMsg = new Field("isShowMsg", "tbProjectColumn", "isShowMsg");
               public static Field MsgTags = new Field("MsgTags", "tbProjectColumn", "MsgTags");
               public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbProjectColumn", "MsgNewsIDs");
               public static Field isShowAD = new Field("isShowAD", "tbProjectColumn", "isShowAD");
               public static Field ADKeyword = new Field("ADKeyword", "tbProjectColumn", "ADKeyword");
               public static Field isShowCommend = new Field("isShowCommend", "tbProjectColumn", "isShowCommend");
               /// <summary>
               /// Discount is the only decimal column; SetValues reads it with GetDecimal and
               /// GetValues boxes it as a decimal.
               /// </summary>
               public static Field Discount = new Field("Discount", "tbProjectColumn", "Discount");
               public static Field OrderID = new Field("OrderID", "tbProjectColumn", "OrderID");
               public static Field isCommend = new Field("isCommend", "tbProjectColumn", "isCommend");
               public static Field isBest = new Field("isBest", "tbProjectColumn", "isBest");
               public static Field isTop = new Field("isTop", "tbProjectColumn", "isTop");
               public static Field Enable = new Field("Enable", "tbProjectColumn", "Enable");
               /// <summary>
               /// InputTime is the only DateTime column and is read with GetDateTime.
               /// </summary>
               public static Field InputTime = new Field("InputTime", "tbProjectColumn", "InputTime");
               public static Field ExpandURL = new Field("ExpandURL", "tbProjectColumn", "ExpandURL");
               public static Field Height = new Field("Height", "tbProjectColumn", "Height");
               public static Field Width = new Field("Width", "tbProjectColumn", "Width");
               public static Field MShowDetail = new Field("MShowDetail", "tbProjectColumn", "MShowDetail");
               public static Field ParsePage = new Field("ParsePage", "tbProjectColumn", "ParsePage");
               public static Field MParsePage = new Field("MParsePage", "tbProjectColumn", "MParsePage");
               public static Field Authority = new Field("Authority", "tbProjectColumn", "Authority");
               public static Field isFullScreen = new Field("isFullScreen", "tbProjectColumn", "isFullScreen");
               public static Field BannerPath = new Field("BannerPath", "tbProjectColumn", "BannerPath");
               public static Field BannerAlt = new Field("BannerAlt", "tbProjectColumn", "BannerAlt");
               public static Field BannerURL = new Field("BannerURL", "tbProjectColumn", "BannerURL");
               public static Field BannerHeight = new Field("BannerHeight", "tbProjectColumn", "BannerHeight");
               public static Field PageSize = new Field("PageSize", "tbProjectColumn", "PageSize");
               public static Field MsgProductIDs = new Field("MsgProductIDs", "tbProjectColumn", "MsgProductIDs");
               public static Field isShowDesc = new Field("isShowDesc", "tbProjectColumn", "isShowDesc");
               public static Field CustomFields01 = new Field("CustomFields01", "tbProjectColumn", "CustomFields01");
               public static Field CustomFields02 = new Field("CustomFields02", "tbProjectColumn", "CustomFields02");
               public static Field TempPath = new Field("TempPath", "tbProjectColumn", "TempPath");
               /// <summary>
               /// ModelType is the last descriptor; it must stay last in GetFields so that its
               /// position matches the last entry of GetValues.
               /// </summary>
               public static Field ModelType = new Field("ModelType", "tbProjectColumn", "ModelType");
               
          }
          
          #region Private Fields
          /// <summary>
          /// Backing fields, one per column, declared in the same order as the descriptors in _.
          /// SetValues assigns them directly, so loading a row bypasses the property setters and
          /// their AddModified calls.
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
          /// Starts at 0m, and stays 0m after SetValues when the Discount column is NULL.
          /// </summary>
          private decimal _Discount;
          private int _OrderID;
          private bool _isCommend;
          private bool _isBest;
          private bool _isTop;
          private bool _Enable;
          /// <summary>
          /// Starts at DateTime.MinValue, and keeps that value after SetValues when the InputTime
          /// column is NULL, so callers cannot tell a NULL time from a real minimum date.
          /// </summary>
          private DateTime _InputTime;
          private string _ExpandURL;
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
          /// <summary>
          /// Last backing field; GetValues places it at index 49, matching ModelType at index 49 of
          /// GetFields.
          /// </summary>
          private int _ModelType;
          #endregion
          
          
          #region Public Properties
          /// <summary>
          /// The identity column is exposed with a public setter like every other column, so
          /// assigning it also goes through AddModified.
          /// </summary>
          public int ID
          {
               get
               {
                    return _ID; 
               }
               // AddModified runs before the assignment and without comparing the old and new
               // values, so setting a property to the value it already holds still reports the
               // field to the base Entity.
               set
               {
                    // The Field passed here is the shared static descriptor from _, never a
                    // per-instance copy.
                    base.AddModified(_.ID);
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
                    base.AddModified(_.Title);
                    _Title = value; 
               }
          }
          
          public int ParentID
          {
               get
               {
                    return _ParentID; 
               }
               set
               {
                    base.AddModified(_.ParentID);
                    _ParentID = value; 
               }
          }
          
          public string Directory
          {
               get
               {
                    return _Directory; 
               }
               set
               {
                    base.AddModified(_.Directory);
                    _Directory = value; 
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
                    base.AddModified(_.TitleKeyword);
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
                    base.AddModified(_.PageTitle);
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
                    base.AddModified(_.MetaKeyword);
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
                    base.AddModified(_.MetaDescription);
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
                    base.AddModified(_.PhotoName);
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
                    base.AddModified(_.PhotoPath);
                    _PhotoPath = value; 
               }
          }
          
          public string DefaultTag
          {
               get
               {
                    return _DefaultTag; 
               }
               set
               {
                    base.AddModified(_.DefaultTag);
                    _DefaultTag = value; 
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
                    base.AddModified(_.URL);
                    _URL = value; 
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
                    base.AddModified(_.ShortDesc);
                    _ShortDesc = value; 
               }
          }
          
          public string Attribute
          {
               get
               {
                    return _Attribute; 
               }
               set
               {
                    base.AddModified(_.Attribute);
                    _Attribute = value; 
               }
          }
          
          public string BrankName
          {
               get
               {
                    return _BrankName; 
               }
               set
               {
                    base.AddModified(_.BrankName);
                    _BrankName = value; 
               }
          }
          
          public string Icon
          {
               get
               {
                    return _Icon; 
               }
               set
               {
                    base.AddModified(_.Icon);
                    _Icon = value; 
               }
          }
          
          public string ExtendTag
          {
               get
               {
                    return _ExtendTag; 
               }
               set
               {
                    base.AddModified(_.ExtendTag);
                    _ExtendTag = value; 
               }
          }
          
          /// <summary>
          /// Each bool property follows the same pattern as the others: report the descriptor, then
          /// store the value.
          /// </summary>
          public bool isShowSubFolder
          {
               get
               {
                    return _isShowSubFolder; 
               }
               set
               {
                    base.AddModified(_.isShowSubFolder);
                    _isShowSubFolder = value; 
               }
          }
          
          public bool isShowMsg
          {
               get
               {
                    return _isShowMsg; 
               }
               set
               {
                    base.AddModified(_.isShowMsg);
                    _isShowMsg = value; 
               }
          }
          
          public string MsgTags
          {
               get
               {
                    return _MsgTags; 
               }
               set
               {
                    base.AddModified(_.MsgTags);
                    _MsgTags = value; 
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
                    base.AddModified(_.MsgNewsIDs);
                    _MsgNewsIDs = value; 
               }
          }
          
          public bool isShowAD
          {
               get
               {
                    return _isShowAD; 
               }
               set
               {
                    base.AddModified(_.isShowAD);
                    _isShowAD = value; 
               }
          }
          
          public string ADKeyword
          {
               get
               {
                    return _ADKeyword; 
               }
               set
               {
                    base.AddModified(_.ADKeyword);
                    _ADKeyword = value; 
               }
          }
          
          public bool isShowCommend
          {
               get
               {
                    return _isShowCommend; 
               }
               set
               {
                    base.AddModified(_.isShowCommend);
                    _isShowCommend = value; 
               }
          }
          
          /// <summary>
          /// Decimal property; the value is stored without rounding or range checks.
          /// </summary>
          public decimal Discount
          {
               get
               {
                    return _Discount; 
               }
               set
               {
                    base.AddModified(_.Discount);
                    _Discount = value; 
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
                    base.AddModified(_.OrderID);
                    _OrderID = value; 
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
                    base.AddModified(_.isCommend);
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
                    base.AddModified(_.isBest);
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
                    base.AddModified(_.isTop);
                    _isTop = value; 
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
                    base.AddModified(_.Enable);
                    _Enable = value; 
               }
          }
          
          /// <summary>
          /// Setting InputTime stores whatever DateTime it is given; the setter adds no time zone
          /// or range handling.
          /// </summary>
          public DateTime InputTime
          {
               get
               {
                    return _InputTime; 
               }
               // Like every setter here, this one reports InputTime through AddModified before
               // storing the value.
               set
               {
                    base.AddModified(_.InputTime);
                    _InputTime = value; 
               }
          }
          
          public string ExpandURL
          {
               get
               {
                    return _ExpandURL; 
               }
               set
               {
                    base.AddModified(_.ExpandURL);
                    _ExpandURL = value; 
               }
          }
          
          /// <summary>
          /// Height and Width are plain ints with no lower bound, so zero or negative values are
          /// stored as given.
          /// </summary>
          public int Height
          {
               get
               {
                    return _Height; 
               }
               set
               {
                    base.AddModified(_.Height);
                    _Height = value; 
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
                    base.AddModified(_.Width);
                    _Width = value; 
               }
          }
          
          public int MShowDetail
          {
               get
               {
                    return _MShowDetail; 
               }
               set
               {
                    base.AddModified(_.MShowDetail);
                    _MShowDetail = value; 
               }
          }
          
          public string ParsePage
          {
               get
               {
                    return _ParsePage; 
               }
               set
               {
                    base.AddModified(_.ParsePage);
                    _ParsePage = value; 
               }
          }
          
          public string MParsePage
          {
               get
               {
                    return _MParsePage; 
               }
               set
               {
                    base.AddModified(_.MParsePage);
                    _MParsePage = value; 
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
                    base.AddModified(_.Authority);
                    _Authority = value; 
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
                    base.AddModified(_.isFullScreen);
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
                    base.AddModified(_.BannerPath);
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
                    base.AddModified(_.BannerAlt);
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
                    base.AddModified(_.BannerURL);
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
                    base.AddModified(_.BannerHeight);
                    _BannerHeight = value; 
               }
          }
          
          /// <summary>
          /// PageSize is stored as given; zero is accepted here and is also the value it holds when
          /// its column is NULL.
          /// </summary>
          public int PageSize
          {
               get
               {
                    return _PageSize; 
               }
               set
               {
                    base.AddModified(_.PageSize);
                    _PageSize = value; 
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
                    base.AddModified(_.MsgProductIDs);
                    _MsgProductIDs = value; 
               }
          }
          
          public bool isShowDesc
          {
               get
               {
                    return _isShowDesc; 
               }
               set
               {
                    base.AddModified(_.isShowDesc);
                    _isShowDesc = value; 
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
                    base.AddModified(_.CustomFields01);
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
                    base.AddModified(_.CustomFields02);
                    _CustomFields02 = value; 
               }
          }
          
          public string TempPath
          {
               get
               {
                    return _TempPath; 
               }
               set
               {
                    base.AddModified(_.TempPath);
                    _TempPath = value; 
               }
          }
          
          /// <summary>
          /// Last property; it follows the same report-then-store pattern as all the others.
          /// </summary>
          public int ModelType
          {
               get
               {
                    return _ModelType; 
               }
               set
               {
                    base.AddModified(_.ModelType);
                    _ModelType = value; 
               }
          }
          #endregion
          
          /// <summary>
          /// Decides equality without reading any column value: a null or foreign type is rejected
          /// first, and only then are the two references compared with ==.
          /// </summary>
          public override bool Equals(Object obj)
          {
               // Returning early on null keeps obj.GetType from being called on a null reference.
               if (obj == null) {return false;}
               // IsAssignableFrom accepts a tbProjectColumn or any subclass of it; any other type,
               // including other Entity subclasses, returns false at this point.
               if (! typeof(tbProjectColumn).IsAssignableFrom(obj.GetType())) {return false;}
               // Two instances holding identical ID and column values are not treated as equal by
               // any step in this method; the result rests on the == operator between this and
               // obj.
               return this == obj;
          }
          
          /// <summary>
          /// Builds a new array on each call, so a caller may reorder or change it without
          /// affecting later calls. It lists the 50 column descriptors in declaration order and
          /// leaves out All. Position i names the column whose value sits at position i of
          /// GetValues; for example, index 0 is ID in both arrays and index 24 is Discount in both.
          /// </summary>
          public override Field[] GetFields()
          {
               // Keep this order identical to the object array in GetValues; inserting a column
               // here but not there would shift every later value onto the wrong column.
               return new Field[] 
			{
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
				
				_.ExpandURL,
				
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
				
				_.ModelType
				
			};
          }
          
          /// <summary>
          /// Defers to the base Entity implementation; this override adds no column values of its
          /// own to the hash.
          /// </summary>
          public override int GetHashCode()
          {
               return base.GetHashCode();
          }
          
          /// <summary>
          /// Names ID as the identity column for the base Entity, using the same static descriptor
          /// that the ID property reports through AddModified.
          /// </summary>
          public override Field GetIdentityField()
          {
               return _.ID;
          }
          
          /// <summary>
          /// The primary key is the single ID column, returned in a new one-element array on each
          /// call.
          /// </summary>
          public override Field[] GetPrimaryKeyFields()
          {
               return new Field[] {_.ID};
          }
          
          /// <summary>
          /// Returns a composite format string with placeholders {0} and {1} around the bare table
          /// name rather than a ready name; for example, formatting it with "[" and "]" gives
          /// [tbProjectColumn], and formatting it with two empty strings gives tbProjectColumn.
          /// </summary>
          public override string GetTableName()
          {
               return "{0}tbProjectColumn{1}";
          }
          
          /// <summary>
          /// Boxes the current backing values into a new array in exactly the order of GetFields:
          /// index 0 is ID, index 24 is Discount as a boxed decimal and index 49 is ModelType.
          /// Boxing copies each value type, so later property changes do not alter an array already
          /// returned, while string columns that were never set appear as null entries.
          /// </summary>
          public override object[] GetValues()
          {
               return new object[] 
			{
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
            
				_ExpandURL,
            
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
            
				_ModelType
            
			};     
          }
         
          /// <summary>
          /// Copies the row the reader is currently on into the backing fields. It never calls
          /// Read, so the caller must have advanced the reader to a row first. Each column is
          /// tested with IsDBNull before it is read. A NULL leaves the field as it was: a fresh
          /// instance keeps its type default, and a reused instance keeps its previous value.
          /// Because the fields are assigned directly, no AddModified call is made, so loading a
          /// row reports no column as modified.
          /// </summary>
          public override void SetValues(System.Data.IDataReader reader)
          {
               // The NULL test comes first because the typed getter is only called on non-NULL
               // values; ID is then read as a 32-bit integer.
               if (!_.ID.IsDBNull(reader))
               {
                    _ID = _.ID.GetInt32(reader);
               }
               // String columns are read with GetString; when one is NULL the field stays null on
               // a new instance, so callers of Title and the other string properties must handle
               // null.
               if (!_.Title.IsDBNull(reader))
               {
                    _Title = _.Title.GetString(reader);
               }
               if (!_.ParentID.IsDBNull(reader))
               {
                    _ParentID = _.ParentID.GetInt32(reader);
               }
               if (!_.Directory.IsDBNull(reader))
               {
                    _Directory = _.Directory.GetString(reader);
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
               if (!_.DefaultTag.IsDBNull(reader))
               {
                    _DefaultTag = _.DefaultTag.GetString(reader);
               }
               if (!_.URL.IsDBNull(reader))
               {
                    _URL = _.URL.GetString(reader);
               }
               if (!_.ShortDesc.IsDBNull(reader))
               {
                    _ShortDesc = _.ShortDesc.GetString(reader);
               }
               if (!_.Attribute.IsDBNull(reader))
               {
                    _Attribute = _.Attribute.GetString(reader);
               }
               if (!_.BrankName.IsDBNull(reader))
               {
                    _BrankName = _.BrankName.GetString(reader);
               }
               if (!_.Icon.IsDBNull(reader))
               {
                    _Icon = _.Icon.GetString(reader);
               }
               if (!_.ExtendTag.IsDBNull(reader))
               {
                    _ExtendTag = _.ExtendTag.GetString(reader);
               }
               // Flag columns are read with GetBoolean; a NULL flag stays false on a new instance,
               // the same as an explicit false.
               if (!_.isShowSubFolder.IsDBNull(reader))
               {
                    _isShowSubFolder = _.isShowSubFolder.GetBoolean(reader);
               }
               if (!_.isShowMsg.IsDBNull(reader))
               {
                    _isShowMsg = _.isShowMsg.GetBoolean(reader);
               }
               if (!_.MsgTags.IsDBNull(reader))
               {
                    _MsgTags = _.MsgTags.GetString(reader);
               }
               if (!_.MsgNewsIDs.IsDBNull(reader))
               {
                    _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
               }
               if (!_.isShowAD.IsDBNull(reader))
               {
                    _isShowAD = _.isShowAD.GetBoolean(reader);
               }
               if (!_.ADKeyword.IsDBNull(reader))
               {
                    _ADKeyword = _.ADKeyword.GetString(reader);
               }
               if (!_.isShowCommend.IsDBNull(reader))
               {
                    _isShowCommend = _.isShowCommend.GetBoolean(reader);
               }
               // Discount is read with GetDecimal; when the column is NULL a new instance keeps
               // 0m.
               if (!_.Discount.IsDBNull(reader))
               {
                    _Discount = _.Discount.GetDecimal(reader);
               }
               // OrderID is read as an int; when the column is NULL it stays 0 on a new instance.
               if (!_.OrderID.IsDBNull(reader))
               {
                    _OrderID = _.OrderID.GetInt32(reader);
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
               if (!_.Enable.IsDBNull(reader))
               {
                    _Enable = _.Enable.GetBoolean(reader);
               }
               // InputTime is read with GetDateTime; when the column is NULL a new instance keeps
               // DateTime.MinValue.
               if (!_.InputTime.IsDBNull(reader))
               {
                    _InputTime = _.InputTime.GetDateTime(reader);
               }
               if (!_.ExpandURL.IsDBNull(reader))
               {
                    _ExpandURL = _.ExpandURL.GetString(reader);
               }
               // Height and Width are read as 32-bit integers, each guarded by its own NULL test.
               if (!_.Height.IsDBNull(reader))
               {
                    _Height = _.Height.GetInt32(reader);
               }
               if (!_.Width.IsDBNull(reader))
               {
                    _Width = _.Width.GetInt32(reader);
               }
               if (!_.MShowDetail.IsDBNull(reader))
               {
                    _MShowDetail = _.MShowDetail.GetInt32(reader);
               }
               if (!_.ParsePage.IsDBNull(reader))
               {
                    _ParsePage = _.ParsePage.GetString(reader);
               }
               if (!_.MParsePage.IsDBNull(reader))
               {
                    _MParsePage = _.MParsePage.GetString(reader);
               }
               if (!_.Authority.IsDBNull(reader))
               {
                    _Authority = _.Authority.GetString(reader);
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
               // PageSize is read as an int; when the column is NULL it stays 0 on a new instance.
               if (!_.PageSize.IsDBNull(reader))
               {
                    _PageSize = _.PageSize.GetInt32(reader);
               }
               if (!_.MsgProductIDs.IsDBNull(reader))
               {
                    _MsgProductIDs = _.MsgProductIDs.GetString(reader);
               }
               if (!_.isShowDesc.IsDBNull(reader))
               {
                    _isShowDesc = _.isShowDesc.GetBoolean(reader);
               }
               // The two custom string columns are read independently, so one may load while the
               // other stays null.
               if (!_.CustomFields01.IsDBNull(reader))
               {
                    _CustomFields01 = _.CustomFields01.GetString(reader);
               }
               if (!_.CustomFields02.IsDBNull(reader))
               {
                    _CustomFields02 = _.CustomFields02.GetString(reader);
               }
               if (!_.TempPath.IsDBNull(reader))
               {
                    _TempPath = _.TempPath.GetString(reader);
               }
               // ModelType is the last column read, matching its last position in both GetFields
               // and GetValues.
               if (!_.ModelType.IsDBNull(reader))
               {
                    _ModelType = _.ModelType.GetInt32(reader);
               }
          }
     }
     
}
