using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;

namespace NVEngine.Tools
{
    /// <summary>
    /// 地址重写的规则与缓存
    /// </summary>
    public static class URLReWrite
    {
        /// <summary>
        /// 旧版栏目地址 /Type/Type-SID[-页码]，如 /news/news-0001-2.html、/news/news-0001,0028.html：1 类型，2 SID，3 页码
        /// </summary>
        public static readonly Regex SidRegex = new Regex(@"^/([a-z]+)/\1-(\d{4}(?:,?\d{4})*)(?:-(\d+))?", RegexOptions.IgnoreCase);

        /// <summary>
        /// 地址末尾的分页部分 -页码[扩展名]，如 /about-2.html 中的 -2.html
        /// </summary>
        public static readonly Regex PageRegex = new Regex(@"-(\d+)(\.\w+)?$");

        private const string CacheKey = "__URLReWrite__";

        /// <summary>
        /// 本地址(手机/电脑分开)已有重写结果时直接重写并返回 true
        /// </summary>
        public static bool ReadCache(HttpContext context, bool isMobile)
        {
            Dictionary<string, string> paths = IXTEZO.ComUtls.GetCache(CacheKey) as Dictionary<string, string>;
            string target;
            if (paths == null) return false;
            lock (paths)
            {
                if (!paths.TryGetValue(GetKey(context, isMobile), out target)) return false;
            }
            context.RewritePath(target);
            return true;
        }

        /// <summary>
        /// 记下本地址的重写结果，供 ReadCache 使用
        /// </summary>
        public static void AddCache(HttpContext context, bool isMobile, string target)
        {
            Dictionary<string, string> paths = IXTEZO.ComUtls.GetCache(CacheKey) as Dictionary<string, string>;
            if (paths == null)
            {
                paths = new Dictionary<string, string>();
                IXTEZO.ComUtls.AddCache(CacheKey, paths);
            }
            lock (paths)
            {
                paths[GetKey(context, isMobile)] = target;
            }
        }

        private static string GetKey(HttpContext context, bool isMobile)
        {
            return (isMobile ? "m:" : "pc:") + context.Request.Url.PathAndQuery.ToLower();
        }
    }
}
