/*
 * Maps one row of the tbHelpColumn table onto an object for the BlueCrystal.Data entity layer. The
 * nested class _ holds one shared Field descriptor per column, and every other member uses those
 * same descriptors. Property setters report the matching descriptor to AddModified before they
 * store the value. GetFields and GetValues return two parallel arrays of 43 entries in the same
 * column order. SetValues fills the backing fields from a data reader positioned on a row, and
 * skips columns that are NULL.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Marked Serializable, so an instance's private backing fields make up its serialized state.
	/// The static descriptors in _ belong to the type and are not part of that state.
	/// </summary>
	[Serializable()]
	public class tbHelpColumn : Entity
	{
		/// <summary>
		/// Writes the backing fields directly rather than through the properties, so these defaults
		/// are never passed to AddModified. Only some fields get a value here. Directory,
		/// DefaultTag, ExpandURL, ParsePage, the Banner strings and the other unlisted strings stay
		/// null. Unlisted ints stay 0 and unlisted bools stay false until they are set or loaded.
		/// </summary>
		public tbHelpColumn()
		{
			_Title = "";
			_ParentID = 0;
			_TitleKeyword = "";
			_PageTitle = "";
			_MetaKeyword = "";
			_MetaDescription = "";
			_PhotoName = "";
			_PhotoPath = "";
			_ShortDesc = "";
			_ShowDetail = -1;
			_URL = "";
			_OrderID = 0;
			_Enable = false;
			_InputTime = System.DateTime.Now;
		}
		
		/// <summary>
		/// ID is also returned as the identity field and as the only primary-key field, so this
		/// property keys the row.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			// Each setter calls AddModified with this column's descriptor before it stores the
			// value. It does so on every assignment, even when the new value equals the old one.
			set { AddModified(_.ID); _ID = value;}
		}
		
		public string Title
		{
			get { return _Title; }
			set { AddModified(_.Title); _Title = value;}
		}
		
		public int ParentID
		{
			get { return _ParentID; }
			set { AddModified(_.ParentID); _ParentID = value;}
		}
		
		/// <summary>
		/// The constructor never initialises this field. It reads as null until it is assigned or
		/// SetValues finds a non-NULL Directory column.
		/// </summary>
		public string Directory
		{
			get { return _Directory; }
			set { AddModified(_.Directory); _Directory = value;}
		}
		
		public string PageTitle
		{
			get { return _PageTitle; }
			set { AddModified(_.PageTitle); _PageTitle = value;}
		}
		
		public string MetaKeyword
		{
			get { return _MetaKeyword; }
			set { AddModified(_.MetaKeyword); _MetaKeyword = value;}
		}
		
		public string MetaDescription
		{
			get { return _MetaDescription; }
			set { AddModified(_.MetaDescription); _MetaDescription = value;}
		}
		
		public string TitleKeyword
		{
			get { return _TitleKeyword; }
			set { AddModified(_.TitleKeyword); _TitleKeyword = value;}
		}
		
		public string DefaultTag
		{
			get { return _DefaultTag; }
			set { AddModified(_.DefaultTag); _DefaultTag = value;}
		}
		
		public string PhotoName
		{
			get { return _PhotoName; }
			set { AddModified(_.PhotoName); _PhotoName = value;}
		}
		
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { AddModified(_.PhotoPath); _PhotoPath = value;}
		}
		
		/// <summary>
		/// Starts at -1 on a new instance. MShowDetail is not set in the constructor, so it starts
		/// at 0.
		/// </summary>
		public int ShowDetail
		{
			get { return _ShowDetail; }
			set { AddModified(_.ShowDetail); _ShowDetail = value;}
		}
		
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value;}
		}
		
		public string URL
		{
			get { return _URL; }
			set { AddModified(_.URL); _URL = value;}
		}
		
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value;}
		}
		
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value;}
		}
		
		public bool IsOpen
		{
			get { return _IsOpen; }
			set { AddModified(_.IsOpen); _IsOpen = value;}
		}
		
		/// <summary>
		/// The constructor sets this to the local time at which the object was created. SetValues
		/// replaces it only when the InputTime column is not NULL.
		/// </summary>
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value;}
		}
		
		public string ExpandURL
		{
			get { return _ExpandURL; }
			set { AddModified(_.ExpandURL); _ExpandURL = value;}
		}
		
		public int Height
		{
			get { return _Height; }
			set { AddModified(_.Height); _Height = value;}
		}
		
		public int Width
		{
			get { return _Width; }
			set { AddModified(_.Width); _Width = value;}
		}
		
		public int MShowDetail
		{
			get { return _MShowDetail; }
			set { AddModified(_.MShowDetail); _MShowDetail = value;}
		}
		
		public string ParsePage
		{
			get { return _ParsePage; }
			set { AddModified(_.ParsePage); _ParsePage = value;}
		}
		
		public string MParsePage
		{
			get { return _MParsePage; }
			set { AddModified(_.MParsePage); _MParsePage = value;}
		}
		
		/// <summary>
		/// The lower-case "is" prefix is the exact name that this column's descriptor in _ uses.
		/// Renaming the property alone does not change which column is read or written.
		/// </summary>
		public bool isFullScreen
		{
			get { return _isFullScreen; }
			set { AddModified(_.isFullScreen); _isFullScreen = value;}
		}
		
		public string BannerPath
		{
			get { return _BannerPath; }
			set { AddModified(_.BannerPath); _BannerPath = value;}
		}
		
		public string BannerAlt
		{
			get { return _BannerAlt; }
			set { AddModified(_.BannerAlt); _BannerAlt = value;}
		}
		
		public string BannerURL
		{
			get { return _BannerURL; }
			set { AddModified(_.BannerURL); _BannerURL = value;}
		}
		
		public int BannerHeight
		{
			get { return _BannerHeight; }
			set { AddModified(_.BannerHeight); _BannerHeight = value;}
		}
		
		public int PageSize
		{
			get { return _PageSize; }
			set { AddModified(_.PageSize); _PageSize = value;}
		}
		
		/// <summary>
		/// Held as one raw string. Nothing here splits or checks the IDs it may contain.
		/// </summary>
		public string MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set { AddModified(_.MsgProductIDs); _MsgProductIDs = value;}
		}
		
		public bool isShowDesc
		{
			get { return _isShowDesc; }
			set { AddModified(_.isShowDesc); _isShowDesc = value;}
		}
		
		public string CustomFields01
		{
			get { return _CustomFields01; }
			set { AddModified(_.CustomFields01); _CustomFields01 = value;}
		}
		
		public string CustomFields02
		{
			get { return _CustomFields02; }
			set { AddModified(_.CustomFields02); _CustomFields02 = value;}
		}
		
		public bool isCommend
		{
			get { return _isCommend; }
			set { AddModified(_.isCommend); _isCommend = value;}
		}
		
		public bool isBest
		{
			get { return _isBest; }
			set { AddModified(_.isBest); _isBest = value;}
		}
		
		public bool isTop
		{
			get { return _isTop; }
			set { AddModified(_.isTop); _isTop = value;}
		}
		
		public string Authority
		{
			get { return _Authority; }
			set { AddModified(_.Authority); _Authority = value;}
		}
		
		public string Icon
		{
			get { return _Icon; }
			set { AddModified(_.Icon); _Icon = value;}
		}
		
		public bool isShowIntroduction
		{
			get { return _isShowIntroduction; }
			set { AddModified(_.isShowIntroduction); _isShowIntroduction = value;}
		}
		
		public int ShowType
		{
			get { return _ShowType; }
			set { AddModified(_.ShowType); _ShowType = value;}
		}
		
		public string TempPath
		{
			get { return _TempPath; }
			set { AddModified(_.TempPath); _TempPath = value;}
		}
		
		/// <summary>
		/// ModelType is the last entry in GetFields, GetValues and SetValues. A new column has to
		/// be added at the same position in all three, and it also needs a property, a backing
		/// field and a descriptor in _.
		/// </summary>
		public int ModelType
		{
			get { return _ModelType; }
			set { AddModified(_.ModelType); _ModelType = value;}
		}
		
		
		/// <summary>
		/// Returns false for null and for objects that are not tbHelpColumn or a subclass of it.
		/// Otherwise the answer comes from the == operator applied to the two tbHelpColumn
		/// references.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj == null)
			{
				return false;
			}
			// IsAssignableFrom accepts subclasses, so a derived instance passes this check against
			// a base tbHelpColumn.
			if(!typeof(tbHelpColumn).IsAssignableFrom(obj.GetType()))
			{
				return false;
			}
			// The cast cannot fail here, because the check above has already rejected other types.
			return this == (tbHelpColumn)obj;
		}
		
		/// <summary>
		/// Lists the column descriptors in the order the table layout uses. Index i here must
		/// describe the value at index i of GetValues. For example, index 11 is ShowDetail in both
		/// arrays. The All descriptor is not included.
		/// </summary>
		public override Field[] GetFields()
		{
			return new Field[]{
				_.ID,
				_.Title,
				_.ParentID,
				_.Directory,
				_.PageTitle,
				_.MetaKeyword,
				_.MetaDescription,
				_.TitleKeyword,
				_.DefaultTag,
				_.PhotoName,
				_.PhotoPath,
				_.ShowDetail,
				_.ShortDesc,
				_.URL,
				_.OrderID,
				_.Enable,
				_.IsOpen,
				_.InputTime,
				_.ExpandURL,
				_.Height,
				_.Width,
				_.MShowDetail,
				_.ParsePage,
				_.MParsePage,
				_.isFullScreen,
				_.BannerPath,
				_.BannerAlt,
				_.BannerURL,
				_.BannerHeight,
				_.PageSize,
				_.MsgProductIDs,
				_.isShowDesc,
				_.CustomFields01,
				_.CustomFields02,
				_.isCommend,
				_.isBest,
				_.isTop,
				_.Authority,
				_.Icon,
				_.isShowIntroduction,
				_.ShowType,
				_.TempPath,
				_.ModelType};
		}
		
		/// <summary>
		/// Uses the base hash so that it stays paired with the Equals override above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Points at the same ID descriptor that GetPrimaryKeyFields returns.
		/// </summary>
		public override Field GetIdentityField()
		{
			return _.ID;
		}
		
		/// <summary>
		/// The key is a single column, ID. No composite key is declared.
		/// </summary>
		public override Field[] GetPrimaryKeyFields()
		{
			return new Field[]{
				_.ID};
		}
		
		/// <summary>
		/// Returns the table name inside a format string with two placeholders. The string is not
		/// formatted here, so whoever uses it must supply both arguments. Passing it through
		/// unformatted leaves the braces in the name.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}tbHelpColumn{1}";
		}
		
		/// <summary>
		/// Boxes the current backing-field values in the same order as GetFields. A string field
		/// that was never initialised, such as Directory on a fresh instance, appears as null in
		/// the array.
		/// </summary>
		public override object[] GetValues()
		{
			return new object[]{
				_ID,
				_Title,
				_ParentID,
				_Directory,
				_PageTitle,
				_MetaKeyword,
				_MetaDescription,
				_TitleKeyword,
				_DefaultTag,
				_PhotoName,
				_PhotoPath,
				_ShowDetail,
				_ShortDesc,
				_URL,
				_OrderID,
				_Enable,
				_IsOpen,
				_InputTime,
				_ExpandURL,
				_Height,
				_Width,
				_MShowDetail,
				_ParsePage,
				_MParsePage,
				_isFullScreen,
				_BannerPath,
				_BannerAlt,
				_BannerURL,
				_BannerHeight,
				_PageSize,
				_MsgProductIDs,
				_isShowDesc,
				_CustomFields01,
				_CustomFields02,
				_isCommend,
				_isBest,
				_isTop,
				_Authority,
				_Icon,
				_isShowIntroduction,
				_ShowType,
				_TempPath,
				_ModelType};
		}
		
		/// <summary>
		/// Reads one row through each column's descriptor, using a typed getter that matches the
		/// field's type. Every column is checked with IsDBNull first. A NULL column leaves the
		/// field as it was, so a fresh instance keeps its constructor default for that column. The
		/// backing fields are written directly, so loaded values are never passed to AddModified.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// Example: on a new instance with a NULL ShowDetail column, _ShowDetail stays -1. With
			// a NULL Directory column, _Directory stays null.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ParentID.IsDBNull(reader)) _ParentID = _.ParentID.GetInt32(reader);
			if (!_.Directory.IsDBNull(reader)) _Directory = _.Directory.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.DefaultTag.IsDBNull(reader)) _DefaultTag = _.DefaultTag.GetString(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.ShowDetail.IsDBNull(reader)) _ShowDetail = _.ShowDetail.GetInt32(reader);
			if (!_.ShortDesc.IsDBNull(reader)) _ShortDesc = _.ShortDesc.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.OrderID.IsDBNull(reader)) _OrderID = _.OrderID.GetInt32(reader);
			// Boolean columns are read with GetBoolean. A NULL Enable therefore keeps false on a
			// fresh instance, or whatever value the instance held before the call.
			if (!_.Enable.IsDBNull(reader)) _Enable = _.Enable.GetBoolean(reader);
			if (!_.IsOpen.IsDBNull(reader)) _IsOpen = _.IsOpen.GetBoolean(reader);
			// A NULL InputTime keeps the time captured when the object was constructed. It does
			// not become the minimum DateTime value.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ExpandURL.IsDBNull(reader)) _ExpandURL = _.ExpandURL.GetString(reader);
			if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
			if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			if (!_.MShowDetail.IsDBNull(reader)) _MShowDetail = _.MShowDetail.GetInt32(reader);
			if (!_.ParsePage.IsDBNull(reader)) _ParsePage = _.ParsePage.GetString(reader);
			if (!_.MParsePage.IsDBNull(reader)) _MParsePage = _.MParsePage.GetString(reader);
			if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if (!_.PageSize.IsDBNull(reader)) _PageSize = _.PageSize.GetInt32(reader);
			if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (!_.isShowDesc.IsDBNull(reader)) _isShowDesc = _.isShowDesc.GetBoolean(reader);
			if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if (!_.isCommend.IsDBNull(reader)) _isCommend = _.isCommend.GetBoolean(reader);
			if (!_.isBest.IsDBNull(reader)) _isBest = _.isBest.GetBoolean(reader);
			if (!_.isTop.IsDBNull(reader)) _isTop = _.isTop.GetBoolean(reader);
			if (!_.Authority.IsDBNull(reader)) _Authority = _.Authority.GetString(reader);
			if (!_.Icon.IsDBNull(reader)) _Icon = _.Icon.GetString(reader);
			if (!_.isShowIntroduction.IsDBNull(reader)) _isShowIntroduction = _.isShowIntroduction.GetBoolean(reader);
			if (!_.ShowType.IsDBNull(reader)) _ShowType = _.ShowType.GetInt32(reader);
			if (!_.TempPath.IsDBNull(reader)) _TempPath = _.TempPath.GetString(reader);
			// This is the last column read. The order of these lines does not change the result,
			// because each column is looked up through its own descriptor.
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
		}
		
		
		/// <summary>
		/// Holds one static Field per column. The same instances are passed to AddModified, listed
		/// by GetFields and used by SetValues to read the reader. A wrong column string here
		/// therefore affects tracking, the field list and loading alike.
		/// </summary>
		public class _
		{
			/// <summary>
			/// Uses "*" as its column, which selects every column. It is not returned by GetFields.
			/// </summary>
			public static Field All = new Field("All", "tbHelpColumn", "*");
			                                                   
			/// <summary>
			/// The arguments are the field name, the table name and the column name. The table name
			/// is plain here, while GetTableName wraps it in placeholders.
			/// </summary>
			public static Field ID = new Field("ID", "tbHelpColumn", "ID");
			                                       
			public static Field Title = new Field("Title", "tbHelpColumn", "Title");
			                                       
			public static Field ParentID = new Field("ParentID", "tbHelpColumn", "ParentID");
			                                       
			public static Field Directory = new Field("Directory", "tbHelpColumn", "Directory");
			                                       
			public static Field PageTitle = new Field("PageTitle", "tbHelpColumn", "PageTitle");
			                                       
			public static Field MetaKeyword = new Field("MetaKeyword", "tbHelpColumn", "MetaKeyword");
			                                       
			public static Field MetaDescription = new Field("MetaDescription", "tbHelpColumn", "MetaDescription");
			                                       
			public static Field TitleKeyword = new Field("TitleKeyword", "tbHelpColumn", "TitleKeyword");
			                                       
			public static Field DefaultTag = new Field("DefaultTag", "tbHelpColumn", "DefaultTag");
			                                       
			public static Field PhotoName = new Field("PhotoName", "tbHelpColumn", "PhotoName");
			                                       
			public static Field PhotoPath = new Field("PhotoPath", "tbHelpColumn", "PhotoPath");
			                                       
			public static Field ShowDetail = new Field("ShowDetail", "tbHelpColumn", "ShowDetail");
			                                       
			public static Field ShortDesc = new Field("ShortDesc", "tbHelpColumn", "ShortDesc");
			                                       
			public static Field URL = new Field("URL", "tbHelpColumn", "URL");
			                                       
			public static Field OrderID = new Field("OrderID", "tbHelpColumn", "OrderID");
			                                       
			public static Field Enable = new Field("Enable", "tbHelpColumn", "Enable");
			                                       
			public static Field IsOpen = new Field("IsOpen", "tbHelpColumn", "IsOpen");
			                                       
			public static Field InputTime = new Field("InputTime", "tbHelpColumn", "InputTime");
			                                       
			public static Field ExpandURL = new Field("ExpandURL", "tbHelpColumn", "ExpandURL");
			                                       
			public static Field Height = new Field("Height", "tbHelpColumn", "Height");
			                                       
			public static Field Width = new Field("Width", "tbHelpColumn", "Width");
			                                       
			public static Field MShowDetail = new Field("MShowDetail", "tbHelpColumn", "MShowDetail");
			                                       
			public static Field ParsePage = new Field("ParsePage", "tbHelpColumn", "ParsePage");
			                                       
			public static Field MParsePage = new Field("MParsePage", "tbHelpColumn", "MParsePage");
			                                       
			public static Field isFullScreen = new Field("isFullScreen", "tbHelpColumn", "isFullScreen");
			                                       
			public static Field BannerPath = new Field("BannerPath", "tbHelpColumn", "BannerPath");
			                                       
			public static Field BannerAlt = new Field("BannerAlt", "tbHelpColumn", "BannerAlt");
			                                       
			public static Field BannerURL = new Field("BannerURL", "tbHelpColumn", "BannerURL");
			                                       
			public static Field BannerHeight = new Field("BannerHeight", "tbHelpColumn", "BannerHeight");
			                                       
			public static Field PageSize = new Field("PageSize", "tbHelpColumn", "PageSize");
			                                       
			public static Field MsgProductIDs = new Field("MsgProductIDs", "tbHelpColumn", "MsgProductIDs");
			                                       
			public static Field isShowDesc = new Field("isShowDesc", "tbHelpColumn", "isShowDesc");
			                                       
			public static Field CustomFields01 = new Field("CustomFields01", "tbHelpColumn", "CustomFields01");
			                                       
			public static Field CustomFields02 = new Field("CustomFields02", "tbHelpColumn", "CustomFields02");
			                                       
			public static Field isCommend = new Field("isCommend", "tbHelpColumn", "isCommend");
			                                       
			public static Field isBest = new Field("isBest", "tbHelpColumn", "isBest");
			                                       
			public static Field isTop = new Field("isTop", "tbHelpColumn", "isTop");
			                                       
			public static Field Authority = new Field("Authority", "tbHelpColumn", "Authority");
			                                       
			public static Field Icon = new Field("Icon", "tbHelpColumn", "Icon");
			                                       
			public static Field isShowIntroduction = new Field("isShowIntroduction", "tbHelpColumn", "isShowIntroduction");
			                                       
			public static Field ShowType = new Field("ShowType", "tbHelpColumn", "ShowType");
			                                       
			public static Field TempPath = new Field("TempPath", "tbHelpColumn", "TempPath");
			                                       
			public static Field ModelType = new Field("ModelType", "tbHelpColumn", "ModelType");
		}
		
		/// <summary>
		/// Private storage behind the properties. GetValues reads these fields, SetValues and the
		/// constructor write them directly, and each setter writes them only after calling
		/// AddModified.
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
		private string _ExpandURL;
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
		
	}
}
