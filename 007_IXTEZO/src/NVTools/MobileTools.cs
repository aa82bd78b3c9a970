/*
 * Serves mobile page templates with data lists, breadcrumbs, titles, image paths, URLs and
 * attribute filters. The two GetDetailed overloads read query options from a HybridDictionary,
 * fill in defaults, and pass the full argument list on to Tools.GetDetailed. GetColumnsLoc builds
 * a breadcrumb list using GetColumnTitle and GetColumnTypeURL. GetColumnURL and GetMobilePath turn
 * row fields and site settings into paths. State shared across requests is the static
 * IsAddColumnTitle flag, read once when the type is first used, and the "mobile_cateinfo"
 * Hashtable kept in the application cache by GetColumnTitle.
 */
using System;
using IXTEZO.Tools;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Text;
using IXTEZO.Web.API;
using IXTEZO.Entities;
using System.Linq;
using IXTEZO.Common;
using IXTEZO.Web.Tools;
using IXTEZO.Mobile;
using BlueCrystal.Data;
using System.Web.UI.WebControls;
using IXTEZO.OConfig;


namespace NVTools
{
    /// <summary>
    /// 此类为手机专用模板应用函数。
    /// </summary>
    public class MobileTools
    {
        /// <summary>
        /// 是否添加栏目标题，该参数为true时当前栏目获处都不到数据时会自动添加当前栏目标题
        /// 反之如果为false当获取不到数据时就不添加当前栏目标题了。
        /// </summary>
        private static bool IsAddColumnTitle = !NVEngine.Tools.NewTools.GetMobileGlobal("ShowColumnTitle", false).Equals("false");

        /// <summary>
        /// 默认的SQL语名称
        /// </summary>
        [Obsolete]
        public const string SqlTemp = "select {0} from {1} where {2} order by {3}";
        /// <summary>
        /// 默认的排序条件
        /// </summary>
        public const string DetailedOrderBy = "OrderID Asc,InputTime Desc";
        /// <summary>
        /// 详细信息中默认查询的字段
        /// </summary>
        public const string DetailedFields = "ID,Title,SID,ColumnID,ColumnName,MPageURL,PhotoPath,PhotoName,MobilePath,Width,Height,ShortDesc,InputTime,ShowTime";
        /// <summary>
        /// 详细信息中查询条件
        /// </summary>
        public const string SqlWhere = " Enable=1 and ShowTime < GetDate()";

        #region 获处数据库详细信息表

        /// <summary>
        /// 获处数据库表代的详细数据
        /// </summary>
        /// <param name="tbName">数据库表名</param>
        /// <param name="Conditions">查询条件</param>
        /// <returns>返回所有结果集</returns>
        public static DataTable GetDetailed(string tbName, HybridDictionary Conditions)
        {
            // A null dictionary yields null with no query; a present but empty dictionary runs the
            // query with every default, e.g. where "Enable=1", fields "ID,Title", selectcount -1
            // and orderby DetailedOrderBy.
            if (Conditions == null) return null;
            string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", "Enable=1");
            string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", "ID,Title");
            int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
            string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", DetailedOrderBy);
            string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", string.Empty);
            string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
            // The cache default comes from the global PrivateSet configuration, so callers only
            // pass "cache" to override it per query.
            bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", IXTEZO.OConfig2.PrivateSet.DefaultCache);
            return Tools.GetDetailed(tbName, where, fields, selectcount, orderby, otherfields, otherwhere, cache);
        }
        #endregion

        #region 获取栏目的详细信息
        /// <summary>
        /// 获取栏目中的详细信息表格
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="Conditions">查询条件</param>
        /// <returns>返回详细结果集</returns>
        public static DataTable GetDetailed(ColumnType type, HybridDictionary Conditions)
        {
            if (Conditions == null) return null;
            // Unlike the table overload, the defaults here are the stricter SqlWhere (enabled and
            // ShowTime already past) and the full DetailedFields list, which includes the
            // MobilePath, PhotoPath, Width and Height columns that GetMobilePath(DataRow) reads.
            string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", SqlWhere);
            string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", DetailedFields);
            string sid = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "sid", string.Empty);
            int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
            string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", DetailedOrderBy);
            // The dictionary key is "othercolumns" while the value travels on as the columns flag,
            // so templates must use that key name.
            bool columns = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "othercolumns", false);
            string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", string.Empty);
            string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
            bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", IXTEZO.OConfig2.PrivateSet.DefaultCache);
            return Tools.GetDetailed(type, where, fields, sid, selectcount, orderby, columns, otherfields, otherwhere, cache);
        }
        #endregion

        #region GetColumnsLoc 获取当前栏目的所有父级栏目
        /// <summary>
        /// 获取当前栏目的所有父级栏目.eg: 当前栏目的类型为Hot 生成的per：
        /// 首页>>当前栏目
        /// </summary>
        /// <param name="type">当前栏目类型</param>
        /// <param name="sid">查询的栏目ID</param>
        /// <returns>返回所有父级栏目</returns>
        public static List<KeyValuePair<string, string>> GetColumnsLoc(string type, string sid)
        {
            // An empty or null type gives null, not an empty list, so callers must check for null
            // before looping.
            if (string.IsNullOrEmpty(type)) return null;
            List<KeyValuePair<string, string>> NaviStrArr = new List<KeyValuePair<string, string>>();

            // 取得栏目类型
            ColumnType Type = Tools.GetColumnType(type);
            // The configured "GetColumnsMax" setting is parsed with 0 as the fallback and handed
            // to NTools.Loc as its limit.
            int GetColumnsMax = IXTEZO.ComUtls.ParseInt(NVEngine.Tools.NewTools.GetMobileGlobal("GetColumnsMax"), 0);

            // Parent columns are looked up only when a sid is given; the sid is first turned into
            // a column ID.
            if (!string.IsNullOrEmpty(sid))
                NTools.Loc(NaviStrArr, MyTool.GetColumnIdBySID(sid), Type, GetColumnsMax--);
            // Because of the Count check the result is never empty for a non-empty type: with
            // IsAddColumnTitle false and no sid, the title entry is still added. Each entry pairs
            // the title with the column type URL.
            if (IsAddColumnTitle || NaviStrArr.Count == 0)
                NaviStrArr.Add(new KeyValuePair<string, string>(GetColumnTitle(type), GetColumnTypeURL(Type)));
            // The title entry is appended last, so reversing the list places it first, ahead of
            // the entries added by Loc.
            NaviStrArr.Reverse();
            return NaviStrArr;
        }
        #endregion

        #region 灵活设定时使用到的几个函数

        /// <summary>
        /// 灵活设置时需要的函数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static KeyValuePair<object, object> GetKeyValue(object key, object value)
        {
            // Packs any two objects into a pair so templates can build key/value arguments inline.
            return new KeyValuePair<object, object>(key, value);
        }

        #endregion

        #region 取得栏目的标题
        /// <summary>
        /// 取得栏目的标题
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目的标题</returns>
        public static string GetColumnTitle(ColumnType type)
        {
            // The enum name is the lookup key, e.g. ColumnType.MProduct gives "MProduct" and so
            // the setting "mproductcateinfo".
            return GetColumnTitle(type.ToString());
        }
        /// <summary>
        /// 取得栏目的标题
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目的标题</returns>
        private static string GetColumnTitle(string Type)
        {
            // The table is shared by every caller through the application cache; when it has
            // expired or was never stored, a fresh empty table is used and stored below on first
            // add.
            Hashtable lcache = IXTEZO.ComUtls.GetCache("mobile_cateinfo") as Hashtable;
            if (lcache == null) lcache = new Hashtable();
            // Keys are lower-cased, so "MNews" and "mnews" share one entry; a null Type throws
            // here.
            string key = Type.ToLower() + "cateinfo";
            string value = lcache[key] as string;
            // An empty cached title counts as a miss, so an empty setting is read from the global
            // settings again on every call.
            if (string.IsNullOrEmpty(value))
            {
                value = NVEngine.Tools.NewTools.GetMobileGlobal(key);
                // The lock plus the ContainsKey re-check keeps two threads that missed at the same
                // time from both calling Hashtable.Add, which throws on a duplicate key.
                lock (lcache)
                {
                    if (!lcache.ContainsKey(key))
                    {
                        lcache.Add(key, value);
                        // The whole table is stored again with a ten-hour absolute expiry each
                        // time a new key is added, so the expiry restarts on every addition.
                        IXTEZO.ComUtls.AddCache("mobile_cateinfo", lcache, DateTime.Now.AddHours(10));
                    }
                }
            }
            return value;
        }
        #endregion

        #region 获取手机端的图片地址
        /// <summary>
        /// 获取手机端的图片地址
        /// </summary>
        /// <param name="help"></param>
        /// <returns></returns>
        public static string GetMobilePath(VW_Help help)
        {
            // Each entity overload converts its object to a DataRow with CreateHTML.FillDataRow
            // and shares the row logic below.
            return GetMobilePath(CreateHTML.FillDataRow(help));
        }
        /// <summary>
        /// 获取手机端的图片地址
        /// </summary>
        /// <param name="news"></param>
        /// <returns></returns>
        public static string GetMobilePath(VW_News news)
        {
            return GetMobilePath(CreateHTML.FillDataRow(news));
        }
        /// <summary>
        /// 获取手机端的图片地址
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public static string GetMobilePath(VW_Project project)
        {
            return GetMobilePath(CreateHTML.FillDataRow(project));
        }
        /// <summary>
        /// 获取手机端的图片地址
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public static string GetMobilePath(VW_Product product)
        {
            return GetMobilePath(CreateHTML.FillDataRow(product));
        }
        /// <summary>
        /// 获取手机端的图片地址
        /// </summary>
        /// <param name="agent"></param>
        /// <returns></returns>
        public static string GetMobilePath(VW_Agent agent)
        {
            return GetMobilePath(CreateHTML.FillDataRow(agent));
        }
        /// <summary>
        /// 获取手机的图片
        /// </summary>
        /// <param name="rv">数据行视图</param>
        /// <returns>图片地址</returns>
        public static string GetMobilePath(DataRowView rv)
        {
            // Uses the underlying DataRow, so row state or filters on the view do not change the
            // result.
            return GetMobilePath(rv.Row);
        }
        /// <summary>
        /// 获取手机的图片
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>图片地址</returns>
        public static string GetMobilePath(DataRow row)
        {
            // The row must contain MobilePath, PhotoPath, Width and Height columns or the indexer
            // throws; DBNull values turn into empty strings through ToString and count as missing.
            string MobilePath = row["MobilePath"].ToString();
            if (string.IsNullOrEmpty(MobilePath))
            {
                string PhotoPath = row["PhotoPath"].ToString();
                if (!string.IsNullOrEmpty(PhotoPath))
                {
                    // The photo path is prefixed with "/Mobile" and suffixed with the size, e.g.
                    // PhotoPath "/upload/a.jpg", Width 320, Height 240 gives
                    // "/Mobile/upload/a.jpg_320X240.jpg".
                    return string.Format("/Mobile{0}_{1}X{2}.jpg",
                        PhotoPath, row["Width"].ToString(), row["Height"].ToString());
                }
                else
                    // 没有图片时
                    return "/Mobile/Images/Common/nopic.jpg";
            }
            // A stored MobilePath wins over everything else and is returned unchanged.
            return MobilePath;
        }
        #endregion

        #region 取得栏目属性参数

        /// <summary>
        /// 取得栏目属性参数
        /// </summary>
        /// <param name="SID">栏目ID</param>
        /// <param name="Request">request对象</param>
        /// <param name="isProduct">是否为产品属性</param>
        /// <returns></returns>
        public static string GetColumnAttrs(string SID, HttpRequest Request, bool isProduct)
        {
            string type = isProduct ? "Product" : "Project";
            // The setting key is the type plus "GetColumnAttrs", e.g. "ProductGetColumnAttrs", so
            // product and project filters can use different markup.
            string temp = NVEngine.Tools.NewTools.GetMobileGlobal(type + "GetColumnAttrs");
            if (string.IsNullOrEmpty(temp))
            {
                // Default markup used when no setting exists; its sections are split by "||" and
                // "$$" and it carries placeholders such as {index}, {id}, {title}, {url}, {cur},
                // {nones} and {content} for MyTool.GetColumnAttrs to fill.
                temp = @"<div class=""pro_attr""><div class=""attr_con"">||<dl class=""list lis_{index} lis_attr_{id}{nones}""><dt><b>{title}：</b><a href=""{url}"" class=""all{cur}"">全部</a></dt>{content}</dl><div class=""clear""></div>||</div></div>$$<dd>||<span class='{cur}'><a href='{url}' title='{title}'>{title}</a></span>||<i class=""clear""></i></dd><dd class=""clear""></dd>";
            }
            return MyTool.GetColumnAttrs(SID, Request, isProduct, string.Empty, temp);
        }
        #endregion

        #region 获取栏目URL地址
        /// <summary>
        /// 获取栏目URL地址
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <returns>栏目地址</returns>
        [Obsolete]
        public static string GetColumnTypeURL(ColumnType type)
        {
            // Always passes true as the second argument to Tools.GetColumnTypeURL.
            return Tools.GetColumnTypeURL(type, true);
        }

        /// <summary>
        /// 获取栏目的URL,此方法用于循环查询里面 ColumnType 是表格中字符串
        /// </summary>
        /// <param name="row">表格行</param>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目的URL</returns>
        public static string GetColumnURL(DataRow row, ColumnType type)
        {
            // The row must have directory, URL, SID and expandURL columns; a missing one throws
            // before any URL is built.
            return GetColumnURL(row["directory"].ToString(), row["URL"].ToString(),
                                          row["SID"].ToString(), row["expandURL"].ToString(), type);
        }
        /// <summary>
        /// 获取栏目的URL,此方法用于循环查询里面 ColumnType 是表格中字符串
        /// </summary>
        /// <param name="row">表格行</param>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目的URL</returns>
        public static string GetColumnURL(DataRowView row, ColumnType type)
        {
            return GetColumnURL(row["directory"].ToString(), row["URL"].ToString(),
                                          row["SID"].ToString(), row["expandURL"].ToString(), type);
        }
        /// <summary>
        /// 获取栏目的URL,此方法用于循环查询 ColumnType 是 static
        /// </summary>
        /// <param name="Container">.net控件容器</param>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目的URL</returns>
        public static string GetColumnURL(RepeaterItem Container, ColumnType type)
        {
            // The repeater must be bound to a DataView or DataTable; any other DataItem type makes
            // this cast throw InvalidCastException.
            DataRowView row = (DataRowView)Container.DataItem;
            return GetColumnURL(row["directory"].ToString(), row["URL"].ToString(),
                                          row["SID"].ToString(), row["expandURL"].ToString(), type);
        }
        #endregion

        #region GetColumnURL 获取栏目URL写法
        /// <summary>
        /// 获取栏目URL写法.指定相应的参数为生成的URL.
        /// </summary>
        /// <param name="directory">栏目的目录名</param>
        /// <param name="url">栏目自定义URL</param>
        /// <param name="sid">栏目ID</param>
        /// <param name="expandURL">栏目扩展Url</param>
        /// <param name="type">栏目类型</param>
        /// <returns>返回栏目URL</returns>
        public static string GetColumnURL(string directory, string url, string sid, string expandURL, ColumnType type)
        {
            // Passing a null page means no "-page" suffix is added.
            return GetColumnURL(directory, url, sid, expandURL, type, null);
        }
        /// <summary>
        /// 获取栏目URL写法.指定相应的参数为生成的URL.
        /// </summary>
        /// <param name="directory">栏目的目录名</param>
        /// <param name="url">栏目自定义URL</param>
        /// <param name="sid">栏目ID</param>
        /// <param name="expandURL">栏目扩展Url</param>
        /// <param name="type">栏目类型</param>
        /// <param name="page">页数</param>
        /// <returns>返回栏目URL</returns>
        public static string GetColumnURL(string directory, string url, string sid, string expandURL, ColumnType type, string page)
        {
            // A custom URL is returned as is, before the absolute-path step, so it is never
            // rewritten to a full domain.
            if (!string.IsNullOrEmpty(url)) return url;
            string format = IXTEZO.OConfig.SMTP.NewsColumnFormatURL;

            // A directory prefix is used only when it starts and ends with "/" and is not found in
            // the reserved string; "/news/" qualifies, while "/", "/helps/" or "/article/" do not
            // since IndexOf finds them there.
            if (IXTEZO.OConfig2.SMTP.IsDirectorylevel && !string.IsNullOrEmpty(directory)
                && directory.StartsWith("/") && directory.EndsWith("/")
                && "/helps/products/agents/projects/article/".IndexOf(directory.ToLower(), StringComparison.OrdinalIgnoreCase) == -1)
            {
                // The trailing slash is dropped before prefixing, e.g. "/news/" plus the
                // configured format gives "/news" followed by that format.
                format = directory.Substring(0, directory.Length - 1) + format;
            }

            if (IXTEZO.OConfig.SMTP.EnableExpandURL && !string.IsNullOrEmpty(expandURL))
            {
                // The format gets the expand URL as {0} and "-page" or "" as {1}, e.g. page "2"
                // gives "-2".
                url = string.Format(format, expandURL, string.IsNullOrEmpty(page) ? "" : "-" + page);
            }
            else
            {
                // Here the directory prefix is not applied; e.g. type MNews, sid "12", page "2"
                // and extension ".html" give "/MNews/MNews-12-2.html".
                url = string.Format("/{0}/{0}-{1}{2}{3}", type.ToString(), sid, string.IsNullOrEmpty(page) ? "" : "-" + page, IXTEZO.OConfig.Common.ReWriteUrlExt);
            }

            if (IXTEZO.OConfig.SMTP.EnableAbsolutePath)
            {
                // The mobile site domain is passed together with the main site domain as its
                // fallback through GetNotNull.
                return IXTEZO.ComUtls.GetAbsolutePath(url, Tools.GetNotNull(IXTEZO.Mobile.MobileConfig.MSiteDomain, IXTEZO.OConfig.Common.SiteDomain));
            }
            else
                return url;
        }
        #endregion

        #region 获取所有属性
        /// <summary>
        /// 获取所有属性
        /// </summary>
        /// <param name="columnID">栏目ID</param>
        /// <param name="attr">属性</param>
        /// <param name="temp">模板</param>
        /// <returns>文本</returns>
        public static string GetAllAttribute(int columnID, string attr, string temp)
        {
            // Caps the output at 100 attributes by default.
            return GetAllAttribute(columnID, attr, temp, 100);
        }
        /// <summary>
        /// 获取所有属性
        /// </summary>
        /// <param name="columnID">栏目ID</param>
        /// <param name="attr">属性</param>
        /// <param name="temp">模板</param>
        /// <param name="top">最大值</param>
        /// <returns>文本</returns>
        public static string GetAllAttribute(int columnID, string attr, string temp, int top)
        {
            // A null or empty attr is returned unchanged, so callers get back exactly what they
            // passed.
            if (string.IsNullOrEmpty(attr))
                return attr;
            // The column is always looked up as ColumnType.MProduct, whatever kind of column the
            // ID belongs to.
            DataRow drow = Tools.GetColumn(ColumnType.MProduct, columnID);
            string attrstr = string.Empty; string[] attrs = null;
            // A null temp throws here; the check decides once whether each item needs its own
            // {index} replacement.
            bool boo = temp.Contains("{index}");
            // A missing column or an empty "attribute" field yields an empty string.
            if (drow != null && !string.IsNullOrEmpty(attrstr = drow["attribute"].ToString()))
            {
                if ((attrs = attrstr.Split(',')) != null)
                {
                    StringBuilder builder = new StringBuilder();
                    // top is clamped to the number of names, e.g. "color,size,weight" with top 2
                    // renders color and size; a top of zero or less renders nothing.
                    top = (attrs.Length > top ? top : attrs.Length);
                    // The loop runs from 1 so that {index} is 1-based while the array is read at i
                    // - 1.
                    for (int i = 1; i <= top; i++)
                    {
                        builder.Append(
                            MyTool.GetAttributeValue(attrs[i - 1], attr,
                            boo ? temp.Replace("{index}", i.ToString()) : temp, true));
                    }
                    return builder.ToString();
                }
            }
            return string.Empty;
        }
        #endregion
    }
}
