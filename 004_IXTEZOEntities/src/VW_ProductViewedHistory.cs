/*
 * Holds one row of the read-only data source VW_ProductViewedHistory as a serializable
 * BlueCrystal.Data.Entity with 53 columns, all nullable except one. The nested class _ keeps one
 * static Field descriptor per column. GetFields returns those descriptors and GetValues returns
 * the matching backing fields, so the two arrays line up index by index and must stay in the same
 * order. SetValues fills the backing fields from the current row of an IDataReader, skipping
 * database NULLs, and the public properties only pass those fields through. GetReadOnly reports
 * true, and Equals treats two instances as equal only when they are the same object.
 */
using System;
using System.Text;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Serialization copies every instance field, including the protected backing fields below. The
	/// Field descriptors in _ are static, so they belong to the type and are not carried along with
	/// an instance.
	/// </summary>
	[System.Serializable]
	public class VW_ProductViewedHistory : BlueCrystal.Data.Entity
	{
		/// <summary>
		/// The backing fields are protected, so subclasses can read or set them without the
		/// properties. Nullable types let a column stay null: every nullable field starts as null
		/// on a fresh instance and stays null until SetValues finds a non-NULL value for it.
		/// </summary>
		protected int? _ID;
		protected string _Title;
		protected int? _ColumnID;
		protected string _OtherColumns;
		protected string _BrandKeyName;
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
		protected int? _Inventory;
		protected string _ShortDesc;
		protected string _Content;
		protected int? _CmdNum;
		protected int? _Hits;
		protected bool? _isCommend;
		protected bool? _isBest;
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
		protected int? _weight;
		/// <summary>
		/// sid is kept as it stands. It is declared as a string, read with GetString and exposed
		/// with no conversion.
		/// </summary>
		protected string _sid;
		protected string _ColumnName;
		protected string _PageURL;
		/// <summary>
		/// The three History string columns, HistoryUserID, HistoryHits and HistoryLastIP, are all
		/// read with GetString. HistoryHits therefore holds text, and any numeric use of it has to
		/// parse it first.
		/// </summary>
		protected string _HistoryUserID;
		protected string _HistoryHits;
		protected string _HistoryLastIP;
		/// <summary>
		/// This is the only backing field that is not nullable. A fresh instance holds 0, and a
		/// NULL in the row leaves that 0, or any earlier value, in place. As a result, 0 cannot be
		/// told apart from a missing value.
		/// </summary>
		protected int _HistoryLastTime;

		
		/// <summary>
		/// Each property below passes straight through to its backing field, with no validation or
		/// change tracking. Setting a property only changes what GetValues returns afterwards.
		/// </summary>
		public int? ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		
		public string Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		
		public int? ColumnID
		{
			get { return _ColumnID; }
			set { _ColumnID = value; }
		}
		
		public string OtherColumns
		{
			get { return _OtherColumns; }
			set { _OtherColumns = value; }
		}
		
		public string BrandKeyName
		{
			get { return _BrandKeyName; }
			set { _BrandKeyName = value; }
		}
		
		public string Tag
		{
			get { return _Tag; }
			set { _Tag = value; }
		}
		
		public string TitleKeyword
		{
			get { return _TitleKeyword; }
			set { _TitleKeyword = value; }
		}
		
		public string PageTitle
		{
			get { return _PageTitle; }
			set { _PageTitle = value; }
		}
		
		public string MetaKeyword
		{
			get { return _MetaKeyword; }
			set { _MetaKeyword = value; }
		}
		
		public string MetaDescription
		{
			get { return _MetaDescription; }
			set { _MetaDescription = value; }
		}
		
		public bool? KeywordContain
		{
			get { return _KeywordContain; }
			set { _KeywordContain = value; }
		}
		
		public int? KeywordRepeat
		{
			get { return _KeywordRepeat; }
			set { _KeywordRepeat = value; }
		}
		
		public int? KeywordMax
		{
			get { return _KeywordMax; }
			set { _KeywordMax = value; }
		}
		
		public string PhotoName
		{
			get { return _PhotoName; }
			set { _PhotoName = value; }
		}
		
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { _PhotoPath = value; }
		}
		
		public string VideoKey
		{
			get { return _VideoKey; }
			set { _VideoKey = value; }
		}
		
		public string OtherPhotos
		{
			get { return _OtherPhotos; }
			set { _OtherPhotos = value; }
		}
		
		public string URL
		{
			get { return _URL; }
			set { _URL = value; }
		}
		
		public string FirstPage
		{
			get { return _FirstPage; }
			set { _FirstPage = value; }
		}
		
		/// <summary>
		/// Price, UserPrice and AgencyPrice are decimal? and are read with GetDecimal, while
		/// Discount is double?. Arithmetic that mixes them needs an explicit cast, because C# has
		/// no implicit conversion between decimal and double.
		/// </summary>
		public decimal? Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		
		public decimal? UserPrice
		{
			get { return _UserPrice; }
			set { _UserPrice = value; }
		}
		
		public decimal? AgencyPrice
		{
			get { return _AgencyPrice; }
			set { _AgencyPrice = value; }
		}
		
		public string OtherPrice
		{
			get { return _OtherPrice; }
			set { _OtherPrice = value; }
		}
		
		/// <summary>
		/// Discount is read with GetDouble, so binary floating-point rounding applies. For example,
		/// 0.1 is not stored exactly.
		/// </summary>
		public double? Discount
		{
			get { return _Discount; }
			set { _Discount = value; }
		}
		
		public int? Point
		{
			get { return _Point; }
			set { _Point = value; }
		}
		
		public int? ReturnPoint
		{
			get { return _ReturnPoint; }
			set { _ReturnPoint = value; }
		}
		
		public string Attribute
		{
			get { return _Attribute; }
			set { _Attribute = value; }
		}
		
		public int? Inventory
		{
			get { return _Inventory; }
			set { _Inventory = value; }
		}
		
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { _ShortDesc = value; }
		}
		
		public string Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		
		public int? CmdNum
		{
			get { return _CmdNum; }
			set { _CmdNum = value; }
		}
		
		public int? Hits
		{
			get { return _Hits; }
			set { _Hits = value; }
		}
		
		public bool? isCommend
		{
			get { return _isCommend; }
			set { _isCommend = value; }
		}
		
		public bool? isBest
		{
			get { return _isBest; }
			set { _isBest = value; }
		}
		
		public bool? isTop
		{
			get { return _isTop; }
			set { _isTop = value; }
		}
		
		public int? Stars
		{
			get { return _Stars; }
			set { _Stars = value; }
		}
		
		public int? Ranking
		{
			get { return _Ranking; }
			set { _Ranking = value; }
		}
		
		public int? RankTimes
		{
			get { return _RankTimes; }
			set { _RankTimes = value; }
		}
		
		public string CustomerFields
		{
			get { return _CustomerFields; }
			set { _CustomerFields = value; }
		}
		
		public string Authority
		{
			get { return _Authority; }
			set { _Authority = value; }
		}
		
		public int? OrderID
		{
			get { return _OrderID; }
			set { _OrderID = value; }
		}
		
		public int? Delay
		{
			get { return _Delay; }
			set { _Delay = value; }
		}
		
		public bool? Enable
		{
			get { return _Enable; }
			set { _Enable = value; }
		}
		
		/// <summary>
		/// InputTime and ShowTime are DateTime? and are read with GetDateTime. A NULL in the row
		/// leaves them null on a fresh instance.
		/// </summary>
		public DateTime? InputTime
		{
			get { return _InputTime; }
			set { _InputTime = value; }
		}
		
		public DateTime? ShowTime
		{
			get { return _ShowTime; }
			set { _ShowTime = value; }
		}
		
		public int? weight
		{
			get { return _weight; }
			set { _weight = value; }
		}
		
		public string sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		public string ColumnName
		{
			get { return _ColumnName; }
			set { _ColumnName = value; }
		}
		
		public string PageURL
		{
			get { return _PageURL; }
			set { _PageURL = value; }
		}
		
		public string HistoryUserID
		{
			get { return _HistoryUserID; }
			set { _HistoryUserID = value; }
		}
		
		public string HistoryHits
		{
			get { return _HistoryHits; }
			set { _HistoryHits = value; }
		}
		
		public string HistoryLastIP
		{
			get { return _HistoryLastIP; }
			set { _HistoryLastIP = value; }
		}
		
		/// <summary>
		/// Unlike the other properties, reading this one never yields null. An unset or NULL column
		/// reads as 0.
		/// </summary>
		public int HistoryLastTime
		{
			get { return _HistoryLastTime; }
			set { _HistoryLastTime = value; }
		}

		/// <summary>
		/// Returns the source name as a composite format string with slots on either side of it.
		/// </summary>
		public override string GetTableName()
        {
            // Whatever consumes this string must fill {0} and {1} before using it as an
            // identifier. For example, string.Format with "[" and "]" gives
            // "[VW_ProductViewedHistory]".
            return "{0}VW_ProductViewedHistory{1}";
		}

		/// <summary>
		/// Reports the entity as read-only to the Entity base class.
		/// </summary>
		public override bool GetReadOnly()
		{
			// The value is a constant, so every instance of this type reports read-only, whatever
			// its field values are.
			return true;
		}

		/// <summary>
		/// Builds a new array on each call, so a caller can reorder or change the array without
		/// affecting later calls. The Field objects inside it are the shared static descriptors
		/// from _, however, not copies.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			// The 53 entries follow the declaration order of the backing fields. Position i here
			// must describe the same column as position i in GetValues.
			return new BlueCrystal.Data.Field[] {
			 _.ID
			,_.Title
			,_.ColumnID
			,_.OtherColumns
			,_.BrandKeyName
			,_.Tag
			,_.TitleKeyword
			,_.PageTitle
			,_.MetaKeyword
			,_.MetaDescription
			,_.KeywordContain
			,_.KeywordRepeat
			,_.KeywordMax
			,_.PhotoName
			,_.PhotoPath
			,_.VideoKey
			,_.OtherPhotos
			,_.URL
			,_.FirstPage
			,_.Price
			,_.UserPrice
			,_.AgencyPrice
			,_.OtherPrice
			,_.Discount
			,_.Point
			,_.ReturnPoint
			,_.Attribute
			,_.Inventory
			,_.ShortDesc
			,_.Content
			,_.CmdNum
			,_.Hits
			,_.isCommend
			,_.isBest
			,_.isTop
			,_.Stars
			,_.Ranking
			,_.RankTimes
			,_.CustomerFields
			,_.Authority
			,_.OrderID
			,_.Delay
			,_.Enable
			,_.InputTime
			,_.ShowTime
			,_.weight
			,_.sid
			,_.ColumnName
			,_.PageURL
			,_.HistoryUserID
			,_.HistoryHits
			,_.HistoryLastIP
			,_.HistoryLastTime
			};
		}
		
		
		/// <summary>
		/// Each backing field is boxed into the array. A null nullable, such as _ID = null, becomes
		/// a null element, while _ID = 5 becomes a boxed int 5. _HistoryLastTime is never null and
		/// becomes a boxed 0 when unset.
		/// </summary>
		public override object[] GetValues()
		{
			// Keep this order identical to GetFields, because the two arrays pair up by index. If
			// an entry is added to only one of them, every column after that point is paired with
			// the wrong value.
			return new object[] {
			 _ID
			,_Title
			,_ColumnID
			,_OtherColumns
			,_BrandKeyName
			,_Tag
			,_TitleKeyword
			,_PageTitle
			,_MetaKeyword
			,_MetaDescription
			,_KeywordContain
			,_KeywordRepeat
			,_KeywordMax
			,_PhotoName
			,_PhotoPath
			,_VideoKey
			,_OtherPhotos
			,_URL
			,_FirstPage
			,_Price
			,_UserPrice
			,_AgencyPrice
			,_OtherPrice
			,_Discount
			,_Point
			,_ReturnPoint
			,_Attribute
			,_Inventory
			,_ShortDesc
			,_Content
			,_CmdNum
			,_Hits
			,_isCommend
			,_isBest
			,_isTop
			,_Stars
			,_Ranking
			,_RankTimes
			,_CustomerFields
			,_Authority
			,_OrderID
			,_Delay
			,_Enable
			,_InputTime
			,_ShowTime
			,_weight
			,_sid
			,_ColumnName
			,_PageURL
			,_HistoryUserID
			,_HistoryHits
			,_HistoryLastIP
			,_HistoryLastTime
			};
		}
		
		/// <summary>
		/// The caller must already have moved the reader onto a row; this method does not call
		/// Read. For each column, it first asks that column's descriptor whether the current value
		/// is NULL, and only then reads it with the typed getter.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL column is skipped rather than assigned. On a fresh instance, the field stays
			// null. On an instance reused across rows, it keeps the previous row's value. For
			// example, if row 1 has ID 7 and row 2 has NULL, ID stays 7.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			// Every getter matches the backing field's type: GetInt32 for int?, GetString for
			// string, and so on. When adding a column, add the field, the property, the descriptor
			// and the entries in GetFields, GetValues and this method together.
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.OtherColumns.IsDBNull(reader)) _OtherColumns = _.OtherColumns.GetString(reader);
			if (!_.BrandKeyName.IsDBNull(reader)) _BrandKeyName = _.BrandKeyName.GetString(reader);
			if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			// bool? columns such as KeywordContain, isCommend, isBest, isTop and Enable are read
			// with GetBoolean. A non-NULL false is stored as false, which is distinct from null.
			if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
			if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.VideoKey.IsDBNull(reader)) _VideoKey = _.VideoKey.GetString(reader);
			if (!_.OtherPhotos.IsDBNull(reader)) _OtherPhotos = _.OtherPhotos.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
			// The three price columns use GetDecimal, which keeps the exact decimal value from the
			// row.
			if (!_.Price.IsDBNull(reader)) _Price = _.Price.GetDecimal(reader);
			if (!_.UserPrice.IsDBNull(reader)) _UserPrice = _.UserPrice.GetDecimal(reader);
			if (!_.AgencyPrice.IsDBNull(reader)) _AgencyPrice = _.AgencyPrice.GetDecimal(reader);
			if (!_.OtherPrice.IsDBNull(reader)) _OtherPrice = _.OtherPrice.GetString(reader);
			// Discount is the only column read as a double.
			if (!_.Discount.IsDBNull(reader)) _Discount = _.Discount.GetDouble(reader);
			if (!_.Point.IsDBNull(reader)) _Point = _.Point.GetInt32(reader);
			if (!_.ReturnPoint.IsDBNull(reader)) _ReturnPoint = _.ReturnPoint.GetInt32(reader);
			if (!_.Attribute.IsDBNull(reader)) _Attribute = _.Attribute.GetString(reader);
			if (!_.Inventory.IsDBNull(reader)) _Inventory = _.Inventory.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if (!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
			if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
			if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if (!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
			if (!_.Ranking.IsDBNull(reader)) _Ranking = _.Ranking.GetInt32(reader);
			if (!_.RankTimes.IsDBNull(reader)) _RankTimes = _.RankTimes.GetInt32(reader);
			if (!_.CustomerFields.IsDBNull(reader)) _CustomerFields = _.CustomerFields.GetString(reader);
			if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			// Both time columns go through GetDateTime and keep their value as returned by the
			// reader.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
			if (!_.weight.IsDBNull(reader)) _weight = _.weight.GetInt32(reader);
			if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
			if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if (!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
			if (!_.HistoryUserID.IsDBNull(reader)) _HistoryUserID = _.HistoryUserID.GetString(reader);
			// HistoryHits is read as text, matching its string backing field.
			if (!_.HistoryHits.IsDBNull(reader)) _HistoryHits = _.HistoryHits.GetString(reader);
			if (!_.HistoryLastIP.IsDBNull(reader)) _HistoryLastIP = _.HistoryLastIP.GetString(reader);
			// When this column is NULL, _HistoryLastTime keeps 0 on a fresh instance, because the
			// field cannot hold null.
			if (!_.HistoryLastTime.IsDBNull(reader)) _HistoryLastTime = _.HistoryLastTime.GetInt32(reader);
		}

		/// <summary>
		/// Delegates hashing to the base class unchanged, so the column values play no part in the
		/// hash.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equality here means identity: a non-null object of this type or a subclass compares
		/// equal only when it is this same instance.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Comparing with null gives false rather than an exception.
			if (obj == null) return false;
			// IsAssignableFrom accepts this type and any subclass, so an instance of a derived
			// class passes this check and moves on to the identity test. Any other type returns
			// false here.
			if (!typeof(VW_ProductViewedHistory).IsAssignableFrom(obj.GetType())) return false;
			// The cast to object forces a reference comparison, so the test does not depend on any
			// == operator that another type might define.
			if ((object)this == obj) return true;
			// Two separate instances with identical column values still compare unequal. For
			// example, two rows both loaded with ID 7 are not Equal.
			return false;
		}

		#region _
		/// <summary>
		/// Holds one static Field per column, shared by all instances. SetValues uses these
		/// descriptors to find and read columns, and GetFields exposes them. They are created when
		/// _ is first touched.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Each descriptor passes the column name, the source name "VW_ProductViewedHistory",
			/// and the same column name again. Renaming a column means changing both name strings
			/// here, as well as the matching field, property and array entries.
			/// </summary>
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_ProductViewedHistory", "ID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_ProductViewedHistory", "Title");
			public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "VW_ProductViewedHistory", "ColumnID");
			public static BlueCrystal.Data.Field OtherColumns = new BlueCrystal.Data.Field("OtherColumns", "VW_ProductViewedHistory", "OtherColumns");
			public static BlueCrystal.Data.Field BrandKeyName = new BlueCrystal.Data.Field("BrandKeyName", "VW_ProductViewedHistory", "BrandKeyName");
			public static BlueCrystal.Data.Field Tag = new BlueCrystal.Data.Field("Tag", "VW_ProductViewedHistory", "Tag");
			public static BlueCrystal.Data.Field TitleKeyword = new BlueCrystal.Data.Field("TitleKeyword", "VW_ProductViewedHistory", "TitleKeyword");
			public static BlueCrystal.Data.Field PageTitle = new BlueCrystal.Data.Field("PageTitle", "VW_ProductViewedHistory", "PageTitle");
			public static BlueCrystal.Data.Field MetaKeyword = new BlueCrystal.Data.Field("MetaKeyword", "VW_ProductViewedHistory", "MetaKeyword");
			public static BlueCrystal.Data.Field MetaDescription = new BlueCrystal.Data.Field("MetaDescription", "VW_ProductViewedHistory", "MetaDescription");
			public static BlueCrystal.Data.Field KeywordContain = new BlueCrystal.Data.Field("KeywordContain", "VW_ProductViewedHistory", "KeywordContain");
			public static BlueCrystal.Data.Field KeywordRepeat = new BlueCrystal.Data.Field("KeywordRepeat", "VW_ProductViewedHistory", "KeywordRepeat");
			public static BlueCrystal.Data.Field KeywordMax = new BlueCrystal.Data.Field("KeywordMax", "VW_ProductViewedHistory", "KeywordMax");
			public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "VW_ProductViewedHistory", "PhotoName");
			public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "VW_ProductViewedHistory", "PhotoPath");
			public static BlueCrystal.Data.Field VideoKey = new BlueCrystal.Data.Field("VideoKey", "VW_ProductViewedHistory", "VideoKey");
			public static BlueCrystal.Data.Field OtherPhotos = new BlueCrystal.Data.Field("OtherPhotos", "VW_ProductViewedHistory", "OtherPhotos");
			public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "VW_ProductViewedHistory", "URL");
			public static BlueCrystal.Data.Field FirstPage = new BlueCrystal.Data.Field("FirstPage", "VW_ProductViewedHistory", "FirstPage");
			public static BlueCrystal.Data.Field Price = new BlueCrystal.Data.Field("Price", "VW_ProductViewedHistory", "Price");
			public static BlueCrystal.Data.Field UserPrice = new BlueCrystal.Data.Field("UserPrice", "VW_ProductViewedHistory", "UserPrice");
			public static BlueCrystal.Data.Field AgencyPrice = new BlueCrystal.Data.Field("AgencyPrice", "VW_ProductViewedHistory", "AgencyPrice");
			public static BlueCrystal.Data.Field OtherPrice = new BlueCrystal.Data.Field("OtherPrice", "VW_ProductViewedHistory", "OtherPrice");
			public static BlueCrystal.Data.Field Discount = new BlueCrystal.Data.Field("Discount", "VW_ProductViewedHistory", "Discount");
			public static BlueCrystal.Data.Field Point = new BlueCrystal.Data.Field("Point", "VW_ProductViewedHistory", "Point");
			public static BlueCrystal.Data.Field ReturnPoint = new BlueCrystal.Data.Field("ReturnPoint", "VW_ProductViewedHistory", "ReturnPoint");
			public static BlueCrystal.Data.Field Attribute = new BlueCrystal.Data.Field("Attribute", "VW_ProductViewedHistory", "Attribute");
			public static BlueCrystal.Data.Field Inventory = new BlueCrystal.Data.Field("Inventory", "VW_ProductViewedHistory", "Inventory");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_ProductViewedHistory", "ShortDesc");
			public static BlueCrystal.Data.Field Content = new BlueCrystal.Data.Field("Content", "VW_ProductViewedHistory", "Content");
			public static BlueCrystal.Data.Field CmdNum = new BlueCrystal.Data.Field("CmdNum", "VW_ProductViewedHistory", "CmdNum");
			public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "VW_ProductViewedHistory", "Hits");
			public static BlueCrystal.Data.Field isCommend = new BlueCrystal.Data.Field("isCommend", "VW_ProductViewedHistory", "isCommend");
			public static BlueCrystal.Data.Field isBest = new BlueCrystal.Data.Field("isBest", "VW_ProductViewedHistory", "isBest");
			public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "VW_ProductViewedHistory", "isTop");
			public static BlueCrystal.Data.Field Stars = new BlueCrystal.Data.Field("Stars", "VW_ProductViewedHistory", "Stars");
			public static BlueCrystal.Data.Field Ranking = new BlueCrystal.Data.Field("Ranking", "VW_ProductViewedHistory", "Ranking");
			public static BlueCrystal.Data.Field RankTimes = new BlueCrystal.Data.Field("RankTimes", "VW_ProductViewedHistory", "RankTimes");
			public static BlueCrystal.Data.Field CustomerFields = new BlueCrystal.Data.Field("CustomerFields", "VW_ProductViewedHistory", "CustomerFields");
			public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "VW_ProductViewedHistory", "Authority");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_ProductViewedHistory", "OrderID");
			public static BlueCrystal.Data.Field Delay = new BlueCrystal.Data.Field("Delay", "VW_ProductViewedHistory", "Delay");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_ProductViewedHistory", "Enable");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_ProductViewedHistory", "InputTime");
			public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "VW_ProductViewedHistory", "ShowTime");
			/// <summary>
			/// weight and sid, declared next, follow the same pattern and keep their lowercase
			/// spelling in both name strings.
			/// </summary>
			public static BlueCrystal.Data.Field weight = new BlueCrystal.Data.Field("weight", "VW_ProductViewedHistory", "weight");
			public static BlueCrystal.Data.Field sid = new BlueCrystal.Data.Field("sid", "VW_ProductViewedHistory", "sid");
			public static BlueCrystal.Data.Field ColumnName = new BlueCrystal.Data.Field("ColumnName", "VW_ProductViewedHistory", "ColumnName");
			public static BlueCrystal.Data.Field PageURL = new BlueCrystal.Data.Field("PageURL", "VW_ProductViewedHistory", "PageURL");
			public static BlueCrystal.Data.Field HistoryUserID = new BlueCrystal.Data.Field("HistoryUserID", "VW_ProductViewedHistory", "HistoryUserID");
			public static BlueCrystal.Data.Field HistoryHits = new BlueCrystal.Data.Field("HistoryHits", "VW_ProductViewedHistory", "HistoryHits");
			public static BlueCrystal.Data.Field HistoryLastIP = new BlueCrystal.Data.Field("HistoryLastIP", "VW_ProductViewedHistory", "HistoryLastIP");
			/// <summary>
			/// This is the last of the 53 descriptors, matching the 53 backing fields and the 53
			/// entries in GetFields and GetValues.
			/// </summary>
			public static BlueCrystal.Data.Field HistoryLastTime = new BlueCrystal.Data.Field("HistoryLastTime", "VW_ProductViewedHistory", "HistoryLastTime");
		}
		#endregion
    }
}
