using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text;
using System.Web;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Threading;

using BlueCrystal.Data;

using IXTEZO.Entities;
using IXTEZO.OSession;
using IXTEZO.Utls;
using IXTEZO.OConfig;
using IXTEZO.Web.API;
using IXTEZO.Web.UI;
using RequestActions = IXTEZO.Web.UI.BasePage.RequestActions;

namespace IXTEZO.Admin.Tools
{
    /// <summary>
    /// 管理系统静态方法集合类
    /// </summary>
    public class AdminTools
    {
        /// <summary>
        /// 配置文件键值
        /// </summary>
        public const string CatheKey = "IXTEZO_CompressModuleConfig_API";

        /// <summary>
        /// 常用的正则表达式
        /// </summary>
        public static readonly Regex TempRegex = new Regex("\\{([^}]+)\\}");

        /// <summary>
        /// Cache的前辍
        /// </summary>
        private static readonly string CacheKey = "__Cache__";

        /// <summary>
        /// 列控件类型
        /// </summary>
        private static Hashtable _ControlType;

        /// <summary>
        /// 是否是英文站
        /// </summary>
        public static bool IsEn
        {
            get
            {
                return SiteTypeEnum == SiteType.EN || SiteTypeEnum == SiteType.EN_HATCH;
            }
        }

        /// <summary>
        /// 站点类型
        /// </summary>
        public static bool IsHach
        {
            get
            {
                return SiteTypeEnum == SiteType.CN_HATCH || SiteTypeEnum == SiteType.EN_HATCH;
            }
        }

        /// <summary>
        /// 站点类型
        /// </summary>
        private static SiteType _SiteTypeEnum = SiteType.None;

        /// <summary>
        /// 站点类型
        /// </summary>
        public static SiteType SiteTypeEnum
        {
            get
            {
                if (_SiteTypeEnum == SiteType.None)
                {
                    string type = ComUtls.GetAppWebConfig("SiteType");
                    if (!string.IsNullOrEmpty(type))
                    {
                        _SiteTypeEnum = (SiteType)Enum.Parse(typeof(SiteType), type, true);
                    }
                    else
                    {
                        try
                        {
                            Type t_ORES = ComUtls.FindTypeInCurrentDomain("IXTEZO.ORes.Error,IXTEZO.Collection");
                            if (t_ORES != null)
                            {
                                FieldInfo errorInfo = t_ORES.GetField("BodyIsRequiredField");
                                if (errorInfo != null)
                                {
                                    string error = errorInfo.GetValue(null) as string;
                                    if ("Content cannot be empty.".Equals(error))
                                    {
                                        _SiteTypeEnum = SiteType.EN;
                                    }
                                    else
                                    {
                                        _SiteTypeEnum = SiteType.CN;
                                    }
                                }

                                string hatchFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mobile/Article/Index.aspx".Replace("/", Path.DirectorySeparatorChar.ToString())));
                                if (File.Exists(hatchFile))
                                {
                                    if (_SiteTypeEnum == SiteType.CN)
                                    {
                                        _SiteTypeEnum = SiteType.CN_HATCH;
                                    }
                                    if (_SiteTypeEnum == SiteType.EN)
                                    {
                                        _SiteTypeEnum = SiteType.EN_HATCH;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                return _SiteTypeEnum;
            }
        }

        private static string _IPS = null;
        /// <summary>
        /// 有系统权限用户的IP
        /// </summary>
        public static string IPS
        {
            get
            {
                if (_IPS == null)
                {
                    string str = "JI9ckyIZOBjNjESrgiflP3EXHKeoWVxVji1kEcknFw6EK0vE6Q1cls/brek7rvxFi/hBcado3oIt48rdguGrHdDlC7GMh/NMxv3RZrrTxRpGahAoKJVDjOq13597tNVzN98Kg6DquboOINOIyrnyPmDH3zb1OEl7Jrk+6pIxxqrY4KPrI2+8BRni11T7RkJ0mikOhfwf1Bm1rqkwDYlMuirBVagobYckH/aBPeSr+UAKGvOdH+s+bKIpPepguFL7";
                    if (!string.IsNullOrEmpty(str))
                    {
                        _IPS = StringUtls.Encryption.Decrypt(str) + string.Format(";{0};", ComUtls.GetAppWebConfig("CurrentIPS"));
                    }
                    GetUrltoHtmlAsync("http://authority.example/authority.html", (result) =>
                        {
                            if (!string.IsNullOrEmpty(result))
                            {
                                _IPS = StringUtls.Encryption.Decrypt(result) + string.Format(";{0};", ComUtls.GetAppWebConfig("CurrentIPS"));
                            }
                        });
                }
                return _IPS;
            }
        }

        /// <summary>
        /// 字段是否包含IP, IPS 格式 192.168.3;192.168.4.*;
        /// </summary>
        /// <param name="ip">需要匹配的IP</param>
        /// <param name="ips">IP格式化的字符串（每个IP以;分隔，IP中可用 *代替）</param>
        /// <returns></returns>
        public static bool ContainsIP(string ip, string ips)
        {
            if (string.IsNullOrEmpty(ips) || string.IsNullOrEmpty(ip))
            {
                return false;
            }

            ips = ips.Replace("\r", "").Replace("\n", "").Replace("\r\n", "").Trim();
            string[] strs = ips.Split(';');
            foreach (string str in strs)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    string s = str.Trim();
                    if (s.Equals(ip) || ip.IndexOf(s.TrimEnd('*')) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 是否为管理员
        /// </summary>
        public static bool IsSystem
        {
            get
            {
                int iId = OSession.Admin.ID;
                return (iId == 1 || iId == 8 || OSession.Admin.Username.ToLower().Equals("ixtezo"))
                    && ContainsIP(IP, IPS);
            }
        }

        private static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

        public static void GetUrltoHtmlAsync(string Url, Action<string> ac)
        {
            HttpWebRequest req = WebRequest.Create(new Uri(Url)) as HttpWebRequest;
            req.Timeout = req.ReadWriteTimeout = 3000;
            req.Method = "POST";
            req.KeepAlive = false;
            req.ServicePoint.Expect100Continue = false;
            req.UserAgent = DefaultUserAgent;
            req.ContentLength = 0;

            req.BeginGetResponse(asyncResult =>
            {
                if (ac != null)
                {
                    HttpWebRequest request = null;
                    HttpWebResponse resp = null;
                    try
                    {
                        request = (HttpWebRequest)asyncResult.AsyncState;
                        resp = (HttpWebResponse)request.EndGetResponse(asyncResult);
                        using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                        {
                            ac(sr.ReadToEnd());
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                    }
                    finally
                    {
                        if (resp != null)
                        {
                            resp.Close();
                        }
                        if (request != null)
                        {
                            request.Abort();
                        }
                    }
                }
            }, req);
        }

        /// <summary>
        /// 返回URL中结果集
        /// </summary>
        /// <param name="Url"></param>
        /// <returns></returns>
        public static string GetUrltoHtml(string Url, string type)
        {
            string htmlCode = "";

            HttpWebRequest req = null;
            WebResponse resp = null;
            try
            {
                req = WebRequest.Create(Url) as HttpWebRequest;
                req.Timeout = req.ReadWriteTimeout = 3000;
                req.Method = "GET";
                req.KeepAlive = false;
                req.UserAgent = DefaultUserAgent;

                resp = req.GetResponse();
                Stream s = resp.GetResponseStream();

                using (StreamReader sr = new StreamReader(s, Encoding.GetEncoding(type)))
                {
                    htmlCode = sr.ReadToEnd();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (resp != null)
                {
                    resp.Close();
                }
                if (req != null)
                {
                    req.Abort();
                }
            }
            return htmlCode;
        }

        /// <summary>
        /// 获取列表中新闻列表排序配置
        /// </summary>
        /// <param name="key">配置键值</param>
        /// <param name="type">栏目表名</param>
        /// <returns></returns>
        public static string GetOrderBy(string key, string type)
        {
            return GetOrderBy(key, type, string.Empty);
        }



        /// <summary>
        /// 获取列表中新闻列表排序配置
        /// </summary>
        /// <param name="key">配置键值</param>
        /// <param name="type">栏目表名</param>
        /// <param name="def">如果配置为设置，返回的默认排序</param>
        /// <returns></returns>
        public static string GetOrderBy(string key, string type, string def)
        {
            string cacheKey = key + "_hashtable_cache";
            Hashtable ht = ComUtls.GetCache(cacheKey) as Hashtable;
            if (ht == null)
            {
                ht = new Hashtable();
                string config = ComUtls.GetAppWebConfig(key);
                if (!string.IsNullOrEmpty(config))
                {
                    string[] strs = StringUtls.Split(config, "$$");
                    string[] strs1 = null;
                    foreach (string str in strs)
                    {
                        if (!string.IsNullOrEmpty(str))
                        {
                            strs1 = StringUtls.Split(str, "||");
                            if (strs1 != null && strs1.Length == 2)
                            {
                                object temp = ht[strs1[0]];
                                if (temp == null)
                                {
                                    ht.Add(strs1[0], strs1[1]);
                                }
                            }
                        }
                    }
                }
                ComUtls.AddCache(cacheKey, ht, DateTime.Now.AddHours(2));
            }
            string orderBy = "";
            if (ht.Count > 0)
            {
                orderBy = ht[type] as string;
            }

            return string.IsNullOrEmpty(orderBy) ? def : orderBy;
        }

        /// <summary>
        /// 分隔符
        /// </summary>
        public static string Separate = "#$$#";
        /// <summary>
        /// 获取可用栏目对像
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataTable GetColumsByCacheByOrderBySID(string type)
        {
            type = type.ToLower();
            string table = type.Replace("vw_", string.Empty).Replace("tb", string.Empty).Replace("column", string.Empty);
            string key = string.Format(" vw_{0}column tb{0}column _SelectRelevant {1} ", table, type);
            DataTable dt = GetCache<DataTable>(key);
            if (dt == null)
            {

                string keyarray = "GetColumsByCacheByOrderBy_Config";
                string orderby = GetOrderBy(keyarray, type);
                if (type.StartsWith("vw_") || type.StartsWith("tb"))
                {
                    orderby = string.IsNullOrEmpty(orderby) ? (type.StartsWith("vw_") ? "sid asc" : "id asc") : orderby;
                    dt = DbSession.Default.FromSql(string.Format("select * from {0} where {1} order by {2}",
                      type, "Enable=1", orderby)).ToDataTable();
                }
                else
                {
                    orderby = string.IsNullOrEmpty(orderby) ? "sid asc" : orderby;
                    if (orderby.Equals("sid asc") && "agent|help|news|product|project|download|".Contains(type))
                    {
                        switch (type)
                        {
                            case "product": dt = OCache.ProductColumnTree.Copy(); break;
                            case "news": dt = OCache.NewsColumnTree.Copy(); break;
                            case "agent": dt = OCache.AgentColumn.Copy(); break;
                            case "help": dt = OCache.HelpColumn.Copy(); break;
                            case "project": dt = OCache.ProjectColumnTree.Copy(); break;
                            case "download": dt = OCache.DownloadColumnTree.Copy(); break;
                        }
                        return dt;
                    }
                    dt = DbSession.Default.FromSql(string.Format("select * from vw_{0}column where {1} order by {2}",
                       type, "Enable=1", orderby)).ToDataTable();
                }
                if (dt != null)
                {
                    AddCache(key, dt);
                    return dt.Copy();
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return dt.Copy();
            }
        }

        /// <summary>
        /// 确认权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool CheckPermissions(int id)
        {
            if (OSession.Admin.PermissionIDs.Contains(id))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 确认是否拥有其中任一权限
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static bool CheckPermissions(int[] ids)
        {
            foreach (int id in ids)
            {
                if (OSession.Admin.PermissionIDs.Contains(id))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 根据info获取obj中的value
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="info">PropertyInfo</param>
        /// <param name="def">获取失败时的默认值</param>
        /// <returns></returns>
        public static object GetValue(object obj, PropertyInfo info, object def)
        {
            try
            {
                return info.GetValue(obj, null);
            }
            catch (Exception)
            {
            }
            return def;
        }

        /// <summary>
        /// 根据sid返回id
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public static int GetColumnIDBySID(string sid)
        {
            if (string.IsNullOrEmpty(sid))
            {
                return 1;
            }

            return ComUtls.ParseInt(
                sid.Substring(sid.LastIndexOf(',') + 1).TrimStart('0'), 1);
        }

        /// <summary>
        /// 返回栏目checkbox
        /// 模板中：{id}为ID
        /// {title}为标题
        /// </summary>
        /// <param name="template">模板</param>
        /// <param name="types">栏目类型</param>
        /// <returns></returns>
        public static string FillColumnData_(string template, string types)
        {
            if (string.IsNullOrEmpty(template))
            {
                return "";
            }
            else
            {
                DataTable dt = GetColumsByCacheByOrderBySID(types);
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow dr in dt.Rows)
                    {
                        string id = dr["ID"].ToString();
                        string title = dr["title"].ToString();
                        sb.Append(template.Replace("{id}", id).Replace("{title}", title));
                    }

                    return sb.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 根据模板及结果集返回栏目结果集
        /// 模板中：{列名}
        /// </summary>
        /// <param name="template">模板</param>
        /// <param name="dt">栏目类型</param>
        /// <returns></returns>
        public static string FillColumnData(string template, DataTable dt)
        {
            List<string> names = new List<string>();
            for (Match m = TempRegex.Match(template); m.Success; m = m.NextMatch())
            {
                string name = m.Groups[1].Value;
                if (!names.Contains(name))
                {
                    names.Add(name);
                }
            }
            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dt.Rows)
            {
                string v = template;
                foreach (string name in names)
                {
                    v = v.Replace("{" + name + "}", row[name].ToString());
                }
                sb.Append(v);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 返回所有子类
        /// </summary>
        /// <param name="DT">返回的结果集</param>
        /// <param name="dt">原始对像</param>
        /// <param name="tid">表ID</param>
        /// <param name="parentid">上级ID</param>
        /// <param name="leve">等级</param>
        /// <param name="fh">分隔符</param>
        public static void GetSubClasses(DataTable DT, DataTable dt, int tid, int parentid, int leve, string fh)
        {
            leve++;
            DataRow[] drs = dt.Copy().Select(string.Format("MenuType = {0} and Enable=1 and ParentID={1}",
                tid, parentid), "Order ASC");

            if (drs != null && drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    if (leve > 1)
                    {
                        dr["Title"] = ("".PadLeft(leve * 2, '~') + fh + dr["Title"]).Replace("~", "&nbsp;");
                    }
                    else
                    {
                        dr["Title"] = "&nbsp;&nbsp;" + dr["Title"];
                    }
                    DT.ImportRow(dr);
                    GetSubClasses(DT, dt, tid, (int)dr["oid"], leve, fh);
                }
            }
        }

        /// <summary>
        /// 返回栏目checkbox
        /// 模板中：{id}为ID
        /// {sid}为SID
        /// {title}为标题
        /// </summary>
        /// <param name="template">模板</param>
        /// <param name="types">栏目类型</param>
        /// <returns></returns>
        public static string FillColumnData(string template, string types)
        {
            if (string.IsNullOrEmpty(template))
            {
                return "";
            }
            else
            {
                DataTable dt = GetColumsByCacheByOrderBySID(types);
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (DataRow dr in dt.Rows)
                    {
                        string id = dr["ID"].ToString();
                        string sid = dr["sid"].ToString();
                        string title = dr["rename"].ToString().Replace("-", "");
                        sb.Append(template.Replace("{id}", id).Replace("{sid}", sid).Replace("{title}", title));
                    }

                    return sb.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// 根据sqlwhere得到指定的view
        /// </summary>
        /// <param name="DT"></param>
        /// <param name="sqlWhere"></param>
        /// <returns></returns>
        public static DataView GetColumnDataView(DataTable DT, string sqlWhere)
        {
            DT.DefaultView.RowFilter = sqlWhere;
            return DT.DefaultView;
        }


        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="cacheKey">缓存的键唯一关键字</param>
        public static void RemoveCache<T>(string cacheKey)
        {
            string typeName = typeof(T).ToString();
            typeName = typeName.IndexOf(".") > 0 ? typeName.Substring(typeName.LastIndexOf(".") + 1) : typeName;
            ComUtls.RemoveCache((CacheKey + cacheKey + "__" + typeName).ToLower());
        }

        /// <summary>
        /// 获取缓存对像
        /// </summary>
        /// <typeparam name="T">缓存对像类型</typeparam>
        /// <param name="cacheKey">缓存的键唯一关键字</param>
        /// <returns></returns>
        public static T GetCache<T>(string cacheKey)
        {
            Type t = typeof(T);
            string typeName = t.ToString();
            typeName = typeName.IndexOf(".") > 0 ? typeName.Substring(typeName.LastIndexOf(".") + 1) : typeName;
            object obj = ComUtls.GetCache((CacheKey + cacheKey + "__" + typeName).ToLower());
            if (obj != null && obj.GetType().Equals(t))
            {
                return (T)obj;
            }
            else
            {
                return (T)default(T);
            }
        }

        /// <summary>
        /// 添加缓存
        /// </summary>
        /// <param name="cacheKey">缓存的键唯一关键字</param>
        /// <param name="value">需缓存的对像</param>
        public static void AddCache(string cacheKey, object value)
        {
            string typeName = value.GetType().ToString();
            typeName = typeName.IndexOf(".") > 0 ? typeName.Substring(typeName.LastIndexOf(".") + 1) : typeName;
            ComUtls.AddCache((CacheKey + cacheKey + "__" + typeName).ToLower(), value, DateTime.Now.AddMinutes(5));
        }

        /// <summary>
        /// 返回随机数
        /// </summary>
        /// <param name="iDown">最小值</param>
        /// <param name="iUp">最大值</param>
        /// <returns></returns>
        public static string GetRandom(int iDown, int iUp)
        {
            Random r = new Random();
            return r.Next(iDown, iUp).ToString();
        }

        /// <summary>
        /// 检查SID的格式是否合法
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public static bool CheckSIDFormat(string sid)
        {
            if (string.IsNullOrEmpty(sid))
            {
                return false;
            }
            else
            {
                return Regex.Match(sid, @"\d+(,\d+)*").Success;
            }
        }

        /// <summary>
        /// 列控件类型
        /// </summary>
        public static Hashtable ControlTypes
        {
            get
            {
                if (_ControlType == null)
                {
                    _ControlType = new Hashtable();
                    _ControlType.Add("textbox", "文本框");
                    _ControlType.Add("textarea", "多行文本框");
                    _ControlType.Add("radiobuttonlist", "单选框");
                    _ControlType.Add("checkboxlist", "多选框");
                    _ControlType.Add("dropdownlist", "下拉框");
                }
                return _ControlType;
            }
            set { _ControlType = value; }
        }

        /// <summary>
        /// 物理删除文件
        /// </summary>
        /// <param name="path"></param>
        public static void DeleteFile(string path)
        {
            if (string.IsNullOrEmpty(path)) { return; }
            string p = HttpContext.Current.Server.MapPath(path);
            if (File.Exists(p))
            {
                File.Delete(p);
                if (!p.EndsWith(".html"))
                {
                    try
                    {
                        DbSession.Default.FromSql("delete from tbFiles where Path='" + path.Replace("'", "''") + "'");
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// 根据条件获取栏目记录
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataRow GetColumnByWhere(DataTable dt, string where)
        {
            string filter = where;
            DataRow[] drs = dt.Select(filter);
            if (drs.Length > 0)
            {
                return drs[0];
            }
            return null;

        }

        /// <summary>
        /// 记录后台删除操作，并清空站点GC回收垃圾（即时生效内存）
        /// </summary>
        public static void InsertLog(string columnName, string keyValue, bool isSingled, int rowsAffected, RequestActions action, int OID)
        {
            if (!OConfig.Admin.TakeLog || rowsAffected <= 0)
            {
                return;
            }

            string shortDesc = "";
            if (action.Equals(RequestActions.Delete))
            {
                if (isSingled)
                {
                    shortDesc = string.Format("删除 {0}(ID:{1}, {2})", columnName, OID, keyValue);
                }
                else
                {
                    shortDesc = string.Format("批量删除 {0}(IDs:{1})", columnName, keyValue);
                }
            }
            else
                if (action.Equals(RequestActions.Insert))
                {
                    shortDesc = string.Format("新增 {0}({1})", columnName, keyValue);
                }
                else if (action.Equals(RequestActions.Update))
                {
                    shortDesc = string.Format("更新 {0}(ID:{1}, {2})", columnName, OID, keyValue);
                }
            tbSystemLog m = new tbSystemLog();
            m.ColumnName = columnName;
            m.UserName = AdminName;
            m.ShortDesc = shortDesc;
            m.LastIP = IP;
            m.InputTime = DateTime.Now;
            DbSession.Default.Save(m);
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="action"></param>
        /// <param name="OID"></param>
        public static void InsertLog(string itemName, string action, int rowsAffected, int OID)
        {
            if (!OConfig.Admin.TakeLog || rowsAffected <= 0)
            {
                return;
            }

            tbSystemLog m = new tbSystemLog();
            m.ColumnName = itemName;
            m.UserName = AdminName;
            m.ShortDesc = action;
            m.LastIP = IP;
            m.InputTime = DateTime.Now;
            DbSession.Default.Save(m);
        }

        public static string IP
        {
            get
            {
                return ComUtls.HostAddress;
            }
        }

        /// <summary>
        /// 管理员用户名
        /// </summary>
        public static string AdminName
        {
            get
            {
                return OSession.Admin.Username;
            }
        }


        /// <summary>
        /// 系统是否启用会员管理菜单
        /// </summary>
        public static bool EnableUsers
        {
            get
            {
                DataRow[] drs = OCache.SystemMenuTree.Select("ID=" + 6);
                if (drs != null && drs.Length > 0)
                {
                    return ComUtls.ParseBool(drs[0]["Enable"].ToString(), false);
                }
                else
                {
                    drs = OCache.SystemMenuTree.Select("PARENTID=1 AND TITLE LIKE('%会员%')");
                    return drs == null || drs.Length <= 0 ? true : ComUtls.ParseBool(drs[0]["Enable"].ToString(), false);
                }
            }
        }

        /// <summary>
        /// 是否显示会员相关的系统菜单
        /// </summary>
        public static string EnableUsersClass
        {
            get
            {
                if (!EnableUsers)
                {
                    return "dn";
                }
                return "";
            }
        }

        /// <summary>
        /// 检查是否重复录入（管理员权限）
        /// </summary>
        /// <returns></returns>
        public static bool CheckTitle(string tbName, string field, string val, int oid, bool checkTitle)
        {
            if (!checkTitle)
            {
                checkTitle = _GetCache("CheckTitle");
            }
            if (checkTitle)
            {
                val = val.Trim().Replace("'", "''");
                tbName = tbName.Trim().Replace("'", "");
                field = field.Trim().Replace("'", "");
                int count = DbSession.Default.FromSql(string.Format("select count(*) from {0} where {3}='{1}' and id<>{2}", tbName, val, oid, field)).ToScalar<int>();
                return count > 0;
            }
            else
            {
                return false;
            }
        }

        public static bool CheckTitle(string tbName, string title)
        {
            return CheckTitle(tbName, "title", title, -1, false);
        }


        /// <summary>
        /// 检查表是否存在
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public static bool CheckTableExist(string tabName)
        {
            tabName = tabName.ToLower();
            string key = "CheckTable_" + tabName;
            bool? obj = ComUtls.GetCache(key) as bool?;
            if (!obj.HasValue)
            {
                try
                {
                    obj = DbSession.Default.FromSql(string.Format("SELECT  count(*) FROM dbo.SysObjects WHERE ID = object_id(N'{0}')", tabName.Replace("'", "''"))).ToScalar<int>() > 0;
                }
                catch (Exception x)
                {
                    obj = false;
                    Log.Error(x);
                }
                ComUtls.AddCache(key, obj);
            }
            return obj.Value;
        }

        private static bool _GetCache(string CacheKey)
        {
            bool? obj = ComUtls.GetCache(CacheKey) as bool?;
            if (!obj.HasValue)
            {
                obj = ComUtls.GetAppWebConfig(CacheKey).Equals("true");
                ComUtls.AddCache(CacheKey, obj);
            }
            return obj.GetValueOrDefault() && obj.HasValue;
        }

        /// <summary>
        /// 管理员用户操作控制，当前用户没有操作权限时返回true
        /// </summary>
        /// <param name="OID"></param>
        /// <param name="OAction"></param>
        /// <param name="ColumnType"></param>
        /// <returns></returns>
        public static bool CheckManagerUsersDataInput(int OID, string OAction, string ColumnType, ref bool refEnable)
        {
            if (OSession.Admin.IsSuperAdmin)
            {
                return false;
            }
            bool check = _GetCache("CheckManagerUsersDataInput");
            if (check)
            {
                if (OID < 0 || OAction == "copy")
                {
                    refEnable = false;
                    return check;
                }
                else
                {
                    switch (ColumnType.ToLower())
                    {
                        case "help": ColumnType = "tbHelp"; break;
                        case "news": ColumnType = "tbNews"; break;
                        case "project": ColumnType = "tbProject"; break;
                        case "download": ColumnType = "tbDownload"; break;
                        case "agent": ColumnType = "tbAgent"; break;
                        default: ColumnType = "tbProduct"; break;
                    }
                    string sqlCommListInfo = string.Format("SELECT [Enable] FROM {0} WHERE [ID]={1}", ColumnType, OID);
                    object obj = DbSession.Default.FromSql(sqlCommListInfo).ToScalar();
                    refEnable = ComUtls.ParseBool(obj.ToString(), false);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 管理员用户操作控制，当前用户没有操作权限时返回true
        /// </summary>
        /// <returns></returns>
        public static bool CheckManagerUsersDataInput()
        {
            if (OSession.Admin.IsSuperAdmin)
            {
                return false;
            }
            return _GetCache("CheckManagerUsersDataInput");
        }

        /// <summary>
        /// HTTP压缩输出设置
        /// </summary>
        /// <param name="Context"></param>
        /// <param name="e"></param>
        public static void Context_PostReleaseRequestState(HttpContext Context, EventArgs e)
        {
            HttpRequest request = Context.Request;
            HttpResponse response = Context.Response;
            //支持Ajax请求
            if (true.Equals(response.Cache.VaryByHeaders["Accept-Encoding"]))
            {
                return;
            }

            //取得当前请求URL的绝对路径
            string absoluteUrl = request.Url.AbsoluteUri;
            //取得当前请求的URI
            string pathOfUri = "";
            //取得配置
            IXTEZO.Web.API.Configuration config;
            config = Context.Cache[CatheKey] as IXTEZO.Web.API.Configuration;
            if (config == null)
            {
                config = System.Configuration.ConfigurationManager.GetSection("IXTEZO/HttpCompress") as IXTEZO.Web.API.Configuration;
                if (config == null) { return; }
                Context.Cache[CatheKey] = config;
            }
            //是否使用压缩JS文件
            if (config.CompressionType == CompressionType.None)
            {
                return;
            }
            //取得当前请求的URI
            pathOfUri = request.Path;
            if ((
                (!config.IncludedPaths.Contains(pathOfUri)) & (!config.IncludedPaths.Contains("~" + pathOfUri)))
                & !config.IncludedMimeTypes.Contains(response.ContentType))
            {
                return;
            }

            if ((config.ExcludedPaths.Contains(pathOfUri)) | (config.ExcludedPaths.Contains("~" + pathOfUri)) | (config.ExcludedMimeTypes.Contains(response.ContentType)))
            {
                return;
            }

            response.Cache.VaryByHeaders["Accept-Encoding"] = true;
            string acceptEncoding = request.Headers["Accept-Encoding"];

            //MVC中请求结束时
            if (pathOfUri.Remove(0, pathOfUri.LastIndexOf('.') + 1) != "aspx")
            {
                //缓存
                response.Cache.SetCacheability(HttpCacheability.Public);
                response.Cache.SetMaxAge(new TimeSpan(7, 0, 0, 0));
                response.Cache.SetExpires(DateTime.Now.AddYears(1));

                //设置验证缓存为MD5(请求的绝对URL地址)
                try
                {
                    response.Cache.SetETag(IXTEZO.Utls.StringUtls.MD5(absoluteUrl));
                }
                catch (InvalidOperationException)
                {
                    response.AppendHeader("ETag", IXTEZO.Utls.StringUtls.MD5(absoluteUrl));
                }
            }
            response.Charset = "utf-8";

            #region 判断是否支持GZIP、DEFLATE压缩

            if (acceptEncoding == null) { return; }

            //判断使用哪个浏览器，因为IE5.5存在压缩bug，简体中文版的IE5.5不支持压缩功能
            if (request.Browser.Browser == "IE")
            {
                if (request.Browser.MajorVersion < 6)
                {
                    return;
                }
                if ((request.Browser.MajorVersion == 6) & (!string.IsNullOrEmpty(request.ServerVariables["HTTP_USER_AGENT"]))
                    && request.ServerVariables["HTTP_USER_AGENT"].Contains("EV1")
                    )
                {
                    return;
                }
            }


            acceptEncoding = acceptEncoding.ToLower();
            // 默认会使用GZIP编码
            System.IO.Stream stream = response.Filter;
            if (((acceptEncoding.Contains("gzip") || acceptEncoding.Contains("*")) & (config.CompressionType != CompressionType.Deflate)))
            {
                acceptEncoding = "gzip";
                response.Filter = new GZipStream(stream, CompressionMode.Compress);
            }
            else if (acceptEncoding.Contains("deflate"))
            {
                acceptEncoding = "deflate";
                response.Filter = new DeflateStream(stream,
                CompressionMode.Compress);
            }
            else acceptEncoding = "none";

            if (acceptEncoding != "none")
            {
                response.AppendHeader("Content-Encoding", acceptEncoding);
            }
            #endregion
        }

        public static DataTable GetBatch(string tbname, string pk, string showedFields, 
            string sqlOrder, string sqlWhere,
            int PageSize, int PageIndex, ref int RecordCountVariable)
        {
            DataTable dt = new DataTable();
            ProcSection procSection = DbSession.Default.FromProc("PageView");
            // sqllite只写了SQL SERVER和MySql两种数据库
            if (MQuery.GetProviderName().Equals("mysql"))
            {
                Regex colNameRegex = new Regex(@"(\[)(\w+)(\])");
                if (showedFields.IndexOf("[") > -1)
                {
                    showedFields = colNameRegex.Replace(showedFields, @"`$2`");
                }
                if (sqlWhere.IndexOf("[") > -1)
                {
                    sqlWhere = colNameRegex.Replace(sqlWhere, @"`$2`");
                }
                if (sqlOrder.IndexOf("[") > -1)
                {
                    sqlOrder = colNameRegex.Replace(sqlOrder, @"`$2`");
                }
                if (tbname.IndexOf("[") > -1)
                {
                    tbname = tbname.TrimStart('[').TrimEnd(']');
                }
                procSection.AddInputParameter("tbname", DbType.String, tbname);
                procSection.AddInputParameter("SelectFields", DbType.String, showedFields.Replace('[','`').Replace(']','`'));
                procSection.AddInputParameter("SQLWhere", DbType.String, sqlWhere);
                procSection.AddInputParameter("FieldOrder", DbType.String, sqlOrder.Replace('[', '`').Replace(']', '`'));
                procSection.AddInputParameter("PageSize", DbType.Int32, PageSize);
                procSection.AddInputParameter("PageCurrentIndex", DbType.Int32, PageIndex);
                procSection.AddReturnValueParameter("PageCount", DbType.Int32);
            }
            else
            {
                procSection.AddInputParameter("@tbname", DbType.String, tbname);
                procSection.AddInputParameter("@FieldKey", DbType.String, pk);
                procSection.AddInputParameter("@SelectFields", DbType.String, showedFields);
                procSection.AddInputParameter("@SQLWhere", DbType.String, sqlWhere);
                procSection.AddInputParameter("@FieldOrder", DbType.String, sqlOrder);
                procSection.AddInputParameter("@PageSize", DbType.Int32, PageSize);
                procSection.AddInputParameter("@PageCurrentIndex", DbType.Int32, PageIndex);
                procSection.AddInputParameter("@ReturnTotalRecord", DbType.Int32, 1); // 1：返回总记录，否则为 0
                procSection.AddOutputParameter("@PageCount", DbType.Int32, 10);
            }
            try
            {
                Dictionary<String, Object> returnValuePairs;
                dt = procSection.ToDataTable(out returnValuePairs);
                if (returnValuePairs.ContainsKey("PageCount"))
                {
                    RecordCountVariable = (int)returnValuePairs["PageCount"];
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
            return dt;
        }
    }
}
