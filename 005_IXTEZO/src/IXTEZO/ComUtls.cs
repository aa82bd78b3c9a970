using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BlueCrystal.Data;

namespace IXTEZO
{
    /// <summary>
    /// 常用方法：缓存、Cookie、Session、配置、邮件、类型转换、请求检查等
    /// </summary>
    public static class ComUtls
    {
        #region 缓存
        /// <summary>
        /// 写入缓存（覆盖同名项），值为 null 时移除
        /// </summary>
        public static void AddCache(string key, object value)
        {
            if (value == null) RemoveCache(key);
            else HttpRuntime.Cache.Insert(key, value);
        }

        /// <summary>
        /// 写入缓存，到指定时间过期
        /// </summary>
        public static void AddCache(string key, object value, DateTime absoluteExpiration)
        {
            if (value == null) RemoveCache(key);
            else HttpRuntime.Cache.Insert(key, value, null, absoluteExpiration, Cache.NoSlidingExpiration);
        }

        public static void SetCache(string key, object value)
        {
            AddCache(key, value);
        }

        public static object GetCache(string key)
        {
            return HttpRuntime.Cache[key];
        }

        public static void RemoveCache(string key)
        {
            HttpRuntime.Cache.Remove(key);
        }
        #endregion

        #region Cookie / Session
        public static string GetCookie(string name)
        {
            HttpCookie c = HttpContext.Current.Request.Cookies[name];
            return c == null ? null : c.Value;
        }

        /// <summary>
        /// 写 Cookie，expires 为分钟数，小于等于 0 时为会话 Cookie
        /// </summary>
        public static void AddCookie(string name, string value, int expires)
        {
            HttpCookie c = new HttpCookie(name, value);
            if (expires > 0) c.Expires = DateTime.Now.AddMinutes(expires);
            HttpContext.Current.Response.Cookies.Set(c);
            HttpContext.Current.Request.Cookies.Set(c); // read back in this request, as ASP.NET on Windows does
        }

        public static void RemoveCookie(string name)
        {
            HttpCookie c = new HttpCookie(name, string.Empty);
            c.Expires = DateTime.Now.AddDays(-1);
            HttpContext.Current.Response.Cookies.Set(c);
            HttpContext.Current.Request.Cookies.Set(c);
        }

        public static object GetSession(string key)
        {
            var s = HttpContext.Current == null ? null : HttpContext.Current.Session;
            return s == null ? null : s[key];
        }

        public static void SetSession(string key, object value)
        {
            var s = HttpContext.Current == null ? null : HttpContext.Current.Session;
            if (s != null) s[key] = value;
        }

        public static void AddSession(string key, object value)
        {
            SetSession(key, value);
        }

        public static void RemoveSession(string key)
        {
            var s = HttpContext.Current == null ? null : HttpContext.Current.Session;
            if (s != null) s.Remove(key);
        }
        #endregion

        #region 配置
        public static string GetAppWebConfig(string key)
        {
            return OConfig2.AppWebConfigSet.GetAppWebConfig(key);
        }

        /// <summary>
        /// path 为已映射的文件路径（OConfig 的调用方传入 MapPath 的结果），转回虚拟路径交给 AppWebConfigSet
        /// </summary>
        public static void SetAppWebConfig(string key, string value, string path)
        {
            OConfig2.AppWebConfigSet.SetAppWebConfig(key, value, "~/" + path.Substring(HttpRuntime.AppDomainAppPath.Length).Replace('\\', '/'));
        }
        #endregion

        #region 邮件
        /// <summary>
        /// 按 OConfig.SMTP 的设置发送邮件，失败时最多尝试 n 次；收件人可用逗号或分号分隔
        /// </summary>
        public static bool SendMail(string to, string subject, string body, bool isHtml, int n)
        {
            if (string.IsNullOrEmpty(to)) return false;
            for (int i = 1; ; i++)
            {
                try
                {
                    using (MailMessage m = new MailMessage())
                    using (SmtpClient c = new SmtpClient(OConfig.SMTP.Server, OConfig.SMTP.Port))
                    {
                        m.From = new MailAddress(OConfig.SMTP.Sender, OConfig.SMTP.DisplayName, Encoding.UTF8);
                        m.To.Add(to.Replace(';', ','));
                        m.Subject = subject;
                        m.Body = body;
                        m.IsBodyHtml = isHtml;
                        m.SubjectEncoding = m.BodyEncoding = Encoding.UTF8;
                        if (OConfig.SMTP.Authentication)
                            c.Credentials = new NetworkCredential(OConfig.SMTP.Username, OConfig.SMTP.Password);
                        c.Send(m);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    if (i >= n)
                    {
                        Log.Error(ex);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 替换模板标签：键 "name" 替换 {$name$}；以 "{" 开头的键按原样替换；"$name$" 形式的键替换 {$name$} 和 $name$
        /// </summary>
        public static string ReplaceTag(string text, IDictionary tags)
        {
            if (string.IsNullOrEmpty(text) || tags == null) return text;
            foreach (DictionaryEntry d in tags)
            {
                string k = d.Key.ToString(), v = Convert.ToString(d.Value);
                text = text.Replace(k.StartsWith("{") ? k : "{$" + k.Trim('$') + "$}", v);
                if (k.StartsWith("$")) text = text.Replace(k, v);
            }
            return text;
        }

        public static string FormatDateTime(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion

        #region 类型转换
        public static int ParseInt(string s)
        {
            return ParseInt(s, 0);
        }

        public static int ParseInt(object s, int def)
        {
            int r;
            return int.TryParse(Convert.ToString(s), out r) ? r : def;
        }

        /// <summary>
        /// true/yes/1/on 为真，false/no/0/off 为假，其它返回默认值
        /// </summary>
        public static bool ParseBool(string s, bool def)
        {
            switch ((s ?? "").Trim().ToLower())
            {
                case "true": case "yes": case "1": case "on": return true;
                case "false": case "no": case "0": case "off": return false;
                default: return def;
            }
        }

        public static DateTime ParseDateTime(string s)
        {
            return ParseDateTime(s, DateTime.Now);
        }

        public static DateTime ParseDateTime(string s, DateTime def)
        {
            DateTime r;
            return DateTime.TryParse(s, out r) ? r : def;
        }

        public static float ParseFloat(string s, float def)
        {
            float r;
            return float.TryParse(s, out r) ? r : def;
        }

        public static decimal ParseDecimal(string s, decimal def)
        {
            decimal r;
            return decimal.TryParse(s, out r) ? r : def;
        }

        public static double ParseDouble(string s, double def)
        {
            double r;
            return double.TryParse(s, out r) ? r : def;
        }

        /// <summary>
        /// a 按每份 b 分成几份（向上取整）
        /// </summary>
        public static int ParseIntRound(int a, int b)
        {
            return b == 0 ? 0 : (int)Math.Ceiling((double)a / b);
        }
        #endregion

        #region 请求
        /// <summary>
        /// 客户端IP：优先 X-Forwarded-For 的第一个地址
        /// </summary>
        public static string HostAddress
        {
            get
            {
                if (HttpContext.Current == null) return string.Empty;
                HttpRequest r = HttpContext.Current.Request;
                string ip = r.Headers["X-Forwarded-For"];
                return string.IsNullOrEmpty(ip) ? r.UserHostAddress : ip.Split(',')[0].Trim();
            }
        }

        /// <summary>
        /// 提交来源是否为本站（来源URL的主机名与当前请求相同）
        /// </summary>
        public static bool CheckPostSource()
        {
            HttpRequest r = HttpContext.Current.Request;
            return r.UrlReferrer != null && string.Equals(r.UrlReferrer.Host, r.Url.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 取 a=1&amp;b=2 形式字符串中指定参数的值（不解码），不存在时为空串
        /// </summary>
        public static string QueryString(string query, string name)
        {
            foreach (string p in (query ?? "").Split('&'))
            {
                int i = p.IndexOf('=');
                if (i > 0 && p.Substring(0, i).Equals(name, StringComparison.OrdinalIgnoreCase)) return p.Substring(i + 1);
            }
            return string.Empty;
        }

        public static string UrlEncode(string s)
        {
            return HttpUtility.UrlEncode(s);
        }

        /// <summary>
        /// 当前请求主机名的第一段（如 bj.xxx.com 为 bj），IP 或不足三段时为空串
        /// </summary>
        public static string GetSubsiteDomain()
        {
            string host = HttpContext.Current.Request.Url.Host;
            string[] p = host.Split('.');
            IPAddress ip;
            return p.Length > 2 && !IPAddress.TryParse(host, out ip) ? p[0].ToLower() : string.Empty;
        }

        public static string GetAbsolutePath(string url, string domain)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(domain) || url.Contains("://")) return url;
            return domain.TrimEnd('/') + "/" + url.TrimStart('/');
        }

        public static bool IsForbiddenIP(string ipList)
        {
            return IsForbiddenIP(ipList, HostAddress);
        }

        /// <summary>
        /// ip 是否在列表中；列表以 | , ; 或换行分隔，每段可用 * 通配，如 192.168.*.*
        /// </summary>
        public static bool IsForbiddenIP(string ipList, string ip)
        {
            if (string.IsNullOrEmpty(ipList) || string.IsNullOrEmpty(ip)) return false;
            foreach (string s in ipList.Split(new char[] { '|', ',', ';', '\r', '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (Regex.IsMatch(ip, "^" + Regex.Escape(s).Replace("\\*", "\\d{1,3}") + "$")) return true;
            }
            return false;
        }

        private static readonly Regex SqlCharRegex = new Regex(@"'|--|;|/\*|xp_cmdshell|\b(exec|execute|insert|select|delete|update|drop|truncate|declare|union)\s", RegexOptions.IgnoreCase);

        /// <summary>
        /// 是否含有 SQL 注入字符或关键字
        /// </summary>
        public static bool IsContainsSqlChar(string s)
        {
            return !string.IsNullOrEmpty(s) && SqlCharRegex.IsMatch(s);
        }

        public static bool CheckEmail(string s)
        {
            return !string.IsNullOrEmpty(s) && Regex.IsMatch(s, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }

        /// <summary>
        /// 是否为 "1,2,3" 形式的ID列表
        /// </summary>
        public static bool CheckIDsFormat(string ids)
        {
            return !string.IsNullOrEmpty(ids) && Regex.IsMatch(ids, @"^\d+(,\d+)*$");
        }
        #endregion

        #region SQL
        /// <summary>
        /// 字段列表，如 ID,Title；b 为 true 时加方括号；没有字段时为 *
        /// </summary>
        public static string GetFields(bool b, params Field[] fields)
        {
            if (fields == null || fields.Length == 0) return "*";
            return string.Join(",", fields.Select(f => b ? "[" + f.Name + "]" : f.Name));
        }

        /// <summary>
        /// 由 "列名,类型,默认值,运算符" =&gt; 值 组成的条件，以 AND 连接；int 型按整数取值，其它加引号
        /// </summary>
        public static string GetSQLWhere(SortedList sl)
        {
            return string.Join(" AND ", sl.Cast<DictionaryEntry>().Select(d =>
            {
                string[] k = d.Key.ToString().Split(',');
                string v = Convert.ToString(d.Value);
                v = k[1].Trim().ToLower() == "int" ? ParseInt(v, ParseInt(k[2], 0)).ToString() : "'" + v.Replace("'", "''") + "'";
                return string.Format("[{0}] {1} {2}", k[0].Trim(), k.Length > 3 ? k[3] : "=", v);
            }));
        }

        /// <summary>
        /// DataTable.Select 过滤表达式中的字符串转义
        /// </summary>
        public static string SelectFilterExpressionReplace(string s)
        {
            return Utls.StringUtls.FilterSql(s);
        }

        /// <summary>
        /// 由 "ID-权限,ID-权限" 取得不重复的ID列表 "ID,ID"
        /// </summary>
        public static string GetSystemIDs(string ids)
        {
            return string.Join(",", ids.Split(',').Select(s => s.Split('-')[0].Trim()).Where(s => Regex.IsMatch(s, @"^\d+$")).Distinct());
        }

        public static string[] GetArrDistinct(string[] a)
        {
            return a.Distinct().ToArray();
        }

        /// <summary>
        /// 按回车换行拆分，去掉空行
        /// </summary>
        public static string[] SplitByEnter(this string s)
        {
            return (s ?? "").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
        #endregion

        #region 页面
        public static void AddScriptFile(Page page, string url)
        {
            if (page.Header == null) return;
            HtmlGenericControl s = new HtmlGenericControl("script");
            s.Attributes["type"] = "text/javascript";
            s.Attributes["src"] = url;
            page.Header.Controls.Add(s);
        }

        public static void AddCssFile(Page page, string url)
        {
            if (page.Header == null) return;
            HtmlLink l = new HtmlLink();
            l.Href = url;
            l.Attributes["rel"] = "stylesheet";
            l.Attributes["type"] = "text/css";
            page.Header.Controls.Add(l);
        }

        public static void AddMeta(Page page, string name, string content)
        {
            if (page.Header == null) return;
            HtmlMeta m = new HtmlMeta();
            m.Name = name;
            m.Content = content;
            page.Header.Controls.Add(m);
        }

        public static void SetSelectedItemByValue(DropDownList ddl, string value)
        {
            ListItem li = ddl.Items.FindByValue(value);
            if (li == null) return;
            ddl.ClearSelection();
            li.Selected = true;
        }

        /// <summary>
        /// 填充排序下拉框 min..max
        /// </summary>
        public static void FillRanking(DropDownList ddl, int min, int max)
        {
            ddl.Items.Clear();
            for (int i = min; i <= max; i++) ddl.Items.Add(i.ToString());
        }
        #endregion

        #region 反射
        private static readonly ConcurrentDictionary<string, Type> Types = new ConcurrentDictionary<string, Type>();

        /// <summary>
        /// 在已加载的程序集中查找类型：全名（可带 ",程序集"），找不到时按类名匹配；结果缓存
        /// </summary>
        public static Type FindTypeInCurrentDomain(string name)
        {
            return Types.GetOrAdd(name, n =>
            {
                Type t = Type.GetType(n, false, true);
                if (t != null) return t;
                n = n.Split(',')[0].Trim();
                Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.GlobalAssemblyCache).ToArray();
                t = asms.Select(a => a.GetType(n, false, true)).FirstOrDefault(x => x != null);
                if (t != null) return t;
                foreach (Assembly a in asms)
                {
                    try
                    {
                        t = a.GetTypes().FirstOrDefault(x => x.Name == n);
                        if (t != null) return t;
                    }
                    catch (ReflectionTypeLoadException) { }
                }
                return null;
            });
        }

        /// <summary>
        /// 反射调用方法；type 为类型名，或 "程序集.dll:类型名" 形式；类型或方法不存在时返回 null
        /// </summary>
        public static object InvokeMethod(string type, string method, object[] args)
        {
            int i = type.LastIndexOf(':');
            if (i < 2) return string.IsNullOrEmpty(type) ? null : InvokeMethod(FindTypeInCurrentDomain(type), method, args);
            string an = System.IO.Path.GetFileNameWithoutExtension(type.Substring(0, i));
            Assembly asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name.Equals(an, StringComparison.OrdinalIgnoreCase)) ?? Assembly.Load(an);
            return InvokeMethod(asm.GetType(type.Substring(i + 1).Split(',')[0].Trim(), false, true), method, args);
        }

        /// <summary>
        /// 按方法名和参数个数调用；实例方法先创建对象
        /// </summary>
        public static object InvokeMethod(Type type, string method, object[] args)
        {
            if (type == null) return null;
            args = args ?? new object[0];
            MethodInfo m = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
            if (m == null) return null;
            return m.Invoke(m.IsStatic ? null : Activator.CreateInstance(type), args);
        }
        #endregion

        #region 扩展方法
        public static string Encrypt(this string s, bool encodeForUri)
        {
            return Utls.StringUtls.Encryption.Encrypt(s, encodeForUri);
        }

        public static object InvokeMobileToolsMethod(this string method, params object[] args)
        {
            return Mobile.String.InvokeMobileToolsMethod(method, args);
        }
        #endregion
    }
}
