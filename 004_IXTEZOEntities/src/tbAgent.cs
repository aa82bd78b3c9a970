/*
 * Maps one row of the tbAgent table to a mutable object for the BlueCrystal.Data entity layer.
 * Each public property pairs a private backing field with a static Field descriptor in the nested
 * _ class. Setting a property first reports that descriptor through AddModified and then stores
 * the value, so the base class can tell which columns a caller changed. Reading goes the other
 * way: SetValues copies columns from an IDataReader straight into the backing fields and skips the
 * setters. GetFields and GetValues hand the descriptors and current values back as two arrays that
 * line up by position, and ID serves as both identity field and sole primary key.
 */
namespace IXTEZO.Entities {
  using System;
  using BlueCrystal.Data;

  /// <summary>
  /// Marks the type for runtime serialization, which copies the private backing fields directly and
  /// does not run the property setters.
  /// </summary>
  [System.Serializable]
  public class tbAgent : BlueCrystal.Data.Entity {
    /// <summary>
    /// One backing field per column. SetValues and the constructor write these directly, so values
    /// placed here that way are not recorded as modified. A field the constructor leaves alone
    /// starts at the CLR default: null for strings, 0 for ints, false for bools and
    /// DateTime.MinValue for dates.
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
    private bool _KeywordContain;
    private int _KeywordRepeat;
    private int _KeywordMax;
    private string _ShortDesc;
    private string _Content;
    private bool _isCommend;
    private bool _isBest;
    private bool _isTop;
    private int _Stars;
    private string _Authority;
    private bool _Enable;
    private DateTime _ShowTime;
    private DateTime _InputTime;
    private int _OrderID;
    private string _MTitle;
    private string _MobilePath;
    private string _MobilePage;
    private string _MContent;
    /// <summary>
    /// Explicitly null, which is the same as the default. Unlike Title or URL, the constructor does
    /// not replace it with an empty string, so a new instance reports null here until it is
    /// assigned or loaded.
    /// </summary>
    private string _PageModel = null;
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
    /// The constructor does not touch this field, so a fresh instance holds DateTime.MinValue. A
    /// row whose DeleteTime column is NULL also leaves it at that value after SetValues.
    /// </summary>
    private DateTime _DeleteTime;

    /// <summary>
    /// Identity and sole primary-key column, per GetIdentityField and GetPrimaryKeyFields; the
    /// setter still records it as modified like any other column.
    /// </summary>
    public int ID {
      get { return this._ID; }
      set {
        // AddModified runs before the assignment and compares nothing, so writing the same value
        // again still flags the column as changed. For example, setting ID to 5 when it is already
        // 5 is recorded.
        this.AddModified(_.ID);
        this._ID = value;
      }
    }

    public string Title {
      get { return this._Title; }
      set {
        this.AddModified(_.Title);
        this._Title = value;
      }
    }

    public int ColumnID {
      get { return this._ColumnID; }
      set {
        this.AddModified(_.ColumnID);
        this._ColumnID = value;
      }
    }

    public string Authord {
      get { return this._Authord; }
      set {
        this.AddModified(_.Authord);
        this._Authord = value;
      }
    }

    public string Editor {
      get { return this._Editor; }
      set {
        this.AddModified(_.Editor);
        this._Editor = value;
      }
    }

    public string Reffer {
      get { return this._Reffer; }
      set {
        this.AddModified(_.Reffer);
        this._Reffer = value;
      }
    }

    public string URL {
      get { return this._URL; }
      set {
        this.AddModified(_.URL);
        this._URL = value;
      }
    }

    public string OpenMethod {
      get { return this._OpenMethod; }
      set {
        this.AddModified(_.OpenMethod);
        this._OpenMethod = value;
      }
    }

    public string Tag {
      get { return this._Tag; }
      set {
        this.AddModified(_.Tag);
        this._Tag = value;
      }
    }

    public int Delay {
      get { return this._Delay; }
      set {
        this.AddModified(_.Delay);
        this._Delay = value;
      }
    }

    /// <summary>
    /// The constructor starts this at 0. An increment such as Hits = Hits + 1 goes through the
    /// setter and so through AddModified, like every other column.
    /// </summary>
    public int Hits {
      get { return this._Hits; }
      set {
        this.AddModified(_.Hits);
        this._Hits = value;
      }
    }

    public int CmdNum {
      get { return this._CmdNum; }
      set {
        this.AddModified(_.CmdNum);
        this._CmdNum = value;
      }
    }

    public string TitleKeyword {
      get { return this._TitleKeyword; }
      set {
        this.AddModified(_.TitleKeyword);
        this._TitleKeyword = value;
      }
    }

    public string PageTitle {
      get { return this._PageTitle; }
      set {
        this.AddModified(_.PageTitle);
        this._PageTitle = value;
      }
    }

    public string MetaKeyword {
      get { return this._MetaKeyword; }
      set {
        this.AddModified(_.MetaKeyword);
        this._MetaKeyword = value;
      }
    }

    public string MetaDescription {
      get { return this._MetaDescription; }
      set {
        this.AddModified(_.MetaDescription);
        this._MetaDescription = value;
      }
    }

    public string PhotoName {
      get { return this._PhotoName; }
      set {
        this.AddModified(_.PhotoName);
        this._PhotoName = value;
      }
    }

    public string PhotoPath {
      get { return this._PhotoPath; }
      set {
        this.AddModified(_.PhotoPath);
        this._PhotoPath = value;
      }
    }

    public string FirstPage {
      get { return this._FirstPage; }
      set {
        this.AddModified(_.FirstPage);
        this._FirstPage = value;
      }
    }

    public string OtherPages {
      get { return this._OtherPages; }
      set {
        this.AddModified(_.OtherPages);
        this._OtherPages = value;
      }
    }

    /// <summary>
    /// The constructor does not set this field, so it is false on a new instance. It stays false
    /// after SetValues when the column is NULL.
    /// </summary>
    public bool KeywordContain {
      get { return this._KeywordContain; }
      set {
        this.AddModified(_.KeywordContain);
        this._KeywordContain = value;
      }
    }

    public int KeywordRepeat {
      get { return this._KeywordRepeat; }
      set {
        this.AddModified(_.KeywordRepeat);
        this._KeywordRepeat = value;
      }
    }

    public int KeywordMax {
      get { return this._KeywordMax; }
      set {
        this.AddModified(_.KeywordMax);
        this._KeywordMax = value;
      }
    }

    public string ShortDesc {
      get { return this._ShortDesc; }
      set {
        this.AddModified(_.ShortDesc);
        this._ShortDesc = value;
      }
    }

    public string Content {
      get { return this._Content; }
      set {
        this.AddModified(_.Content);
        this._Content = value;
      }
    }

    public bool isCommend {
      get { return this._isCommend; }
      set {
        this.AddModified(_.isCommend);
        this._isCommend = value;
      }
    }

    public bool isBest {
      get { return this._isBest; }
      set {
        this.AddModified(_.isBest);
        this._isBest = value;
      }
    }

    public bool isTop {
      get { return this._isTop; }
      set {
        this.AddModified(_.isTop);
        this._isTop = value;
      }
    }

    public int Stars {
      get { return this._Stars; }
      set {
        this.AddModified(_.Stars);
        this._Stars = value;
      }
    }

    public string Authority {
      get { return this._Authority; }
      set {
        this.AddModified(_.Authority);
        this._Authority = value;
      }
    }

    /// <summary>
    /// The constructor sets this to false explicitly, which equals the default, and a NULL column
    /// in SetValues keeps that false.
    /// </summary>
    public bool Enable {
      get { return this._Enable; }
      set {
        this.AddModified(_.Enable);
        this._Enable = value;
      }
    }

    public DateTime ShowTime {
      get { return this._ShowTime; }
      set {
        this.AddModified(_.ShowTime);
        this._ShowTime = value;
      }
    }

    /// <summary>
    /// Defaults to the local time at which the object was constructed, not when it is saved. An
    /// instance built now and stored later keeps the earlier timestamp unless this setter is
    /// called.
    /// </summary>
    public DateTime InputTime {
      get { return this._InputTime; }
      set {
        this.AddModified(_.InputTime);
        this._InputTime = value;
      }
    }

    public int OrderID {
      get { return this._OrderID; }
      set {
        this.AddModified(_.OrderID);
        this._OrderID = value;
      }
    }

    public string MTitle {
      get { return this._MTitle; }
      set {
        this.AddModified(_.MTitle);
        this._MTitle = value;
      }
    }

    public string MobilePath {
      get { return this._MobilePath; }
      set {
        this.AddModified(_.MobilePath);
        this._MobilePath = value;
      }
    }

    public string MobilePage {
      get { return this._MobilePage; }
      set {
        this.AddModified(_.MobilePage);
        this._MobilePage = value;
      }
    }

    public string MContent {
      get { return this._MContent; }
      set {
        this.AddModified(_.MContent);
        this._MContent = value;
      }
    }

    public string PageModel {
      get { return this._PageModel; }
      set {
        this.AddModified(_.PageModel);
        this._PageModel = value;
      }
    }

    public string ShortTitle {
      get { return this._ShortTitle; }
      set {
        this.AddModified(_.ShortTitle);
        this._ShortTitle = value;
      }
    }

    public string AuthorURL {
      get { return this._AuthorURL; }
      set {
        this.AddModified(_.AuthorURL);
        this._AuthorURL = value;
      }
    }

    public string EditorURL {
      get { return this._EditorURL; }
      set {
        this.AddModified(_.EditorURL);
        this._EditorURL = value;
      }
    }

    public string RefferURL {
      get { return this._RefferURL; }
      set {
        this.AddModified(_.RefferURL);
        this._RefferURL = value;
      }
    }

    public int DetaiPageType {
      get { return this._DetaiPageType; }
      set {
        this.AddModified(_.DetaiPageType);
        this._DetaiPageType = value;
      }
    }

    public string DetaiPageURL {
      get { return this._DetaiPageURL; }
      set {
        this.AddModified(_.DetaiPageURL);
        this._DetaiPageURL = value;
      }
    }

    public bool isToMobile {
      get { return this._isToMobile; }
      set {
        this.AddModified(_.isToMobile);
        this._isToMobile = value;
      }
    }

    public bool isFullScreen {
      get { return this._isFullScreen; }
      set {
        this.AddModified(_.isFullScreen);
        this._isFullScreen = value;
      }
    }

    public string BannerPath {
      get { return this._BannerPath; }
      set {
        this.AddModified(_.BannerPath);
        this._BannerPath = value;
      }
    }

    public string BannerAlt {
      get { return this._BannerAlt; }
      set {
        this.AddModified(_.BannerAlt);
        this._BannerAlt = value;
      }
    }

    public string BannerURL {
      get { return this._BannerURL; }
      set {
        this.AddModified(_.BannerURL);
        this._BannerURL = value;
      }
    }

    public int BannerHeight {
      get { return this._BannerHeight; }
      set {
        this.AddModified(_.BannerHeight);
        this._BannerHeight = value;
      }
    }

    public string MsgProductIDs {
      get { return this._MsgProductIDs; }
      set {
        this.AddModified(_.MsgProductIDs);
        this._MsgProductIDs = value;
      }
    }

    public string MsgNewsIDs {
      get { return this._MsgNewsIDs; }
      set {
        this.AddModified(_.MsgNewsIDs);
        this._MsgNewsIDs = value;
      }
    }

    public int ModelType {
      get { return this._ModelType; }
      set {
        this.AddModified(_.ModelType);
        this._ModelType = value;
      }
    }

    /// <summary>
    /// Stored as an ordinary column. Nothing in this class couples it with DeleteTime, so setting
    /// one neither sets nor clears the other.
    /// </summary>
    public bool isDelete {
      get { return this._isDelete; }
      set {
        this.AddModified(_.isDelete);
        this._isDelete = value;
      }
    }

    public string CustomFields01 {
      get { return this._CustomFields01; }
      set {
        this.AddModified(_.CustomFields01);
        this._CustomFields01 = value;
      }
    }

    public string CustomFields02 {
      get { return this._CustomFields02; }
      set {
        this.AddModified(_.CustomFields02);
        this._CustomFields02 = value;
      }
    }

    public DateTime DeleteTime {
      get { return this._DeleteTime; }
      set {
        this.AddModified(_.DeleteTime);
        this._DeleteTime = value;
      }
    }

    /// <summary>
    /// Static column descriptors, each built from a property name, the table name and a column
    /// name. The property setters, GetFields, the key methods and SetValues all refer to these same
    /// instances.
    /// </summary>
    public class _ {
      /// <summary>
      /// Uses * as its column and is left out of GetFields, so it stands for every column at once
      /// rather than a single one.
      /// </summary>
      public static Field All = new Field("All", "tbAgent", "*");
      /// <summary>
      /// In every entry, the first and third arguments are identical, so the property name and the
      /// column name are the same throughout this class.
      /// </summary>
      public static Field ID = new Field("ID", "tbAgent", "ID");
      public static Field Title = new Field("Title", "tbAgent", "Title");
      public static Field ColumnID = new Field("ColumnID", "tbAgent", "ColumnID");
      public static Field Authord = new Field("Authord", "tbAgent", "Authord");
      public static Field Editor = new Field("Editor", "tbAgent", "Editor");
      public static Field Reffer = new Field("Reffer", "tbAgent", "Reffer");
      public static Field URL = new Field("URL", "tbAgent", "URL");
      public static Field OpenMethod = new Field("OpenMethod", "tbAgent", "OpenMethod");
      public static Field Tag = new Field("Tag", "tbAgent", "Tag");
      public static Field Delay = new Field("Delay", "tbAgent", "Delay");
      public static Field Hits = new Field("Hits", "tbAgent", "Hits");
      public static Field CmdNum = new Field("CmdNum", "tbAgent", "CmdNum");
      public static Field TitleKeyword = new Field("TitleKeyword", "tbAgent", "TitleKeyword");
      public static Field PageTitle = new Field("PageTitle", "tbAgent", "PageTitle");
      public static Field MetaKeyword = new Field("MetaKeyword", "tbAgent", "MetaKeyword");
      public static Field MetaDescription = new Field("MetaDescription", "tbAgent", "MetaDescription");
      public static Field PhotoName = new Field("PhotoName", "tbAgent", "PhotoName");
      public static Field PhotoPath = new Field("PhotoPath", "tbAgent", "PhotoPath");
      public static Field FirstPage = new Field("FirstPage", "tbAgent", "FirstPage");
      public static Field OtherPages = new Field("OtherPages", "tbAgent", "OtherPages");
      public static Field KeywordContain = new Field("KeywordContain", "tbAgent", "KeywordContain");
      public static Field KeywordRepeat = new Field("KeywordRepeat", "tbAgent", "KeywordRepeat");
      public static Field KeywordMax = new Field("KeywordMax", "tbAgent", "KeywordMax");
      public static Field ShortDesc = new Field("ShortDesc", "tbAgent", "ShortDesc");
      public static Field Content = new Field("Content", "tbAgent", "Content");
      public static Field isCommend = new Field("isCommend", "tbAgent", "isCommend");
      public static Field isBest = new Field("isBest", "tbAgent", "isBest");
      public static Field isTop = new Field("isTop", "tbAgent", "isTop");
      public static Field Stars = new Field("Stars", "tbAgent", "Stars");
      public static Field Authority = new Field("Authority", "tbAgent", "Authority");
      public static Field Enable = new Field("Enable", "tbAgent", "Enable");
      public static Field ShowTime = new Field("ShowTime", "tbAgent", "ShowTime");
      public static Field InputTime = new Field("InputTime", "tbAgent", "InputTime");
      public static Field OrderID = new Field("OrderID", "tbAgent", "OrderID");
      public static Field MTitle = new Field("MTitle", "tbAgent", "MTitle");
      public static Field MobilePath = new Field("MobilePath", "tbAgent", "MobilePath");
      public static Field MobilePage = new Field("MobilePage", "tbAgent", "MobilePage");
      public static Field MContent = new Field("MContent", "tbAgent", "MContent");
      public static Field PageModel = new Field("PageModel", "tbAgent", "PageModel");
      public static Field ShortTitle = new Field("ShortTitle", "tbAgent", "ShortTitle");
      public static Field AuthorURL = new Field("AuthorURL", "tbAgent", "AuthorURL");
      public static Field EditorURL = new Field("EditorURL", "tbAgent", "EditorURL");
      public static Field RefferURL = new Field("RefferURL", "tbAgent", "RefferURL");
      public static Field DetaiPageType = new Field("DetaiPageType", "tbAgent", "DetaiPageType");
      public static Field DetaiPageURL = new Field("DetaiPageURL", "tbAgent", "DetaiPageURL");
      public static Field isToMobile = new Field("isToMobile", "tbAgent", "isToMobile");
      public static Field isFullScreen = new Field("isFullScreen", "tbAgent", "isFullScreen");
      public static Field BannerPath = new Field("BannerPath", "tbAgent", "BannerPath");
      public static Field BannerAlt = new Field("BannerAlt", "tbAgent", "BannerAlt");
      public static Field BannerURL = new Field("BannerURL", "tbAgent", "BannerURL");
      public static Field BannerHeight = new Field("BannerHeight", "tbAgent", "BannerHeight");
      public static Field MsgProductIDs = new Field("MsgProductIDs", "tbAgent", "MsgProductIDs");
      public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbAgent", "MsgNewsIDs");
      public static Field ModelType = new Field("ModelType", "tbAgent", "ModelType");
      public static Field isDelete = new Field("isDelete", "tbAgent", "isDelete");
      public static Field CustomFields01 = new Field("CustomFields01", "tbAgent", "CustomFields01");
      public static Field CustomFields02 = new Field("CustomFields02", "tbAgent", "CustomFields02");
      public static Field DeleteTime = new Field("DeleteTime", "tbAgent", "DeleteTime");
    }

    /// <summary>
    /// Equality is by reference. Two instances loaded from the same row, both with ID 7, are not
    /// equal; only the same object is.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      // Rejects any object whose runtime type is neither tbAgent nor a subclass. Only the same
      // object can pass the reference test below, and that object always has this type, so this
      // check only reaches the false result earlier.
      if (!typeof(tbAgent).IsAssignableFrom(obj.GetType())) { return false; }
      // Entity 对象不是值对象，没有重新定义相等判断的必要
      return ((object)this == obj);
    }

    /// <summary>
    /// Builds a new array on each call. Its order matches GetValues position by position: index 0
    /// is ID in both lists and index 1 is Title. Adding or moving a column means editing both lists
    /// at the same position.
    /// </summary>
    public override Field[] GetFields() {
      return new Field[] {
        _.ID,_.Title,_.ColumnID,_.Authord,_.Editor,_.Reffer,_.URL,_.OpenMethod,_.Tag,_.Delay,_.Hits,_.CmdNum,_.TitleKeyword,_.PageTitle,_.MetaKeyword,_.MetaDescription,_.PhotoName,_.PhotoPath,_.FirstPage,_.OtherPages,_.KeywordContain,_.KeywordRepeat,_.KeywordMax,_.ShortDesc,_.Content,_.isCommend,_.isBest,_.isTop,_.Stars,_.Authority,_.Enable,_.ShowTime,_.InputTime,_.OrderID,_.MTitle,_.MobilePath,_.MobilePage,_.MContent,_.PageModel,_.ShortTitle,_.AuthorURL,_.EditorURL,_.RefferURL,_.DetaiPageType,_.DetaiPageURL,_.isToMobile,_.isFullScreen,_.BannerPath,_.BannerAlt,_.BannerURL,_.BannerHeight,_.MsgProductIDs,_.MsgNewsIDs,_.ModelType,_.isDelete,_.CustomFields01,_.CustomFields02,_.DeleteTime
      };
    }

    /// <summary>
    /// Computes nothing from the column values itself and defers to the base class.
    /// </summary>
    public override int GetHashCode() { return base.GetHashCode(); }

    /// <summary>
    /// Names ID as the identity field for the base class; the same descriptor is also the only
    /// primary-key field below.
    /// </summary>
    public override Field GetIdentityField() { return tbAgent._.ID; }

    /// <summary>
    /// A single-column key: ID is the only field listed as identifying a row.
    /// </summary>
    public override Field[] GetPrimaryKeyFields() { return new Field[] { _.ID }; }

    /// <summary>
    /// Returns a composite-format template rather than a bare name. For example,
    /// string.Format(template, "[", "]") turns it into "[tbAgent]". Anything that formats it must
    /// supply two arguments, because string.Format throws when the {1} argument is missing.
    /// </summary>
    public override string GetTableName() { return "{0}tbAgent{1}"; }

    /// <summary>
    /// Boxes the current backing-field values, including ints, bools and DateTimes, into a new
    /// object array in GetFields order. Strings that were never set come out as null, not as empty
    /// strings.
    /// </summary>
    public override object[] GetValues() {
      return new object[] {
        _ID, _Title, _ColumnID, _Authord, _Editor, _Reffer, _URL, _OpenMethod, _Tag, _Delay, _Hits, _CmdNum, _TitleKeyword, _PageTitle, _MetaKeyword, _MetaDescription, _PhotoName, _PhotoPath, _FirstPage, _OtherPages, _KeywordContain, _KeywordRepeat, _KeywordMax, _ShortDesc, _Content, _isCommend, _isBest, _isTop, _Stars, _Authority, _Enable, _ShowTime, _InputTime, _OrderID, _MTitle, _MobilePath, _MobilePage, _MContent, _PageModel, _ShortTitle, _AuthorURL, _EditorURL, _RefferURL, _DetaiPageType, _DetaiPageURL, _isToMobile, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _MsgProductIDs, _MsgNewsIDs, _ModelType, _isDelete, _CustomFields01, _CustomFields02, _DeleteTime
      };
    }

    /// <summary>
    /// Loads one row into the backing fields without going through the setters, so nothing is
    /// recorded through AddModified. A NULL column skips its assignment and leaves whatever the
    /// field already held. On a fresh instance that is the constructor default; if the same
    /// instance is filled again, it is the previous row's value.
    /// </summary>
    public override void SetValues(System.Data.IDataReader reader) {
      // Each column is checked with IsDBNull before its typed getter runs. The getter used
      // (GetInt32, GetString, GetBoolean or GetDateTime) follows the C# type of the backing field.
      if (!_.ID.IsDBNull(reader))
        this._ID = _.ID.GetInt32(reader);
      if (!_.Title.IsDBNull(reader))
        this._Title = _.Title.GetString(reader);
      if (!_.ColumnID.IsDBNull(reader))
        this._ColumnID = _.ColumnID.GetInt32(reader);
      if (!_.Authord.IsDBNull(reader))
        this._Authord = _.Authord.GetString(reader);
      if (!_.Editor.IsDBNull(reader))
        this._Editor = _.Editor.GetString(reader);
      if (!_.Reffer.IsDBNull(reader))
        this._Reffer = _.Reffer.GetString(reader);
      if (!_.URL.IsDBNull(reader))
        this._URL = _.URL.GetString(reader);
      if (!_.OpenMethod.IsDBNull(reader))
        this._OpenMethod = _.OpenMethod.GetString(reader);
      if (!_.Tag.IsDBNull(reader))
        this._Tag = _.Tag.GetString(reader);
      if (!_.Delay.IsDBNull(reader))
        this._Delay = _.Delay.GetInt32(reader);
      if (!_.Hits.IsDBNull(reader))
        this._Hits = _.Hits.GetInt32(reader);
      if (!_.CmdNum.IsDBNull(reader))
        this._CmdNum = _.CmdNum.GetInt32(reader);
      if (!_.TitleKeyword.IsDBNull(reader))
        this._TitleKeyword = _.TitleKeyword.GetString(reader);
      if (!_.PageTitle.IsDBNull(reader))
        this._PageTitle = _.PageTitle.GetString(reader);
      if (!_.MetaKeyword.IsDBNull(reader))
        this._MetaKeyword = _.MetaKeyword.GetString(reader);
      if (!_.MetaDescription.IsDBNull(reader))
        this._MetaDescription = _.MetaDescription.GetString(reader);
      if (!_.PhotoName.IsDBNull(reader))
        this._PhotoName = _.PhotoName.GetString(reader);
      if (!_.PhotoPath.IsDBNull(reader))
        this._PhotoPath = _.PhotoPath.GetString(reader);
      if (!_.FirstPage.IsDBNull(reader))
        this._FirstPage = _.FirstPage.GetString(reader);
      if (!_.OtherPages.IsDBNull(reader))
        this._OtherPages = _.OtherPages.GetString(reader);
      if (!_.KeywordContain.IsDBNull(reader))
        this._KeywordContain = _.KeywordContain.GetBoolean(reader);
      if (!_.KeywordRepeat.IsDBNull(reader))
        this._KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
      if (!_.KeywordMax.IsDBNull(reader))
        this._KeywordMax = _.KeywordMax.GetInt32(reader);
      if (!_.ShortDesc.IsDBNull(reader))
        this._ShortDesc = _.ShortDesc.GetString(reader);
      if (!_.Content.IsDBNull(reader))
        this._Content = _.Content.GetString(reader);
      if (!_.isCommend.IsDBNull(reader))
        this._isCommend = _.isCommend.GetBoolean(reader);
      if (!_.isBest.IsDBNull(reader))
        this._isBest = _.isBest.GetBoolean(reader);
      if (!_.isTop.IsDBNull(reader))
        this._isTop = _.isTop.GetBoolean(reader);
      if (!_.Stars.IsDBNull(reader))
        this._Stars = _.Stars.GetInt32(reader);
      if (!_.Authority.IsDBNull(reader))
        this._Authority = _.Authority.GetString(reader);
      if (!_.Enable.IsDBNull(reader))
        this._Enable = _.Enable.GetBoolean(reader);
      // ShowTime has no constructor default, so a NULL here leaves DateTime.MinValue. A NULL
      // InputTime just below instead keeps the construction time.
      if (!_.ShowTime.IsDBNull(reader))
        this._ShowTime = _.ShowTime.GetDateTime(reader);
      if (!_.InputTime.IsDBNull(reader))
        this._InputTime = _.InputTime.GetDateTime(reader);
      if (!_.OrderID.IsDBNull(reader))
        this._OrderID = _.OrderID.GetInt32(reader);
      if (!_.MTitle.IsDBNull(reader))
        this._MTitle = _.MTitle.GetString(reader);
      if (!_.MobilePath.IsDBNull(reader))
        this._MobilePath = _.MobilePath.GetString(reader);
      if (!_.MobilePage.IsDBNull(reader))
        this._MobilePage = _.MobilePage.GetString(reader);
      if (!_.MContent.IsDBNull(reader))
        this._MContent = _.MContent.GetString(reader);
      // A NULL PageModel keeps the null from the field initializer, whereas a NULL Title above
      // keeps the empty string set in the constructor.
      if (!_.PageModel.IsDBNull(reader))
        this._PageModel = _.PageModel.GetString(reader);
      if (!_.ShortTitle.IsDBNull(reader))
        this._ShortTitle = _.ShortTitle.GetString(reader);
      if (!_.AuthorURL.IsDBNull(reader))
        this._AuthorURL = _.AuthorURL.GetString(reader);
      if (!_.EditorURL.IsDBNull(reader))
        this._EditorURL = _.EditorURL.GetString(reader);
      if (!_.RefferURL.IsDBNull(reader))
        this._RefferURL = _.RefferURL.GetString(reader);
      if (!_.DetaiPageType.IsDBNull(reader))
        this._DetaiPageType = _.DetaiPageType.GetInt32(reader);
      if (!_.DetaiPageURL.IsDBNull(reader))
        this._DetaiPageURL = _.DetaiPageURL.GetString(reader);
      if (!_.isToMobile.IsDBNull(reader))
        this._isToMobile = _.isToMobile.GetBoolean(reader);
      if (!_.isFullScreen.IsDBNull(reader))
        this._isFullScreen = _.isFullScreen.GetBoolean(reader);
      if (!_.BannerPath.IsDBNull(reader))
        this._BannerPath = _.BannerPath.GetString(reader);
      if (!_.BannerAlt.IsDBNull(reader))
        this._BannerAlt = _.BannerAlt.GetString(reader);
      if (!_.BannerURL.IsDBNull(reader))
        this._BannerURL = _.BannerURL.GetString(reader);
      if (!_.BannerHeight.IsDBNull(reader))
        this._BannerHeight = _.BannerHeight.GetInt32(reader);
      if (!_.MsgProductIDs.IsDBNull(reader))
        this._MsgProductIDs = _.MsgProductIDs.GetString(reader);
      if (!_.MsgNewsIDs.IsDBNull(reader))
        this._MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
      if (!_.ModelType.IsDBNull(reader))
        this._ModelType = _.ModelType.GetInt32(reader);
      if (!_.isDelete.IsDBNull(reader))
        this._isDelete = _.isDelete.GetBoolean(reader);
      if (!_.CustomFields01.IsDBNull(reader))
        this._CustomFields01 = _.CustomFields01.GetString(reader);
      if (!_.CustomFields02.IsDBNull(reader))
        this._CustomFields02 = _.CustomFields02.GetString(reader);
      // Each assignment touches only its own backing field, so the sequence follows declaration
      // order without any step depending on an earlier one.
      if (!_.DeleteTime.IsDBNull(reader))
        this._DeleteTime = _.DeleteTime.GetDateTime(reader);
    }

    /// <summary>
    /// Gives a new instance a subset of defaults, mostly empty strings. It writes the backing
    /// fields directly, so none of them counts as modified. Strings it skips, such as Authord,
    /// Editor, Reffer and Tag, stay null, so code that reads them must allow for null.
    /// </summary>
    public tbAgent() {
      this._Title = "";
      // ColumnID, Hits and OrderID are set to 0 and Enable to false, all matching the CLR
      // defaults. These lines keep the starting state explicit without changing it.
      this._ColumnID = 0;
      this._PageTitle = "";
      this._TitleKeyword = "";
      this._MetaKeyword = "";
      this._MetaDescription = "";
      this._PhotoName = "";
      this._PhotoPath = "";
      this._ShortDesc = "";
      this._URL = "";
      this._Content = "";
      this._FirstPage = "";
      this._OtherPages = "";
      this._Hits = 0;
      this._Authority = "";
      this._OrderID = 0;
      this._Enable = false;
      // Captures local time through DateTime.Now, not UTC, at construction. SetValues overwrites
      // it only when the row's InputTime column is not NULL.
      this._InputTime = DateTime.Now;
      this._OpenMethod = "";
    }
  }
}
