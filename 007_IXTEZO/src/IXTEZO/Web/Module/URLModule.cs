/*
 * Routes each request in an HTTP module that only does anything when expanded URLs are enabled in
 * the SMTP settings. On BeginRequest it calls an optional IURLModule plug-in, whose Before,
 * BeginRequest and After hooks can stop processing by returning true. It runs the parameter safety
 * check, starts a debug timer and rewrites the mobile-site home and template previews. It then
 * lets existing static files through, tries the cache, and rewrites friendly column URLs to real
 * pages, falling back to the older rewrite rules. The plug-in instance, its flag and the config
 * values are static and shared by all instances. The stopwatch is per instance: BeginRequest
 * starts it and EndRequest prints and clears it.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;

using System.Configuration;
using IXTEZO.Web.API;

namespace IXTEZO.Web.Module
{

    /// <summary>
    /// URLModule 的摘要说明
    /// </summary>
    public class URLModule : IHttpModule
    {
        //检查性能***************************
        private System.Diagnostics.Stopwatch watch;
        //检查性能***************************

        //虚拟化对象,可通过Web.Config配置自动初始化
        private static IXTEZO.Tools.Interface.IURLModule Module = null;

        //表示由官网模块文件
        private static bool? isModule = null;

        /// <summary>
        /// Like the other flags here, this is true only when the config text is exactly "true".
        /// </summary>
        public static bool IsDirectory = NVEngine.Tools.NewTools.GetAppWebConfig("IsDirectory", false).Equals("true");

        /// <summary>
        /// 初始化当前应用程序
        /// </summary>
        /// <param name="application"></param>
        public void Init(HttpApplication application)
        {
            // With expanded URLs disabled no handler is attached and the module does nothing.
            if (IXTEZO.OConfig.SMTP.EnableExpandURL)
            {
                application.BeginRequest += new System.EventHandler(this.Application_BeginRequest);
                if (Debugging)
                {
                    application.EndRequest += Application_EndRequest;
                }
                //初始化我们实现生成造HTML的类
                if (!isModule.HasValue)
                {
                    // The plug-in is named by its full type name in the "IURLModule" setting. If
                    // the setting is empty or the type is not found, isModule stays null and the
                    // lookup repeats on the next Init.
                    var classFullName = NVEngine.Tools.NewTools.GetAppWebConfig("IURLModule", false);
                    if (!string.IsNullOrEmpty(classFullName))
                    {
                        var t = NVEngine.Tools.Types.FindTypeInCurrentDomain(classFullName);
                        if (t != null)
                        {
                            // When the type does not implement IURLModule, the "as" cast gives
                            // null, so isModule becomes false and the lookup is not tried again.
                            Module = System.Activator.CreateInstance(t) as IXTEZO.Tools.Interface.IURLModule;
                            isModule = Module != null;
                        }
                    }
                }
            }
        }

        private void Application_EndRequest(object source, EventArgs e)
        {
            HttpApplication application = (HttpApplication)source;
            HttpContext context = application.Context;
            string path = context.Request.Url.AbsolutePath.ToLower();

            if (Debugging && watch != null)
            {//检查性能
                watch.Stop();

                // The timing banner goes only on .html and .aspx pages outside the manager path,
                // and is written after the page output.
                if (path.EndsWith(".html") || path.EndsWith(".aspx"))
                {
                    if (!path.Contains("/" + IXTEZO.OConfig2.PrivateSet.OverrideManagerPath + "/"))
                    {
                        context.Response.Write("<p style='z-index:10000;background: #000;color: #fff;position: fixed;top: 0;width: 100%;left: 0;' id='zxsj'>页面执行时间：" + watch.ElapsedMilliseconds + "MS</p>");
                    }
                }
                // Clearing the watch keeps a later request on this instance from printing a stale
                // time when it did not start a timer.
                watch = null;
            }
        }

        //配置扩展名
        public static readonly string RewriteUrlExt = IXTEZO.OConfig.Common.ReWriteUrlExt.ToLower();
        /// <summary>
        /// Exts is later searched with IndexOf, so it is a substring test: ".htm" and ".asp" both
        /// count as listed.
        /// </summary>
        public static readonly string Exts = ".html|.htm|.aspx|" + RewriteUrlExt;
        static readonly bool Debugging = NVEngine.Tools.NewTools.GetAppWebConfig("Debugging", false) == "true";
        static readonly bool IsCheckSafe = NVEngine.Tools.NewTools.GetAppWebConfig("IsCheckSafe", false).Equals("true");
        static readonly bool CheckRewritePath = NVEngine.Tools.NewTools.GetAppWebConfig("CheckRewritePath", false).Equals("true");
        public static string ColumnFormatURL = IXTEZO.OConfig.SMTP.NewsColumnFormatURL.ToLower();
        /// <summary>
        /// The default pattern has one capture group; it is put into ColumnFormatURL as placeholder
        /// {0}.
        /// </summary>
        public static string ColumnRegex01 = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("ColumnRegex01"), @"(\w+)");
        /// <summary>
        /// Unset means "Redirect"; see OverrideMode.
        /// </summary>
        private static readonly string OVERRIDE_MODE = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("OVERRIDE_MODE"), "Redirect");
        private void Application_BeginRequest(object source, EventArgs e)
        {
            HttpApplication application = (HttpApplication)source;
            HttpContext context = application.Context;
            // Both strings are lower-cased, so all later matching and the rewrite targets built
            // from them use lower case.
            string pathAndQuery = context.Request.Url.PathAndQuery.ToLower();
            string path = context.Request.Url.AbsolutePath.ToLower();

            // true.Equals on the nullable flag holds only when a plug-in was created, so Module is
            // not null here.
            if (true.Equals(isModule) && Module.Application_BeginRequest_Before(application, pathAndQuery, path))
            {
                return;
            }

            // Requests whose path contains the IsOut marker or the user profile page skip the
            // parameter check.
            if (IsCheckSafe && path.IndexOf(IXTEZO.OConfig2.PrivateSet.IsOut) == -1 && path.IndexOf("/user/userprofile.aspx") == -1)
            {
                string otherout = IXTEZO.OConfig2.AppWebConfigSet.GetAppWebConfig("otherout");
                bool isout = true;
                if (!string.IsNullOrEmpty(otherout))
                {
                    // "otherout" is a "$$"-separated list; any entry found in the path exempts
                    // the request from the check.
                    string[] otherouts = IXTEZO.Utls.StringUtls.Split(otherout, "$$");
                    if (otherouts != null && otherouts.Length > 0)
                    {
                        foreach (string item in otherouts)
                        {
                            if (!string.IsNullOrEmpty(item) && path.IndexOf(item) > -1)
                            {
                                isout = false;
                                break;
                            }
                        }
                    }
                }
                // The safety check runs only when no "otherout" entry matched the path.
                if (isout)
                {
                    CheckIXTEZO_safe(context);
                }
            }

            if (Debugging)
            {
                // The timer starts only for URLs whose path-and-query ends in .html or .aspx, so a
                // query string suppresses it.
                if (pathAndQuery.EndsWith(".html") || pathAndQuery.EndsWith(".aspx"))
                {
                    //检查性能
                    watch = new System.Diagnostics.Stopwatch();
                    watch.Start();
                }
            }

            //判断是否手机访问的域名
            bool isMSiteDomain = NVEngine.NVTempHelp.CheckIsMobileSite(context);
            // On a mobile-site domain the home page goes straight to the mobile index, before the
            // IsMSiteDomain item is stored.
            if (isMSiteDomain)
            {
                if (path == "/index.aspx" || path == "/index.html")
                {
                    context.RewritePath("/mobile/index.aspx");
                    return;
                }
            }
            context.Items["IsMSiteDomain"] = isMSiteDomain;

            // Template URLs go to the preview page. "/template/a.html?x=1" becomes
            // "/otherpage/page01.aspx?mode=preview&path=%2ftemplate%2fa.html&x=1".
            if (path.EndsWith(".html"))
            {
                //访问模板
                if (pathAndQuery.IndexOf("/template/") > -1 || pathAndQuery.IndexOf("/detailedtemp/") > -1)
                {
                    string var = context.Request.QueryString.ToString();
                    string rpath = "/otherpage/page01.aspx?mode=preview&path=" + context.Server.UrlEncode(path);
                    if (!string.IsNullOrEmpty(var) && rpath.LastIndexOf('?') > 0)
                    {
                        rpath += "&" + var;
                    }
                    context.RewritePath(rpath);
                    return;
                }
            }

            bool isMobile = false;
            bool isAdmin = false;//是否是手机访问的管理员
            // With a rewrite extension of ".html" the markers are "/index.html" and "/list.html";
            // with no extension they are "/index/" and "/list/".
            string checkisMobileUrl = string.IsNullOrEmpty(RewriteUrlExt) ? "/" : RewriteUrlExt;
            // Requests with the IsOut marker or an index/list marker always stop here; only
            // "/index.html" may be rewritten, and only for mobile visitors.
            if (pathAndQuery.IndexOf(IXTEZO.OConfig2.PrivateSet.IsOut) >= 0 || pathAndQuery.LastIndexOf("/index" + checkisMobileUrl) >= 0
                || pathAndQuery.LastIndexOf("/list" + checkisMobileUrl) >= 0)
            {
                if (path == "/index.html")
                {
                    isMobile = IXTEZO.Mobile.MobileConfig.MEnableMobile == "true" && (isMSiteDomain || IXTEZO.Mobile.WapCommon.CheckAgent());
                    if (isMobile)
                    {
                        context.RewritePath("/mobile/index.aspx");
                        return;
                    }
                    else
                    {
                        isAdmin = true;
                    }
                }
                return;
            }

            //判断是mobile/pc还是视图全开
            var ext = "----";
            // "----" stands for no extension, for example "/about", so the static-file test below
            // never passes for such a path.
            var exdIndex = path.LastIndexOf(".");
            if (exdIndex > 0)
            {
                ext = path.Substring(exdIndex);
            }
            // A file that exists on disk with a listed extension is served as is, with no
            // rewriting.
            if (Exts.IndexOf(ext) > -1 && System.IO.File.Exists(context.Request.PhysicalPath))
            {
                return;
            }

            if (!isAdmin)
            {
                // A request counts as mobile when mobile support is on and either the domain is
                // the mobile site or the user agent check passes.
                isMobile = IXTEZO.Mobile.MobileConfig.MEnableMobile == "true" && (isMSiteDomain || IXTEZO.Mobile.WapCommon.CheckAgent());
            }
            //将是否是手机的结果写进上下文对象
            context.Items["IsMobile"] = isMobile;

            bool acb = true;
            // The plug-in's BeginRequest can take over the rest of the routing by returning true.
            if (acb.Equals(isModule) && Module.BeginRequest(context, pathAndQuery, ext, isMobile, isMSiteDomain)) { return; }

            //判断是否可以从缓存调
            if (NVEngine.Tools.URLReWrite.ReadCache(context, isMobile)) return;

            //是否需要重写
            string rewritePath = string.Empty;

            // Mobile requests use the mobile URL rules; all others use GetRewritePath.
            if (isMobile)
                rewritePath = URLMobileModule.GetRewriteMobilePath(pathAndQuery);
            else
                rewritePath = GetRewritePath(pathAndQuery);

            // The After hook runs once the target is computed but before it is applied, so
            // returning true drops the rewrite.
            if (true.Equals(isModule) && Module.Application_BeginRequest_After(application, pathAndQuery, path))
            {
                return;
            }

            if (!string.IsNullOrEmpty(rewritePath))
            {
                // When CheckRewritePath is on, a path with more than one '/', such as
                // "/en/news.html", is left alone; "/news.html" is still rewritten.
                if (CheckRewritePath && path.IndexOf('/') != path.LastIndexOf('/'))//二级目录不重写,二级目录下手机端的目录
                {
                    return;
                }
                string var = context.Request.QueryString.ToString();
                // The incoming query is appended only if the target already has a '?', so
                // "/list.aspx?sid=5" with "p=2" becomes "/list.aspx?sid=5&p=2".
                if (!string.IsNullOrEmpty(var) && rewritePath.LastIndexOf('?') > 0)
                {
                    rewritePath += "&" + var;
                }

                context.RewritePath(rewritePath);
            }
            else
            {
                //兼容旧版URL
                NVEngine.Rewrites.OldRewrite.ExecuteRewrite(context, isMobile, pathAndQuery, RewriteUrlExt);
            }
        }

        /// <summary>
        /// 检查请求是否带有不合法参数
        /// </summary>
        /// <param name="context"></param>
        private void CheckIXTEZO_safe(HttpContext context)
        {
            // The message is in English or Chinese depending on the admin language setting. The
            // checks run in order: cookies, referrer, POST data, GET data. The first one that
            // fails writes the message and ends the response.
            string _safemsg = string.Format("<div style='position:fixed;top:0px;width:100%;height:100%;text-align:center;background-color:white;color:green;font-weight:bold;border-bottom:5px solid #999;'><br />{0}<br /><br /></div>", IXTEZO.Admin.Tools.AdminTools.IsEn ? "Your submission is not legal, thank you for your cooperation!" : "您的提交带有不合法参数,谢谢合作!");
            if (context.Request.Cookies != null && IXTEZOSafe.CookieData())
            {
                context.Response.Write(_safemsg);
                context.Response.End();
            }

            if (context.Request.UrlReferrer != null && IXTEZOSafe.referer())
            {
                context.Response.Write(_safemsg);
                context.Response.End();
            }

            // Only POST and GET get the body or query check; other verbs are checked only for
            // cookies and referrer.
            string _requestTypeUpper = context.Request.RequestType.ToUpper();
            if (_requestTypeUpper == "POST" && IXTEZOSafe.PostData())
            {
                context.Response.Write(_safemsg);
                context.Response.End();
            }
            if (_requestTypeUpper == "GET" && IXTEZOSafe.GetData())
            {
                context.Response.Write(_safemsg);
                context.Response.End();
            }
        }


        /// <summary>
        /// 检查新开的明码形式的URL路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private string GetRewritePath(string path)
        {
            //检查栏目***************************************
            bool hasline = path.IndexOf('-') > -1;
            // A path with '-' that matches SidRegex returns "", which sends it to the older
            // rewrite rules.
            Regex r = null;
            Match m = null;

            if (hasline)
            {
                r = NVEngine.Tools.URLReWrite.SidRegex;
                m = r.Match(path);
                if (m.Success)
                {
                    return "";
                }
            }
            string rewritePath = "";
            string ColumnFormatUrl = ColumnFormatURL;
            if (!string.IsNullOrEmpty(ColumnFormatUrl))
            {
                var urltype = string.Empty;
                var pageindex = string.Empty;
                if (hasline)
                {
                    // ColumnFormatURL is a format string: {0} gets the column pattern, {1} the
                    // page suffix "-(\d+)" or "", {2} "". With a format of "/{0}{1}.html",
                    // "/news-3.html" gives group 1 "news" and group 2 "3".
                    r = new Regex(string.Format(ColumnFormatUrl, ColumnRegex01, "-(\\d+)", ""));
                    m = r.Match(path);
                    if (m.Success)
                    {
                        urltype = m.Groups[1].Value.ToLower();
                        pageindex = m.Groups[2].Value;
                        // If the column pattern has a second '(' after its first character, it
                        // adds its own group, and the page number moves to group 3; the default
                        // "(\w+)" keeps it in group 2.
                        if (ColumnRegex01.IndexOf('(', 1) > 0)
                        {
                            pageindex = m.Groups[3].Value;
                        }
                    }
                }
                // If the page form did not match, or the path has no '-', the plain column form is
                // tried with no page number.
                if (string.IsNullOrEmpty(urltype))
                {
                    r = new Regex(string.Format(ColumnFormatUrl, ColumnRegex01, "", ""));
                    m = r.Match(path);
                    if (m.Success)
                    {
                        urltype = m.Groups[1].Value.ToLower();
                    }
                }
                if (!string.IsNullOrEmpty(urltype) && IXTEZO.OConfig2.PrivateSet.HashExpandURL.ContainsKey(urltype))
                {
                    // Each HashExpandURL entry holds the column sid, the real type and a parse
                    // page, in that order.
                    var columnDataArr = IXTEZO.OConfig2.PrivateSet.HashExpandURL[urltype];

                    string sid = columnDataArr[0];//栏目Sid
                    string realType = columnDataArr[1];
                    string parsePage = columnDataArr[2];//用特定的方式解析页面
                    parsePage = SysCommon.GetParsePage(parsePage, sid, pageindex);


                    if (!string.IsNullOrEmpty(sid))
                    {
                        string ntype = realType;
                        // Real types starting with "m" are looked up under "pc_", so "mproduct"
                        // uses the "pc_mproduct" entry.
                        if (ntype.StartsWith("m"))//手机的时候
                        {
                            ntype = "pc_" + ntype;
                        }
                        rewritePath = parsePage;
                        if (string.IsNullOrEmpty(rewritePath))
                        {
                            if (IXTEZO.OConfig2.PrivateSet.ColumnExpandURL.TryGetValue(ntype, out rewritePath) && !string.IsNullOrEmpty(rewritePath))
                            {
                                // A base of "/list.aspx" with sid "12" and page "3" becomes
                                // "/list.aspx?sid=12&page=3"; without a page it is
                                // "/list.aspx?sid=12".
                                rewritePath = string.Format("{0}?sid={1}{2}", rewritePath, sid, string.IsNullOrEmpty(pageindex) ? string.Empty : string.Format("&page={0}", pageindex));
                            }
                        }

                        //检查栏目***************************************
                        rewritePath = GetMobileURLShowInPC(realType, sid, pageindex, true, rewritePath);
                    }
                }
            }
            return rewritePath;
        }

        #region IHttpModule Members

        void IHttpModule.Dispose()
        {
        }

        #endregion


        /// <summary>
        /// Only when no URL was found, the type is one of the listed m-types and the AllView
        /// setting is "true" is the "mobile_" entry used. A failed TryGetValue leaves null, which
        /// callers treat like an empty result.
        /// </summary>
        private string GetMobileURLShowInPC(string Urltype, string sid, string page, bool hasPage, string defaultURL)
        {
            if (string.IsNullOrEmpty(defaultURL))
            {
                //全手机端显示列表
                if (("magent|marticle|mhelp|mproduct|mproject".IndexOf(Urltype) > -1) && NVEngine.Tools.NewTools.GetAppWebConfig("AllView").Equals("true"))
                {
                    if (IXTEZO.OConfig2.PrivateSet.ColumnExpandURL.TryGetValue("mobile_" + Urltype, out defaultURL))
                    {
                        defaultURL = string.Format("{0}?sid={1}{2}", defaultURL, sid, string.IsNullOrEmpty(page) ? string.Empty : string.Format("&page={0}", page));
                    }
                }
            }
            return defaultURL;
        }



        /// <summary>
        /// 页面重定向方式
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="path"></param>
        public static void OverrideMode(HttpContext Content, string path)
        {
            // "Frame" and unknown values do nothing; the other modes redirect, transfer on the
            // server, or rewrite the path to the given address.
            switch (OVERRIDE_MODE)
            {
                //用帧的方式	
                case "Frame":
                    break;
                //重定向跳转
                case "Redirect":
                    Content.Response.Redirect(path);
                    break;
                //Server跳转
                case "Transfer":
                    Content.Server.Transfer(path);
                    break;
                //地址重写
                case "RewritePath":
                    Content.RewritePath(path);
                    break;
                default:
                    break;
            }
        }

    }
}
