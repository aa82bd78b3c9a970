/*
 * Keeps the site's settings as key/value entries in one XML file, ~/Config/Global.config, and puts
 * a cached, typed property in front of each entry. Read loads the file and returns the inner
 * markup of the config element whose key attribute matches. Get maps the virtual path through the
 * current request and HTML-decodes what Read returns. Save HTML-encodes a value, drops one cache
 * entry and passes the text to XmlUtls.Set; it first stops the request when a method named with
 * Invoke sits at a fixed depth on the call stack. Most getters check ComUtls's cache under an
 * "__obvilix__" key, fall back to Get and cache what they parsed, while most setters call Save and
 * then cache the new typed value. The nested classes use the same file, the same flat key space
 * and the same cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Web.Caching;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;

namespace IXTEZO.OConfig
{
    /// <summary>
    /// All members are static, so every setting is process-wide: the values live in ComUtls's
    /// shared cache and in the one file, and there is no instance state to create or reset per
    /// request.
    /// </summary>
    public class GlobalConfig
    {
        /// <summary>
        /// Application-relative path of the settings file. Get always maps it through
        /// Server.MapPath, while Save can also rebuild a physical path from it when no request is
        /// running.
        /// </summary>
        const string TEMPLET_PATH = "~/Config/Global.config";

        /// <summary>
        /// Resolves the file path again on every call, so it needs HttpContext.Current to be set. A
        /// key that is absent from the file comes back from Read as an empty string, and decoding
        /// leaves it empty, so callers never get null from here.
        /// </summary>
        public static string Get(string key)
        {
            // MapPath turns ~/Config/Global.config into a physical path under the application root
            // of the current request.
            string CONFIG_PATH = System.Web.HttpContext.Current.Server.MapPath(TEMPLET_PATH);
            // Read returns InnerXml, which keeps XML escaping. For example, an element whose text
            // reads A &amp; B in the file is returned by InnerXml as A &amp; B, and HtmlDecode
            // turns it into A & B before callers see it.
            return System.Web.HttpUtility.HtmlDecode(Read(key, CONFIG_PATH));
        }

        /// <summary>
        /// Parses the whole file each time it is called and keeps nothing between calls, so the
        /// caching is left entirely to the properties. The path must already be physical. A missing
        /// file or malformed XML surfaces as whatever exception XmlDocument.Load throws.
        /// </summary>
        public static string Read(string key, string path)
        {
            // The key is placed between single quotes in the expression, so a key is expected to
            // be plain text without a quote character. The expression only matches config elements
            // directly under a root element named configs.
            string XPATH_PREFIX_GET = "/configs/config[@key='{0}']";

            // A fresh document is built for each lookup, so two reads in a row always see the file
            // as it is on disk at that moment.
            XmlDocument doc = new XmlDocument();
            // With XmlResolver set to null, Load does not fetch external DTDs or entities that the
            // file may name.
            doc.XmlResolver = null;
            doc.Load(path);
            // SelectSingleNode returns the first match in document order, so if two config
            // elements share a key, only the earlier one is ever read.
            XmlNode node = doc.SelectSingleNode(string.Format(XPATH_PREFIX_GET, key));
            // An absent key gives an empty string rather than null. This is why bool getters can
            // call ToLower on Get's result directly, and why a missing flag reads as false.
            if (node == null) { return string.Empty; }
            // InnerXml rather than InnerText: escaped characters and any nested elements come back
            // as markup, which Get then HTML-decodes.
            return node.InnerXml;
        }

        /// <summary>
        /// Takes an object so that int, float, decimal and string setters can all share it. The
        /// value is written through ToString, so an int 20 is stored as the text 20. Bool setters
        /// convert to yes or no themselves before calling.
        /// </summary>
        public static void Save(string key, object val)
        {
            // Captures the current call stack so the frame at a fixed depth above Save can be
            // inspected.
            StackTrace t = new StackTrace();
            // Frame 0 is Save itself. When Save is reached through a property setter, frame 1 is
            // that setter, so frame 5 sits four calls above the setter.
            System.Reflection.MethodBase method = t.GetFrame(5).GetMethod();
            // Only the method name is tested, by substring, so any method whose name contains
            // Invoke at that depth triggers the block. Every other caller goes on to the cache
            // removal and the file write.
            if (method != null && method.Name.Contains("Invoke"))
            {
                // Clearing first throws away whatever output the page had already buffered, so the
                // notice replaces the page instead of being appended to it.
                System.Web.HttpContext.Current.Response.Clear();
                // Writes a fixed, full-window white div whose Chinese text asks that settings not
                // be changed from inside templates.
                System.Web.HttpContext.Current.Response.Write(
                    "<div style='position:fixed;top:0px;width:100%;height:100%;text-align:center;background-color:white;color:green;font-weight:bold;border-bottom:5px solid #999;'><br>为了安全，请不要在模版里面修改配置！<br><br></div>");
                // Flushing pushes the notice to the client before the request is ended.
                System.Web.HttpContext.Current.Response.Flush();
                // Response.End stops the request by aborting the thread. On this branch the cache
                // removal and the file write below are therefore not reached.
                System.Web.HttpContext.Current.Response.End();
            }

            // Path resolution splits here. Inside a request the virtual path is mapped, and
            // without one the path is rebuilt from the application base directory, so Save can
            // also run from code that has no HttpContext.
            var context = System.Web.HttpContext.Current;
            string CONFIG_PATH = string.Empty;
            // A null context is the signal for the fallback; no other condition is checked.
            if (context != null)
            {
                CONFIG_PATH = context.Server.MapPath(TEMPLET_PATH);
            }
            else
            {
                // Worked example: ~/Config/Global.config loses its tilde, giving
                // /Config/Global.config. It then loses its leading slash, giving
                // Config/Global.config. Swapping slashes gives Config\Global.config.
                var path = TEMPLET_PATH;
                var tmp1 = path.TrimStart('~');
                var tmp2 = tmp1.TrimStart('/');
                // Path.Combine appends the relative path built above to
                // AppDomain.CurrentDomain.BaseDirectory, which gives the same file that MapPath
                // would find under the site root.
                CONFIG_PATH = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmp2.Replace("/", "\\"));
            }

            // The cache entry is dropped before the file changes. The key dropped is "__obvilix__"
            // plus the stored key, which is the getter's cache key only for properties that cache
            // under their stored name. Setters re-add their own cache key afterwards.
            ComUtls.RemoveCache("__obvilix__" + key);
            // HtmlEncode on the way in pairs with HtmlDecode in Get. XmlUtls.Set receives the key,
            // the encoded text and the physical path resolved above.
            IXTEZO.Utls.XmlUtls.Set(key, System.Web.HttpUtility.HtmlEncode(val.ToString()), CONFIG_PATH);
        }

        /// <summary>
        /// 经销商发出申请订购邮件通知管理员？
        /// </summary>
        public static bool SendingAgentApplicationMailNotifyToAdmin
        {
            // On a cache hit the object is unboxed straight to bool. Both the miss branch and the
            // setter cache a bool, which keeps that cast valid.
            get
            {
                // The false start value is overwritten on both branches; it is never returned as
                // it stands.
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingAgentApplicationMailNotifyToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The text is lower-cased and compared with yes, so Yes and YES switch the
                    // flag on, while true, 1, blank text or an absent key all give false. The
                    // parsed bool, not the text, is what gets cached.
                    res = GlobalConfig.Get("SendingAgentApplicationMailNotifyToAdmin").ToLower() == "yes";
                    // Caching the result means the file is read once per cache lifetime rather
                    // than on every request.
                    ComUtls.AddCache("__obvilix__SendingAgentApplicationMailNotifyToAdmin", res);
                }
                return res;
            }
            // Writes yes or no, the only spellings the getter tests for, so a value saved here
            // always reads back as the same bool.
            set
            {
                GlobalConfig.Save("SendingAgentApplicationMailNotifyToAdmin", value ? "yes" : "no");
                // The bool is cached right after Save removed the old entry, so the next read uses
                // the new value without reopening the file.
                ComUtls.AddCache("__obvilix__SendingAgentApplicationMailNotifyToAdmin", value);
            }
        }

        /// <summary>
        /// 接收经销商申请的邮件地址
        /// </summary>
        public static string ReceivingAgentApplicationMailAddressForAdmin
        {
            // Same cache-then-file order as the flags, but the cached object is a string and is
            // returned as stored.
            get
            {
                // Starts empty, but both branches assign before returning, so this start value is
                // never what callers receive.
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingAgentApplicationMailAddressForAdmin");
                if (o != null) { res = (string)o; }
                else
                {
                    // An absent key yields an empty string, and that empty string is cached too.
                    // Because it is not null, later reads keep returning it from the cache and do
                    // not look at the file again until the entry is gone.
                    res = GlobalConfig.Get("ReceivingAgentApplicationMailAddressForAdmin");
                    ComUtls.AddCache("__obvilix__ReceivingAgentApplicationMailAddressForAdmin", res);
                }
                return res;
            }
            // The setter caches the text as passed in, not the HTML-encoded form that Save writes
            // to the file.
            set
            {
                // Save removes __obvilix__ReceivingAgentApplicationMailAddressForAdmin, which is
                // also this property's cache key, before writing; the line below then puts the new
                // text back.
                GlobalConfig.Save("ReceivingAgentApplicationMailAddressForAdmin", value);
                ComUtls.AddCache("__obvilix__ReceivingAgentApplicationMailAddressForAdmin", value);
            }
        }

        /// <summary>
        /// 经销商发出申请订购短信通知管理员？
        /// </summary>
        public static bool SendingAgentApplicationSMSToAdmin
        {
            // Stored separately from the mail flag above, so mail and SMS notices for agent
            // applications can be switched on independently.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingAgentApplicationSMSToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Only the letters y, e, s in any case switch SMS notices on; any other stored
                    // word, such as on or 1, reads as false.
                    res = GlobalConfig.Get("SendingAgentApplicationSMSToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingAgentApplicationSMSToAdmin", res);
                }
                return res;
            }
            set
            {
                // Writes yes or no, which is exactly what the getter's comparison expects.
                GlobalConfig.Save("SendingAgentApplicationSMSToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingAgentApplicationSMSToAdmin", value);
            }
        }

        /// <summary>
        /// 接收经销商申请通知的手机号码
        /// </summary>
        public static string ReceivingAgentApplicationSMSMobileNoForAdmin
        {
            // The number is returned as stored, with no trimming or format check. Spaces or dashes
            // in the file reach callers unchanged.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingAgentApplicationSMSMobileNoForAdmin");
                if (o != null) { res = (string)o; }
                else
                {
                    // A missing key caches an empty string, which callers receive as an empty
                    // number.
                    res = GlobalConfig.Get("ReceivingAgentApplicationSMSMobileNoForAdmin");
                    ComUtls.AddCache("__obvilix__ReceivingAgentApplicationSMSMobileNoForAdmin", res);
                }
                return res;
            }
            set
            {
                // Whatever text is assigned is written, after HTML encoding, and cached verbatim;
                // no validation happens here.
                GlobalConfig.Save("ReceivingAgentApplicationSMSMobileNoForAdmin", value);
                ComUtls.AddCache("__obvilix__ReceivingAgentApplicationSMSMobileNoForAdmin", value);
            }
        }

        /// <summary>
        /// 经销商申请表模板的虚拟路径
        /// </summary>
        public static string AgencyApplicationForm
        {
            // The stored text is returned as it is. The getter does not resolve it against the
            // application root, so callers get exactly the path string kept in the file.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__AgencyApplicationForm");
                if (o != null) { res = (string)o; }
                else
                {
                    // Read through Get like the other strings, so an entity-encoded path in the
                    // file is decoded before it is cached.
                    res = GlobalConfig.Get("AgencyApplicationForm");
                    ComUtls.AddCache("__obvilix__AgencyApplicationForm", res);
                }
                return res;
            }
            set
            {
                // Saves under AgencyApplicationForm, the same name the getter reads, so the round
                // trip uses one key.
                GlobalConfig.Save("AgencyApplicationForm", value);
                ComUtls.AddCache("__obvilix__AgencyApplicationForm", value);
            }
        }
        /// <summary>
        /// Agent传真号码
        /// </summary>
        public static string AgencyFax
        {
            // The stored key and the cache suffix match, so Save's RemoveCache call clears exactly
            // the entry this getter reads.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__AgencyFax");
                if (o != null) { res = (string)o; }
                else
                {
                    // An empty string from a missing key is cached like any other value.
                    res = GlobalConfig.Get("AgencyFax");
                    ComUtls.AddCache("__obvilix__AgencyFax", res);
                }
                return res;
            }
            set
            {
                // Caching the assigned value directly means the next read returns it without
                // decoding, so it is not passed through HtmlDecode the way file reads are.
                GlobalConfig.Save("AgencyFax", value);
                ComUtls.AddCache("__obvilix__AgencyFax", value);
            }
        }

        /// <summary>
        /// Agent站服务热线
        /// </summary>
        public static string AgencyHotLine
        {
            // An empty cached value counts as a hit. If the key is later filled in directly in the
            // file, this getter only sees it once the cache entry is gone or the setter runs.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__AgencyHotLine");
                if (o != null) { res = (string)o; }
                else
                {
                    // Get HTML-decodes the stored hotline, so an entity such as &amp; in the file
                    // is returned as a plain ampersand.
                    res = GlobalConfig.Get("AgencyHotLine");
                    ComUtls.AddCache("__obvilix__AgencyHotLine", res);
                }
                return res;
            }
            set
            {
                // Written and cached under the same name AgencyHotLine, keeping the file entry and
                // the cache entry paired.
                GlobalConfig.Save("AgencyHotLine", value);
                ComUtls.AddCache("__obvilix__AgencyHotLine", value);
            }
        }

        /// <summary>
        /// 服务QQ1
        /// </summary>
        public static string ServiceQQ1
        {
            // Reads and writes the key ServiceQQ1. It shares nothing with ServiceQQ2 beyond the
            // pattern, so either one can be empty on its own.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ServiceQQ1");
                if (o != null) { res = (string)o; }
                else
                {
                    // The decoded text is cached without trimming, so stray spaces in the file
                    // stay in the value.
                    res = GlobalConfig.Get("ServiceQQ1");
                    ComUtls.AddCache("__obvilix__ServiceQQ1", res);
                }
                return res;
            }
            set
            {
                // Save HTML-encodes the number before it reaches the file; the cache keeps the raw
                // assigned text.
                GlobalConfig.Save("ServiceQQ1", value);
                ComUtls.AddCache("__obvilix__ServiceQQ1", value);
            }
        }

        /// <summary>
        /// 服务QQ2
        /// </summary>
        public static string ServiceQQ2
        {
            // The cast to string assumes the cached object is a string. The miss branch and the
            // setter only ever cache strings under this key.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ServiceQQ2");
                if (o != null) { res = (string)o; }
                else
                {
                    // A missing ServiceQQ2 entry reads and caches as an empty string.
                    res = GlobalConfig.Get("ServiceQQ2");
                    ComUtls.AddCache("__obvilix__ServiceQQ2", res);
                }
                return res;
            }
            set
            {
                // Same key for Save and the cache, so one assignment updates both places.
                GlobalConfig.Save("ServiceQQ2", value);
                ComUtls.AddCache("__obvilix__ServiceQQ2", value);
            }
        }

        /// <summary>
        /// 系统分配给网站经销商的用于订购所有产品的编号
        /// </summary>
        public static int AgentDefaultID
        {
            // The -1 start value is passed to ComUtls.ParseInt together with the file text. The
            // int it returns is what gets cached.
            get
            {
                int res = -1;
                object o = ComUtls.GetCache("__obvilix__AgentDefaultID");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt receives the decoded text of AgentDefaultID and -1. The cached
                    // result is whatever ParseInt returns.
                    res = ComUtls.ParseInt(GlobalConfig.Get("AgentDefaultID"), res);
                    // An int is cached, and the hit branch unboxes with (int), so the two stay in
                    // step.
                    ComUtls.AddCache("__obvilix__AgentDefaultID", res);
                }
                return res;
            }
            set
            {
                // Save stores the int through ToString, so 15 is written as the text 15, which the
                // getter parses back on its next miss.
                GlobalConfig.Save("AgentDefaultID", value);
                ComUtls.AddCache("__obvilix__AgentDefaultID", value);
            }
        }
        /// <summary>
        /// 报表获取数据时，邮件接收地址
        /// </summary>
        public static string ReceivingReportsMailAddress
        {
            // One text value. Any separator between several addresses is whatever the file holds,
            // because nothing here splits the string.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingReportsMailAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // Read through Get and cached as decoded text; an absent key caches an empty
                    // string.
                    res = GlobalConfig.Get("ReceivingReportsMailAddress");
                    ComUtls.AddCache("__obvilix__ReceivingReportsMailAddress", res);
                }
                return res;
            }
            set
            {
                // The caller's string is saved and cached as given, so any address list format is
                // preserved.
                GlobalConfig.Save("ReceivingReportsMailAddress", value);
                ComUtls.AddCache("__obvilix__ReceivingReportsMailAddress", value);
            }
        }

        /// <summary>
        /// 报表获取数据时，短信接收电话号码
        /// </summary>
        public static string ReceivingReportsSMSMobileNo
        {
            // Returned exactly as stored; no check is made that the text is a phone number.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingReportsSMSMobileNo");
                if (o != null) { res = (string)o; }
                else
                {
                    // An empty cached string is a hit, so a number added to the file later is not
                    // seen until this entry leaves the cache.
                    res = GlobalConfig.Get("ReceivingReportsSMSMobileNo");
                    ComUtls.AddCache("__obvilix__ReceivingReportsSMSMobileNo", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingReportsSMSMobileNo", value);
                ComUtls.AddCache("__obvilix__ReceivingReportsSMSMobileNo", value);
            }
        }

        /// <summary>
        /// 报表获取数据时，邮件通知管理员
        /// </summary>
        public static bool SendingReportsMailNotifyToAdmin
        {
            // Cached as a bool under the same name as the stored key.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingReportsMailNotifyToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Only yes in any letter case turns report mail notices on; a missing key
                    // keeps them off.
                    res = GlobalConfig.Get("SendingReportsMailNotifyToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingReportsMailNotifyToAdmin", res);
                }
                return res;
            }
            set
            {
                // Writes yes or no so the getter's test round-trips the assigned bool.
                GlobalConfig.Save("SendingReportsMailNotifyToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingReportsMailNotifyToAdmin", value);
            }
        }

        /// <summary>
        /// 报表获取数据时，短信通知管理员
        /// </summary>
        public static bool SendingReportsSMSToAdmin
        {
            // Independent of the mail flag above; turning one on leaves the other as it was.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingReportsSMSToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The stored text is lower-cased before the compare, so YES and yes both give
                    // true.
                    res = GlobalConfig.Get("SendingReportsSMSToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingReportsSMSToAdmin", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingReportsSMSToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingReportsSMSToAdmin", value);
            }
        }

        /// <summary>
        /// 报表分类
        /// </summary>
        public static string ReportCategories
        {
            // Kept as one raw string; any splitting into separate categories happens in callers,
            // not here.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReportCategories");
                if (o != null) { res = (string)o; }
                else
                {
                    // Get decodes entities, so a separator written as an entity in the file
                    // arrives as the real character.
                    res = GlobalConfig.Get("ReportCategories");
                    ComUtls.AddCache("__obvilix__ReportCategories", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReportCategories", value);
                ComUtls.AddCache("__obvilix__ReportCategories", value);
            }
        }

        /// <summary>
        /// 禁止的关键字
        /// </summary>
        public static string ForbiddenWord
        {
            // No normalisation is done on this list, unlike ForbiddenIPs, whose setter rewrites
            // line breaks into pipes.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ForbiddenWord");
                if (o != null) { res = (string)o; }
                else
                {
                    // The whole decoded word list is cached as one string and handed back
                    // unchanged on every hit.
                    res = GlobalConfig.Get("ForbiddenWord");
                    ComUtls.AddCache("__obvilix__ForbiddenWord", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ForbiddenWord", value);
                ComUtls.AddCache("__obvilix__ForbiddenWord", value);
            }
        }

        /// <summary>
        /// 收集用户信息时，输入提示
        /// </summary>
        public static string CollectingUserInfoInputTooltips
        {
            // The tooltip text can carry markup. Get HTML-decodes it, so text stored as &lt;b&gt;
            // in the file comes back as <b>.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__CollectingUserInfoInputTooltips");
                if (o != null) { res = (string)o; }
                else
                {
                    // A missing key caches an empty tooltip string.
                    res = GlobalConfig.Get("CollectingUserInfoInputTooltips");
                    ComUtls.AddCache("__obvilix__CollectingUserInfoInputTooltips", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CollectingUserInfoInputTooltips", value);
                ComUtls.AddCache("__obvilix__CollectingUserInfoInputTooltips", value);
            }
        }

        /// <summary>
        /// 收集用户信息时，默认标题
        /// </summary>
        public static string CollectingUserInfoDefaultTitle
        {
            // Returned exactly as decoded from the file and cached; the getter adds no fallback
            // title when the key is empty.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__CollectingUserInfoDefaultTitle");
                if (o != null) { res = (string)o; }
                else
                {
                    // Read through Get, so entities in the title are decoded before caching.
                    res = GlobalConfig.Get("CollectingUserInfoDefaultTitle");
                    ComUtls.AddCache("__obvilix__CollectingUserInfoDefaultTitle", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CollectingUserInfoDefaultTitle", value);
                ComUtls.AddCache("__obvilix__CollectingUserInfoDefaultTitle", value);
            }
        }

        /// <summary>
        /// 收集用户信息时，默认的成功消息
        /// </summary>
        public static string CollectingUserInfoDefaultSuccessMessage
        {
            // A missing key gives an empty message here, not a built-in default.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__CollectingUserInfoDefaultSuccessMessage");
                if (o != null) { res = (string)o; }
                else
                {
                    // The decoded text is cached, and the setter later replaces the cached entry
                    // with the raw assigned string.
                    res = GlobalConfig.Get("CollectingUserInfoDefaultSuccessMessage");
                    ComUtls.AddCache("__obvilix__CollectingUserInfoDefaultSuccessMessage", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CollectingUserInfoDefaultSuccessMessage", value);
                ComUtls.AddCache("__obvilix__CollectingUserInfoDefaultSuccessMessage", value);
            }
        }

        /// <summary>
        /// 产品的首页画廊
        /// </summary>
        public static string ProductHomeGallery
        {
            // The gallery value is kept as one string; its inner layout is left to the code that
            // reads it.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ProductHomeGallery");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded and cached like the other strings; an empty cache entry is still a
                    // hit.
                    res = GlobalConfig.Get("ProductHomeGallery");
                    ComUtls.AddCache("__obvilix__ProductHomeGallery", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ProductHomeGallery", value);
                ComUtls.AddCache("__obvilix__ProductHomeGallery", value);
            }
        }

        /// <summary>
        /// 案例的首页画廊
        /// </summary>
        public static string ProjectHomeGallery
        {
            // Separate key from ProductHomeGallery, so the two galleries are configured and cached
            // independently.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ProjectHomeGallery");
                if (o != null) { res = (string)o; }
                else
                {
                    // Absent from the file, the value caches as an empty string.
                    res = GlobalConfig.Get("ProjectHomeGallery");
                    ComUtls.AddCache("__obvilix__ProjectHomeGallery", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ProjectHomeGallery", value);
                ComUtls.AddCache("__obvilix__ProjectHomeGallery", value);
            }
        }

        /// <summary>
        /// 人事电话
        /// </summary>
        public static string HRPhoneNo
        {
            // Returned as stored, including any spaces or dashes in the number.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__HRPhoneNo");
                if (o != null) { res = (string)o; }
                else
                {
                    // The decoded phone text is cached under __obvilix__HRPhoneNo.
                    res = GlobalConfig.Get("HRPhoneNo");
                    ComUtls.AddCache("__obvilix__HRPhoneNo", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("HRPhoneNo", value);
                ComUtls.AddCache("__obvilix__HRPhoneNo", value);
            }
        }

        /// <summary>
        /// HR邮箱
        /// </summary>
        public static string HREmailAddress
        {
            // One address string, with no validation or splitting.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__HREmailAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // An empty string from a missing key is cached and returned from then on.
                    res = GlobalConfig.Get("HREmailAddress");
                    ComUtls.AddCache("__obvilix__HREmailAddress", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("HREmailAddress", value);
                ComUtls.AddCache("__obvilix__HREmailAddress", value);
            }
        }

        /// <summary>
        /// 扩展职位信息
        /// </summary>
        public static bool ExtendJobInfo
        {
            // Off unless the file holds yes in some letter case.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__ExtendJobInfo");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The lower-case compare makes Yes and YES equal to yes.
                    res = GlobalConfig.Get("ExtendJobInfo").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__ExtendJobInfo", res);
                }
                return res;
            }
            set
            {
                // Writes yes or no, the two values the getter understands.
                GlobalConfig.Save("ExtendJobInfo", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__ExtendJobInfo", value);
            }
        }

        /// <summary>
        /// 邮件订阅奖励园币
        /// </summary>
        public static int PointMailSubscription
        {
            // Here 9 is both the start value and the number handed to ParseInt with the stored
            // text. The int ParseInt returns is cached.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointMailSubscription");
                if (o != null) { res = (int)o; }
                else
                {
                    // The literal 9 is passed directly instead of the res variable; the effect is
                    // the same, because res is still 9 at this point.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointMailSubscription"), 9);
                    ComUtls.AddCache("__obvilix__PointMailSubscription", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointMailSubscription", value);
                ComUtls.AddCache("__obvilix__PointMailSubscription", value);
            }
        }

        /// <summary>
        /// 完善个人信息奖励园币
        /// </summary>
        public static int PointUserProfile
        {
            // Same pattern as PointMailSubscription, with its own key, PointUserProfile.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointUserProfile");
                if (o != null) { res = (int)o; }
                else
                {
                    // The text of PointUserProfile and 9 go to ParseInt, and the result is cached
                    // as an int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointUserProfile"), 9);
                    ComUtls.AddCache("__obvilix__PointUserProfile", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointUserProfile", value);
                ComUtls.AddCache("__obvilix__PointUserProfile", value);
            }
        }

        /// <summary>
        /// 首次被标记为热门产品奖励园币
        /// </summary>
        public static int PointProductPromotion
        {
            // Stored and cached under PointProductPromotion; the setter writes the int as decimal
            // text.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointProductPromotion");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt receives 9 alongside the stored text. Its return value is what
                    // later cache hits unbox.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointProductPromotion"), 9);
                    ComUtls.AddCache("__obvilix__PointProductPromotion", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointProductPromotion", value);
                ComUtls.AddCache("__obvilix__PointProductPromotion", value);
            }
        }

        /// <summary>
        /// 首次被下载奖励园币
        /// </summary>
        public static int PointDownloadPromotion
        {
            // Same int pattern, keyed PointDownloadPromotion.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointDownloadPromotion");
                if (o != null) { res = (int)o; }
                else
                {
                    // The decoded text and 9 go to ParseInt, and the result is cached as an int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointDownloadPromotion"), 9);
                    ComUtls.AddCache("__obvilix__PointDownloadPromotion", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointDownloadPromotion", value);
                ComUtls.AddCache("__obvilix__PointDownloadPromotion", value);
            }
        }

        /// <summary>
        /// 注册发放会员积分
        /// </summary>
        public static int PointRegister
        {
            // Unlike most of the other point settings, which start at 9, this one starts at -1 and
            // passes that to ParseInt.
            get
            {
                int res = -1;
                object o = ComUtls.GetCache("__obvilix__PointRegister");
                if (o != null) { res = (int)o; }
                else
                {
                    // res is still -1 here, so -1 is the value handed to ParseInt with the stored
                    // text.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointRegister"), res);
                    ComUtls.AddCache("__obvilix__PointRegister", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointRegister", value);
                ComUtls.AddCache("__obvilix__PointRegister", value);
            }
        }

        /// <summary>
        /// 登录时发放会员积分
        /// </summary>
        public static int PointLogin
        {
            // Starts at 9 like most of the other point settings.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointLogin");
                if (o != null) { res = (int)o; }
                else
                {
                    // The result of ParseInt on PointLogin with 9 is cached as an int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointLogin"), 9);
                    ComUtls.AddCache("__obvilix__PointLogin", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointLogin", value);
                ComUtls.AddCache("__obvilix__PointLogin", value);
            }
        }

        /// <summary>
        /// 发表产品评论发放会员积分
        /// </summary>
        public static int PointPostingProductComment
        {
            // Keyed PointPostingProductComment in both the file and the cache.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__PointPostingProductComment");
                if (o != null) { res = (int)o; }
                else
                {
                    // Parsed with 9 passed in, then cached; later hits unbox it as int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("PointPostingProductComment"), 9);
                    ComUtls.AddCache("__obvilix__PointPostingProductComment", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("PointPostingProductComment", value);
                ComUtls.AddCache("__obvilix__PointPostingProductComment", value);
            }
        }

        /// <summary>
        /// 订单建立时，邮件接收地址
        /// </summary>
        public static string ReceivingOrderBuiltMailAddress
        {
            // A single address string, returned as decoded from the file.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingOrderBuiltMailAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // An absent key caches an empty string, which is then a cache hit on later
                    // reads.
                    res = GlobalConfig.Get("ReceivingOrderBuiltMailAddress");
                    ComUtls.AddCache("__obvilix__ReceivingOrderBuiltMailAddress", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingOrderBuiltMailAddress", value);
                ComUtls.AddCache("__obvilix__ReceivingOrderBuiltMailAddress", value);
            }
        }

        /// <summary>
        /// 订单建立时，短信接收电话号码
        /// </summary>
        public static string ReceivingOrderBuiltSMSMobileNo
        {
            // No normalisation of the number; compare FindPinServiceTel_, which strips spaces and
            // dashes.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingOrderBuiltSMSMobileNo");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded text is cached as it is under
                    // __obvilix__ReceivingOrderBuiltSMSMobileNo.
                    res = GlobalConfig.Get("ReceivingOrderBuiltSMSMobileNo");
                    ComUtls.AddCache("__obvilix__ReceivingOrderBuiltSMSMobileNo", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingOrderBuiltSMSMobileNo", value);
                ComUtls.AddCache("__obvilix__ReceivingOrderBuiltSMSMobileNo", value);
            }
        }

        /// <summary>
        /// 订单建立时，邮件通知管理员
        /// </summary>
        public static bool SendingOrderBuiltMailNotifyToAdmin
        {
            // False until the file holds yes for SendingOrderBuiltMailNotifyToAdmin.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingOrderBuiltMailNotifyToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Only the lower-cased text yes counts as true; everything else is false.
                    res = GlobalConfig.Get("SendingOrderBuiltMailNotifyToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingOrderBuiltMailNotifyToAdmin", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingOrderBuiltMailNotifyToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingOrderBuiltMailNotifyToAdmin", value);
            }
        }

        /// <summary>
        /// 发送案例订单建立邮件通知管理员
        /// </summary>
        public static bool SendingProjectOrderBuiltMailNotifyToAdmin
        {
            // A separate flag from the general order mail flag above; the two keys do not affect
            // each other.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingProjectOrderBuiltMailNotifyToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Compared against yes after lower-casing; a missing key reads false.
                    res = GlobalConfig.Get("SendingProjectOrderBuiltMailNotifyToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingProjectOrderBuiltMailNotifyToAdmin", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingProjectOrderBuiltMailNotifyToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingProjectOrderBuiltMailNotifyToAdmin", value);
            }
        }

        /// <summary>
        /// 接收通知案例订单的邮箱地址
        /// </summary>
        public static string ReceivingProjectOrderBuiltMailAddress
        {
            // Address for project-order notices, stored apart from ReceivingOrderBuiltMailAddress.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingProjectOrderBuiltMailAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // Cached as decoded text, with an empty string for an absent key.
                    res = GlobalConfig.Get("ReceivingProjectOrderBuiltMailAddress");
                    ComUtls.AddCache("__obvilix__ReceivingProjectOrderBuiltMailAddress", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingProjectOrderBuiltMailAddress", value);
                ComUtls.AddCache("__obvilix__ReceivingProjectOrderBuiltMailAddress", value);
            }
        }

        /// <summary>
        /// 订单建立时，短信通知管理员
        /// </summary>
        public static bool SendingOrderBuiltSMSToAdmin
        {
            // The SMS counterpart of SendingOrderBuiltMailNotifyToAdmin, with its own key.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingOrderBuiltSMSToAdmin");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The yes comparison decides the flag, and the bool is cached.
                    res = GlobalConfig.Get("SendingOrderBuiltSMSToAdmin").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingOrderBuiltSMSToAdmin", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingOrderBuiltSMSToAdmin", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingOrderBuiltSMSToAdmin", value);
            }
        }

        /// <summary>
        /// 支持实时在线交流
        /// </summary>
        public static bool ShowIM
        {
            // Controls only its own key; the detail style below is stored separately.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__ShowIM");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Yes in any case turns the flag on; a missing key leaves it off.
                    res = GlobalConfig.Get("ShowIM").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__ShowIM", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ShowIM", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__ShowIM", value);
            }
        }

        /// <summary>
        /// 用详细样式展开在线客服代码
        /// </summary>
        public static bool ShowIMDetail
        {
            // A separate key from ShowIM; nothing here links them, so this can read true while
            // ShowIM reads false.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__ShowIMDetail");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Parsed with the same lower-cased yes test as the other flags.
                    res = GlobalConfig.Get("ShowIMDetail").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__ShowIMDetail", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ShowIMDetail", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__ShowIMDetail", value);
            }
        }

        /// <summary>
        /// 接收回复的邮件通知
        /// </summary>
        public static bool SendingLeavewordMailNotify
        {
            // Cached under the same name as its stored key, so Save clears it directly.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingLeavewordMailNotify");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Missing or non-yes text gives false.
                    res = GlobalConfig.Get("SendingLeavewordMailNotify").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingLeavewordMailNotify", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingLeavewordMailNotify", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingLeavewordMailNotify", value);
            }
        }

        /// <summary>
        /// 发送留言短信通知管理员
        /// </summary>
        public static bool SendingLeavewordSMS
        {
            // SMS counterpart of SendingLeavewordMailNotify, stored under its own key.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__SendingLeavewordSMS");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Lower-cased and compared with yes; the bool result is cached.
                    res = GlobalConfig.Get("SendingLeavewordSMS").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__SendingLeavewordSMS", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SendingLeavewordSMS", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__SendingLeavewordSMS", value);
            }
        }

        /// <summary>
        /// 接受留言短信通知管理员的手机号
        /// </summary>
        public static string ReceivingLeavewordSMSMobileNo
        {
            // Returned as stored; no number format is enforced.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingLeavewordSMSMobileNo");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded and cached; an empty string means the key was absent or blank.
                    res = GlobalConfig.Get("ReceivingLeavewordSMSMobileNo");
                    ComUtls.AddCache("__obvilix__ReceivingLeavewordSMSMobileNo", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingLeavewordSMSMobileNo", value);
                ComUtls.AddCache("__obvilix__ReceivingLeavewordSMSMobileNo", value);
            }
        }

        /// <summary>
        /// 接受留言邮件通知管理员的邮箱地址
        /// </summary>
        public static string ReceivingLeavewordMailAddress
        {
            // A single address string, decoded from the file and cached.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ReceivingLeavewordMailAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // An empty cached string is still a hit, so later file edits are only seen
                    // after this cache entry is gone.
                    res = GlobalConfig.Get("ReceivingLeavewordMailAddress");
                    ComUtls.AddCache("__obvilix__ReceivingLeavewordMailAddress", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ReceivingLeavewordMailAddress", value);
                ComUtls.AddCache("__obvilix__ReceivingLeavewordMailAddress", value);
            }
        }

        /// <summary>
        /// 找回密码客服电话
        /// </summary>
        public static string FindPinServiceTel
        {
            // Stored under FindPinServiceTel. The property below derives a stripped copy from the
            // same file entry.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__FindPinServiceTel");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded text is cached with any spaces and dashes left in place.
                    res = GlobalConfig.Get("FindPinServiceTel");
                    ComUtls.AddCache("__obvilix__FindPinServiceTel", res);
                }
                return res;
            }
            set
            {
                // Saves the new number and caches it under this property's key only.
                GlobalConfig.Save("FindPinServiceTel", value);
                ComUtls.AddCache("__obvilix__FindPinServiceTel", value);
            }
        }

        /// <summary>
        /// 找回密码客服电话（去掉空格和横线）
        /// </summary>
        public static string FindPinServiceTel_
        {
            // Read-only. It reads the same file entry as FindPinServiceTel but caches the result
            // under its own key ending in an underscore. A value cached here is therefore not the
            // one that FindPinServiceTel's setter puts into the cache.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__FindPinServiceTel_");
                if (o != null) { res = (string)o; }
                else
                {
                    // Spaces are removed first, then dashes. For example, 010 - 1234 becomes
                    // 010-1234 and then 0101234. Other separators, such as dots or brackets, are
                    // left in place.
                    res = GlobalConfig.Get("FindPinServiceTel").Replace(" ", string.Empty).Replace("-", string.Empty);
                    // The stripped result is what gets cached, so later hits skip both
                    // replacements.
                    ComUtls.AddCache("__obvilix__FindPinServiceTel_", res);
                }
                return res;
            }
        }

        /// <summary>
        /// 公司传真
        /// </summary>
        public static string FindFax
        {
            // The property name differs from the stored key: it reads and writes Fax, but caches
            // under __obvilix__FindFax.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__FindFax");
                if (o != null) { res = (string)o; }
                else
                {
                    // The file entry read is Fax, not FindFax.
                    res = GlobalConfig.Get("Fax");
                    ComUtls.AddCache("__obvilix__FindFax", res);
                }
                return res;
            }
            set
            {
                // Save removes __obvilix__Fax from the cache, not this property's
                // __obvilix__FindFax. The line below is what refreshes the entry this getter
                // reads.
                GlobalConfig.Save("Fax", value);
                // This AddCache is the only step that updates FindFax's cache entry on assignment.
                ComUtls.AddCache("__obvilix__FindFax", value);
            }
        }

        /// <summary>
        /// 公司地址
        /// </summary>
        public static string FindAddress
        {
            // Like FindFax, the stored key, Address, differs from the cache name,
            // __obvilix__FindAddress.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__FindAddress");
                if (o != null) { res = (string)o; }
                else
                {
                    // Reads the file entry Address.
                    res = GlobalConfig.Get("Address");
                    ComUtls.AddCache("__obvilix__FindAddress", res);
                }
                return res;
            }
            set
            {
                // Save clears __obvilix__Address; the cache entry read by this getter is refreshed
                // by the next line instead.
                GlobalConfig.Save("Address", value);
                ComUtls.AddCache("__obvilix__FindAddress", value);
            }
        }

        /// <summary>
        /// 高级会员用园币取代的点数
        /// </summary>
        public static int CUserPremiumPoint
        {
            // Starts at -1, and that -1 goes to ParseInt with the stored text.
            get
            {
                int res = -1;
                object o = ComUtls.GetCache("__obvilix__CUserPremiumPoint");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt's result for CUserPremiumPoint is cached as an int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("CUserPremiumPoint"), res);
                    ComUtls.AddCache("__obvilix__CUserPremiumPoint", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CUserPremiumPoint", value);
                ComUtls.AddCache("__obvilix__CUserPremiumPoint", value);
            }
        }

        /// <summary>
        /// 帮助中心栏目的ID
        /// </summary>
        public static int HelpDefaultID
        {
            // -1 is the value passed to ParseInt alongside the stored HelpDefaultID text.
            get
            {
                int res = -1;
                object o = ComUtls.GetCache("__obvilix__HelpDefaultID");
                if (o != null) { res = (int)o; }
                else
                {
                    // The int returned is cached and unboxed on later hits.
                    res = ComUtls.ParseInt(GlobalConfig.Get("HelpDefaultID"), res);
                    ComUtls.AddCache("__obvilix__HelpDefaultID", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("HelpDefaultID", value);
                ComUtls.AddCache("__obvilix__HelpDefaultID", value);
            }
        }

        /// <summary>
        /// 收藏夹默认容量
        /// </summary>
        public static int FavoriteCapacity
        {
            // Starts at 9, and res is passed to ParseInt while it still holds 9.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__FavoriteCapacity");
                if (o != null) { res = (int)o; }
                else
                {
                    // The text of FavoriteCapacity and 9 go to ParseInt; the result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("FavoriteCapacity"), res);
                    ComUtls.AddCache("__obvilix__FavoriteCapacity", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("FavoriteCapacity", value);
                ComUtls.AddCache("__obvilix__FavoriteCapacity", value);
            }
        }

        /// <summary>
        /// 地址簿库容量容量
        /// </summary>
        public static int MyAddressCapacity
        {
            // Same pattern as FavoriteCapacity, keyed MyAddressCapacity.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__MyAddressCapacity");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt gets the stored text and 9, and the int result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("MyAddressCapacity"), res);
                    ComUtls.AddCache("__obvilix__MyAddressCapacity", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("MyAddressCapacity", value);
                ComUtls.AddCache("__obvilix__MyAddressCapacity", value);
            }
        }

        /// <summary>
        /// 会员注册协议
        /// </summary>
        public static string MembershipContract
        {
            // Unlike the other settings, this text lives in its own file,
            // ~/Config/MembershipContract.txt, not in Global.config.
            get
            {
                // The as-string cast turns a missing entry, or a cached object of another type,
                // into null, which sends the read to the file.
                string res = ComUtls.GetCache("__obvilix__MembershipContract") as string;
                if (res == null)
                {
                    // Needs HttpContext.Current to map the path. The file is read as UTF-8, and no
                    // HTML decoding is applied, so the text reaches callers as it is on disk.
                    res = File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath("~/Config/MembershipContract.txt"), Encoding.UTF8);
                    // The whole contract text is cached, so later reads skip the disk.
                    ComUtls.AddCache("__obvilix__MembershipContract", res);
                }
                return res;
            }
            set
            {
                // Overwrites the whole file as UTF-8. This bypasses Save, so there is no stack
                // check, no HTML encoding and no RemoveCache call.
                File.WriteAllText(System.Web.HttpContext.Current.Server.MapPath("~/Config/MembershipContract.txt"), value, Encoding.UTF8);
                // Caches the new text under the same key the getter tries first.
                ComUtls.AddCache("__obvilix__MembershipContract", value);
            }
        }

        /// <summary>
        /// 留言类型
        /// </summary>
        public static string LeavewordCategories
        {
            // One raw string; splitting into categories is up to callers.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__LeavewordCategories");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded through Get and cached, with an empty string for a missing key.
                    res = GlobalConfig.Get("LeavewordCategories");
                    ComUtls.AddCache("__obvilix__LeavewordCategories", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("LeavewordCategories", value);
                ComUtls.AddCache("__obvilix__LeavewordCategories", value);
            }
        }

        /// <summary>
        /// 退订原因
        /// </summary>
        public static string CancelSubscriptionReason
        {
            // Stored as one string of reasons, with no parsing here.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__CancelSubscriptionReason");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded text is cached under __obvilix__CancelSubscriptionReason.
                    res = GlobalConfig.Get("CancelSubscriptionReason");
                    ComUtls.AddCache("__obvilix__CancelSubscriptionReason", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CancelSubscriptionReason", value);
                ComUtls.AddCache("__obvilix__CancelSubscriptionReason", value);
            }
        }

        /// <summary>
        /// 职位 - 默认每页显示数量
        /// </summary>
        public static int JobPageSizeDefault
        {
            // 9 starts out as res and is also the literal passed to ParseInt below.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__JobPageSizeDefault");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt on JobPageSizeDefault with 9; the int returned is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("JobPageSizeDefault"), 9);
                    ComUtls.AddCache("__obvilix__JobPageSizeDefault", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("JobPageSizeDefault", value);
                ComUtls.AddCache("__obvilix__JobPageSizeDefault", value);
            }
        }


        /// <summary>
        /// 查询 - 默认每页显示数量
        /// </summary>
        public static int SearchingPageSizeDefault
        {
            // Same int pattern for search results, keyed SearchingPageSizeDefault.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__SearchingPageSizeDefault");
                if (o != null) { res = (int)o; }
                else
                {
                    // The stored text and 9 go to ParseInt, and the result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("SearchingPageSizeDefault"), 9);
                    ComUtls.AddCache("__obvilix__SearchingPageSizeDefault", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SearchingPageSizeDefault", value);
                ComUtls.AddCache("__obvilix__SearchingPageSizeDefault", value);
            }
        }

        /// <summary>
        /// 产品 - 默认每页显示数量
        /// </summary>
        public static int ProductPageSizeDefault
        {
            // Per-page default for products; related to ProductPageSizeMax below only by name.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__ProductPageSizeDefault");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt receives ProductPageSizeDefault's text and 9.
                    res = ComUtls.ParseInt(GlobalConfig.Get("ProductPageSizeDefault"), 9);
                    ComUtls.AddCache("__obvilix__ProductPageSizeDefault", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ProductPageSizeDefault", value);
                ComUtls.AddCache("__obvilix__ProductPageSizeDefault", value);
            }
        }

        /// <summary>
        /// 案例 - 默认每页显示数量
        /// </summary>
        public static int ProjectPageSizeDefault
        {
            // Project list page size, with its own key and cache entry.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__ProjectPageSizeDefault");
                if (o != null) { res = (int)o; }
                else
                {
                    // The result of ParseInt with 9 is cached as an int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("ProjectPageSizeDefault"), 9);
                    ComUtls.AddCache("__obvilix__ProjectPageSizeDefault", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ProjectPageSizeDefault", value);
                ComUtls.AddCache("__obvilix__ProjectPageSizeDefault", value);
            }
        }

        /// <summary>
        /// 产品 - 每页最大显示数量
        /// </summary>
        public static int ProductPageSizeMax
        {
            // Also starts at 9. Nothing here keeps ProductPageSizeDefault at or below this
            // maximum; each is parsed and saved on its own.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__ProductPageSizeMax");
                if (o != null) { res = (int)o; }
                else
                {
                    // The stored text and 9 go to ParseInt, and the result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("ProductPageSizeMax"), 9);
                    ComUtls.AddCache("__obvilix__ProductPageSizeMax", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("ProductPageSizeMax", value);
                ComUtls.AddCache("__obvilix__ProductPageSizeMax", value);
            }
        }

        /// <summary>
        /// 资讯 - 默认每页显示数量
        /// </summary>
        public static int NewsPageSizeDefault
        {
            // News page size, stored and cached under NewsPageSizeDefault.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__NewsPageSizeDefault");
                if (o != null) { res = (int)o; }
                else
                {
                    // Parsed with 9 passed in; later hits unbox the cached int.
                    res = ComUtls.ParseInt(GlobalConfig.Get("NewsPageSizeDefault"), 9);
                    ComUtls.AddCache("__obvilix__NewsPageSizeDefault", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("NewsPageSizeDefault", value);
                ComUtls.AddCache("__obvilix__NewsPageSizeDefault", value);
            }
        }

        /// <summary>
        /// 提示信息跳转默认延时时间
        /// </summary>
        public static int CommonMessageDefaultDelay
        {
            // The delay is an int parsed from CommonMessageDefaultDelay with 9 passed in; no unit
            // is fixed by this code.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__CommonMessageDefaultDelay");
                if (o != null) { res = (int)o; }
                else
                {
                    // ParseInt's return value is cached as the delay.
                    res = ComUtls.ParseInt(GlobalConfig.Get("CommonMessageDefaultDelay"), 9);
                    ComUtls.AddCache("__obvilix__CommonMessageDefaultDelay", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CommonMessageDefaultDelay", value);
                ComUtls.AddCache("__obvilix__CommonMessageDefaultDelay", value);
            }
        }

        /// <summary>
        /// 允许订阅电子报？
        /// </summary>
        public static bool EnableEmailSubscription
        {
            // Off unless the stored text is yes in some letter case.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__EnableEmailSubscription");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The lower-cased compare decides the flag; a missing key reads false.
                    res = GlobalConfig.Get("EnableEmailSubscription").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__EnableEmailSubscription", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("EnableEmailSubscription", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__EnableEmailSubscription", value);
            }
        }

        /// <summary>
        /// 网站名称
        /// </summary>
        public static string SiteName
        {
            // Returned as decoded from the file, so entities in the site name come back as
            // characters.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__SiteName");
                if (o != null) { res = (string)o; }
                else
                {
                    // An absent key caches an empty site name.
                    res = GlobalConfig.Get("SiteName");
                    ComUtls.AddCache("__obvilix__SiteName", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("SiteName", value);
                ComUtls.AddCache("__obvilix__SiteName", value);
            }
        }

        /// <summary>
        /// 页面标题后缀
        /// </summary>
        public static string TitlePostfix
        {
            // Only the suffix text. Whether it is added to titles is the separate AddTitlePostfix
            // flag.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__TitlePostfix");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded and cached under __obvilix__TitlePostfix.
                    res = GlobalConfig.Get("TitlePostfix");
                    ComUtls.AddCache("__obvilix__TitlePostfix", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("TitlePostfix", value);
                ComUtls.AddCache("__obvilix__TitlePostfix", value);
            }
        }

        /// <summary>
        /// 缺省的Meta关键字
        /// </summary>
        public static string DefaultMetaKwd
        {
            // Default meta keywords, kept as one string.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__DefaultMetaKwd");
                if (o != null) { res = (string)o; }
                else
                {
                    // An absent key caches an empty string, which later reads treat as a hit.
                    res = GlobalConfig.Get("DefaultMetaKwd");
                    ComUtls.AddCache("__obvilix__DefaultMetaKwd", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("DefaultMetaKwd", value);
                ComUtls.AddCache("__obvilix__DefaultMetaKwd", value);
            }
        }

        /// <summary>
        /// 缺省的Meta描述普
        /// </summary>
        public static string DefaultMetaDesp
        {
            // Default meta description text, decoded from the file and cached.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__DefaultMetaDesp");
                if (o != null) { res = (string)o; }
                else
                {
                    // Read through Get, so HTML entities in the description are decoded.
                    res = GlobalConfig.Get("DefaultMetaDesp");
                    ComUtls.AddCache("__obvilix__DefaultMetaDesp", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("DefaultMetaDesp", value);
                ComUtls.AddCache("__obvilix__DefaultMetaDesp", value);
            }
        }

        /// <summary>
        /// 要求用户必须激活为正式会员才能打开电子计算
        /// </summary>
        public static bool NeedActiveMembership
        {
            // Off unless the file says yes.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__NeedActiveMembership");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Lower-cased yes is the only value that turns this requirement on.
                    res = GlobalConfig.Get("NeedActiveMembership").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__NeedActiveMembership", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("NeedActiveMembership", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__NeedActiveMembership", value);
            }
        }

        /// <summary>
        /// 闭站
        /// </summary>
        public static bool Closed
        {
            // Reports the site as closed when either this flag or xClosed is on, and xClosed is
            // checked first.
            get
            {
                // Reading xClosed loads and caches that flag too, if it was not cached yet.
                bool res = xClosed;  //开启了系统维护模式，则返回true
                // Maintenance mode wins: when xClosed is true, Closed returns true without looking
                // at its own stored value.
                if (res) return res;
                // Reset so that the stored Closed flag alone decides the rest of the getter.
                res = false;
                object o = ComUtls.GetCache("__obvilix__Closed");
                if (o != null) { res = (bool)o; }
                else
                {
                    // With xClosed off, only yes stored under Closed closes the site.
                    res = GlobalConfig.Get("Closed").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__Closed", res);
                }
                return res;
            }
            // Writes only the Closed key; xClosed is left alone, so setting false here still reads
            // true while xClosed is on.
            set
            {
                GlobalConfig.Save("Closed", value ? "yes" : "no");
                // The cache is handled differently depending on whether a request is running.
                if (System.Web.HttpContext.Current != null)
                {
                    // Inside a request the new bool is cached, as in the other setters.
                    ComUtls.AddCache("__obvilix__Closed", value);
                }
                else
                {
                    // Outside a request the entry is removed directly from HttpRuntime.Cache
                    // instead, so the next read goes back to the file.
                    System.Web.HttpRuntime.Cache.Remove("__obvilix__Closed");
                }
            }
        }

        /// <summary>
        /// 系统维护
        /// </summary>
        public static bool xClosed
        {
            // Checked by the Closed getter before Closed's own value, so turning this on closes
            // the site whatever Closed holds.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__xClosed");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Yes in any case turns maintenance mode on; a missing key leaves it off.
                    res = GlobalConfig.Get("xClosed").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__xClosed", res);
                }
                return res;
            }
            // Saves yes or no under xClosed.
            set
            {
                GlobalConfig.Save("xClosed", value ? "yes" : "no");
                // Same split as the Closed setter: cache the bool during a request, otherwise
                // remove the entry from HttpRuntime.Cache.
                if (System.Web.HttpContext.Current != null)
                {
                    ComUtls.AddCache("__obvilix__xClosed", value);
                }
                else
                {
                    // Removal means the next read of xClosed, and of Closed through it, reloads
                    // from the file.
                    System.Web.HttpRuntime.Cache.Remove("__obvilix__xClosed");
                }
            }
        }

        /// <summary>
        /// 系统维护信息
        /// </summary>
        public static string xInfoForClosing
        {
            // Message text for maintenance mode, stored separately from InfoForClosing.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__xInfoForClosing");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded text is cached; an absent key gives an empty message.
                    res = GlobalConfig.Get("xInfoForClosing");
                    ComUtls.AddCache("__obvilix__xInfoForClosing", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("xInfoForClosing", value);
                ComUtls.AddCache("__obvilix__xInfoForClosing", value);
            }
        }

        /// <summary>
        /// 审核会员评论
        /// </summary>
        public static bool CheckComment
        {
            // Off unless the stored text is yes.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__CheckComment");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The lower-cased compare decides whether comments are checked; the bool is
                    // cached.
                    res = GlobalConfig.Get("CheckComment").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__CheckComment", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("CheckComment", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__CheckComment", value);
            }
        }

        /// <summary>
        /// 闭站信息
        /// </summary>
        public static string InfoForClosing
        {
            // Message text for the Closed state, kept apart from xInfoForClosing.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__InfoForClosing");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded through Get and cached under __obvilix__InfoForClosing.
                    res = GlobalConfig.Get("InfoForClosing");
                    ComUtls.AddCache("__obvilix__InfoForClosing", res);
                }
                return res;
            }


            // Saves and caches the message under the same name.
            set
            {
                GlobalConfig.Save("InfoForClosing", value);
                ComUtls.AddCache("__obvilix__InfoForClosing", value);
            }
        }

        /// <summary>
        /// 添加页面标题后缀
        /// </summary>
        public static bool AddTitlePostfix
        {
            // Decides whether TitlePostfix is used; the suffix text itself is a separate key.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__AddTitlePostfix");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Only yes, in any letter case, turns the suffix on.
                    res = GlobalConfig.Get("AddTitlePostfix").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__AddTitlePostfix", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("AddTitlePostfix", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__AddTitlePostfix", value);
            }
        }

        /// <summary>
        /// 启用验证码
        /// </summary>
        public static bool EnableVerifyCode
        {
            // Off unless the file holds yes for EnableVerifyCode.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__EnableVerifyCode");
                if (o != null) { res = (bool)o; }
                else
                {
                    // A missing key or any text other than yes leaves the flag off.
                    res = GlobalConfig.Get("EnableVerifyCode").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__EnableVerifyCode", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("EnableVerifyCode", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__EnableVerifyCode", value);
            }
        }

        /// <summary>
        /// 注册会员
        /// </summary>
        public static bool MembershipSignabled
        {
            // Cached under the same name as the stored key, MembershipSignabled.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__MembershipSignabled");
                if (o != null) { res = (bool)o; }
                else
                {
                    // The yes comparison decides whether registration is open.
                    res = GlobalConfig.Get("MembershipSignabled").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__MembershipSignabled", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("MembershipSignabled", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__MembershipSignabled", value);
            }
        }

        /// <summary>
        /// 评论模块(设置为yes，则允许会员发表评论)
        /// </summary>
        public static bool Commentabled
        {
            // Per its summary, yes lets members post comments; any other text reads false.
            get
            {
                bool res = false;
                object o = ComUtls.GetCache("__obvilix__Commentabled");
                if (o != null) { res = (bool)o; }
                else
                {
                    // Lower-cased and compared with yes; the bool is cached.
                    res = GlobalConfig.Get("Commentabled").ToLower() == "yes";
                    ComUtls.AddCache("__obvilix__Commentabled", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("Commentabled", value ? "yes" : "no");
                ComUtls.AddCache("__obvilix__Commentabled", value);
            }
        }

        /// <summary>
        /// 全局提交数据检查时间秒数(5：不允许用户在5秒内重复提交
        /// </summary>
        public static int GlobalSubmitDataInterval
        {
            // Starts at 99, a value used only here, and 99 is also passed to ParseInt.
            get
            {
                int res = 99;
                object o = ComUtls.GetCache("__obvilix__GlobalSubmitDataInterval");
                if (o != null) { res = (int)o; }
                else
                {
                    // The stored interval text and 99 go to ParseInt; the result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("GlobalSubmitDataInterval"), 99);
                    ComUtls.AddCache("__obvilix__GlobalSubmitDataInterval", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("GlobalSubmitDataInterval", value);
                ComUtls.AddCache("__obvilix__GlobalSubmitDataInterval", value);
            }
        }

        /// <summary>
        /// 禁止访问的IP
        /// </summary>
        public static string ForbiddenIPs
        {
            // Returned as stored; after the setter has run, the entries are pipe-separated.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__ForbiddenIPs");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded text is cached; an absent key gives an empty list.
                    res = GlobalConfig.Get("ForbiddenIPs");
                    ComUtls.AddCache("__obvilix__ForbiddenIPs", res);
                }
                return res;
            }
            // Normalises line breaks before saving, so the value written and cached is one line.
            set
            {
                // Each carriage return and line feed becomes a pipe, then one non-overlapping pass
                // collapses double pipes. For example, a\r\nb becomes a||b and then a|b. Two line
                // breaks in a row give four pipes, which collapse only to two. A trailing newline
                // leaves a trailing pipe.
                string tmp = value.Replace("\r", "|").Replace("\n", "|").Replace("||", "|");
                GlobalConfig.Save("ForbiddenIPs", tmp);
                // The normalised text, not the raw input, is what gets cached.
                ComUtls.AddCache("__obvilix__ForbiddenIPs", tmp);
            }
        }

        /// <summary>
        /// 禁止提交数据的IP
        /// </summary>
        public static string BlockToSubmitIPs
        {
            // Unlike ForbiddenIPs, this list is saved as given, with no line-break rewriting.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__BlockToSubmitIPs");
                if (o != null) { res = (string)o; }
                else
                {
                    res = GlobalConfig.Get("BlockToSubmitIPs");
                    ComUtls.AddCache("__obvilix__BlockToSubmitIPs", res);
                }
                return res;
            }
            set
            {
                // The assigned string goes to Save as it is.
                GlobalConfig.Save("BlockToSubmitIPs", value);
                ComUtls.AddCache("__obvilix__BlockToSubmitIPs", value);
            }
        }

        /// <summary>
        /// LOGO图片路径
        /// </summary>
        public static string Logo
        {
            // The logo path is returned as stored; nothing resolves it against the site root.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__Logo");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded and cached; an empty string means no logo was configured.
                    res = GlobalConfig.Get("Logo");
                    ComUtls.AddCache("__obvilix__Logo", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("Logo", value);
                ComUtls.AddCache("__obvilix__Logo", value);
            }
        }

        /// <summary>
        /// 手机端网站类型
        /// </summary>
        public static string MWebType
        {
            // Kept as free text; this code gives the stored value no fixed set of choices.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__MWebType");
                if (o != null) { res = (string)o; }
                else
                {
                    // An absent key caches an empty string.
                    res = GlobalConfig.Get("MWebType");
                    ComUtls.AddCache("__obvilix__MWebType", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("MWebType", value);
                ComUtls.AddCache("__obvilix__MWebType", value);
            }
        }

        /// <summary>
        /// 友情链接数量
        /// </summary>
        public static int LinkCount
        {
            // Int count parsed with 9 passed to ParseInt.
            get
            {
                int res = 9;
                object o = ComUtls.GetCache("__obvilix__LinkCount");
                if (o != null) { res = (int)o; }
                else
                {
                    // The text of LinkCount and 9 go to ParseInt; the result is cached.
                    res = ComUtls.ParseInt(GlobalConfig.Get("LinkCount"), 9);
                    ComUtls.AddCache("__obvilix__LinkCount", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("LinkCount", value);
                ComUtls.AddCache("__obvilix__LinkCount", value);
            }
        }

        /// <summary>
        /// 图片头像大小
        /// </summary>
        public static int AvatarFileSize
        {
            // Starts at 999, and 999 is also what goes to ParseInt; no unit is fixed here.
            get
            {
                int res = 999;
                object o = ComUtls.GetCache("__obvilix__AvatarFileSize");
                if (o != null) { res = (int)o; }
                else
                {
                    // The return value of ParseInt is cached as the size.
                    res = ComUtls.ParseInt(GlobalConfig.Get("AvatarFileSize"), 999);
                    ComUtls.AddCache("__obvilix__AvatarFileSize", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("AvatarFileSize", value);
                ComUtls.AddCache("__obvilix__AvatarFileSize", value);
            }
        }

        /// <summary>
        /// 图片头像格式
        /// </summary>
        public static string AvatarFormattings
        {
            // One string of formats; splitting is left to callers.
            get
            {
                string res = string.Empty;
                object o = ComUtls.GetCache("__obvilix__AvatarFormattings");
                if (o != null) { res = (string)o; }
                else
                {
                    // Decoded and cached like the other strings.
                    res = GlobalConfig.Get("AvatarFormattings");
                    ComUtls.AddCache("__obvilix__AvatarFormattings", res);
                }
                return res;
            }
            set
            {
                GlobalConfig.Save("AvatarFormattings", value);
                ComUtls.AddCache("__obvilix__AvatarFormattings", value);
            }
        }

        #region Watermark
        /// <summary>
        /// Groups watermark settings. Its keys sit in the same flat file and cache namespace as the
        /// outer class, so names such as FontSize must not be reused elsewhere.
        /// </summary>
        public class Watermark
        {
            /// <summary>
            /// 图片水印透明度
            /// </summary>
            public static float ImageWatermarkOpacity
            {
                // Float setting that starts at -1f; that -1f is handed to ParseFloat with the
                // stored text.
                get
                {
                    float res = -1f;
                    object o = ComUtls.GetCache("__obvilix__ImageWatermarkOpacity");
                    // Unboxing requires the cached object to be a float exactly. The setter caches
                    // the float it was given, which keeps the cast valid.
                    if (o != null) { res = (float)o; }
                    else
                    {
                        // ParseFloat gets the stored opacity text and -1f, and its return value is
                        // cached.
                        res = ComUtls.ParseFloat(GlobalConfig.Get("ImageWatermarkOpacity"), res);
                        ComUtls.AddCache("__obvilix__ImageWatermarkOpacity", res);
                    }
                    return res;
                }
                set
                {
                    // The float is written through ToString, using the number format of the
                    // culture the thread is running under.
                    GlobalConfig.Save("ImageWatermarkOpacity", value);
                    ComUtls.AddCache("__obvilix__ImageWatermarkOpacity", value);
                }
            }

            /// <summary>
            /// 文字水印字体大小
            /// </summary>
            public static float FontSize
            {
                // The stored key is just FontSize, with no watermark prefix.
                get
                {
                    // This 9f start value is replaced on both branches, so it is never returned.
                    float res = 9f;
                    object o = ComUtls.GetCache("__obvilix__FontSize");
                    if (o != null) { res = (float)o; }
                    else
                    {
                        // The value handed to ParseFloat along with the stored text is 0.9f, not
                        // the 9f assigned above.
                        res = ComUtls.ParseFloat(GlobalConfig.Get("FontSize"), 0.9f);
                        ComUtls.AddCache("__obvilix__FontSize", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("FontSize", value);
                    ComUtls.AddCache("__obvilix__FontSize", value);
                }
            }

            /// <summary>
            /// 文字水印字体开度
            /// </summary>
            public static int FontOpacity
            {
                // An int setting parsed with 9 passed in, unlike the float opacity above.
                get
                {
                    int res = 9;
                    object o = ComUtls.GetCache("__obvilix__FontOpacity");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // The text of FontOpacity and 9 go to ParseInt; the result is cached.
                        res = ComUtls.ParseInt(GlobalConfig.Get("FontOpacity"), 9);
                        ComUtls.AddCache("__obvilix__FontOpacity", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("FontOpacity", value);
                    ComUtls.AddCache("__obvilix__FontOpacity", value);
                }
            }

            /// <summary>
            /// 文字水印字体呈现阴影
            /// </summary>
            public static bool DrawFontShadow
            {
                // Off unless the file holds yes for DrawFontShadow.
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__DrawFontShadow");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // The lower-cased compare with yes decides whether a shadow is drawn.
                        res = GlobalConfig.Get("DrawFontShadow").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__DrawFontShadow", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("DrawFontShadow", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__DrawFontShadow", value);
                }
            }

            /// <summary>
            /// 文字水印字体颜色
            /// </summary>
            public static string FontColor
            {
                // The colour is kept as a string; its format is whatever the drawing code parses.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__FontColor");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached; an absent key gives an empty colour string.
                        res = GlobalConfig.Get("FontColor");
                        ComUtls.AddCache("__obvilix__FontColor", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("FontColor", value);
                    ComUtls.AddCache("__obvilix__FontColor", value);
                }
            }

            /// <summary>
            /// 文字水印字体阴影颜色
            /// </summary>
            public static string FontShadowColor
            {
                // Separate key from FontColor, so the text and its shadow can differ.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__FontShadowColor");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Cached as decoded text under __obvilix__FontShadowColor.
                        res = GlobalConfig.Get("FontShadowColor");
                        ComUtls.AddCache("__obvilix__FontShadowColor", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("FontShadowColor", value);
                    ComUtls.AddCache("__obvilix__FontShadowColor", value);
                }
            }

            /// <summary>
            /// 文本\图片水印开关
            /// </summary>
            public static bool ToggleWatermark
            {
                // A single on/off switch for watermarking, stored as yes or no.
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__ToggleWatermark");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // A missing key leaves watermarking off.
                        res = GlobalConfig.Get("ToggleWatermark").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__ToggleWatermark", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ToggleWatermark", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__ToggleWatermark", value);
                }
            }

            /// <summary>
            /// 水印类型
            /// </summary>
            public static int WatermarkType
            {
                // An int whose meaning is left to the code that draws the watermark.
                get
                {
                    int res = 9;
                    object o = ComUtls.GetCache("__obvilix__WatermarkType");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // The stored text and 9 go to ParseInt, and the result is cached.
                        res = ComUtls.ParseInt(GlobalConfig.Get("WatermarkType"), 9);
                        ComUtls.AddCache("__obvilix__WatermarkType", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("WatermarkType", value);
                    ComUtls.AddCache("__obvilix__WatermarkType", value);
                }
            }

            /// <summary>
            /// 水印位置
            /// </summary>
            public static int WatermarkPosition
            {
                // Position is an int parsed with 9 passed in.
                get
                {
                    int res = 9;
                    object o = ComUtls.GetCache("__obvilix__WatermarkPosition");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // ParseInt's return value is cached under __obvilix__WatermarkPosition.
                        res = ComUtls.ParseInt(GlobalConfig.Get("WatermarkPosition"), 9);
                        ComUtls.AddCache("__obvilix__WatermarkPosition", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("WatermarkPosition", value);
                    ComUtls.AddCache("__obvilix__WatermarkPosition", value);
                }
            }

            /// <summary>
            /// 文字水印
            /// </summary>
            public static string TextWatermarkText
            {
                // The text drawn as a watermark, decoded from the file.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__TextWatermarkText");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty string.
                        res = GlobalConfig.Get("TextWatermarkText");
                        ComUtls.AddCache("__obvilix__TextWatermarkText", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("TextWatermarkText", value);
                    ComUtls.AddCache("__obvilix__TextWatermarkText", value);
                }
            }

            /// <summary>
            /// 文字水印字体类型
            /// </summary>
            public static string TextWatermarkFontFamily
            {
                // Font family name, kept as a plain string.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__TextWatermarkFontFamily");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached; no check is made that the font exists.
                        res = GlobalConfig.Get("TextWatermarkFontFamily");
                        ComUtls.AddCache("__obvilix__TextWatermarkFontFamily", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("TextWatermarkFontFamily", value);
                    ComUtls.AddCache("__obvilix__TextWatermarkFontFamily", value);
                }
            }

            /// <summary>
            /// 图片水印路径
            /// </summary>
            public static string ImageWatermarkFilepath
            {
                // The file path is returned as stored, without resolution.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__ImageWatermarkFilepath");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Cached as decoded text under __obvilix__ImageWatermarkFilepath.
                        res = GlobalConfig.Get("ImageWatermarkFilepath");
                        ComUtls.AddCache("__obvilix__ImageWatermarkFilepath", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ImageWatermarkFilepath", value);
                    ComUtls.AddCache("__obvilix__ImageWatermarkFilepath", value);
                }
            }
        }
        #endregion

        #region Product
        /// <summary>
        /// Groups product settings; the keys share the outer class's flat key space and cache.
        /// </summary>
        public class Product
        {
            /// <summary>
            /// 产品打包销售
            /// </summary>
            public static bool EnableCombo
            {
                // Off unless the stored text is yes.
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__EnableCombo");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // The lower-cased compare with yes decides the flag.
                        res = GlobalConfig.Get("EnableCombo").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__EnableCombo", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EnableCombo", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__EnableCombo", value);
                }
            }

            /// <summary>
            /// 产品详细页面的显示模式
            /// </summary>
            public static int ProductShowMode
            {
                // Int display mode, parsed with 9 passed in.
                get
                {
                    int res = 9;
                    object o = ComUtls.GetCache("__obvilix__ProductShowMode");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // The text of ProductShowMode and 9 go to ParseInt, and the result is
                        // cached.
                        res = ComUtls.ParseInt(GlobalConfig.Get("ProductShowMode"), 9);
                        ComUtls.AddCache("__obvilix__ProductShowMode", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ProductShowMode", value);
                    ComUtls.AddCache("__obvilix__ProductShowMode", value);
                }
            }

            /// <summary>
            /// 产品索引页面的显示模式
            /// </summary>
            public static int ProductIndexShowMode
            {
                // The only setting in this file that starts at 1 and passes 1 to ParseInt.
                get
                {
                    int res = 1;
                    object o = ComUtls.GetCache("__obvilix__ProductIndexShowMode");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // ParseInt receives the stored text and 1.
                        res = ComUtls.ParseInt(GlobalConfig.Get("ProductIndexShowMode"), 1);
                        ComUtls.AddCache("__obvilix__ProductIndexShowMode", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ProductIndexShowMode", value);
                    ComUtls.AddCache("__obvilix__ProductIndexShowMode", value);
                }
            }

            /// <summary>
            /// 在详细页面显示相关产品
            /// </summary>
            public static bool EnableRelevantProduct
            {
                // A missing key leaves related products off.
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__EnableRelevantProduct");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // Only yes in some letter case turns the flag on.
                        res = GlobalConfig.Get("EnableRelevantProduct").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__EnableRelevantProduct", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EnableRelevantProduct", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__EnableRelevantProduct", value);
                }
            }

            /// <summary>
            /// 启用促销界面产品
            /// </summary>
            public static bool SalesPromotionEnabled
            {
                // Stored and cached under SalesPromotionEnabled.
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__SalesPromotionEnabled");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // The yes comparison decides the flag.
                        res = GlobalConfig.Get("SalesPromotionEnabled").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__SalesPromotionEnabled", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("SalesPromotionEnabled", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__SalesPromotionEnabled", value);
                }
            }

            /// <summary>
            /// 产品特别促销目标金额
            /// </summary>
            public static decimal SalesPromotionLowerAmount
            {
                // A decimal setting starting at -1M, which is passed to ParseDecimal.
                get
                {
                    decimal res = -1M;
                    object o = ComUtls.GetCache("__obvilix__SalesPromotionLowerAmount");
                    // Unboxes to decimal, matching the decimal that the miss branch and the setter
                    // cache.
                    if (o != null) { res = (decimal)o; }
                    else
                    {
                        // ParseDecimal gets the stored amount text and -1M; its result is cached.
                        res = ComUtls.ParseDecimal(GlobalConfig.Get("SalesPromotionLowerAmount"), res);
                        ComUtls.AddCache("__obvilix__SalesPromotionLowerAmount", res);
                    }
                    return res;
                }
                set
                {
                    // The decimal is written through ToString, so 100.50M is stored as 100.50
                    // under an invariant-style culture.
                    GlobalConfig.Save("SalesPromotionLowerAmount", value);
                    ComUtls.AddCache("__obvilix__SalesPromotionLowerAmount", value);
                }
            }

            /// <summary>
            /// 产品特别促销栏目
            /// </summary>
            public static int SalesPromotionProductColumnID
            {
                // An int column ID that starts at -1 and passes -1 to ParseInt.
                get
                {
                    int res = -1;
                    object o = ComUtls.GetCache("__obvilix__SalesPromotionProductColumnID");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // The result of ParseInt is cached as the column ID.
                        res = ComUtls.ParseInt(GlobalConfig.Get("SalesPromotionProductColumnID"), res);
                        ComUtls.AddCache("__obvilix__SalesPromotionProductColumnID", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("SalesPromotionProductColumnID", value);
                    ComUtls.AddCache("__obvilix__SalesPromotionProductColumnID", value);
                }
            }

            /// <summary>
            /// 折扣
            /// </summary>
            public static string DiscountRange
            {
                // The range is kept as one raw string; parsing it is left to callers.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__DiscountRange");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached; an absent key gives an empty range.
                        res = GlobalConfig.Get("DiscountRange");
                        ComUtls.AddCache("__obvilix__DiscountRange", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("DiscountRange", value);
                    ComUtls.AddCache("__obvilix__DiscountRange", value);
                }
            }

            /// <summary>
            /// 价格范围
            /// </summary>
            public static string PriceRange
            {
                // Like DiscountRange, stored as one string with no parsing here.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__PriceRange");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Cached as decoded text under __obvilix__PriceRange.
                        res = GlobalConfig.Get("PriceRange");
                        ComUtls.AddCache("__obvilix__PriceRange", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("PriceRange", value);
                    ComUtls.AddCache("__obvilix__PriceRange", value);
                }
            }


            /// <summary>
            /// 促销热线
            /// </summary>
            public static string SalesHotLine
            {
                // Sales hotline text, returned as stored.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__SalesHotLine");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty string.
                        res = GlobalConfig.Get("SalesHotLine");
                        ComUtls.AddCache("__obvilix__SalesHotLine", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("SalesHotLine", value);
                    ComUtls.AddCache("__obvilix__SalesHotLine", value);
                }
            }

            /// <summary>
            /// 指定的默认产品栏目
            /// </summary>
            public static int DefaultProductColumnID
            {
                // A default column ID that starts at -1, with -1 passed to ParseInt.
                get
                {
                    int res = -1;
                    object o = ComUtls.GetCache("__obvilix__DefaultProductColumnID");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // ParseInt's result for DefaultProductColumnID is cached.
                        res = ComUtls.ParseInt(GlobalConfig.Get("DefaultProductColumnID"), res);
                        ComUtls.AddCache("__obvilix__DefaultProductColumnID", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("DefaultProductColumnID", value);
                    ComUtls.AddCache("__obvilix__DefaultProductColumnID", value);
                }
            }

            /// <summary>
            /// 指定的默认要显示子栏目产品的栏目
            /// </summary>
            public static int DefaultProductColumnChildColumn
            {
                // Starts at 15, and 15 is what goes to ParseInt with the stored text.
                get
                {
                    int res = 15;
                    object o = ComUtls.GetCache("__obvilix__DefaultProductColumnChildColumn");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // res still holds 15 here, so 15 is the value handed to ParseInt.
                        res = ComUtls.ParseInt(GlobalConfig.Get("DefaultProductColumnChildColumn"), res);
                        ComUtls.AddCache("__obvilix__DefaultProductColumnChildColumn", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("DefaultProductColumnChildColumn", value);
                    ComUtls.AddCache("__obvilix__DefaultProductColumnChildColumn", value);
                }
            }

            /// <summary>
            /// 产品栏目,智能显示产品列表的显示样式
            /// </summary>
            public static string ProductColumnList
            {
                // A style value kept as a string and returned as decoded.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__ProductColumnList");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached under __obvilix__ProductColumnList.
                        res = GlobalConfig.Get("ProductColumnList");
                        ComUtls.AddCache("__obvilix__ProductColumnList", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ProductColumnList", value);
                    ComUtls.AddCache("__obvilix__ProductColumnList", value);
                }
            }
        }
        #endregion

        #region Project
        /// <summary>
        /// Holds a single project setting, using the same file and cache as the rest.
        /// </summary>
        public class Project
        {
            /// <summary>
            /// 案例详细页面的显示模式
            /// </summary>
            public static int ProjectShowMode
            {
                // An int display mode for project pages, parsed with 9 passed in.
                get
                {
                    int res = 9;
                    object o = ComUtls.GetCache("__obvilix__ProjectShowMode");
                    if (o != null) { res = (int)o; }
                    else
                    {
                        // The stored text and 9 go to ParseInt; the result is cached.
                        res = ComUtls.ParseInt(GlobalConfig.Get("ProjectShowMode"), 9);
                        ComUtls.AddCache("__obvilix__ProjectShowMode", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ProjectShowMode", value);
                    ComUtls.AddCache("__obvilix__ProjectShowMode", value);
                }
            }
        }
        #endregion

        #region 扩展功能
        /// <summary>
        /// Declares no members, so no setting is reachable through it.
        /// </summary>
        public class ExtendConfig
        {
        }
        #endregion

        #region EC
        /// <summary>
        /// 电子商务相关配置
        /// </summary>
        public class EC
        {
            /// <summary>
            /// The first of the EC strings. Each one is read through Get, cached under __obvilix__
            /// plus its own key, and saved through Save.
            /// </summary>
            public static string EcUserName
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcUserName");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty user name.
                        res = GlobalConfig.Get("EcUserName");
                        ComUtls.AddCache("__obvilix__EcUserName", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcUserName", value);
                    ComUtls.AddCache("__obvilix__EcUserName", value);
                }
            }

            /// <summary>
            /// Cached as decoded text under __obvilix__EcPwd, the same way as the other EC strings.
            /// </summary>
            public static string EcPwd
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcPwd");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Read through Get like every other key in the file.
                        res = GlobalConfig.Get("EcPwd");
                        ComUtls.AddCache("__obvilix__EcPwd", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcPwd", value);
                    ComUtls.AddCache("__obvilix__EcPwd", value);
                }
            }

            /// <summary>
            /// Stored under EcCode and returned as decoded text.
            /// </summary>
            public static string EcCode
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcCode");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An empty cached string counts as a hit on later reads.
                        res = GlobalConfig.Get("EcCode");
                        ComUtls.AddCache("__obvilix__EcCode", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcCode", value);
                    ComUtls.AddCache("__obvilix__EcCode", value);
                }
            }

            /// <summary>
            /// Stored as yes or no like the other flags.
            /// </summary>
            public static bool EcMD5
            {
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__EcMD5");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // Only yes in some letter case gives true.
                        res = GlobalConfig.Get("EcMD5").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__EcMD5", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcMD5", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__EcMD5", value);
                }
            }

            /// <summary>经销商会员协议</summary>
            public static string EcUserContent
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcUserContent");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        res = GlobalConfig.Get("EcUserContent");
                        ComUtls.AddCache("__obvilix__EcUserContent", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcUserContent", value);
                    ComUtls.AddCache("__obvilix__EcUserContent", value);
                }
            }

            /// <summary>
            /// Off unless EcEnabled holds yes.
            /// </summary>
            public static bool EcEnabled
            {
                get
                {
                    bool res = false;
                    object o = ComUtls.GetCache("__obvilix__EcEnabled");
                    if (o != null) { res = (bool)o; }
                    else
                    {
                        // The lower-cased compare decides the flag; the bool is cached.
                        res = GlobalConfig.Get("EcEnabled").ToLower() == "yes";
                        ComUtls.AddCache("__obvilix__EcEnabled", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcEnabled", value ? "yes" : "no");
                    ComUtls.AddCache("__obvilix__EcEnabled", value);
                }
            }

            /**会员注册协议**/
            public static string EcRegContent
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcRegContent");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        res = GlobalConfig.Get("EcRegContent");
                        ComUtls.AddCache("__obvilix__EcRegContent", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcRegContent", value);
                    ComUtls.AddCache("__obvilix__EcRegContent", value);
                }
            }

            /// <summary>
            /// Text value keyed EcOrderVerificationBefore; it is one of a set of order-stage texts
            /// that follow the same pattern.
            /// </summary>
            public static string EcOrderVerificationBefore
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderVerificationBefore");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded through Get, so markup stored with entities comes back as real
                        // tags.
                        res = GlobalConfig.Get("EcOrderVerificationBefore");
                        ComUtls.AddCache("__obvilix__EcOrderVerificationBefore", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderVerificationBefore", value);
                    ComUtls.AddCache("__obvilix__EcOrderVerificationBefore", value);
                }
            }

            /// <summary>
            /// Order-stage text under its own key, EcOrderVerificationNow.
            /// </summary>
            public static string EcOrderVerificationNow
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderVerificationNow");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty string.
                        res = GlobalConfig.Get("EcOrderVerificationNow");
                        ComUtls.AddCache("__obvilix__EcOrderVerificationNow", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderVerificationNow", value);
                    ComUtls.AddCache("__obvilix__EcOrderVerificationNow", value);
                }
            }

            /// <summary>
            /// Text stored under EcOrderPost.
            /// </summary>
            public static string EcOrderPost
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderPost");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached under __obvilix__EcOrderPost.
                        res = GlobalConfig.Get("EcOrderPost");
                        ComUtls.AddCache("__obvilix__EcOrderPost", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderPost", value);
                    ComUtls.AddCache("__obvilix__EcOrderPost", value);
                }
            }

            /// <summary>
            /// Text stored under EcOrderOver.
            /// </summary>
            public static string EcOrderOver
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderOver");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An empty string is cached when the key is missing.
                        res = GlobalConfig.Get("EcOrderOver");
                        ComUtls.AddCache("__obvilix__EcOrderOver", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderOver", value);
                    ComUtls.AddCache("__obvilix__EcOrderOver", value);
                }
            }

            /// <summary>
            /// Text stored under EcOrderAbandoned.
            /// </summary>
            public static string EcOrderAbandoned
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderAbandoned");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded through Get before caching.
                        res = GlobalConfig.Get("EcOrderAbandoned");
                        ComUtls.AddCache("__obvilix__EcOrderAbandoned", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderAbandoned", value);
                    ComUtls.AddCache("__obvilix__EcOrderAbandoned", value);
                }
            }

            /// <summary>
            /// The key is spelled EcOrderCancle in the file and in the cache, so a maintainer who
            /// renames this property must keep that spelling for stored values to match.
            /// </summary>
            public static string EcOrderCancle
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcOrderCancle");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Reads the EcOrderCancle entry as decoded text.
                        res = GlobalConfig.Get("EcOrderCancle");
                        ComUtls.AddCache("__obvilix__EcOrderCancle", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcOrderCancle", value);
                    ComUtls.AddCache("__obvilix__EcOrderCancle", value);
                }
            }

            /// <summary>
            /// Text stored under PayOrder, with no EC prefix.
            /// </summary>
            public static string PayOrder
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__PayOrder");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty string.
                        res = GlobalConfig.Get("PayOrder");
                        ComUtls.AddCache("__obvilix__PayOrder", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("PayOrder", value);
                    ComUtls.AddCache("__obvilix__PayOrder", value);
                }
            }

            /// <summary>
            /// Text stored under PayDirect.
            /// </summary>
            public static string PayDirect
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__PayDirect");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached under __obvilix__PayDirect.
                        res = GlobalConfig.Get("PayDirect");
                        ComUtls.AddCache("__obvilix__PayDirect", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("PayDirect", value);
                    ComUtls.AddCache("__obvilix__PayDirect", value);
                }
            }

            /// <summary>
            /// Text stored under EndConfirm.
            /// </summary>
            public static string EndConfirm
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EndConfirm");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Read through Get, so entities are decoded before caching.
                        res = GlobalConfig.Get("EndConfirm");
                        ComUtls.AddCache("__obvilix__EndConfirm", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EndConfirm", value);
                    ComUtls.AddCache("__obvilix__EndConfirm", value);
                }
            }
            /// <summary>
            /// Agent text, kept apart from EcUserContent and EcRegContent.
            /// </summary>
            public static string EcAgentContent
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcAgentContent");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty string.
                        res = GlobalConfig.Get("EcAgentContent");
                        ComUtls.AddCache("__obvilix__EcAgentContent", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcAgentContent", value);
                    ComUtls.AddCache("__obvilix__EcAgentContent", value);
                }
            }
            /// <summary>
            ///  推荐给好友
            /// </summary>
            public static string EcProductToFriends
            {
                // Text stored under EcProductToFriends.
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__EcProductToFriends");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached like the other EC texts.
                        res = GlobalConfig.Get("EcProductToFriends");
                        ComUtls.AddCache("__obvilix__EcProductToFriends", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("EcProductToFriends", value);
                    ComUtls.AddCache("__obvilix__EcProductToFriends", value);
                }
            }
        }
        #endregion

        #region MailNotify
        /// <summary>
        /// 邮件通知主题
        /// </summary>
        public class MailNotify
        {
            /// <summary>
            /// Mail subjects. Many of these cache under an extra MailNotify__ segment, while their
            /// stored keys have no such prefix.
            /// </summary>
            public static string AgencyApplicationSubject
            {
                get
                {
                    // The as-string cast treats a missing entry, or a non-string one, as null,
                    // which sends the read to the file.
                    string res = ComUtls.GetCache("__obvilix__MailNotify__AgencyApplicationSubject") as string;
                    // Null is the only miss signal here, so an empty cached subject is still a
                    // hit.
                    if (res == null)
                    {
                        res = GlobalConfig.Get("AgencyApplicationSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__AgencyApplicationSubject", res);
                    }
                    return res;
                }
                set
                {
                    // Save removes __obvilix__AgencyApplicationSubject, not the
                    // __obvilix__MailNotify__ key this getter reads. The next line is what
                    // refreshes that entry.
                    GlobalConfig.Save("AgencyApplicationSubject", value);
                    // This AddCache is the step that brings the getter's own cache entry up to
                    // date.
                    ComUtls.AddCache("__obvilix__MailNotify__AgencyApplicationSubject", value);
                }
            }

            /// <summary>
            /// Unlike most subjects in this class, this one caches without the MailNotify__
            /// segment, so Save's RemoveCache does target its key.
            /// </summary>
            public static string OrderCanceled
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__OrderCanceled");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached under __obvilix__OrderCanceled.
                        res = GlobalConfig.Get("OrderCanceled");
                        ComUtls.AddCache("__obvilix__OrderCanceled", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("OrderCanceled", value);
                    ComUtls.AddCache("__obvilix__OrderCanceled", value);
                }
            }

            /// <summary>
            /// The key is spelled OrderDeliveried in both the file and the cache.
            /// </summary>
            public static string OrderDeliveried
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__OrderDeliveried");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An absent key caches an empty subject.
                        res = GlobalConfig.Get("OrderDeliveried");
                        ComUtls.AddCache("__obvilix__OrderDeliveried", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("OrderDeliveried", value);
                    ComUtls.AddCache("__obvilix__OrderDeliveried", value);
                }
            }

            /// <summary>
            /// Cached under __obvilix__OrderPaidSubject, matching Save's removal key.
            /// </summary>
            public static string OrderPaidSubject
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__OrderPaidSubject");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded through Get before caching.
                        res = GlobalConfig.Get("OrderPaidSubject");
                        ComUtls.AddCache("__obvilix__OrderPaidSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("OrderPaidSubject", value);
                    ComUtls.AddCache("__obvilix__OrderPaidSubject", value);
                }
            }

            /// <summary>
            /// Same cache name as the stored key, ReportsSubject.
            /// </summary>
            public static string ReportsSubject
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__ReportsSubject");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // An empty string is cached when the key is missing.
                        res = GlobalConfig.Get("ReportsSubject");
                        ComUtls.AddCache("__obvilix__ReportsSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ReportsSubject", value);
                    ComUtls.AddCache("__obvilix__ReportsSubject", value);
                }
            }

            /// <summary>
            /// Same cache name as the stored key, so Save clears it directly.
            /// </summary>
            public static string OrderBuiltMailSubjectToAdmin
            {
                get
                {
                    string res = string.Empty;
                    object o = ComUtls.GetCache("__obvilix__OrderBuiltMailSubjectToAdmin");
                    if (o != null) { res = (string)o; }
                    else
                    {
                        // Decoded and cached under __obvilix__OrderBuiltMailSubjectToAdmin.
                        res = GlobalConfig.Get("OrderBuiltMailSubjectToAdmin");
                        ComUtls.AddCache("__obvilix__OrderBuiltMailSubjectToAdmin", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("OrderBuiltMailSubjectToAdmin", value);
                    ComUtls.AddCache("__obvilix__OrderBuiltMailSubjectToAdmin", value);
                }
            }

            /// <summary>
            /// Returns to the MailNotify__ cache naming, so Save's own RemoveCache does not touch
            /// this entry.
            /// </summary>
            public static string ResetPasswordByMailSubject
            {
                get
                {
                    // A null result from the as-string cast is the only trigger for reading the
                    // file.
                    string res = ComUtls.GetCache("__obvilix__MailNotify__ResetPasswordByMailSubject") as string;
                    if (res == null)
                    {
                        res = GlobalConfig.Get("ResetPasswordByMailSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__ResetPasswordByMailSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ResetPasswordByMailSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__ResetPasswordByMailSubject", value);
                }
            }

            /// <summary>
            /// Cached under __obvilix__MailNotify__GetUserPwdToEmail, while the stored key is
            /// GetUserPwdToEmail.
            /// </summary>
            public static string GetUserPwdToEmail
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__GetUserPwdToEmail") as string;
                    if (res == null)
                    {
                        // The decoded subject is what gets cached.
                        res = GlobalConfig.Get("GetUserPwdToEmail");
                        ComUtls.AddCache("__obvilix__MailNotify__GetUserPwdToEmail", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("GetUserPwdToEmail", value);
                    ComUtls.AddCache("__obvilix__MailNotify__GetUserPwdToEmail", value);
                }
            }

            /// <summary>
            /// Subject for notices to the poster, separate from LeavewordMailNotifySubject below.
            /// </summary>
            public static string LeavewordMailNotifyToPosterSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__LeavewordMailNotifyToPosterSubject") as string;
                    if (res == null)
                    {
                        // An absent key gives an empty string, which is cached and then counts as
                        // a hit.
                        res = GlobalConfig.Get("LeavewordMailNotifyToPosterSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__LeavewordMailNotifyToPosterSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("LeavewordMailNotifyToPosterSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__LeavewordMailNotifyToPosterSubject", value);
                }
            }

            /// <summary>
            /// Subject for the general leave-word notice, under its own key.
            /// </summary>
            public static string LeavewordMailNotifySubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__LeavewordMailNotifySubject") as string;
                    if (res == null)
                    {
                        // Read through Get and cached under the MailNotify__ name.
                        res = GlobalConfig.Get("LeavewordMailNotifySubject");
                        ComUtls.AddCache("__obvilix__MailNotify__LeavewordMailNotifySubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("LeavewordMailNotifySubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__LeavewordMailNotifySubject", value);
                }
            }

            /// <summary>
            /// The key is spelled ReturnInitationRegisterSubject in the file and in the cache name.
            /// </summary>
            public static string ReturnInitationRegisterSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__ReturnInitationRegisterSubject") as string;
                    if (res == null)
                    {
                        // Decoded and cached; the setter refreshes the same MailNotify__ entry.
                        res = GlobalConfig.Get("ReturnInitationRegisterSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__ReturnInitationRegisterSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ReturnInitationRegisterSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__ReturnInitationRegisterSubject", value);
                }
            }

            /// <summary>
            /// The key is spelled InitationRegisterSubject.
            /// </summary>
            public static string InitationRegisterSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__InitationRegisterSubject") as string;
                    if (res == null)
                    {
                        // An absent key caches an empty subject.
                        res = GlobalConfig.Get("InitationRegisterSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__InitationRegisterSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("InitationRegisterSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__InitationRegisterSubject", value);
                }
            }

            /// <summary>
            /// Kept separate from OrderBuiltMailSubjectToAdmin, and cached under the MailNotify__
            /// naming.
            /// </summary>
            public static string OrderBuiltSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__OrderBuiltSubject") as string;
                    if (res == null)
                    {
                        // Decoded through Get before caching.
                        res = GlobalConfig.Get("OrderBuiltSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__OrderBuiltSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("OrderBuiltSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__OrderBuiltSubject", value);
                }
            }

            /// <summary>
            /// Confirmation subject, distinct from CancelMailSubscriptionSubject at the end of this
            /// class.
            /// </summary>
            public static string ConfirmCancelMailSubscriptionSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__ConfirmCancelMailSubscriptionSubject") as string;
                    if (res == null)
                    {
                        // Decoded and cached under the MailNotify__ name.
                        res = GlobalConfig.Get("ConfirmCancelMailSubscriptionSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__ConfirmCancelMailSubscriptionSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("ConfirmCancelMailSubscriptionSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__ConfirmCancelMailSubscriptionSubject", value);
                }
            }

            /// <summary>
            /// Same result as the as-string getters, written with an early return instead.
            /// </summary>
            public static string RegisterNotifySubject
            {
                get
                {
                    // The cached object is fetched once and tested for null.
                    object o = ComUtls.GetCache("__obvilix__MailNotify__RegisterNotifySubject");
                    // A hit returns immediately; the cast assumes a string is stored, which the
                    // miss path and the setter ensure.
                    if (o != null) { return (string)o; }
                    // Reached only on a miss. An absent key yields an empty string, which is then
                    // cached.
                    string res = GlobalConfig.Get("RegisterNotifySubject");
                    ComUtls.AddCache("__obvilix__MailNotify__RegisterNotifySubject", res);
                    return res;
                }
                set
                {
                    GlobalConfig.Save("RegisterNotifySubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__RegisterNotifySubject", value);
                }
            }

            /// <summary>
            /// Same early-return form as RegisterNotifySubject.
            /// </summary>
            public static string FindingPinNotifySubject
            {
                get
                {
                    object o = ComUtls.GetCache("__obvilix__MailNotify__FindingPinNotifySubject");
                    if (o != null) { return (string)o; }
                    // On a miss the subject comes from Get and is cached before being returned.
                    string res = GlobalConfig.Get("FindingPinNotifySubject");
                    ComUtls.AddCache("__obvilix__MailNotify__FindingPinNotifySubject", res);
                    return res;
                }
                set
                {
                    GlobalConfig.Save("FindingPinNotifySubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__FindingPinNotifySubject", value);
                }
            }

            /// <summary>
            /// Early-return getter for the news mailing subject.
            /// </summary>
            public static string MailingNewsSubject
            {
                get
                {
                    object o = ComUtls.GetCache("__obvilix__MailNotify__MailingNewsSubject");
                    if (o != null) { return (string)o; }
                    // Decoded subject text is cached under the MailNotify__ key.
                    string res = GlobalConfig.Get("MailingNewsSubject");
                    ComUtls.AddCache("__obvilix__MailNotify__MailingNewsSubject", res);
                    return res;
                }
                set
                {
                    GlobalConfig.Save("MailingNewsSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__MailingNewsSubject", value);
                }
            }

            /// <summary>
            /// Back to the as-string form; the product mailing subject has its own key.
            /// </summary>
            public static string MailingProductSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__MailingProductSubject") as string;
                    if (res == null)
                    {
                        // Reached when the cached value is null or not a string.
                        res = GlobalConfig.Get("MailingProductSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__MailingProductSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("MailingProductSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__MailingProductSubject", value);
                }
            }

            /// <summary>
            /// Subject for subscription mail, cached under the MailNotify__ naming.
            /// </summary>
            public static string MailSubscriptionSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__MailSubscriptionSubject") as string;
                    if (res == null)
                    {
                        // An absent key caches an empty subject.
                        res = GlobalConfig.Get("MailSubscriptionSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__MailSubscriptionSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("MailSubscriptionSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__MailSubscriptionSubject", value);
                }
            }

            /// <summary>
            /// Subject for cancelling a subscription, separate from
            /// ConfirmCancelMailSubscriptionSubject above.
            /// </summary>
            public static string CancelMailSubscriptionSubject
            {
                get
                {
                    string res = ComUtls.GetCache("__obvilix__MailNotify__CancelMailSubscriptionSubject") as string;
                    if (res == null)
                    {
                        // Decoded and cached. As with the other MailNotify__ entries, only the
                        // setter's AddCache updates this cache key on assignment.
                        res = GlobalConfig.Get("CancelMailSubscriptionSubject");
                        ComUtls.AddCache("__obvilix__MailNotify__CancelMailSubscriptionSubject", res);
                    }
                    return res;
                }
                set
                {
                    GlobalConfig.Save("CancelMailSubscriptionSubject", value);
                    ComUtls.AddCache("__obvilix__MailNotify__CancelMailSubscriptionSubject", value);
                }
            }
        }
        #endregion
    }
}
