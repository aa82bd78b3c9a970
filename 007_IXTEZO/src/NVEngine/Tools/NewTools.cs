using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Web;
using IXTEZO.Web.UI;

namespace NVEngine.Tools
{
    /// <summary>
    /// 模板引擎通用工具：站点配置、手机配置、页面脚本与样式登记
    /// </summary>
    public static class NewTools
    {
        /// <summary>
        /// 读取站点配置(appSettings)，经缓存
        /// </summary>
        public static string GetAppWebConfig(string key)
        {
            return IXTEZO.OConfig2.AppWebConfigSet.GetAppWebConfig(key);
        }

        /// <summary>
        /// 读取站点配置；cache 为 false 时直接读 appSettings（只读一次的静态字段用）
        /// </summary>
        public static string GetAppWebConfig(string key, bool cache)
        {
            if (cache) return GetAppWebConfig(key);
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// 读取手机站配置(~/Mobile/Config/Mobile.config)，经缓存
        /// </summary>
        public static string GetMobileGlobal(string key)
        {
            return GetMobileGlobal(key, true);
        }

        /// <summary>
        /// 读取手机站配置；缓存键与 MobileConfig 的属性相同，缺少的项为空字符串
        /// </summary>
        public static string GetMobileGlobal(string key, bool cache)
        {
            return cache ? IXTEZO.Mobile.MobileConfig.GetConfig(key) : MobileStore.Read(key);
        }

        /// <summary>
        /// 保存全局配置(~/Config/Global.config)，调用者随后经 GlobalConfig 读回
        /// </summary>
        public static void SaveGlobal(string key, string value)
        {
            IXTEZO.OConfig.GlobalConfig.Save(key, value);
            IXTEZO.ComUtls.AddCache("__obvilix__" + key, value);
        }

        /// <summary>
        /// 取模板参数值，缺少或无法转换时返回默认值
        /// </summary>
        public static T GetHybridDictionaryValue<T>(HybridDictionary hd, string key, T def)
        {
            object value = hd == null ? null : hd[key];
            if (value == null) return def;
            if (value is T) return (T)value;
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch
            {
                return def;
            }
        }

        public static string GetNotNullOrEmpty(string str, string def)
        {
            return IXTEZO.Tools.MyTool.GetNotNullOrEmpty(str, def);
        }

        #region 脚本与样式
        /// <summary>
        /// 取得本次请求已登记的脚本；remove 为 true 时同时清空登记
        /// </summary>
        public static Dictionary<string, ScriptItem> GetScripts(bool remove)
        {
            return GetItems<ScriptItem>("SCRIPT_KEY", remove);
        }

        /// <summary>
        /// 取得本次请求已登记的样式；remove 为 true 时同时清空登记
        /// </summary>
        public static Dictionary<string, StyleItem> GetStyles(bool remove)
        {
            return GetItems<StyleItem>("STYLE_KEY", remove);
        }

        private static Dictionary<string, T> GetItems<T>(string key, bool remove)
        {
            HttpContext context = HttpContext.Current;
            Dictionary<string, T> items = context.Items[key] as Dictionary<string, T>;
            if (remove) context.Items.Remove(key);
            return items ?? new Dictionary<string, T>();
        }

        /// <summary>
        /// 登记脚本，以文件名(不含扩展名)为 key
        /// </summary>
        public static void AddScript(string url)
        {
            BasePage.AddScript(GetFileName(url), url);
        }

        public static void AddScript(string key, string url)
        {
            BasePage.AddScript(key, url);
        }

        public static void RemoveScript(string key)
        {
            BasePage.RemoveScript(key);
        }

        /// <summary>
        /// 登记样式，以文件名(不含扩展名)为 key，如 style.css 的 key 为 style
        /// </summary>
        public static void AddStyle(string url)
        {
            BasePage.AddStyle(GetFileName(url), url);
        }

        public static void AddStyle(string key, string url)
        {
            BasePage.AddStyle(key, url);
        }

        public static void RemoveStyle(string key)
        {
            BasePage.RemoveStyle(key);
        }
        #endregion

        /// <summary>
        /// 路径或地址中的文件名，不含扩展名和查询串，如 /skins/a/style.css?v=1 得 style
        /// </summary>
        public static string GetFileName(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            string name = path.Split('?', '#')[0];
            name = name.Substring(name.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
            int dot = name.LastIndexOf('.');
            return dot > 0 ? name.Substring(0, dot) : name;
        }

        /// <summary>
        /// 经 MobileConfig 读取手机站配置文件；文件中没有的项为空字符串
        /// </summary>
        private class MobileStore : IXTEZO.Mobile.MobileConfig
        {
            internal static string Read(string key)
            {
                try { return Get(key) ?? string.Empty; }
                catch (ArgumentException) { return string.Empty; }
            }
        }
    }
}
