/*
 * Maps one row of the tbDownloadColumn table onto a BlueCrystal.Data.Entity subclass. The row is
 * held in 52 private backing fields, each exposed through one public property, and the nested
 * class _ holds one static Field descriptor per column plus an extra All descriptor. Property
 * setters pass the matching descriptor to AddModified before storing the value, while SetValues
 * fills the backing fields straight from an IDataReader and so bypasses that call. GetFields and
 * GetValues return parallel 52-slot arrays in the same column order, and GetPrimaryKeyFields,
 * GetIdentityField and GetTableName name ID and the table. Adding or removing a column means
 * changing the field, the property, both arrays, SetValues and _ together.
 */
namespace IXTEZO.Entities {
    using System;
    using System.Data;
    using BlueCrystal;
    using BlueCrystal.Data;

    /// <summary>
    /// Serializable lets runtime serializers that honor this attribute write out every instance
    /// field, private ones included; the static descriptors in _ belong to no instance and are not
    /// part of that state.
    /// </summary>
    [Serializable]
    public class tbDownloadColumn : BlueCrystal.Data.Entity {
        /// <summary>
        /// Backing fields start at their CLR defaults (0, null, false, DateTime.MinValue) and keep
        /// them for any column SetValues finds NULL, so on a fresh instance a NULL int and a stored
        /// 0 look the same.
        /// </summary>
        private int _ID;

        private string _Title;

        private int _ParentID;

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

        private string _Icon;

        private string _ExtendTag;

        /// <summary>
        /// Every bool field here defaults to false, so an unset flag and a stored false cannot be
        /// told apart after a load with a NULL column.
        /// </summary>
        private bool _isShowSubFolder;

        private bool _isShowMsg;

        private string _MsgTags;

        private string _MsgNewsIDs;

        private bool _isShowAD;

        private string _ADKeyword;

        private bool _isShowCommend;

        private int _OrderID;

        private bool _isCommend;

        private bool _isBest;

        private bool _isTop;

        private bool _isHot;

        private bool _Enable;

        /// <summary>
        /// DateTime is a struct, so unlike the string fields _InputTime never holds null; its unset
        /// value is DateTime.MinValue.
        /// </summary>
        private System.DateTime _InputTime;

        private string _ParsePage;

        private string _MParsePage;

        private bool _isFullScreen;

        private string _BannerPath;

        private string _BannerAlt;

        private string _BannerURL;

        /// <summary>
        /// No check is made on _BannerHeight; zero or negative values are stored, returned and
        /// written back unchanged.
        /// </summary>
        private int _BannerHeight;

        /// <summary>
        /// Nothing keeps _PageSize positive; a 0 or a negative number passes through the setter,
        /// GetValues and SetValues unchanged.
        /// </summary>
        private int _PageSize;

        private string _MsgProductIDs;

        private bool _isShowDesc;

        private string _Authority;

        private string _CustomFields01;

        private string _CustomFields02;

        /// <summary>
        /// _ShowDetail, _MShowDetail, _ShowType and _ModelType are plain ints with no range
        /// enforced anywhere in this class, so any int value is kept as is.
        /// </summary>
        private int _ShowDetail;

        private string _Directory;

        private int _Height;

        private int _Width;

        private int _MShowDetail;

        private bool _isShowIntroduction;

        private int _ShowType;

        private string _TempPath;

        private int _ModelType;

        private string _ExpandURL;

        /// <summary>
        /// Slot 0 in both GetFields and GetValues, and the single column named by both
        /// GetPrimaryKeyFields and GetIdentityField.
        /// </summary>
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The descriptor goes to AddModified before the value is stored, and the old value
                // is never compared, so assigning the same ID again still reaches AddModified.
                this.AddModified((_.ID));
                this._ID = value;
            }
        }

        /// <summary>
        /// Slot 1, a string read with GetString; a NULL Title leaves _Title null on a fresh
        /// instance.
        /// </summary>
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.AddModified((_.Title));
                this._Title = value;
            }
        }

        /// <summary>
        /// Slot 2; a NULL ParentID loads as 0 on a fresh instance, the same as a stored 0.
        /// </summary>
        public int ParentID {
            get {
                return this._ParentID;
            }
            set {
                this.AddModified((_.ParentID));
                this._ParentID = value;
            }
        }

        /// <summary>
        /// Slot 3, loaded with GetString.
        /// </summary>
        public string TitleKeyword {
            get {
                return this._TitleKeyword;
            }
            set {
                this.AddModified((_.TitleKeyword));
                this._TitleKeyword = value;
            }
        }

        /// <summary>
        /// Slot 4, loaded with GetString.
        /// </summary>
        public string PageTitle {
            get {
                return this._PageTitle;
            }
            set {
                this.AddModified((_.PageTitle));
                this._PageTitle = value;
            }
        }

        /// <summary>
        /// Slot 5; like every string property, the setter accepts null and empty strings without
        /// checking.
        /// </summary>
        public string MetaKeyword {
            get {
                return this._MetaKeyword;
            }
            set {
                this.AddModified((_.MetaKeyword));
                this._MetaKeyword = value;
            }
        }

        /// <summary>
        /// Slot 6, loaded with GetString.
        /// </summary>
        public string MetaDescription {
            get {
                return this._MetaDescription;
            }
            set {
                this.AddModified((_.MetaDescription));
                this._MetaDescription = value;
            }
        }

        /// <summary>
        /// Slot 7; PhotoName and PhotoPath are separate columns and the setters keep no link
        /// between them.
        /// </summary>
        public string PhotoName {
            get {
                return this._PhotoName;
            }
            set {
                this.AddModified((_.PhotoName));
                this._PhotoName = value;
            }
        }

        /// <summary>
        /// Slot 8, loaded with GetString.
        /// </summary>
        public string PhotoPath {
            get {
                return this._PhotoPath;
            }
            set {
                this.AddModified((_.PhotoPath));
                this._PhotoPath = value;
            }
        }

        /// <summary>
        /// Slot 9, loaded with GetString.
        /// </summary>
        public string DefaultTag {
            get {
                return this._DefaultTag;
            }
            set {
                this.AddModified((_.DefaultTag));
                this._DefaultTag = value;
            }
        }

        /// <summary>
        /// Slot 10; the value is stored as given, with no check that it parses as a URL.
        /// </summary>
        public string URL {
            get {
                return this._URL;
            }
            set {
                this.AddModified((_.URL));
                this._URL = value;
            }
        }

        /// <summary>
        /// Slot 11, loaded with GetString.
        /// </summary>
        public string ShortDesc {
            get {
                return this._ShortDesc;
            }
            set {
                this.AddModified((_.ShortDesc));
                this._ShortDesc = value;
            }
        }

        /// <summary>
        /// Slot 12, loaded with GetString.
        /// </summary>
        public string Attribute {
            get {
                return this._Attribute;
            }
            set {
                this.AddModified((_.Attribute));
                this._Attribute = value;
            }
        }

        /// <summary>
        /// Slot 13, loaded with GetString.
        /// </summary>
        public string Icon {
            get {
                return this._Icon;
            }
            set {
                this.AddModified((_.Icon));
                this._Icon = value;
            }
        }

        /// <summary>
        /// Slot 14, loaded with GetString.
        /// </summary>
        public string ExtendTag {
            get {
                return this._ExtendTag;
            }
            set {
                this.AddModified((_.ExtendTag));
                this._ExtendTag = value;
            }
        }

        /// <summary>
        /// Slot 15, the first bool column, loaded with GetBoolean.
        /// </summary>
        public bool isShowSubFolder {
            get {
                return this._isShowSubFolder;
            }
            set {
                this.AddModified((_.isShowSubFolder));
                this._isShowSubFolder = value;
            }
        }

        /// <summary>
        /// Slot 16, loaded with GetBoolean.
        /// </summary>
        public bool isShowMsg {
            get {
                return this._isShowMsg;
            }
            set {
                this.AddModified((_.isShowMsg));
                this._isShowMsg = value;
            }
        }

        /// <summary>
        /// Slot 17; MsgTags is one string, and nothing in this class splits or validates its
        /// contents.
        /// </summary>
        public string MsgTags {
            get {
                return this._MsgTags;
            }
            set {
                this.AddModified((_.MsgTags));
                this._MsgTags = value;
            }
        }

        /// <summary>
        /// Slot 18; MsgNewsIDs is a single string, not a parsed list of ints, so any text is
        /// accepted.
        /// </summary>
        public string MsgNewsIDs {
            get {
                return this._MsgNewsIDs;
            }
            set {
                this.AddModified((_.MsgNewsIDs));
                this._MsgNewsIDs = value;
            }
        }

        /// <summary>
        /// Slot 19, loaded with GetBoolean.
        /// </summary>
        public bool isShowAD {
            get {
                return this._isShowAD;
            }
            set {
                this.AddModified((_.isShowAD));
                this._isShowAD = value;
            }
        }

        /// <summary>
        /// Slot 20, loaded with GetString.
        /// </summary>
        public string ADKeyword {
            get {
                return this._ADKeyword;
            }
            set {
                this.AddModified((_.ADKeyword));
                this._ADKeyword = value;
            }
        }

        /// <summary>
        /// Slot 21, loaded with GetBoolean.
        /// </summary>
        public bool isShowCommend {
            get {
                return this._isShowCommend;
            }
            set {
                this.AddModified((_.isShowCommend));
                this._isShowCommend = value;
            }
        }

        /// <summary>
        /// Slot 22; an int with no range check, so equal OrderID values on different rows are
        /// allowed here.
        /// </summary>
        public int OrderID {
            get {
                return this._OrderID;
            }
            set {
                this.AddModified((_.OrderID));
                this._OrderID = value;
            }
        }

        /// <summary>
        /// Slot 23, loaded with GetBoolean.
        /// </summary>
        public bool isCommend {
            get {
                return this._isCommend;
            }
            set {
                this.AddModified((_.isCommend));
                this._isCommend = value;
            }
        }

        /// <summary>
        /// Slot 24, loaded with GetBoolean.
        /// </summary>
        public bool isBest {
            get {
                return this._isBest;
            }
            set {
                this.AddModified((_.isBest));
                this._isBest = value;
            }
        }

        /// <summary>
        /// Slot 25, loaded with GetBoolean.
        /// </summary>
        public bool isTop {
            get {
                return this._isTop;
            }
            set {
                this.AddModified((_.isTop));
                this._isTop = value;
            }
        }

        /// <summary>
        /// Slot 26, loaded with GetBoolean.
        /// </summary>
        public bool isHot {
            get {
                return this._isHot;
            }
            set {
                this.AddModified((_.isHot));
                this._isHot = value;
            }
        }

        /// <summary>
        /// Slot 27; a NULL Enable column loads as false on a fresh instance.
        /// </summary>
        public bool Enable {
            get {
                return this._Enable;
            }
            set {
                this.AddModified((_.Enable));
                this._Enable = value;
            }
        }

        /// <summary>
        /// Slot 28 and the only DateTime column; the setter applies no time zone or range
        /// conversion.
        /// </summary>
        public System.DateTime InputTime {
            get {
                return this._InputTime;
            }
            set {
                this.AddModified((_.InputTime));
                this._InputTime = value;
            }
        }

        /// <summary>
        /// Slot 29, loaded with GetString.
        /// </summary>
        public string ParsePage {
            get {
                return this._ParsePage;
            }
            set {
                this.AddModified((_.ParsePage));
                this._ParsePage = value;
            }
        }

        /// <summary>
        /// Slot 30; a separate column from ParsePage, loaded with GetString.
        /// </summary>
        public string MParsePage {
            get {
                return this._MParsePage;
            }
            set {
                this.AddModified((_.MParsePage));
                this._MParsePage = value;
            }
        }

        /// <summary>
        /// Slot 31, loaded with GetBoolean.
        /// </summary>
        public bool isFullScreen {
            get {
                return this._isFullScreen;
            }
            set {
                this.AddModified((_.isFullScreen));
                this._isFullScreen = value;
            }
        }

        /// <summary>
        /// Slot 32, loaded with GetString.
        /// </summary>
        public string BannerPath {
            get {
                return this._BannerPath;
            }
            set {
                this.AddModified((_.BannerPath));
                this._BannerPath = value;
            }
        }

        /// <summary>
        /// Slot 33, loaded with GetString.
        /// </summary>
        public string BannerAlt {
            get {
                return this._BannerAlt;
            }
            set {
                this.AddModified((_.BannerAlt));
                this._BannerAlt = value;
            }
        }

        /// <summary>
        /// Slot 34, loaded with GetString.
        /// </summary>
        public string BannerURL {
            get {
                return this._BannerURL;
            }
            set {
                this.AddModified((_.BannerURL));
                this._BannerURL = value;
            }
        }

        /// <summary>
        /// Slot 35, an int loaded with GetInt32.
        /// </summary>
        public int BannerHeight {
            get {
                return this._BannerHeight;
            }
            set {
                this.AddModified((_.BannerHeight));
                this._BannerHeight = value;
            }
        }

        /// <summary>
        /// Slot 36, an int loaded with GetInt32.
        /// </summary>
        public int PageSize {
            get {
                return this._PageSize;
            }
            set {
                this.AddModified((_.PageSize));
                this._PageSize = value;
            }
        }

        /// <summary>
        /// Slot 37; a single string, accepted as is, like MsgNewsIDs.
        /// </summary>
        public string MsgProductIDs {
            get {
                return this._MsgProductIDs;
            }
            set {
                this.AddModified((_.MsgProductIDs));
                this._MsgProductIDs = value;
            }
        }

        /// <summary>
        /// Slot 38, loaded with GetBoolean.
        /// </summary>
        public bool isShowDesc {
            get {
                return this._isShowDesc;
            }
            set {
                this.AddModified((_.isShowDesc));
                this._isShowDesc = value;
            }
        }

        /// <summary>
        /// Slot 39; a plain string with no format enforced by this class.
        /// </summary>
        public string Authority {
            get {
                return this._Authority;
            }
            set {
                this.AddModified((_.Authority));
                this._Authority = value;
            }
        }

        /// <summary>
        /// Slot 40, loaded with GetString.
        /// </summary>
        public string CustomFields01 {
            get {
                return this._CustomFields01;
            }
            set {
                this.AddModified((_.CustomFields01));
                this._CustomFields01 = value;
            }
        }

        /// <summary>
        /// Slot 41, loaded with GetString.
        /// </summary>
        public string CustomFields02 {
            get {
                return this._CustomFields02;
            }
            set {
                this.AddModified((_.CustomFields02));
                this._CustomFields02 = value;
            }
        }

        /// <summary>
        /// Slot 42, an int loaded with GetInt32.
        /// </summary>
        public int ShowDetail {
            get {
                return this._ShowDetail;
            }
            set {
                this.AddModified((_.ShowDetail));
                this._ShowDetail = value;
            }
        }

        /// <summary>
        /// Slot 43; stored as given, with no path normalization.
        /// </summary>
        public string Directory {
            get {
                return this._Directory;
            }
            set {
                this.AddModified((_.Directory));
                this._Directory = value;
            }
        }

        /// <summary>
        /// Slot 44, an int loaded with GetInt32.
        /// </summary>
        public int Height {
            get {
                return this._Height;
            }
            set {
                this.AddModified((_.Height));
                this._Height = value;
            }
        }

        /// <summary>
        /// Slot 45, an int loaded with GetInt32.
        /// </summary>
        public int Width {
            get {
                return this._Width;
            }
            set {
                this.AddModified((_.Width));
                this._Width = value;
            }
        }

        /// <summary>
        /// Slot 46; a separate int column from ShowDetail.
        /// </summary>
        public int MShowDetail {
            get {
                return this._MShowDetail;
            }
            set {
                this.AddModified((_.MShowDetail));
                this._MShowDetail = value;
            }
        }

        /// <summary>
        /// Slot 47, loaded with GetBoolean.
        /// </summary>
        public bool isShowIntroduction {
            get {
                return this._isShowIntroduction;
            }
            set {
                this.AddModified((_.isShowIntroduction));
                this._isShowIntroduction = value;
            }
        }

        /// <summary>
        /// Slot 48, an int loaded with GetInt32.
        /// </summary>
        public int ShowType {
            get {
                return this._ShowType;
            }
            set {
                this.AddModified((_.ShowType));
                this._ShowType = value;
            }
        }

        /// <summary>
        /// Slot 49, loaded with GetString.
        /// </summary>
        public string TempPath {
            get {
                return this._TempPath;
            }
            set {
                this.AddModified((_.TempPath));
                this._TempPath = value;
            }
        }

        /// <summary>
        /// Slot 50, an int loaded with GetInt32.
        /// </summary>
        public int ModelType {
            get {
                return this._ModelType;
            }
            set {
                this.AddModified((_.ModelType));
                this._ModelType = value;
            }
        }

        /// <summary>
        /// Slot 51, the last column in every ordered list in this class.
        /// </summary>
        public string ExpandURL {
            get {
                return this._ExpandURL;
            }
            set {
                this.AddModified((_.ExpandURL));
                this._ExpandURL = value;
            }
        }

        /// <summary>
        /// Returns false for null or for any object that is not a tbDownloadColumn or a subclass of
        /// it, and otherwise decides with this == obj. No column values are compared anywhere in
        /// this method.
        /// </summary>
        public override bool Equals(object obj) {
            // Checked first because obj.GetType() on the next test would throw a
            // NullReferenceException on null.
            if ((obj == null)) {
                return false;
            }
            // IsAssignableFrom(obj.GetType()) is true for tbDownloadColumn and for any type
            // derived from it, so a subclass instance passes this test while an unrelated Entity
            // does not.
            if ((typeof(tbDownloadColumn).IsAssignableFrom(obj.GetType()) == false)) {
                return false;
            }
            // obj is typed as object here, so the comparison uses no field values; two instances
            // loaded from the same row are not made equal by matching data.
            return (this == obj);
        }

        /// <summary>
        /// Builds a new 52-slot array on each call from the shared static descriptors in _, in the
        /// same order GetValues uses, so slot i of one always describes slot i of the other. _.All
        /// is not included.
        /// </summary>
        public override BlueCrystal.Data.Field[] GetFields() {
            // The length 52 is hard-coded to match the column count; a new column needs a larger
            // array here and in GetValues, or writing its slot throws IndexOutOfRangeException.
            Field[] _Fields = new Field[52];
            _Fields[0] = _.ID;
            _Fields[1] = _.Title;
            _Fields[2] = _.ParentID;
            _Fields[3] = _.TitleKeyword;
            _Fields[4] = _.PageTitle;
            _Fields[5] = _.MetaKeyword;
            _Fields[6] = _.MetaDescription;
            _Fields[7] = _.PhotoName;
            _Fields[8] = _.PhotoPath;
            _Fields[9] = _.DefaultTag;
            _Fields[10] = _.URL;
            _Fields[11] = _.ShortDesc;
            _Fields[12] = _.Attribute;
            _Fields[13] = _.Icon;
            _Fields[14] = _.ExtendTag;
            _Fields[15] = _.isShowSubFolder;
            _Fields[16] = _.isShowMsg;
            _Fields[17] = _.MsgTags;
            _Fields[18] = _.MsgNewsIDs;
            _Fields[19] = _.isShowAD;
            _Fields[20] = _.ADKeyword;
            _Fields[21] = _.isShowCommend;
            _Fields[22] = _.OrderID;
            _Fields[23] = _.isCommend;
            _Fields[24] = _.isBest;
            _Fields[25] = _.isTop;
            _Fields[26] = _.isHot;
            _Fields[27] = _.Enable;
            // Slot 28 pairs with values[28] = _InputTime in GetValues; swapping any two lines in
            // only one of the two methods pairs values with the wrong columns.
            _Fields[28] = _.InputTime;
            _Fields[29] = _.ParsePage;
            _Fields[30] = _.MParsePage;
            _Fields[31] = _.isFullScreen;
            _Fields[32] = _.BannerPath;
            _Fields[33] = _.BannerAlt;
            _Fields[34] = _.BannerURL;
            _Fields[35] = _.BannerHeight;
            _Fields[36] = _.PageSize;
            _Fields[37] = _.MsgProductIDs;
            _Fields[38] = _.isShowDesc;
            _Fields[39] = _.Authority;
            _Fields[40] = _.CustomFields01;
            _Fields[41] = _.CustomFields02;
            _Fields[42] = _.ShowDetail;
            _Fields[43] = _.Directory;
            _Fields[44] = _.Height;
            _Fields[45] = _.Width;
            _Fields[46] = _.MShowDetail;
            _Fields[47] = _.isShowIntroduction;
            _Fields[48] = _.ShowType;
            _Fields[49] = _.TempPath;
            _Fields[50] = _.ModelType;
            // Index 51 is the highest an array of length 52 allows.
            _Fields[51] = _.ExpandURL;
            return _Fields;
        }

        /// <summary>
        /// Delegates to the base class, matching Equals, which also ignores column values; if
        /// Equals is ever changed to compare values, this has to change too, because equal objects
        /// must produce equal hash codes.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Names ID as the identity field; GetPrimaryKeyFields returns the same descriptor, so ID
        /// is both the key and the identity column.
        /// </summary>
        public override BlueCrystal.Data.Field GetIdentityField() {
            return _.ID;
        }

        /// <summary>
        /// Returns a new one-element array on every call, so changing the returned array does not
        /// affect later calls; the key consists of ID alone.
        /// </summary>
        public override BlueCrystal.Data.Field[] GetPrimaryKeyFields() {
            Field[] _Fields = new Field[1];
            _Fields[0] = _.ID;
            return _Fields;
        }

        /// <summary>
        /// Returns a composite format template rather than a plain name: the {0} and {1} items
        /// surround the table name, so string.Format(template, "[", "]") gives [tbDownloadColumn],
        /// and string.Format with fewer than two arguments throws FormatException. The descriptors
        /// in _ use the bare name tbDownloadColumn instead.
        /// </summary>
        public override string GetTableName() {
            return "{0}tbDownloadColumn{1}";
        }

        /// <summary>
        /// Copies the current backing fields into a new 52-slot array in GetFields order. The ints,
        /// bools and the DateTime are boxed, and a string slot is null if that field was never set
        /// or was left unset by a NULL column. Values come from the fields rather than the
        /// properties, so no setter logic runs.
        /// </summary>
        public override object[] GetValues() {
            // This array must stay the same length as the one in GetFields, because callers pair
            // the two by index.
            object[] values = new object[52];
            values[0] = _ID;
            values[1] = _Title;
            values[2] = _ParentID;
            values[3] = _TitleKeyword;
            values[4] = _PageTitle;
            values[5] = _MetaKeyword;
            values[6] = _MetaDescription;
            values[7] = _PhotoName;
            values[8] = _PhotoPath;
            values[9] = _DefaultTag;
            values[10] = _URL;
            values[11] = _ShortDesc;
            values[12] = _Attribute;
            values[13] = _Icon;
            values[14] = _ExtendTag;
            values[15] = _isShowSubFolder;
            values[16] = _isShowMsg;
            values[17] = _MsgTags;
            values[18] = _MsgNewsIDs;
            values[19] = _isShowAD;
            values[20] = _ADKeyword;
            values[21] = _isShowCommend;
            values[22] = _OrderID;
            values[23] = _isCommend;
            values[24] = _isBest;
            values[25] = _isTop;
            values[26] = _isHot;
            values[27] = _Enable;
            // values[28] is DateTime.MinValue on an instance whose InputTime was never set or
            // loaded, since a DateTime cannot be null.
            values[28] = _InputTime;
            values[29] = _ParsePage;
            values[30] = _MParsePage;
            values[31] = _isFullScreen;
            values[32] = _BannerPath;
            values[33] = _BannerAlt;
            values[34] = _BannerURL;
            values[35] = _BannerHeight;
            values[36] = _PageSize;
            values[37] = _MsgProductIDs;
            values[38] = _isShowDesc;
            values[39] = _Authority;
            values[40] = _CustomFields01;
            values[41] = _CustomFields02;
            values[42] = _ShowDetail;
            values[43] = _Directory;
            values[44] = _Height;
            values[45] = _Width;
            values[46] = _MShowDetail;
            values[47] = _isShowIntroduction;
            values[48] = _ShowType;
            values[49] = _TempPath;
            values[50] = _ModelType;
            // values[51] is the last slot; a column appended after it needs index 52 and a larger
            // array here and in GetFields.
            values[51] = _ExpandURL;
            return values;
        }

        /// <summary>
        /// Loads one row from reader into the backing fields, with one guarded block per column in
        /// GetFields order. A column whose IsDBNull check is true is skipped, so its field keeps
        /// whatever it held before the call. On a fresh instance that is the CLR default.
        /// </summary>
        public override void SetValues(System.Data.IDataReader reader) {
            // The blocks write the backing fields directly rather than going through the
            // properties, so loading a row makes no AddModified calls.
            if ((_.ID.IsDBNull(reader) == false)) {
                // ID is handled like every other column here; a NULL ID leaves _ID unchanged
                // instead of failing.
                _ID = _.ID.GetInt32(reader);
            }
            if ((_.Title.IsDBNull(reader) == false)) {
                _Title = _.Title.GetString(reader);
            }
            if ((_.ParentID.IsDBNull(reader) == false)) {
                _ParentID = _.ParentID.GetInt32(reader);
            }
            if ((_.TitleKeyword.IsDBNull(reader) == false)) {
                _TitleKeyword = _.TitleKeyword.GetString(reader);
            }
            if ((_.PageTitle.IsDBNull(reader) == false)) {
                _PageTitle = _.PageTitle.GetString(reader);
            }
            if ((_.MetaKeyword.IsDBNull(reader) == false)) {
                _MetaKeyword = _.MetaKeyword.GetString(reader);
            }
            if ((_.MetaDescription.IsDBNull(reader) == false)) {
                _MetaDescription = _.MetaDescription.GetString(reader);
            }
            if ((_.PhotoName.IsDBNull(reader) == false)) {
                _PhotoName = _.PhotoName.GetString(reader);
            }
            if ((_.PhotoPath.IsDBNull(reader) == false)) {
                _PhotoPath = _.PhotoPath.GetString(reader);
            }
            if ((_.DefaultTag.IsDBNull(reader) == false)) {
                _DefaultTag = _.DefaultTag.GetString(reader);
            }
            if ((_.URL.IsDBNull(reader) == false)) {
                _URL = _.URL.GetString(reader);
            }
            if ((_.ShortDesc.IsDBNull(reader) == false)) {
                _ShortDesc = _.ShortDesc.GetString(reader);
            }
            if ((_.Attribute.IsDBNull(reader) == false)) {
                _Attribute = _.Attribute.GetString(reader);
            }
            if ((_.Icon.IsDBNull(reader) == false)) {
                _Icon = _.Icon.GetString(reader);
            }
            if ((_.ExtendTag.IsDBNull(reader) == false)) {
                _ExtendTag = _.ExtendTag.GetString(reader);
            }
            // First of the GetBoolean reads; a NULL leaves false on a fresh instance, the same as
            // a stored false.
            if ((_.isShowSubFolder.IsDBNull(reader) == false)) {
                _isShowSubFolder = _.isShowSubFolder.GetBoolean(reader);
            }
            if ((_.isShowMsg.IsDBNull(reader) == false)) {
                _isShowMsg = _.isShowMsg.GetBoolean(reader);
            }
            if ((_.MsgTags.IsDBNull(reader) == false)) {
                _MsgTags = _.MsgTags.GetString(reader);
            }
            if ((_.MsgNewsIDs.IsDBNull(reader) == false)) {
                _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            }
            if ((_.isShowAD.IsDBNull(reader) == false)) {
                _isShowAD = _.isShowAD.GetBoolean(reader);
            }
            if ((_.ADKeyword.IsDBNull(reader) == false)) {
                _ADKeyword = _.ADKeyword.GetString(reader);
            }
            if ((_.isShowCommend.IsDBNull(reader) == false)) {
                _isShowCommend = _.isShowCommend.GetBoolean(reader);
            }
            // OrderID uses GetInt32 like the other int columns; a NULL leaves 0 on a fresh
            // instance.
            if ((_.OrderID.IsDBNull(reader) == false)) {
                _OrderID = _.OrderID.GetInt32(reader);
            }
            if ((_.isCommend.IsDBNull(reader) == false)) {
                _isCommend = _.isCommend.GetBoolean(reader);
            }
            if ((_.isBest.IsDBNull(reader) == false)) {
                _isBest = _.isBest.GetBoolean(reader);
            }
            if ((_.isTop.IsDBNull(reader) == false)) {
                _isTop = _.isTop.GetBoolean(reader);
            }
            if ((_.isHot.IsDBNull(reader) == false)) {
                _isHot = _.isHot.GetBoolean(reader);
            }
            if ((_.Enable.IsDBNull(reader) == false)) {
                _Enable = _.Enable.GetBoolean(reader);
            }
            // InputTime is the only GetDateTime read; a NULL leaves DateTime.MinValue on a fresh
            // instance.
            if ((_.InputTime.IsDBNull(reader) == false)) {
                _InputTime = _.InputTime.GetDateTime(reader);
            }
            if ((_.ParsePage.IsDBNull(reader) == false)) {
                _ParsePage = _.ParsePage.GetString(reader);
            }
            if ((_.MParsePage.IsDBNull(reader) == false)) {
                _MParsePage = _.MParsePage.GetString(reader);
            }
            if ((_.isFullScreen.IsDBNull(reader) == false)) {
                _isFullScreen = _.isFullScreen.GetBoolean(reader);
            }
            if ((_.BannerPath.IsDBNull(reader) == false)) {
                _BannerPath = _.BannerPath.GetString(reader);
            }
            if ((_.BannerAlt.IsDBNull(reader) == false)) {
                _BannerAlt = _.BannerAlt.GetString(reader);
            }
            if ((_.BannerURL.IsDBNull(reader) == false)) {
                _BannerURL = _.BannerURL.GetString(reader);
            }
            if ((_.BannerHeight.IsDBNull(reader) == false)) {
                _BannerHeight = _.BannerHeight.GetInt32(reader);
            }
            // PageSize is read with no range check, so a stored 0 or a negative value arrives
            // unchanged.
            if ((_.PageSize.IsDBNull(reader) == false)) {
                _PageSize = _.PageSize.GetInt32(reader);
            }
            if ((_.MsgProductIDs.IsDBNull(reader) == false)) {
                _MsgProductIDs = _.MsgProductIDs.GetString(reader);
            }
            if ((_.isShowDesc.IsDBNull(reader) == false)) {
                _isShowDesc = _.isShowDesc.GetBoolean(reader);
            }
            if ((_.Authority.IsDBNull(reader) == false)) {
                _Authority = _.Authority.GetString(reader);
            }
            if ((_.CustomFields01.IsDBNull(reader) == false)) {
                _CustomFields01 = _.CustomFields01.GetString(reader);
            }
            if ((_.CustomFields02.IsDBNull(reader) == false)) {
                _CustomFields02 = _.CustomFields02.GetString(reader);
            }
            if ((_.ShowDetail.IsDBNull(reader) == false)) {
                _ShowDetail = _.ShowDetail.GetInt32(reader);
            }
            if ((_.Directory.IsDBNull(reader) == false)) {
                _Directory = _.Directory.GetString(reader);
            }
            if ((_.Height.IsDBNull(reader) == false)) {
                _Height = _.Height.GetInt32(reader);
            }
            if ((_.Width.IsDBNull(reader) == false)) {
                _Width = _.Width.GetInt32(reader);
            }
            if ((_.MShowDetail.IsDBNull(reader) == false)) {
                _MShowDetail = _.MShowDetail.GetInt32(reader);
            }
            if ((_.isShowIntroduction.IsDBNull(reader) == false)) {
                _isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
            }
            if ((_.ShowType.IsDBNull(reader) == false)) {
                _ShowType = _.ShowType.GetInt32(reader);
            }
            if ((_.TempPath.IsDBNull(reader) == false)) {
                _TempPath = _.TempPath.GetString(reader);
            }
            if ((_.ModelType.IsDBNull(reader) == false)) {
                _ModelType = _.ModelType.GetInt32(reader);
            }
            // Last block; a new column needs its own block here as well, or its field stays at
            // whatever it held before every load.
            if ((_.ExpandURL.IsDBNull(reader) == false)) {
                _ExpandURL = _.ExpandURL.GetString(reader);
            }
        }

        /// <summary>
        /// Holds one static Field per column, shared by every instance and by the setters,
        /// GetFields, GetPrimaryKeyFields, GetIdentityField and SetValues. Each is built from three
        /// strings: a name, the bare table name tbDownloadColumn and a column text. For every
        /// descriptor except All, the first and third strings are identical.
        /// </summary>
        public class _ {
            /// <summary>
            /// The constructor does nothing; every other member is static, so no instance is needed
            /// to reach them.
            /// </summary>
            public _() {
            }
            /// <summary>
            /// All is the only descriptor whose column text is *, and GetFields leaves it out, so
            /// it has no slot in either array.
            /// </summary>
            public static BlueCrystal.Data.Field All = new BlueCrystal.Data.Field("All", "tbDownloadColumn", "*");

            /// <summary>
            /// Static field initializers run in textual order before any static member of _ is
            /// first used, so these descriptors exist before any setter or SetValues call touches
            /// them.
            /// </summary>
            public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "tbDownloadColumn", "ID");

            public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "tbDownloadColumn", "Title");

            public static BlueCrystal.Data.Field ParentID = new BlueCrystal.Data.Field("ParentID", "tbDownloadColumn", "ParentID");

            public static BlueCrystal.Data.Field TitleKeyword = new BlueCrystal.Data.Field("TitleKeyword", "tbDownloadColumn", "TitleKeyword");

            public static BlueCrystal.Data.Field PageTitle = new BlueCrystal.Data.Field("PageTitle", "tbDownloadColumn", "PageTitle");

            public static BlueCrystal.Data.Field MetaKeyword = new BlueCrystal.Data.Field("MetaKeyword", "tbDownloadColumn", "MetaKeyword");

            public static BlueCrystal.Data.Field MetaDescription = new BlueCrystal.Data.Field("MetaDescription", "tbDownloadColumn", "MetaDescription");

            public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "tbDownloadColumn", "PhotoName");

            public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "tbDownloadColumn", "PhotoPath");

            public static BlueCrystal.Data.Field DefaultTag = new BlueCrystal.Data.Field("DefaultTag", "tbDownloadColumn", "DefaultTag");

            public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "tbDownloadColumn", "URL");

            public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "tbDownloadColumn", "ShortDesc");

            public static BlueCrystal.Data.Field Attribute = new BlueCrystal.Data.Field("Attribute", "tbDownloadColumn", "Attribute");

            public static BlueCrystal.Data.Field Icon = new BlueCrystal.Data.Field("Icon", "tbDownloadColumn", "Icon");

            public static BlueCrystal.Data.Field ExtendTag = new BlueCrystal.Data.Field("ExtendTag", "tbDownloadColumn", "ExtendTag");

            public static BlueCrystal.Data.Field isShowSubFolder = new BlueCrystal.Data.Field("isShowSubFolder", "tbDownloadColumn", "isShowSubFolder");

            public static BlueCrystal.Data.Field isShowMsg = new BlueCrystal.Data.Field("isShowMsg", "tbDownloadColumn", "isShowMsg");

            public static BlueCrystal.Data.Field MsgTags = new BlueCrystal.Data.Field("MsgTags", "tbDownloadColumn", "MsgTags");

            public static BlueCrystal.Data.Field MsgNewsIDs = new BlueCrystal.Data.Field("MsgNewsIDs", "tbDownloadColumn", "MsgNewsIDs");

            public static BlueCrystal.Data.Field isShowAD = new BlueCrystal.Data.Field("isShowAD", "tbDownloadColumn", "isShowAD");

            public static BlueCrystal.Data.Field ADKeyword = new BlueCrystal.Data.Field("ADKeyword", "tbDownloadColumn", "ADKeyword");

            public static BlueCrystal.Data.Field isShowCommend = new BlueCrystal.Data.Field("isShowCommend", "tbDownloadColumn", "isShowCommend");

            public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "tbDownloadColumn", "OrderID");

            public static BlueCrystal.Data.Field isCommend = new BlueCrystal.Data.Field("isCommend", "tbDownloadColumn", "isCommend");

            public static BlueCrystal.Data.Field isBest = new BlueCrystal.Data.Field("isBest", "tbDownloadColumn", "isBest");

            public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "tbDownloadColumn", "isTop");

            public static BlueCrystal.Data.Field isHot = new BlueCrystal.Data.Field("isHot", "tbDownloadColumn", "isHot");

            public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "tbDownloadColumn", "Enable");

            public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "tbDownloadColumn", "InputTime");

            public static BlueCrystal.Data.Field ParsePage = new BlueCrystal.Data.Field("ParsePage", "tbDownloadColumn", "ParsePage");

            public static BlueCrystal.Data.Field MParsePage = new BlueCrystal.Data.Field("MParsePage", "tbDownloadColumn", "MParsePage");

            public static BlueCrystal.Data.Field isFullScreen = new BlueCrystal.Data.Field("isFullScreen", "tbDownloadColumn", "isFullScreen");

            public static BlueCrystal.Data.Field BannerPath = new BlueCrystal.Data.Field("BannerPath", "tbDownloadColumn", "BannerPath");

            public static BlueCrystal.Data.Field BannerAlt = new BlueCrystal.Data.Field("BannerAlt", "tbDownloadColumn", "BannerAlt");

            public static BlueCrystal.Data.Field BannerURL = new BlueCrystal.Data.Field("BannerURL", "tbDownloadColumn", "BannerURL");

            public static BlueCrystal.Data.Field BannerHeight = new BlueCrystal.Data.Field("BannerHeight", "tbDownloadColumn", "BannerHeight");

            public static BlueCrystal.Data.Field PageSize = new BlueCrystal.Data.Field("PageSize", "tbDownloadColumn", "PageSize");

            public static BlueCrystal.Data.Field MsgProductIDs = new BlueCrystal.Data.Field("MsgProductIDs", "tbDownloadColumn", "MsgProductIDs");

            public static BlueCrystal.Data.Field isShowDesc = new BlueCrystal.Data.Field("isShowDesc", "tbDownloadColumn", "isShowDesc");

            public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "tbDownloadColumn", "Authority");

            public static BlueCrystal.Data.Field CustomFields01 = new BlueCrystal.Data.Field("CustomFields01", "tbDownloadColumn", "CustomFields01");

            public static BlueCrystal.Data.Field CustomFields02 = new BlueCrystal.Data.Field("CustomFields02", "tbDownloadColumn", "CustomFields02");

            public static BlueCrystal.Data.Field ShowDetail = new BlueCrystal.Data.Field("ShowDetail", "tbDownloadColumn", "ShowDetail");

            public static BlueCrystal.Data.Field Directory = new BlueCrystal.Data.Field("Directory", "tbDownloadColumn", "Directory");

            public static BlueCrystal.Data.Field Height = new BlueCrystal.Data.Field("Height", "tbDownloadColumn", "Height");

            public static BlueCrystal.Data.Field Width = new BlueCrystal.Data.Field("Width", "tbDownloadColumn", "Width");

            public static BlueCrystal.Data.Field MShowDetail = new BlueCrystal.Data.Field("MShowDetail", "tbDownloadColumn", "MShowDetail");

            public static BlueCrystal.Data.Field isShowIntroduction = new BlueCrystal.Data.Field("isShowIntroduction", "tbDownloadColumn", "isShowIntroduction");

            public static BlueCrystal.Data.Field ShowType = new BlueCrystal.Data.Field("ShowType", "tbDownloadColumn", "ShowType");

            public static BlueCrystal.Data.Field TempPath = new BlueCrystal.Data.Field("TempPath", "tbDownloadColumn", "TempPath");

            public static BlueCrystal.Data.Field ModelType = new BlueCrystal.Data.Field("ModelType", "tbDownloadColumn", "ModelType");

            /// <summary>
            /// Last descriptor; a column added after it must also get entries in GetFields,
            /// GetValues and SetValues before those methods include it.
            /// </summary>
            public static BlueCrystal.Data.Field ExpandURL = new BlueCrystal.Data.Field("ExpandURL", "tbDownloadColumn", "ExpandURL");
        }
    }
}
