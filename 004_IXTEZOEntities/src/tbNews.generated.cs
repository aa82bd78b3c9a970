/*
 * Maps one row of the tbNews table onto a serializable entity object built on the data library's
 * Entity base class. Data comes in through SetValues, which copies each non-null column of an
 * IDataReader row into the backing fields. Data goes out through GetFields and GetValues, two
 * arrays that pair column descriptors with current values by position, so the two must stay in the
 * same order. Every property setter reports its column to AddModified before storing the value,
 * while the constructor and SetValues write the backing fields directly and so report nothing. The
 * nested class _ holds the static column descriptors that the setters, GetFields,
 * GetIdentityField, GetPrimaryKeyFields and SetValues all share.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;
	using BlueCrystal.Data;
	
	/// <summary>
	/// Serializable covers the fields declared in this class; the attribute is not inherited, so
	/// the base class must carry its own for its state to serialize along with these fields.
	/// </summary>
	[Serializable]
	public class tbNews : BlueCrystal.Data.Entity
	{
		/// <summary>
		/// The constructor never assigns _ID, so a new entity reports ID 0 until the property is
		/// set or SetValues loads a non-null ID column.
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
		/// <summary>
		/// Booleans read from the row through GetBoolean in SetValues, so the column must be
		/// readable as a boolean by the reader.
		/// </summary>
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
		/// The constructor sets both _ShowTime and _InputTime from the clock, so a fresh entity
		/// carries its creation time rather than DateTime.MinValue.
		/// </summary>
		private DateTime _ShowTime;
		private DateTime _InputTime;
		/// <summary>
		/// Starts at 1 in the constructor, unlike the other integer fields, which start at 0.
		/// </summary>
		private int _OrderID;
		/// <summary>
		/// From here through _DeleteTime the constructor assigns nothing: strings start as null,
		/// integers as 0, booleans as false and _DeleteTime as DateTime.MinValue. For a fresh
		/// entity, GetValues therefore returns null for these strings but empty strings for the
		/// earlier ones.
		/// </summary>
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
		private DateTime _DeleteTime;

		/// <summary>
		/// Initialize a new instance of the Entity class.
		/// </summary>
		public tbNews()
		{
			// Defaults are written to the fields, not through the properties, so AddModified is
			// not called for any of them and this class reports no modified column for a freshly
			// built entity.
			_Title = "";
			_ColumnID = 0;
			_Authord = "";
			_Editor = "";
			_Reffer = "";
			_URL = "";
			_OpenMethod = "";
			_Tag = "";
			_Delay = 0;
			_Hits = 0;
			_CmdNum = 0;
			_TitleKeyword = "";
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_PhotoName = "";
			_PhotoPath = "";
			_FirstPage = "";
			_OtherPages = "";
			_KeywordContain = false;
			_KeywordRepeat = 0;
			_KeywordMax = 0;
			_ShortDesc = "";
			_Content = "";
			_isCommend = false;
			_isBest = false;
			_isTop = false;
			_Stars = 0;
			_Authority = "";
			_Enable = false;
			// DateTime.Now is read twice, so InputTime can be a few ticks later than ShowTime;
			// both are local time.
			_ShowTime = DateTime.Now;
			_InputTime = DateTime.Now;
			// A NULL OrderID column in SetValues leaves this 1 in place on a fresh entity.
			_OrderID = 1;
		}

		/// <summary>
		/// ID is both the identity field and the single primary-key field, yet its setter reports a
		/// change through AddModified like any other column.
		/// </summary>
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// AddModified runs before the assignment and whether or not the value differs, so
				// setting a property to its current value still reports that column.
				AddModified(_.ID);
				this._ID = value;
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
				// Each setter passes the static descriptor from the nested class _, the same
				// instance that GetFields lists, so code can match reported changes to columns by
				// reference.
				AddModified(_.Title);
				this._Title = value;
			}
		}

		public int ColumnID
		{
			get
			{
				return _ColumnID;
			}
			set
			{
				AddModified(_.ColumnID);
				this._ColumnID = value;
			}
		}

		public string Authord
		{
			get
			{
				return _Authord;
			}
			set
			{
				AddModified(_.Authord);
				this._Authord = value;
			}
		}

		public string Editor
		{
			get
			{
				return _Editor;
			}
			set
			{
				AddModified(_.Editor);
				this._Editor = value;
			}
		}

		public string Reffer
		{
			get
			{
				return _Reffer;
			}
			set
			{
				AddModified(_.Reffer);
				this._Reffer = value;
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
				AddModified(_.URL);
				this._URL = value;
			}
		}

		public string OpenMethod
		{
			get
			{
				return _OpenMethod;
			}
			set
			{
				AddModified(_.OpenMethod);
				this._OpenMethod = value;
			}
		}

		public string Tag
		{
			get
			{
				return _Tag;
			}
			set
			{
				AddModified(_.Tag);
				this._Tag = value;
			}
		}

		public int Delay
		{
			get
			{
				return _Delay;
			}
			set
			{
				AddModified(_.Delay);
				this._Delay = value;
			}
		}

		/// <summary>
		/// A read-modify-write such as Hits = Hits + 1 goes through this setter, so each increment
		/// reports _.Hits once more.
		/// </summary>
		public int Hits
		{
			get
			{
				return _Hits;
			}
			set
			{
				AddModified(_.Hits);
				this._Hits = value;
			}
		}

		public int CmdNum
		{
			get
			{
				return _CmdNum;
			}
			set
			{
				AddModified(_.CmdNum);
				this._CmdNum = value;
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
				AddModified(_.TitleKeyword);
				this._TitleKeyword = value;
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
				AddModified(_.PageTitle);
				this._PageTitle = value;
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
				AddModified(_.MetaKeyword);
				this._MetaKeyword = value;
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
				AddModified(_.MetaDescription);
				this._MetaDescription = value;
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
				AddModified(_.PhotoName);
				this._PhotoName = value;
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
				AddModified(_.PhotoPath);
				this._PhotoPath = value;
			}
		}

		public string FirstPage
		{
			get
			{
				return _FirstPage;
			}
			set
			{
				AddModified(_.FirstPage);
				this._FirstPage = value;
			}
		}

		public string OtherPages
		{
			get
			{
				return _OtherPages;
			}
			set
			{
				AddModified(_.OtherPages);
				this._OtherPages = value;
			}
		}

		public bool KeywordContain
		{
			get
			{
				return _KeywordContain;
			}
			set
			{
				AddModified(_.KeywordContain);
				this._KeywordContain = value;
			}
		}

		public int KeywordRepeat
		{
			get
			{
				return _KeywordRepeat;
			}
			set
			{
				AddModified(_.KeywordRepeat);
				this._KeywordRepeat = value;
			}
		}

		public int KeywordMax
		{
			get
			{
				return _KeywordMax;
			}
			set
			{
				AddModified(_.KeywordMax);
				this._KeywordMax = value;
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
				AddModified(_.ShortDesc);
				this._ShortDesc = value;
			}
		}

		public string Content
		{
			get
			{
				return _Content;
			}
			set
			{
				AddModified(_.Content);
				this._Content = value;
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
				AddModified(_.isCommend);
				this._isCommend = value;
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
				AddModified(_.isBest);
				this._isBest = value;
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
				AddModified(_.isTop);
				this._isTop = value;
			}
		}

		public int Stars
		{
			get
			{
				return _Stars;
			}
			set
			{
				AddModified(_.Stars);
				this._Stars = value;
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
				AddModified(_.Authority);
				this._Authority = value;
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
				AddModified(_.Enable);
				this._Enable = value;
			}
		}

		/// <summary>
		/// Assigning ShowTime replaces the construction-time clock value and reports the column;
		/// the constructor's value alone is never reported.
		/// </summary>
		public DateTime ShowTime
		{
			get
			{
				return _ShowTime;
			}
			set
			{
				AddModified(_.ShowTime);
				this._ShowTime = value;
			}
		}

		public DateTime InputTime
		{
			get
			{
				return _InputTime;
			}
			set
			{
				AddModified(_.InputTime);
				this._InputTime = value;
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
				AddModified(_.OrderID);
				this._OrderID = value;
			}
		}

		/// <summary>
		/// Returns null on a fresh entity because the constructor leaves _MTitle unassigned;
		/// SetValues keeps it null if the column is NULL.
		/// </summary>
		public string MTitle
		{
			get
			{
				return _MTitle;
			}
			set
			{
				AddModified(_.MTitle);
				this._MTitle = value;
			}
		}

		public string MobilePath
		{
			get
			{
				return _MobilePath;
			}
			set
			{
				AddModified(_.MobilePath);
				this._MobilePath = value;
			}
		}

		public string MobilePage
		{
			get
			{
				return _MobilePage;
			}
			set
			{
				AddModified(_.MobilePage);
				this._MobilePage = value;
			}
		}

		public string MContent
		{
			get
			{
				return _MContent;
			}
			set
			{
				AddModified(_.MContent);
				this._MContent = value;
			}
		}

		public string PageModel
		{
			get
			{
				return _PageModel;
			}
			set
			{
				AddModified(_.PageModel);
				this._PageModel = value;
			}
		}

		public string ShortTitle
		{
			get
			{
				return _ShortTitle;
			}
			set
			{
				AddModified(_.ShortTitle);
				this._ShortTitle = value;
			}
		}

		public string AuthorURL
		{
			get
			{
				return _AuthorURL;
			}
			set
			{
				AddModified(_.AuthorURL);
				this._AuthorURL = value;
			}
		}

		public string EditorURL
		{
			get
			{
				return _EditorURL;
			}
			set
			{
				AddModified(_.EditorURL);
				this._EditorURL = value;
			}
		}

		public string RefferURL
		{
			get
			{
				return _RefferURL;
			}
			set
			{
				AddModified(_.RefferURL);
				this._RefferURL = value;
			}
		}

		public int DetaiPageType
		{
			get
			{
				return _DetaiPageType;
			}
			set
			{
				AddModified(_.DetaiPageType);
				this._DetaiPageType = value;
			}
		}

		public string DetaiPageURL
		{
			get
			{
				return _DetaiPageURL;
			}
			set
			{
				AddModified(_.DetaiPageURL);
				this._DetaiPageURL = value;
			}
		}

		public bool isToMobile
		{
			get
			{
				return _isToMobile;
			}
			set
			{
				AddModified(_.isToMobile);
				this._isToMobile = value;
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
				AddModified(_.isFullScreen);
				this._isFullScreen = value;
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
				AddModified(_.BannerPath);
				this._BannerPath = value;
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
				AddModified(_.BannerAlt);
				this._BannerAlt = value;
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
				AddModified(_.BannerURL);
				this._BannerURL = value;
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
				AddModified(_.BannerHeight);
				this._BannerHeight = value;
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
				AddModified(_.MsgProductIDs);
				this._MsgProductIDs = value;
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
				AddModified(_.MsgNewsIDs);
				this._MsgNewsIDs = value;
			}
		}

		public int ModelType
		{
			get
			{
				return _ModelType;
			}
			set
			{
				AddModified(_.ModelType);
				this._ModelType = value;
			}
		}

		/// <summary>
		/// isDelete and DeleteTime are separate columns; setting one does not touch or report the
		/// other.
		/// </summary>
		public bool isDelete
		{
			get
			{
				return _isDelete;
			}
			set
			{
				AddModified(_.isDelete);
				this._isDelete = value;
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
				AddModified(_.CustomFields01);
				this._CustomFields01 = value;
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
				AddModified(_.CustomFields02);
				this._CustomFields02 = value;
			}
		}

		/// <summary>
		/// Returns DateTime.MinValue when the value was neither set nor loaded from a non-null
		/// column.
		/// </summary>
		public DateTime DeleteTime
		{
			get
			{
				return _DeleteTime;
			}
			set
			{
				AddModified(_.DeleteTime);
				this._DeleteTime = value;
			}
		}

		/// <summary>
		/// Equality is by reference: the type check accepts tbNews and any subclass, and the final
		/// comparison passes only for this very object. Two instances loaded from the same row with
		/// the same ID are therefore not equal, and null or a different type returns false before
		/// any comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj==null) return false;
			if(!typeof(IXTEZO.Entities.tbNews).IsAssignableFrom(obj.GetType())) return false;
			return (object)this==obj;
		}

		/// <summary>
		/// Lists every column descriptor in declaration order; position i here must describe
		/// position i of GetValues, so a new column has to be inserted at the same index in both
		/// arrays, in SetValues and in the nested class _. The _.All descriptor is not listed, so
		/// it is never treated as a column.
		/// </summary>
		public override Field[] GetFields()
		{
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
		/// Overridden together with Equals; the hash comes from the base class and no column value
		/// is folded in here.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// ID is the identity field; the same descriptor instance is the only element of
		/// GetPrimaryKeyFields.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}

		/// <summary>
		/// A new one-element array is built on each call, so a caller may modify it without
		/// affecting later calls.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}

		/// <summary>
		/// The returned text keeps {0} and {1} as composite-format placeholders on either side of
		/// the bare table name, left for the code that consumes it to fill through string
		/// formatting.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbNews{1}";
		}

		/// <summary>
		/// Builds a new array from the backing fields at call time, boxing the int, bool and
		/// DateTime values; entry i pairs with entry i of GetFields, so ID comes first and
		/// DeleteTime last. Strings never assigned come out as null, not as empty strings.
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
		/// Each column is first tested with IsDBNull; a NULL column leaves its field with whatever
		/// it already held. For example, a fresh entity reading a row whose Title and MTitle are
		/// both NULL keeps Title as "" but MTitle as null. Fields are assigned directly, so loading
		/// a row calls AddModified for no column, and each typed getter needs the column to be
		/// readable as that type.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// A NULL ID leaves _ID at its previous value, which is 0 on a fresh entity.
			if(!_.ID.IsDBNull(reader))
				_ID = _.ID.GetInt32(reader);
			if(!_.Title.IsDBNull(reader))
				_Title = _.Title.GetString(reader);
			if(!_.ColumnID.IsDBNull(reader))
				_ColumnID = _.ColumnID.GetInt32(reader);
			if(!_.Authord.IsDBNull(reader))
				_Authord = _.Authord.GetString(reader);
			if(!_.Editor.IsDBNull(reader))
				_Editor = _.Editor.GetString(reader);
			if(!_.Reffer.IsDBNull(reader))
				_Reffer = _.Reffer.GetString(reader);
			if(!_.URL.IsDBNull(reader))
				_URL = _.URL.GetString(reader);
			if(!_.OpenMethod.IsDBNull(reader))
				_OpenMethod = _.OpenMethod.GetString(reader);
			if(!_.Tag.IsDBNull(reader))
				_Tag = _.Tag.GetString(reader);
			if(!_.Delay.IsDBNull(reader))
				_Delay = _.Delay.GetInt32(reader);
			if(!_.Hits.IsDBNull(reader))
				_Hits = _.Hits.GetInt32(reader);
			if(!_.CmdNum.IsDBNull(reader))
				_CmdNum = _.CmdNum.GetInt32(reader);
			if(!_.TitleKeyword.IsDBNull(reader))
				_TitleKeyword = _.TitleKeyword.GetString(reader);
			if(!_.PageTitle.IsDBNull(reader))
				_PageTitle = _.PageTitle.GetString(reader);
			if(!_.MetaKeyword.IsDBNull(reader))
				_MetaKeyword = _.MetaKeyword.GetString(reader);
			if(!_.MetaDescription.IsDBNull(reader))
				_MetaDescription = _.MetaDescription.GetString(reader);
			if(!_.PhotoName.IsDBNull(reader))
				_PhotoName = _.PhotoName.GetString(reader);
			if(!_.PhotoPath.IsDBNull(reader))
				_PhotoPath = _.PhotoPath.GetString(reader);
			if(!_.FirstPage.IsDBNull(reader))
				_FirstPage = _.FirstPage.GetString(reader);
			if(!_.OtherPages.IsDBNull(reader))
				_OtherPages = _.OtherPages.GetString(reader);
			// KeywordContain and the other flags use GetBoolean, so a NULL keeps false on a fresh
			// entity rather than raising an error.
			if(!_.KeywordContain.IsDBNull(reader))
				_KeywordContain = _.KeywordContain.GetBoolean(reader);
			if(!_.KeywordRepeat.IsDBNull(reader))
				_KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if(!_.KeywordMax.IsDBNull(reader))
				_KeywordMax = _.KeywordMax.GetInt32(reader);
			if(!_.ShortDesc.IsDBNull(reader))
				_ShortDesc = _.ShortDesc.GetString(reader);
			if(!_.Content.IsDBNull(reader))
				_Content = _.Content.GetString(reader);
			if(!_.isCommend.IsDBNull(reader))
				_isCommend = _.isCommend.GetBoolean(reader);
			if(!_.isBest.IsDBNull(reader))
				_isBest = _.isBest.GetBoolean(reader);
			if(!_.isTop.IsDBNull(reader))
				_isTop = _.isTop.GetBoolean(reader);
			if(!_.Stars.IsDBNull(reader))
				_Stars = _.Stars.GetInt32(reader);
			if(!_.Authority.IsDBNull(reader))
				_Authority = _.Authority.GetString(reader);
			if(!_.Enable.IsDBNull(reader))
				_Enable = _.Enable.GetBoolean(reader);
			// A NULL ShowTime keeps the construction-time DateTime.Now instead of falling back to
			// DateTime.MinValue.
			if(!_.ShowTime.IsDBNull(reader))
				_ShowTime = _.ShowTime.GetDateTime(reader);
			if(!_.InputTime.IsDBNull(reader))
				_InputTime = _.InputTime.GetDateTime(reader);
			// A NULL OrderID keeps the constructor's 1 on a fresh entity, or the last loaded value
			// when an instance is reused for another row.
			if(!_.OrderID.IsDBNull(reader))
				_OrderID = _.OrderID.GetInt32(reader);
			if(!_.MTitle.IsDBNull(reader))
				_MTitle = _.MTitle.GetString(reader);
			if(!_.MobilePath.IsDBNull(reader))
				_MobilePath = _.MobilePath.GetString(reader);
			if(!_.MobilePage.IsDBNull(reader))
				_MobilePage = _.MobilePage.GetString(reader);
			if(!_.MContent.IsDBNull(reader))
				_MContent = _.MContent.GetString(reader);
			if(!_.PageModel.IsDBNull(reader))
				_PageModel = _.PageModel.GetString(reader);
			if(!_.ShortTitle.IsDBNull(reader))
				_ShortTitle = _.ShortTitle.GetString(reader);
			if(!_.AuthorURL.IsDBNull(reader))
				_AuthorURL = _.AuthorURL.GetString(reader);
			if(!_.EditorURL.IsDBNull(reader))
				_EditorURL = _.EditorURL.GetString(reader);
			if(!_.RefferURL.IsDBNull(reader))
				_RefferURL = _.RefferURL.GetString(reader);
			// DetaiPageType is read as an integer, so the column must be numeric for the reader's
			// GetInt32 to succeed.
			if(!_.DetaiPageType.IsDBNull(reader))
				_DetaiPageType = _.DetaiPageType.GetInt32(reader);
			if(!_.DetaiPageURL.IsDBNull(reader))
				_DetaiPageURL = _.DetaiPageURL.GetString(reader);
			if(!_.isToMobile.IsDBNull(reader))
				_isToMobile = _.isToMobile.GetBoolean(reader);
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
			if(!_.MsgProductIDs.IsDBNull(reader))
				_MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if(!_.MsgNewsIDs.IsDBNull(reader))
				_MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if(!_.ModelType.IsDBNull(reader))
				_ModelType = _.ModelType.GetInt32(reader);
			if(!_.isDelete.IsDBNull(reader))
				_isDelete = _.isDelete.GetBoolean(reader);
			if(!_.CustomFields01.IsDBNull(reader))
				_CustomFields01 = _.CustomFields01.GetString(reader);
			if(!_.CustomFields02.IsDBNull(reader))
				_CustomFields02 = _.CustomFields02.GetString(reader);
			// The last column read; a NULL DeleteTime keeps DateTime.MinValue on a fresh entity.
			if(!_.DeleteTime.IsDBNull(reader))
				_DeleteTime = _.DeleteTime.GetDateTime(reader);
		}

		/// <summary>
		/// Holds one static Field per column; each is built with the column name as first and third
		/// argument and the table name tbNews as the second, matching the name GetTableName wraps.
		/// These shared instances are what the setters, GetFields, GetIdentityField,
		/// GetPrimaryKeyFields and SetValues refer to.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Built with "*" as its third argument instead of a column name, and left out of
			/// GetFields, so it describes no single property of the entity.
			/// </summary>
			public static Field All = new Field("All", "tbNews", "*");
			/// <summary>
			/// The descriptor returned by both GetIdentityField and GetPrimaryKeyFields.
			/// </summary>
			public static Field ID = new Field("ID", "tbNews", "ID");
			public static Field Title = new Field("Title", "tbNews", "Title");
			public static Field ColumnID = new Field("ColumnID", "tbNews", "ColumnID");
			public static Field Authord = new Field("Authord", "tbNews", "Authord");
			public static Field Editor = new Field("Editor", "tbNews", "Editor");
			public static Field Reffer = new Field("Reffer", "tbNews", "Reffer");
			public static Field URL = new Field("URL", "tbNews", "URL");
			public static Field OpenMethod = new Field("OpenMethod", "tbNews", "OpenMethod");
			public static Field Tag = new Field("Tag", "tbNews", "Tag");
			public static Field Delay = new Field("Delay", "tbNews", "Delay");
			public static Field Hits = new Field("Hits", "tbNews", "Hits");
			public static Field CmdNum = new Field("CmdNum", "tbNews", "CmdNum");
			public static Field TitleKeyword = new Field("TitleKeyword", "tbNews", "TitleKeyword");
			public static Field PageTitle = new Field("PageTitle", "tbNews", "PageTitle");
			public static Field MetaKeyword = new Field("MetaKeyword", "tbNews", "MetaKeyword");
			public static Field MetaDescription = new Field("MetaDescription", "tbNews", "MetaDescription");
			public static Field PhotoName = new Field("PhotoName", "tbNews", "PhotoName");
			public static Field PhotoPath = new Field("PhotoPath", "tbNews", "PhotoPath");
			public static Field FirstPage = new Field("FirstPage", "tbNews", "FirstPage");
			public static Field OtherPages = new Field("OtherPages", "tbNews", "OtherPages");
			public static Field KeywordContain = new Field("KeywordContain", "tbNews", "KeywordContain");
			public static Field KeywordRepeat = new Field("KeywordRepeat", "tbNews", "KeywordRepeat");
			public static Field KeywordMax = new Field("KeywordMax", "tbNews", "KeywordMax");
			public static Field ShortDesc = new Field("ShortDesc", "tbNews", "ShortDesc");
			public static Field Content = new Field("Content", "tbNews", "Content");
			public static Field isCommend = new Field("isCommend", "tbNews", "isCommend");
			public static Field isBest = new Field("isBest", "tbNews", "isBest");
			public static Field isTop = new Field("isTop", "tbNews", "isTop");
			public static Field Stars = new Field("Stars", "tbNews", "Stars");
			public static Field Authority = new Field("Authority", "tbNews", "Authority");
			public static Field Enable = new Field("Enable", "tbNews", "Enable");
			public static Field ShowTime = new Field("ShowTime", "tbNews", "ShowTime");
			public static Field InputTime = new Field("InputTime", "tbNews", "InputTime");
			public static Field OrderID = new Field("OrderID", "tbNews", "OrderID");
			public static Field MTitle = new Field("MTitle", "tbNews", "MTitle");
			public static Field MobilePath = new Field("MobilePath", "tbNews", "MobilePath");
			public static Field MobilePage = new Field("MobilePage", "tbNews", "MobilePage");
			public static Field MContent = new Field("MContent", "tbNews", "MContent");
			public static Field PageModel = new Field("PageModel", "tbNews", "PageModel");
			public static Field ShortTitle = new Field("ShortTitle", "tbNews", "ShortTitle");
			public static Field AuthorURL = new Field("AuthorURL", "tbNews", "AuthorURL");
			public static Field EditorURL = new Field("EditorURL", "tbNews", "EditorURL");
			public static Field RefferURL = new Field("RefferURL", "tbNews", "RefferURL");
			public static Field DetaiPageType = new Field("DetaiPageType", "tbNews", "DetaiPageType");
			public static Field DetaiPageURL = new Field("DetaiPageURL", "tbNews", "DetaiPageURL");
			public static Field isToMobile = new Field("isToMobile", "tbNews", "isToMobile");
			public static Field isFullScreen = new Field("isFullScreen", "tbNews", "isFullScreen");
			public static Field BannerPath = new Field("BannerPath", "tbNews", "BannerPath");
			public static Field BannerAlt = new Field("BannerAlt", "tbNews", "BannerAlt");
			public static Field BannerURL = new Field("BannerURL", "tbNews", "BannerURL");
			public static Field BannerHeight = new Field("BannerHeight", "tbNews", "BannerHeight");
			public static Field MsgProductIDs = new Field("MsgProductIDs", "tbNews", "MsgProductIDs");
			public static Field MsgNewsIDs = new Field("MsgNewsIDs", "tbNews", "MsgNewsIDs");
			public static Field ModelType = new Field("ModelType", "tbNews", "ModelType");
			public static Field isDelete = new Field("isDelete", "tbNews", "isDelete");
			public static Field CustomFields01 = new Field("CustomFields01", "tbNews", "CustomFields01");
			public static Field CustomFields02 = new Field("CustomFields02", "tbNews", "CustomFields02");
			/// <summary>
			/// The last descriptor, matching the last position in GetFields, GetValues and
			/// SetValues.
			/// </summary>
			public static Field DeleteTime = new Field("DeleteTime", "tbNews", "DeleteTime");
		}
	}
}
