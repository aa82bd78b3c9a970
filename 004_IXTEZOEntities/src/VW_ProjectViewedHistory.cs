/*
 * Maps one row of the VW_ProjectViewedHistory view onto an Entity subclass that holds 44 columns
 * in protected backing fields behind plain properties. The nested _ class creates one static Field
 * descriptor per column. SetValues uses those descriptors to test and read each column from an
 * IDataReader, and GetFields and GetValues return the same descriptors and the current field
 * values as parallel arrays in one fixed column order. GetTableName and GetReadOnly report the
 * source name and that the entity is read-only. Equality is by reference only, so two instances
 * loaded from the same row never compare equal.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Only the instance fields below are serialized. The static descriptors in the nested _ class
	/// are shared type state and are not part of an instance's serialized data.
	/// </summary>
	[Serializable]
	public class VW_ProjectViewedHistory : Entity
	{
		#region Fields

		/// <summary>
		/// Most backing fields are nullable, so a column that was DB null in the reader, or was
		/// never loaded, stays null rather than becoming a default such as 0 or false. They are
		/// protected, so a subclass can read or write them without going through the properties.
		/// </summary>
		protected Int32? _ID;
		protected String _Title;
		protected Int32? _ColumnID;
		protected String _OtherColumns;
		protected String _Tag;
		protected String _RelayProductIDs;
		protected String _RelayNewsIDs;
		protected String _TitleKeyword;
		protected String _PageTitle;
		protected String _MetaKeyword;
		protected String _MetaDescription;
		protected Boolean? _KeywordContain;
		protected Int32? _KeywordRepeat;
		protected Int32? _KeywordMax;
		protected String _PhotoName;
		protected String _PhotoPath;
		protected String _VideoKey;
		protected String _Attribute;
		protected String _OtherPhotos;
		protected String _URL;
		protected String _FirstPage;
		protected String _ShortDesc;
		protected String _Content;
		protected Int32? _CmdNum;
		protected Int32? _Hits;
		protected Boolean? _isCommend;
		protected Boolean? _isBest;
		protected Boolean? _isTop;
		protected Int32? _Stars;
		protected Int32? _Ranking;
		protected Int32? _RankTimes;
		protected String _Authority;
		protected Int32? _OrderID;
		protected Int32? _Delay;
		protected Boolean? _Enable;
		protected DateTime? _InputTime;
		protected DateTime? _ShowTime;
		protected String _sid;
		protected String _ColumnName;
		protected String _PageURL;
		/// <summary>
		/// HistoryHits and HistoryLastTime are typed String and filled through GetString in
		/// SetValues. Callers therefore receive text, not a number or a DateTime, and must convert
		/// it themselves if they need one.
		/// </summary>
		protected String _HistoryUserID;
		protected String _HistoryHits;
		/// <summary>
		/// Unlike every other numeric field, _HistoryLastIP is a plain Int32. On a fresh instance
		/// it reads 0 when the column is DB null, and GetValues reports that 0 instead of null.
		/// </summary>
		protected Int32 _HistoryLastIP;
		protected String _HistoryLastTime;

		#endregion

		#region Public Properties

		/// <summary>
		/// The properties are pass-throughs with no validation or change tracking. Setting one only
		/// changes what GetValues returns on its next call.
		/// </summary>
		public Int32? ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		public String Title
		{
			get { return _Title; }
			set { _Title = value; }
		}
		
		public Int32? ColumnID
		{
			get { return _ColumnID; }
			set { _ColumnID = value; }
		}
		
		public String OtherColumns
		{
			get { return _OtherColumns; }
			set { _OtherColumns = value; }
		}
		
		public String Tag
		{
			get { return _Tag; }
			set { _Tag = value; }
		}
		
		public String RelayProductIDs
		{
			get { return _RelayProductIDs; }
			set { _RelayProductIDs = value; }
		}
		
		public String RelayNewsIDs
		{
			get { return _RelayNewsIDs; }
			set { _RelayNewsIDs = value; }
		}
		
		public String TitleKeyword
		{
			get { return _TitleKeyword; }
			set { _TitleKeyword = value; }
		}
		
		public String PageTitle
		{
			get { return _PageTitle; }
			set { _PageTitle = value; }
		}
		
		public String MetaKeyword
		{
			get { return _MetaKeyword; }
			set { _MetaKeyword = value; }
		}
		
		public String MetaDescription
		{
			get { return _MetaDescription; }
			set { _MetaDescription = value; }
		}
		
		public Boolean? KeywordContain
		{
			get { return _KeywordContain; }
			set { _KeywordContain = value; }
		}
		
		public Int32? KeywordRepeat
		{
			get { return _KeywordRepeat; }
			set { _KeywordRepeat = value; }
		}
		
		public Int32? KeywordMax
		{
			get { return _KeywordMax; }
			set { _KeywordMax = value; }
		}
		
		public String PhotoName
		{
			get { return _PhotoName; }
			set { _PhotoName = value; }
		}
		
		public String PhotoPath
		{
			get { return _PhotoPath; }
			set { _PhotoPath = value; }
		}
		
		public String VideoKey
		{
			get { return _VideoKey; }
			set { _VideoKey = value; }
		}
		
		public String Attribute
		{
			get { return _Attribute; }
			set { _Attribute = value; }
		}
		
		public String OtherPhotos
		{
			get { return _OtherPhotos; }
			set { _OtherPhotos = value; }
		}
		
		public String URL
		{
			get { return _URL; }
			set { _URL = value; }
		}
		
		public String FirstPage
		{
			get { return _FirstPage; }
			set { _FirstPage = value; }
		}
		
		public String ShortDesc
		{
			get { return _ShortDesc; }
			set { _ShortDesc = value; }
		}
		
		public String Content
		{
			get { return _Content; }
			set { _Content = value; }
		}
		
		public Int32? CmdNum
		{
			get { return _CmdNum; }
			set { _CmdNum = value; }
		}
		
		public Int32? Hits
		{
			get { return _Hits; }
			set { _Hits = value; }
		}
		
		public Boolean? isCommend
		{
			get { return _isCommend; }
			set { _isCommend = value; }
		}
		
		public Boolean? isBest
		{
			get { return _isBest; }
			set { _isBest = value; }
		}
		
		public Boolean? isTop
		{
			get { return _isTop; }
			set { _isTop = value; }
		}
		
		public Int32? Stars
		{
			get { return _Stars; }
			set { _Stars = value; }
		}
		
		public Int32? Ranking
		{
			get { return _Ranking; }
			set { _Ranking = value; }
		}
		
		public Int32? RankTimes
		{
			get { return _RankTimes; }
			set { _RankTimes = value; }
		}
		
		public String Authority
		{
			get { return _Authority; }
			set { _Authority = value; }
		}
		
		public Int32? OrderID
		{
			get { return _OrderID; }
			set { _OrderID = value; }
		}
		
		public Int32? Delay
		{
			get { return _Delay; }
			set { _Delay = value; }
		}
		
		public Boolean? Enable
		{
			get { return _Enable; }
			set { _Enable = value; }
		}
		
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
		
		public String sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		public String ColumnName
		{
			get { return _ColumnName; }
			set { _ColumnName = value; }
		}
		
		public String PageURL
		{
			get { return _PageURL; }
			set { _PageURL = value; }
		}
		
		public String HistoryUserID
		{
			get { return _HistoryUserID; }
			set { _HistoryUserID = value; }
		}
		
		public String HistoryHits
		{
			get { return _HistoryHits; }
			set { _HistoryHits = value; }
		}
		
		/// <summary>
		/// Because the type is non-nullable, this property cannot be set to null, and a caller
		/// cannot tell a DB null column from a stored 0.
		/// </summary>
		public Int32 HistoryLastIP
		{
			get { return _HistoryLastIP; }
			set { _HistoryLastIP = value; }
		}
		
		public String HistoryLastTime
		{
			get { return _HistoryLastTime; }
			set { _HistoryLastTime = value; }
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// The doubled braces are escapes and no format arguments are passed, so String.Format
		/// returns the literal text "{0}VW_ProjectViewedHistory{1}". The {0} and {1} placeholders
		/// are still present in that result.
		/// </summary>
		public override String GetTableName()
		{
			return String.Format("{{0}}VW_ProjectViewedHistory{{1}}");
		}
		
		/// <summary>
		/// Always true for this entity, whatever its field values.
		/// </summary>
		public override Boolean GetReadOnly()
		{
			return true;
		}
		
		/// <summary>
		/// A new array is built on each call, holding the 44 static descriptors from the nested _
		/// class. Entry i lines up with entry i of GetValues; for example, index 0 is ID in both
		/// arrays and index 43 is HistoryLastTime in both.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			return new BlueCrystal.Data.Field[] {
				_.ID,
				_.Title,
				_.ColumnID,
				_.OtherColumns,
				_.Tag,
				_.RelayProductIDs,
				_.RelayNewsIDs,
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
				_.Attribute,
				_.OtherPhotos,
				_.URL,
				_.FirstPage,
				_.ShortDesc,
				_.Content,
				_.CmdNum,
				_.Hits,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Stars,
				_.Ranking,
				_.RankTimes,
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
		/// Boxes the current backing field values in the same order as GetFields. A null nullable
		/// field becomes a null entry. _HistoryLastIP always yields a boxed Int32, 0 if never set.
		/// The array is a snapshot, so later property changes do not alter an array already
		/// returned.
		/// </summary>
		public override Object[] GetValues()
		{
			return new Object[] {
				_ID,
				_Title,
				_ColumnID,
				_OtherColumns,
				_Tag,
				_RelayProductIDs,
				_RelayNewsIDs,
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
				_Attribute,
				_OtherPhotos,
				_URL,
				_FirstPage,
				_ShortDesc,
				_Content,
				_CmdNum,
				_Hits,
				_isCommend,
				_isBest,
				_isTop,
				_Stars,
				_Ranking,
				_RankTimes,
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
		/// Reads only the reader's current row, so the reader must already be positioned on a row
		/// by the caller. For each column it asks the descriptor whether the value is DB null
		/// before doing a typed read. A DB null leaves the backing field untouched: it stays null
		/// (or 0 for HistoryLastIP) on a fresh instance, but keeps the previous row's value when
		/// one instance is reused for several rows.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// For example, if the ID column holds 7, _ID becomes 7. If ID is DB null, _ID keeps
			// whatever it held before this call.
			if (!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.OtherColumns.IsDBNull(reader))
				_OtherColumns = _.OtherColumns.GetString(reader);
			if (!_.Tag.IsDBNull(reader))
				_Tag = _.Tag.GetString(reader);
			if (!_.RelayProductIDs.IsDBNull(reader))
				_RelayProductIDs = _.RelayProductIDs.GetString(reader);
			if (!_.RelayNewsIDs.IsDBNull(reader))
				_RelayNewsIDs = _.RelayNewsIDs.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader))
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader))
				_PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader))
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader))
				_MetaDescription = _.MetaDescription.GetString(reader);
			// The boolean columns (KeywordContain, isCommend, isBest, isTop, Enable) go through
			// GetBoolean, and the DateTime columns through GetDateTime. The getter used for each
			// column must match that column's type in the reader.
			if (!_.KeywordContain.IsDBNull(reader))
				_KeywordContain = _.KeywordContain.GetBoolean(reader);
			if (!_.KeywordRepeat.IsDBNull(reader))
				_KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if (!_.KeywordMax.IsDBNull(reader))
				_KeywordMax = _.KeywordMax.GetInt32(reader);
			if (!_.PhotoName.IsDBNull(reader))
				_PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader))
				_PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.VideoKey.IsDBNull(reader))
				_VideoKey = _.VideoKey.GetString(reader);
			if (!_.Attribute.IsDBNull(reader))
				_Attribute = _.Attribute.GetString(reader);
			if (!_.OtherPhotos.IsDBNull(reader))
				_OtherPhotos = _.OtherPhotos.GetString(reader);
			if (!_.URL.IsDBNull(reader))
				_URL = _.URL.GetString(reader);
			if (!_.FirstPage.IsDBNull(reader))
				_FirstPage = _.FirstPage.GetString(reader);
			if (!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.Content.IsDBNull(reader))
				_Content = _.Content.GetString(reader);
			if (!_.CmdNum.IsDBNull(reader))
				_CmdNum = _.CmdNum.GetInt32(reader);
			if (!_.Hits.IsDBNull(reader))
				_Hits = _.Hits.GetInt32(reader);
			if (!_.isCommend.IsDBNull(reader))
				_isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader))
				_isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader))
				_isTop = _.isTop.GetBoolean(reader);
			if (!_.Stars.IsDBNull(reader))
				_Stars = _.Stars.GetInt32(reader);
			if (!_.Ranking.IsDBNull(reader))
				_Ranking = _.Ranking.GetInt32(reader);
			if (!_.RankTimes.IsDBNull(reader))
				_RankTimes = _.RankTimes.GetInt32(reader);
			if (!_.Authority.IsDBNull(reader))
				_Authority = _.Authority.GetString(reader);
			if (!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if (!_.Delay.IsDBNull(reader))
				_Delay = _.Delay.GetInt32(reader);
			if (!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			if (!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ShowTime.IsDBNull(reader))
				_ShowTime = _.ShowTime.GetDateTime(reader);
			if (!_.sid.IsDBNull(reader))
				_sid = _.sid.GetString(reader);
			if (!_.ColumnName.IsDBNull(reader))
				_ColumnName = _.ColumnName.GetString(reader);
			if (!_.PageURL.IsDBNull(reader))
				_PageURL = _.PageURL.GetString(reader);
			if (!_.HistoryUserID.IsDBNull(reader))
				_HistoryUserID = _.HistoryUserID.GetString(reader);
			if (!_.HistoryHits.IsDBNull(reader))
				_HistoryHits = _.HistoryHits.GetString(reader);
			// The value is stored into the non-nullable field. Only a non-null column overwrites
			// it, so a null column leaves the earlier value, 0 on a fresh instance.
			if (!_.HistoryLastIP.IsDBNull(reader))
				_HistoryLastIP = _.HistoryLastIP.GetInt32(reader);
			if (!_.HistoryLastTime.IsDBNull(reader))
				_HistoryLastTime = _.HistoryLastTime.GetString(reader);
		}
		
		/// <summary>
		/// Delegates to the base class. Equals below returns true only for the same instance, so
		/// equal objects here are identical references and always get the same base hash.
		/// </summary>
		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// The checks run in order. A null argument returns false. An object that is neither this
		/// type nor a subclass returns false. The same reference returns true. Anything else
		/// returns false, including a second instance loaded from the same row with identical
		/// values in all 44 fields.
		/// </summary>
		public override Boolean Equals(Object obj)
		{
			if (obj == null) return false;
			// IsAssignableFrom also accepts subclasses of VW_ProjectViewedHistory. Such an object
			// still reaches the reference check and is equal only if it is this exact instance.
			if (!typeof(VW_ProjectViewedHistory).IsAssignableFrom(obj.GetType())) return false;
			if (Object.ReferenceEquals(this, obj)) return true;

			return false;
		}

		#endregion
		
		#region Fields Name
		/// <summary>
		/// Holds one Field per column, created once when the type is initialized and shared by
		/// every instance. SetValues, GetFields and the typed reads all go through these objects.
		/// Each constructor call passes the column name as its first and third arguments and the
		/// view name as its second. The fields are public static but not readonly, so assigning one
		/// replaces it for every instance and for every later SetValues call.
		/// </summary>
		public class _ 
		{
			public static Field ID = new Field("ID", "VW_ProjectViewedHistory", "ID");
			public static Field Title = new Field("Title", "VW_ProjectViewedHistory", "Title");
			public static Field ColumnID = new Field("ColumnID", "VW_ProjectViewedHistory", "ColumnID");
			public static Field OtherColumns = new Field("OtherColumns", "VW_ProjectViewedHistory", "OtherColumns");
			public static Field Tag = new Field("Tag", "VW_ProjectViewedHistory", "Tag");
			public static Field RelayProductIDs = new Field("RelayProductIDs", "VW_ProjectViewedHistory", "RelayProductIDs");
			public static Field RelayNewsIDs = new Field("RelayNewsIDs", "VW_ProjectViewedHistory", "RelayNewsIDs");
			public static Field TitleKeyword = new Field("TitleKeyword", "VW_ProjectViewedHistory", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "VW_ProjectViewedHistory", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "VW_ProjectViewedHistory", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "VW_ProjectViewedHistory", "MetaDescription");
			public static Field KeywordContain = new Field("KeywordContain", "VW_ProjectViewedHistory", "KeywordContain");
			public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_ProjectViewedHistory", "KeywordRepeat");
			public static Field KeywordMax = new Field("KeywordMax", "VW_ProjectViewedHistory", "KeywordMax");
			public static Field PhotoName = new Field("PhotoName", "VW_ProjectViewedHistory", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "VW_ProjectViewedHistory", "PhotoPath");
			public static Field VideoKey = new Field("VideoKey", "VW_ProjectViewedHistory", "VideoKey");
			public static Field Attribute = new Field("Attribute", "VW_ProjectViewedHistory", "Attribute");
			public static Field OtherPhotos = new Field("OtherPhotos", "VW_ProjectViewedHistory", "OtherPhotos");
			public static Field URL = new Field("URL", "VW_ProjectViewedHistory", "URL");
			public static Field FirstPage = new Field("FirstPage", "VW_ProjectViewedHistory", "FirstPage");
			public static Field ShortDesc = new Field("ShortDesc", "VW_ProjectViewedHistory", "ShortDesc");
			public static Field Content = new Field("Content", "VW_ProjectViewedHistory", "Content");
			public static Field CmdNum = new Field("CmdNum", "VW_ProjectViewedHistory", "CmdNum");
			public static Field Hits = new Field("Hits", "VW_ProjectViewedHistory", "Hits");
			public static Field isCommend = new Field("isCommend", "VW_ProjectViewedHistory", "isCommend");
			public static Field isBest = new Field("isBest", "VW_ProjectViewedHistory", "isBest");
			public static Field isTop = new Field("isTop", "VW_ProjectViewedHistory", "isTop");
			public static Field Stars = new Field("Stars", "VW_ProjectViewedHistory", "Stars");
			public static Field Ranking = new Field("Ranking", "VW_ProjectViewedHistory", "Ranking");
			public static Field RankTimes = new Field("RankTimes", "VW_ProjectViewedHistory", "RankTimes");
			public static Field Authority = new Field("Authority", "VW_ProjectViewedHistory", "Authority");
			public static Field OrderID = new Field("OrderID", "VW_ProjectViewedHistory", "OrderID");
			public static Field Delay = new Field("Delay", "VW_ProjectViewedHistory", "Delay");
			public static Field Enable = new Field("Enable", "VW_ProjectViewedHistory", "Enable");
			public static Field InputTime = new Field("InputTime", "VW_ProjectViewedHistory", "InputTime");
			public static Field ShowTime = new Field("ShowTime", "VW_ProjectViewedHistory", "ShowTime");
			public static Field sid = new Field("sid", "VW_ProjectViewedHistory", "sid");
			public static Field ColumnName = new Field("ColumnName", "VW_ProjectViewedHistory", "ColumnName");
			public static Field PageURL = new Field("PageURL", "VW_ProjectViewedHistory", "PageURL");
			public static Field HistoryUserID = new Field("HistoryUserID", "VW_ProjectViewedHistory", "HistoryUserID");
			public static Field HistoryHits = new Field("HistoryHits", "VW_ProjectViewedHistory", "HistoryHits");
			public static Field HistoryLastIP = new Field("HistoryLastIP", "VW_ProjectViewedHistory", "HistoryLastIP");
			/// <summary>
			/// HistoryLastTime is the last column everywhere: in GetFields, GetValues and
			/// SetValues. A new column has to be added at the same position in all three, and here,
			/// or the two arrays would stop pairing entry by entry.
			/// </summary>
			public static Field HistoryLastTime = new Field("HistoryLastTime", "VW_ProjectViewedHistory", "HistoryLastTime");
		}
		#endregion
	}
}
