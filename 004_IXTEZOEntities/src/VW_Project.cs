/*
 * Maps one row of the VW_Project view onto a serializable object with 75 typed columns, built on
 * the BlueCrystal.Data.Entity base class. Every property setter first passes that column's static
 * descriptor from the nested class _ to AddModified and then stores the value, so the base class
 * can see which columns were assigned. GetFields and GetValues return two parallel 75-element
 * arrays, one of descriptors and one of current values, that stay matched by index. SetValues
 * fills the backing fields from an IDataReader and skips NULL columns, and GetReadOnly reports the
 * entity as read-only.
 */
using System;
using System.Data;

namespace IXTEZO.Entities
{
	/// <summary>
	/// 视图
	/// </summary>
	[Serializable]
	public class VW_Project : BlueCrystal.Data.Entity
	{
		#region Class Properties
		/// <summary>
		/// ID
		/// </summary>
		public int ID {
			get {
				return _ID;
			}
			// Every setter in this class does the same two steps in this order: record the
			// descriptor, then store the value. There is no comparison with the old value, so
			// assigning ID = 5 twice calls AddModified twice with _.ID even though nothing
			// changed.
			set {
				this.AddModified(_.ID);
				_ID = value;
			}
		}
		/// <summary>
		/// The backing fields are what GetValues returns and what SetValues writes. Because
		/// SetValues assigns them directly and does not go through the properties, loading a row
		/// records no modified columns.
		/// </summary>
		int _ID;
		/// <summary>
		/// 标题
		/// </summary>
		public string Title {
			get {
				return _Title;
			}
			// Same pattern as ID. Title is a reference type, so assigning null is accepted and is
			// still recorded as a modification.
			set {
				this.AddModified(_.Title);
				_Title = value;
			}
		}
		/// <summary>
		/// Stays null on a new instance until it is set or loaded from a non-NULL Title column.
		/// </summary>
		string _Title;
		/// <summary>
		/// 栏目ID
		/// </summary>
		public int ColumnID {
			get {
				return _ColumnID;
			}
			set {
				// ColumnID is an int. When the view returns NULL for it, SetValues leaves the
				// field at 0 on a fresh instance, so 0 and NULL look the same to callers.
				this.AddModified(_.ColumnID);
				_ColumnID = value;
			}
		}
		int _ColumnID;
		/// <summary>
		/// 其它栏目
		/// </summary>
		public string OtherColumns {
			get {
				return _OtherColumns;
			}
			set {
				this.AddModified(_.OtherColumns);
				_OtherColumns = value;
			}
		}
		/// <summary>
		/// Held as one raw string. Nothing in this class splits it or checks its format.
		/// </summary>
		string _OtherColumns;
		/// <summary>
		/// 品牌
		/// </summary>
		public string BrandKeyName {
			get {
				return _BrandKeyName;
			}
			set {
				this.AddModified(_.BrandKeyName);
				_BrandKeyName = value;
			}
		}
		string _BrandKeyName;
		/// <summary>
		/// 标签
		/// </summary>
		public string Tag {
			get {
				return _Tag;
			}
			set {
				this.AddModified(_.Tag);
				_Tag = value;
			}
		}
		string _Tag;
		/// <summary>
		/// 标题简写
		/// </summary>
		public string TitleKeyword {
			get {
				return _TitleKeyword;
			}
			set {
				this.AddModified(_.TitleKeyword);
				_TitleKeyword = value;
			}
		}
		string _TitleKeyword;
		/// <summary>
		/// 页标题
		/// </summary>
		public string PageTitle {
			get {
				return _PageTitle;
			}
			set {
				this.AddModified(_.PageTitle);
				_PageTitle = value;
			}
		}
		string _PageTitle;
		/// <summary>
		/// 页面关键词
		/// </summary>
		public string MetaKeyword {
			get {
				return _MetaKeyword;
			}
			set {
				this.AddModified(_.MetaKeyword);
				_MetaKeyword = value;
			}
		}
		string _MetaKeyword;
		/// <summary>
		/// 页面描述
		/// </summary>
		public string MetaDescription {
			get {
				return _MetaDescription;
			}
			set {
				this.AddModified(_.MetaDescription);
				_MetaDescription = value;
			}
		}
		/// <summary>
		/// MetaDescription is also plain text, read with GetString and stored without trimming or
		/// length checks.
		/// </summary>
		string _MetaDescription;
		/// <summary>
		/// 关键词是否包含
		/// </summary>
		public bool KeywordContain {
			get {
				return _KeywordContain;
			}
			set {
				// KeywordContain is a bool read with GetBoolean. A NULL column leaves it false on
				// a new instance, so false can mean either "not set" or a stored false.
				this.AddModified(_.KeywordContain);
				_KeywordContain = value;
			}
		}
		bool _KeywordContain;
		/// <summary>
		/// 关键词重复
		/// </summary>
		public int KeywordRepeat {
			get {
				return _KeywordRepeat;
			}
			set {
				this.AddModified(_.KeywordRepeat);
				_KeywordRepeat = value;
			}
		}
		/// <summary>
		/// KeywordRepeat and KeywordMax below are independent ints. No rule here ties one to the
		/// other, so a repeat count larger than the maximum is stored as given.
		/// </summary>
		int _KeywordRepeat;
		/// <summary>
		/// 关键词最大
		/// </summary>
		public int KeywordMax {
			get {
				return _KeywordMax;
			}
			set {
				this.AddModified(_.KeywordMax);
				_KeywordMax = value;
			}
		}
		int _KeywordMax;
		/// <summary>
		/// 图片
		/// </summary>
		public string PhotoName {
			get {
				return _PhotoName;
			}
			set {
				this.AddModified(_.PhotoName);
				_PhotoName = value;
			}
		}
		/// <summary>
		/// PhotoName and PhotoPath are separate strings, and neither setter builds or checks a
		/// path.
		/// </summary>
		string _PhotoName;
		/// <summary>
		/// 图片地址
		/// </summary>
		public string PhotoPath {
			get {
				return _PhotoPath;
			}
			set {
				this.AddModified(_.PhotoPath);
				_PhotoPath = value;
			}
		}
		string _PhotoPath;
		/// <summary>
		/// 视频代码
		/// </summary>
		public string VideoKey {
			get {
				return _VideoKey;
			}
			set {
				this.AddModified(_.VideoKey);
				_VideoKey = value;
			}
		}
		string _VideoKey;
		/// <summary>
		/// 多图
		/// </summary>
		public string OtherPhotos {
			get {
				return _OtherPhotos;
			}
			set {
				this.AddModified(_.OtherPhotos);
				_OtherPhotos = value;
			}
		}
		/// <summary>
		/// OtherPhotos holds the multi-image value as a single string, just as it comes from the
		/// view.
		/// </summary>
		string _OtherPhotos;
		/// <summary>
		/// 转向URL
		/// </summary>
		public string URL {
			get {
				return _URL;
			}
			set {
				this.AddModified(_.URL);
				_URL = value;
			}
		}
		string _URL;
		/// <summary>
		/// 起始页
		/// </summary>
		public string FirstPage {
			get {
				return _FirstPage;
			}
			set {
				this.AddModified(_.FirstPage);
				_FirstPage = value;
			}
		}
		/// <summary>
		/// FirstPage is a string even though it names a page. Nothing here checks its format.
		/// </summary>
		string _FirstPage;
		/// <summary>
		/// 价格
		/// </summary>
		public decimal Price {
			get {
				return _Price;
			}
			set {
				this.AddModified(_.Price);
				_Price = value;
			}
		}
		/// <summary>
		/// Price, UserPrice and AgencyPrice are decimal and read with GetDecimal, so amounts such
		/// as 19.90 keep their exact decimal digits.
		/// </summary>
		decimal _Price;
		/// <summary>
		/// 会员价
		/// </summary>
		public decimal UserPrice {
			get {
				return _UserPrice;
			}
			set {
				this.AddModified(_.UserPrice);
				_UserPrice = value;
			}
		}
		decimal _UserPrice;
		/// <summary>
		/// 代理价
		/// </summary>
		public decimal AgencyPrice {
			get {
				return _AgencyPrice;
			}
			set {
				this.AddModified(_.AgencyPrice);
				_AgencyPrice = value;
			}
		}
		/// <summary>
		/// AgencyPrice follows the same rules as Price. No ordering between the three prices is
		/// checked, so an agency price above the list price is stored as it is.
		/// </summary>
		decimal _AgencyPrice;
		/// <summary>
		/// 其他价格
		/// </summary>
		public string OtherPrice {
			get {
				return _OtherPrice;
			}
			set {
				this.AddModified(_.OtherPrice);
				_OtherPrice = value;
			}
		}
		/// <summary>
		/// Unlike the three prices above, OtherPrice is text. SetValues reads it with GetString and
		/// it is never parsed as a number.
		/// </summary>
		string _OtherPrice;
		/// <summary>
		/// 折扣
		/// </summary>
		public double Discount {
			get {
				return _Discount;
			}
			set {
				this.AddModified(_.Discount);
				_Discount = value;
			}
		}
		/// <summary>
		/// Discount is a double read with GetDouble, not a decimal. A value such as 0.1 is held in
		/// binary floating point and is not exact, unlike the decimal prices.
		/// </summary>
		double _Discount;
		/// <summary>
		/// 需要积分
		/// </summary>
		public int Point {
			get {
				return _Point;
			}
			set {
				this.AddModified(_.Point);
				_Point = value;
			}
		}
		/// <summary>
		/// Point and ReturnPoint are plain ints with no range check. Negative values are stored as
		/// given.
		/// </summary>
		int _Point;
		/// <summary>
		/// 返还积分
		/// </summary>
		public int ReturnPoint {
			get {
				return _ReturnPoint;
			}
			set {
				this.AddModified(_.ReturnPoint);
				_ReturnPoint = value;
			}
		}
		int _ReturnPoint;
		/// <summary>
		/// 属性
		/// </summary>
		public string Attribute {
			get {
				return _Attribute;
			}
			set {
				this.AddModified(_.Attribute);
				_Attribute = value;
			}
		}
		string _Attribute;
		/// <summary>
		/// 库存量
		/// </summary>
		public int Inventory {
			get {
				return _Inventory;
			}
			set {
				this.AddModified(_.Inventory);
				_Inventory = value;
			}
		}
		/// <summary>
		/// Inventory accepts any int, including negatives. Nothing here decrements it or checks it
		/// against an order.
		/// </summary>
		int _Inventory;
		/// <summary>
		/// 简介
		/// </summary>
		public string ShortDesc {
			get {
				return _ShortDesc;
			}
			set {
				this.AddModified(_.ShortDesc);
				_ShortDesc = value;
			}
		}
		string _ShortDesc;
		/// <summary>
		/// 内容
		/// </summary>
		public string Content {
			get {
				return _Content;
			}
			set {
				this.AddModified(_.Content);
				_Content = value;
			}
		}
		string _Content;
		/// <summary>
		/// 订购次数
		/// </summary>
		public int CmdNum {
			get {
				return _CmdNum;
			}
			set {
				this.AddModified(_.CmdNum);
				_CmdNum = value;
			}
		}
		/// <summary>
		/// CmdNum and Hits are counters held as plain ints. This class never increments them;
		/// callers must set a new value, and that set records a modification.
		/// </summary>
		int _CmdNum;
		/// <summary>
		/// 点击次数
		/// </summary>
		public int Hits {
			get {
				return _Hits;
			}
			set {
				this.AddModified(_.Hits);
				_Hits = value;
			}
		}
		/// <summary>
		/// As with the other ints, a NULL Hits column leaves the field at 0 on a fresh instance.
		/// </summary>
		int _Hits;
		/// <summary>
		/// 是否推荐
		/// </summary>
		public bool isCommend {
			get {
				return _isCommend;
			}
			set {
				this.AddModified(_.isCommend);
				_isCommend = value;
			}
		}
		bool _isCommend;
		/// <summary>
		/// 精品
		/// </summary>
		public bool isBest {
			get {
				return _isBest;
			}
			set {
				this.AddModified(_.isBest);
				_isBest = value;
			}
		}
		/// <summary>
		/// isCommend, isBest and isTop are independent bools, so any combination, including all
		/// three true, can be stored.
		/// </summary>
		bool _isBest;
		/// <summary>
		/// 热门
		/// </summary>
		public bool isTop {
			get {
				return _isTop;
			}
			set {
				this.AddModified(_.isTop);
				_isTop = value;
			}
		}
		bool _isTop;
		/// <summary>
		/// 星级级别(0-3)
		/// </summary>
		public int Stars {
			get {
				return _Stars;
			}
			// The summary gives a 0-3 range, but this setter stores any int unchanged. Assigning 7
			// keeps 7 and still records _.Stars.
			set {
				this.AddModified(_.Stars);
				_Stars = value;
			}
		}
		int _Stars;
		/// <summary>
		/// 用户评价分值总和
		/// </summary>
		public int Ranking {
			get {
				return _Ranking;
			}
			set {
				this.AddModified(_.Ranking);
				_Ranking = value;
			}
		}
		/// <summary>
		/// Ranking and RankTimes are stored as two separate totals. Nothing in this class works out
		/// an average, and RankTimes can be 0, for example when the column is NULL.
		/// </summary>
		int _Ranking;
		/// <summary>
		/// 用户评价次数
		/// </summary>
		public int RankTimes {
			get {
				return _RankTimes;
			}
			set {
				this.AddModified(_.RankTimes);
				_RankTimes = value;
			}
		}
		int _RankTimes;
		/// <summary>
		/// 自定义字段列表
		/// </summary>
		public string CustomerFields {
			get {
				return _CustomerFields;
			}
			set {
				this.AddModified(_.CustomerFields);
				_CustomerFields = value;
			}
		}
		string _CustomerFields;
		/// <summary>
		/// 访问权限
		/// </summary>
		public string Authority {
			get {
				return _Authority;
			}
			set {
				this.AddModified(_.Authority);
				_Authority = value;
			}
		}
		/// <summary>
		/// Authority is kept as one raw string, and its contents are not read anywhere in this
		/// class.
		/// </summary>
		string _Authority;
		/// <summary>
		/// 排序
		/// </summary>
		public int OrderID {
			get {
				return _OrderID;
			}
			set {
				this.AddModified(_.OrderID);
				_OrderID = value;
			}
		}
		/// <summary>
		/// OrderID is an int with no uniqueness check. Two entities can carry the same value.
		/// </summary>
		int _OrderID;
		/// <summary>
		/// 延迟
		/// </summary>
		public int Delay {
			get {
				return _Delay;
			}
			set {
				this.AddModified(_.Delay);
				_Delay = value;
			}
		}
		int _Delay;
		/// <summary>
		/// 有效
		/// </summary>
		public bool Enable {
			get {
				return _Enable;
			}
			set {
				this.AddModified(_.Enable);
				_Enable = value;
			}
		}
		/// <summary>
		/// Enable defaults to false on a fresh instance when the column is NULL.
		/// </summary>
		bool _Enable;
		/// <summary>
		/// 输入时间
		/// </summary>
		public DateTime InputTime {
			get {
				return _InputTime;
			}
			set {
				this.AddModified(_.InputTime);
				_InputTime = value;
			}
		}
		/// <summary>
		/// InputTime is a non-nullable DateTime. A NULL column leaves DateTime.MinValue on a new
		/// instance, not a null.
		/// </summary>
		DateTime _InputTime;
		/// <summary>
		/// 显示时间
		/// </summary>
		public DateTime ShowTime {
			get {
				return _ShowTime;
			}
			set {
				this.AddModified(_.ShowTime);
				_ShowTime = value;
			}
		}
		/// <summary>
		/// ShowTime follows the same NULL rule as InputTime. No order between the two times is
		/// checked.
		/// </summary>
		DateTime _ShowTime;
		/// <summary>
		/// 权重
		/// </summary>
		public int weight {
			get {
				return _weight;
			}
			set {
				// The lower-case name is matched by _.weight, whose column string is also
				// "weight". Renaming one without the other breaks the link between property and
				// column.
				this.AddModified(_.weight);
				_weight = value;
			}
		}
		int _weight;
		/// <summary>
		/// 其他RUL
		/// </summary>
		public string OtherPages {
			get {
				return _OtherPages;
			}
			set {
				this.AddModified(_.OtherPages);
				_OtherPages = value;
			}
		}
		/// <summary>
		/// OtherPages is a single string, like the other multi-value fields.
		/// </summary>
		string _OtherPages;
		/// <summary>
		/// 手机标题
		/// </summary>
		public string MTitle {
			get {
				return _MTitle;
			}
			set {
				this.AddModified(_.MTitle);
				_MTitle = value;
			}
		}
		string _MTitle;
		/// <summary>
		/// 手机图片路径
		/// </summary>
		public string MobilePath {
			get {
				return _MobilePath;
			}
			set {
				this.AddModified(_.MobilePath);
				_MobilePath = value;
			}
		}
		string _MobilePath;
		/// <summary>
		/// 手机页面
		/// </summary>
		public string MobilePage {
			get {
				return _MobilePage;
			}
			set {
				this.AddModified(_.MobilePage);
				_MobilePage = value;
			}
		}
		/// <summary>
		/// MobilePage and PageModel are free text, and neither setter checks them against any known
		/// list.
		/// </summary>
		string _MobilePage;
		/// <summary>
		/// 页面模板
		/// </summary>
		public string PageModel {
			get {
				return _PageModel;
			}
			set {
				this.AddModified(_.PageModel);
				_PageModel = value;
			}
		}
		string _PageModel;
		/// <summary>
		/// 手机内容
		/// </summary>
		public string MContent {
			get {
				return _MContent;
			}
			set {
				this.AddModified(_.MContent);
				_MContent = value;
			}
		}
		string _MContent;
		/// <summary>
		/// 短标题
		/// </summary>
		public string ShortTitle {
			get {
				return _ShortTitle;
			}
			set {
				this.AddModified(_.ShortTitle);
				_ShortTitle = value;
			}
		}
		string _ShortTitle;
		/// <summary>
		/// 详细页面类型
		/// </summary>
		public int DetaiPageType {
			get {
				return _DetaiPageType;
			}
			set {
				this.AddModified(_.DetaiPageType);
				// The descriptor _.DetaiPageType passes this exact spelling as its column string,
				// so the property name and the column name must change together.
				_DetaiPageType = value;
			}
		}
		int _DetaiPageType;
		/// <summary>
		/// 详细页面URL
		/// </summary>
		public string DetaiPageURL {
			get {
				return _DetaiPageURL;
			}
			set {
				this.AddModified(_.DetaiPageURL);
				_DetaiPageURL = value;
			}
		}
		string _DetaiPageURL;
		/// <summary>
		/// 转移到手机端
		/// </summary>
		public bool isToMobile {
			get {
				return _isToMobile;
			}
			set {
				this.AddModified(_.isToMobile);
				_isToMobile = value;
			}
		}
		/// <summary>
		/// isToMobile is a plain bool. Setting it here changes no other field, such as MTitle or
		/// MContent.
		/// </summary>
		bool _isToMobile;
		/// <summary>
		/// 轮转图片
		/// </summary>
		public string BannerPath {
			get {
				return _BannerPath;
			}
			set {
				this.AddModified(_.BannerPath);
				_BannerPath = value;
			}
		}
		/// <summary>
		/// BannerPath, BannerAlt and BannerURL are stored independently. A path with no alt text or
		/// URL is accepted.
		/// </summary>
		string _BannerPath;
		/// <summary>
		/// 轮转说明
		/// </summary>
		public string BannerAlt {
			get {
				return _BannerAlt;
			}
			set {
				this.AddModified(_.BannerAlt);
				_BannerAlt = value;
			}
		}
		string _BannerAlt;
		/// <summary>
		/// 轮转地址
		/// </summary>
		public string BannerURL {
			get {
				return _BannerURL;
			}
			set {
				this.AddModified(_.BannerURL);
				_BannerURL = value;
			}
		}
		string _BannerURL;
		/// <summary>
		/// 是否全屏
		/// </summary>
		public bool isFullScreen {
			get {
				return _isFullScreen;
			}
			set {
				this.AddModified(_.isFullScreen);
				_isFullScreen = value;
			}
		}
		/// <summary>
		/// isFullScreen and BannerHeight are separate fields, and nothing in this class adjusts one
		/// from the other.
		/// </summary>
		bool _isFullScreen;
		/// <summary>
		/// 自定义字段2
		/// </summary>
		public string CustomFields02 {
			get {
				return _CustomFields02;
			}
			set {
				this.AddModified(_.CustomFields02);
				_CustomFields02 = value;
			}
		}
		/// <summary>
		/// CustomFields02 is declared before CustomFields01, and that order carries into the
		/// arrays: index 60 is CustomFields02 and index 61 is CustomFields01.
		/// </summary>
		string _CustomFields02;
		/// <summary>
		/// 自定义字段1
		/// </summary>
		public string CustomFields01 {
			get {
				return _CustomFields01;
			}
			set {
				this.AddModified(_.CustomFields01);
				_CustomFields01 = value;
			}
		}
		string _CustomFields01;
		/// <summary>
		/// 相关商品
		/// </summary>
		public string MsgProductIDs {
			get {
				return _MsgProductIDs;
			}
			set {
				this.AddModified(_.MsgProductIDs);
				_MsgProductIDs = value;
			}
		}
		string _MsgProductIDs;
		/// <summary>
		/// 相关图文
		/// </summary>
		public string MsgNewsIDs {
			get {
				return _MsgNewsIDs;
			}
			set {
				this.AddModified(_.MsgNewsIDs);
				_MsgNewsIDs = value;
			}
		}
		/// <summary>
		/// MsgProductIDs and MsgNewsIDs hold lists of IDs as raw strings. No IDs are parsed or
		/// checked here.
		/// </summary>
		string _MsgNewsIDs;
		/// <summary>
		/// 根据模板进行配置
		/// </summary>
		public int BannerHeight {
			get {
				return _BannerHeight;
			}
			set {
				this.AddModified(_.BannerHeight);
				_BannerHeight = value;
			}
		}
		/// <summary>
		/// BannerHeight is an int with no range check. A NULL column gives 0 on a fresh instance.
		/// </summary>
		int _BannerHeight;
		/// <summary>
		/// 扩展名
		/// </summary>
		public string ExtendName {
			get {
				return _ExtendName;
			}
			set {
				this.AddModified(_.ExtendName);
				_ExtendName = value;
			}
		}
		string _ExtendName;
		/// <summary>
		/// 锁定模型类型 0 不锁定 、1文章、2  图库、 3视频
		/// </summary>
		public int ModelType {
			get {
				return _ModelType;
			}
			set {
				// The summary lists codes 0 to 3, but the setter accepts any int. A value of 9 is
				// stored and recorded like any other.
				this.AddModified(_.ModelType);
				_ModelType = value;
			}
		}
		int _ModelType;
		/// <summary>
		/// 是否删除
		/// </summary>
		public bool isDelete {
			get {
				return _isDelete;
			}
			set {
				this.AddModified(_.isDelete);
				_isDelete = value;
			}
		}
		/// <summary>
		/// isDelete and DeleteTime are not linked. Setting isDelete to true does not set
		/// DeleteTime, so a deleted row may still carry DateTime.MinValue.
		/// </summary>
		bool _isDelete;
		/// <summary>
		/// 删除时间
		/// </summary>
		public DateTime DeleteTime {
			get {
				return _DeleteTime;
			}
			set {
				this.AddModified(_.DeleteTime);
				_DeleteTime = value;
			}
		}
		DateTime _DeleteTime;
		/// <summary>
		/// SID
		/// </summary>
		public string sid {
			get {
				return _sid;
			}
			set {
				this.AddModified(_.sid);
				_sid = value;
			}
		}
		/// <summary>
		/// sid is a string and is unrelated to the int ID; neither one is derived from the other.
		/// </summary>
		string _sid;
		/// <summary>
		/// 栏目名称
		/// </summary>
		public string ColumnName {
			get {
				return _ColumnName;
			}
			set {
				this.AddModified(_.ColumnName);
				_ColumnName = value;
			}
		}
		string _ColumnName;
		/// <summary>
		/// 栏目链接
		/// </summary>
		public string PageURL {
			get {
				return _PageURL;
			}
			set {
				this.AddModified(_.PageURL);
				_PageURL = value;
			}
		}
		string _PageURL;
		/// <summary>
		/// 手机栏目链接
		/// </summary>
		public string MPageURL {
			get {
				return _MPageURL;
			}
			set {
				this.AddModified(_.MPageURL);
				_MPageURL = value;
			}
		}
		/// <summary>
		/// ColumnName, PageURL and MPageURL are ordinary settable properties like the rest.
		/// Assigning them records a modification even though the entity reports itself read-only.
		/// </summary>
		string _MPageURL;
		/// <summary>
		/// 宽度
		/// </summary>
		public int Width {
			get {
				return _Width;
			}
			set {
				this.AddModified(_.Width);
				_Width = value;
			}
		}
		/// <summary>
		/// Width and Height are the last two columns, at indexes 73 and 74 in both arrays.
		/// </summary>
		int _Width;
		/// <summary>
		/// 高度
		/// </summary>
		public int Height {
			get {
				return _Height;
			}
			set {
				this.AddModified(_.Height);
				_Height = value;
			}
		}
		int _Height;
		#endregion
		
		#region Base Method
		/// <summary>
		/// Returns false for null and for any object that is not a VW_Project or a subclass of it.
		/// Otherwise the result is reference identity, so two instances loaded from the same row
		/// with the same ID compare unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			// IsAssignableFrom lets instances of derived types through this check, so the
			// comparison below can still run for them.
			if(!typeof(VW_Project).IsAssignableFrom(obj.GetType())) return false;
			// obj is typed as object here, so == is a reference comparison. It is true only when
			// obj is this very instance.
			return this == obj;
		}
		
		/// <summary>
		/// Builds a new array holding each column descriptor from _ in a fixed order. Position i
		/// must describe the same column as position i in GetValues; for example, index 19 is Price
		/// in both.
		/// </summary>
		public override BlueCrystal.Data.Field[] GetFields()
		{
			// The size 75 must equal the number of assignments below and the size used in
			// GetValues. Adding a column means raising both sizes and inserting the new entry at
			// the same index in both methods.
			BlueCrystal.Data.Field[] _f = new BlueCrystal.Data.Field[75];
			_f[0] = _.ID;
			_f[1] = _.Title;
			_f[2] = _.ColumnID;
			_f[3] = _.OtherColumns;
			_f[4] = _.BrandKeyName;
			_f[5] = _.Tag;
			_f[6] = _.TitleKeyword;
			_f[7] = _.PageTitle;
			_f[8] = _.MetaKeyword;
			_f[9] = _.MetaDescription;
			_f[10] = _.KeywordContain;
			_f[11] = _.KeywordRepeat;
			_f[12] = _.KeywordMax;
			_f[13] = _.PhotoName;
			_f[14] = _.PhotoPath;
			_f[15] = _.VideoKey;
			_f[16] = _.OtherPhotos;
			_f[17] = _.URL;
			_f[18] = _.FirstPage;
			_f[19] = _.Price;
			_f[20] = _.UserPrice;
			_f[21] = _.AgencyPrice;
			_f[22] = _.OtherPrice;
			_f[23] = _.Discount;
			_f[24] = _.Point;
			_f[25] = _.ReturnPoint;
			_f[26] = _.Attribute;
			_f[27] = _.Inventory;
			_f[28] = _.ShortDesc;
			_f[29] = _.Content;
			_f[30] = _.CmdNum;
			_f[31] = _.Hits;
			_f[32] = _.isCommend;
			_f[33] = _.isBest;
			_f[34] = _.isTop;
			_f[35] = _.Stars;
			_f[36] = _.Ranking;
			_f[37] = _.RankTimes;
			_f[38] = _.CustomerFields;
			_f[39] = _.Authority;
			_f[40] = _.OrderID;
			_f[41] = _.Delay;
			_f[42] = _.Enable;
			_f[43] = _.InputTime;
			_f[44] = _.ShowTime;
			_f[45] = _.weight;
			_f[46] = _.OtherPages;
			_f[47] = _.MTitle;
			_f[48] = _.MobilePath;
			_f[49] = _.MobilePage;
			_f[50] = _.PageModel;
			_f[51] = _.MContent;
			_f[52] = _.ShortTitle;
			_f[53] = _.DetaiPageType;
			_f[54] = _.DetaiPageURL;
			_f[55] = _.isToMobile;
			_f[56] = _.BannerPath;
			_f[57] = _.BannerAlt;
			_f[58] = _.BannerURL;
			_f[59] = _.isFullScreen;
			// The order here is CustomFields02 before CustomFields01, matching GetValues at
			// indexes 60 and 61.
			_f[60] = _.CustomFields02;
			_f[61] = _.CustomFields01;
			_f[62] = _.MsgProductIDs;
			_f[63] = _.MsgNewsIDs;
			_f[64] = _.BannerHeight;
			_f[65] = _.ExtendName;
			_f[66] = _.ModelType;
			_f[67] = _.isDelete;
			_f[68] = _.DeleteTime;
			_f[69] = _.sid;
			_f[70] = _.ColumnName;
			_f[71] = _.PageURL;
			_f[72] = _.MPageURL;
			_f[73] = _.Width;
			_f[74] = _.Height;
			// A new array is built on every call, so a caller that changes it does not change what
			// the next call returns.
			return _f;
		}
		
		/// <summary>
		/// Delegates to the base class. Because Equals is true only for the same reference, any
		/// hash the base returns for one object stays consistent with Equals, provided it does not
		/// change between calls.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}
		
		/// <summary>
		/// Always returns true, so the entity reports itself as read-only. The setters in this
		/// class do not check this flag themselves.
		/// </summary>
		public override bool GetReadOnly()
		{
			return true;
		}
		
		/// <summary>
		/// The returned string keeps the composite-format slots {0} and {1} around the view name.
		/// This method does not format it, so callers receive the braces as written.
		/// </summary>
		public override string GetTableName()
		{
			return "{0}VW_Project{1}";
		}
		
		/// <summary>
		/// Returns the backing field values, boxed, in the same order as GetFields. Value-type
		/// columns are never null here: an unset Price gives a boxed 0m, not DBNull, and only the
		/// string columns can be null.
		/// </summary>
		public override object[] GetValues()
		{
			// This length must match GetFields. A mismatch would leave descriptors and values
			// paired by the wrong index.
			object[] values = new object [75];
			values[0] = _ID;
			values[1] = _Title;
			values[2] = _ColumnID;
			values[3] = _OtherColumns;
			values[4] = _BrandKeyName;
			values[5] = _Tag;
			values[6] = _TitleKeyword;
			values[7] = _PageTitle;
			values[8] = _MetaKeyword;
			values[9] = _MetaDescription;
			values[10] = _KeywordContain;
			values[11] = _KeywordRepeat;
			values[12] = _KeywordMax;
			values[13] = _PhotoName;
			values[14] = _PhotoPath;
			values[15] = _VideoKey;
			values[16] = _OtherPhotos;
			values[17] = _URL;
			values[18] = _FirstPage;
			values[19] = _Price;
			values[20] = _UserPrice;
			values[21] = _AgencyPrice;
			values[22] = _OtherPrice;
			values[23] = _Discount;
			values[24] = _Point;
			values[25] = _ReturnPoint;
			values[26] = _Attribute;
			values[27] = _Inventory;
			values[28] = _ShortDesc;
			values[29] = _Content;
			values[30] = _CmdNum;
			values[31] = _Hits;
			values[32] = _isCommend;
			values[33] = _isBest;
			values[34] = _isTop;
			values[35] = _Stars;
			values[36] = _Ranking;
			values[37] = _RankTimes;
			values[38] = _CustomerFields;
			values[39] = _Authority;
			values[40] = _OrderID;
			values[41] = _Delay;
			values[42] = _Enable;
			values[43] = _InputTime;
			values[44] = _ShowTime;
			values[45] = _weight;
			values[46] = _OtherPages;
			values[47] = _MTitle;
			values[48] = _MobilePath;
			values[49] = _MobilePage;
			values[50] = _PageModel;
			values[51] = _MContent;
			values[52] = _ShortTitle;
			values[53] = _DetaiPageType;
			values[54] = _DetaiPageURL;
			values[55] = _isToMobile;
			values[56] = _BannerPath;
			values[57] = _BannerAlt;
			values[58] = _BannerURL;
			values[59] = _isFullScreen;
			values[60] = _CustomFields02;
			values[61] = _CustomFields01;
			values[62] = _MsgProductIDs;
			values[63] = _MsgNewsIDs;
			values[64] = _BannerHeight;
			values[65] = _ExtendName;
			values[66] = _ModelType;
			values[67] = _isDelete;
			values[68] = _DeleteTime;
			values[69] = _sid;
			values[70] = _ColumnName;
			values[71] = _PageURL;
			values[72] = _MPageURL;
			values[73] = _Width;
			values[74] = _Height;
			return values;
		}
		
		/// <summary>
		/// Reads one row column by column. Each descriptor first tests its column for NULL and,
		/// only if a value is present, reads it with the getter that matches the field's type. A
		/// NULL column leaves the field as it was: the type default on a fresh object, or the
		/// previously loaded value if the instance is reused for another row.
		/// </summary>
		public override void SetValues(IDataReader reader)
		{
			// If this instance is reused and the new row has a NULL ID, _ID keeps the ID from the
			// previous row instead of being reset.
			if (!_.ID.IsDBNull(reader)) _ID = _.ID.GetInt32(reader);
			if (!_.Title.IsDBNull(reader)) _Title = _.Title.GetString(reader);
			if (!_.ColumnID.IsDBNull(reader)) _ColumnID = _.ColumnID.GetInt32(reader);
			if (!_.OtherColumns.IsDBNull(reader)) _OtherColumns = _.OtherColumns.GetString(reader);
			if (!_.BrandKeyName.IsDBNull(reader)) _BrandKeyName = _.BrandKeyName.GetString(reader);
			if (!_.Tag.IsDBNull(reader)) _Tag = _.Tag.GetString(reader);
			if (!_.TitleKeyword.IsDBNull(reader)) _TitleKeyword = _.TitleKeyword.GetString(reader);
			if (!_.PageTitle.IsDBNull(reader)) _PageTitle = _.PageTitle.GetString(reader);
			if (!_.MetaKeyword.IsDBNull(reader)) _MetaKeyword = _.MetaKeyword.GetString(reader);
			if (!_.MetaDescription.IsDBNull(reader)) _MetaDescription = _.MetaDescription.GetString(reader);
			// Bool columns are read with GetBoolean, and the column's stored type must match that
			// getter.
			if (!_.KeywordContain.IsDBNull(reader)) _KeywordContain = _.KeywordContain.GetBoolean(reader);
			if (!_.KeywordRepeat.IsDBNull(reader)) _KeywordRepeat = _.KeywordRepeat.GetInt32(reader);
			if (!_.KeywordMax.IsDBNull(reader)) _KeywordMax = _.KeywordMax.GetInt32(reader);
			if (!_.PhotoName.IsDBNull(reader)) _PhotoName = _.PhotoName.GetString(reader);
			if (!_.PhotoPath.IsDBNull(reader)) _PhotoPath = _.PhotoPath.GetString(reader);
			if (!_.VideoKey.IsDBNull(reader)) _VideoKey = _.VideoKey.GetString(reader);
			if (!_.OtherPhotos.IsDBNull(reader)) _OtherPhotos = _.OtherPhotos.GetString(reader);
			if (!_.URL.IsDBNull(reader)) _URL = _.URL.GetString(reader);
			if (!_.FirstPage.IsDBNull(reader)) _FirstPage = _.FirstPage.GetString(reader);
			// The three price columns use GetDecimal. OtherPrice, three lines down, uses GetString
			// because its field is a string.
			if (!_.Price.IsDBNull(reader)) _Price = _.Price.GetDecimal(reader);
			if (!_.UserPrice.IsDBNull(reader)) _UserPrice = _.UserPrice.GetDecimal(reader);
			if (!_.AgencyPrice.IsDBNull(reader)) _AgencyPrice = _.AgencyPrice.GetDecimal(reader);
			if (!_.OtherPrice.IsDBNull(reader)) _OtherPrice = _.OtherPrice.GetString(reader);
			// Discount is the only column read with GetDouble, which matches its double field.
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
			// Date columns are read with GetDateTime. A NULL here leaves DateTime.MinValue on a
			// fresh instance.
			if (!_.InputTime.IsDBNull(reader)) _InputTime = _.InputTime.GetDateTime(reader);
			if (!_.ShowTime.IsDBNull(reader)) _ShowTime = _.ShowTime.GetDateTime(reader);
			if (!_.weight.IsDBNull(reader)) _weight = _.weight.GetInt32(reader);
			if (!_.OtherPages.IsDBNull(reader)) _OtherPages = _.OtherPages.GetString(reader);
			if (!_.MTitle.IsDBNull(reader)) _MTitle = _.MTitle.GetString(reader);
			if (!_.MobilePath.IsDBNull(reader)) _MobilePath = _.MobilePath.GetString(reader);
			if (!_.MobilePage.IsDBNull(reader)) _MobilePage = _.MobilePage.GetString(reader);
			if (!_.PageModel.IsDBNull(reader)) _PageModel = _.PageModel.GetString(reader);
			if (!_.MContent.IsDBNull(reader)) _MContent = _.MContent.GetString(reader);
			if (!_.ShortTitle.IsDBNull(reader)) _ShortTitle = _.ShortTitle.GetString(reader);
			if (!_.DetaiPageType.IsDBNull(reader)) _DetaiPageType = _.DetaiPageType.GetInt32(reader);
			if (!_.DetaiPageURL.IsDBNull(reader)) _DetaiPageURL = _.DetaiPageURL.GetString(reader);
			if (!_.isToMobile.IsDBNull(reader)) _isToMobile = _.isToMobile.GetBoolean(reader);
			if (!_.BannerPath.IsDBNull(reader)) _BannerPath = _.BannerPath.GetString(reader);
			if (!_.BannerAlt.IsDBNull(reader)) _BannerAlt = _.BannerAlt.GetString(reader);
			if (!_.BannerURL.IsDBNull(reader)) _BannerURL = _.BannerURL.GetString(reader);
			if (!_.isFullScreen.IsDBNull(reader)) _isFullScreen = _.isFullScreen.GetBoolean(reader);
			// The read order follows the declaration order, with CustomFields02 before
			// CustomFields01. Each column is located through its own descriptor, so this order
			// alone does not decide which value goes where.
			if (!_.CustomFields02.IsDBNull(reader)) _CustomFields02 = _.CustomFields02.GetString(reader);
			if (!_.CustomFields01.IsDBNull(reader)) _CustomFields01 = _.CustomFields01.GetString(reader);
			if (!_.MsgProductIDs.IsDBNull(reader)) _MsgProductIDs = _.MsgProductIDs.GetString(reader);
			if (!_.MsgNewsIDs.IsDBNull(reader)) _MsgNewsIDs = _.MsgNewsIDs.GetString(reader);
			if (!_.BannerHeight.IsDBNull(reader)) _BannerHeight = _.BannerHeight.GetInt32(reader);
			if (!_.ExtendName.IsDBNull(reader)) _ExtendName = _.ExtendName.GetString(reader);
			if (!_.ModelType.IsDBNull(reader)) _ModelType = _.ModelType.GetInt32(reader);
			if (!_.isDelete.IsDBNull(reader)) _isDelete = _.isDelete.GetBoolean(reader);
			if (!_.DeleteTime.IsDBNull(reader)) _DeleteTime = _.DeleteTime.GetDateTime(reader);
			if (!_.sid.IsDBNull(reader)) _sid = _.sid.GetString(reader);
			if (!_.ColumnName.IsDBNull(reader)) _ColumnName = _.ColumnName.GetString(reader);
			if (!_.PageURL.IsDBNull(reader)) _PageURL = _.PageURL.GetString(reader);
			if (!_.MPageURL.IsDBNull(reader)) _MPageURL = _.MPageURL.GetString(reader);
			if (!_.Width.IsDBNull(reader)) _Width = _.Width.GetInt32(reader);
			// Height is the last column read. Any new column also needs a line here, or it will
			// never be loaded.
			if (!_.Height.IsDBNull(reader)) _Height = _.Height.GetInt32(reader);
		}
		
		#endregion
		#region Err Method
		#endregion
		
		/// <summary>
		/// Holds one static descriptor per column, shared by every instance. The setters, GetFields
		/// and SetValues all refer to these same objects.
		/// </summary>
		public class _ {
			/// <summary>
			/// Each descriptor is built from the column name, the string "VW_Project" and the
			/// column name again. The fields are public static and not readonly, so anything that
			/// reassigns one changes it for every instance.
			/// </summary>
			public static BlueCrystal.Data.Field ID = new BlueCrystal.Data.Field("ID", "VW_Project", "ID");
			public static BlueCrystal.Data.Field Title = new BlueCrystal.Data.Field("Title", "VW_Project", "Title");
			public static BlueCrystal.Data.Field ColumnID = new BlueCrystal.Data.Field("ColumnID", "VW_Project", "ColumnID");
			public static BlueCrystal.Data.Field OtherColumns = new BlueCrystal.Data.Field("OtherColumns", "VW_Project", "OtherColumns");
			public static BlueCrystal.Data.Field BrandKeyName = new BlueCrystal.Data.Field("BrandKeyName", "VW_Project", "BrandKeyName");
			public static BlueCrystal.Data.Field Tag = new BlueCrystal.Data.Field("Tag", "VW_Project", "Tag");
			public static BlueCrystal.Data.Field TitleKeyword = new BlueCrystal.Data.Field("TitleKeyword", "VW_Project", "TitleKeyword");
			public static BlueCrystal.Data.Field PageTitle = new BlueCrystal.Data.Field("PageTitle", "VW_Project", "PageTitle");
			public static BlueCrystal.Data.Field MetaKeyword = new BlueCrystal.Data.Field("MetaKeyword", "VW_Project", "MetaKeyword");
			public static BlueCrystal.Data.Field MetaDescription = new BlueCrystal.Data.Field("MetaDescription", "VW_Project", "MetaDescription");
			public static BlueCrystal.Data.Field KeywordContain = new BlueCrystal.Data.Field("KeywordContain", "VW_Project", "KeywordContain");
			public static BlueCrystal.Data.Field KeywordRepeat = new BlueCrystal.Data.Field("KeywordRepeat", "VW_Project", "KeywordRepeat");
			public static BlueCrystal.Data.Field KeywordMax = new BlueCrystal.Data.Field("KeywordMax", "VW_Project", "KeywordMax");
			public static BlueCrystal.Data.Field PhotoName = new BlueCrystal.Data.Field("PhotoName", "VW_Project", "PhotoName");
			public static BlueCrystal.Data.Field PhotoPath = new BlueCrystal.Data.Field("PhotoPath", "VW_Project", "PhotoPath");
			public static BlueCrystal.Data.Field VideoKey = new BlueCrystal.Data.Field("VideoKey", "VW_Project", "VideoKey");
			public static BlueCrystal.Data.Field OtherPhotos = new BlueCrystal.Data.Field("OtherPhotos", "VW_Project", "OtherPhotos");
			public static BlueCrystal.Data.Field URL = new BlueCrystal.Data.Field("URL", "VW_Project", "URL");
			public static BlueCrystal.Data.Field FirstPage = new BlueCrystal.Data.Field("FirstPage", "VW_Project", "FirstPage");
			public static BlueCrystal.Data.Field Price = new BlueCrystal.Data.Field("Price", "VW_Project", "Price");
			public static BlueCrystal.Data.Field UserPrice = new BlueCrystal.Data.Field("UserPrice", "VW_Project", "UserPrice");
			public static BlueCrystal.Data.Field AgencyPrice = new BlueCrystal.Data.Field("AgencyPrice", "VW_Project", "AgencyPrice");
			public static BlueCrystal.Data.Field OtherPrice = new BlueCrystal.Data.Field("OtherPrice", "VW_Project", "OtherPrice");
			public static BlueCrystal.Data.Field Discount = new BlueCrystal.Data.Field("Discount", "VW_Project", "Discount");
			public static BlueCrystal.Data.Field Point = new BlueCrystal.Data.Field("Point", "VW_Project", "Point");
			public static BlueCrystal.Data.Field ReturnPoint = new BlueCrystal.Data.Field("ReturnPoint", "VW_Project", "ReturnPoint");
			public static BlueCrystal.Data.Field Attribute = new BlueCrystal.Data.Field("Attribute", "VW_Project", "Attribute");
			public static BlueCrystal.Data.Field Inventory = new BlueCrystal.Data.Field("Inventory", "VW_Project", "Inventory");
			public static BlueCrystal.Data.Field ShortDesc = new BlueCrystal.Data.Field("ShortDesc", "VW_Project", "ShortDesc");
			public static BlueCrystal.Data.Field Content = new BlueCrystal.Data.Field("Content", "VW_Project", "Content");
			public static BlueCrystal.Data.Field CmdNum = new BlueCrystal.Data.Field("CmdNum", "VW_Project", "CmdNum");
			public static BlueCrystal.Data.Field Hits = new BlueCrystal.Data.Field("Hits", "VW_Project", "Hits");
			public static BlueCrystal.Data.Field isCommend = new BlueCrystal.Data.Field("isCommend", "VW_Project", "isCommend");
			public static BlueCrystal.Data.Field isBest = new BlueCrystal.Data.Field("isBest", "VW_Project", "isBest");
			public static BlueCrystal.Data.Field isTop = new BlueCrystal.Data.Field("isTop", "VW_Project", "isTop");
			public static BlueCrystal.Data.Field Stars = new BlueCrystal.Data.Field("Stars", "VW_Project", "Stars");
			public static BlueCrystal.Data.Field Ranking = new BlueCrystal.Data.Field("Ranking", "VW_Project", "Ranking");
			public static BlueCrystal.Data.Field RankTimes = new BlueCrystal.Data.Field("RankTimes", "VW_Project", "RankTimes");
			public static BlueCrystal.Data.Field CustomerFields = new BlueCrystal.Data.Field("CustomerFields", "VW_Project", "CustomerFields");
			public static BlueCrystal.Data.Field Authority = new BlueCrystal.Data.Field("Authority", "VW_Project", "Authority");
			public static BlueCrystal.Data.Field OrderID = new BlueCrystal.Data.Field("OrderID", "VW_Project", "OrderID");
			public static BlueCrystal.Data.Field Delay = new BlueCrystal.Data.Field("Delay", "VW_Project", "Delay");
			public static BlueCrystal.Data.Field Enable = new BlueCrystal.Data.Field("Enable", "VW_Project", "Enable");
			public static BlueCrystal.Data.Field InputTime = new BlueCrystal.Data.Field("InputTime", "VW_Project", "InputTime");
			public static BlueCrystal.Data.Field ShowTime = new BlueCrystal.Data.Field("ShowTime", "VW_Project", "ShowTime");
			public static BlueCrystal.Data.Field weight = new BlueCrystal.Data.Field("weight", "VW_Project", "weight");
			public static BlueCrystal.Data.Field OtherPages = new BlueCrystal.Data.Field("OtherPages", "VW_Project", "OtherPages");
			public static BlueCrystal.Data.Field MTitle = new BlueCrystal.Data.Field("MTitle", "VW_Project", "MTitle");
			public static BlueCrystal.Data.Field MobilePath = new BlueCrystal.Data.Field("MobilePath", "VW_Project", "MobilePath");
			public static BlueCrystal.Data.Field MobilePage = new BlueCrystal.Data.Field("MobilePage", "VW_Project", "MobilePage");
			public static BlueCrystal.Data.Field PageModel = new BlueCrystal.Data.Field("PageModel", "VW_Project", "PageModel");
			public static BlueCrystal.Data.Field MContent = new BlueCrystal.Data.Field("MContent", "VW_Project", "MContent");
			public static BlueCrystal.Data.Field ShortTitle = new BlueCrystal.Data.Field("ShortTitle", "VW_Project", "ShortTitle");
			public static BlueCrystal.Data.Field DetaiPageType = new BlueCrystal.Data.Field("DetaiPageType", "VW_Project", "DetaiPageType");
			public static BlueCrystal.Data.Field DetaiPageURL = new BlueCrystal.Data.Field("DetaiPageURL", "VW_Project", "DetaiPageURL");
			public static BlueCrystal.Data.Field isToMobile = new BlueCrystal.Data.Field("isToMobile", "VW_Project", "isToMobile");
			public static BlueCrystal.Data.Field BannerPath = new BlueCrystal.Data.Field("BannerPath", "VW_Project", "BannerPath");
			public static BlueCrystal.Data.Field BannerAlt = new BlueCrystal.Data.Field("BannerAlt", "VW_Project", "BannerAlt");
			public static BlueCrystal.Data.Field BannerURL = new BlueCrystal.Data.Field("BannerURL", "VW_Project", "BannerURL");
			public static BlueCrystal.Data.Field isFullScreen = new BlueCrystal.Data.Field("isFullScreen", "VW_Project", "isFullScreen");
			public static BlueCrystal.Data.Field CustomFields02 = new BlueCrystal.Data.Field("CustomFields02", "VW_Project", "CustomFields02");
			public static BlueCrystal.Data.Field CustomFields01 = new BlueCrystal.Data.Field("CustomFields01", "VW_Project", "CustomFields01");
			public static BlueCrystal.Data.Field MsgProductIDs = new BlueCrystal.Data.Field("MsgProductIDs", "VW_Project", "MsgProductIDs");
			public static BlueCrystal.Data.Field MsgNewsIDs = new BlueCrystal.Data.Field("MsgNewsIDs", "VW_Project", "MsgNewsIDs");
			public static BlueCrystal.Data.Field BannerHeight = new BlueCrystal.Data.Field("BannerHeight", "VW_Project", "BannerHeight");
			public static BlueCrystal.Data.Field ExtendName = new BlueCrystal.Data.Field("ExtendName", "VW_Project", "ExtendName");
			public static BlueCrystal.Data.Field ModelType = new BlueCrystal.Data.Field("ModelType", "VW_Project", "ModelType");
			public static BlueCrystal.Data.Field isDelete = new BlueCrystal.Data.Field("isDelete", "VW_Project", "isDelete");
			public static BlueCrystal.Data.Field DeleteTime = new BlueCrystal.Data.Field("DeleteTime", "VW_Project", "DeleteTime");
			public static BlueCrystal.Data.Field sid = new BlueCrystal.Data.Field("sid", "VW_Project", "sid");
			public static BlueCrystal.Data.Field ColumnName = new BlueCrystal.Data.Field("ColumnName", "VW_Project", "ColumnName");
			public static BlueCrystal.Data.Field PageURL = new BlueCrystal.Data.Field("PageURL", "VW_Project", "PageURL");
			public static BlueCrystal.Data.Field MPageURL = new BlueCrystal.Data.Field("MPageURL", "VW_Project", "MPageURL");
			public static BlueCrystal.Data.Field Width = new BlueCrystal.Data.Field("Width", "VW_Project", "Width");
			/// <summary>
			/// Height's descriptor is the last of the 75, and it matches index 74 in GetFields.
			/// </summary>
			public static BlueCrystal.Data.Field Height = new BlueCrystal.Data.Field("Height", "VW_Project", "Height");
		}
	}
}
