/*
 * Holds database table names as string constants. Each value matches its identifier character for
 * character, including unusual spellings such as tbCardColunm, tbSurveryLog and tbSiteAnalysize,
 * and must match the stored table name exactly. Because these are const fields, the compiler
 * copies each value into every assembly that reads it. After a value changes, those assemblies
 * must be rebuilt, or they keep the old name.
 */
namespace IXTEZO.ORes
{
    /// <summary>
    /// The class is abstract and made only of const members, so it is never instantiated and every
    /// member is read through the type name, as in OTableName.tbUser. Renaming an identifier
    /// changes only source code, while changing a value points every reader at a different table.
    /// </summary>
    public abstract class OTableName
    {
        /// <summary>招商加盟申请表</summary>
        public const string tbAgentApply = "tbAgentApply";
        /// <summary>招商加盟申请表分类</summary>
        public const string tbAgentApplyColumn = "tbAgentApplyColumn";
        /// <summary>招商加盟表</summary>
        public const string tbAgent = "tbAgent";
        /// <summary>招商加盟表分类</summary>
        public const string tbAgentColumn = "tbAgentColumn";
        /// <summary>
        /// This constant has no summary. Its value keeps the Survery spelling of the identifier, as
        /// tbSurveryLog does, so any lookup needs that exact spelling and not Survey.
        /// </summary>
        public const string tbAgentSurvery = "tbAgentSurvery";
        /// <summary>分站</summary>
        public const string tbSubsiteInfo = "tbSubsiteInfo";
        /// <summary>联系方式收集</summary>
        public const string tbSurveyDetail = "tbSurveyDetail";
        /// <summary>
        /// 投票主题表
        /// </summary>
        public const string tbSurvey = "tbSurvey";
        /// <summary>
        /// 投票记录日志
        /// </summary>
        public const string tbSurveryLog = "tbSurveryLog";
        /// <summary>
        /// 营销数据分析
        /// </summary>
        public const string tbSiteAnalysize = "tbSiteAnalysize";
        /// <summary>网站公告</summary>
        public const string tbAnnouncement = "tbAnnouncement";
        /// <summary>邀请记录表</summary>
        public const string tbInviteLog = "tbInviteLog";
        /// <summary>
        /// 直接付款订单
        /// </summary>
        public const string tbOrderDirect = "tbOrderDirect";
        /// <summary>在线客服分组</summary>
        public const string tbIMGroup = "tbIMGroup";
        /// <summary>在线客服帐号</summary>
        public const string tbIMService = "tbIMService";
        /// <summary>
        /// 反馈/意见
        /// </summary>
        public const string tbFeedback = "tbFeedback";
        /// <summary>
        /// 招商结盟意向
        /// </summary>
        public const string tbLeaveword = "tbLeaveword";
        /// <summary>广告</summary>
        public const string tbAd = "tbAd";
        /// <summary>广告分类</summary>
        public const string tbAdColumn = "tbAdColumn";
        /// <summary>管理员</summary>
        public const string tbAdmin = "tbAdmin";
        /// <summary>Bug Report</summary>
        public const string tbBugReport = "tbBugReport";
        /// <summary>优惠券</summary>
        public const string tbCard = "tbCard";
        /// <summary>优惠券分类</summary>
        public const string tbCardColunm = "tbCardColunm";
        /// <summary>优惠券使用日志</summary>
        public const string tbCardLog = "tbCardLog";
        /// <summary>优惠券派发日志</summary>
        public const string tbCardPostingLog = "tbCardPostingLog";
        /// <summary>优惠券面值</summary>
        public const string tbCardValue = "tbCardValue";
        /// <summary>评论</summary>
        public const string tbComment = "tbComment";
        /// <summary>评论栏目</summary>
        public const string tbCommentColumn = "tbCommentColumn";
        /// <summary>网站配置</summary>
        public const string tbConfig = "tbConfig";
        /// <summary>送货方式</summary>
        public const string tbDeliveryMethod = "tbDeliveryMethod";
        /// <summary>
        /// This constant has no summary. It shares its stem with the DeliveryState enum, but the
        /// two are independent declarations, so renumbering that enum does not alter this string.
        /// </summary>
        public const string tbDeliveryState = "tbDeliveryState";
        /// <summary>文档发布流水号</summary>
        public const string tbDocID = "tbDocID";
        /// <summary>教育经历</summary>
        public const string tbEdu = "tbEdu";
        /// <summary>附属内容栏目</summary>
        public const string tbEndingColumn = "tbEndingColumn";
        /// <summary>文件表</summary>
        public const string tbFiles = "tbFiles";
        /// <summary>系友</summary>
        public const string tbFriend = "tbFriend";
        /// <summary>系友收藏夹</summary>
        public const string tbFriendFolder = "tbFriendFolder";
        /// <summary>友情链接</summary>
        public const string tbFriendLink = "tbFriendLink";
        /// <summary>友情链接分类</summary>
        public const string tbFriendLinkColumn = "tbFriendLinkColumn";
        /// <summary>问题提示</summary>
        public const string tbGetPwsTip = "tbGetPwsTip";
        /// <summary>帮助中心</summary>
        public const string tbHelp = "tbHelp";
        /// <summary>帮助栏目</summary>
        public const string tbHelpColumn = "tbHelpColumn";
        /// <summary>帮助调查表</summary>
        public const string tbHelpSurvery = "tbHelpSurvery";
        /// <summary>行业</summary>
        public const string tbIndustry = "tbIndustry";
        /// <summary>招聘</summary>
        public const string tbJob = "tbJob";
        /// <summary>招聘栏目</summary>
        public const string tbJobColumn = "tbJobColumn";
        /// <summary>关键字</summary>
        public const string tbKeyword = "tbKeyword";
        /// <summary>关键字分类</summary>
        public const string tbKeywordColumn = "tbKeywordColumn";
        /// <summary>短消息</summary>
        public const string tbMessage = "tbMessage";
        /// <summary>短消息日志，如是否已阅读，与我联系人数（多少个人看过了这则消息）之类的</summary>
        public const string tbMessageLog = "tbMessageLog";
        /// <summary>收藏夹栏目</summary>
        public const string tbMyFavoritesColumn = "tbMyFavoritesColumn";
        /// <summary>我的收藏</summary>
        public const string tbMyfavorite = "tbMyfavorite";
        /// <summary>新闻</summary>
        public const string tbNews = "tbNews";
        /// <summary>新闻分类</summary>
        public const string tbNewsColumn = "tbNewsColumn";
        /// <summary>订单</summary>
        public const string tbOrder = "tbOrder";
        /// <summary>订单明细</summary>
        public const string tbOrderDetail = "tbOrderDetail";
        /// <summary>订单状态</summary>
        public const string tbOrderState = "tbOrderState";
        /// <summary>
        /// 支付方式
        /// </summary>
        public const string tbPayMethod = "tbPayMethod";
        /// <summary>
        /// This constant has no summary. Like tbDeliveryState it is only a name, and the
        /// PaymentState enum is a separate type that changes independently.
        /// </summary>
        public const string tbPayState = "tbPayState";
        /// <summary>权限</summary>
        public const string tbPermission = "tbPermission";
        /// <summary>职位</summary>
        public const string tbPosition = "tbPosition";
        /// <summary>产品</summary>
        public const string tbProduct = "tbProduct";
        /// <summary>方案服务</summary>
        public const string tbProject = "tbProject";
        /// <summary>方案服务栏目</summary>
        public const string tbProjectColumn = "tbProjectColumn";
        /// <summary>产品或下载属性栏目</summary>
        public const string tbProductAttributeColumn = "tbProductAttributeColumn";
        /// <summary>产品或下载属性值</summary>
        public const string tbProductAttributeValue = "tbProductAttributeValue";
        /// <summary>产品属性扩展</summary>
        public const string tbProductAttributeExtend = "tbProductAttributeExtend";
        /// <summary>产品品牌</summary>
        public const string tbProductBrand = "tbProductBrand";
        /// <summary>产品栏目</summary>
        public const string tbProductColumn = "tbProductColumn";
        /// <summary>下载栏目</summary>
        public const string tbDownloadColumn = "tbDownloadColumn";
        /// <summary>下载</summary>
        public const string tbDownload = "tbDownload";
        /// <summary>下载属性栏目</summary>
        public const string tbDownloadAttributeColumn = "tbDownloadAttributeColumn";
        /// <summary>站点地图</summary>
        public const string tbSiteMap = "tbSiteMap";
        /// <summary>站点地图栏目</summary>
        public const string tbSiteMapColumn = "tbSiteMapColumn";
        /// <summary>SEO搜索</summary>
        public const string tbSitePage = "tbSitePage";
        /// <summary>SEO搜索栏目</summary>
        public const string tbSitePageColumns = "tbSitePageColumns";
        /// <summary>系统操作日志</summary>
        public const string tbSystemLog = "tbSystemLog";
        /// <summary>
        /// This constant has no summary; by name it pairs with the Admin.SystemMenu label.
        /// </summary>
        public const string tbSystemMenu = "tbSystemMenu";
        /// <summary>
        /// This constant has no summary; by name it pairs with the Admin.Tag label.
        /// </summary>
        public const string tbTag = "tbTag";
        /// <summary>
        /// Follows the item-plus-Column pattern used across this class, such as tbNews with
        /// tbNewsColumn; by name it pairs with Admin.TagColumn.
        /// </summary>
        public const string tbTagColumn = "tbTagColumn";
        /// <summary>客户</summary>
        public const string tbUser = "tbUser";
        /// <summary>
        /// This constant has no summary. Like every value here, it is a bare table name with no
        /// schema or brackets around it.
        /// </summary>
        public const string tbUserAddress = "tbUserAddress";
        /// <summary>客户邮件订阅</summary>
        public const string tbUserEmail = "tbUserEmail";
        /// <summary>客户邮件订阅栏目</summary>
        public const string tbUserEmailColumn = "tbUserEmailColumn";
        /// <summary>
        /// 退订原因栏目
        /// </summary>
        public const string tbUserEmailUnBookColumn = "tbUserEmailUnBookColumn";
        /// <summary>客户组</summary>
        public const string tbUserGroup = "tbUserGroup";
        /// <summary>
        /// This constant has no summary; by name it pairs with the Admin.UserPermission label.
        /// </summary>
        public const string tbUserPermission = "tbUserPermission";
        /// <summary>
        /// This constant has no summary; it is paired with tbViewedHistoryColumn below in the same
        /// item-plus-Column pattern.
        /// </summary>
        public const string tbViewedHistory = "tbViewedHistory";
        /// <summary>
        /// This constant has no summary; it is the column table for tbViewedHistory in the same
        /// item-plus-Column pattern.
        /// </summary>
        public const string tbViewedHistoryColumn = "tbViewedHistoryColumn";
        /// <summary>模板</summary>
        public const string tbTemplate = "tbTemplate";
        /// <summary>email推广表</summary>
        public const string tbEmailTraffic = "tbEmailTraffic";
        /// <summary>email推广栏目表</summary>
        public const string tbEmailTrafficColumn = "tbEmailTrafficColumn";
        /// <summary>视频</summary>
        public const string tbVideo = "tbVideo";
        /// <summary>视频栏目</summary>
        public const string tbVideoColumn = "tbVideoColumn";
        /// <summary>在css样式</summary>
        public const string tbCss = "tbCss";

    }
}
