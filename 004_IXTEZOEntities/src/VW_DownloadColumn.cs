/*
 * Maps rows of the VW_DownloadColumn view, whose SQL is carried in the class attribute, onto a
 * read-only entity for the BlueCrystal.Data framework. The view joins each tbDownloadColumn row to
 * the rows returned by f_IdForDownloadColumn(). It adds a per-column download count and an
 * indented display title, and orders the result by sid. The nested _ class holds one static Field
 * per column: the setters hand them to the base class's AddModified, SetValues uses them to copy a
 * data reader row into the backing fields, and GetFields and GetValues return parallel arrays of
 * descriptors and current values. Equality is by instance, not by key.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities {
    /// <summary>
    /// The view selects every column of tbDownloadColumn as a, a constant empty ParentName, PostSum
    /// as the number of tbDownload rows whose ColumnID equals a.ID, a ReName display title built
    /// from the level returned by the function, and b.sid. TOP 100 PERCENT is what allows ORDER BY
    /// b.sid inside the definition. Because the join is INNER, a column row whose ID the function
    /// does not return is absent from the view. The other fields of this entity rely on a.*
    /// supplying columns with their names.
    /// </summary>
    [Serializable, TableUpdata("VW_DownloadColumn", @"SELECT TOP 100 PERCENT a.*,'' AS ParentName,(SELECT COUNT(id) FROM tbDownload WHERE tbDownload.ColumnID = a.ID) AS PostSum,CASE WHEN b.[LEVEL] = 0 THEN a.Title WHEN b.[LEVEL] = 1 THEN pre2 + replicate('-', 1) + a.Title ELSE   replicate('　',  (b.[LEVEL] - 1)) + b.pre2 + replicate('-', 1) + a.Title END AS ReName, b.sid FROM dbo.tbDownloadColumn AS a INNER JOIN dbo.f_IdForDownloadColumn() AS b ON a.ID = b.id ORDER BY b.sid")]
    public class VW_DownloadColumn : Entity {

        #region _

        /// <summary>
        /// Static column descriptors shared by every instance: the setters pass them to
        /// AddModified, SetValues uses them to test for DBNull and to read typed values, and
        /// GetFields returns them in a fixed order.
        /// </summary>
        public class _ {

            /// <summary>
            /// Every Field here is built with the column's name as first and third argument and the
            /// view name as second, so each descriptor points into VW_DownloadColumn rather than
            /// into the base table.
            /// </summary>
            public static Field ID = new Field("ID", "VW_DownloadColumn", "ID");

            public static Field Title = new Field("Title", "VW_DownloadColumn", "Title");

            public static Field ParentID = new Field("ParentID", "VW_DownloadColumn", "ParentID");

            public static Field Directory = new Field("Directory", "VW_DownloadColumn", "Directory");

            public static Field PageTitle = new Field("PageTitle", "VW_DownloadColumn", "PageTitle");

            public static Field MetaKeyword = new Field("MetaKeyword", "VW_DownloadColumn", "MetaKeyword");

            public static Field MetaDescription = new Field("MetaDescription", "VW_DownloadColumn", "MetaDescription");

            public static Field TitleKeyword = new Field("TitleKeyword", "VW_DownloadColumn", "TitleKeyword");

            public static Field DefaultTag = new Field("DefaultTag", "VW_DownloadColumn", "DefaultTag");

            public static Field PhotoName = new Field("PhotoName", "VW_DownloadColumn", "PhotoName");

            public static Field PhotoPath = new Field("PhotoPath", "VW_DownloadColumn", "PhotoPath");

            public static Field ShowDetail = new Field("ShowDetail", "VW_DownloadColumn", "ShowDetail");

            public static Field ShortDesc = new Field("ShortDesc", "VW_DownloadColumn", "ShortDesc");

            public static Field URL = new Field("URL", "VW_DownloadColumn", "URL");

            public static Field OrderID = new Field("OrderID", "VW_DownloadColumn", "OrderID");

            public static Field Enable = new Field("Enable", "VW_DownloadColumn", "Enable");

            public static Field InputTime = new Field("InputTime", "VW_DownloadColumn", "InputTime");

            public static Field Height = new Field("Height", "VW_DownloadColumn", "Height");

            public static Field Width = new Field("Width", "VW_DownloadColumn", "Width");

            public static Field MShowDetail = new Field("MShowDetail", "VW_DownloadColumn", "MShowDetail");

            public static Field ParsePage = new Field("ParsePage", "VW_DownloadColumn", "ParsePage");

            public static Field MParsePage = new Field("MParsePage", "VW_DownloadColumn", "MParsePage");

            public static Field isFullScreen = new Field("isFullScreen", "VW_DownloadColumn", "isFullScreen");

            public static Field BannerPath = new Field("BannerPath", "VW_DownloadColumn", "BannerPath");

            public static Field BannerAlt = new Field("BannerAlt", "VW_DownloadColumn", "BannerAlt");

            public static Field BannerURL = new Field("BannerURL", "VW_DownloadColumn", "BannerURL");

            public static Field BannerHeight = new Field("BannerHeight", "VW_DownloadColumn", "BannerHeight");

            public static Field PageSize = new Field("PageSize", "VW_DownloadColumn", "PageSize");

            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_DownloadColumn", "MsgNewsIDs");

            public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_DownloadColumn", "MsgProductIDs");

            public static Field isShowDesc = new Field("isShowDesc", "VW_DownloadColumn", "isShowDesc");

            public static Field CustomFields01 = new Field("CustomFields01", "VW_DownloadColumn", "CustomFields01");

            public static Field CustomFields02 = new Field("CustomFields02", "VW_DownloadColumn", "CustomFields02");

            public static Field isCommend = new Field("isCommend", "VW_DownloadColumn", "isCommend");

            public static Field isBest = new Field("isBest", "VW_DownloadColumn", "isBest");

            public static Field isTop = new Field("isTop", "VW_DownloadColumn", "isTop");

            public static Field Authority = new Field("Authority", "VW_DownloadColumn", "Authority");

            public static Field Icon = new Field("Icon", "VW_DownloadColumn", "Icon");

            public static Field isShowIntroduction = new Field("isShowIntroduction", "VW_DownloadColumn", "isShowIntroduction");

            public static Field ShowType = new Field("ShowType", "VW_DownloadColumn", "ShowType");

            public static Field TempPath = new Field("TempPath", "VW_DownloadColumn", "TempPath");

            public static Field ModelType = new Field("ModelType", "VW_DownloadColumn", "ModelType");

            public static Field ExpandURL = new Field("ExpandURL", "VW_DownloadColumn", "ExpandURL");

            /// <summary>
            /// PostSum, ReName, sid and ParentName come from the view's computed select list, not
            /// from tbDownloadColumn. PostSum is a COUNT subquery, so a column with no tbDownload
            /// rows gets 0 rather than NULL.
            /// </summary>
            public static Field PostSum = new Field("PostSum", "VW_DownloadColumn", "PostSum");

            /// <summary>
            /// ReName depends on the function's LEVEL. LEVEL 0 gives Title unchanged. LEVEL 1 gives
            /// pre2, one hyphen, then Title. For LEVEL 3 the ELSE branch repeats a full-width space
            /// LEVEL - 1 = 2 times, then appends b.pre2, a hyphen and Title, so deeper levels are
            /// indented further.
            /// </summary>
            public static Field ReName = new Field("ReName", "VW_DownloadColumn", "ReName");

            /// <summary>
            /// sid comes from f_IdForDownloadColumn() and is the ORDER BY key in the view
            /// definition; SetValues reads it as a string.
            /// </summary>
            public static Field sid = new Field("sid", "VW_DownloadColumn", "sid");

            /// <summary>
            /// The view selects ParentName as the literal '', so it arrives as an empty string
            /// rather than DBNull and never carries a parent's title from this query.
            /// </summary>
            public static Field ParentName = new Field("ParentName", "VW_DownloadColumn", "ParentName");

        }
        #endregion
        
        /// <summary>
        /// Backing fields start at the CLR defaults (0, false, null, DateTime.MinValue). They keep
        /// those values for any column that is DBNull, because SetValues skips such columns instead
        /// of assigning them.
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
        private string _MsgNewsIDs;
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

        /// <summary>
        /// Every setter calls AddModified with its matching descriptor before storing the value, so
        /// the base Entity is told of the change even when the new value equals the old one.
        /// </summary>
        public int ID {
            get { return _ID; }
            set { AddModified(_.ID); _ID = value; }
        }
        
        public string Title {
            get { return _Title; }
            set { AddModified(_.Title); _Title = value; }
        }
        
        public int ParentID {
            get { return _ParentID; }
            set { AddModified(_.ParentID); _ParentID = value; }
        }
        
        public string Directory {
            get { return _Directory; }
            set { AddModified(_.Directory); _Directory = value; }
        }
        
        public string PageTitle {
            get { return _PageTitle; }
            set { AddModified(_.PageTitle); _PageTitle = value; }
        }
        
        public string MetaKeyword {
            get { return _MetaKeyword; }
            set { AddModified(_.MetaKeyword); _MetaKeyword = value; }
        }
        
        public string MetaDescription {
            get { return _MetaDescription; }
            set { AddModified(_.MetaDescription); _MetaDescription = value; }
        }
        
        public string TitleKeyword {
            get { return _TitleKeyword; }
            set { AddModified(_.TitleKeyword); _TitleKeyword = value; }
        }
        
        public string DefaultTag {
            get { return _DefaultTag; }
            set { AddModified(_.DefaultTag); _DefaultTag = value; }
        }
        
        public string PhotoName {
            get { return _PhotoName; }
            set { AddModified(_.PhotoName); _PhotoName = value; }
        }
        
        public string PhotoPath {
            get { return _PhotoPath; }
            set { AddModified(_.PhotoPath); _PhotoPath = value; }
        }
        
        public int ShowDetail {
            get { return _ShowDetail; }
            set { AddModified(_.ShowDetail); _ShowDetail = value; }
        }
        
        public string ShortDesc {
            get { return _ShortDesc; }
            set { AddModified(_.ShortDesc); _ShortDesc = value; }
        }
        
        public string URL {
            get { return _URL; }
            set { AddModified(_.URL); _URL = value; }
        }
        
        public int OrderID {
            get { return _OrderID; }
            set { AddModified(_.OrderID); _OrderID = value; }
        }
        
        /// <summary>
        /// Enable and the other bool properties read false when their column was DBNull on a fresh
        /// object, so a missing flag cannot be told apart from an explicit false.
        /// </summary>
        public bool Enable {
            get { return _Enable; }
            set { AddModified(_.Enable); _Enable = value; }
        }
        
        /// <summary>
        /// InputTime stays DateTime.MinValue on a fresh object when the column is DBNull, since
        /// SetValues leaves it untouched.
        /// </summary>
        public DateTime InputTime {
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }
        
        public int Height {
            get { return _Height; }
            set { AddModified(_.Height); _Height = value; }
        }
        
        public int Width {
            get { return _Width; }
            set { AddModified(_.Width); _Width = value; }
        }
        
        public int MShowDetail {
            get { return _MShowDetail; }
            set { AddModified(_.MShowDetail); _MShowDetail = value; }
        }
        
        public string ParsePage {
            get { return _ParsePage; }
            set { AddModified(_.ParsePage); _ParsePage = value; }
        }
        
        public string MParsePage {
            get { return _MParsePage; }
            set { AddModified(_.MParsePage); _MParsePage = value; }
        }
        
        public bool isFullScreen {
            get { return _isFullScreen; }
            set { AddModified(_.isFullScreen); _isFullScreen = value; }
        }
        
        public string BannerPath {
            get { return _BannerPath; }
            set { AddModified(_.BannerPath); _BannerPath = value; }
        }
        
        public string BannerAlt {
            get { return _BannerAlt; }
            set { AddModified(_.BannerAlt); _BannerAlt = value; }
        }
        
        public string BannerURL {
            get { return _BannerURL; }
            set { AddModified(_.BannerURL); _BannerURL = value; }
        }
        
        public int BannerHeight {
            get { return _BannerHeight; }
            set { AddModified(_.BannerHeight); _BannerHeight = value; }
        }
        
        public int PageSize {
            get { return _PageSize; }
            set { AddModified(_.PageSize); _PageSize = value; }
        }
        
        public string MsgNewsIDs {
            get { return _MsgNewsIDs; }
            set { AddModified(_.MsgNewsIDs); _MsgNewsIDs = value; }
        }
        
        public string MsgProductIDs {
            get { return _MsgProductIDs; }
            set { AddModified(_.MsgProductIDs); _MsgProductIDs = value; }
        }
        
        public bool isShowDesc {
            get { return _isShowDesc; }
            set { AddModified(_.isShowDesc); _isShowDesc = value; }
        }
        
        public string CustomFields01 {
            get { return _CustomFields01; }
            set { AddModified(_.CustomFields01); _CustomFields01 = value; }
        }
        
        public string CustomFields02 {
            get { return _CustomFields02; }
            set { AddModified(_.CustomFields02); _CustomFields02 = value; }
        }
        
        public bool isCommend {
            get { return _isCommend; }
            set { AddModified(_.isCommend); _isCommend = value; }
        }
        
        public bool isBest {
            get { return _isBest; }
            set { AddModified(_.isBest); _isBest = value; }
        }
        
        public bool isTop {
            get { return _isTop; }
            set { AddModified(_.isTop); _isTop = value; }
        }
        
        public string Authority {
            get { return _Authority; }
            set { AddModified(_.Authority); _Authority = value; }
        }
        
        public string Icon {
            get { return _Icon; }
            set { AddModified(_.Icon); _Icon = value; }
        }
        
        public bool isShowIntroduction {
            get { return _isShowIntroduction; }
            set { AddModified(_.isShowIntroduction); _isShowIntroduction = value; }
        }
        
        public int ShowType {
            get { return _ShowType; }
            set { AddModified(_.ShowType); _ShowType = value; }
        }
        
        public string TempPath {
            get { return _TempPath; }
            set { AddModified(_.TempPath); _TempPath = value; }
        }
        
        public int ModelType {
            get { return _ModelType; }
            set { AddModified(_.ModelType); _ModelType = value; }
        }
        
        public string ExpandURL {
            get { return _ExpandURL; }
            set { AddModified(_.ExpandURL); _ExpandURL = value; }
        }
        
        /// <summary>
        /// PostSum is a derived count. Assigning it changes only this object; the view recomputes
        /// the count from tbDownload each time rows are read.
        /// </summary>
        public int PostSum {
            get { return _PostSum; }
            set { AddModified(_.PostSum); _PostSum = value; }
        }
        
        /// <summary>
        /// ReName comes back DBNull, and so stays null here, when the concatenation in the view
        /// yields NULL. Under SQL Server's default null-concatenation behaviour that happens when
        /// pre2 is NULL at a level above 0.
        /// </summary>
        public string ReName {
            get { return _ReName; }
            set { AddModified(_.ReName); _ReName = value; }
        }
        
        public string sid {
            get { return _sid; }
            set { AddModified(_.sid); _sid = value; }
        }
        
        public string ParentName {
            get { return _ParentName; }
            set { AddModified(_.ParentName); _ParentName = value; }
        }

        #region SetValues
        /// <summary>
        /// 为每个字段赋值
        /// </summary>
        /// <param name="reader">要读取的值阅读器</param>

        public override void SetValues(IDataReader reader)
        {
            // Each column is checked with IsDBNull before its typed getter runs. A DBNull column
            // leaves the backing field holding whatever it had, so on a reused instance an earlier
            // row's value survives: if Title is DBNull for a second row, Title still shows the
            // first row's text. Writing to backing fields rather than properties keeps the load
            // from calling AddModified.
            if(!_.ID.IsDBNull(reader))
                _ID = _.ID.GetInt32(reader);
            if(!_.Title.IsDBNull(reader))
                _Title = _.Title.GetString(reader);
            if(!_.ParentID.IsDBNull(reader))
                _ParentID = _.ParentID.GetInt32(reader);
            if(!_.Directory.IsDBNull(reader))
                _Directory = _.Directory.GetString(reader);
            if(!_.PageTitle.IsDBNull(reader))
                _PageTitle = _.PageTitle.GetString(reader);
            if(!_.MetaKeyword.IsDBNull(reader))
                _MetaKeyword = _.MetaKeyword.GetString(reader);
            if(!_.MetaDescription.IsDBNull(reader))
                _MetaDescription = _.MetaDescription.GetString(reader);
            if(!_.TitleKeyword.IsDBNull(reader))
                _TitleKeyword = _.TitleKeyword.GetString(reader);
            if(!_.DefaultTag.IsDBNull(reader))
                _DefaultTag = _.DefaultTag.GetString(reader);
            if(!_.PhotoName.IsDBNull(reader))
                _PhotoName = _.PhotoName.GetString(reader);
            if(!_.PhotoPath.IsDBNull(reader))
                _PhotoPath = _.PhotoPath.GetString(reader);
            if(!_.ShowDetail.IsDBNull(reader))
                _ShowDetail = _.ShowDetail.GetInt32(reader);
            if(!_.ShortDesc.IsDBNull(reader))
                _ShortDesc = _.ShortDesc.GetString(reader);
            if(!_.URL.IsDBNull(reader))
                _URL = _.URL.GetString(reader);
            if(!_.OrderID.IsDBNull(reader))
                _OrderID = _.OrderID.GetInt32(reader);
            // Flags go through GetBoolean. Like every other column, a DBNull flag is skipped
            // rather than converted to false.
            if(!_.Enable.IsDBNull(reader))
                _Enable = _.Enable.GetBoolean(reader);
            if(!_.InputTime.IsDBNull(reader))
                _InputTime = _.InputTime.GetDateTime(reader);
            if(!_.Height.IsDBNull(reader))
                _Height = _.Height.GetInt32(reader);
            if(!_.Width.IsDBNull(reader))
                _Width = _.Width.GetInt32(reader);
            if(!_.MShowDetail.IsDBNull(reader))
                _MShowDetail = _.MShowDetail.GetInt32(reader);
            if(!_.ParsePage.IsDBNull(reader))
                _ParsePage = _.ParsePage.GetString(reader);
            if(!_.MParsePage.IsDBNull(reader))
                _MParsePage = _.MParsePage.GetString(reader);
            if(!_.isFullScreen.IsDBNull(reader))
                _isFullScreen = _.isFullScreen.GetBoolean(reader);
            if(!_.BannerPath.IsDBNull(reader))
                _BannerPath = _.BannerPath.GetString(reader);
            if(!_.BannerAlt.IsDBNull(reader))
                _BannerAlt = _.BannerAlt.GetString(reader);
            if(!_.BannerURL.IsDBNull(reader))
                _BannerURL = _.BannerURL.GetString(reader);
            if(!_.BannerHeight.IsDBNull(reader))
                _BannerHeight = _.BannerHeight.GetInt32(reader);
            if(!_.PageSize.IsDBNull(reader))
                _PageSize = _.PageSize.GetInt32(reader);
            if(!_.MsgNewsIDs.IsDBNull(reader))
                _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
            if(!_.MsgProductIDs.IsDBNull(reader))
                _MsgProductIDs = _.MsgProductIDs.GetString(reader);
            if(!_.isShowDesc.IsDBNull(reader))
                _isShowDesc = _.isShowDesc.GetBoolean(reader);
            if(!_.CustomFields01.IsDBNull(reader))
                _CustomFields01 = _.CustomFields01.GetString(reader);
            if(!_.CustomFields02.IsDBNull(reader))
                _CustomFields02 = _.CustomFields02.GetString(reader);
            if(!_.isCommend.IsDBNull(reader))
                _isCommend = _.isCommend.GetBoolean(reader);
            if(!_.isBest.IsDBNull(reader))
                _isBest = _.isBest.GetBoolean(reader);
            if(!_.isTop.IsDBNull(reader))
                _isTop = _.isTop.GetBoolean(reader);
            if(!_.Authority.IsDBNull(reader))
                _Authority = _.Authority.GetString(reader);
            if(!_.Icon.IsDBNull(reader))
                _Icon = _.Icon.GetString(reader);
            if(!_.isShowIntroduction.IsDBNull(reader))
                _isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
            if(!_.ShowType.IsDBNull(reader))
                _ShowType = _.ShowType.GetInt32(reader);
            if(!_.TempPath.IsDBNull(reader))
                _TempPath = _.TempPath.GetString(reader);
            if(!_.ModelType.IsDBNull(reader))
                _ModelType = _.ModelType.GetInt32(reader);
            if(!_.ExpandURL.IsDBNull(reader))
                _ExpandURL = _.ExpandURL.GetString(reader);
            // COUNT returns int in SQL Server, which fits GetInt32, and a scalar COUNT subquery is
            // never NULL, so this DBNull check does not skip PostSum.
            if(!_.PostSum.IsDBNull(reader))
                _PostSum = _.PostSum.GetInt32(reader);
            if(!_.ReName.IsDBNull(reader))
                _ReName = _.ReName.GetString(reader);
            if(!_.sid.IsDBNull(reader))
                _sid = _.sid.GetString(reader);
            // ParentName always passes the null check because the view selects '', so after a load
            // it is an empty string, never null.
            if(!_.ParentName.IsDBNull(reader))
                _ParentName = _.ParentName.GetString(reader);
        }
        #endregion SetValues

        #region GetValues
        /// <summary>
        /// 获取当前对象实体的所有字段值
        /// </summary>
        /// <returns>输出所有的字段值</returns>
        public override object[] GetValues()
        {
            // Returns the backing fields, with value types boxed as copies, in the same 47-entry
            // order as GetFields, so index i here is the value of descriptor i there. A new column
            // must be added at matching positions in both arrays, as well as in _, the backing
            // fields, a property and SetValues.
            return new object[] { _ID, _Title, _ParentID, _Directory, _PageTitle, _MetaKeyword, _MetaDescription, _TitleKeyword, _DefaultTag, _PhotoName, _PhotoPath, _ShowDetail, _ShortDesc, _URL, _OrderID, _Enable, _InputTime, _Height, _Width, _MShowDetail, _ParsePage, _MParsePage, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _PageSize, _MsgNewsIDs, _MsgProductIDs, _isShowDesc, _CustomFields01, _CustomFields02, _isCommend, _isBest, _isTop, _Authority, _Icon, _isShowIntroduction, _ShowType, _TempPath, _ModelType, _ExpandURL, _PostSum, _ReName, _sid, _ParentName };
        }
        #endregion GetValues

        #region GetFields
        /// <summary>
        /// 获取当前实体的所有字段
        /// </summary>
        /// <returns>输出所有的作为字段</returns>
        public override Field[] GetFields()
        {
            // Returns the shared static descriptors themselves, in the order GetValues uses.
            // Entries 44 to 47 are the view-computed columns PostSum, ReName, sid and ParentName.
            return new Field[] { _.ID, _.Title, _.ParentID, _.Directory, _.PageTitle, _.MetaKeyword, _.MetaDescription, _.TitleKeyword, _.DefaultTag, _.PhotoName, _.PhotoPath, _.ShowDetail, _.ShortDesc, _.URL, _.OrderID, _.Enable, _.InputTime, _.Height, _.Width, _.MShowDetail, _.ParsePage, _.MParsePage, _.isFullScreen, _.BannerPath, _.BannerAlt, _.BannerURL, _.BannerHeight, _.PageSize, _.MsgNewsIDs, _.MsgProductIDs, _.isShowDesc, _.CustomFields01, _.CustomFields02, _.isCommend, _.isBest, _.isTop, _.Authority, _.Icon, _.isShowIntroduction, _.ShowType, _.TempPath, _.ModelType, _.ExpandURL, _.PostSum, _.ReName, _.sid, _.ParentName };
        }
        #endregion GetFields

        #region Common Method
        /// <summary>
        ///   判断两个实体是否相等
        /// </summary>
        /// <param name="obj">用于和内存实体比较的对象实体</param>
        /// <returns>布尔</returns>
        public override Boolean Equals(Object obj) {
            if (obj == null) return false;
            // IsAssignableFrom accepts VW_DownloadColumn and any subclass. The final reference
            // comparison still means only the very same instance returns true, so two objects
            // loaded from the same row with equal ID are unequal.
            if (!typeof(VW_DownloadColumn).IsAssignableFrom(obj.GetType())) return false;
            return (object)this == obj;
        }
        /// <summary>
        /// 获取当前实体表名
        /// </summary>
        /// <returns>输出当前实体表名</returns>
        public override string GetTableName() {
            // Returns a composite format string with {0} and {1} around the view name; the name is
            // only usable after a caller fills both placeholders, for example with String.Format.
            return "{0}VW_DownloadColumn{1}";
        }
        /// <summary>
        /// 生成哈希码
        /// </summary>
        /// <returns>返回哈希码</returns>
        public override int GetHashCode() {
            // Uses the base class hash rather than hashing ID or any other field declared in this
            // class.
            return base.GetHashCode();
        }
        
        /// <summary>
        /// 设定当前实体只能读取
        /// </summary>
        /// <returns>布尔</returns>
        public override bool GetReadOnly() {
            // Returns true for every instance, whatever values it holds, so the framework is told
            // this view entity is read-only.
            return true;
        }
        #endregion

    }
}
