using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;

namespace IXTEZO.Web.Module
{
    /// <summary>
    /// 请求安全检查：Cookie、来源、POST、GET 中含有 SQL 注入或脚本攻击特征时返回 true（读未经 ASP.NET 请求验证的值，以便显示提示而不是异常）
    /// </summary>
    public static class IXTEZOSafe
    {
        private static readonly Regex AttackRegex = new Regex(
            @"<\s*/?\s*(script|iframe|frame|object|embed|applet|meta|base)\b|javascript\s*:|vbscript\s*:|\bon[a-z]+\s*=|expression\s*\(" +
            @"|\bunion\b[\s\S]*\bselect\b|\binsert\s+into\b|\bdelete\s+from\b|\b(drop|truncate|alter)\s+table\b" +
            @"|\bexec(ute)?\s*\(|\bexec(ute)?\s+(master\.|xp_|sp_)|xp_cmdshell|\bdeclare\s+@|\b(and|or)\b\s+\d+\s*[=<>]\s*\d+|'\s*(and|or)\b|\b(sleep|benchmark)\s*\(|\bwaitfor\s+delay\b",
            RegexOptions.IgnoreCase);

        /// <summary>
        /// 检查键和值；跳过 ASP.NET 自身的 "__" 隐藏字段（__VIEWSTATE 等）
        /// </summary>
        private static bool Check(NameValueCollection values)
        {
            foreach (string key in values.AllKeys)
            {
                if (key != null && key.StartsWith("__")) continue;
                if (AttackRegex.IsMatch(key ?? "") || AttackRegex.IsMatch(HttpUtility.UrlDecode(values[key] ?? ""))) return true;
            }
            return false;
        }

        public static bool CookieData()
        {
            HttpCookieCollection cookies = HttpContext.Current.Request.Unvalidated.Cookies;
            foreach (string key in cookies.AllKeys)
            {
                if (AttackRegex.IsMatch(HttpUtility.UrlDecode(cookies[key].Value ?? ""))) return true;
            }
            return false;
        }

        public static bool referer()
        {
            return AttackRegex.IsMatch(HttpUtility.UrlDecode(HttpContext.Current.Request.UrlReferrer.ToString()));
        }

        public static bool PostData()
        {
            return Check(HttpContext.Current.Request.Unvalidated.Form);
        }

        public static bool GetData()
        {
            return Check(HttpContext.Current.Request.Unvalidated.QueryString);
        }
    }
}
