using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using NVEngine.Tools;

namespace NVEngine.Rewrites
{
    /// <summary>
    /// 兼容旧版栏目地址 /Type/Type-SID[-页码]扩展名
    /// </summary>
    public static class OldRewrite
    {
        /// <summary>
        /// 把旧版栏目地址重写到该栏目类型的列表页(PrivateSet.ColumnExpandURL)，如 /news/news-0001-2.html 到 /news/list.aspx?sid=0001&amp;page=2；
        /// 其它地址不处理
        /// </summary>
        public static void ExecuteRewrite(HttpContext context, bool isMobile, string pathAndQuery, string ext)
        {
            Match m = URLReWrite.SidRegex.Match(pathAndQuery);
            if (!m.Success || pathAndQuery.Substring(m.Length).Split('?')[0] != ext) return;
            // 手机用 m<type>，手机专有类型用 mobile_<type>；电脑用 <type> 或 pc_<type>
            string type = m.Groups[1].Value.ToLower();
            Dictionary<string, string> urls = IXTEZO.OConfig2.PrivateSet.ColumnExpandURL;
            string target;
            if (!urls.TryGetValue((isMobile ? "m" : "") + type, out target))
            {
                urls.TryGetValue((isMobile ? "mobile_" : "pc_") + type, out target);
            }
            if (string.IsNullOrEmpty(target)) return;
            target += (target.IndexOf('?') > 0 ? "&" : "?") + "sid=" + m.Groups[2].Value;
            if (m.Groups[3].Success) target += "&page=" + m.Groups[3].Value;
            string query = context.Request.QueryString.ToString();
            if (query.Length > 0) target += "&" + query;
            URLReWrite.AddCache(context, isMobile, target);
            context.RewritePath(target);
        }
    }
}
