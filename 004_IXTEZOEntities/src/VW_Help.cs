/*
 * Maps one row of the VW_Help source onto a serializable entity built on BlueCrystal.Data's
 * Entity. Private fields hold the 65 columns, public properties expose them, and the nested class
 * _ holds one shared Field descriptor per column. Property setters pass their descriptor to
 * AddModified before storing a value, while SetValues fills the fields straight from an
 * IDataReader and skips columns that are DBNull. GetFields and GetValues return parallel arrays in
 * one fixed column order, so the entries at the same index in both refer to the same column.
 * GetReadOnly returns true, and GetTableName returns a formattable name pattern rather than a
 * plain name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BlueCrystal.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// Each instance carries one row's values. The class overrides the Entity members that report
	/// its columns, values, name and read-only status, and it reads a row in through SetValues.
	/// Every backing field is an int, string, bool or DateTime, so a newly constructed instance
	/// starts at 0, null, false or DateTime.MinValue until SetValues or a setter changes it.
	/// </summary>
	[Serializable]public class VW_Help : Entity
	{
		/// <summary>
		/// Backing fields, one per column, in the same order used by GetFields, GetValues and
		/// SetValues. GetFields and GetValues must agree index for index. A new column therefore
		/// needs a field, a property, a descriptor in _, an entry at the same position in both
		/// arrays, and a read in SetValues.
		/// </summary>
		private int _ID;
		private string _Title;
		/// <summary>
		/// Plain int copy of the column; a NULL ColumnID in the row leaves it at 0 on a fresh
		/// instance, which reads the same as a stored 0.
		/// </summary>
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
		/// This and the other bool fields start false, and SetValues leaves them false when their
		/// column is NULL, so NULL and false look alike here.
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
		/// _ShowTime and _InputTime stay DateTime.MinValue on a new instance whose row has NULL in
		/// those columns, because SetValues leaves a field untouched on DBNull.
		/// </summary>
		private DateTime _ShowTime;
		private DateTime _InputTime;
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
		/// <summary>
		/// Starts at 0 and stays 0 when the column is NULL, which agrees with the default of 0
		/// stated on the ModelType property.
		/// </summary>
		private int _ModelType;
		private bool _isDelete;
		private string _CustomFields01;
		private string _CustomFields02;
		/// <summary>
		/// _DeleteTime follows the same rule as the other DateTime fields: DateTime.MinValue on a
		/// new instance whose row holds NULL here.
		/// </summary>
		private DateTime _DeleteTime;
		private string _ColumnName;
		private string _ColumnReName;
		private string _sid;
		private string _PageURL;
		private string _MPageURL;
		/// <summary>
		/// _Width and _Height are ints, so a NULL column gives 0 on a new instance rather than any
		/// marker of absence.
		/// </summary>
		private int _Width;
		private int _Height;
        /// <summary>
        /// ID
        /// </summary>
		public int ID
		{
			get { return _ID; }
			// Every setter has this shape: the column's descriptor from _ is passed to AddModified
			// first, then the field is written. No comparison with the old value is made, so an
			// assignment such as ID = ID still calls AddModified with _.ID.
			set { AddModified(_.ID); _ID = value; }
		}
        /// <summary>
        /// 标题
        /// </summary>
		public string Title
		{
			get { return _Title; }
			// A null assignment is accepted as is: _Title becomes null and AddModified is still
			// called, since nothing checks the value.
			set { AddModified(_.Title); _Title = value; }
		}
        /// <summary>
        /// 栏目ID
        /// </summary>
		public int ColumnID
		{
			get { return _ColumnID; }
			set { AddModified(_.ColumnID); _ColumnID = value; }
		}
        /// <summary>
        /// 作者
        /// </summary>
		public string Authord
		{
			get { return _Authord; }
			set { AddModified(_.Authord); _Authord = value; }
		}
        /// <summary>
        /// 编辑者
        /// </summary>
		public string Editor
		{
			get { return _Editor; }
			set { AddModified(_.Editor); _Editor = value; }
		}
        /// <summary>
        /// 信息来源
        /// </summary>
		public string Reffer
		{
			get { return _Reffer; }
			set { AddModified(_.Reffer); _Reffer = value; }
		}
        /// <summary>
        /// URL
        /// </summary>
		public string URL
		{
			get { return _URL; }
			set { AddModified(_.URL); _URL = value; }
		}
        /// <summary>
        /// 连接打开方式
        /// </summary>
		public string OpenMethod
		{
			get { return _OpenMethod; }
			set { AddModified(_.OpenMethod); _OpenMethod = value; }
		}
        /// <summary>
        /// 标签
        /// </summary>
		public string Tag
		{
			get { return _Tag; }
			set { AddModified(_.Tag); _Tag = value; }
		}
        /// <summary>
        /// 跳转延迟时间
        /// </summary>
		public int Delay
		{
			get { return _Delay; }
			// Delay has no range check, so negative or zero values are stored unchanged; the same
			// holds for Hits, CmdNum, Stars and the other int properties.
			set { AddModified(_.Delay); _Delay = value; }
		}
        /// <summary>
        /// 阅读数
        /// </summary>
		public int Hits
		{
			get { return _Hits; }
			set { AddModified(_.Hits); _Hits = value; }
		}
        /// <summary>
        /// 跳转次数
        /// </summary>
		public int CmdNum
		{
			get { return _CmdNum; }
			set { AddModified(_.CmdNum); _CmdNum = value; }
		}
        /// <summary>
        /// 标题关键字
        /// </summary>
		public string TitleKeyword
		{
			get { return _TitleKeyword; }
			set { AddModified(_.TitleKeyword); _TitleKeyword = value; }
		}
        /// <summary>
        /// 页面标题
        /// </summary>
		public string PageTitle
		{
			get { return _PageTitle; }
			set { AddModified(_.PageTitle); _PageTitle = value; }
		}
        /// <summary>
        /// meta关键字
        /// </summary>
		public string MetaKeyword
		{
			get { return _MetaKeyword; }
			set { AddModified(_.MetaKeyword); _MetaKeyword = value; }
		}
        /// <summary>
        /// meta关述
        /// </summary>
		public string MetaDescription
		{
			get { return _MetaDescription; }
			set { AddModified(_.MetaDescription); _MetaDescription = value; }
		}
        /// <summary>
        /// 缩小图
        /// </summary>
		public string PhotoName
		{
			get { return _PhotoName; }
			set { AddModified(_.PhotoName); _PhotoName = value; }
		}
        /// <summary>
        /// 放大图
        /// </summary>
		public string PhotoPath
		{
			get { return _PhotoPath; }
			set { AddModified(_.PhotoPath); _PhotoPath = value; }
		}
        /// <summary>
        /// 首页显示
        /// </summary>
		public string FirstPage
		{
			get { return _FirstPage; }
			set { AddModified(_.FirstPage); _FirstPage = value; }
		}
        /// <summary>
        /// 其它栏目显示
        /// </summary>
		public string OtherPages
		{
			get { return _OtherPages; }
			set { AddModified(_.OtherPages); _OtherPages = value; }
		}
        /// <summary>
        /// 关键字分词
        /// </summary>
		public bool KeywordContain
		{
			get { return _KeywordContain; }
			set { AddModified(_.KeywordContain); _KeywordContain = value; }
		}
        /// <summary>
        /// 关键字重复
        /// </summary>
		public int KeywordRepeat
		{
			get { return _KeywordRepeat; }
			set { AddModified(_.KeywordRepeat); _KeywordRepeat = value; }
		}
        /// <summary>
        /// 关键字数量最大 
        /// </summary>
		public int KeywordMax
		{
			get { return _KeywordMax; }
			set { AddModified(_.KeywordMax); _KeywordMax = value; }
		}
        /// <summary>
        /// 时间简述
        /// </summary>
		public string ShortDesc
		{
			get { return _ShortDesc; }
			set { AddModified(_.ShortDesc); _ShortDesc = value; }
		}
        /// <summary>
        /// 内容
        /// </summary>
		public string Content
		{
			get { return _Content; }
			set { AddModified(_.Content); _Content = value; }
		}
        /// <summary>
        /// 支持推荐
        /// </summary>
		public bool isCommend
		{
			get { return _isCommend; }
			set { AddModified(_.isCommend); _isCommend = value; }
		}
        /// <summary>
        /// 支持头条
        /// </summary>
		public bool isBest
		{
			get { return _isBest; }
			set { AddModified(_.isBest); _isBest = value; }
		}
        /// <summary>
        /// 支持热点
        /// </summary>
		public bool isTop
		{
			get { return _isTop; }
			set { AddModified(_.isTop); _isTop = value; }
		}
        /// <summary>
        /// 星级 
        /// </summary>
		public int Stars
		{
			get { return _Stars; }
			set { AddModified(_.Stars); _Stars = value; }
		}
        /// <summary>
        /// 访问权限
        /// </summary>
		public string Authority
		{
			get { return _Authority; }
			set { AddModified(_.Authority); _Authority = value; }
		}
        /// <summary>
        /// 启用
        /// </summary>
		public bool Enable
		{
			get { return _Enable; }
			set { AddModified(_.Enable); _Enable = value; }
		}
        /// <summary>
        /// 展现时间
        /// </summary>
		public DateTime ShowTime
		{
			get { return _ShowTime; }
			set { AddModified(_.ShowTime); _ShowTime = value; }
		}
        /// <summary>
        /// 录入时间
        /// </summary>
		public DateTime InputTime
		{
			get { return _InputTime; }
			set { AddModified(_.InputTime); _InputTime = value; }
		}
        /// <summary>
        /// 排序
        /// </summary>
		public int OrderID
		{
			get { return _OrderID; }
			set { AddModified(_.OrderID); _OrderID = value; }
		}
        /// <summary>
        /// 手机浏览标题
        /// </summary>
		public string MTitle
		{
			get { return _MTitle; }
			set { AddModified(_.MTitle); _MTitle = value; }
		}
        /// <summary>
        /// 手机浏览图片地址
        /// </summary>
		public string MobilePath
		{
			get { return _MobilePath; }
			set { AddModified(_.MobilePath); _MobilePath = value; }
		}
        /// <summary>
        /// 手机浏览时可选页
        /// </summary>
		public string MobilePage
		{
			get { return _MobilePage; }
			set { AddModified(_.MobilePage); _MobilePage = value; }
		}
        /// <summary>
        /// 手机浏览时的简述
        /// </summary>
		public string MContent
		{
			get { return _MContent; }
			set { AddModified(_.MContent); _MContent = value; }
		}
        /// <summary>
        /// 选择使用的模板
        /// </summary>
		public string PageModel
		{
			get { return _PageModel; }
			set { AddModified(_.PageModel); _PageModel = value; }
		}
        /// <summary>
        /// 短标题
        /// </summary>
		public string ShortTitle
		{
			get { return _ShortTitle; }
			set { AddModified(_.ShortTitle); _ShortTitle = value; }
		}
        /// <summary>
        /// 作者URL
        /// </summary>
		public string AuthorURL
		{
			get { return _AuthorURL; }
			set { AddModified(_.AuthorURL); _AuthorURL = value; }
		}
        /// <summary>
        /// 编辑者URL
        /// </summary>
		public string EditorURL
		{
			get { return _EditorURL; }
			set { AddModified(_.EditorURL); _EditorURL = value; }
		}
        /// <summary>
        /// 来源URL
        /// </summary>
		public string RefferURL
		{
			get { return _RefferURL; }
			set { AddModified(_.RefferURL); _RefferURL = value; }
		}
        /// <summary>
        /// 明细页模式
        /// </summary>
		public int DetaiPageType
		{
			get { return _DetaiPageType; }
			set { AddModified(_.DetaiPageType); _DetaiPageType = value; }
		}
        /// <summary>
        /// 明细页地址
        /// </summary>
		public string DetaiPageURL
		{
			get { return _DetaiPageURL; }
			set { AddModified(_.DetaiPageURL); _DetaiPageURL = value; }
		}
        /// <summary>
        /// 支持语义自动识转向手机
        /// </summary>
		public bool isToMobile
		{
			get { return _isToMobile; }
			set { AddModified(_.isToMobile); _isToMobile = value; }
		}
        /// <summary>
        /// 全屏显示
        /// </summary>
		public bool isFullScreen
		{
			get { return _isFullScreen; }
			set { AddModified(_.isFullScreen); _isFullScreen = value; }
		}
        /// <summary>
        /// 横幅地址
        /// </summary>
		public string BannerPath
		{
			get { return _BannerPath; }
			set { AddModified(_.BannerPath); _BannerPath = value; }
		}
        /// <summary>
        /// 横幅标签
        /// </summary>
		public string BannerAlt
		{
			get { return _BannerAlt; }
			set { AddModified(_.BannerAlt); _BannerAlt = value; }
		}
        /// <summary>
        /// 横幅URL
        /// </summary>
		public string BannerURL
		{
			get { return _BannerURL; }
			set { AddModified(_.BannerURL); _BannerURL = value; }
		}
        /// <summary>
        /// 横幅高度
        /// </summary>
		public int BannerHeight
		{
			get { return _BannerHeight; }
			set { AddModified(_.BannerHeight); _BannerHeight = value; }
		}
        /// <summary>
        /// 关联产品图册
        /// </summary>
		public string MsgProductIDs
		{
			get { return _MsgProductIDs; }
			set { AddModified(_.MsgProductIDs); _MsgProductIDs = value; }
		}
        /// <summary>
        /// 关联新闻图册
        /// </summary>
		public string MsgNewsIDs
		{
			get { return _MsgNewsIDs; }
			set { AddModified(_.MsgNewsIDs); _MsgNewsIDs = value; }
		}
        /// <summary>
        /// 模块类型 0信息模块， 1 建站模块，默认0
        /// </summary>
		public int ModelType
		{
			get { return _ModelType; }
			set { AddModified(_.ModelType); _ModelType = value; }
		}
        /// <summary>
        /// 在回收站有用
        /// </summary>
		public bool isDelete
		{
			get { return _isDelete; }
			// Setting isDelete only flips the flag and calls AddModified; DeleteTime is a separate
			// property and is not touched here.
			set { AddModified(_.isDelete); _isDelete = value; }
		}
        /// <summary>
        /// 自定义字段01
        /// </summary>
		public string CustomFields01
		{
			get { return _CustomFields01; }
			set { AddModified(_.CustomFields01); _CustomFields01 = value; }
		}
        /// <summary>
        /// 自定义字段02
        /// </summary>
		public string CustomFields02
		{
			get { return _CustomFields02; }
			set { AddModified(_.CustomFields02); _CustomFields02 = value; }
		}
        /// <summary>
        /// 删除日期
        /// </summary>
		public DateTime DeleteTime
		{
			get { return _DeleteTime; }
			set { AddModified(_.DeleteTime); _DeleteTime = value; }
		}
        /// <summary>
        /// 栏目名称
        /// </summary>
		public string ColumnName
		{
			get { return _ColumnName; }
			set { AddModified(_.ColumnName); _ColumnName = value; }
		}
        /// <summary>
        /// 栏目别名
        /// </summary>
		public string ColumnReName
		{
			get { return _ColumnReName; }
			set { AddModified(_.ColumnReName); _ColumnReName = value; }
		}
		/// <summary>
		/// sid, PageURL, MPageURL, Width and Height have no summary, but they use the same setter
		/// pattern and are loaded in SetValues like the rest.
		/// </summary>
		public string sid
		{
			get { return _sid; }
			set { AddModified(_.sid); _sid = value; }
		}
		public string PageURL
		{
			get { return _PageURL; }
			set { AddModified(_.PageURL); _PageURL = value; }
		}
		public string MPageURL
		{
			get { return _MPageURL; }
			set { AddModified(_.MPageURL); _MPageURL = value; }
		}
		public int Width
		{
			get { return _Width; }
			set { AddModified(_.Width); _Width = value; }
		}
		public int Height
		{
			get { return _Height; }
			set { AddModified(_.Height); _Height = value; }
		}

        /// <summary>
        /// Equality is identity. After rejecting null, and rejecting any object whose type is
        /// neither VW_Help nor derived from it, the result is true only when obj is this same
        /// instance. Two instances loaded separately with ID 5 and identical columns compare
        /// unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Returning here on null also keeps obj.GetType from being called on a null reference,
            // which would throw NullReferenceException.
            if (obj == null) { return false; }
            // IsAssignableFrom accepts VW_Help and any subclass of it; every other type returns
            // false before the reference check.
            if (!typeof(VW_Help).IsAssignableFrom(obj.GetType())) { return false; }
            // The cast to object forces a reference comparison, so no == operator defined for the
            // types involved takes part.
            return (object)this == obj;
        }

        /// <summary>
        /// Builds a new array of the 65 descriptors from _ on each call, in the column order shared
        /// with GetValues. Callers pairing columns with values depend on index i matching in both:
        /// for example, index 0 is ID in both and index 64 is Height in both.
        /// </summary>
        public override Field[] GetFields()
        {
            return new Field[] {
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
				_.DeleteTime,
				_.ColumnName,
				_.ColumnReName,
				_.sid,
				_.PageURL,
				_.MPageURL,
				_.Width,
				_.Height
			};
        }

        /// <summary>
        /// Delegates to the base class. Nothing in this method feeds the column values into the
        /// hash, in the same way that Equals ignores them.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Reports the entity as read-only on every call, whatever its state; the property setters
        /// still accept assignments and still call AddModified.
        /// </summary>
        public override bool GetReadOnly()
        {
            return true;
        }

        /// <summary>
        /// Returns a pattern rather than a bare name. {0} and {1} are composite-format placeholders
        /// on each side of VW_Help, so string.Format with "[" and "]" would yield [VW_Help].
        /// Nothing in this class fills them.
        /// </summary>
        public override string GetTableName()
        {
            return "{0}VW_Help{1}";
        }

        /// <summary>
        /// Builds a fresh array of the current backing-field values on each call, index for index
        /// with GetFields. Ints, bools and DateTimes are boxed copies, so later property
        /// assignments do not change an array already returned. Unset strings appear as null, and
        /// unset dates appear as DateTime.MinValue.
        /// </summary>
        public override object[] GetValues()
        {
            // Reads the private fields directly, so no property getter runs and nothing is passed
            // to AddModified while the array is built.
            return new object[] {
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
				_DeleteTime,
				_ColumnName,
				_ColumnReName,
				_sid,
				_PageURL,
				_MPageURL,
				_Width,
				_Height
			};
        }
        /// <summary>
        /// Loads the reader's current row into the backing fields. Each column is first tested with
        /// its descriptor's IsDBNull. Only non-null columns are read, using GetInt32, GetString,
        /// GetBoolean or GetDateTime to match the field's type. A NULL column leaves the field as
        /// it was: on a new instance it keeps its default, and on an instance reused for another
        /// row it keeps the previous row's value. Fields are written directly, bypassing the
        /// setters, so loading a row never calls AddModified.
        /// </summary>
        public override void SetValues(IDataReader reader)
        {
			// Worked case: if the row's ID is 12, the IsDBNull test is false and _ID becomes 12;
			// if ID is NULL, the assignment is skipped and a fresh instance keeps _ID at 0.
			if ((!_.ID.IsDBNull(reader))) { _ID = _.ID.GetInt32(reader); }
			// String columns are copied as returned by GetString; a NULL Title leaves _Title null
			// on a new instance, distinct from an empty string stored in the row.
			if ((!_.Title.IsDBNull(reader))) { _Title = _.Title.GetString(reader); }
			if ((!_.ColumnID.IsDBNull(reader))) { _ColumnID = _.ColumnID.GetInt32(reader); }
			if ((!_.Authord.IsDBNull(reader))) { _Authord = _.Authord.GetString(reader); }
			if ((!_.Editor.IsDBNull(reader))) { _Editor = _.Editor.GetString(reader); }
			if ((!_.Reffer.IsDBNull(reader))) { _Reffer = _.Reffer.GetString(reader); }
			if ((!_.URL.IsDBNull(reader))) { _URL = _.URL.GetString(reader); }
			if ((!_.OpenMethod.IsDBNull(reader))) { _OpenMethod = _.OpenMethod.GetString(reader); }
			if ((!_.Tag.IsDBNull(reader))) { _Tag = _.Tag.GetString(reader); }
			if ((!_.Delay.IsDBNull(reader))) { _Delay = _.Delay.GetInt32(reader); }
			if ((!_.Hits.IsDBNull(reader))) { _Hits = _.Hits.GetInt32(reader); }
			if ((!_.CmdNum.IsDBNull(reader))) { _CmdNum = _.CmdNum.GetInt32(reader); }
			if ((!_.TitleKeyword.IsDBNull(reader))) { _TitleKeyword = _.TitleKeyword.GetString(reader); }
			if ((!_.PageTitle.IsDBNull(reader))) { _PageTitle = _.PageTitle.GetString(reader); }
			if ((!_.MetaKeyword.IsDBNull(reader))) { _MetaKeyword = _.MetaKeyword.GetString(reader); }
			if ((!_.MetaDescription.IsDBNull(reader))) { _MetaDescription = _.MetaDescription.GetString(reader); }
			if ((!_.PhotoName.IsDBNull(reader))) { _PhotoName = _.PhotoName.GetString(reader); }
			if ((!_.PhotoPath.IsDBNull(reader))) { _PhotoPath = _.PhotoPath.GetString(reader); }
			if ((!_.FirstPage.IsDBNull(reader))) { _FirstPage = _.FirstPage.GetString(reader); }
			if ((!_.OtherPages.IsDBNull(reader))) { _OtherPages = _.OtherPages.GetString(reader); }
			// Bit-style columns are read with GetBoolean; a NULL KeywordContain leaves the field
			// false on a new instance, the same value an explicit false would give.
			if ((!_.KeywordContain.IsDBNull(reader))) { _KeywordContain = _.KeywordContain.GetBoolean(reader); }
			if ((!_.KeywordRepeat.IsDBNull(reader))) { _KeywordRepeat = _.KeywordRepeat.GetInt32(reader); }
			if ((!_.KeywordMax.IsDBNull(reader))) { _KeywordMax = _.KeywordMax.GetInt32(reader); }
			if ((!_.ShortDesc.IsDBNull(reader))) { _ShortDesc = _.ShortDesc.GetString(reader); }
			if ((!_.Content.IsDBNull(reader))) { _Content = _.Content.GetString(reader); }
			if ((!_.isCommend.IsDBNull(reader))) { _isCommend = _.isCommend.GetBoolean(reader); }
			if ((!_.isBest.IsDBNull(reader))) { _isBest = _.isBest.GetBoolean(reader); }
			if ((!_.isTop.IsDBNull(reader))) { _isTop = _.isTop.GetBoolean(reader); }
			if ((!_.Stars.IsDBNull(reader))) { _Stars = _.Stars.GetInt32(reader); }
			if ((!_.Authority.IsDBNull(reader))) { _Authority = _.Authority.GetString(reader); }
			if ((!_.Enable.IsDBNull(reader))) { _Enable = _.Enable.GetBoolean(reader); }
			// DateTime columns use GetDateTime; a NULL ShowTime leaves _ShowTime unchanged rather
			// than resetting it to DateTime.MinValue on a reused instance.
			if ((!_.ShowTime.IsDBNull(reader))) { _ShowTime = _.ShowTime.GetDateTime(reader); }
			if ((!_.InputTime.IsDBNull(reader))) { _InputTime = _.InputTime.GetDateTime(reader); }
			if ((!_.OrderID.IsDBNull(reader))) { _OrderID = _.OrderID.GetInt32(reader); }
			if ((!_.MTitle.IsDBNull(reader))) { _MTitle = _.MTitle.GetString(reader); }
			if ((!_.MobilePath.IsDBNull(reader))) { _MobilePath = _.MobilePath.GetString(reader); }
			if ((!_.MobilePage.IsDBNull(reader))) { _MobilePage = _.MobilePage.GetString(reader); }
			if ((!_.MContent.IsDBNull(reader))) { _MContent = _.MContent.GetString(reader); }
			if ((!_.PageModel.IsDBNull(reader))) { _PageModel = _.PageModel.GetString(reader); }
			if ((!_.ShortTitle.IsDBNull(reader))) { _ShortTitle = _.ShortTitle.GetString(reader); }
			if ((!_.AuthorURL.IsDBNull(reader))) { _AuthorURL = _.AuthorURL.GetString(reader); }
			if ((!_.EditorURL.IsDBNull(reader))) { _EditorURL = _.EditorURL.GetString(reader); }
			if ((!_.RefferURL.IsDBNull(reader))) { _RefferURL = _.RefferURL.GetString(reader); }
			if ((!_.DetaiPageType.IsDBNull(reader))) { _DetaiPageType = _.DetaiPageType.GetInt32(reader); }
			if ((!_.DetaiPageURL.IsDBNull(reader))) { _DetaiPageURL = _.DetaiPageURL.GetString(reader); }
			if ((!_.isToMobile.IsDBNull(reader))) { _isToMobile = _.isToMobile.GetBoolean(reader); }
			if ((!_.isFullScreen.IsDBNull(reader))) { _isFullScreen = _.isFullScreen.GetBoolean(reader); }
			if ((!_.BannerPath.IsDBNull(reader))) { _BannerPath = _.BannerPath.GetString(reader); }
			if ((!_.BannerAlt.IsDBNull(reader))) { _BannerAlt = _.BannerAlt.GetString(reader); }
			if ((!_.BannerURL.IsDBNull(reader))) { _BannerURL = _.BannerURL.GetString(reader); }
			if ((!_.BannerHeight.IsDBNull(reader))) { _BannerHeight = _.BannerHeight.GetInt32(reader); }
			if ((!_.MsgProductIDs.IsDBNull(reader))) { _MsgProductIDs = _.MsgProductIDs.GetString(reader); }
			if ((!_.MsgNewsIDs.IsDBNull(reader))) { _MsgNewsIDs = _.MsgNewsIDs.GetString(reader); }
			if ((!_.ModelType.IsDBNull(reader))) { _ModelType = _.ModelType.GetInt32(reader); }
			// isDelete and DeleteTime are loaded independently, so a row can set one while the
			// other keeps its earlier or default value.
			if ((!_.isDelete.IsDBNull(reader))) { _isDelete = _.isDelete.GetBoolean(reader); }
			if ((!_.CustomFields01.IsDBNull(reader))) { _CustomFields01 = _.CustomFields01.GetString(reader); }
			if ((!_.CustomFields02.IsDBNull(reader))) { _CustomFields02 = _.CustomFields02.GetString(reader); }
			if ((!_.DeleteTime.IsDBNull(reader))) { _DeleteTime = _.DeleteTime.GetDateTime(reader); }
			if ((!_.ColumnName.IsDBNull(reader))) { _ColumnName = _.ColumnName.GetString(reader); }
			if ((!_.ColumnReName.IsDBNull(reader))) { _ColumnReName = _.ColumnReName.GetString(reader); }
			if ((!_.sid.IsDBNull(reader))) { _sid = _.sid.GetString(reader); }
			if ((!_.PageURL.IsDBNull(reader))) { _PageURL = _.PageURL.GetString(reader); }
			if ((!_.MPageURL.IsDBNull(reader))) { _MPageURL = _.MPageURL.GetString(reader); }
			if ((!_.Width.IsDBNull(reader))) { _Width = _.Width.GetInt32(reader); }
			// Height is the last of the 65 reads, one per backing field; a column added to the
			// class needs a matching line here, or its field is never filled from the reader.
			if ((!_.Height.IsDBNull(reader))) { _Height = _.Height.GetInt32(reader); }
        }

        /// <summary>
        /// Holds one static Field descriptor per column, shared by all instances. Setters pass them
        /// to AddModified, GetFields returns them, and SetValues uses them to test and read each
        /// column. Each is built from three strings: the column name, the source name VW_Help, and
        /// the column name again.
        /// </summary>
        public class _
        {
            /// <summary>
            /// ID
            /// </summary>
            public static Field ID = new Field("ID", "VW_Help", "ID");

            /// <summary>
            /// 标题
            /// </summary>
            public static Field Title = new Field("Title", "VW_Help", "Title");

            /// <summary>
            /// 栏目ID
            /// </summary>
            public static Field ColumnID = new Field("ColumnID", "VW_Help", "ColumnID");

            /// <summary>
            /// 作者
            /// </summary>
            public static Field Authord = new Field("Authord", "VW_Help", "Authord");

            /// <summary>
            /// 编辑者
            /// </summary>
            public static Field Editor = new Field("Editor", "VW_Help", "Editor");

            /// <summary>
            /// 信息来源
            /// </summary>
            public static Field Reffer = new Field("Reffer", "VW_Help", "Reffer");

            /// <summary>
            /// URL
            /// </summary>
            public static Field URL = new Field("URL", "VW_Help", "URL");

            /// <summary>
            /// 连接打开方式
            /// </summary>
            public static Field OpenMethod = new Field("OpenMethod", "VW_Help", "OpenMethod");

            /// <summary>
            /// 标签
            /// </summary>
            public static Field Tag = new Field("Tag", "VW_Help", "Tag");

            /// <summary>
            /// 跳转延迟时间
            /// </summary>
            public static Field Delay = new Field("Delay", "VW_Help", "Delay");

            /// <summary>
            /// 阅读数
            /// </summary>
            public static Field Hits = new Field("Hits", "VW_Help", "Hits");

            /// <summary>
            /// 跳转次数
            /// </summary>
            public static Field CmdNum = new Field("CmdNum", "VW_Help", "CmdNum");

            /// <summary>
            /// 标题关键字
            /// </summary>
            public static Field TitleKeyword = new Field("TitleKeyword", "VW_Help", "TitleKeyword");

            /// <summary>
            /// 页面标题
            /// </summary>
            public static Field PageTitle = new Field("PageTitle", "VW_Help", "PageTitle");

            /// <summary>
            /// meta关键字
            /// </summary>
            public static Field MetaKeyword = new Field("MetaKeyword", "VW_Help", "MetaKeyword");

            /// <summary>
            /// meta关述
            /// </summary>
            public static Field MetaDescription = new Field("MetaDescription", "VW_Help", "MetaDescription");

            /// <summary>
            /// 缩小图
            /// </summary>
            public static Field PhotoName = new Field("PhotoName", "VW_Help", "PhotoName");

            /// <summary>
            /// 放大图
            /// </summary>
            public static Field PhotoPath = new Field("PhotoPath", "VW_Help", "PhotoPath");

            /// <summary>
            /// 首页显示
            /// </summary>
            public static Field FirstPage = new Field("FirstPage", "VW_Help", "FirstPage");

            /// <summary>
            /// 其它栏目显示
            /// </summary>
            public static Field OtherPages = new Field("OtherPages", "VW_Help", "OtherPages");

            /// <summary>
            /// 关键字分词
            /// </summary>
            public static Field KeywordContain = new Field("KeywordContain", "VW_Help", "KeywordContain");

            /// <summary>
            /// 关键字重复
            /// </summary>
            public static Field KeywordRepeat = new Field("KeywordRepeat", "VW_Help", "KeywordRepeat");

            /// <summary>
            /// 关键字数量最大 
            /// </summary>
            public static Field KeywordMax = new Field("KeywordMax", "VW_Help", "KeywordMax");

            /// <summary>
            /// 时间简述
            /// </summary>
            public static Field ShortDesc = new Field("ShortDesc", "VW_Help", "ShortDesc");

            /// <summary>
            /// 内容
            /// </summary>
            public static Field Content = new Field("Content", "VW_Help", "Content");

            /// <summary>
            /// 支持推荐
            /// </summary>
            public static Field isCommend = new Field("isCommend", "VW_Help", "isCommend");

            /// <summary>
            /// 支持头条
            /// </summary>
            public static Field isBest = new Field("isBest", "VW_Help", "isBest");

            /// <summary>
            /// 支持热点
            /// </summary>
            public static Field isTop = new Field("isTop", "VW_Help", "isTop");

            /// <summary>
            /// 星级 
            /// </summary>
            public static Field Stars = new Field("Stars", "VW_Help", "Stars");

            /// <summary>
            /// 访问权限
            /// </summary>
            public static Field Authority = new Field("Authority", "VW_Help", "Authority");

            /// <summary>
            /// 启用
            /// </summary>
            public static Field Enable = new Field("Enable", "VW_Help", "Enable");

            /// <summary>
            /// 展现时间
            /// </summary>
            public static Field ShowTime = new Field("ShowTime", "VW_Help", "ShowTime");

            /// <summary>
            /// 录入时间
            /// </summary>
            public static Field InputTime = new Field("InputTime", "VW_Help", "InputTime");

            /// <summary>
            /// 排序
            /// </summary>
            public static Field OrderID = new Field("OrderID", "VW_Help", "OrderID");

            /// <summary>
            /// 手机浏览标题
            /// </summary>
            public static Field MTitle = new Field("MTitle", "VW_Help", "MTitle");

            /// <summary>
            /// 手机浏览图片地址
            /// </summary>
            public static Field MobilePath = new Field("MobilePath", "VW_Help", "MobilePath");

            /// <summary>
            /// 手机浏览时可选页
            /// </summary>
            public static Field MobilePage = new Field("MobilePage", "VW_Help", "MobilePage");

            /// <summary>
            /// 手机浏览时的简述
            /// </summary>
            public static Field MContent = new Field("MContent", "VW_Help", "MContent");

            /// <summary>
            /// 选择使用的模板
            /// </summary>
            public static Field PageModel = new Field("PageModel", "VW_Help", "PageModel");

            /// <summary>
            /// 短标题
            /// </summary>
            public static Field ShortTitle = new Field("ShortTitle", "VW_Help", "ShortTitle");

            /// <summary>
            /// 作者URL
            /// </summary>
            public static Field AuthorURL = new Field("AuthorURL", "VW_Help", "AuthorURL");

            /// <summary>
            /// 编辑者URL
            /// </summary>
            public static Field EditorURL = new Field("EditorURL", "VW_Help", "EditorURL");

            /// <summary>
            /// 来源URL
            /// </summary>
            public static Field RefferURL = new Field("RefferURL", "VW_Help", "RefferURL");

            /// <summary>
            /// 明细页模式
            /// </summary>
            public static Field DetaiPageType = new Field("DetaiPageType", "VW_Help", "DetaiPageType");

            /// <summary>
            /// 明细页地址
            /// </summary>
            public static Field DetaiPageURL = new Field("DetaiPageURL", "VW_Help", "DetaiPageURL");

            /// <summary>
            /// 支持语义自动识转向手机
            /// </summary>
            public static Field isToMobile = new Field("isToMobile", "VW_Help", "isToMobile");

            /// <summary>
            /// 全屏显示
            /// </summary>
            public static Field isFullScreen = new Field("isFullScreen", "VW_Help", "isFullScreen");

            /// <summary>
            /// 横幅地址
            /// </summary>
            public static Field BannerPath = new Field("BannerPath", "VW_Help", "BannerPath");

            /// <summary>
            /// 横幅标签
            /// </summary>
            public static Field BannerAlt = new Field("BannerAlt", "VW_Help", "BannerAlt");

            /// <summary>
            /// 横幅URL
            /// </summary>
            public static Field BannerURL = new Field("BannerURL", "VW_Help", "BannerURL");

            /// <summary>
            /// 横幅高度
            /// </summary>
            public static Field BannerHeight = new Field("BannerHeight", "VW_Help", "BannerHeight");

            /// <summary>
            /// 关联产品图册
            /// </summary>
            public static Field MsgProductIDs = new Field("MsgProductIDs", "VW_Help", "MsgProductIDs");

            /// <summary>
            /// 关联新闻图册
            /// </summary>
            public static Field MsgNewsIDs = new Field("MsgNewsIDs", "VW_Help", "MsgNewsIDs");

            /// <summary>
            /// 模块类型 0信息模块， 1 建站模块，默认0
            /// </summary>
            public static Field ModelType = new Field("ModelType", "VW_Help", "ModelType");

            /// <summary>
            /// 在回收站有用
            /// </summary>
            public static Field isDelete = new Field("isDelete", "VW_Help", "isDelete");

            /// <summary>
            /// 自定义字段01
            /// </summary>
            public static Field CustomFields01 = new Field("CustomFields01", "VW_Help", "CustomFields01");

            /// <summary>
            /// 自定义字段02
            /// </summary>
            public static Field CustomFields02 = new Field("CustomFields02", "VW_Help", "CustomFields02");

            /// <summary>
            /// 删除日期
            /// </summary>
            public static Field DeleteTime = new Field("DeleteTime", "VW_Help", "DeleteTime");

            /// <summary>
            /// 栏目名称
            /// </summary>
            public static Field ColumnName = new Field("ColumnName", "VW_Help", "ColumnName");

            /// <summary>
            /// 栏目别名
            /// </summary>
            public static Field ColumnReName = new Field("ColumnReName", "VW_Help", "ColumnReName");

            /// <summary>
            /// Like the documented descriptors above, sid passes its column name as both the first
            /// and third argument alongside VW_Help; its property and backing field share the same
            /// spelling.
            /// </summary>
            public static Field sid = new Field("sid", "VW_Help", "sid");

            /// <summary>
            /// PageURL and MPageURL are read in SetValues with GetString, so their columns are
            /// expected to hold text.
            /// </summary>
            public static Field PageURL = new Field("PageURL", "VW_Help", "PageURL");

            public static Field MPageURL = new Field("MPageURL", "VW_Help", "MPageURL");

            public static Field Width = new Field("Width", "VW_Help", "Width");

            /// <summary>
            /// Height is the final descriptor and matches the last entry of GetFields, GetValues
            /// and SetValues; keeping that position in step across all four lists preserves their
            /// index alignment.
            /// </summary>
            public static Field Height = new Field("Height", "VW_Help", "Height");
        }
    }
}
