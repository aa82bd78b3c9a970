/*
 * Holds the admin back end's fixed Chinese text: page and section labels, action and outcome
 * words, count templates and a password-reset mail, plus one computed footer. BottomHtml builds
 * that footer from three appSettings entries each time it is read. It turns each configured
 * support QQ number into a linked chat badge and adds a hotline when one is set. Every other
 * member is a compile-time constant, so callers embed the value itself and must be rebuilt to see
 * a changed string. The class is abstract and has no instance members.
 */
using System;

namespace IXTEZO.ORes
{
    /// <summary>
    /// Admin资源
    /// </summary>
    public abstract class Admin
    {
        /// <summary>
        /// The template uses the named tokens {new_pin}, {ip} and {time}, not positional ones, so
        /// string.Format would throw a FormatException on it; each token must be replaced by plain
        /// text substitution. The &lt;br /&gt; tags make it an HTML mail body.
        /// </summary>
        public const string FindPinBodyFmt="您的新密码是：{new_pin}<br />IP：{ip}<br />时间：{time}<br /><br />自动函件，请勿回复。";
        /// <summary>
        /// Subject text for a password-reset mail; by its name it pairs with FindPinBodyFmt.
        /// </summary>
        public const string FindPinSubject="找回密码";
        /// <summary>
        /// Update, Del and Insert name actions, while Successful and Failed name outcomes. None of
        /// them holds a placeholder, so any sentence combining them has to be built by the caller.
        /// </summary>
        public const string Update="更新"; 
        public const string Del="删除"; 
        public const string Insert="插入"; 
        public const string Successful="成功"; 
        public const string Failed="失败";
        /// <summary>
        /// These two are positional {0} templates for string.Format; for example,
        /// string.Format(XEntriesHasBeenDeled, 3) gives "3 条记录已被删除", meaning 3 records have been
        /// deleted.
        /// </summary>
        public const string XEntriesHasBeenDeled="{0} 条记录已被删除";
        public const string XEntriesHasBeenUpdated="{0} 条记录已被更新";
        /// <summary>
        /// Titles for the menu, logs, administrators, permissions, files, site configuration and
        /// static-page generation sections; each is display text only and holds no key or path.
        /// </summary>
        public const string SystemMenu="系统菜单";
        public const string SystemLog="系统操作日志";
        public const string Administrator="管理员";
        public const string Permission="系统权限";
        public const string HoldedPermission="持有系统权限";
        public const string File="文件";
        public const string SiteConfig="网站参数配置";
        public const string SiteConfigMailSending="邮件发送设置";
        public const string SiteAdvConfig="高级参数配置";
        public const string FileEditing="文件编辑";
        public const string NormalDocument="一般文档";
        public const string MoreConfig="更多配置";
        public const string GenerateStaticPage="生成静态页面";
        /// <summary>
        /// Rebuilt on every read from the kefuqq, kefuqqs and kefutel appSettings keys; nothing is
        /// cached between calls.
        /// </summary>
        public static string BottomHtml
        {
            get
            {
                string options = "";
                // Each of the three keys must exist, because a missing appSettings key yields null
                // and ToString then throws a NullReferenceException. Trim makes a value of only
                // spaces count as unset.
                string kefuqq = System.Configuration.ConfigurationManager.AppSettings["kefuqq"].ToString().Trim();
                string kefuqqs = System.Configuration.ConfigurationManager.AppSettings["kefuqqs"].ToString().Trim();
                string kufutel = System.Configuration.ConfigurationManager.AppSettings["kefutel"].ToString().Trim();
                // An empty primary number skips its badge entirely.
                if (kefuqq.Length > 0)
                {
                    // A value containing "$$" is read as number$$title; without it, the whole
                    // value is the number and the default after-sales title is used.
                    if (kefuqq.IndexOf("$$") != -1)
                    {
                        // Only the first two parts are read, so "12345$$Sales$$x" gives number
                        // 12345 and title Sales. The value "12345$$" gives an empty title, which
                        // falls back to the default text. Because the separator was found, the
                        // split always yields at least two parts here.
                        string[] ostr = kefuqq.Split(new string[] { "$$" }, StringSplitOptions.None);
                        // The number goes into both the QQ chat link and the status image URL. The
                        // trimmed title serves as both tooltip and link text.
                        options += "<a href=\"http://wpa.qq.com/msgrd?v=3&amp;site=ExampleVendor&amp;menu=yes&amp;uin=" + ostr[0] + "\" class=\"im\" target=\"_blank\" title=\"" + (ostr[1].Trim().Length > 0 ? ostr[1].Trim() : "售后客服咨询") + "\"><img border=\"0\" align=\"absmiddle\" style=\"border:none\"  alt=\"QQ\" src=\"http://wpa.qq.com/pa?p=2:" + ostr[0] + ":52\"> " + (ostr[1].Trim().Length > 0 ? ostr[1].Trim() : "售后客服咨询") + "</a>";
                    }
                    else
                    {
                        // Builds the same badge, using the whole value as the number and the fixed
                        // after-sales title.
                        options += "<a href=\"http://wpa.qq.com/msgrd?v=3&amp;site=ExampleVendor&amp;menu=yes&amp;uin=" + kefuqq + "\" class=\"im\" target=\"_blank\" title=\"售后客服咨询\"><img border=\"0\" align=\"absmiddle\" style=\"border:none\"  alt=\"QQ\" src=\"http://wpa.qq.com/pa?p=2:" + kefuqq + ":52\"> 售后客服咨询</a>";
                    }
                }
                // The secondary number follows the same rules. Its badges begin with a full-width
                // space so they sit apart from any first badge.
                if (kefuqqs.Length > 0)
                {
                    if (kefuqqs.IndexOf("$$") != -1)
                    {
                        string[] ostr = kefuqqs.Split(new string[] { "$$" }, StringSplitOptions.None);
                        // Uses the same two-part number$$title parse as the primary number.
                        options += "　<a href=\"http://wpa.qq.com/msgrd?v=3&amp;site=ExampleVendor&amp;menu=yes&amp;uin=" + ostr[0] + "\" class=\"im\" target=\"_blank\" title=\"" + (ostr[1].Trim().Length > 0 ? ostr[1].Trim() : "售后客服咨询") + "\"><img border=\"0\" align=\"absmiddle\" style=\"border:none\"  alt=\"QQ\" src=\"http://wpa.qq.com/pa?p=2:" + ostr[0] + ":52\"> " + (ostr[1].Trim().Length > 0 ? ostr[1].Trim() : " 售后客服咨询") + "</a>";
                    }
                    else
                    {
                        options += "　<a href=\"http://wpa.qq.com/msgrd?v=3&amp;site=ExampleVendor&amp;menu=yes&amp;uin=" + kefuqqs + "\" class=\"im\" target=\"_blank\" title=\"售后客服咨询\"><img border=\"0\" align=\"absmiddle\" style=\"border:none\"  alt=\"QQ\" src=\"http://wpa.qq.com/pa?p=2:" + kefuqqs + ":52\"> 售后客服咨询</a>";
                    }
                }
                // The hotline is appended last, as plain text with no link.
                if (kufutel.Length > 0)
                {
                    options += "　<span>售后服务热线：" + kufutel + "</span>";
                }
                return "<div style='padding:20px' class=\"botkefu\"><div style='padding:20px;margin-top:10px;border-top:dashed 1px #dbdce3;text-align:center;font-family:Arial'><p style=\"margin-bottom:5px;\">" + options + "</p>All Right Reserved   <a href='http://www.vendor.example' target='_blank'>ExampleVendor</a> Version 6.0</div></div>";
            }
        }
        public static string _BottomHtml = "";
        /// <summary>
        /// Labels for the product, download and project centres; the Column suffix marks a category
        /// page, and Attribute and AttributeValue mark attribute pages.
        /// </summary>
        public const string Product="产品中心";
        public const string ProductColumn="产品分类";
        public const string ProductComment="产品评论";
        public const string ProductAttribute="产品属性分类";
        public const string ProductAttributeValue="产品属性值";
        public const string ProductBrand="产品品牌";
        public const string Download="下载中心";
        public const string DownloadColumn="下载分类";
        public const string DownloadComment="下载中心评论管理";
        public const string DownloadAttribute="下载中心属性分类";
        public const string DownloadAttributeValue="下载中心属性值";
        public const string Project="方案服务中心";
        public const string ProjectColumn="方案服务分类";
        public const string ProjectAttribute="方案服务属性分类";
        public const string ProjectAttributeValue="方案服务属性值";
        /// <summary>
        /// Labels for templates, style sheets, custom SEO pages and the site map, each with its
        /// category page.
        /// </summary>
        public const string Template="静态页模板";
        public const string CSS="样式表";
        public const string SitePage="自定义网页SEO";
        public const string SitePageColumn="自定义网页SEO分类";
        public const string SiteMap="网站地图";
        public const string SiteMapColumn="网站地图分类";
        /// <summary>
        /// EmailColumn and EmailTrafficColumn are separate texts: one for subscription categories
        /// and one for promotion categories.
        /// </summary>
        public const string EmailTraffic="邮件推广";
        public const string EmailColumn="邮件订阅分类";
        public const string EmailTrafficColumn = "邮件推广分类";
        public const string Video="网站视频";
        public const string VideoColumn="网站视频分类";
        /// <summary>
        /// Labels for member groups, member permissions, the member list, the mail list and
        /// unsubscribe reasons.
        /// </summary>
        public const string UserGroup="会员组";
        public const string UserPermission="会员权限";
        public const string User="会员列表";
        public const string UserEmail="邮件列表";
        public const string UserDisOrderReason="邮件退订原因";
        /// <summary>
        /// Labels for franchise listings, franchise applications and their categories, subsite
        /// info, contact collection and survey pages.
        /// </summary>
        public const string Agent="招商加盟";
        public const string AgentColumn="招商加盟分类";
        public const string AgentApplication="招商加盟意向申请";
        public const string AgentApplyColumn="申请加盟原因";
        public const string SubsiteInfo="分站信息";
        public const string ContactInfoCollection="联系方式收集";
        public const string SurveySubject="投票主题管理";
        public const string SurveyItem="投票项管理";
        public const string SurveyLog="投票项日志";
        /// <summary>
        /// Despite the Cart prefix, each of these constants labels a coupon page: sending, batch
        /// generation, categories, face values, and the usage and sending logs.
        /// </summary>
        public const string SendCard="派发优惠券";
        public const string Cart="优惠券";
        public const string BatchGeneratingCard="批量生成优惠券";
        public const string CartColumn="优惠券分类";
        public const string CartValue="优惠券面额";
        public const string CartLog="优惠券使用日志";
        public const string CartPostingLog="优惠券派发日志";
        public const string Leaveword="留言/反馈";
        public const string Reports="报告/举报";
        public const string DefaultFavoriteColumn="默认收藏夹";
        public const string DelHtml="删除静态页缓存";
        public const string AdColumn="广告分类";
        public const string Ad="广告";
        public const string Announcement="网站公告";
        public const string Comment="评论中心";
        public const string Keyword="关键字";
        public const string KeywordColumn="关键字分类";
        public const string Brand="品牌";
        public const string BrandColumn="品牌分类";
        public const string TagColumn="标签分类";
        public const string Tag="标签";
        /// <summary>
        /// Order and delivery labels, followed by the names of four payment methods.
        /// </summary>
        public const string Order="订单";
        public const string DeliveryMethod="送货方式";
        public const string PaymentMethod="支付方式";
        public const string Alipay="支付宝";
        public const string Bill99="快钱";
        public const string Transfer="转账汇款";
        public const string COD="货到付款";
        /// <summary>
        /// Labels for jobs, friend links, help and news, each with its category page.
        /// </summary>
        public const string Job="企业招聘";
        public const string JobColumn="招聘分类";
        public const string FriendLinkColumn="友情链接分类";
        public const string FriendLink="友情链接";
        public const string HelpColumn="帮助栏目";
        public const string Help="帮助中心";
        public const string NewsColumn="资讯分类";
        public const string News="资讯";
        /// <summary>
        /// ContactInfoPicker and ContactInfoCollection hold different wording for contact
        /// collection. They are separate constants, so changing one leaves the other untouched.
        /// </summary>
        public const string ContactInfoPicker="联系信息收集";
        public const string EmailPicker="电子邮箱地址收集";
        public const string SiteConfigExtend="扩展配置";
        public const string HomeConfig="首页参数";
        /// <summary>
        /// Labels for customer satisfaction feedback on orders and for the online support accounts
        /// and their groups.
        /// </summary>
        public const string OrderReceipt="客户订单满意度回馈";
        public const string IMService="在线客服帐号";
        public const string IMServiceGroup="在线客服分组";
        /// <summary>
        /// Labels for direct-payment orders and for one-to-one feedback.
        /// </summary>
        public const string DirectOrder="直接付款订单";
        public const string Feedback="反馈/意见[一对一]";
    }
}
