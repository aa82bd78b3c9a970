/*
 * Maps one row of the tbAgentColumn table onto an object that derives from the BlueCrystal Entity
 * base class. Every property setter passes its column's Field descriptor to AddModified before
 * storing the value. The nested class _ holds one static Field per column. GetFields and GetValues
 * list the same columns in the same order, so the two arrays pair up index by index. SetValues
 * loads a row from an IDataReader and skips NULL columns, so a field keeps its current value
 * whenever its column is NULL.
 */
#region using
using System;
using System.Text;
using BlueCrystal.Data;
using System.Data;
using BlueCrystal;
using BlueCrystal.Web.Support;
#endregion
namespace IXTEZO.Entities
{
	/// <summary>
	/// Every field is an int, bool, string or DateTime, so serialization of this class needs
	/// nothing beyond the Serializable attribute on the class itself.
	/// </summary>
	[Serializable]
	public class tbAgentColumn : Entity
	{
		#region	Class memeber declare
		/// <summary>
		/// _ID is the column that GetIdentityField and GetPrimaryKeyFields return. It stays 0 until
		/// it is set or read from a row.
		/// </summary>
		int _ID = default(int);
		string _Title;
		int _ParentID;
		/// <summary>
		/// _Directory is not assigned in the constructor, like _DefaultTag, _ExpandURL, _ParsePage,
		/// _MParsePage and the banner, icon and authority strings. These stay null on a new
		/// instance until they are set or loaded from a non-NULL column.
		/// </summary>
		string _Directory;
		string _PageTitle;
		string _MetaKeyword;
		string _MetaDescription;
		string _TitleKeyword;
		string _DefaultTag;
		string _PhotoName;
		string _PhotoPath;
		int _ShowDetail;
		string _ShortDesc;
		string _URL;
		int _OrderID;
		bool _Enable;
		bool _IsOpen;
		/// <summary>
		/// The default value here is always replaced by DateTime.Now in the constructor.
		/// </summary>
		DateTime _InputTime = default(DateTime);
		string _ExpandURL;
		int _Height = default(int);
		int _Width = default(int);
		int _MShowDetail = default(int);
		string _ParsePage;
		string _MParsePage;
        bool _isFullScreen = false;
		string _BannerPath = default(string);
		string _BannerAlt = default(string);
		string _BannerURL = default(string);
		int _BannerHeight = default(int);
		int _PageSize = default(int);
		string _MsgProductIDs = default(string);
		bool _isShowDesc = default(bool);
		string _CustomFields01;
		string _CustomFields02;
		bool _isCommend = default(bool);
		bool _isBest = default(bool);
		bool _isTop = default(bool);
		string _Authority = default(string);
		string _Icon = default(string);
		bool _isShowIntroduction = default(bool);
		int _ShowType = default(int);
		string _TempPath = default(string);
		int _ModelType = default(int);
		#endregion

        #region constructor
        /// <summary>
        /// Gives most string columns "" instead of null and most int and bool columns their zero
        /// values. The first block assigns fields directly and so makes no AddModified calls. The
        /// last four lines go through the property setters, so every new instance has already
        /// passed BannerHeight, TitleKeyword's neighbours CustomFields01 and CustomFields02 to
        /// AddModified before any caller touches it.
        /// </summary>
        public tbAgentColumn()
        {
            _Title = "";
            _ParentID = 0;
            _PageTitle = "";
            _MetaKeyword = "";
            _MetaDescription = "";
            _PhotoName = "";
            _PhotoPath = "";
            _ShortDesc = "";
            // ShowDetail starts at -1, unlike the other integer fields, which start at 0. A loaded
            // row replaces it only when that column is not NULL.
            _ShowDetail = -1;
            _URL = "";
            _OrderID = 0;
            _Enable = false;
            // Uses local time at the moment of construction. SetValues overwrites it only when the
            // row's InputTime column is not NULL.
            _InputTime = DateTime.Now;

            _TitleKeyword = string.Empty;
            // This line and the next two use the property setters rather than the fields, so
            // AddModified runs for BannerHeight, CustomFields01 and CustomFields02.
            BannerHeight = 0;
            CustomFields01 = string.Empty;
            CustomFields02 = string.Empty;
        }
        #endregion

		#region	Public Properties

		/// <summary>
		/// Each property below follows this same pattern: the getter returns the backing field, and
		/// the setter calls AddModified with the matching member of _ before assigning. Assigning
		/// the same value again still calls AddModified.
		/// </summary>
		public int ID
		{
			get { return _ID;}
            set { AddModified(_.ID); _ID = value;}
		}


	
		public string Title
		{
			get { return _Title;}
            set { AddModified(_.Title); _Title = value;}
		}


		public int ParentID
		{
			get { return _ParentID;}
            set { AddModified(_.ParentID); _ParentID = value;}
		}


		public string Directory
		{
			get { return _Directory;}
            set { AddModified(_.Directory); _Directory = value;}
		}


		public string PageTitle
		{
			get { return _PageTitle;}
            set { AddModified(_.PageTitle); _PageTitle = value;}
		}


		public string MetaKeyword
		{
			get { return _MetaKeyword;}
            set { AddModified(_.MetaKeyword); _MetaKeyword = value;}
		}


		public string MetaDescription
		{
			get { return _MetaDescription;}
            set { AddModified(_.MetaDescription); _MetaDescription = value;}
		}


		public string TitleKeyword
		{
			get { return _TitleKeyword;}
            set { AddModified(_.TitleKeyword); _TitleKeyword = value;}
		}


		public string DefaultTag
		{
			get { return _DefaultTag;}
            set { AddModified(_.DefaultTag); _DefaultTag = value;}
		}


		public string PhotoName
		{
			get { return _PhotoName;}
            set { AddModified(_.PhotoName); _PhotoName = value;}
		}


		public string PhotoPath
		{
			get { return _PhotoPath;}
            set { AddModified(_.PhotoPath); _PhotoPath = value;}
		}


		/// <summary>
		/// Reads back -1 on a new instance unless it is assigned or loaded, because of the
		/// constructor default.
		/// </summary>
		public int ShowDetail
		{
			get { return _ShowDetail;}
            set { AddModified(_.ShowDetail); _ShowDetail = value;}
		}


		public string ShortDesc
		{
			get { return _ShortDesc;}
            set { AddModified(_.ShortDesc); _ShortDesc = value;}
		}


		public string URL
		{
			get { return _URL;}
            set { AddModified(_.URL); _URL = value;}
		}


		public int OrderID
		{
			get { return _OrderID;}
            set { AddModified(_.OrderID); _OrderID = value;}
		}


		public bool Enable
		{
			get { return _Enable;}
            set { AddModified(_.Enable); _Enable = value;}
		}

		public bool IsOpen
		{
			get { return _IsOpen; }
			set {AddModified(_.IsOpen); _IsOpen = value; }
		}

		/// <summary>
		/// Holds the construction time until it is assigned or loaded from a row.
		/// </summary>
		public DateTime InputTime
		{
            get { return _InputTime; }
            set { AddModified(_.InputTime); _InputTime = value; }
        }

        public string ExpandURL
		{
			get { return _ExpandURL;}
            set { AddModified(_.ExpandURL); _ExpandURL = value;}
		}

		public int Height
		{
			get { return _Height;}
            set { AddModified(_.Height); _Height = value;}
		}

		public int Width
		{
			get { return _Width;}
            set { AddModified(_.Width); _Width = value;}
		}

		public int MShowDetail
		{
			get { return _MShowDetail;}
            set { AddModified(_.MShowDetail); _MShowDetail = value;}
		}

		public string ParsePage
		{
			get { return _ParsePage;}
            set { AddModified(_.ParsePage); _ParsePage = value;}
		}

		public string MParsePage
		{
			get { return _MParsePage;}
            set { AddModified(_.MParsePage); _MParsePage = value;}
		}

		/// <summary>
		/// The lower-case property names here and below match the Field names in _ exactly, so they
		/// are left as they stand.
		/// </summary>
		public bool isFullScreen
		{
			get { return _isFullScreen;}
            set { AddModified(_.isFullScreen); _isFullScreen = value;}
		}

		public string BannerPath
		{
			get { return _BannerPath;}
            set { AddModified(_.BannerPath); _BannerPath = value;}
		}

		public string BannerAlt
		{
			get { return _BannerAlt;}
            set { AddModified(_.BannerAlt); _BannerAlt = value;}
		}

		public string BannerURL
		{
			get { return _BannerURL;}
            set { AddModified(_.BannerURL); _BannerURL = value;}
		}

		public int BannerHeight
		{
			get { return _BannerHeight;}
            set { AddModified(_.BannerHeight); _BannerHeight = value;}
		}

		public int PageSize
		{
			get { return _PageSize;}
            set { AddModified(_.PageSize); _PageSize = value;}
		}

		public string MsgProductIDs
		{
			get { return _MsgProductIDs;}
            set { AddModified(_.MsgProductIDs); _MsgProductIDs = value;}
		}

		public bool isShowDesc
		{
			get { return _isShowDesc;}
            set { AddModified(_.isShowDesc); _isShowDesc = value;}
		}

		public string CustomFields01
		{
			get { return _CustomFields01;}
            set { AddModified(_.CustomFields01); _CustomFields01 = value;}
		}

        public string CustomFields02
        {
            get { return _CustomFields02; }
            set { AddModified(_.CustomFields02); _CustomFields02 = value; }
        }

		public bool isCommend
		{
			get { return _isCommend;}
            set { AddModified(_.isCommend); _isCommend = value;}
		}

		public bool isBest
		{
			get { return _isBest;}
            set { AddModified(_.isBest); _isBest = value;}
		}

		public bool isTop
		{
			get { return _isTop;}
            set { AddModified(_.isTop); _isTop = value;}
		}

		public string Authority
		{
			get { return _Authority;}
            set { AddModified(_.Authority); _Authority = value;}
		}

		public string Icon
		{
			get { return _Icon;}
            set { AddModified(_.Icon); _Icon = value;}
		}

		public bool isShowIntroduction
		{
			get { return _isShowIntroduction;}
            set { AddModified(_.isShowIntroduction); _isShowIntroduction = value;}
		}

		public int ShowType
		{
			get { return _ShowType;}
            set { AddModified(_.ShowType); _ShowType = value;}
		}

		public string TempPath
		{
			get { return _TempPath;}
            set { AddModified(_.TempPath); _TempPath = value;}
		}


		public int ModelType
		{
			get { return _ModelType;}
            set { AddModified(_.ModelType); _ModelType = value;}
		}
		#endregion

		#region	Method For Entity
		/// <summary>
		/// Returns the 43 current field values as boxed objects, in exactly the column order of
		/// GetFields. Index 0 is _ID, paired with _.ID, and index 42 is _ModelType, paired with
		/// _.ModelType. A string field that was never set appears as a null entry. Adding, removing
		/// or moving a column means changing this array and GetFields in the same position, or
		/// values will line up with the wrong columns.
		/// </summary>
		public override object[] GetValues()
        {
			return new object[] {_ID, _Title, _ParentID, _Directory, _PageTitle, _MetaKeyword, _MetaDescription, _TitleKeyword, _DefaultTag, _PhotoName, _PhotoPath, _ShowDetail, _ShortDesc, _URL, _OrderID, _Enable, _IsOpen, _InputTime, _ExpandURL, _Height, _Width, _MShowDetail, _ParsePage, _MParsePage, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _PageSize, _MsgProductIDs, _isShowDesc, _CustomFields01, _CustomFields02, _isCommend, _isBest, _isTop, _Authority, _Icon, _isShowIntroduction, _ShowType, _TempPath, _ModelType};
        }

		/// <summary>
		/// Copies one row into the fields through each column's Field helper. The setters are
		/// bypassed, so loading makes no AddModified calls. Each column is read only when IsDBNull
		/// is false. For example, a row whose ShowDetail is NULL leaves a fresh instance at -1, and
		/// its Title stays "". If the same instance is filled twice, a NULL column keeps the value
		/// from the earlier row.
		/// </summary>
		public override void SetValues(IDataReader reader)
        {
			if( !_.ID.IsDBNull(reader) )
				_ID = _.ID.GetInt32(reader);
			if( !_.Title.IsDBNull(reader) )
				_Title = _.Title.GetString(reader);
			if( !_.ParentID.IsDBNull(reader) )
				_ParentID = _.ParentID.GetInt32(reader);
			if( !_.Directory.IsDBNull(reader) )
				_Directory = _.Directory.GetString(reader);
			if( !_.PageTitle.IsDBNull(reader) )
				_PageTitle = _.PageTitle.GetString(reader);
			if( !_.MetaKeyword.IsDBNull(reader) )
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			if( !_.MetaDescription.IsDBNull(reader) )
				_MetaDescription = _.MetaDescription.GetString(reader);
			if( !_.TitleKeyword.IsDBNull(reader) )
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			if( !_.DefaultTag.IsDBNull(reader) )
				_DefaultTag = _.DefaultTag.GetString(reader);
			if( !_.PhotoName.IsDBNull(reader) )
				_PhotoName = _.PhotoName.GetString(reader);
			if( !_.PhotoPath.IsDBNull(reader) )
				_PhotoPath = _.PhotoPath.GetString(reader);
			// The typed getter must match the column's database type: GetInt32 for ints, GetString
			// for text, GetBoolean for bit flags and GetDateTime for InputTime.
			if( !_.ShowDetail.IsDBNull(reader) )
				_ShowDetail = _.ShowDetail.GetInt32(reader);
			if( !_.ShortDesc.IsDBNull(reader) )
				_ShortDesc = _.ShortDesc.GetString(reader);
			if( !_.URL.IsDBNull(reader) )
				_URL = _.URL.GetString(reader);
			if( !_.OrderID.IsDBNull(reader) )
				_OrderID = _.OrderID.GetInt32(reader);
			if( !_.Enable.IsDBNull(reader) )
				_Enable = _.Enable.GetBoolean(reader);
			if( !_.IsOpen.IsDBNull(reader) )
				_IsOpen = _.IsOpen.GetBoolean(reader);
			// When InputTime is NULL, the time recorded by the constructor remains.
			if( !_.InputTime.IsDBNull(reader) )
				_InputTime = _.InputTime.GetDateTime(reader);
			if( !_.ExpandURL.IsDBNull(reader) )
				_ExpandURL = _.ExpandURL.GetString(reader);
			if( !_.Height.IsDBNull(reader) )
				_Height = _.Height.GetInt32(reader);
			if( !_.Width.IsDBNull(reader) )
				_Width = _.Width.GetInt32(reader);
			if( !_.MShowDetail.IsDBNull(reader) )
				_MShowDetail = _.MShowDetail.GetInt32(reader);
			if( !_.ParsePage.IsDBNull(reader) )
				_ParsePage = _.ParsePage.GetString(reader);
			if( !_.MParsePage.IsDBNull(reader) )
				_MParsePage = _.MParsePage.GetString(reader);
			if( !_.isFullScreen.IsDBNull(reader) )
				_isFullScreen = _.isFullScreen.GetBoolean(reader);
			if( !_.BannerPath.IsDBNull(reader) )
				_BannerPath = _.BannerPath.GetString(reader);
			if( !_.BannerAlt.IsDBNull(reader) )
				_BannerAlt = _.BannerAlt.GetString(reader);
			if( !_.BannerURL.IsDBNull(reader) )
				_BannerURL = _.BannerURL.GetString(reader);
			if( !_.BannerHeight.IsDBNull(reader) )
				_BannerHeight = _.BannerHeight.GetInt32(reader);
			if( !_.PageSize.IsDBNull(reader) )
				_PageSize = _.PageSize.GetInt32(reader);
			if( !_.MsgProductIDs.IsDBNull(reader) )
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if( !_.isShowDesc.IsDBNull(reader) )
				_isShowDesc = _.isShowDesc.GetBoolean(reader);
			if( !_.CustomFields01.IsDBNull(reader) )
				_CustomFields01 = _.CustomFields01.GetString(reader);
			if( !_.CustomFields02.IsDBNull(reader) )
				_CustomFields02 = _.CustomFields02.GetString(reader);
			if( !_.isCommend.IsDBNull(reader) )
				_isCommend = _.isCommend.GetBoolean(reader);
			if( !_.isBest.IsDBNull(reader) )
				_isBest = _.isBest.GetBoolean(reader);
			if( !_.isTop.IsDBNull(reader) )
				_isTop = _.isTop.GetBoolean(reader);
			if( !_.Authority.IsDBNull(reader) )
				_Authority = _.Authority.GetString(reader);
			if( !_.Icon.IsDBNull(reader) )
				_Icon = _.Icon.GetString(reader);
			if( !_.isShowIntroduction.IsDBNull(reader) )
				_isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
			if( !_.ShowType.IsDBNull(reader) )
				_ShowType = _.ShowType.GetInt32(reader);
			if( !_.TempPath.IsDBNull(reader) )
				_TempPath = _.TempPath.GetString(reader);
			if( !_.ModelType.IsDBNull(reader) )
				_ModelType = _.ModelType.GetInt32(reader);
        }

		/// <summary>
		/// Returns the table name wrapped in {0} and {1} format placeholders, not a bare name.
		/// Whoever consumes this string supplies the surrounding text.
		/// </summary>
		public override string GetTableName()
        {
          return "{0}tbAgentColumn{1}";
        }

		/// <summary>
		/// The identity column is ID, the same Field that GetPrimaryKeyFields returns.
		/// </summary>
		public override Field GetIdentityField()
        {
          return _.ID;
        }

		/// <summary>
		/// The key is a single column, so an array of exactly one Field is returned.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
        {
          return new Field [] {_.ID};
        }

		/// <summary>
		/// Lists every column except _.All, in the same order as GetValues. All is left out because
		/// its column is the "*" wildcard rather than a real column.
		/// </summary>
		public override Field[] GetFields()
        {
          return new Field[] {_.ID,_.Title,_.ParentID,_.Directory,_.PageTitle,_.MetaKeyword,_.MetaDescription,_.TitleKeyword,_.DefaultTag,_.PhotoName,_.PhotoPath,_.ShowDetail,_.ShortDesc,_.URL,_.OrderID,_.Enable,_.IsOpen,_.InputTime,_.ExpandURL,_.Height,_.Width,_.MShowDetail,_.ParsePage,_.MParsePage,_.isFullScreen,_.BannerPath,_.BannerAlt,_.BannerURL,_.BannerHeight,_.PageSize,_.MsgProductIDs,_.isShowDesc,_.CustomFields01,_.CustomFields02,_.isCommend,_.isBest,_.isTop,_.Authority,_.Icon,_.isShowIntroduction,_.ShowType,_.TempPath,_.ModelType};
        }

		/// <summary>
		/// Uses no column values and returns whatever the base implementation gives. That matches
		/// Equals, which also ignores the column values.
		/// </summary>
		public override int GetHashCode()
        {
          return base.GetHashCode();
        }

		/// <summary>
		/// After the null check and the type check, the result is true only when obj is this very
		/// instance. Two objects loaded from the same row, or holding identical values, compare
		/// unequal.
		/// </summary>
		public override bool Equals(object obj)
        {
         if( obj == null )
          return false;
         if( typeof(tbAgentColumn).IsAssignableFrom(obj.GetType()) == false )
          return false;
         else
          return (object)this == obj;
        }
		#endregion

		#region	Nested Types
		/// <summary>
		/// Holds one static Field per column, each built from a name, the table name tbAgentColumn
		/// and the column name. The properties, SetValues, GetFields and the key methods all refer
		/// to these members, so a column is renamed here once.
		/// </summary>
		public class _
		{
			/// <summary>
			/// The column argument is "*", so this Field stands for every column. No property or
			/// array in this class refers to it.
			/// </summary>
			public static Field All=new Field("All","tbAgentColumn","*");
			public static Field ID=new Field("ID","tbAgentColumn","ID");
			public static Field Title=new Field("Title","tbAgentColumn","Title");
			public static Field ParentID=new Field("ParentID","tbAgentColumn","ParentID");
			public static Field Directory=new Field("Directory","tbAgentColumn","Directory");
			public static Field PageTitle=new Field("PageTitle","tbAgentColumn","PageTitle");
			public static Field MetaKeyword=new Field("MetaKeyword","tbAgentColumn","MetaKeyword");
			public static Field MetaDescription=new Field("MetaDescription","tbAgentColumn","MetaDescription");
			public static Field TitleKeyword=new Field("TitleKeyword","tbAgentColumn","TitleKeyword");
			public static Field DefaultTag=new Field("DefaultTag","tbAgentColumn","DefaultTag");
			public static Field PhotoName=new Field("PhotoName","tbAgentColumn","PhotoName");
			public static Field PhotoPath=new Field("PhotoPath","tbAgentColumn","PhotoPath");
			public static Field ShowDetail=new Field("ShowDetail","tbAgentColumn","ShowDetail");
			public static Field ShortDesc=new Field("ShortDesc","tbAgentColumn","ShortDesc");
			public static Field URL=new Field("URL","tbAgentColumn","URL");
			public static Field OrderID=new Field("OrderID","tbAgentColumn","OrderID");
			public static Field Enable=new Field("Enable","tbAgentColumn","Enable");
			/// <summary>
			/// Declared with spaces around the assignment, but built the same way as its
			/// neighbours.
			/// </summary>
			public static Field IsOpen = new Field("IsOpen", "tbAgentColumn", "IsOpen");
			public static Field InputTime=new Field("InputTime","tbAgentColumn","InputTime");
			public static Field ExpandURL=new Field("ExpandURL","tbAgentColumn","ExpandURL");
			public static Field Height=new Field("Height","tbAgentColumn","Height");
			public static Field Width=new Field("Width","tbAgentColumn","Width");
			public static Field MShowDetail=new Field("MShowDetail","tbAgentColumn","MShowDetail");
			public static Field ParsePage=new Field("ParsePage","tbAgentColumn","ParsePage");
			public static Field MParsePage=new Field("MParsePage","tbAgentColumn","MParsePage");
			public static Field isFullScreen=new Field("isFullScreen","tbAgentColumn","isFullScreen");
			public static Field BannerPath=new Field("BannerPath","tbAgentColumn","BannerPath");
			public static Field BannerAlt=new Field("BannerAlt","tbAgentColumn","BannerAlt");
			public static Field BannerURL=new Field("BannerURL","tbAgentColumn","BannerURL");
			public static Field BannerHeight=new Field("BannerHeight","tbAgentColumn","BannerHeight");
			public static Field PageSize=new Field("PageSize","tbAgentColumn","PageSize");
			public static Field MsgProductIDs=new Field("MsgProductIDs","tbAgentColumn","MsgProductIDs");
			public static Field isShowDesc=new Field("isShowDesc","tbAgentColumn","isShowDesc");
			public static Field CustomFields01=new Field("CustomFields01","tbAgentColumn","CustomFields01");
			public static Field CustomFields02=new Field("CustomFields02","tbAgentColumn","CustomFields02");
			public static Field isCommend=new Field("isCommend","tbAgentColumn","isCommend");
			public static Field isBest=new Field("isBest","tbAgentColumn","isBest");
			public static Field isTop=new Field("isTop","tbAgentColumn","isTop");
			public static Field Authority=new Field("Authority","tbAgentColumn","Authority");
			public static Field Icon=new Field("Icon","tbAgentColumn","Icon");
			public static Field isShowIntroduction=new Field("isShowIntroduction","tbAgentColumn","isShowIntroduction");
			public static Field ShowType=new Field("ShowType","tbAgentColumn","ShowType");
			public static Field TempPath=new Field("TempPath","tbAgentColumn","TempPath");
			/// <summary>
			/// This is the last column. Its position here does not matter, but its position in
			/// GetFields and GetValues does.
			/// </summary>
			public static Field ModelType=new Field("ModelType","tbAgentColumn","ModelType");
		}
		#endregion
	}
}
