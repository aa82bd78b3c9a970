/*
 * Exposes site settings as static properties backed by keys read through ComUtls.GetAppWebConfig.
 * Some getters keep the value in the application cache under a key made of "__obvilix__" plus the
 * config key. Their setters remove that cache entry and then write the new value to the physical
 * file behind CONFIG_PATH, so the next read loads the fresh value. The other properties go to the
 * config on every get. Every setter resolves the path through HttpContext.Current, so it only
 * works while a request is being handled.
 */
using System;
using System.Web;
using IXTEZO.Common;

namespace IXTEZO.OConfig
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public abstract class Common
    {
        /// <summary>
        /// A virtual path that each setter turns into a physical file path with Server.MapPath. It
        /// is internal, so other classes in the assembly can reach it.
        /// </summary>
        internal const string CONFIG_PATH = "~/Config/Appsetting.config";

        /// <summary>
        /// 标题分隔符
        /// </summary>
        public static string TitleSplitor
        {
            get
            {
                // A hit returns the stored object directly. Only a miss goes to the config.
                object obj = ComUtls.GetCache("__obvilix__TitleSplitor");
                if (obj == null)
                {
                    string value = ComUtls.GetAppWebConfig("TitleSplitor");
                    // A missing or empty setting falls back to " - ". The fallback itself is
                    // cached, so later reads do not consult the config again.
                    value = string.IsNullOrEmpty(value) ? " - " : value;
                    obj = value;

                    // The entry stays until it is removed. This property has no setter, so nothing
                    // in this class clears it.
                    ComUtls.AddCache("__obvilix__TitleSplitor", obj);
                }

                // obj cannot be null here, because a miss always assigns a non-empty string above.
                return obj.ToString();
            }
        }
        /// <summary>
        /// 多语言站点名称
        /// </summary>
        public static string IsSubSite
        {
            get
            {
                // Read-through cache: the first get loads the config value and stores it, and
                // later gets return the stored object.
                object obj = ComUtls.GetCache("__obvilix__IsSubSite");
                if (obj == null)
                {
                    // Unlike TitleSplitor, the raw config value is cached with no default.
                    obj = ComUtls.GetAppWebConfig("IsSubSite");
                    ComUtls.AddCache("__obvilix__IsSubSite", obj);
                }
                return obj.ToString();
            }
            set
            {
                // The cache entry is dropped before the file is written, so the next get misses
                // and reloads from the config instead of returning the old value.
                ComUtls.RemoveCache("__obvilix__IsSubSite");
                // MapPath needs HttpContext.Current, so calling this setter outside a request
                // fails.
                ComUtls.SetAppWebConfig("IsSubSite", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }


        /// <summary>
        /// 当前子栏目首页名称
        /// </summary>
        public static string ChannelHomepage
        {
            get
            {
                // Not cached. Every get reads the config, so a write shows up on the next read.
                string value = ComUtls.GetAppWebConfig("ChannelHomepage");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("ChannelHomepage", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 用户api登录地址
        /// </summary>
        public static string UserAPIUrls
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UserAPIUrls");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UserAPIUrls", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 用户api登录地址Key
        /// </summary>
        public static string UserAPIKey
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UserAPIKey");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UserAPIKey", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 开启用户登录APIUrls
        /// </summary>
        public static bool EnableUserAPI
        {
            get
            {
                // Only "yes", in any letter case, turns the feature on. For example, "YES" gives
                // true, while "true" or "1" gives false.
                string value = ComUtls.GetAppWebConfig("EnableUserAPI").ToLower();
                return value == "yes";
            }
            set
            {
                // Writes "yes" or "no", which is the form the getter expects, so the value
                // round-trips.
                ComUtls.SetAppWebConfig("EnableUserAPI", value ? "yes" : "no", HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 上传文件原始路径
        /// </summary>
        public static string UploadedFolderSource
        {
            get
            {
                // Read from the config on every access, with no caching and no default.
                string value = ComUtls.GetAppWebConfig("UploadedFolderSource");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderSource", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 项目模板名称
        /// </summary>
        public static string Skin
        {
            get
            {
                // Same cached pattern as IsSubSite. The cache key and the config key must stay
                // paired, because the setter removes exactly the key this getter fills.
                object obj = ComUtls.GetCache("__obvilix__Skin");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("Skin");
                    ComUtls.AddCache("__obvilix__Skin", obj);
                }
                return obj.ToString();
            }
            set
            {
                // Dropping the cache first means a new skin takes effect on the next get within
                // this application.
                ComUtls.RemoveCache("__obvilix__Skin");
                ComUtls.SetAppWebConfig("Skin", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 帮助文件模板路径
        /// </summary>
        public static string HelpTemplatePath
        {
            get
            {
                // Cached under its own "__obvilix__" key. The setter below clears that key, so
                // template changes made through this property are picked up on the next read.
                object obj = ComUtls.GetCache("__obvilix__HelpTemplatePath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("HelpTemplatePath");
                    ComUtls.AddCache("__obvilix__HelpTemplatePath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__HelpTemplatePath");
                ComUtls.SetAppWebConfig("HelpTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 帮助html文件生成路径
        /// </summary>
        public static string HelpHtmlTargetPath
        {
            get
            {
                // Cached. A change made to the file by any route other than this setter stays
                // hidden until the cache entry is removed.
                object obj = ComUtls.GetCache("__obvilix__HelpHtmlTargetPath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("HelpHtmlTargetPath");
                    ComUtls.AddCache("__obvilix__HelpHtmlTargetPath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__HelpHtmlTargetPath");
                ComUtls.SetAppWebConfig("HelpHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 新闻详细页模板路径
        /// </summary>
        public static string NewsTemplatePath
        {
            get
            {
                // Cached like the other page template paths. News, product, project and help
                // templates all share this read-through pattern.
                object obj = ComUtls.GetCache("__obvilix__NewsTemplatePath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("NewsTemplatePath");
                    ComUtls.AddCache("__obvilix__NewsTemplatePath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__NewsTemplatePath");
                ComUtls.SetAppWebConfig("NewsTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 新闻生成化页面路径规则
        /// </summary>
        public static string NewsHtmlTargetPath
        {
            get
            {
                // The target-path rule is cached and returned as text. Any placeholders in it are
                // interpreted elsewhere.
                object obj = ComUtls.GetCache("__obvilix__NewsHtmlTargetPath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("NewsHtmlTargetPath");
                    ComUtls.AddCache("__obvilix__NewsHtmlTargetPath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__NewsHtmlTargetPath");
                ComUtls.SetAppWebConfig("NewsHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 产品详细页模板路径
        /// </summary>
        public static string ProductTemplatePath
        {
            get
            {
                // Cached. The read-through logic is the same as NewsTemplatePath, differing only
                // in the key.
                object obj = ComUtls.GetCache("__obvilix__ProductTemplatePath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("ProductTemplatePath");
                    ComUtls.AddCache("__obvilix__ProductTemplatePath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__ProductTemplatePath");
                ComUtls.SetAppWebConfig("ProductTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 产品生成化页面路径规则
        /// </summary>
        public static string ProductHtmlTargetPath
        {
            get
            {
                // Cached. Each miss stores the value returned for "ProductHtmlTargetPath" for
                // later gets.
                object obj = ComUtls.GetCache("__obvilix__ProductHtmlTargetPath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("ProductHtmlTargetPath");
                    ComUtls.AddCache("__obvilix__ProductHtmlTargetPath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__ProductHtmlTargetPath");
                ComUtls.SetAppWebConfig("ProductHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 下载页面生成化路径
        /// </summary>
        public static string DownLoadHtmlTargetPath
        {
            get
            {
                // Unlike the news, product and project paths, the download paths are not cached
                // and are read from the config on every call.
                string value = ComUtls.GetAppWebConfig("DownLoadHtmlTargetPath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("DownLoadHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 下载页面模板路径
        /// </summary>
        public static string DownLoadTemplatePath
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("DownLoadTemplatePath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("DownLoadTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 案例/项目详细页模板路径
        /// </summary>
        public static string ProjectTemplatePath
        {
            get
            {
                // Cached under the "__obvilix__ProjectTemplatePath" key. The setter removes that
                // key before writing.
                object obj = ComUtls.GetCache("__obvilix__ProjectTemplatePath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("ProjectTemplatePath");
                    ComUtls.AddCache("__obvilix__ProjectTemplatePath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__ProjectTemplatePath");
                ComUtls.SetAppWebConfig("ProjectTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 案例/项目生成化页面路径规则
        /// </summary>
        public static string ProjectHtmlTargetPath
        {
            get
            {
                // Cached. The first get after the setter runs reloads the value from the config.
                object obj = ComUtls.GetCache("__obvilix__ProjectHtmlTargetPath");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("ProjectHtmlTargetPath");
                    ComUtls.AddCache("__obvilix__ProjectHtmlTargetPath", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__ProjectHtmlTargetPath");
                ComUtls.SetAppWebConfig("ProjectHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 站点地图/网站导航页面模板路径
        /// </summary>
        public static string SiteMapTemplatePath
        {
            get
            {
                // The site-map settings are uncached, so each of the three is re-read on every
                // access.
                string value = ComUtls.GetAppWebConfig("SiteMapTemplatePath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("SiteMapTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 站点地图/网站导航XML模板路径
        /// </summary>
        public static string SiteMapTemplateXMLPath
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("SiteMapTemplateXMLPath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("SiteMapTemplateXMLPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 站点地图静态化规则
        /// </summary>
        public static string SiteMapHtmlTargetPath
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("SiteMapHtmlTargetPath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("SiteMapHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 水印路径
        /// </summary>
        public static string SignalCode
        {
            get
            {
                // Not cached. The value comes back exactly as stored.
                string value = ComUtls.GetAppWebConfig("SignalCode");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("SignalCode", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 新闻上传文件目录
        /// </summary>
        public static string UploadedFolderNews
        {
            get
            {
                // The upload folder settings from here down are plain read-through values: nothing
                // is cached, trimmed or defaulted.
                string value = ComUtls.GetAppWebConfig("UploadedFolderNews");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderNews", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 产品上传文件目录
        /// </summary>
        public static string UploadedFolderProduct
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderProduct");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderProduct", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 下载上传文件目录
        /// </summary>
        public static string UploadedFolderDownload
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderDownload");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderDownload", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 案例上传文件目录
        /// </summary>
        public static string UploadedFolderProject
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderProject");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderProject", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 帮助文件上传目录
        /// </summary>
        public static string UploadedFolderHelp
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderHelp");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderHelp", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }

        /// <summary>
        /// 代理商上传文件目录
        /// </summary>
        public static string UploadedFolderAgent
        {
            get
            {
                // Not cached. The returned value has no default, so it is whatever GetAppWebConfig
                // gives for "UploadedFolderAgent".
                string value = ComUtls.GetAppWebConfig("UploadedFolderAgent");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderAgent", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }

        /// <summary>
        /// 其他上传文件目录
        /// </summary>
        public static string UploadedFolderOthers
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderOthers");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderOthers", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 系统文件目录
        /// </summary>
        public static string UploadedFolderSystem
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("UploadedFolderSystem");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderSystem", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 用户头像保存路径
        /// </summary>
        public static string UploadedFolderAvatar
        {
            get
            {
                // Read on every call. Setting it rewrites the same config file as the other
                // properties.
                string value = ComUtls.GetAppWebConfig("UploadedFolderAvatar");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("UploadedFolderAvatar", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }

        /// <summary>
        /// 站点域名
        /// </summary>
        public static string SiteDomain
        {
            get
            {
                object obj = ComUtls.GetCache("__obvilix__SiteDomain");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("SiteDomain").Trim().TrimEnd('/');
                    ComUtls.AddCache("__obvilix__SiteDomain", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__SiteDomain");
                // The value is written exactly as given. Trimming happens only when the getter
                // reloads it after the cache entry is removed.
                ComUtls.SetAppWebConfig("SiteDomain", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }

        /// <summary>
        /// FCKeditor文件上传路径
        /// </summary>
        public static string UploadFileFolder
        {
            // The config key contains a colon ("FCKeditor:UserFilesPath") and is not cached.
            get { return ComUtls.GetAppWebConfig("FCKeditor:UserFilesPath"); }
            set { ComUtls.SetAppWebConfig("FCKeditor:UserFilesPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH)); }
        }

        /// <summary>
        /// session 保存的天数，未配置时为-1
        /// </summary>
        public static int CookForSession
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("CookForSession");
                // Passes -1 to ComUtls.ParseInt as the fallback, which is the value the summary
                // gives for an unconfigured setting.
                return ComUtls.ParseInt(value, -1);
            }
            // Stored as the decimal text of the integer, which the getter parses back.
            set { ComUtls.SetAppWebConfig("CookForSession", value.ToString(), HttpContext.Current.Server.MapPath(CONFIG_PATH)); }
        }
        /// <summary>
        /// 静态页面路径扩展名
        /// </summary>
        public static string ReWriteUrlExt
        {
            get
            {
                object obj = ComUtls.GetCache("__obvilix__ReWriteUrlExt");
                if (obj == null)
                {
                    // Trimmed and stripped of trailing slashes just like SiteDomain. For example,
                    // ".html/ " is cached as ".html".
                    obj = ComUtls.GetAppWebConfig("ReWriteUrlExt").Trim().TrimEnd('/');
                    ComUtls.AddCache("__obvilix__ReWriteUrlExt", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__ReWriteUrlExt");
                // Writes the value untrimmed. The next get trims it when it reloads.
                ComUtls.SetAppWebConfig("ReWriteUrlExt", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 代理商详细页模板路径
        /// </summary>
        public static string AgentTemplatePath
        {
            get
            {
                // The agent paths are uncached and read from the config on every access.
                string value = ComUtls.GetAppWebConfig("AgentTemplatePath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("AgentTemplatePath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        /// <summary>
        /// 代理商详细页html生成路径
        /// </summary>
        public static string AgentHtmlTargetPath
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("AgentHtmlTargetPath");
                return value;
            }
            set
            {
                ComUtls.SetAppWebConfig("AgentHtmlTargetPath", value, HttpContext.Current.Server.MapPath(CONFIG_PATH));
            }
        }
        

    }
}
