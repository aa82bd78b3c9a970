/*
 * Helpers for mobile request handling. GetRewriteMobilePath turns a column-style mobile URL into
 * the internal page it should be rewritten to. GetUrl builds an absolute URL for the current
 * server, and CheckSalesMansNum checks a configured limit on users in the sales group. The rewrite
 * takes its URL patterns from URLModule and URLReWrite and its lookup tables from
 * OConfig2.PrivateSet. An empty return means no rewrite.
 */
using System;
using System.Text;
using System.Web;
using System.Text.RegularExpressions;
using BlueCrystal.Data;
using IXTEZO.Web.Module;
using IXTEZO.Entities;
using IXTEZO.Mobile;
using NVEngine;
using NVEngine.Tools;

namespace IXTEZO.Web.Module
{
    /// <summary>
    /// 手机网站URL规则HttpModuleURLModule.cs
    /// </summary>
    public class URLMobileModule
    {

        /// <summary>
        /// 重写手机地址专用
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetRewriteMobilePath(string path)
        {

            //针对/Mobile/的处理，如果是页面不处理，非页面返回空字符串
            bool hasLine = path.IndexOf("-") > -1;
            Regex r = null; Match m = null;
            if (hasLine)
            {
                //如果是-(数字) 的形式认为是静态页面不进行重写处理
                r = URLReWrite.SidRegex; m = r.Match(path);
                // A match on the SID pattern returns "" before any column pattern is tried.
                if (m.Success) { return ""; }
            }

            string ret = "";//待返回的路径

            //处理所有可以栏目静态化形式
            string cfu = URLModule.ColumnFormatURL;
            if (!string.IsNullOrEmpty(cfu))
            {
                string sid = string.Empty; string page = string.Empty;
                if (path.Contains("-"))
                {
                    // ColumnFormatURL is a format string whose placeholders receive the column
                    // pattern, a page suffix, and an empty third value. This first attempt
                    // requires a trailing dash followed by a page number.
                    r = new Regex(string.Format(cfu, URLModule.ColumnRegex01, @"-(\d+)", ""));
                    m = r.Match(path);
                    if (m.Success)
                    {
                        sid = m.Groups[1].Value.ToLower(); //获取sid
                        page = m.Groups[2].Value;
                        // If ColumnRegex01 contains a '(' after its first character, it is treated
                        // as adding an extra capture group. The page number then moves from group
                        // 2 to group 3.
                        if (URLModule.ColumnRegex01.IndexOf("(", 1) > 0)
                        {
                            page = m.Groups[3].Value;
                        }
                    }
                }
                //3、匹配第一组静态字符串
                if (string.IsNullOrEmpty(sid))
                {
                    // This fallback has no page suffix, so page stays empty.
                    r = new Regex(string.Format(cfu, URLModule.ColumnRegex01, "", ""));
                    m = r.Match(path);
                    if (m.Success)
                    {
                        sid = m.Groups[1].Value.ToLower(); //获取Sid
                    }
                }
                string[] obj;
                // The lowercased sid keys HashExpandURL. Each entry is read as id, type and
                // parse-page template, in that order.
                if (!string.IsNullOrEmpty(sid) && OConfig2.PrivateSet.HashExpandURL.TryGetValue(sid, out obj))
                {
                    string idStr = obj[0];
                    string type = obj[1];
                    string parsePath = obj[2];
                    parsePath = API.SysCommon.GetParsePage(parsePath, idStr, page);
                    if (!string.IsNullOrEmpty(idStr))
                    {
                        ret = parsePath;
                        // The fallback key is "m" plus the type. A type that already starts with
                        // 'm' gets "mobile_" instead: "news" gives "mnews", and "mnews" gives
                        // "mobile_mnews".
                        string hashKeyStr = "m" + type;
                        if ('m'.Equals(hashKeyStr[1]))
                        {
                            hashKeyStr = "mobile_" + type;
                        }
                        // The ColumnExpandURL page is used only when GetParsePage returned
                        // nothing, and the query string is then added. Base "/m/list.aspx" with id
                        // 12 and page 3 gives "/m/list.aspx?sid=12&page=3". Without a page, the
                        // &page part is left out.
                        if (string.IsNullOrEmpty(ret) && OConfig2.PrivateSet.ColumnExpandURL.TryGetValue(hashKeyStr, out ret))
                        {
                            ret = string.Format("{0}?sid={1}{2}", ret, idStr, (string.IsNullOrEmpty(page) ? string.Empty : string.Format("&page={0}", page)));
                        }
                    }
                }
            }

            return ret;       
        }

        /// <summary>
        /// 获取完全url
        /// </summary>
        public static string GetUrl(string url)
        {
            StringBuilder sb = new StringBuilder("http://");
            sb.Append(HttpContext.Current.Request.ServerVariables["SERVER_NAME"]);

            if (HttpContext.Current.Request.ServerVariables["SERVER_PORT"] != null)
            {
                sb.Append(":" + HttpContext.Current.Request.ServerVariables["SERVER_PORT"]);
            }
            if (!string.IsNullOrEmpty(url))
            {
                sb.Append(url);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 判断限制销售用户数设置，是否注册用户/或添加销售人员
        /// </summary>
        /// <returns></returns>
        public static bool CheckSalesMansNum()
        {
            // Returns true once the limit is reached. With the default cap of 10, used when the
            // setting does not parse, a group of 10 users gives true and 9 gives false.
            WhereClip wc = new WhereClip("usergroupId=" + MobileConfig.ControlSalesManId);
            int userCount = ComUtls.ParseInt(DbSession.Default.Count<tbUser>(wc), 0);
            int cnum = ComUtls.ParseInt(MobileConfig.ControlSalesManNum, 10);
            if (userCount >= cnum) { return true; }
            return false;
        }
        /// <summary>
        /// 是否禁止移动端下载
        /// </summary>
        static bool? IsMobiledownload = null;
    }
}
