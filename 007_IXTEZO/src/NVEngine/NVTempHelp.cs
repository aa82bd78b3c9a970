using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using NVelocity;
using NVelocity.App;

namespace NVEngine
{
    /// <summary>
    /// 模板(NVelocity)执行帮助：每个请求一个模板上下文、字符串模板执行、模板路径
    /// </summary>
    public static class NVTempHelp
    {
        private const string ContextKey = "__NVTempHelp_VelocityContext__";
        private static readonly Dictionary<string, VelocityEngine> Engines = new Dictionary<string, VelocityEngine>();

        /// <summary>
        /// 手机模板根目录(模板下载也存放在这里)
        /// </summary>
        public static string MobileTempPath
        {
            get { return "/mobile/template"; }
        }

        /// <summary>
        /// 手机详细页模板根目录
        /// </summary>
        public static string MobileDetailedTempPath
        {
            get { return MobileTempPath + "/detailed"; }
        }

        /// <summary>
        /// 用全局 Velocity 执行模板；配置 IsVelocity 为 false 时改用按目录的独立引擎
        /// </summary>
        public static bool IsVelocity
        {
            get { return !"false".Equals(Tools.NewTools.GetAppWebConfig("IsVelocity")); }
        }

        /// <summary>
        /// 位置导航各级之间的分隔，配置 LocTemp，默认 " &gt; "
        /// </summary>
        public static string LocTemp
        {
            get { return Tools.NewTools.GetNotNullOrEmpty(Tools.NewTools.GetAppWebConfig("LocTemp"), " &gt; "); }
        }

        /// <summary>
        /// 本次请求的模板上下文。首次取得时放入模板目录 $temppath、$mtemppath 和模板可调用的工具对象
        /// </summary>
        public static VelocityContext GetVelocityContext()
        {
            VelocityContext context = HttpContext.Current.Items[ContextKey] as VelocityContext;
            if (context == null)
            {
                context = new VelocityContext();
                context.Put("temppath", IXTEZO.OConfig2.PrivateSet.temppath);
                context.Put("mtemppath", MobileTempPath);
                context.Put("Tools", new NVTools.Tools());
                context.Put("NTools", new NVTools.NTools());
                context.Put("MobileTools", new NVTools.MobileTools());
                context.Put("SurveyTools", new NVTools.SurveyTools());
                context.Put("MyTool", new IXTEZO.Tools.MyTool());
                context.Put("SysCommon", new IXTEZO.Web.API.SysCommon());
                context.Put("SMTP", new IXTEZO.OConfig2.SMTP());
                SetVelocityContext(context);
            }
            return context;
        }

        /// <summary>
        /// 设为本次请求的模板上下文
        /// </summary>
        public static void SetVelocityContext(VelocityContext context)
        {
            HttpContext.Current.Items[ContextKey] = context;
        }

        /// <summary>
        /// 执行字符串模板，返回结果 HTML
        /// </summary>
        public static string GetHtmlByString(string template, VelocityContext context)
        {
            string tag = template.GetHashCode().ToString();
            using (StringWriter writer = new StringWriter())
            {
                if (IsVelocity)
                {
                    Velocity.Evaluate(context, writer, tag, template);
                }
                else
                {
                    GetVelocityEngine((true.Equals(context.Get("isMobile")) ? "/mobile" : "") + "/writefile/").Evaluate(context, writer, tag, template);
                }
                return writer.ToString();
            }
        }

        /// <summary>
        /// 按目录取得(并保留)一个模板引擎
        /// </summary>
        public static VelocityEngine GetVelocityEngine(string path)
        {
            VelocityEngine engine;
            lock (Engines)
            {
                if (!Engines.TryGetValue(path, out engine))
                {
                    engine = new VelocityEngine(path);
                    Engines.Add(path, engine);
                }
            }
            return engine;
        }

        /// <summary>
        /// 是否通过手机站域名(MobileConfig.MSiteDomain)访问
        /// </summary>
        public static bool CheckIsMobileSite(HttpContext context)
        {
            string domain = IXTEZO.Mobile.MobileConfig.MSiteDomain;
            Uri uri;
            if (string.IsNullOrEmpty(domain) || !Uri.TryCreate(domain.Contains("://") ? domain : "http://" + domain, UriKind.Absolute, out uri)) return false;
            return uri.Host.Equals(context.Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 清除模板缓存：模板目录解析结果与各目录的引擎
        /// </summary>
        public static void ClearCache()
        {
            lock (Engines)
            {
                Engines.Clear();
            }
            IXTEZO.ComUtls.RemoveCache("TempPaths");
        }
    }
}
