/*
 * Maps one row of the VW_Agent source to a typed object for the BlueCrystal.Data entity layer,
 * with one private field and one public property for each of its 65 columns. SetValues loads a row
 * by reading each column from an IDataReader through the static Field descriptors in the nested
 * class _, and skips any column that holds DBNull. Property setters pass those same descriptors to
 * the base AddModified before storing a value. GetFields and GetValues return the descriptors and
 * the current values as two parallel arrays. GetReadOnly reports true, and equality compares
 * references, not column values.
 */
using System;

namespace IXTEZO.Entities
{	
	/// <summary>
	/// Serializable lets instances go through attribute-driven .NET serialization. Only instance
	/// fields are carried, so the static descriptors in the nested class _ are not part of what
	/// gets serialized.
	/// </summary>
	[Serializable]
	public class VW_Agent : BlueCrystal.Data.Entity 
	{
		#region Fields
		
		/// <summary>
		/// Backing fields for the 65 columns, declared in the order that GetValues, GetFields and
		/// SetValues also use. Until SetValues fills them, or when a column is DBNull, they keep
		/// the CLR defaults: null for strings, 0 for ints, false for bools and DateTime.MinValue
		/// for the three DateTime fields.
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
		/// <summary>
		/// DateTime is a value type, so a missing ShowTime cannot be null here; it stays at
		/// DateTime.MinValue, and a row that held NULL looks the same as an object that was never
		/// loaded.
		/// </summary>
		private System.DateTime _ShowTime;
		private System.DateTime _InputTime;
		private int _OrderID;
		private string _MTitle;
		private string _MobilePath;
		private string _MobilePage;
		private string _MContent;
		private string _PageModel;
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
		private System.DateTime _DeleteTime;
		private string _ColumnName;
		private string _ColumnReName;
		private string _sid;
		private string _PageURL;
		private string _MPageURL;
		private int _Width;
		private int _Height;
		#endregion

		
		#region Public Properties
		/// <summary>
		/// Every property below has this shape. The getter returns the private field. The setter
		/// first passes the matching static descriptor from _ to the base AddModified, then stores
		/// the value.
		/// </summary>
		public int ID
		{
			get{ return _ID; }
			// AddModified runs on every set and before the assignment, with no check that the
			// value changed. Assigning the same ID again still passes _.ID to the base class.
			set	
			{
				AddModified(_.ID);				 
				_ID = value; 
			}
		}
	
		public string Title
		{
			get{ return _Title; }
			set	
			{
				AddModified(_.Title);				 
				_Title = value; 
			}
		}
	
		/// <summary>
		/// ColumnID, ColumnName and ColumnReName are separate columns that are set independently;
		/// changing ColumnID here does not update either name property.
		/// </summary>
		public int ColumnID
		{
			get{ return _ColumnID; }
			set	
			{
				AddModified(_.ColumnID);				 
				_ColumnID = value; 
			}
		}
	
		public string Authord
		{
			get{ return _Authord; }
			set	
			{
				AddModified(_.Authord);				 
				_Authord = value; 
			}
		}
	
		public string Editor
		{
			get{ return _Editor; }
			set	
			{
				AddModified(_.Editor);				 
				_Editor = value; 
			}
		}
	
		public string Reffer
		{
			get{ return _Reffer; }
			set	
			{
				AddModified(_.Reffer);				 
				_Reffer = value; 
			}
		}
	
		public string URL
		{
			get{ return _URL; }
			set	
			{
				AddModified(_.URL);				 
				_URL = value; 
			}
		}
	
		public string OpenMethod
		{
			get{ return _OpenMethod; }
			set	
			{
				AddModified(_.OpenMethod);				 
				_OpenMethod = value; 
			}
		}
	
		public string Tag
		{
			get{ return _Tag; }
			set	
			{
				AddModified(_.Tag);				 
				_Tag = value; 
			}
		}
	
		public int Delay
		{
			get{ return _Delay; }
			set	
			{
				AddModified(_.Delay);				 
				_Delay = value; 
			}
		}
	
		public int Hits
		{
			get{ return _Hits; }
			set	
			{
				AddModified(_.Hits);				 
				_Hits = value; 
			}
		}
	
		public int CmdNum
		{
			get{ return _CmdNum; }
			set	
			{
				AddModified(_.CmdNum);				 
				_CmdNum = value; 
			}
		}
	
		public string TitleKeyword
		{
			get{ return _TitleKeyword; }
			set	
			{
				AddModified(_.TitleKeyword);				 
				_TitleKeyword = value; 
			}
		}
	
		public string PageTitle
		{
			get{ return _PageTitle; }
			set	
			{
				AddModified(_.PageTitle);				 
				_PageTitle = value; 
			}
		}
	
		public string MetaKeyword
		{
			get{ return _MetaKeyword; }
			set	
			{
				AddModified(_.MetaKeyword);				 
				_MetaKeyword = value; 
			}
		}
	
		public string MetaDescription
		{
			get{ return _MetaDescription; }
			set	
			{
				AddModified(_.MetaDescription);				 
				_MetaDescription = value; 
			}
		}
	
		public string PhotoName
		{
			get{ return _PhotoName; }
			set	
			{
				AddModified(_.PhotoName);				 
				_PhotoName = value; 
			}
		}
	
		public string PhotoPath
		{
			get{ return _PhotoPath; }
			set	
			{
				AddModified(_.PhotoPath);				 
				_PhotoPath = value; 
			}
		}
	
		public string FirstPage
		{
			get{ return _FirstPage; }
			set	
			{
				AddModified(_.FirstPage);				 
				_FirstPage = value; 
			}
		}
	
		public string OtherPages
		{
			get{ return _OtherPages; }
			set	
			{
				AddModified(_.OtherPages);				 
				_OtherPages = value; 
			}
		}
	
		public bool KeywordContain
		{
			get{ return _KeywordContain; }
			set	
			{
				AddModified(_.KeywordContain);				 
				_KeywordContain = value; 
			}
		}
	
		public int KeywordRepeat
		{
			get{ return _KeywordRepeat; }
			set	
			{
				AddModified(_.KeywordRepeat);				 
				_KeywordRepeat = value; 
			}
		}
	
		public int KeywordMax
		{
			get{ return _KeywordMax; }
			set	
			{
				AddModified(_.KeywordMax);				 
				_KeywordMax = value; 
			}
		}
	
		public string ShortDesc
		{
			get{ return _ShortDesc; }
			set	
			{
				AddModified(_.ShortDesc);				 
				_ShortDesc = value; 
			}
		}
	
		public string Content
		{
			get{ return _Content; }
			set	
			{
				AddModified(_.Content);				 
				_Content = value; 
			}
		}
	
		public bool isCommend
		{
			get{ return _isCommend; }
			set	
			{
				AddModified(_.isCommend);				 
				_isCommend = value; 
			}
		}
	
		public bool isBest
		{
			get{ return _isBest; }
			set	
			{
				AddModified(_.isBest);				 
				_isBest = value; 
			}
		}
	
		public bool isTop
		{
			get{ return _isTop; }
			set	
			{
				AddModified(_.isTop);				 
				_isTop = value; 
			}
		}
	
		public int Stars
		{
			get{ return _Stars; }
			set	
			{
				AddModified(_.Stars);				 
				_Stars = value; 
			}
		}
	
		public string Authority
		{
			get{ return _Authority; }
			set	
			{
				AddModified(_.Authority);				 
				_Authority = value; 
			}
		}
	
		public bool Enable
		{
			get{ return _Enable; }
			set	
			{
				AddModified(_.Enable);				 
				_Enable = value; 
			}
		}
	
		public System.DateTime ShowTime
		{
			get{ return _ShowTime; }
			set	
			{
				AddModified(_.ShowTime);				 
				_ShowTime = value; 
			}
		}
	
		public System.DateTime InputTime
		{
			get{ return _InputTime; }
			set	
			{
				AddModified(_.InputTime);				 
				_InputTime = value; 
			}
		}
	
		public int OrderID
		{
			get{ return _OrderID; }
			set	
			{
				AddModified(_.OrderID);				 
				_OrderID = value; 
			}
		}
	
		public string MTitle
		{
			get{ return _MTitle; }
			set	
			{
				AddModified(_.MTitle);				 
				_MTitle = value; 
			}
		}
	
		public string MobilePath
		{
			get{ return _MobilePath; }
			set	
			{
				AddModified(_.MobilePath);				 
				_MobilePath = value; 
			}
		}
	
		public string MobilePage
		{
			get{ return _MobilePage; }
			set	
			{
				AddModified(_.MobilePage);				 
				_MobilePage = value; 
			}
		}
	
		public string MContent
		{
			get{ return _MContent; }
			set	
			{
				AddModified(_.MContent);				 
				_MContent = value; 
			}
		}
	
		public string PageModel
		{
			get{ return _PageModel; }
			set	
			{
				AddModified(_.PageModel);				 
				_PageModel = value; 
			}
		}
	
		public string ShortTitle
		{
			get{ return _ShortTitle; }
			set	
			{
				AddModified(_.ShortTitle);				 
				_ShortTitle = value; 
			}
		}
	
		public string AuthorURL
		{
			get{ return _AuthorURL; }
			set	
			{
				AddModified(_.AuthorURL);				 
				_AuthorURL = value; 
			}
		}
	
		public string EditorURL
		{
			get{ return _EditorURL; }
			set	
			{
				AddModified(_.EditorURL);				 
				_EditorURL = value; 
			}
		}
	
		public string RefferURL
		{
			get{ return _RefferURL; }
			set	
			{
				AddModified(_.RefferURL);				 
				_RefferURL = value; 
			}
		}
	
		public int DetaiPageType
		{
			get{ return _DetaiPageType; }
			set	
			{
				AddModified(_.DetaiPageType);				 
				_DetaiPageType = value; 
			}
		}
	
		public string DetaiPageURL
		{
			get{ return _DetaiPageURL; }
			set	
			{
				AddModified(_.DetaiPageURL);				 
				_DetaiPageURL = value; 
			}
		}
	
		public bool isToMobile
		{
			get{ return _isToMobile; }
			set	
			{
				AddModified(_.isToMobile);				 
				_isToMobile = value; 
			}
		}
	
		public bool isFullScreen
		{
			get{ return _isFullScreen; }
			set	
			{
				AddModified(_.isFullScreen);				 
				_isFullScreen = value; 
			}
		}
	
		public string BannerPath
		{
			get{ return _BannerPath; }
			set	
			{
				AddModified(_.BannerPath);				 
				_BannerPath = value; 
			}
		}
	
		public string BannerAlt
		{
			get{ return _BannerAlt; }
			set	
			{
				AddModified(_.BannerAlt);				 
				_BannerAlt = value; 
			}
		}
	
		public string BannerURL
		{
			get{ return _BannerURL; }
			set	
			{
				AddModified(_.BannerURL);				 
				_BannerURL = value; 
			}
		}
	
		public int BannerHeight
		{
			get{ return _BannerHeight; }
			set	
			{
				AddModified(_.BannerHeight);				 
				_BannerHeight = value; 
			}
		}
	
		/// <summary>
		/// MsgProductIDs and MsgNewsIDs are each held as a single string, not as a list; this class
		/// never splits, parses or validates their contents.
		/// </summary>
		public string MsgProductIDs
		{
			get{ return _MsgProductIDs; }
			set	
			{
				AddModified(_.MsgProductIDs);				 
				_MsgProductIDs = value; 
			}
		}
	
		public string MsgNewsIDs
		{
			get{ return _MsgNewsIDs; }
			set	
			{
				AddModified(_.MsgNewsIDs);				 
				_MsgNewsIDs = value; 
			}
		}
	
		public int ModelType
		{
			get{ return _ModelType; }
			set	
			{
				AddModified(_.ModelType);				 
				_ModelType = value; 
			}
		}
	
		/// <summary>
		/// isDelete is only a stored flag. Nothing in this class filters on it or links it to
		/// DeleteTime, so the two can be set to values that disagree.
		/// </summary>
		public bool isDelete
		{
			get{ return _isDelete; }
			set	
			{
				AddModified(_.isDelete);				 
				_isDelete = value; 
			}
		}
	
		public string CustomFields01
		{
			get{ return _CustomFields01; }
			set	
			{
				AddModified(_.CustomFields01);				 
				_CustomFields01 = value; 
			}
		}
	
		public string CustomFields02
		{
			get{ return _CustomFields02; }
			set	
			{
				AddModified(_.CustomFields02);				 
				_CustomFields02 = value; 
			}
		}
	
		public System.DateTime DeleteTime
		{
			get{ return _DeleteTime; }
			set	
			{
				AddModified(_.DeleteTime);				 
				_DeleteTime = value; 
			}
		}
	
		public string ColumnName
		{
			get{ return _ColumnName; }
			set	
			{
				AddModified(_.ColumnName);				 
				_ColumnName = value; 
			}
		}
	
		public string ColumnReName
		{
			get{ return _ColumnReName; }
			set	
			{
				AddModified(_.ColumnReName);				 
				_ColumnReName = value; 
			}
		}
	
		public string sid
		{
			get{ return _sid; }
			set	
			{
				AddModified(_.sid);				 
				_sid = value; 
			}
		}
	
		public string PageURL
		{
			get{ return _PageURL; }
			set	
			{
				AddModified(_.PageURL);				 
				_PageURL = value; 
			}
		}
	
		public string MPageURL
		{
			get{ return _MPageURL; }
			set	
			{
				AddModified(_.MPageURL);				 
				_MPageURL = value; 
			}
		}
	
		public int Width
		{
			get{ return _Width; }
			set	
			{
				AddModified(_.Width);				 
				_Width = value; 
			}
		}
	
		public int Height
		{
			get{ return _Height; }
			set	
			{
				AddModified(_.Height);				 
				_Height = value; 
			}
		}

		#endregion

		#region Implement Abstract Methods Of BlueCrystal.Data.Entity
		
		/// <summary>
		/// Returns a composite format string, not a bare name: {0} and {1} surround VW_Agent and
		/// are filled by the caller. For instance, string.Format with "[" and "]" as arguments
		/// would give [VW_Agent]. Because the string is verbatim, the braces reach the caller
		/// unchanged.
		/// </summary>
		public override string GetTableName()
		{
				return @"{0}VW_Agent{1}";
		}
		
		/// <summary>
		/// Returns a constant true for every instance. The setters in this class still accept
		/// values and call AddModified whatever this returns; acting on the flag is up to the base
		/// class and its callers.
		/// </summary>
		public override bool GetReadOnly()
		{
				return true;
		}
		
		/// <summary>
		/// Builds a new array on each call and boxes the current field values. The int, bool and
		/// DateTime entries are copies taken at call time, so a later property set does not change
		/// an array already returned. Entry i here pairs with entry i of GetFields, so adding or
		/// reordering a column means editing both lists together.
		/// </summary>
		public override object[] GetValues()
		{		
			object[] values = new object[]
			{_ID, _Title, _ColumnID, _Authord, _Editor, _Reffer, _URL, _OpenMethod, _Tag, _Delay, _Hits, _CmdNum, _TitleKeyword, _PageTitle, _MetaKeyword, _MetaDescription, _PhotoName, _PhotoPath, _FirstPage, _OtherPages, _KeywordContain, _KeywordRepeat, _KeywordMax, _ShortDesc, _Content, _isCommend, _isBest, _isTop, _Stars, _Authority, _Enable, _ShowTime, _InputTime, _OrderID, _MTitle, _MobilePath, _MobilePage, _MContent, _PageModel, _ShortTitle, _AuthorURL, _EditorURL, _RefferURL, _DetaiPageType, _DetaiPageURL, _isToMobile, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _MsgProductIDs, _MsgNewsIDs, _ModelType, _isDelete, _CustomFields01, _CustomFields02, _DeleteTime, _ColumnName, _ColumnReName, _sid, _PageURL, _MPageURL, _Width, _Height}; 
			return values; 	
		}

		/// <summary>
		/// Returns a fresh array on each call, but its elements are the shared static descriptors
		/// from _, so every VW_Agent instance hands out the same Field objects. The order runs from
		/// ID first to Height last, matching GetValues index by index.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			BlueCrystal.Data.Field[] fields = new BlueCrystal.Data.Field[]
			{_.ID, _.Title, _.ColumnID, _.Authord, _.Editor, _.Reffer, _.URL, _.OpenMethod, _.Tag, _.Delay, _.Hits, _.CmdNum, _.TitleKeyword, _.PageTitle, _.MetaKeyword, _.MetaDescription, _.PhotoName, _.PhotoPath, _.FirstPage, _.OtherPages, _.KeywordContain, _.KeywordRepeat, _.KeywordMax, _.ShortDesc, _.Content, _.isCommend, _.isBest, _.isTop, _.Stars, _.Authority, _.Enable, _.ShowTime, _.InputTime, _.OrderID, _.MTitle, _.MobilePath, _.MobilePage, _.MContent, _.PageModel, _.ShortTitle, _.AuthorURL, _.EditorURL, _.RefferURL, _.DetaiPageType, _.DetaiPageURL, _.isToMobile, _.isFullScreen, _.BannerPath, _.BannerAlt, _.BannerURL, _.BannerHeight, _.MsgProductIDs, _.MsgNewsIDs, _.ModelType, _.isDelete, _.CustomFields01, _.CustomFields02, _.DeleteTime, _.ColumnName, _.ColumnReName, _.sid, _.PageURL, _.MPageURL, _.Width, _.Height}; 
			return fields; 
		}
		
		/// <summary>
		/// Copies the current reader row into the backing fields, one column at a time in
		/// declaration order. It writes the private fields directly and does not go through the
		/// properties, so loading a row never calls AddModified. It never calls Read, so the reader
		/// must already be positioned on a row.
		/// </summary>
		public override void SetValues(System.Data.IDataReader reader)
		{	
			// Each line uses the same guard: when the column is DBNull, the field is left as it
			// was, not reset. If SetValues runs twice on one instance and the second row has NULL
			// in a column, the value from the first row stays.
			if(!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);

			if(!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);

			if(!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);

			if(!_.Authord.IsDBNull(reader)) _Authord = _.Authord.GetString(reader);

			if(!_.Editor.IsDBNull(reader)) _Editor = _.Editor.GetString(reader);

			if(!_.Reffer.IsDBNull(reader)) _Reffer = _.Reffer.GetString(reader);

			if(!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);

			if(!_.OpenMethod.IsDBNull(reader)) _OpenMethod = _.OpenMethod.GetString(reader);

			if(!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);

			if(!_.Delay.IsDBNull(reader)) _Delay = _.Delay.GetInt32(reader);

			if(!_.Hits.IsDBNull(reader)) _Hits = _.Hits.GetInt32(reader);

			if(!_.CmdNum.IsDBNull(reader)) _CmdNum = _.CmdNum.GetInt32(reader);

			if(!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);

			if(!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);

			if(!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);

			if(!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);

			if(!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);

			if(!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);

			if(!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);

			if(!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);

			// Bool columns are read with GetBoolean. A NULL here leaves a fresh object's flag at
			// false, which looks the same as a stored false.
			if(!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);

			if(!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);

			if(!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);

			if(!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);

			if(!_.Content.IsDBNull(reader)) _Content = _.Content.GetString(reader);

			if(!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);

			if(!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);

			if(!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);

			if(!_.Stars.IsDBNull(reader)) _Stars = _.Stars.GetInt32(reader);

			if(!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);

			if(!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);

			// DateTime columns are read with GetDateTime. With NULL the field stays at
			// DateTime.MinValue on a new instance, and callers see a real-looking date unless they
			// test for that value.
			if(!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);

			if(!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);

			if(!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);

			if(!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);

			if(!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);

			if(!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);

			if(!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);

			if(!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);

			if(!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);

			if(!_.AuthorURL.IsDBNull(reader)) _AuthorURL = _.AuthorURL.GetString(reader);

			if(!_.EditorURL.IsDBNull(reader)) _EditorURL = _.EditorURL.GetString(reader);

			if(!_.RefferURL.IsDBNull(reader)) _RefferURL = _.RefferURL.GetString(reader);

			if(!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);

			if(!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);

			if(!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);

			if(!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);

			if(!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);

			if(!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);

			if(!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);

			if(!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);

			if(!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);

			if(!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);

			if(!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);

			if(!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);

			if(!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);

			if(!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);

			// DeleteTime follows the same rule as ShowTime and InputTime, so a row with no
			// DeleteTime gives DateTime.MinValue, not an empty value.
			if(!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);

			if(!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);

			if(!_.ColumnReName.IsDBNull(reader)) _ColumnReName = _.ColumnReName.GetString(reader);

			if(!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);

			if(!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);

			if(!_.MPageURL.IsDBNull(reader)) _MPageURL = _.MPageURL.GetString(reader);

			if(!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);

			// Height is read last, which matches its last place in GetFields and GetValues.
			if(!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);

		}
		
		#endregion

		#region Equals And HashCode
		
		/// <summary>
		/// Two VW_Agent objects are equal only when they are the same reference. Two objects loaded
		/// separately from the same row, with identical IDs and columns, compare as not equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			// A null argument returns false before GetType is called on it.
			if (obj == null) return false;
			// Objects that are neither VW_Agent nor a subclass are rejected here, before the
			// reference comparison.
			if(!typeof(VW_Agent).IsAssignableFrom(obj.GetType())) return false;
			return (object)this == obj;
		}
		
		/// <summary>
		/// Hashing is left to the base class. Since Equals matches only the same instance, two
		/// objects it calls equal are one object and get the same hash from it.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		#endregion
    	
		#region Nested class to support dynamic linq 
          
		/// <summary>
		/// Holds one static Field descriptor per column. These are created once, when the nested
		/// type is first initialized, and shared by all instances. The setters, SetValues,
		/// GetFields and outside code that names columns through _ all use these same objects.
		/// </summary>
		public class _
		{
		    /// <summary>
		    /// Each descriptor is built from three strings: the name, VW_Agent, and the column
		    /// name. In every entry here the first and third strings are identical.
		    /// </summary>
		    public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_Agent", "ID");
			
		    public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_Agent", "Title");
			
		    public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "VW_Agent", "ColumnID");
			
		    public static BlueCrystal.Data.Field Authord = new BlueCrystal.Data.Field("Authord", "VW_Agent", "Authord");
			
		    public static BlueCrystal.Data.Field Editor = new BlueCrystal.Data.Field("Editor", "VW_Agent", "Editor");
			
		    public static BlueCrystal.Data.Field Reffer = new BlueCrystal.Data.Field("Reffer", "VW_Agent", "Reffer");
			
		    public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "VW_Agent", "URL");
			
		    public static BlueCrystal.Data.Field OpenMethod = new BlueCrystal.Data.Field("OpenMethod", "VW_Agent", "OpenMethod");
			
		    public static BlueCrystal.Data.Field Tag = new BlueCrystal.Data.Field("Tag", "VW_Agent", "Tag");
			
		    public static BlueCrystal.Data.Field Delay = new BlueCrystal.Data.Field("Delay", "VW_Agent", "Delay");
			
		    public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "VW_Agent", "Hits");
			
		    public static BlueCrystal.Data.Field CmdNum = new BlueCrystal.Data.Field("CmdNum", "VW_Agent", "CmdNum");
			
		    public static BlueCrystal.Data.Field TitleKeyword = new BlueCrystal.Data.Field("TitleKeyword", "VW_Agent", "TitleKeyword");
			
		    public static BlueCrystal.Data.Field PageTitle = new BlueCrystal.Data.Field("PageTitle", "VW_Agent", "PageTitle");
			
		    public static BlueCrystal.Data.Field MetaKeyword = new BlueCrystal.Data.Field("MetaKeyword", "VW_Agent", "MetaKeyword");
			
		    public static BlueCrystal.Data.Field MetaDescription = new BlueCrystal.Data.Field("MetaDescription", "VW_Agent", "MetaDescription");
			
		    public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "VW_Agent", "PhotoName");
			
		    public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "VW_Agent", "PhotoPath");
			
		    public static BlueCrystal.Data.Field FirstPage = new BlueCrystal.Data.Field("FirstPage", "VW_Agent", "FirstPage");
			
		    public static BlueCrystal.Data.Field OtherPages = new BlueCrystal.Data.Field("OtherPages", "VW_Agent", "OtherPages");
			
		    public static BlueCrystal.Data.Field KeywordContain = new BlueCrystal.Data.Field("KeywordContain", "VW_Agent", "KeywordContain");
			
		    public static BlueCrystal.Data.Field KeywordRepeat = new BlueCrystal.Data.Field("KeywordRepeat", "VW_Agent", "KeywordRepeat");
			
		    public static BlueCrystal.Data.Field KeywordMax = new BlueCrystal.Data.Field("KeywordMax", "VW_Agent", "KeywordMax");
			
		    public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_Agent", "ShortDesc");
			
		    public static BlueCrystal.Data.Field Content = new BlueCrystal.Data.Field("Content", "VW_Agent", "Content");
			
		    public static BlueCrystal.Data.Field isCommend = new BlueCrystal.Data.Field("isCommend", "VW_Agent", "isCommend");
			
		    public static BlueCrystal.Data.Field isBest = new BlueCrystal.Data.Field("isBest", "VW_Agent", "isBest");
			
		    public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "VW_Agent", "isTop");
			
		    public static BlueCrystal.Data.Field Stars = new BlueCrystal.Data.Field("Stars", "VW_Agent", "Stars");
			
		    public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "VW_Agent", "Authority");
			
		    public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_Agent", "Enable");
			
		    public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "VW_Agent", "ShowTime");
			
		    public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_Agent", "InputTime");
			
		    public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_Agent", "OrderID");
			
		    public static BlueCrystal.Data.Field MTitle = new BlueCrystal.Data.Field("MTitle", "VW_Agent", "MTitle");
			
		    public static BlueCrystal.Data.Field MobilePath = new BlueCrystal.Data.Field("MobilePath", "VW_Agent", "MobilePath");
			
		    public static BlueCrystal.Data.Field MobilePage = new BlueCrystal.Data.Field("MobilePage", "VW_Agent", "MobilePage");
			
		    public static BlueCrystal.Data.Field MContent = new BlueCrystal.Data.Field("MContent", "VW_Agent", "MContent");
			
		    public static BlueCrystal.Data.Field PageModel = new BlueCrystal.Data.Field("PageModel", "VW_Agent", "PageModel");
			
		    public static BlueCrystal.Data.Field ShortTitle = new BlueCrystal.Data.Field("ShortTitle", "VW_Agent", "ShortTitle");
			
		    public static BlueCrystal.Data.Field AuthorURL = new BlueCrystal.Data.Field("AuthorURL", "VW_Agent", "AuthorURL");
			
		    public static BlueCrystal.Data.Field EditorURL = new BlueCrystal.Data.Field("EditorURL", "VW_Agent", "EditorURL");
			
		    public static BlueCrystal.Data.Field RefferURL = new BlueCrystal.Data.Field("RefferURL", "VW_Agent", "RefferURL");
			
		    public static BlueCrystal.Data.Field DetaiPageType = new BlueCrystal.Data.Field("DetaiPageType", "VW_Agent", "DetaiPageType");
			
		    public static BlueCrystal.Data.Field DetaiPageURL = new BlueCrystal.Data.Field("DetaiPageURL", "VW_Agent", "DetaiPageURL");
			
		    public static BlueCrystal.Data.Field isToMobile = new BlueCrystal.Data.Field("isToMobile", "VW_Agent", "isToMobile");
			
		    public static BlueCrystal.Data.Field isFullScreen = new BlueCrystal.Data.Field("isFullScreen", "VW_Agent", "isFullScreen");
			
		    public static BlueCrystal.Data.Field BannerPath = new BlueCrystal.Data.Field("BannerPath", "VW_Agent", "BannerPath");
			
		    public static BlueCrystal.Data.Field BannerAlt = new BlueCrystal.Data.Field("BannerAlt", "VW_Agent", "BannerAlt");
			
		    public static BlueCrystal.Data.Field BannerURL = new BlueCrystal.Data.Field("BannerURL", "VW_Agent", "BannerURL");
			
		    public static BlueCrystal.Data.Field BannerHeight = new BlueCrystal.Data.Field("BannerHeight", "VW_Agent", "BannerHeight");
			
		    public static BlueCrystal.Data.Field MsgProductIDs = new BlueCrystal.Data.Field("MsgProductIDs", "VW_Agent", "MsgProductIDs");
			
		    public static BlueCrystal.Data.Field MsgNewsIDs = new BlueCrystal.Data.Field("MsgNewsIDs", "VW_Agent", "MsgNewsIDs");
			
		    public static BlueCrystal.Data.Field ModelType = new BlueCrystal.Data.Field("ModelType", "VW_Agent", "ModelType");
			
		    public static BlueCrystal.Data.Field isDelete = new BlueCrystal.Data.Field("isDelete", "VW_Agent", "isDelete");
			
		    public static BlueCrystal.Data.Field CustomFields01 = new BlueCrystal.Data.Field("CustomFields01", "VW_Agent", "CustomFields01");
			
		    public static BlueCrystal.Data.Field CustomFields02 = new BlueCrystal.Data.Field("CustomFields02", "VW_Agent", "CustomFields02");
			
		    public static BlueCrystal.Data.Field DeleteTime = new BlueCrystal.Data.Field("DeleteTime", "VW_Agent", "DeleteTime");
			
		    public static BlueCrystal.Data.Field ColumnName = new BlueCrystal.Data.Field("ColumnName", "VW_Agent", "ColumnName");
			
		    public static BlueCrystal.Data.Field ColumnReName = new BlueCrystal.Data.Field("ColumnReName", "VW_Agent", "ColumnReName");
			
		    public static BlueCrystal.Data.Field sid = new BlueCrystal.Data.Field("sid", "VW_Agent", "sid");
			
		    public static BlueCrystal.Data.Field PageURL = new BlueCrystal.Data.Field("PageURL", "VW_Agent", "PageURL");
			
		    public static BlueCrystal.Data.Field MPageURL = new BlueCrystal.Data.Field("MPageURL", "VW_Agent", "MPageURL");
			
		    public static BlueCrystal.Data.Field Width = new BlueCrystal.Data.Field("Width", "VW_Agent", "Width");
			
		    /// <summary>
		    /// Height ends the list. A new column needs a descriptor here, plus a backing field, a
		    /// property, and entries in GetValues, GetFields and SetValues, all in the same
		    /// relative order.
		    /// </summary>
		    public static BlueCrystal.Data.Field Height = new BlueCrystal.Data.Field("Height", "VW_Agent", "Height");
			
		}
      
		#endregion
     
    }
}
