/*
 * Maps one row of the tbHelp table onto a serializable entity with 58 typed properties. Each
 * property setter first passes its column descriptor from the nested _ class to AddModified and
 * then stores the value in a private backing field. GetFields and GetValues expose the same
 * columns as two parallel arrays. SetValues fills the backing fields from an IDataReader without
 * calling AddModified, and the ID column serves as both the identity and the only primary key. The
 * constructor seeds a subset of fields with empty strings, zeros, false and the current local
 * time, so a new instance starts from known values before any setter runs.
 */
using System;
using System.Data;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
    #region tbHelp

    /// <summary>
    /// Serialization covers the private backing fields of an instance. The static descriptors in
    /// the nested _ class belong to the type, not to any instance, so they are not part of that
    /// state.
    /// </summary>
    [Serializable]
	public class tbHelp : Entity
	{
		/// <summary>
		/// Backing field for the identity and sole primary key column. SetValues writes it directly
		/// and so skips the setter's AddModified call, and a new instance leaves it at 0 because
		/// the constructor does not set it.
		/// </summary>
		private System.Int32 _ID;
		public System.Int32 ID
		{
			get { return _ID; }
			set 
			{ 
				// AddModified runs before the assignment and runs on every set, even when the new
				// value equals the old one. Every property below follows this same two-step
				// pattern, each with its own descriptor from the _ class.
				AddModified(_.ID);
				_ID = value; 
			}
		}
		
		/// <summary>
		/// The constructor sets this to an empty string, so loading a row whose Title column is
		/// NULL into a fresh instance leaves it as "" rather than null.
		/// </summary>
		private System.String _Title;
		public System.String Title
		{
			get { return _Title; }
			set 
			{ 
				AddModified(_.Title);
				_Title = value; 
			}
		}
		
		private System.Int32 _ColumnID;
		public System.Int32 ColumnID
		{
			get { return _ColumnID; }
			set 
			{ 
				AddModified(_.ColumnID);
				_ColumnID = value; 
			}
		}
		
		/// <summary>
		/// No constructor default, so this is null on a new instance and stays null after loading a
		/// row whose Authord column is NULL. Compare _Title, which would be "" in the same case.
		/// </summary>
		private System.String _Authord;
		public System.String Authord
		{
			get { return _Authord; }
			set 
			{ 
				AddModified(_.Authord);
				_Authord = value; 
			}
		}
		
		private System.String _Editor;
		public System.String Editor
		{
			get { return _Editor; }
			set 
			{ 
				AddModified(_.Editor);
				_Editor = value; 
			}
		}
		
		private System.String _Reffer;
		public System.String Reffer
		{
			get { return _Reffer; }
			set 
			{ 
				AddModified(_.Reffer);
				_Reffer = value; 
			}
		}
		
		private System.String _URL;
		public System.String URL
		{
			get { return _URL; }
			set 
			{ 
				AddModified(_.URL);
				_URL = value; 
			}
		}
		
		private System.String _OpenMethod;
		public System.String OpenMethod
		{
			get { return _OpenMethod; }
			set 
			{ 
				AddModified(_.OpenMethod);
				_OpenMethod = value; 
			}
		}
		
		private System.String _Tag;
		public System.String Tag
		{
			get { return _Tag; }
			set 
			{ 
				AddModified(_.Tag);
				_Tag = value; 
			}
		}
		
		/// <summary>
		/// Integer columns such as this one are read with GetInt32 in SetValues. The constructor
		/// does not set this field, so a NULL column on a fresh instance leaves it at 0.
		/// </summary>
		private System.Int32 _Delay;
		public System.Int32 Delay
		{
			get { return _Delay; }
			set 
			{ 
				AddModified(_.Delay);
				_Delay = value; 
			}
		}
		
		/// <summary>
		/// The constructor assigns 0 here explicitly, which equals the default an int field would
		/// have anyway.
		/// </summary>
		private System.Int32 _Hits;
		public System.Int32 Hits
		{
			get { return _Hits; }
			set 
			{ 
				AddModified(_.Hits);
				_Hits = value; 
			}
		}
		
		private System.Int32 _CmdNum;
		public System.Int32 CmdNum
		{
			get { return _CmdNum; }
			set 
			{ 
				AddModified(_.CmdNum);
				_CmdNum = value; 
			}
		}
		
		private System.String _TitleKeyword;
		public System.String TitleKeyword
		{
			get { return _TitleKeyword; }
			set 
			{ 
				AddModified(_.TitleKeyword);
				_TitleKeyword = value; 
			}
		}
		
		private System.String _PageTitle;
		public System.String PageTitle
		{
			get { return _PageTitle; }
			set 
			{ 
				AddModified(_.PageTitle);
				_PageTitle = value; 
			}
		}
		
		private System.String _MetaKeyword;
		public System.String MetaKeyword
		{
			get { return _MetaKeyword; }
			set 
			{ 
				AddModified(_.MetaKeyword);
				_MetaKeyword = value; 
			}
		}
		
		private System.String _MetaDescription;
		public System.String MetaDescription
		{
			get { return _MetaDescription; }
			set 
			{ 
				AddModified(_.MetaDescription);
				_MetaDescription = value; 
			}
		}
		
		private System.String _PhotoName;
		public System.String PhotoName
		{
			get { return _PhotoName; }
			set 
			{ 
				AddModified(_.PhotoName);
				_PhotoName = value; 
			}
		}
		
		private System.String _PhotoPath;
		public System.String PhotoPath
		{
			get { return _PhotoPath; }
			set 
			{ 
				AddModified(_.PhotoPath);
				_PhotoPath = value; 
			}
		}
		
		private System.String _FirstPage;
		public System.String FirstPage
		{
			get { return _FirstPage; }
			set 
			{ 
				AddModified(_.FirstPage);
				_FirstPage = value; 
			}
		}
		
		private System.String _OtherPages;
		public System.String OtherPages
		{
			get { return _OtherPages; }
			set 
			{ 
				AddModified(_.OtherPages);
				_OtherPages = value; 
			}
		}
		
		/// <summary>
		/// Boolean columns are read with GetBoolean in SetValues. A NULL column on a fresh instance
		/// leaves this at false.
		/// </summary>
		private System.Boolean _KeywordContain;
		public System.Boolean KeywordContain
		{
			get { return _KeywordContain; }
			set 
			{ 
				AddModified(_.KeywordContain);
				_KeywordContain = value; 
			}
		}
		
		private System.Int32 _KeywordRepeat;
		public System.Int32 KeywordRepeat
		{
			get { return _KeywordRepeat; }
			set 
			{ 
				AddModified(_.KeywordRepeat);
				_KeywordRepeat = value; 
			}
		}
		
		private System.Int32 _KeywordMax;
		public System.Int32 KeywordMax
		{
			get { return _KeywordMax; }
			set 
			{ 
				AddModified(_.KeywordMax);
				_KeywordMax = value; 
			}
		}
		
		private System.String _ShortDesc;
		public System.String ShortDesc
		{
			get { return _ShortDesc; }
			set 
			{ 
				AddModified(_.ShortDesc);
				_ShortDesc = value; 
			}
		}
		
		private System.String _Content;
		public System.String Content
		{
			get { return _Content; }
			set 
			{ 
				AddModified(_.Content);
				_Content = value; 
			}
		}
		
		private System.Boolean _isCommend;
		public System.Boolean isCommend
		{
			get { return _isCommend; }
			set 
			{ 
				AddModified(_.isCommend);
				_isCommend = value; 
			}
		}
		
		private System.Boolean _isBest;
		public System.Boolean isBest
		{
			get { return _isBest; }
			set 
			{ 
				AddModified(_.isBest);
				_isBest = value; 
			}
		}
		
		private System.Boolean _isTop;
		public System.Boolean isTop
		{
			get { return _isTop; }
			set 
			{ 
				AddModified(_.isTop);
				_isTop = value; 
			}
		}
		
		private System.Int32 _Stars;
		public System.Int32 Stars
		{
			get { return _Stars; }
			set 
			{ 
				AddModified(_.Stars);
				_Stars = value; 
			}
		}
		
		private System.String _Authority;
		public System.String Authority
		{
			get { return _Authority; }
			set 
			{ 
				AddModified(_.Authority);
				_Authority = value; 
			}
		}
		
		/// <summary>
		/// The constructor sets false here explicitly, so a new instance counts as not enabled
		/// until a setter or a non-NULL column changes it.
		/// </summary>
		private System.Boolean _Enable;
		public System.Boolean Enable
		{
			get { return _Enable; }
			set 
			{ 
				AddModified(_.Enable);
				_Enable = value; 
			}
		}
		
		/// <summary>
		/// The constructor does not set this field, so a new instance holds DateTime.MinValue here
		/// until a setter or SetValues assigns it.
		/// </summary>
		private System.DateTime _ShowTime;
		public System.DateTime ShowTime
		{
			get { return _ShowTime; }
			set 
			{ 
				AddModified(_.ShowTime);
				_ShowTime = value; 
			}
		}
		
		/// <summary>
		/// Seeded by the constructor with the local time at construction, not with a database
		/// value.
		/// </summary>
		private System.DateTime _InputTime;
		public System.DateTime InputTime
		{
			get { return _InputTime; }
			set 
			{ 
				AddModified(_.InputTime);
				_InputTime = value; 
			}
		}
		
		private System.Int32 _OrderID;
		public System.Int32 OrderID
		{
			get { return _OrderID; }
			set 
			{ 
				AddModified(_.OrderID);
				_OrderID = value; 
			}
		}
		
		private System.String _MTitle;
		public System.String MTitle
		{
			get { return _MTitle; }
			set 
			{ 
				AddModified(_.MTitle);
				_MTitle = value; 
			}
		}
		
		private System.String _MobilePath;
		public System.String MobilePath
		{
			get { return _MobilePath; }
			set 
			{ 
				AddModified(_.MobilePath);
				_MobilePath = value; 
			}
		}
		
		private System.String _MobilePage;
		public System.String MobilePage
		{
			get { return _MobilePage; }
			set 
			{ 
				AddModified(_.MobilePage);
				_MobilePage = value; 
			}
		}
		
		private System.String _MContent;
		public System.String MContent
		{
			get { return _MContent; }
			set 
			{ 
				AddModified(_.MContent);
				_MContent = value; 
			}
		}
		
		private System.String _PageModel;
		public System.String PageModel
		{
			get { return _PageModel; }
			set 
			{ 
				AddModified(_.PageModel);
				_PageModel = value; 
			}
		}
		
		private System.String _ShortTitle;
		public System.String ShortTitle
		{
			get { return _ShortTitle; }
			set 
			{ 
				AddModified(_.ShortTitle);
				_ShortTitle = value; 
			}
		}
		
		private System.String _AuthorURL;
		public System.String AuthorURL
		{
			get { return _AuthorURL; }
			set 
			{ 
				AddModified(_.AuthorURL);
				_AuthorURL = value; 
			}
		}
		
		private System.String _EditorURL;
		public System.String EditorURL
		{
			get { return _EditorURL; }
			set 
			{ 
				AddModified(_.EditorURL);
				_EditorURL = value; 
			}
		}
		
		private System.String _RefferURL;
		public System.String RefferURL
		{
			get { return _RefferURL; }
			set 
			{ 
				AddModified(_.RefferURL);
				_RefferURL = value; 
			}
		}
		
		private System.Int32 _DetaiPageType;
		public System.Int32 DetaiPageType
		{
			get { return _DetaiPageType; }
			set 
			{ 
				AddModified(_.DetaiPageType);
				_DetaiPageType = value; 
			}
		}
		
		private System.String _DetaiPageURL;
		public System.String DetaiPageURL
		{
			get { return _DetaiPageURL; }
			set 
			{ 
				AddModified(_.DetaiPageURL);
				_DetaiPageURL = value; 
			}
		}
		
		private System.Boolean _isToMobile;
		public System.Boolean isToMobile
		{
			get { return _isToMobile; }
			set 
			{ 
				AddModified(_.isToMobile);
				_isToMobile = value; 
			}
		}
		
		private System.Boolean _isFullScreen;
		public System.Boolean isFullScreen
		{
			get { return _isFullScreen; }
			set 
			{ 
				AddModified(_.isFullScreen);
				_isFullScreen = value; 
			}
		}
		
		private System.String _BannerPath;
		public System.String BannerPath
		{
			get { return _BannerPath; }
			set 
			{ 
				AddModified(_.BannerPath);
				_BannerPath = value; 
			}
		}
		
		private System.String _BannerAlt;
		public System.String BannerAlt
		{
			get { return _BannerAlt; }
			set 
			{ 
				AddModified(_.BannerAlt);
				_BannerAlt = value; 
			}
		}
		
		private System.String _BannerURL;
		public System.String BannerURL
		{
			get { return _BannerURL; }
			set 
			{ 
				AddModified(_.BannerURL);
				_BannerURL = value; 
			}
		}
		
		private System.Int32 _BannerHeight;
		public System.Int32 BannerHeight
		{
			get { return _BannerHeight; }
			set 
			{ 
				AddModified(_.BannerHeight);
				_BannerHeight = value; 
			}
		}
		
		private System.String _MsgProductIDs;
		public System.String MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set 
			{ 
				AddModified(_.MsgProductIDs);
				_MsgProductIDs = value; 
			}
		}
		
		private System.String _MsgNewsIDs;
		public System.String MsgNewsIDs
		{
			get { return _MsgNewsIDs; }
			set 
			{ 
				AddModified(_.MsgNewsIDs);
				_MsgNewsIDs = value; 
			}
		}
		
		private System.Int32 _ModelType;
		public System.Int32 ModelType
		{
			get { return _ModelType; }
			set 
			{ 
				AddModified(_.ModelType);
				_ModelType = value; 
			}
		}
		
		private System.Boolean _isDelete;
		public System.Boolean isDelete
		{
			get { return _isDelete; }
			set 
			{ 
				AddModified(_.isDelete);
				_isDelete = value; 
			}
		}
		
		private System.String _CustomFields01;
		public System.String CustomFields01
		{
			get { return _CustomFields01; }
			set 
			{ 
				AddModified(_.CustomFields01);
				_CustomFields01 = value; 
			}
		}
		
		private System.String _CustomFields02;
		public System.String CustomFields02
		{
			get { return _CustomFields02; }
			set 
			{ 
				AddModified(_.CustomFields02);
				_CustomFields02 = value; 
			}
		}
		
		/// <summary>
		/// Like _ShowTime, this is not seeded by the constructor, so it reads as DateTime.MinValue
		/// until it is assigned.
		/// </summary>
		private System.DateTime _DeleteTime;
		public System.DateTime DeleteTime
		{
			get { return _DeleteTime; }
			set 
			{ 
				AddModified(_.DeleteTime);
				_DeleteTime = value; 
			}
		}
		

		#region Overrides

		/// <summary>
		/// Returns false for null and for any object that is not a tbHelp. Otherwise the result
		/// comes from the == operator between this instance and obj, not from a comparison of ID or
		/// any other property value.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// IsAssignableFrom also accepts types derived from tbHelp, so an instance of a
			// subclass passes this check and falls through to the == comparison.
			if (!(typeof(tbHelp).IsAssignableFrom(obj.GetType()))) return false;

			return this == obj;
		}

		/// <summary>
		/// Lists all 58 column descriptors in declaration order. Position i here pairs with
		/// position i of GetValues, so adding, removing or reordering a column means changing both
		/// arrays the same way. The _.All descriptor is not included.
		/// </summary>
		public override Field[] GetFields()
		{
			// A new array is built on every call, so a caller that changes the returned array does
			// not affect later calls.
			return new Field[]
			{
				_.ID,
				_.Title,
				_.ColumnID,
				_.Authord,
				_.Editor,
				_.Reffer,
				_.URL,
				_.OpenMethod,
				_.Tag,
				_.Delay,
				_.Hits,
				_.CmdNum,
				_.TitleKeyword,
				_.PageTitle,
				_.MetaKeyword,
				_.MetaDescription,
				_.PhotoName,
				_.PhotoPath,
				_.FirstPage,
				_.OtherPages,
				_.KeywordContain,
				_.KeywordRepeat,
				_.KeywordMax,
				_.ShortDesc,
				_.Content,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Stars,
				_.Authority,
				_.Enable,
				_.ShowTime,
				_.InputTime,
				_.OrderID,
				_.MTitle,
				_.MobilePath,
				_.MobilePage,
				_.MContent,
				_.PageModel,
				_.ShortTitle,
				_.AuthorURL,
				_.EditorURL,
				_.RefferURL,
				_.DetaiPageType,
				_.DetaiPageURL,
				_.isToMobile,
				_.isFullScreen,
				_.BannerPath,
				_.BannerAlt,
				_.BannerURL,
				_.BannerHeight,
				_.MsgProductIDs,
				_.MsgNewsIDs,
				_.ModelType,
				_.isDelete,
				_.CustomFields01,
				_.CustomFields02,
				_.DeleteTime
			};
		}

		/// <summary>
		/// Delegates to Entity's implementation instead of computing a hash from the column values;
		/// it is overridden here alongside Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Reports ID as the identity column, the same descriptor that GetPrimaryKeyFields returns
		/// as the only key.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		public override Field[] GetPrimaryKeyFields()
		{
			// The key has a single column: the returned array always holds exactly one element,
			// _.ID, and it is a new array on each call.
			return new Field[]
			{
				_.ID
			};
		}

		public override string GetTableName()
		{
			// The name is returned with the composite format placeholders {0} and {1} still in it.
			// Whatever formats it must supply both arguments; for example, String.Format with
			// "dbo." and "" gives "dbo.tbHelp".
			return @"{0}tbHelp{1}";
		}

		/// <summary>
		/// Reads the private fields rather than the getters and returns the 58 current values in
		/// the same order as GetFields. Int32, Boolean and DateTime members are boxed, so the array
		/// holds copies of those values. Strings that were never set appear as null, for example
		/// Editor on a fresh instance.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]
			{
				_ID,
				_Title,
				_ColumnID,
				_Authord,
				_Editor,
				_Reffer,
				_URL,
				_OpenMethod,
				_Tag,
				_Delay,
				_Hits,
				_CmdNum,
				_TitleKeyword,
				_PageTitle,
				_MetaKeyword,
				_MetaDescription,
				_PhotoName,
				_PhotoPath,
				_FirstPage,
				_OtherPages,
				_KeywordContain,
				_KeywordRepeat,
				_KeywordMax,
				_ShortDesc,
				_Content,
				_isCommend,
				_isBest,
				_isTop,
				_Stars,
				_Authority,
				_Enable,
				_ShowTime,
				_InputTime,
				_OrderID,
				_MTitle,
				_MobilePath,
				_MobilePage,
				_MContent,
				_PageModel,
				_ShortTitle,
				_AuthorURL,
				_EditorURL,
				_RefferURL,
				_DetaiPageType,
				_DetaiPageURL,
				_isToMobile,
				_isFullScreen,
				_BannerPath,
				_BannerAlt,
				_BannerURL,
				_BannerHeight,
				_MsgProductIDs,
				_MsgNewsIDs,
				_ModelType,
				_isDelete,
				_CustomFields01,
				_CustomFields02,
				_DeleteTime
			};        
		}

		/// <summary>
		/// Copies one reader row into the backing fields. For each column it first asks that
		/// column's descriptor whether the value is DBNull, then reads it with the getter that
		/// matches the property type. A NULL column leaves the field as it was: a fresh instance
		/// keeps its constructor default, and a reused instance keeps the previous row's value for
		/// that column. Fields are written directly, so none of these assignments calls
		/// AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Each line stands alone, in declaration order. If one call throws, the fields
			// assigned on earlier lines keep their new values and the later ones keep their old
			// values.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.Authord.IsDBNull(reader)) _Authord = _.Authord.GetString(reader);
			if (!_.Editor.IsDBNull(reader)) _Editor = _.Editor.GetString(reader);
			if (!_.Reffer.IsDBNull(reader)) _Reffer = _.Reffer.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.OpenMethod.IsDBNull(reader)) _OpenMethod = _.OpenMethod.GetString(reader);
			if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
			if (!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);
			if (!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);
			if (!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
			if (!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
			if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
			if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);
			if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if (!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);
			if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
			// A non-NULL InputTime replaces the DateTime.Now value the constructor stored. A NULL
			// one leaves that construction time in place, so the loaded object then shows when it
			// was created in memory.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
			if (!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
			if (!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
			if (!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
			if (!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
			if (!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
			if (!_.AuthorURL.IsDBNull(reader)) _AuthorURL = _.AuthorURL.GetString(reader);
			if (!_.EditorURL.IsDBNull(reader)) _EditorURL = _.EditorURL.GetString(reader);
			if (!_.RefferURL.IsDBNull(reader)) _RefferURL = _.RefferURL.GetString(reader);
			if (!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
			if (!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
			if (!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
			if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			if (!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
			if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if (!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
		}
		#endregion

		#region Construction

		/// <summary>
		/// Seeds 18 backing fields directly, so AddModified is never called during construction.
		/// Every other member keeps its language default: null for strings such as Editor and Tag,
		/// 0 for ID and Delay, false for flags such as isTop, and DateTime.MinValue for ShowTime
		/// and DeleteTime.
		/// </summary>
		public tbHelp()
		{
			_Title = "";
			_ColumnID = 0;
			_PageTitle = "";
			_TitleKeyword = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_PhotoName = "";
			_PhotoPath = "";
			_ShortDesc = "";
			_URL = "";
			_Content = "";
			_FirstPage = "";
			_OtherPages = "";
			_Hits = 0;
			_Authority = "";
			_OrderID = 0;
			_Enable = false;
			// DateTime.Now is read once per construction and is local time, so two instances built
			// a moment apart get different values.
			_InputTime = DateTime.Now;
		}
		#endregion

		#region _ Nested Class
		/// <summary>
		/// Holds one static Field per column. Each is built from three strings: a name equal to the
		/// property name, the table name "tbHelp", and the column name. The properties, GetFields,
		/// GetIdentityField, GetPrimaryKeyFields and SetValues all refer to these shared objects,
		/// so every tbHelp instance uses the same descriptors.
		/// </summary>
		public class _
		{
		
			/// <summary>
			/// All is the only descriptor whose third argument is "*" instead of a column name, and
			/// it does not appear in GetFields, GetValues or SetValues.
			/// </summary>
			public static Field All  = new Field("All", "tbHelp", "*");
			/// <summary>
			/// The strings are literals, so renaming a property leaves them, and the column names
			/// passed to Field, unchanged.
			/// </summary>
			public static Field ID  = new Field("ID", "tbHelp", "ID");
			public static Field Title  = new Field("Title", "tbHelp", "Title");
			public static Field ColumnID  = new Field("ColumnID", "tbHelp", "ColumnID");
			public static Field Authord  = new Field("Authord", "tbHelp", "Authord");
			public static Field Editor  = new Field("Editor", "tbHelp", "Editor");
			public static Field Reffer  = new Field("Reffer", "tbHelp", "Reffer");
			public static Field URL  = new Field("URL", "tbHelp", "URL");
			public static Field OpenMethod  = new Field("OpenMethod", "tbHelp", "OpenMethod");
			public static Field Tag  = new Field("Tag", "tbHelp", "Tag");
			public static Field Delay  = new Field("Delay", "tbHelp", "Delay");
			public static Field Hits  = new Field("Hits", "tbHelp", "Hits");
			public static Field CmdNum  = new Field("CmdNum", "tbHelp", "CmdNum");
			public static Field TitleKeyword  = new Field("TitleKeyword", "tbHelp", "TitleKeyword");
			public static Field PageTitle  = new Field("PageTitle", "tbHelp", "PageTitle");
			public static Field MetaKeyword  = new Field("MetaKeyword", "tbHelp", "MetaKeyword");
			public static Field MetaDescription  = new Field("MetaDescription", "tbHelp", "MetaDescription");
			public static Field PhotoName  = new Field("PhotoName", "tbHelp", "PhotoName");
			public static Field PhotoPath  = new Field("PhotoPath", "tbHelp", "PhotoPath");
			public static Field FirstPage  = new Field("FirstPage", "tbHelp", "FirstPage");
			public static Field OtherPages  = new Field("OtherPages", "tbHelp", "OtherPages");
			public static Field KeywordContain  = new Field("KeywordContain", "tbHelp", "KeywordContain");
			public static Field KeywordRepeat  = new Field("KeywordRepeat", "tbHelp", "KeywordRepeat");
			public static Field KeywordMax  = new Field("KeywordMax", "tbHelp", "KeywordMax");
			public static Field ShortDesc  = new Field("ShortDesc", "tbHelp", "ShortDesc");
			public static Field Content  = new Field("Content", "tbHelp", "Content");
			public static Field isCommend  = new Field("isCommend", "tbHelp", "isCommend");
			public static Field isBest  = new Field("isBest", "tbHelp", "isBest");
			public static Field isTop  = new Field("isTop", "tbHelp", "isTop");
			public static Field Stars  = new Field("Stars", "tbHelp", "Stars");
			public static Field Authority  = new Field("Authority", "tbHelp", "Authority");
			public static Field Enable  = new Field("Enable", "tbHelp", "Enable");
			public static Field ShowTime  = new Field("ShowTime", "tbHelp", "ShowTime");
			public static Field InputTime  = new Field("InputTime", "tbHelp", "InputTime");
			public static Field OrderID  = new Field("OrderID", "tbHelp", "OrderID");
			public static Field MTitle  = new Field("MTitle", "tbHelp", "MTitle");
			public static Field MobilePath  = new Field("MobilePath", "tbHelp", "MobilePath");
			public static Field MobilePage  = new Field("MobilePage", "tbHelp", "MobilePage");
			public static Field MContent  = new Field("MContent", "tbHelp", "MContent");
			public static Field PageModel  = new Field("PageModel", "tbHelp", "PageModel");
			public static Field ShortTitle  = new Field("ShortTitle", "tbHelp", "ShortTitle");
			public static Field AuthorURL  = new Field("AuthorURL", "tbHelp", "AuthorURL");
			public static Field EditorURL  = new Field("EditorURL", "tbHelp", "EditorURL");
			public static Field RefferURL  = new Field("RefferURL", "tbHelp", "RefferURL");
			public static Field DetaiPageType  = new Field("DetaiPageType", "tbHelp", "DetaiPageType");
			public static Field DetaiPageURL  = new Field("DetaiPageURL", "tbHelp", "DetaiPageURL");
			public static Field isToMobile  = new Field("isToMobile", "tbHelp", "isToMobile");
			public static Field isFullScreen  = new Field("isFullScreen", "tbHelp", "isFullScreen");
			public static Field BannerPath  = new Field("BannerPath", "tbHelp", "BannerPath");
			public static Field BannerAlt  = new Field("BannerAlt", "tbHelp", "BannerAlt");
			public static Field BannerURL  = new Field("BannerURL", "tbHelp", "BannerURL");
			public static Field BannerHeight  = new Field("BannerHeight", "tbHelp", "BannerHeight");
			public static Field MsgProductIDs  = new Field("MsgProductIDs", "tbHelp", "MsgProductIDs");
			public static Field MsgNewsIDs  = new Field("MsgNewsIDs", "tbHelp", "MsgNewsIDs");
			public static Field ModelType  = new Field("ModelType", "tbHelp", "ModelType");
			public static Field isDelete  = new Field("isDelete", "tbHelp", "isDelete");
			public static Field CustomFields01  = new Field("CustomFields01", "tbHelp", "CustomFields01");
			public static Field CustomFields02  = new Field("CustomFields02", "tbHelp", "CustomFields02");
			/// <summary>
			/// Last of the 58 column descriptors. This declaration order matches the order of
			/// GetFields, GetValues and SetValues.
			/// </summary>
			public static Field DeleteTime  = new Field("DeleteTime", "tbHelp", "DeleteTime");
		}
		#endregion

	}
	#endregion
}
