/*
 * Maps one row of the VW_DownloadViewedHistory view onto a flat, serializable entity by overriding
 * the hooks its Entity base type declares. Each column has a backing field, a pass-through
 * property and a static descriptor in the nested class _. SetValues reads a data-reader row
 * through those descriptors. GetFields and GetValues hand back the descriptors and the current
 * field values as two arrays in the same order. GetReadOnly always returns true, and Equals treats
 * two instances as equal only when they are the same object.
 */
using System;
using System.Data;
using BlueCrystal;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{    
    /// <summary>
    /// VW_DownloadViewedHistory实体类.
    /// </summary>
	[Serializable]
    public class VW_DownloadViewedHistory : Entity
    {
        #region Model
			/// <summary>
			/// Backing fields for the view's columns, one per column, in the same order that
			/// GetFields, GetValues and SetValues walk them. Most are nullable value types or
			/// strings, so a column that was never read or arrived as DBNull shows up as null.
			/// Adding a column means adding it here, to the property list, to both arrays, to
			/// SetValues and to the nested class _, all at the same position.
			/// </summary>
			protected int? _ID;
			protected string _Title;
			protected int? _ColumnID;
			protected string _OtherColumns;
			protected string _Tag;
			protected string _TitleKeyword;
			protected string _PageTitle;
			protected string _MetaKeyword;
			protected string _MetaDescription;
			protected bool? _KeywordContain;
			protected int? _KeywordRepeat;
			protected int? _KeywordMax;
			protected string _PhotoName;
			protected string _PhotoPath;
			protected string _VideoKey;
			protected string _OtherPhotos;
			protected string _DownloadURL;
			protected string _URL;
			protected string _FirstPage;
			protected decimal? _Price;
			protected decimal? _UserPrice;
			protected decimal? _AgencyPrice;
			protected string _OtherPrice;
			protected double? _Discount;
			protected int? _Point;
			protected int? _ReturnPoint;
			protected string _Attribute;
			protected string _ShortDesc;
			protected string _Content;
			protected int? _CmdNum;
			protected int? _Hits;
			protected bool? _isCommend;
			protected bool? _isBest;
			protected bool? _isHot;
			protected bool? _isTop;
			protected int? _Stars;
			protected int? _Ranking;
			protected int? _RankTimes;
			protected string _CustomerFields;
			protected string _Authority;
			protected int? _OrderID;
			protected int? _Delay;
			protected bool? _Enable;
			protected DateTime? _InputTime;
			protected DateTime? _ShowTime;
			protected string _sid;
			protected string _ColumnName;
			protected string _PageURL;
			protected string _HistoryUserID;
			/// <summary>
			/// HistoryHits and HistoryLastTime are the only value-type fields here that are not
			/// nullable. A DBNull or unread column leaves them at their defaults, 0 and
			/// DateTime.MinValue, rather than null, so callers cannot tell a real zero from a
			/// missing value.
			/// </summary>
			protected int _HistoryHits;
			protected string _HistoryLastIP;
			protected DateTime _HistoryLastTime;
			
		/// <summary>
		/// Every property reads and writes its backing field directly, with no checks or
		/// conversion. Setting one changes what GetValues returns on its next call.
		/// </summary>
		public int? ID
          {
              get { return _ID; }
              set { _ID = value;}
          }
		public string Title
          {
              get { return _Title; }
              set { _Title = value;}
          }
		public int? ColumnID
          {
              get { return _ColumnID; }
              set { _ColumnID = value;}
          }
		public string OtherColumns
          {
              get { return _OtherColumns; }
              set { _OtherColumns = value;}
          }
		public string Tag
          {
              get { return _Tag; }
              set { _Tag = value;}
          }
		public string TitleKeyword
          {
              get { return _TitleKeyword; }
              set { _TitleKeyword = value;}
          }
		public string PageTitle
          {
              get { return _PageTitle; }
              set { _PageTitle = value;}
          }
		public string MetaKeyword
          {
              get { return _MetaKeyword; }
              set { _MetaKeyword = value;}
          }
		public string MetaDescription
          {
              get { return _MetaDescription; }
              set { _MetaDescription = value;}
          }
		public bool? KeywordContain
          {
              get { return _KeywordContain; }
              set { _KeywordContain = value;}
          }
		public int? KeywordRepeat
          {
              get { return _KeywordRepeat; }
              set { _KeywordRepeat = value;}
          }
		public int? KeywordMax
          {
              get { return _KeywordMax; }
              set { _KeywordMax = value;}
          }
		public string PhotoName
          {
              get { return _PhotoName; }
              set { _PhotoName = value;}
          }
		public string PhotoPath
          {
              get { return _PhotoPath; }
              set { _PhotoPath = value;}
          }
		public string VideoKey
          {
              get { return _VideoKey; }
              set { _VideoKey = value;}
          }
		public string OtherPhotos
          {
              get { return _OtherPhotos; }
              set { _OtherPhotos = value;}
          }
		public string DownloadURL
          {
              get { return _DownloadURL; }
              set { _DownloadURL = value;}
          }
		public string URL
          {
              get { return _URL; }
              set { _URL = value;}
          }
		public string FirstPage
          {
              get { return _FirstPage; }
              set { _FirstPage = value;}
          }
		public decimal? Price
          {
              get { return _Price; }
              set { _Price = value;}
          }
		public decimal? UserPrice
          {
              get { return _UserPrice; }
              set { _UserPrice = value;}
          }
		public decimal? AgencyPrice
          {
              get { return _AgencyPrice; }
              set { _AgencyPrice = value;}
          }
		public string OtherPrice
          {
              get { return _OtherPrice; }
              set { _OtherPrice = value;}
          }
		public double? Discount
          {
              get { return _Discount; }
              set { _Discount = value;}
          }
		public int? Point
          {
              get { return _Point; }
              set { _Point = value;}
          }
		public int? ReturnPoint
          {
              get { return _ReturnPoint; }
              set { _ReturnPoint = value;}
          }
		public string Attribute
          {
              get { return _Attribute; }
              set { _Attribute = value;}
          }
		public string ShortDesc
          {
              get { return _ShortDesc; }
              set { _ShortDesc = value;}
          }
		public string Content
          {
              get { return _Content; }
              set { _Content = value;}
          }
		public int? CmdNum
          {
              get { return _CmdNum; }
              set { _CmdNum = value;}
          }
		public int? Hits
          {
              get { return _Hits; }
              set { _Hits = value;}
          }
		public bool? isCommend
          {
              get { return _isCommend; }
              set { _isCommend = value;}
          }
		public bool? isBest
          {
              get { return _isBest; }
              set { _isBest = value;}
          }
		public bool? isHot
          {
              get { return _isHot; }
              set { _isHot = value;}
          }
		public bool? isTop
          {
              get { return _isTop; }
              set { _isTop = value;}
          }
		public int? Stars
          {
              get { return _Stars; }
              set { _Stars = value;}
          }
		public int? Ranking
          {
              get { return _Ranking; }
              set { _Ranking = value;}
          }
		public int? RankTimes
          {
              get { return _RankTimes; }
              set { _RankTimes = value;}
          }
		public string CustomerFields
          {
              get { return _CustomerFields; }
              set { _CustomerFields = value;}
          }
		public string Authority
          {
              get { return _Authority; }
              set { _Authority = value;}
          }
		public int? OrderID
          {
              get { return _OrderID; }
              set { _OrderID = value;}
          }
		public int? Delay
          {
              get { return _Delay; }
              set { _Delay = value;}
          }
		public bool? Enable
          {
              get { return _Enable; }
              set { _Enable = value;}
          }
		public DateTime? InputTime
          {
              get { return _InputTime; }
              set { _InputTime = value;}
          }
		public DateTime? ShowTime
          {
              get { return _ShowTime; }
              set { _ShowTime = value;}
          }
		public string sid
          {
              get { return _sid; }
              set { _sid = value;}
          }
		public string ColumnName
          {
              get { return _ColumnName; }
              set { _ColumnName = value;}
          }
		public string PageURL
          {
              get { return _PageURL; }
              set { _PageURL = value;}
          }
		public string HistoryUserID
          {
              get { return _HistoryUserID; }
              set { _HistoryUserID = value;}
          }
		/// <summary>
		/// Non-nullable counterpart of the nullable fields. Reading it on an instance that
		/// SetValues never filled returns 0, not null.
		/// </summary>
		public int HistoryHits
          {
              get { return _HistoryHits; }
              set { _HistoryHits = value;}
          }
		public string HistoryLastIP
          {
              get { return _HistoryLastIP; }
              set { _HistoryLastIP = value;}
          }
		/// <summary>
		/// Non-nullable, so an unset or DBNull column reads as DateTime.MinValue. Compare against
		/// that value if an absent time must be detected.
		/// </summary>
		public DateTime HistoryLastTime
          {
              get { return _HistoryLastTime; }
              set { _HistoryLastTime = value;}
          }
		#endregion

        #region Methods
        /// <summary>
        /// Returns the view name wrapped in {0} and {1} composite-format placeholders, not a bare
        /// name. Whatever consumes it has to fill both slots before the text is usable.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}VW_DownloadViewedHistory{1}";
        }
        /// <summary>
        /// Always returns true, which marks the entity as read-only to the Entity base. The value
        /// does not depend on any field.
        /// </summary>
        public override bool GetReadOnly()
		{
		    return true;
		}
		/// <summary>
		/// Builds a new array of the 52 column descriptors from the nested class _ on every call.
		/// Position matters: index i here names the column whose value sits at index i of
		/// GetValues. For example, index 19 is _.Price here and _Price there. Reordering one array
		/// without the other would pair values with the wrong columns.
		/// </summary>
		public override Field[] GetFields()
        {
            return new Field[] {
                      _.ID, 
                      _.Title, 
                      _.ColumnID, 
                      _.OtherColumns, 
                      _.Tag, 
                      _.TitleKeyword, 
                      _.PageTitle, 
                      _.MetaKeyword, 
                      _.MetaDescription, 
                      _.KeywordContain, 
                      _.KeywordRepeat, 
                      _.KeywordMax, 
                      _.PhotoName, 
                      _.PhotoPath, 
                      _.VideoKey, 
                      _.OtherPhotos, 
                      _.DownloadURL, 
                      _.URL, 
                      _.FirstPage, 
                      _.Price, 
                      _.UserPrice, 
                      _.AgencyPrice, 
                      _.OtherPrice, 
                      _.Discount, 
                      _.Point, 
                      _.ReturnPoint, 
                      _.Attribute, 
                      _.ShortDesc, 
                      _.Content, 
                      _.CmdNum, 
                      _.Hits, 
                      _.isCommend, 
                      _.isBest, 
                      _.isHot, 
                      _.isTop, 
                      _.Stars, 
                      _.Ranking, 
                      _.RankTimes, 
                      _.CustomerFields, 
                      _.Authority, 
                      _.OrderID, 
                      _.Delay, 
                      _.Enable, 
                      _.InputTime, 
                      _.ShowTime, 
                      _.sid, 
                      _.ColumnName, 
                      _.PageURL, 
                      _.HistoryUserID, 
                      _.HistoryHits, 
                      _.HistoryLastIP, 
                      _.HistoryLastTime
                   };
        }
        /// <summary>
        /// Boxes the current field values into a new array in the same order as GetFields. A
        /// nullable field with no value boxes to null, while a non-nullable one boxes its default.
        /// On a row where both Price and HistoryHits were DBNull, index 19 is null but index 49 is
        /// 0.
        /// </summary>
        public override object[] GetValues()
        {
            return new object[] {
                      _ID, 
                      _Title, 
                      _ColumnID, 
                      _OtherColumns, 
                      _Tag, 
                      _TitleKeyword, 
                      _PageTitle, 
                      _MetaKeyword, 
                      _MetaDescription, 
                      _KeywordContain, 
                      _KeywordRepeat, 
                      _KeywordMax, 
                      _PhotoName, 
                      _PhotoPath, 
                      _VideoKey, 
                      _OtherPhotos, 
                      _DownloadURL, 
                      _URL, 
                      _FirstPage, 
                      _Price, 
                      _UserPrice, 
                      _AgencyPrice, 
                      _OtherPrice, 
                      _Discount, 
                      _Point, 
                      _ReturnPoint, 
                      _Attribute, 
                      _ShortDesc, 
                      _Content, 
                      _CmdNum, 
                      _Hits, 
                      _isCommend, 
                      _isBest, 
                      _isHot, 
                      _isTop, 
                      _Stars, 
                      _Ranking, 
                      _RankTimes, 
                      _CustomerFields, 
                      _Authority, 
                      _OrderID, 
                      _Delay, 
                      _Enable, 
                      _InputTime, 
                      _ShowTime, 
                      _sid, 
                      _ColumnName, 
                      _PageURL, 
                      _HistoryUserID, 
                      _HistoryHits, 
                      _HistoryLastIP, 
                      _HistoryLastTime
                   };
        }
        /// <summary>
        /// Copies one row from the reader into the fields. Each column is tested with IsDBNull and
        /// read only when it holds a value. A DBNull column leaves its field untouched instead of
        /// clearing it, so reusing an instance for a second row keeps the first row's value
        /// wherever the second row has DBNull. Each step touches only its own field, so their order
        /// does not change the result.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// Each typed read is paired with the field's declared type: GetInt32 for int?,
			// GetString for string, GetDecimal for the prices, GetDouble for Discount, GetBoolean
			// for bool? and GetDateTime for DateTime?. Keep that pairing if a field's type
			// changes.
			if(!_.ID.IsDBNull(reader))
			{
				     _ID = _.ID.GetInt32(reader);
	        }
			if(!_.Title.IsDBNull(reader))
			{
				     _Title = _.Title.GetString(reader);
	        }
			if(!_.ColumnID.IsDBNull(reader))
			{
				     _ColumnID = _.ColumnID.GetInt32(reader);
	        }
			if(!_.OtherColumns.IsDBNull(reader))
			{
				     _OtherColumns = _.OtherColumns.GetString(reader);
	        }
			if(!_.Tag.IsDBNull(reader))
			{
				     _Tag = _.Tag.GetString(reader);
	        }
			if(!_.TitleKeyword.IsDBNull(reader))
			{
				     _TitleKeyword = _.TitleKeyword.GetString(reader);
	        }
			if(!_.PageTitle.IsDBNull(reader))
			{
				     _PageTitle = _.PageTitle.GetString(reader);
	        }
			if(!_.MetaKeyword.IsDBNull(reader))
			{
				     _MetaKeyword = _.MetaKeyword.GetString(reader);
	        }
			if(!_.MetaDescription.IsDBNull(reader))
			{
				     _MetaDescription = _.MetaDescription.GetString(reader);
	        }
			if(!_.KeywordContain.IsDBNull(reader))
			{
				     _KeywordContain = _.KeywordContain.GetBoolean(reader);
	        }
			if(!_.KeywordRepeat.IsDBNull(reader))
			{
				     _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
	        }
			if(!_.KeywordMax.IsDBNull(reader))
			{
				     _KeywordMax = _.KeywordMax.GetInt32(reader);
	        }
			if(!_.PhotoName.IsDBNull(reader))
			{
				     _PhotoName = _.PhotoName.GetString(reader);
	        }
			if(!_.PhotoPath.IsDBNull(reader))
			{
				     _PhotoPath = _.PhotoPath.GetString(reader);
	        }
			if(!_.VideoKey.IsDBNull(reader))
			{
				     _VideoKey = _.VideoKey.GetString(reader);
	        }
			if(!_.OtherPhotos.IsDBNull(reader))
			{
				     _OtherPhotos = _.OtherPhotos.GetString(reader);
	        }
			if(!_.DownloadURL.IsDBNull(reader))
			{
				     _DownloadURL = _.DownloadURL.GetString(reader);
	        }
			if(!_.URL.IsDBNull(reader))
			{
				     _URL = _.URL.GetString(reader);
	        }
			if(!_.FirstPage.IsDBNull(reader))
			{
				     _FirstPage = _.FirstPage.GetString(reader);
	        }
			// Price, UserPrice and AgencyPrice are read as decimal, while OtherPrice is read as a
			// string. Discount, four checks below, is read as a double, so it does not share the
			// decimal type of the price fields.
			if(!_.Price.IsDBNull(reader))
			{
				     _Price = _.Price.GetDecimal(reader);
	        }
			if(!_.UserPrice.IsDBNull(reader))
			{
				     _UserPrice = _.UserPrice.GetDecimal(reader);
	        }
			if(!_.AgencyPrice.IsDBNull(reader))
			{
				     _AgencyPrice = _.AgencyPrice.GetDecimal(reader);
	        }
			if(!_.OtherPrice.IsDBNull(reader))
			{
				     _OtherPrice = _.OtherPrice.GetString(reader);
	        }
			if(!_.Discount.IsDBNull(reader))
			{
				     _Discount = _.Discount.GetDouble(reader);
	        }
			if(!_.Point.IsDBNull(reader))
			{
				     _Point = _.Point.GetInt32(reader);
	        }
			if(!_.ReturnPoint.IsDBNull(reader))
			{
				     _ReturnPoint = _.ReturnPoint.GetInt32(reader);
	        }
			if(!_.Attribute.IsDBNull(reader))
			{
				     _Attribute = _.Attribute.GetString(reader);
	        }
			if(!_.ShortDesc.IsDBNull(reader))
			{
				     _ShortDesc = _.ShortDesc.GetString(reader);
	        }
			if(!_.Content.IsDBNull(reader))
			{
				     _Content = _.Content.GetString(reader);
	        }
			if(!_.CmdNum.IsDBNull(reader))
			{
				     _CmdNum = _.CmdNum.GetInt32(reader);
	        }
			if(!_.Hits.IsDBNull(reader))
			{
				     _Hits = _.Hits.GetInt32(reader);
	        }
			if(!_.isCommend.IsDBNull(reader))
			{
				     _isCommend = _.isCommend.GetBoolean(reader);
	        }
			if(!_.isBest.IsDBNull(reader))
			{
				     _isBest = _.isBest.GetBoolean(reader);
	        }
			if(!_.isHot.IsDBNull(reader))
			{
				     _isHot = _.isHot.GetBoolean(reader);
	        }
			if(!_.isTop.IsDBNull(reader))
			{
				     _isTop = _.isTop.GetBoolean(reader);
	        }
			if(!_.Stars.IsDBNull(reader))
			{
				     _Stars = _.Stars.GetInt32(reader);
	        }
			if(!_.Ranking.IsDBNull(reader))
			{
				     _Ranking = _.Ranking.GetInt32(reader);
	        }
			if(!_.RankTimes.IsDBNull(reader))
			{
				     _RankTimes = _.RankTimes.GetInt32(reader);
	        }
			if(!_.CustomerFields.IsDBNull(reader))
			{
				     _CustomerFields = _.CustomerFields.GetString(reader);
	        }
			if(!_.Authority.IsDBNull(reader))
			{
				     _Authority = _.Authority.GetString(reader);
	        }
			if(!_.OrderID.IsDBNull(reader))
			{
				     _OrderID = _.OrderID.GetInt32(reader);
	        }
			if(!_.Delay.IsDBNull(reader))
			{
				     _Delay = _.Delay.GetInt32(reader);
	        }
			if(!_.Enable.IsDBNull(reader))
			{
				     _Enable = _.Enable.GetBoolean(reader);
	        }
			if(!_.InputTime.IsDBNull(reader))
			{
				     _InputTime = _.InputTime.GetDateTime(reader);
	        }
			if(!_.ShowTime.IsDBNull(reader))
			{
				     _ShowTime = _.ShowTime.GetDateTime(reader);
	        }
			if(!_.sid.IsDBNull(reader))
			{
				     _sid = _.sid.GetString(reader);
	        }
			if(!_.ColumnName.IsDBNull(reader))
			{
				     _ColumnName = _.ColumnName.GetString(reader);
	        }
			if(!_.PageURL.IsDBNull(reader))
			{
				     _PageURL = _.PageURL.GetString(reader);
	        }
			if(!_.HistoryUserID.IsDBNull(reader))
			{
				     _HistoryUserID = _.HistoryUserID.GetString(reader);
	        }
			// The target field is a plain int, so the IsDBNull guard is what keeps a DBNull column
			// from being assigned. When the column is DBNull the field keeps 0 or whatever an
			// earlier row left in it.
			if(!_.HistoryHits.IsDBNull(reader))
			{
				     _HistoryHits = _.HistoryHits.GetInt32(reader);
	        }
			if(!_.HistoryLastIP.IsDBNull(reader))
			{
				     _HistoryLastIP = _.HistoryLastIP.GetString(reader);
	        }
			// Last step of the row copy. A DBNull value leaves the non-nullable time at
			// DateTime.MinValue or at the previous row's time.
			if(!_.HistoryLastTime.IsDBNull(reader))
			{
				     _HistoryLastTime = _.HistoryLastTime.GetDateTime(reader);
	        }
        }
        /// <summary>
        /// Passes straight through to the Entity base hash. Equals returns true only for the same
        /// reference, so any hash that stays stable for one instance keeps the two methods
        /// consistent.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Compares by identity only, so two instances loaded from the same row with identical
        /// field values are still unequal. Lookups in sets or dictionaries therefore match the
        /// original object, not a copy holding the same data.
        /// </summary>
        public override bool Equals(object obj)
        {
            // A null argument is never equal, and returning here keeps obj.GetType() below from
            // running on null.
            if (obj == null)
            {
                return false;
            }
            // Rejects objects that are neither this type nor a subclass of it. For example, a
            // string or another entity type returns false here before the reference check runs.
            if (!typeof(VW_DownloadViewedHistory).IsAssignableFrom(obj.GetType()))
            {
                return false;
            }
            // The cast to object forces a reference comparison. The only path to true is obj being
            // this very instance.
            if ((object)this == obj)
            {
                return true;
            }
            // Reached by any other instance of this type, including one whose fields all match, so
            // field values never affect the result.
            return false;
        }

		/// <summary>
		/// Static column descriptors used by GetFields and SetValues, one per backing field. They
		/// can be referenced without an instance. Each is created once per type, and the arrays
		/// above reuse the same Field objects on every call.
		/// </summary>
		public class _ 
		{
		    /// <summary>
		    /// In every descriptor the first and third arguments are the same string, matching the
		    /// property name, and the middle argument is the view name. GetTableName returns that
		    /// same view name wrapped in placeholders.
		    /// </summary>
		    public static Field ID = new Field("ID", "VW_DownloadViewedHistory", "ID");
		    public static Field Title = new Field("Title", "VW_DownloadViewedHistory", "Title");
		    public static Field ColumnID = new Field("ColumnID", "VW_DownloadViewedHistory", "ColumnID");
		    public static Field OtherColumns = new Field("OtherColumns", "VW_DownloadViewedHistory", "OtherColumns");
		    public static Field Tag = new Field("Tag", "VW_DownloadViewedHistory", "Tag");
		    public static Field TitleKeyword = new Field("TitleKeyword", "VW_DownloadViewedHistory", "TitleKeyword");
		    public static Field PageTitle = new Field("PageTitle", "VW_DownloadViewedHistory", "PageTitle");
		    public static Field MetaKeyword = new Field("MetaKeyword", "VW_DownloadViewedHistory", "MetaKeyword");
		    public static Field MetaDescription = new Field("MetaDescription", "VW_DownloadViewedHistory", "MetaDescription");
		    public static Field KeywordContain = new Field("KeywordContain", "VW_DownloadViewedHistory", "KeywordContain");
		    public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_DownloadViewedHistory", "KeywordRepeat");
		    public static Field KeywordMax = new Field("KeywordMax", "VW_DownloadViewedHistory", "KeywordMax");
		    public static Field PhotoName = new Field("PhotoName", "VW_DownloadViewedHistory", "PhotoName");
		    public static Field PhotoPath = new Field("PhotoPath", "VW_DownloadViewedHistory", "PhotoPath");
		    public static Field VideoKey = new Field("VideoKey", "VW_DownloadViewedHistory", "VideoKey");
		    public static Field OtherPhotos = new Field("OtherPhotos", "VW_DownloadViewedHistory", "OtherPhotos");
		    public static Field DownloadURL = new Field("DownloadURL", "VW_DownloadViewedHistory", "DownloadURL");
		    public static Field URL = new Field("URL", "VW_DownloadViewedHistory", "URL");
		    public static Field FirstPage = new Field("FirstPage", "VW_DownloadViewedHistory", "FirstPage");
		    public static Field Price = new Field("Price", "VW_DownloadViewedHistory", "Price");
		    public static Field UserPrice = new Field("UserPrice", "VW_DownloadViewedHistory", "UserPrice");
		    public static Field AgencyPrice = new Field("AgencyPrice", "VW_DownloadViewedHistory", "AgencyPrice");
		    public static Field OtherPrice = new Field("OtherPrice", "VW_DownloadViewedHistory", "OtherPrice");
		    public static Field Discount = new Field("Discount", "VW_DownloadViewedHistory", "Discount");
		    public static Field Point = new Field("Point", "VW_DownloadViewedHistory", "Point");
		    public static Field ReturnPoint = new Field("ReturnPoint", "VW_DownloadViewedHistory", "ReturnPoint");
		    public static Field Attribute = new Field("Attribute", "VW_DownloadViewedHistory", "Attribute");
		    public static Field ShortDesc = new Field("ShortDesc", "VW_DownloadViewedHistory", "ShortDesc");
		    public static Field Content = new Field("Content", "VW_DownloadViewedHistory", "Content");
		    public static Field CmdNum = new Field("CmdNum", "VW_DownloadViewedHistory", "CmdNum");
		    public static Field Hits = new Field("Hits", "VW_DownloadViewedHistory", "Hits");
		    public static Field isCommend = new Field("isCommend", "VW_DownloadViewedHistory", "isCommend");
		    public static Field isBest = new Field("isBest", "VW_DownloadViewedHistory", "isBest");
		    public static Field isHot = new Field("isHot", "VW_DownloadViewedHistory", "isHot");
		    public static Field isTop = new Field("isTop", "VW_DownloadViewedHistory", "isTop");
		    public static Field Stars = new Field("Stars", "VW_DownloadViewedHistory", "Stars");
		    public static Field Ranking = new Field("Ranking", "VW_DownloadViewedHistory", "Ranking");
		    public static Field RankTimes = new Field("RankTimes", "VW_DownloadViewedHistory", "RankTimes");
		    public static Field CustomerFields = new Field("CustomerFields", "VW_DownloadViewedHistory", "CustomerFields");
		    public static Field Authority = new Field("Authority", "VW_DownloadViewedHistory", "Authority");
		    public static Field OrderID = new Field("OrderID", "VW_DownloadViewedHistory", "OrderID");
		    public static Field Delay = new Field("Delay", "VW_DownloadViewedHistory", "Delay");
		    public static Field Enable = new Field("Enable", "VW_DownloadViewedHistory", "Enable");
		    public static Field InputTime = new Field("InputTime", "VW_DownloadViewedHistory", "InputTime");
		    public static Field ShowTime = new Field("ShowTime", "VW_DownloadViewedHistory", "ShowTime");
		    public static Field sid = new Field("sid", "VW_DownloadViewedHistory", "sid");
		    public static Field ColumnName = new Field("ColumnName", "VW_DownloadViewedHistory", "ColumnName");
		    public static Field PageURL = new Field("PageURL", "VW_DownloadViewedHistory", "PageURL");
		    public static Field HistoryUserID = new Field("HistoryUserID", "VW_DownloadViewedHistory", "HistoryUserID");
		    public static Field HistoryHits = new Field("HistoryHits", "VW_DownloadViewedHistory", "HistoryHits");
		    public static Field HistoryLastIP = new Field("HistoryLastIP", "VW_DownloadViewedHistory", "HistoryLastIP");
		    /// <summary>
		    /// Final descriptor. Its position matches index 51 in both GetFields and GetValues and
		    /// the last check in SetValues.
		    /// </summary>
		    public static Field HistoryLastTime = new Field("HistoryLastTime", "VW_DownloadViewedHistory", "HistoryLastTime");
		}
        #endregion
    }
}
