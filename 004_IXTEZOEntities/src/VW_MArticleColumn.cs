/*
 * Maps each row of the VW_MArticleColumn source onto one object, with a typed field per column,
 * for the BlueCrystal.Data Entity base class. The nested class _ holds one shared static Field per
 * column. Property setters, GetFields and SetValues all use those same Field objects, so each
 * column is named in one place. Loading goes through SetValues, which writes the backing fields
 * directly, while public setters pass the changed Field to AddModified before storing. GetFields
 * and GetValues return parallel 48-entry arrays in the same column order, and GetReadOnly marks
 * the entity as read-only.
 */
namespace IXTEZO.Entities
{
	using System;
	using System.Data;
	using System.Text;

	using BlueCrystal.Data;

	/// <summary>
	/// Serializable lets instances, with every backing field below, go through .NET serialization;
	/// the Field objects in _ are static and so are not part of an instance's serialized state.
	/// </summary>
	[Serializable]
	public class VW_MArticleColumn : Entity
	{
		#region Fields

		/// <summary>
		/// Backing fields, one per column. On a new instance they start at C# defaults (0, false,
		/// null, DateTime.MinValue) and keep them for any column that SetValues finds NULL.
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
		private bool _IsOpen;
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
		private string _ExpandName;
		private string _ExpandURL;
		private int _PostSum;
		private string _ReName;
		private string _sid;
		private string _ParentName;

		#region Properties

		/// <summary>
		/// Every property below follows this pattern: the getter returns the backing field, and the
		/// setter passes the matching static Field from _ to AddModified, then stores the value.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set
			{
				// AddModified runs on every set, with no comparison to the current value, so
				// assigning the same value again still reports the column.
				AddModified(_.ID);
				_ID = value;
			}
		}

		public string Title
		{
			get { return _Title; }
			set
			{
				AddModified(_.Title);
				_Title = value;
			}
		}

		public int ParentID
		{
			get { return _ParentID; }
			set
			{
				AddModified(_.ParentID);
				_ParentID = value;
			}
		}

		public string Directory
		{
			get { return _Directory; }
			set
			{
				AddModified(_.Directory);
				_Directory = value;
			}
		}

		public string PageTitle
		{
			get { return _PageTitle; }
			set
			{
				AddModified(_.PageTitle);
				_PageTitle = value;
			}
		}

		public string MetaKeyword
		{
			get { return _MetaKeyword; }
			set
			{
				AddModified(_.MetaKeyword);
				_MetaKeyword = value;
			}
		}

		public string MetaDescription
		{
			get { return _MetaDescription; }
			set
			{
				AddModified(_.MetaDescription);
				_MetaDescription = value;
			}
		}

		public string TitleKeyword
		{
			get { return _TitleKeyword; }
			set
			{
				AddModified(_.TitleKeyword);
				_TitleKeyword = value;
			}
		}

		public string DefaultTag
		{
			get { return _DefaultTag; }
			set
			{
				AddModified(_.DefaultTag);
				_DefaultTag = value;
			}
		}

		public string PhotoName
		{
			get { return _PhotoName; }
			set
			{
				AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}

		public string PhotoPath
		{
			get { return _PhotoPath; }
			set
			{
				AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}

		public int ShowDetail
		{
			get { return _ShowDetail; }
			set
			{
				AddModified(_.ShowDetail);
				_ShowDetail = value;
			}
		}

		public string ShortDesc
		{
			get { return _ShortDesc; }
			set
			{
				AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}

		public string URL
		{
			get { return _URL; }
			set
			{
				AddModified(_.URL);
				_URL = value;
			}
		}

		public int OrderID
		{
			get { return _OrderID; }
			set
			{
				AddModified(_.OrderID);
				_OrderID = value;
			}
		}

		public bool Enable
		{
			get { return _Enable; }
			set
			{
				AddModified(_.Enable);
				_Enable = value;
			}
		}

		public bool IsOpen
		{
			get { return _IsOpen; }
			set
			{
				AddModified(_.IsOpen);
				_IsOpen = value;
			}
		}

		public DateTime InputTime
		{
			get { return _InputTime; }
			set
			{
				AddModified(_.InputTime);
				_InputTime = value;
			}
		}

		public int Height
		{
			get { return _Height; }
			set
			{
				AddModified(_.Height);
				_Height = value;
			}
		}

		public int Width
		{
			get { return _Width; }
			set
			{
				AddModified(_.Width);
				_Width = value;
			}
		}

		public int MShowDetail
		{
			get { return _MShowDetail; }
			set
			{
				AddModified(_.MShowDetail);
				_MShowDetail = value;
			}
		}

		public string ParsePage
		{
			get { return _ParsePage; }
			set
			{
				AddModified(_.ParsePage);
				_ParsePage = value;
			}
		}

		public string MParsePage
		{
			get { return _MParsePage; }
			set
			{
				AddModified(_.MParsePage);
				_MParsePage = value;
			}
		}

		public bool isFullScreen
		{
			get { return _isFullScreen; }
			set
			{
				AddModified(_.isFullScreen);
				_isFullScreen = value;
			}
		}

		public string BannerPath
		{
			get { return _BannerPath; }
			set
			{
				AddModified(_.BannerPath);
				_BannerPath = value;
			}
		}

		public string BannerAlt
		{
			get { return _BannerAlt; }
			set
			{
				AddModified(_.BannerAlt);
				_BannerAlt = value;
			}
		}

		public string BannerURL
		{
			get { return _BannerURL; }
			set
			{
				AddModified(_.BannerURL);
				_BannerURL = value;
			}
		}

		public int BannerHeight
		{
			get { return _BannerHeight; }
			set
			{
				AddModified(_.BannerHeight);
				_BannerHeight = value;
			}
		}

		public int PageSize
		{
			get { return _PageSize; }
			set
			{
				AddModified(_.PageSize);
				_PageSize = value;
			}
		}

		public string MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set
			{
				AddModified(_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}

		public bool isShowDesc
		{
			get { return _isShowDesc; }
			set
			{
				AddModified(_.isShowDesc);
				_isShowDesc = value;
			}
		}

		public string CustomFields01
		{
			get { return _CustomFields01; }
			set
			{
				AddModified(_.CustomFields01);
				_CustomFields01 = value;
			}
		}

		public string CustomFields02
		{
			get { return _CustomFields02; }
			set
			{
				AddModified(_.CustomFields02);
				_CustomFields02 = value;
			}
		}

		public bool isCommend
		{
			get { return _isCommend; }
			set
			{
				AddModified(_.isCommend);
				_isCommend = value;
			}
		}

		public bool isBest
		{
			get { return _isBest; }
			set
			{
				AddModified(_.isBest);
				_isBest = value;
			}
		}

		public bool isTop
		{
			get { return _isTop; }
			set
			{
				AddModified(_.isTop);
				_isTop = value;
			}
		}

		public string Authority
		{
			get { return _Authority; }
			set
			{
				AddModified(_.Authority);
				_Authority = value;
			}
		}

		public string Icon
		{
			get { return _Icon; }
			set
			{
				AddModified(_.Icon);
				_Icon = value;
			}
		}

		public bool isShowIntroduction
		{
			get { return _isShowIntroduction; }
			set
			{
				AddModified(_.isShowIntroduction);
				_isShowIntroduction = value;
			}
		}

		public int ShowType
		{
			get { return _ShowType; }
			set
			{
				AddModified(_.ShowType);
				_ShowType = value;
			}
		}

		public string TempPath
		{
			get { return _TempPath; }
			set
			{
				AddModified(_.TempPath);
				_TempPath = value;
			}
		}

		public int ModelType
		{
			get { return _ModelType; }
			set
			{
				AddModified(_.ModelType);
				_ModelType = value;
			}
		}

		public string ExpandName
		{
			get { return _ExpandName; }
			set
			{
				AddModified(_.ExpandName);
				_ExpandName = value;
			}
		}

		public string ExpandURL
		{
			get { return _ExpandURL; }
			set
			{
				AddModified(_.ExpandURL);
				_ExpandURL = value;
			}
		}

		public int PostSum
		{
			get { return _PostSum; }
			set
			{
				AddModified(_.PostSum);
				_PostSum = value;
			}
		}

		public string ReName
		{
			get { return _ReName; }
			set
			{
				AddModified(_.ReName);
				_ReName = value;
			}
		}

		public string sid
		{
			get { return _sid; }
			set
			{
				AddModified(_.sid);
				_sid = value;
			}
		}

		public string ParentName
		{
			get { return _ParentName; }
			set
			{
				AddModified(_.ParentName);
				_ParentName = value;
			}
		}

		#endregion

		#endregion

		#region Methods

		/// <summary>
		/// Equality is by reference: after the null and type checks, only the very same instance
		/// compares equal, so two objects loaded from the same row with identical values are not
		/// equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// IsAssignableFrom accepts VW_MArticleColumn and any subclass; any other type returns
			// false before the reference comparison.
			if (!typeof(VW_MArticleColumn).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			// Casting to object makes == a reference comparison, whatever == operators the types
			// may define.
			return ((object)this == obj);
		}

		/// <summary>
		/// Builds a new array on each call holding the 48 static Field objects from _. Its order is
		/// the same as GetValues, so index i in both arrays refers to the same column; a new column
		/// has to go at the same position in both.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[] { _.ID, _.Title, _.ParentID, _.Directory, _.PageTitle, _.MetaKeyword, _.MetaDescription, _.TitleKeyword, _.DefaultTag, _.PhotoName, _.PhotoPath, _.ShowDetail, _.ShortDesc, _.URL, _.OrderID, _.Enable, _.IsOpen, _.InputTime, _.Height, _.Width, _.MShowDetail, _.ParsePage, _.MParsePage, _.isFullScreen, _.BannerPath, _.BannerAlt, _.BannerURL, _.BannerHeight, _.PageSize, _.MsgProductIDs, _.isShowDesc, _.CustomFields01, _.CustomFields02, _.isCommend, _.isBest, _.isTop, _.Authority, _.Icon, _.isShowIntroduction, _.ShowType, _.TempPath, _.ModelType, _.ExpandName, _.ExpandURL, _.PostSum, _.ReName, _.sid, _.ParentName };
		}

		/// <summary>
		/// The hash code comes unchanged from the base class; this override only pairs with the
		/// Equals override above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Returns true unconditionally, so every instance of this entity reports itself as
		/// read-only to whatever in the Entity framework calls GetReadOnly.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}

		/// <summary>
		/// Returns a composite-format pattern, not a bare name: {0} and {1} sit before and after
		/// VW_MArticleColumn and are left for the caller to fill. For example, formatting it with
		/// "[" and "]" gives [VW_MArticleColumn].
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_MArticleColumn{1}";
		}

		/// <summary>
		/// Snapshots the backing fields into a new object array in GetFields order. The int, bool
		/// and DateTime values are boxed, and null strings stay null. The setters and AddModified
		/// are not involved.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[] { _ID, _Title, _ParentID, _Directory, _PageTitle, _MetaKeyword, _MetaDescription, _TitleKeyword, _DefaultTag, _PhotoName, _PhotoPath, _ShowDetail, _ShortDesc, _URL, _OrderID, _Enable, _IsOpen, _InputTime, _Height, _Width, _MShowDetail, _ParsePage, _MParsePage, _isFullScreen, _BannerPath, _BannerAlt, _BannerURL, _BannerHeight, _PageSize, _MsgProductIDs, _isShowDesc, _CustomFields01, _CustomFields02, _isCommend, _isBest, _isTop, _Authority, _Icon, _isShowIntroduction, _ShowType, _TempPath, _ModelType, _ExpandName, _ExpandURL, _PostSum, _ReName, _sid, _ParentName };
		}

		/// <summary>
		/// Fills the instance from the current row of reader, one column at a time in GetFields
		/// order. Each step asks the column's Field whether the value is DBNull, and only if it is
		/// not does it read the value with the typed getter that matches the field's type. A NULL
		/// column leaves the field as it was, so reusing an instance for another row can carry
		/// values over from the previous row. Fields are written directly, bypassing the setters,
		/// so loading reports nothing to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Example: a row with ID 7 and a NULL Title sets _ID to 7 and leaves _Title null on a
			// new instance, or at its earlier value on a reused one.
			if (!_.ID.IsDBNull(reader)) { _ID = _.ID.GetInt32(reader); }
			if (!_.Title.IsDBNull(reader)) { _Title = _.Title.GetString(reader); }
			if (!_.ParentID.IsDBNull(reader)) { _ParentID = _.ParentID.GetInt32(reader); }
			if (!_.Directory.IsDBNull(reader)) { _Directory = _.Directory.GetString(reader); }
			if (!_.PageTitle.IsDBNull(reader)) { _PageTitle = _.PageTitle.GetString(reader); }
			if (!_.MetaKeyword.IsDBNull(reader)) { _MetaKeyword = _.MetaKeyword.GetString(reader); }
			if (!_.MetaDescription.IsDBNull(reader)) { _MetaDescription = _.MetaDescription.GetString(reader); }
			if (!_.TitleKeyword.IsDBNull(reader)) { _TitleKeyword = _.TitleKeyword.GetString(reader); }
			if (!_.DefaultTag.IsDBNull(reader)) { _DefaultTag = _.DefaultTag.GetString(reader); }
			if (!_.PhotoName.IsDBNull(reader)) { _PhotoName = _.PhotoName.GetString(reader); }
			if (!_.PhotoPath.IsDBNull(reader)) { _PhotoPath = _.PhotoPath.GetString(reader); }
			if (!_.ShowDetail.IsDBNull(reader)) { _ShowDetail = _.ShowDetail.GetInt32(reader); }
			if (!_.ShortDesc.IsDBNull(reader)) { _ShortDesc = _.ShortDesc.GetString(reader); }
			if (!_.URL.IsDBNull(reader)) { _URL = _.URL.GetString(reader); }
			if (!_.OrderID.IsDBNull(reader)) { _OrderID = _.OrderID.GetInt32(reader); }
			// Bool columns are read with GetBoolean; a NULL flag stays false on a new instance,
			// which looks the same as a stored false.
			if (!_.Enable.IsDBNull(reader)) { _Enable = _.Enable.GetBoolean(reader); }
			if (!_.IsOpen.IsDBNull(reader)) { _IsOpen = _.IsOpen.GetBoolean(reader); }
			// A NULL InputTime keeps DateTime.MinValue on a new instance, since a DateTime field
			// cannot hold null.
			if (!_.InputTime.IsDBNull(reader)) { _InputTime = _.InputTime.GetDateTime(reader); }
			if (!_.Height.IsDBNull(reader)) { _Height = _.Height.GetInt32(reader); }
			if (!_.Width.IsDBNull(reader)) { _Width = _.Width.GetInt32(reader); }
			if (!_.MShowDetail.IsDBNull(reader)) { _MShowDetail = _.MShowDetail.GetInt32(reader); }
			if (!_.ParsePage.IsDBNull(reader)) { _ParsePage = _.ParsePage.GetString(reader); }
			if (!_.MParsePage.IsDBNull(reader)) { _MParsePage = _.MParsePage.GetString(reader); }
			if (!_.isFullScreen.IsDBNull(reader)) { _isFullScreen = _.isFullScreen.GetBoolean(reader); }
			if (!_.BannerPath.IsDBNull(reader)) { _BannerPath = _.BannerPath.GetString(reader); }
			if (!_.BannerAlt.IsDBNull(reader)) { _BannerAlt = _.BannerAlt.GetString(reader); }
			if (!_.BannerURL.IsDBNull(reader)) { _BannerURL = _.BannerURL.GetString(reader); }
			if (!_.BannerHeight.IsDBNull(reader)) { _BannerHeight = _.BannerHeight.GetInt32(reader); }
			if (!_.PageSize.IsDBNull(reader)) { _PageSize = _.PageSize.GetInt32(reader); }
			if (!_.MsgProductIDs.IsDBNull(reader)) { _MsgProductIDs = _.MsgProductIDs.GetString(reader); }
			if (!_.isShowDesc.IsDBNull(reader)) { _isShowDesc = _.isShowDesc.GetBoolean(reader); }
			if (!_.CustomFields01.IsDBNull(reader)) { _CustomFields01 = _.CustomFields01.GetString(reader); }
			if (!_.CustomFields02.IsDBNull(reader)) { _CustomFields02 = _.CustomFields02.GetString(reader); }
			if (!_.isCommend.IsDBNull(reader)) { _isCommend = _.isCommend.GetBoolean(reader); }
			if (!_.isBest.IsDBNull(reader)) { _isBest = _.isBest.GetBoolean(reader); }
			if (!_.isTop.IsDBNull(reader)) { _isTop = _.isTop.GetBoolean(reader); }
			if (!_.Authority.IsDBNull(reader)) { _Authority = _.Authority.GetString(reader); }
			if (!_.Icon.IsDBNull(reader)) { _Icon = _.Icon.GetString(reader); }
			if (!_.isShowIntroduction.IsDBNull(reader)) { _isShowIntroduction = _.isShowIntroduction.GetBoolean(reader); }
			if (!_.ShowType.IsDBNull(reader)) { _ShowType = _.ShowType.GetInt32(reader); }
			if (!_.TempPath.IsDBNull(reader)) { _TempPath = _.TempPath.GetString(reader); }
			if (!_.ModelType.IsDBNull(reader)) { _ModelType = _.ModelType.GetInt32(reader); }
			if (!_.ExpandName.IsDBNull(reader)) { _ExpandName = _.ExpandName.GetString(reader); }
			if (!_.ExpandURL.IsDBNull(reader)) { _ExpandURL = _.ExpandURL.GetString(reader); }
			if (!_.PostSum.IsDBNull(reader)) { _PostSum = _.PostSum.GetInt32(reader); }
			if (!_.ReName.IsDBNull(reader)) { _ReName = _.ReName.GetString(reader); }
			if (!_.sid.IsDBNull(reader)) { _sid = _.sid.GetString(reader); }
			// This is the last column. There is no early exit, so all 48 checks run for each row.
			if (!_.ParentName.IsDBNull(reader)) { _ParentName = _.ParentName.GetString(reader); }
		}

		#endregion

		#region Nested Type: _

		/// <summary>
		/// Column catalog: one public static Field per column, shared by every instance and used by
		/// the setters, GetFields and SetValues. Each is constructed with three strings: the
		/// member's own name, VW_MArticleColumn, and the member's name again.
		/// </summary>
		public class _
		{
			/// <summary>
			/// These Field objects are created once, when _ is first used. They are static and not
			/// readonly, so reassigning one here would change it for every instance and for every
			/// later GetFields and SetValues call.
			/// </summary>
			public static Field ID = new Field("ID", "VW_MArticleColumn", "ID");

			public static Field Title = new Field("Title", "VW_MArticleColumn", "Title");

			public static Field ParentID = new Field("ParentID", "VW_MArticleColumn", "ParentID");

			public static Field Directory = new Field("Directory", "VW_MArticleColumn", "Directory");

			public static Field PageTitle = new Field("PageTitle", "VW_MArticleColumn", "PageTitle");

			public static Field MetaKeyword = new Field("MetaKeyword", "VW_MArticleColumn", "MetaKeyword");

			public static Field MetaDescription = new Field("MetaDescription", "VW_MArticleColumn", "MetaDescription");

			public static Field TitleKeyword = new Field("TitleKeyword", "VW_MArticleColumn", "TitleKeyword");

			public static Field DefaultTag = new Field("DefaultTag", "VW_MArticleColumn", "DefaultTag");

			public static Field PhotoName = new Field("PhotoName", "VW_MArticleColumn", "PhotoName");

			public static Field PhotoPath = new Field("PhotoPath", "VW_MArticleColumn", "PhotoPath");

			public static Field ShowDetail = new Field("ShowDetail", "VW_MArticleColumn", "ShowDetail");

			public static Field ShortDesc = new Field("ShortDesc", "VW_MArticleColumn", "ShortDesc");

			public static Field URL = new Field("URL", "VW_MArticleColumn", "URL");

			public static Field OrderID = new Field("OrderID", "VW_MArticleColumn", "OrderID");

			public static Field Enable = new Field("Enable", "VW_MArticleColumn", "Enable");

			public static Field IsOpen = new Field("IsOpen", "VW_MArticleColumn", "IsOpen");

			public static Field InputTime = new Field("InputTime", "VW_MArticleColumn", "InputTime");

			public static Field Height = new Field("Height", "VW_MArticleColumn", "Height");

			public static Field Width = new Field("Width", "VW_MArticleColumn", "Width");

			public static Field MShowDetail = new Field("MShowDetail", "VW_MArticleColumn", "MShowDetail");

			public static Field ParsePage = new Field("ParsePage", "VW_MArticleColumn", "ParsePage");

			public static Field MParsePage = new Field("MParsePage", "VW_MArticleColumn", "MParsePage");

			public static Field isFullScreen = new Field("isFullScreen", "VW_MArticleColumn", "isFullScreen");

			public static Field BannerPath = new Field("BannerPath", "VW_MArticleColumn", "BannerPath");

			public static Field BannerAlt = new Field("BannerAlt", "VW_MArticleColumn", "BannerAlt");

			public static Field BannerURL = new Field("BannerURL", "VW_MArticleColumn", "BannerURL");

			public static Field BannerHeight = new Field("BannerHeight", "VW_MArticleColumn", "BannerHeight");

			public static Field PageSize = new Field("PageSize", "VW_MArticleColumn", "PageSize");

			public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_MArticleColumn", "MsgProductIDs");

			public static Field isShowDesc = new Field("isShowDesc", "VW_MArticleColumn", "isShowDesc");

			public static Field CustomFields01 = new Field("CustomFields01", "VW_MArticleColumn", "CustomFields01");

			public static Field CustomFields02 = new Field("CustomFields02", "VW_MArticleColumn", "CustomFields02");

			public static Field isCommend = new Field("isCommend", "VW_MArticleColumn", "isCommend");

			public static Field isBest = new Field("isBest", "VW_MArticleColumn", "isBest");

			public static Field isTop = new Field("isTop", "VW_MArticleColumn", "isTop");

			public static Field Authority = new Field("Authority", "VW_MArticleColumn", "Authority");

			public static Field Icon = new Field("Icon", "VW_MArticleColumn", "Icon");

			public static Field isShowIntroduction = new Field("isShowIntroduction", "VW_MArticleColumn", "isShowIntroduction");

			public static Field ShowType = new Field("ShowType", "VW_MArticleColumn", "ShowType");

			public static Field TempPath = new Field("TempPath", "VW_MArticleColumn", "TempPath");

			public static Field ModelType = new Field("ModelType", "VW_MArticleColumn", "ModelType");

			public static Field ExpandName = new Field("ExpandName", "VW_MArticleColumn", "ExpandName");

			public static Field ExpandURL = new Field("ExpandURL", "VW_MArticleColumn", "ExpandURL");

			public static Field PostSum = new Field("PostSum", "VW_MArticleColumn", "PostSum");

			public static Field ReName = new Field("ReName", "VW_MArticleColumn", "ReName");

			public static Field sid = new Field("sid", "VW_MArticleColumn", "sid");

			/// <summary>
			/// Adding a column takes a matching entry here, plus a backing field, a property, a
			/// SetValues line, and the same position in both GetFields and GetValues.
			/// </summary>
			public static Field ParentName = new Field("ParentName", "VW_MArticleColumn", "ParentName");
		}

		#endregion
	}
}
