/*
 * Builds SQL query text for a content site from fixed templates and runs it through GetDataTable,
 * which passes it with a cache flag to NVEngine's NVControlsTools.GetDataTable. Most content
 * queries read views named by prefixing a ColumnType name with vw_. Condition-dictionary overloads
 * read keys with fallback defaults and hand them to positional overloads. Those overloads merge
 * extra fields, append sid, tag and exclusion filters, and add an optional top clause. Column
 * lookups and URLs come from MyTool, MobileTools and IXTEZO.BLL.Site, while column-type URLs, type
 * titles and the menu table are kept as ASP.NET cache entries through IXTEZO.ComUtls. Other
 * members trim row sets, choose between values, manage page scripts and styles, check the
 * logged-in user's group, and cache regular expressions in a static dictionary.
 */
using System;
using IXTEZO.Tools;
using System.IO;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Mail;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using IXTEZO.Entities;
using System.Text.RegularExpressions;
using IXTEZO.OConfig;

namespace NVTools
{
	/// <summary>
	/// Every member except GetHybridDictionary is static; GetHybridDictionary is an instance
	/// method, so calling it needs a Tools object.
	/// </summary>
	public class Tools 
	{
        /// <summary>
        /// Placeholders are {0} the select list (a top clause may be prefixed to it), {1} the table
        /// or view, {2} the where text and {3} the order by text. For example, fields "*", table
        /// "VW_News", SqlWhere and DetailedOrderBy give "select * from VW_News where  Enable=1 and
        /// ShowTime &lt; GetDate() order by OrderID Asc,InputTime Desc".
        /// </summary>
        public const string SqlTemp = "select {0} from {1} where {2} order by {3}";
        /// <summary>
        /// Default order for content queries, also used by GetAds and GetVideos: OrderID ascending,
        /// then the newest InputTime first.
        /// </summary>
        public const string DetailedOrderBy = "OrderID Asc,InputTime Desc";
        public const string DetailedFields = "ID,Title,SID,ColumnID,ColumnName,PageURL,URL,PhotoPath,PhotoName,ShortDesc,InputTime,ShowTime";
        /// <summary>
        /// Default content filter: enabled rows whose ShowTime is already past by the database
        /// server's clock (GetDate), not the web server's clock.
        /// </summary>
        public const string SqlWhere = " Enable=1 and ShowTime < GetDate()";
        public const string ColumOrderBy = "OrderID Asc,ID Asc";
        public const string ColumSqlWhere = " [Enable]=1 ";
        /// <summary>
        /// Default select list for the column views queried by GetColumns.
        /// </summary>
        public const string ColumFields = "ID,Title,SID,Directory,ExpandURL,URL,ShortDesc,PhotoPath,Icon,PhotoName,ParentID";
        /// <summary>
        /// Keys accepted by GetHybridDictionary, joined by pipes. A key is accepted when it occurs
        /// anywhere in this string, because the check is a substring search rather than a split and
        /// compare.
        /// </summary>
        private static readonly string HD_KEYS = "|where|fields|sid|selectcount|orderby|othercolumns|otherfields|otherwhere|cache";

        /// <summary>
        /// Removes every character that is not a digit or a comma, so the result holds only digits
        /// and commas; for example "12,a3;," becomes "12,3,". A null argument makes Regex.Replace
        /// throw ArgumentNullException.
        /// </summary>
        private static string SafeIds(string ids)
        {
            return Regex.Replace(ids, @"[^\d,]", string.Empty);
        }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        /// <param name="type">内容类型</param>
        /// <param name="ids">Ids--已','做为正则表达式例："Id,Id"</param>
        /// <returns>相关信息</returns>
        public static DataTable GetRelated(IXTEZO.Web.API.ColumnType type, string ids)
        {
            // A trailing comma is trimmed after filtering. When nothing is left, an empty
            // DataTable with no columns is returned and no query runs; for example "x," becomes
            // "," and then "".
            ids = SafeIds(ids).TrimEnd(',');
            if (string.IsNullOrEmpty(ids))
                return new DataTable();
            // Queries the VW_ view for the type (ColumnType.News reads VW_News), limited to the
            // default visible rows and the listed IDs. Rows are ordered by DetailedOrderBy, not by
            // the order of the IDs.
            return GetDataTable(string.Format(SqlTemp, "*", "VW_" + type.ToString(), SqlWhere + " and ID IN(" + ids + ")", DetailedOrderBy));
        }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        /// <param name="type">内容类型</param>
        /// <param name="id">除自己之外</param>
        /// <param name="ids">Ids--已','做为正则表达式例："Id,Id"</param>
        /// <returns>相关信息</returns>

        public static DataTable GetRelated(IXTEZO.Web.API.ColumnType type, int id, string ids)
        {
            ids = SafeIds(ids).TrimEnd(',');
            if (string.IsNullOrEmpty(ids))
                return new DataTable();
            // Same query as the two-argument overload with " and ID<>" plus id appended, so the
            // item with that id is left out of the result.
            return GetDataTable(string.Format(SqlTemp, "*", "VW_" + type.ToString(), SqlWhere + " and ID IN(" + ids + ") and ID<>" + id, DetailedOrderBy));
        }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        /// <param name="type">内容类型</param>
        /// <param name="ids">Ids--已','做为正则表达式例："Id,Id"</param>
        /// <param name="top">top最大记录数</param>
        /// <returns>相关信息</returns>
        public static DataTable GetRelated(IXTEZO.Web.API.ColumnType type, string ids,int top)
        {
            ids = SafeIds(ids).TrimEnd(',');
            if(string.IsNullOrEmpty(ids))
                return new DataTable();
            // The top count is placed before the select list, so top 4 gives "select top 4 * from
            // ..." and at most four rows come back after ordering.
            return GetDataTable(string.Format(SqlTemp,"top "+top+" *","VW_" + type.ToString(),SqlWhere + " and ID IN("+ids+")",DetailedOrderBy ));
        }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        /// <param name="type">内容类型</param>
        /// <param name="id">除自己之外</param>
        /// <param name="ids">Ids--已','做为正则表达式例："Id,Id"</param>
        /// <param name="top">top最大记录数</param>
        /// <returns>相关信息</returns>
        public static DataTable GetRelated(IXTEZO.Web.API.ColumnType type, int id, string ids, int top)
        {
            ids = SafeIds(ids).TrimEnd(',');
            if (string.IsNullOrEmpty(ids))
                return new DataTable();
            // Combines the single-ID exclusion and the top limit of the previous overloads in one
            // query.
            return GetDataTable(string.Format(SqlTemp, "top " + top + " *", "VW_" + type.ToString(), SqlWhere + " and ID IN(" + ids + ") and ID<>"+id, DetailedOrderBy));
        }

        /// <summary>
        /// When orderbyindex is true, rows come back in the order the IDs were listed instead of by
        /// DetailedOrderBy; when false, the call falls through to the two-argument overload.
        /// </summary>
        public static DataTable GetRelated(IXTEZO.Web.API.ColumnType type, string ids, bool orderbyindex)
        {
            ids = SafeIds(ids).TrimEnd(',');
            if (string.IsNullOrEmpty(ids))
                return new DataTable();
            if (orderbyindex)
            {
                ids = ids.Replace("'", string.Empty);
                // CHARINDEX finds ",ID," in the list wrapped in commas, and sorting by that
                // position keeps the caller's order. For ids "5,2,9" the string is ",5,2,9,",
                // where 5 sits at position 1, 2 at 3 and 9 at 5, so rows sort 5, 2, 9. The
                // wrapping commas stop ID 2 from matching inside ",12,". This path calls
                // DbSession.Default.FromSql directly and does not go through GetDataTable or its
                // cache flag.
                return BlueCrystal.Data.DbSession.Default.FromSql(string.Format(SqlTemp, "*", "VW_" + type.ToString(), SqlWhere + " and ID IN(" + ids + ")", "CHARINDEX(',' + cast(ID AS varchar) + ',','," + ids + ",',0) asc")).ToDataTable();
            }
            return GetRelated(type, ids);
        }

        #region 截取指定字数字符串

        /// <summary>
        /// Fixes the end marker to "..." and otherwise defers to
        /// IXTEZO.Web.API.SysCommon.GetSubstring.
        /// </summary>
        public static string GetSubstring(object ShortDesc, int len)
        {
            return IXTEZO.Web.API.SysCommon.GetSubstring(ShortDesc, len, "...");
        }

        public static string GetSubstring(object ShortDesc, int len, string end)
        {
            return IXTEZO.Web.API.SysCommon.GetSubstring(ShortDesc, len, end);
        }

        /// <summary>
        /// Overloads that take no cache flag, such as GetRelated, GetAds and GetVideos, end here
        /// and use the configured IXTEZO.OConfig2.PrivateSet.DefaultCache setting.
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            return NVEngine.Tools.NVControlsTools.GetDataTable(sql, IXTEZO.OConfig2.PrivateSet.DefaultCache);
        }

        /// <summary>
        /// Lets each query choose its own cache flag; the GetDetailed, GetRelevantByTags and
        /// GetColumns builders call this form.
        /// </summary>
        public static DataTable GetDataTable(string sql, bool cache)
        {
            return NVEngine.Tools.NVControlsTools.GetDataTable(sql, cache);
        }

        #endregion

        #region Url编码和解码

        public static string UrlEncode(string kwd)
        {
            // Outside an HTTP request HttpContext.Current is null, so the keyword comes back
            // unencoded.
            HttpContext hc = HttpContext.Current;
            if (hc != null)
            {
                //先进行Url编码
                kwd = hc.Server.UrlEncode(kwd); //必须的
            }
            return kwd;
        }

        public static string UrlDecode(string kwd)
        {
            // Same pattern as UrlEncode: decoding happens only while a request context exists,
            // otherwise the input is returned as is.
            HttpContext hc = HttpContext.Current;
            if (hc != null)
            {
                kwd = hc.Server.UrlDecode(kwd);//必须的
            }
            return kwd;
        }

        #endregion

        #region 取得固定的广告值
        /// <summary>
        /// 取得固定的广告值
        /// </summary>
        /// <param name="keyName">条件字符串</param>
        /// <returns>广告数据集</returns>
        public static DataTable GetAds(string keyName)
        {
            // The key name passes through NVEngine's MashSQL before it is quoted into the KeyName
            // condition. VW_AD is filtered to enabled, shown ads whose StartDate and EndDate
            // bracket the database server's current time.
            keyName = NVEngine.Tools.NVControlsTools.MashSQL(keyName);
            return GetDataTable(string.Format(SqlTemp, "*", "VW_AD", "Enable=1 and isShow=1 and EndDate > getdate() and StartDate < getdate() and KeyName='" + keyName + "'", DetailedOrderBy));
        }
        /// <summary>
        /// 取得固定的广告值
        /// </summary>
        /// <param name="keyName">条件字符串</param>
        /// <returns>广告数据集</returns>
        public static DataRow GetAd(string keyName)
        {
            // Only the first row in DetailedOrderBy order is used, and null is returned when no ad
            // matches, so callers must check for null before reading columns.
            DataTable dt = GetAds(keyName);
            if (dt.Rows.Count == 0)
                return null;
            return dt.Rows[0];
        }

        public static DataTable GetVideos(string keyName)
        {
            // Like GetAds, but VW_Video is filtered only by Enable=1 and the key name, with no
            // show flag or date window.
            keyName = NVEngine.Tools.NVControlsTools.MashSQL(keyName);
            return GetDataTable(string.Format(SqlTemp, "*", "VW_Video", "Enable=1 and KeyName='" + keyName + "'", DetailedOrderBy));
        }
        public static DataRow GetVideo(string keyName)
        {
            // The first row is taken inside the using block, and null is returned when the table
            // is empty.
            DataRow row = null;
            using (DataTable dt = GetVideos(keyName))
            {
                if (dt.Rows.Count > 0)
                    row = dt.Rows[0];
            }
            return row;
        }
        #endregion

        #region 获取栏目链接地址

        /// <summary>
        /// The argument order differs from MyTool.GetColumnURL, which takes the row first and the
        /// type second.
        /// </summary>
        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, DataRow row)
        {
            return MyTool.GetColumnURL(row, type);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, DataRow row, bool isMobile)
        {
            // isMobile selects MobileTools.GetColumnURL instead of MyTool; the row and type are
            // passed the same way.
            if (isMobile)
            {
                return MobileTools.GetColumnURL(row, type);
            }
            return MyTool.GetColumnURL(row, type);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, DataRowView rv)
        {
            return MyTool.GetColumnURL(rv.Row, type);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, DataRowView rv, bool isMobile)
        {
            if (isMobile)
            {
                return MobileTools.GetColumnURL(rv.Row, type);
            }
            return MyTool.GetColumnURL(rv.Row, type);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, string SID)
        {
            return GetColumnURL(type, SID, string.Empty);
        }

        /// <summary>
        /// The type name is parsed case-insensitively by GetColumnType, so an unknown name throws
        /// from Enum.Parse before any lookup.
        /// </summary>
        public static string GetColumnURL(string type, string SID)
        {
            return GetColumnURL(GetColumnType(type), SID, string.Empty);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, string SID, string def)
        {
            // When the SID resolves, the URL comes from the column row. Otherwise def is used, and
            // an empty def falls back to the type's folder under the site domain; ColumnType.News
            // gives SiteDomain + "/News/" because the enum name keeps its casing.
            DataRow row = GetColumn(type, SID);
            if (row != null)
            {
                return GetColumnURL(type, row);
            }
            if (string.IsNullOrEmpty(def))
                return IXTEZO.OConfig.Common.SiteDomain + "/" + type + "/";
            return def;
        }

        public static DataRow GetColumn(IXTEZO.Web.API.ColumnType type, string SID)
        {
            // Loads the column tree for the type through MyTool and asks IXTEZO.BLL.Site to find
            // the row with this SID. The using block disposes the table after the row is taken.
            DataRow row = null;
            using (DataTable dt = MyTool.GetColumnTreeByColumnType(type))
            {
                row = IXTEZO.BLL.Site.GetColumnBySID(dt, SID);
            }
            return row;
        }

        public static DataRow GetColumn(IXTEZO.Web.API.ColumnType type, int ID)
        {
            // Same lookup by numeric column ID instead of SID.
            DataRow row = null;
            using (DataTable dt = MyTool.GetColumnTreeByColumnType(type))
            {
                row = IXTEZO.BLL.Site.GetColumnByID(dt, ID);
            }
            return row;
        }

        #endregion

        #region 取得栏目详细数据

        /// <summary>
        /// 根据键值对生成条件集合
        /// </summary>
        /// <param name="keyvalues">键值对(key:where,fields,sid,selectcount,orderby,othercolumns,otherfields,otherwhere,cache)</param>
        /// <returns>条件集合</returns>
        public System.Collections.Specialized.HybridDictionary GetHybridDictionary(params object[] keyvalues)
        {
            // keyvalues are read as alternating key and value pairs, for example ("where",
            // "Enable=1", "selectcount", 5). An empty or odd-length array yields an empty
            // dictionary, and non-string or unlisted keys are skipped. A key given twice makes
            // HybridDictionary.Add throw ArgumentException.
            System.Collections.Specialized.HybridDictionary hd = new System.Collections.Specialized.HybridDictionary();
            if (keyvalues.Length > 0 && keyvalues.Length % 2 == 0)
            {
                for (int i = 0; i < keyvalues.Length; i += 2)
                {
                    string key = keyvalues[i] as string;
                    object val = keyvalues[i + 1];
                    if (!string.IsNullOrEmpty(key) && HD_KEYS.Contains(key))
                    {
                        hd.Add(key, val);
                    }
                }
            }
            return hd;
        }

        /// <summary>
        /// Table-name form: reads the conditions with defaults of where "Enable=1", fields
        /// "ID,Title", no top limit, DetailedOrderBy and the configured cache flag, then calls the
        /// positional overload. A null dictionary returns null, not an empty table.
        /// </summary>
        public static DataTable GetDetailed(string tbName, System.Collections.Specialized.HybridDictionary Conditions)
        {
            if (Conditions == null)
                return null;

            string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", "Enable=1");
            string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", "ID,Title");
            int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
            string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", Tools.DetailedOrderBy);
            string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", string.Empty);
            string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
            bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", IXTEZO.OConfig2.PrivateSet.DefaultCache);
            return GetDetailed(tbName, where, fields, selectcount, orderby, otherfields, otherwhere, cache);
        }

        /// <summary>
        /// Builds "select [top n] fields from tbName where ... order by ..." with no sid handling;
        /// tbName is used exactly as given.
        /// </summary>
        public static DataTable GetDetailed(string tbName, string where, string fields, int selectcount, string orderby, string otherfields, string otherwhere, bool cache)
        {
            // When fields is "*", otherfields is ignored because every column is already selected.
            if (!fields.Equals("*"))
            {
                if (!string.IsNullOrEmpty(otherfields))
                {
                    // Each extra field is lowered and looked up, with a trailing comma, in the
                    // lowered fields list; only missing names are appended. Fields "ID,Title" with
                    // otherfields "title,Hits" test against "id,title," and yield "ID,Title,hits".
                    // The original casing of fields is kept in the builder, while appended names
                    // are lower case.
                    string[] fs = otherfields.ToLower().Split(',');
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(fields + ",");
                    fields = fields.ToLower() + ",";
                    foreach (string s in fs)
                    {
                        if (fields.IndexOf(s + ",") == -1)
                        {
                            sb.Append(s);
                            sb.Append(",");
                        }
                    }
                    fields = sb.ToString().Trim(',');
                }
            }
            // otherwhere is joined with AND and no parentheses, so an OR inside it groups with the
            // whole preceding condition by SQL precedence; callers wanting a grouped OR must wrap
            // it themselves.
            if (!string.IsNullOrEmpty(otherwhere))
            {
                where = where + " and " + otherwhere;
            }
            // A selectcount of zero or less adds no top clause; 5 gives " top 5 ID,Title" as the
            // select list.
            string sql = string.Format(SqlTemp, (selectcount > 0 ? " top " + selectcount + " " : string.Empty) + fields, tbName, where, orderby);
            return GetDataTable(sql, cache);
        }

        /// <summary>
        /// 获取栏目详细数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="Conditions">条件(动态生成对象).key:where,fields,selectcount,orderby,othercolumns,otherfields,otherwhere,cache</param>
        /// <returns></returns>
        public static DataTable GetDetailed(IXTEZO.Web.API.ColumnType type, System.Collections.Specialized.HybridDictionary Conditions)
        {
            // Same as the table-name form except where defaults to SqlWhere and fields to
            // DetailedFields, and sid and othercolumns are also read. A null dictionary returns
            // null.
            if (Conditions == null)
                return null;
            string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", Tools.SqlWhere);
            string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", Tools.DetailedFields);
            string sid = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "sid", string.Empty);
            int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
            string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", Tools.DetailedOrderBy);
            bool othercolumns = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "othercolumns", false);
            string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", string.Empty);
            string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
            bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", IXTEZO.OConfig2.PrivateSet.DefaultCache);

            return GetDetailed(type, where, fields, sid, selectcount, orderby, othercolumns, otherfields, otherwhere, cache);
        }

        /// <summary>
        /// Content-type form: the table is "vw_" plus the enum name, for example vw_News, and a
        /// column path can limit rows to a column subtree.
        /// </summary>
        public static DataTable GetDetailed(IXTEZO.Web.API.ColumnType type, string where, string fields, string sid, int selectcount, string orderby, bool othercolumns, string otherfields, string otherwhere, bool cache)
        {
            if (!fields.Equals("*"))
            {
                if (!string.IsNullOrEmpty(otherfields))
                {
                    string[] fs = otherfields.ToLower().Split(',');
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(fields + ",");
                    fields = fields.ToLower() + ",";
                    foreach (string s in fs)
                    {
                        if (fields.IndexOf(s + ",") == -1)
                        {
                            sb.Append(s);
                            sb.Append(",");
                        }
                    }
                    fields = sb.ToString().Trim(',');
                }
            }
            if (!string.IsNullOrEmpty(otherwhere))
            {
                where = where + " and " + otherwhere;
            }
            // The sid filter is added only when sid is given and the lowered where text does not
            // already contain " sid like", so a sid condition supplied by the caller takes
            // precedence.
            string _where = where.ToLower();
            string typestr = type.ToString().ToLower();
            if (!string.IsNullOrEmpty(sid) && _where.IndexOf(" sid like") == -1)
            {
                string os = string.Empty;
                // For product and project types the extra column list lives in OtherColumns. Other
                // types read that column's name from the "<type>_othercolumns" app setting, and
                // fall back to the plain sid filter when none is configured.
                if (othercolumns)
                {
                    if (typestr.IndexOf("product") > -1 || typestr.IndexOf("project") > -1)
                        os = "OtherColumns";
                    else
                        os = NVEngine.Tools.NewTools.GetAppWebConfig((typestr) + "_othercolumns");
                    if (string.IsNullOrEmpty(os))
                        othercolumns = false;
                }
                // With othercolumns, a row matches when its sid starts with the path or its
                // other-columns field holds the column ID between $ signs. If
                // MyTool.GetColumnIdBySID returns 4 for sid "1,4", the added text is " and (sid
                // like'1,4%' or OtherColumns like'%$4$%')". Single quotes in sid are doubled
                // before quoting.
                if (othercolumns)
                {
                    where += string.Format(" and (sid like'{0}%' or {1} like'%${2}$%')", sid.Replace("'", "''"), os, MyTool.GetColumnIdBySID(sid));
                }
                else
                {
                    where += string.Format(" and sid like'{0}%'", sid.Replace("'", "''"));
                }
            }
            string sql = string.Format(SqlTemp, (selectcount > 0 ? " top " + selectcount + " " : string.Empty) + fields, "vw_" + type, where, orderby);
            return GetDataTable(sql, cache);
        }
        #endregion

        #region 获取相关内容数据
        /// <summary>
        /// 获取相关内容数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="tags">相关tags,为空返回一个字段和记录都为空的DataTable</param>
        /// <returns></returns>
        public static DataTable GetRelevantByTags(IXTEZO.Web.API.ColumnType type, string tags)
        {
            // Only the tags key is set, so every other setting, exclude included, comes from the
            // defaults in the dictionary overload.
            System.Collections.Specialized.HybridDictionary hd = new System.Collections.Specialized.HybridDictionary();
            hd.Add("tags", tags);
            return GetRelevantByTags(type, hd);
        }
        /// <summary>
        /// 获取相关内容数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="tags">相关tags,为空返回一个字段和记录都为空的DataTable</param>
        /// <param name="top">top记录数(小于等于0表示全部数据)</param>
        /// <returns></returns>
        public static DataTable GetRelevantByTags(IXTEZO.Web.API.ColumnType type, string tags, int top)
        {
            // A top of zero or less leaves the query without a top clause.
            System.Collections.Specialized.HybridDictionary hd = new System.Collections.Specialized.HybridDictionary();
            hd.Add("tags", tags);
            hd.Add("selectcount", top);
            return GetRelevantByTags(type, hd);
        }
        /// <summary>
        /// 获取相关内容数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="tags">相关tags,为空返回一个字段和记录都为空的DataTable</param>
        /// <param name="top">top记录数(小于等于0表示全部数据)</param>
        /// <param name="id">在集合中排除该id</param>
        /// <returns></returns>
        public static DataTable GetRelevantByTags(IXTEZO.Web.API.ColumnType type, string tags, int top, int id)
        {
            // exclude and oid are set together so the item with this id is left out of its own
            // related list; an id of zero or less excludes nothing.
            System.Collections.Specialized.HybridDictionary hd = new System.Collections.Specialized.HybridDictionary();
            hd.Add("tags", tags);
            hd.Add("exclude", true);
            hd.Add("oid", id);
            hd.Add("selectcount", top);
            return GetRelevantByTags(type, hd);
        }
        /// <summary>
        /// 获取相关内容数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="Conditions">条件(动态生成对象).key:where,selectcount,tags,fields,otherfields,otherwhere,orderby,oid,exclude,cache</param>
        /// <returns></returns>
        public static DataTable GetRelevantByTags(IXTEZO.Web.API.ColumnType type, System.Collections.Specialized.HybridDictionary Conditions)
        {
            // The tags, oid and exclude keys are read here but are not in HD_KEYS, so a dictionary
            // built with GetHybridDictionary cannot carry them; the overloads above build their
            // dictionaries directly.
            if (Conditions != null)
            {
                string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", Tools.SqlWhere);
                int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
                string tags = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "tags", string.Empty);
                string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", Tools.DetailedFields);
                // otherfields defaults to DetailedFields, not to empty. A caller who passes a
                // shorter fields list without otherfields still gets every DetailedFields column
                // appended, in lower case.
                string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", Tools.DetailedFields);
                string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
                string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", Tools.DetailedOrderBy);
                int oid = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "oid", -1);
                bool exclude = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "exclude", true);
                bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", IXTEZO.OConfig2.PrivateSet.DefaultCache);
                if (!string.IsNullOrEmpty(tags))
                {
                    if (!string.IsNullOrEmpty(otherfields))
                    {
                        string[] fs = otherfields.ToLower().Split(',');
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(fields + ",");
                        fields = fields.ToLower() + ",";
                        foreach (string s in fs)
                        {
                            if (!fields.Contains(s + ","))
                            {
                                sb.Append(s + ",");
                            }
                        }
                        fields = sb.ToString().TrimEnd(',');
                    }
                    // Each non-empty comma-separated tag becomes a Tag LIKE '%tag%' test, and the
                    // tests are ORed; tags "a,,b" add " AND (Tag LIKE '%a%' OR Tag LIKE '%b%')"
                    // after the where text. Single quotes inside a tag are doubled.
                    string[] _tags = tags.Split(',');
                    if (_tags != null)
                    {
                        int i = 0;
                        System.Text.StringBuilder sb = new System.Text.StringBuilder(where);
                        sb.Append(" AND (");
                        foreach (string _tag in _tags)
                        {
                            if (!string.IsNullOrEmpty(_tag))
                            {
                                if (i > 0)
                                    sb.Append(" OR ");
                                sb.AppendFormat("{0} LIKE '%{1}%'", "Tag", _tag.Replace("'", "''"));
                                i++;
                            }
                        }
                        sb.Append(")");
                        // If no tag was non-empty, i stays 0, no query runs and control falls
                        // through to the empty table. Otherwise otherwhere is added in
                        // parentheses, unlike GetDetailed, and the ID exclusion follows.
                        if (i > 0)
                        {
                            if (!string.IsNullOrEmpty(otherwhere))
                            {
                                sb.AppendFormat(" AND ({0})", otherwhere);
                            }
                            if (oid > 0)
                            {
                                if (exclude)
                                    sb.AppendFormat(" AND ID<>{0}", oid);
                            }
                            string sql = string.Format(SqlTemp, (selectcount > 0 ? " top " + selectcount + " " : string.Empty) + fields, "vw_" + type, sb.ToString(), orderby);
                            return GetDataTable(sql, cache);
                        }
                    }
                }
            }
            // Reached for a null dictionary, empty tags, or tags made only of commas; the table
            // has no columns and no rows.
            return new DataTable();
        }
        #endregion

        #region 取得栏目数据

        /// <summary>
        /// Reads from the column view "vw_" + type + "column", for example vw_Newscolumn. Unlike
        /// the content queries, the cache flag defaults to true instead of the configured default.
        /// </summary>
        public static DataTable GetColumns(IXTEZO.Web.API.ColumnType type, System.Collections.Specialized.HybridDictionary Conditions)
        {
            string where = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "where", Tools.ColumSqlWhere);
            string fields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "fields", Tools.ColumFields);
            string sid = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "sid", string.Empty);
            NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "parent", -1);
            int selectcount = NVEngine.Tools.NewTools.GetHybridDictionaryValue<int>(Conditions, "selectcount", -1);
            string orderby = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "orderby", Tools.ColumOrderBy);
            string otherfields = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherfields", string.Empty);
            string otherwhere = NVEngine.Tools.NewTools.GetHybridDictionaryValue<string>(Conditions, "otherwhere", string.Empty);
            bool exclude = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "exclude", true);
            bool cache = NVEngine.Tools.NewTools.GetHybridDictionaryValue<bool>(Conditions, "cache", true);

            // Same extra-field merge as GetDetailed, except that it also runs when fields is "*".
            if (!string.IsNullOrEmpty(otherfields))
            {
                string[] fs = otherfields.ToLower().Split(',');
                System.Text.StringBuilder sb = new System.Text.StringBuilder(fields + ",");
                fields = fields.ToLower() + ",";
                foreach (string s in fs)
                {
                    if (!fields.Contains(s + ","))
                    {
                        sb.Append(s + ",");
                    }
                }
                fields = sb.ToString().TrimEnd(',');
            }

            if (!string.IsNullOrEmpty(otherwhere))
            {
                where = where + " and " + otherwhere;
            }
            string _where = where.ToLower();
            // The sid filter is skipped when the lowered where text already contains " sid " or
            // when sid has no digit. With exclude true the pattern has a comma before %, so for
            // sid "1,4" only paths starting with "1,4," match and the column whose sid is exactly
            // "1,4" is left out. With exclude false, the pattern "1,4%" also matches that column.
            if (!string.IsNullOrEmpty(sid) && !_where.Contains(" sid ") && System.Text.RegularExpressions.Regex.Match(sid, @"\d+(,\d+)*").Success)
            {
                if (exclude)
                    where = where + " and sid like'" + sid.Replace("'", "''") + ",%'";
                else
                    where = where + " and sid like'" + sid.Replace("'", "''") + "%'";
            }

            return GetDataTable(string.Format(SqlTemp, (selectcount > 0 ? " top " + selectcount + " " : string.Empty) + fields, "vw_" + type + "column", where, orderby), cache);
        }

        public static System.Data.DataView GetColumns(IXTEZO.Web.API.ColumnType type, int ParentID)
        {
            // The parent-based lookup is delegated to MyTool.GetColumnDataView; no SQL is built
            // here.
            return MyTool.GetColumnDataView(type, ParentID);
        }

        #endregion

        #region 取得栏目链接地址

        public static string GetColumnTypeURL(IXTEZO.Web.API.ColumnType type)
        {
            return GetColumnTypeURL(type, false);
        }

        /// <summary>
        /// Cache key of the dictionary that maps each lower-cased ColumnType name to its desktop
        /// URL, and "mobile_" plus the name to its mobile URL.
        /// </summary>
        private const string GCTURLCK = "GetColumnTypeURL_Hashtable";
        public static string GetColumnTypeURL(IXTEZO.Web.API.ColumnType type, bool ismobile)
        {
            // The dictionary is built for every ColumnType name at once and cached for 20 hours,
            // so changes to the *_columnurl settings take effect only after the entry is rebuilt.
            Dictionary<string, string> dic = IXTEZO.ComUtls.GetCache(GCTURLCK) as Dictionary<string, string>;
            if (dic == null)
            {
                dic = new Dictionary<string, string>();
                foreach (string t in Enum.GetNames(typeof(IXTEZO.Web.API.ColumnType)))
                {
                    string key = t.ToLower();
                    string mbile = "mobile_" + key;
                    // The desktop URL comes from the "<type>_columnurl" app setting and defaults
                    // to "/<type>/" in lower case, for example "/news/".
                    string url = NVEngine.Tools.NewTools.GetAppWebConfig(key + "_columnurl");
                    string murl = NVEngine.Tools.NewTools.GetMobileGlobal(key + "_columnurl");
                    if (string.IsNullOrEmpty(url))
                        url = "/" + key + "/";
                    if (string.IsNullOrEmpty(murl))
                    {
                        // Mobile fallback when the mobile setting is empty: a name not starting
                        // with m maps to "/mobile/m<name>/" with news turned into article, so news
                        // gives "/mobile/marticle/" and product gives "/mobile/mproduct/". Names
                        // starting with m go through the switch: mproduct and mproject share
                        // "/mobile/product/", marticle, magent and mhelp share "/mobile/article/",
                        // and any other m name keeps the value read from the setting.
                        if (!key.StartsWith("m"))
                        {
                            murl = "/mobile/m" + (key.Equals("news") ? "article" : key) + "/";
                        }
                        else
                        {
                            switch (key)
                            {
                                case "mproduct":
                                case "mproject":
                                    murl = "/mobile/product/";
                                    break;
                                case "marticle":
                                case "magent":
                                case "mhelp":
                                    murl = "/mobile/article/";
                                    break;
                            }
                        }
                    }

                    dic.Add(key, url);
                    dic.Add(mbile, murl);
                }
                IXTEZO.ComUtls.AddCache(GCTURLCK, dic, DateTime.Now.AddHours(20));
            }
            // The key is the lowered enum name, prefixed with "mobile_" for mobile. Every named
            // ColumnType has both entries, so only a value outside the enum's names raises
            // KeyNotFoundException.
            return dic[(ismobile ? "mobile_" : string.Empty) + type.ToString().ToLower()].ToString();
        }
        #endregion

        #region 获取DropDownList数据

        /// <summary>
        /// 根据栏目分类主键获取信息
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="columnid">栏目Id</param>
        /// <param name="max">最大级数</param>
        /// <returns>类似于Ilist的数据(包含栏目的标题和栏目路径)</returns>
        public static List<KeyValuePair<string, string>> GetLoc(IXTEZO.Web.API.ColumnType type, int columnid, int max)
        {
            // NTools.Loc fills the list for the column, with max as the level limit; the list is
            // returned in the order Loc produced.
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            NTools.Loc(list, columnid, type, max--);
            return list;
        }

        /// <summary>
        /// 根据栏目路径获取栏目数据
        /// </summary>
        /// <param name="type">栏目类型</param>
        /// <param name="sid">栏目路径</param>
        /// <param name="isAll">是否全部</param>
        /// <param name="add0">是否添加根目录</param>
        /// <returns>类似于Ilist的数据</returns>
        public static List<KeyValuePair<string, string>> GetColumnsLoc(string type, string sid, bool isAll, bool add0)
        {
            // A null or empty type returns null rather than an empty list, so callers must handle
            // both.
            if (string.IsNullOrEmpty(type))
                return null;
            //如果是AppSetting端文件添加ShowColumnTitle 为true则在DropDownList中添加String.Format("{0}", IXTEZO.Common.GetColumnTitle(type))属性
            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
            IXTEZO.Web.API.ColumnType nvtype = GetColumnType(type);
            // isAll allows up to 100 levels; otherwise only two levels are fetched.
            int max = isAll ? 100 : 2; //只取两级
            if (!string.IsNullOrEmpty(sid))
            {
                NTools.Loc(list, MyTool.GetColumnIdBySID(sid), nvtype, max--);
            }
            if (list.Count > 0)
            {
                // The type-title entry is added when the setting Show<type>ColumnTitle is "true",
                // or when it is empty and the global ShowColumnTitle is not "false". A type
                // setting of "false" therefore hides the entry even when the global setting would
                // show it.
                string tshowtitle = IXTEZO.OConfig2.AppWebConfigSet.GetAppWebConfig("Show" + type + "ColumnTitle");
                string otshowtitle = IXTEZO.OConfig2.AppWebConfigSet.GetAppWebConfig("ShowColumnTitle");
                if (tshowtitle.Equals("true") || (string.IsNullOrEmpty(tshowtitle) && !otshowtitle.Equals("false")))
                {
                    list.Add(new KeyValuePair<string, string>(GetColumnTitle(type), IXTEZO.OConfig.Common.SiteDomain + GetColumnTypeURL(nvtype)));
                }
                // The list is reversed after the title entry is appended, so the title and type
                // URL come first, followed by the Loc entries in reverse order.
                list.Reverse();
                return list;
            }
            else
            {
                // add0 applies only when no path entries were found; it yields a single entry for
                // the type's root.
                if (add0)
                    list.Add(new KeyValuePair<string, string>(GetColumnTitle(type), IXTEZO.OConfig.Common.SiteDomain + GetColumnTypeURL(nvtype)));
            }
            return list;
        }

        public static List<KeyValuePair<string, string>> GetColumnsLoc(string type, string sid, bool isAll)
        {
            // add0 defaults to true.
            return GetColumnsLoc(type, sid, isAll, true);
        }

        #endregion

        #region 取得栏目名称

        public static KeyValuePair<object, object> GetKeyValue(object key, object value)
        {
            return new KeyValuePair<object, object>(key, value);
        }

        public static KeyValuePair<string, string> GetStringKeyValue(string key, string value)
        {
            return new KeyValuePair<string, string>(key, value);
        }

        public static string GetColumnTitle(IXTEZO.Web.API.ColumnType type)
        {
            return GetColumnTitle(type.ToString());
        }

        private static string GetColumnTitle(string Type)
        {
            // Titles share one HybridDictionary cached under "cateinfo" for ten hours. Each is
            // keyed by the lowered type name plus "cateinfo", for example "newscateinfo", which is
            // also the app-setting name read on a miss.
            System.Collections.Specialized.HybridDictionary hd = IXTEZO.ComUtls.GetCache("cateinfo") as System.Collections.Specialized.HybridDictionary;
            if (hd == null)
            {
                hd = new System.Collections.Specialized.HybridDictionary();
            }
            string key = Type.ToLower() + "cateinfo";
            string title = (hd[key]) as string;
            if (string.IsNullOrEmpty(title))
            {
                title = IXTEZO.ComUtls.GetAppWebConfig(key);
                // A newly read title is stored, and the dictionary re-added to the cache, even
                // when the setting is empty. An entry already present but empty is read from
                // settings again on each call and is not stored again.
                if (!hd.Contains(key))
                {
                    hd.Add(key, title);
                    IXTEZO.ComUtls.AddCache("cateinfo", hd, DateTime.Now.AddHours(10));
                }
            }
            return title;
        }

        #endregion

        #region 根据地址加载控件
        /// <summary>
        /// 根据地址加载控件（该方法没有添加到缓存）
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>控件内容</returns>
        public static string LoadUserControl(string path)
        {
            return LoadUserControl(path, true);
        }

        /// <summary>
        /// 根据地址加载控件（该方法没有添加到缓存）
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>控件内容</returns>
        public static string LoadUserControl(string path, bool NoCache)
        {
            return LoadUserControl(path, null, NoCache);
        }
        /// <summary>
        /// 根据地址加载控件
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>控件内容</returns>
        public static string LoadUserControl(string path, System.Collections.Specialized.HybridDictionary hd)
        {
            return LoadUserControl(path, hd, true);
        }

        /// <summary>
        /// 根据地址加载控件
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>控件内容</returns>
        public static string LoadUserControl(string path, System.Collections.Specialized.HybridDictionary hd, bool NoCache)
        {
            // Every overload ends here; a null hd is passed through unchanged.
            return NVEngine.Directive.UserControlDirective.LoadUserControl(path, hd, NoCache);
        }

        #endregion

        #region Split分割

        public static string[] Split(string str, string sp)
        {
            return IXTEZO.Utls.StringUtls.Split(str, sp);
        }
        #endregion

        #region 指定记录数

        public static DataTable GetTop(DataTable dt, int top)
        {
            // top is clamped to the row count, and when it equals the count or the table is empty
            // the source table itself is returned. For 10 rows and top 3 the result is a new
            // table, with the schema from Clone, holding copies of the first 3 rows.
            DataTable _dt = dt.Clone();
            top = dt.Rows.Count > top ? top : dt.Rows.Count;
            if (dt.Rows.Count == top || dt.Rows.Count == 0)
            {
                return dt;
            }
            for (int i = 0; i < top; i++)
            {
                _dt.ImportRow(dt.Rows[i]);
            }
            for (; top > 0; top--)
            {
                dt.Rows.RemoveAt(0);
            }
            return _dt;
        }

        public static DataView GetTop(DataView dv, int top)
        {
            // Same as the table form for a DataView. The view's current order decides which rows
            // are copied, and the result is the new table's DefaultView, which has no sort or
            // filter.
            DataTable _dt = dv.Table.Clone();
            top = dv.Count > top ? top : dv.Count;
            if (dv.Count == top || dv.Count == 0)
            {
                return dv;
            }
            for (int i = 0; i < top; i++)
            {
                _dt.ImportRow(dv[i].Row);
            }
            for (; top > 0; top--)
            {
                dv.Delete(0);
            }
            return _dt.DefaultView;
        }

        public static object GetIndex(object rows, int index)
        {
            // Returns the element at a zero-based index of any IEnumerable; index 1 of a three-row
            // collection gives the second row. Null input, a negative index, an index at or past
            // Count on an ICollection, or an object that is not enumerable all give null. Other
            // sequences are walked from the start on each call.
            if (rows == null)
                return rows;
            if (index < 0)
                return null;
            if (rows is System.Collections.ICollection && ((System.Collections.ICollection)rows).Count <= index)
                return null;
            if (rows is System.Collections.IEnumerable)
            {
                int i = 0;
                System.Collections.IEnumerator ie = ((System.Collections.IEnumerable)rows).GetEnumerator();
                while (ie.MoveNext())
                {
                    if (i.Equals(index))
                    {
                        return ie.Current;
                    }
                    i++;
                }
            }

            return null;
        }

        public static DataRowCollection GetTop(DataRowCollection rows, int top)
        {
            // Same clamping as the other GetTop forms. The empty check comes before the clone
            // because the clone takes its schema from rows[0], which needs at least one row.
            top = rows.Count > top ? top : rows.Count;
            if (rows.Count == top || rows.Count == 0)
            {
                return rows;
            }
            DataTable _dt = rows[0].Table.Clone();
            for (int i = 0; i < top; i++)
            {
                _dt.ImportRow(rows[i]);
            }
            for (; top > 0; top--)
            {
                rows.RemoveAt(0);
            }
            return _dt.Rows;
        }
        #endregion

        #region 取得&添加script
        /// <summary>
        /// 取得已经添加的脚本
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, IXTEZO.Web.UI.ScriptItem> GetScripts()
        {
            // The parameterless form passes remove as true to NVEngine.Tools.NewTools.GetScripts.
            return GetScripts(true);
        }
        /// <summary>
        /// 取得已经添加的脚本
        /// </summary>
        /// <param name="remove">remove</param>
        /// <returns></returns>
        public static Dictionary<string, IXTEZO.Web.UI.ScriptItem> GetScripts(bool remove)
        {
            return NVEngine.Tools.NewTools.GetScripts(remove);
        }
        /// <summary>
        /// 添加脚本
        /// </summary>
        /// <param name="url">脚本地址</param>
        public static void AddScript(string url)
        {
            NVEngine.Tools.NewTools.AddScript(url);
        }
        /// <summary>
        /// 添加脚本
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="url">脚本地址</param>
        public static void AddScript(string key, string url)
        {
            NVEngine.Tools.NewTools.AddScript(key, url);
        }
        /// <summary>
        /// 清除某个脚本
        /// </summary>
        /// <param name="key">已添加过的脚本的key，如果填写""或null则表示清除所有脚本</param>
        public static void RemoveScript(string key)
        {
            // Clearing all scripts is done by calling GetScripts(true) and discarding the
            // dictionary it returns.
            if (string.IsNullOrEmpty(key))
            {
                NVEngine.Tools.NewTools.GetScripts(true);
                return;
            }
            NVEngine.Tools.NewTools.RemoveScript(key);
        }
        #endregion
        #region Styles
        public static System.Collections.Generic.Dictionary<string, IXTEZO.Web.UI.StyleItem> GetStyles()
        {
            // The parameterless form passes remove as true, like GetScripts.
            return NVEngine.Tools.NewTools.GetStyles(true);
        }
        public static System.Collections.Generic.Dictionary<string, IXTEZO.Web.UI.StyleItem> GetStyles(Boolean remove)
        {
            return NVEngine.Tools.NewTools.GetStyles(remove);
        }

        /// <summary>
        /// 添加样式
        /// </summary>
        /// <param name="url">样式地址</param>
        public static void AddStyle(string url)
        {
            NVEngine.Tools.NewTools.AddStyle(url);
        }
        /// <summary>
        /// 添加样式
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="url">样式地址</param>
        public static void AddStyle(string key, string url)
        {
            NVEngine.Tools.NewTools.AddStyle(key, url);
        }
        /// <summary>
        /// 清除某个样式
        /// </summary>
        /// <param name="key">已添加过的样式的key，如果填写""或null则表示清除所有样式</param>
        public static void RemoveStyle(string key)
        {
            // Same pattern as RemoveScript: GetStyles(true) is called and its result discarded to
            // clear every style.
            if (string.IsNullOrEmpty(key))
            {
                NVEngine.Tools.NewTools.GetStyles(true);
                return;
            }
            NVEngine.Tools.NewTools.RemoveStyle(key);
        }
        #endregion

        #region 取得栏目类型

        public static IXTEZO.Web.API.ColumnType GetColumnType(string type)
        {
            // Parsing ignores case and surrounding spaces, so " news " gives ColumnType.News. An
            // unknown name makes Enum.Parse throw ArgumentException, and a null type throws
            // NullReferenceException at Trim.
            return (IXTEZO.Web.API.ColumnType)Enum.Parse(typeof(IXTEZO.Web.API.ColumnType), type.Trim(), true);
        }
        #endregion

        #region 获取三目表达式

        public static object GetThree(object isTrue, object obj1, object obj2)
        {
            // Passes 0 as the value that also counts as true. GetThree(0, "a", "b") returns "a",
            // while GetThree(1, "a", "b") returns "b", because 1 is neither 0, true nor a string.
            return GetThree(isTrue, obj1, obj2, 0);
        }

        /// <summary>
        /// Returns obj1 when isTrue equals i, equals true, or is a non-empty string; returns obj2
        /// for null and anything else. Equals also compares the boxed types, so a long 0 does not
        /// match the int 0 default.
        /// </summary>
        public static object GetThree(object isTrue, object obj1, object obj2, object i)
        {
            if (isTrue == null)
                return obj2;
            if (isTrue.Equals(i))
                return obj1;
            if (isTrue.Equals(true))
                return obj1;
            if (isTrue is string)
                if (!string.IsNullOrEmpty(isTrue.ToString()))
                    return obj1;
            return obj2;
        }

        /// <summary>
        /// Hides the inherited static object.Equals and calls ob01.Equals directly, so a null first
        /// argument throws NullReferenceException instead of being compared.
        /// </summary>
        public static bool Equals(object ob01, object ob02)
        {
            return ob01.Equals(ob02);
        }

        public static object LessThan(int v1, int v2, object value1, object value2)
        {
            if (v1 < v2)
                return value1;
            return value2;
        }


        public static string GetNotIn(System.Collections.IEnumerable rows)
        {
            return GetNotIn(rows, string.Empty);
        }

        /// <summary>
        /// Appends " and ID not IN(...)" built from the ID column of each DataRow in rows. Items
        /// that are not DataRows are skipped, and with no rows the where text comes back unchanged.
        /// Where "Enable=1" with rows of ID 3 and 7 gives "Enable=1 and ID not IN(3,7)".
        /// </summary>
        public static string GetNotIn(System.Collections.IEnumerable rows, string where)
        {
            if (rows == null)
                return where;
            System.Collections.IEnumerator ie = rows.GetEnumerator();
            if (ie == null)
                return where;
            string _where = " and ID not IN(";
            int i = 0;
            while (ie.MoveNext())
            {
                DataRow dr = ie.Current as DataRow;
                if (dr == null)
                    continue;
                _where += dr["ID"].ToString() + ",";
                i++;
            }
            if (i == 0)
                return where;
            return where + _where.TrimEnd(',') + ")";
        }

        /// <summary>
        /// Builds " and ( ... ) " with one template per row, where {0} is Field and {1} is the
        /// row's RowField value. The first row's template has every "and" and "or" removed, so the
        /// group does not start with a joiner. Temp "or {0}={1}", Field "ColumnID" and values 3 and
        /// 7 give " and ( ColumnID=3 or ColumnID=7  ) ". Every item must be a DataRow, or the
        /// foreach cast throws InvalidCastException.
        /// </summary>
        public static string GetSQL(System.Collections.IEnumerable rows, string RowField, string Field, string temp)
        {
            if (rows == null)
                return string.Empty;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(" and (");
            int i = 0;
            foreach (DataRow row in rows)
            {
                if (i == 0)
                {
                    sb.AppendFormat(temp.Replace("and", string.Empty).Replace("or", string.Empty), Field, row[RowField]);
                }
                else
                {
                    sb.AppendFormat(" " + temp + " ", Field, row[RowField]);
                }
                i++;
            }
            sb.Append(" ) ");

            return sb.ToString();
        }

        /// <summary>
        /// Loads one typed entity by ID from the matching view through BlueCrystal's DbSession;
        /// ToFirst takes the first match. Types other than the six listed return null.
        /// </summary>
        public static object GetEntity(IXTEZO.Web.API.ColumnType type, int OID)
        {
            switch (type)
            {
                case IXTEZO.Web.API.ColumnType.Help:
                    return BlueCrystal.Data.DbSession.Default.From<VW_Help>().Where(VW_Help._.ID == OID).ToFirst();
                case IXTEZO.Web.API.ColumnType.Agent:
                    return BlueCrystal.Data.DbSession.Default.From<VW_Agent>().Where(VW_Agent._.ID == OID).ToFirst();
                case IXTEZO.Web.API.ColumnType.Product:
                    return BlueCrystal.Data.DbSession.Default.From<VW_Product>().Where(VW_Product._.ID == OID).ToFirst();
                case IXTEZO.Web.API.ColumnType.Project:
                    return BlueCrystal.Data.DbSession.Default.From<VW_Project>().Where(VW_Project._.ID == OID).ToFirst();
                case IXTEZO.Web.API.ColumnType.News:
                    return BlueCrystal.Data.DbSession.Default.From<VW_News>().Where(VW_News._.ID == OID).ToFirst();
                case IXTEZO.Web.API.ColumnType.DownLoad:
                    return BlueCrystal.Data.DbSession.Default.From<VW_Download>().Where(VW_Download._.ID == OID).ToFirst();
                default:
                    return null;
            }
        }

        public static string GetProductColumnURL(int ColumnID)
        {
            return GetColumnURL(IXTEZO.Web.API.ColumnType.Product, ColumnID);
        }

        public static string GetColumnURL(IXTEZO.Web.API.ColumnType type, int ColumnID)
        {
            // Returns an empty string when the column ID is not in the type's tree. Unlike
            // GetColumn, the table is disposed by an explicit call after the URL is built.
            string result = string.Empty;
            DataTable dt = MyTool.GetColumnTreeByColumnType(type);
            DataRow row = IXTEZO.BLL.Site.GetColumnByID(dt, ColumnID);
            if (row != null)
            {
                result = MyTool.GetColumnURL(row, type);
            }
            dt.Dispose();
            return result;
        }

        public static Dictionary<object, object> GetEmptyDictionary()
        {
            return new Dictionary<object, object>();
        }

        public static string GetNotNullOrEmpty(string val1, string val2)
        {
            if (string.IsNullOrEmpty(val1))
                return val2;
            return val1;
        }
        #endregion

        #region 转换
        public static bool ParseBool(string i)
        {
            return IXTEZO.ComUtls.ParseBool(i, false);
        }
        public static DateTime ParseDateTime(string i)
        {
            // Passes DateTime.Now as the second argument to ComUtls.ParseDateTime, where the other
            // parsers here pass zero or false.
            return IXTEZO.ComUtls.ParseDateTime(i, DateTime.Now);
        }
        public static decimal ParseDecimal(string i)
        {
            return IXTEZO.ComUtls.ParseDecimal(i, 0m);
        }
        public static double ParseDouble(string i)
        {
            return IXTEZO.ComUtls.ParseDouble(i, 0.0);
        }
        public static float ParseFloat(string i)
        {
            return IXTEZO.ComUtls.ParseFloat(i, 0.0f);
        }
        public static int ParseInt(string i)
        {
            return IXTEZO.ComUtls.ParseInt(i, 0);
        }
        public static int ParseIntRound(int i, int n)
        {
            return IXTEZO.ComUtls.ParseIntRound(i, n);
        }
        #endregion

        #region 取得&验证用户&消息返回
        public static IXTEZO.Entities.tbUser GetSessionUser()
        {
            // u starts as null and is returned as IXTEZO.BLL.Mem.CheckPassport(ref u) leaves it,
            // so callers get null whenever that call sets no user.
            IXTEZO.Entities.tbUser u = null;
            IXTEZO.BLL.Mem.CheckPassport(ref u);
            return u;
        }
        /// <summary>
        /// 验证用户是否登陆
        /// </summary>
        /// <returns></returns>
        public static bool CheckPassport()
        {
            return IXTEZO.BLL.Mem.CheckPassport();
        }
        /// <summary>
        /// 验证用户是否登陆并且是不是属于该群组
        /// </summary>
        /// <param name="gids">gids</param>
        /// <returns></returns>
        public static bool CheckPassport(string gids)
        {
            // The group list and the user's group are both wrapped in commas so only whole IDs
            // match: gids "1,12" becomes ",1,12,", which contains ",12," but not ",2,". When no
            // user is found the result is false.
            IXTEZO.Entities.tbUser u = null;
            IXTEZO.BLL.Mem.CheckPassport(ref u);
            if (u != null)
            {
                gids = "," + gids + ",";
                if (gids.Contains("," + u.UserGroupID + ","))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 判断是否拥有权限
        /// </summary>
        /// <param name="row">DataRow数据</param>
        /// <returns>true表示有权限</returns>
        public static bool IsAuthority(DataRow row)
        {
            // A row without an Authority column, or with an empty value, is open to everyone.
            // Otherwise the session user's group must be in the comma-separated list, with the
            // same comma wrapping as CheckPassport(gids), and no user means false.
            string auth = string.Empty;
            if (row.Table.Columns.Contains("Authority"))
            {
                auth = row["Authority"].ToString();
                if (!string.IsNullOrEmpty(auth))
                {
                    IXTEZO.Entities.tbUser user = GetSessionUser();
                    auth = "," + auth + ",";
                    if (user == null || (!auth.Contains("," + user.UserGroupID.ToString() + ",")))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// js消息框
        /// </summary>
        /// <param name="btnTitle">按钮标题</param>
        /// <param name="btnHref">按钮链接</param>
        /// <param name="defaultHref">默认链接</param>
        /// <param name="delay">连接延时(单位:秒)</param>
        /// <param name="msg">消息</param>
        /// <param name="msgType">消息类型</param>
        public static void ShowMsgPage(string btnTitle, string btnHref, string defaultHref, int delay, string msg, string msgType)
        {
            // msgType is parsed case-insensitively into MessageType, so an unknown name throws
            // ArgumentException before any page is shown.
            IXTEZO.BLL.Site.ShowMsgPage(btnTitle, btnHref, msg, (IXTEZO.OEnum.Common.MessageType)Enum.Parse(typeof(IXTEZO.OEnum.Common.MessageType), msgType, true));
        }
        #endregion

        #region 取得菜单
        public static System.Data.DataRow[] GetMunes(int MenuType, int ParentID)
        {
            // The menu table is loaded from /Config/Mune.xml under the site root and cached for
            // one day under the key " tbMenu tbMune DataTable", leading space included.
            DataTable dt = IXTEZO.ComUtls.GetCache(" tbMenu tbMune DataTable") as DataTable;
            if (dt == null)
            {
                dt = XMLTool.GetXML(System.Web.HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
                IXTEZO.ComUtls.AddCache(" tbMenu tbMune DataTable", dt, DateTime.Now.AddDays(1));
            }

            // Each call works on a copy, so callers such as GetMuneUrl, which write URL and Target
            // back into the row, do not change the cached table.
            dt = dt.Copy();

            // Rows are filtered by menu type, Enable=1 and parent ID, then sorted by the Order
            // column ascending.
            DataRow[] drs = dt.Select(string.Format("MenuType = {0} and Enable=1 and ParentID={1}", MenuType, ParentID), "Order ASC");
            if (drs == null)
                return new DataRow[0];
            return drs;
        }

        //用于实体菜单DataRow数据
        public static string GetMuneUrl(DataRow item, string Temp)
        {
            // A relative URL, one that neither starts with http nor contains javascript:, gets the
            // site domain prepended, so "/about/" becomes SiteDomain + "/about/".
            string URL = item["URL"].ToString();
            string target = item["Target"].ToString();
            string class_ = item["CssName"].ToString();
            string rel = item["IsRel"].ToString();
            // A Target equal to the label 本窗口 (this window) becomes no attribute, and any other
            // value becomes target="_blank". IsRel "1" adds rel="nofollow", and a non-empty
            // CssName becomes a class attribute.
            target = target == "本窗口" ? "" : " target=\"_blank\"";
            rel = rel == "1" ? " rel=\"nofollow\" " : "";
            string cls = (class_ == "") ? "" : " class=\"" + class_ + "\"";
            if (!URL.StartsWith("http") && URL.IndexOf("javascript:", StringComparison.OrdinalIgnoreCase) == -1)
            {
                URL = Common.SiteDomain + URL;
            }
            // URL and Target are written back into the row so the placeholder pass below inserts
            // the adjusted values.
            item["URL"] = URL;
            item["Target"] = target;
            string key;
            // Each column fills the placeholder named by its lower-cased column name, such as
            // {url} or {target}; placeholders in other casing are left in place. Afterwards
            // {class_} and {rel} receive the computed attributes.
            foreach (DataColumn dc in item.Table.Columns)
            {
                key = dc.ColumnName.ToLower();
                Temp = Temp.Replace("{" + key + "}", item[key].ToString());
            }
            return Temp.Replace("{class_}", cls).Replace("{rel}", rel);
        }
        #endregion

        #region 取得排序后的dt
        /// <summary>
        /// 过滤DataTable数据
        /// </summary>
        /// <param name="dt">DataTable数据</param>
        /// <param name="RowFilter">链接条件</param>
        /// <param name="Sort">排序字段</param>
        /// <returns>过滤后的DataView数据</returns>
        public static System.Data.DataView FilterDataTable(System.Data.DataTable dt, string RowFilter, string Sort)
        {
            // The filter and sort are applied to a copy's DefaultView, so the caller's table and
            // its own DefaultView keep their settings. An empty filter or sort leaves that setting
            // untouched.
            dt = dt.Copy();
            if (!string.IsNullOrEmpty(RowFilter))
            {
                dt.DefaultView.RowFilter = RowFilter;
            }
            if (!string.IsNullOrEmpty(Sort))
            {
                dt.DefaultView.Sort = Sort;
            }
            return dt.DefaultView;//产生排序的set
        }
        #endregion

        #region 时间处理
        /// <summary>
        /// 将DateTime类型的客串转换成对应cultureName格式
        /// </summary>
        /// <param name="time">DateTime类型的时间</param>
        /// <param name="strFormat">需要转换的字符串格式</param>
        /// <param name="cultureName">DateTimeFormatInfo的cultureName属性</param>
        public static string DateTimeToString(DateTime time, string strFormat, string cultureName)
        {
            // For example, format "yyyy-MM-dd" with culture "en-US"; an unknown culture name makes
            // GetCultureInfo throw.
            return time.ToString(strFormat, System.Globalization.CultureInfo.GetCultureInfo(cultureName));
        }
        #endregion

        #region 取得第一个char类型
        /// <summary>
        /// 取得第一个char类型
        /// </summary>
        /// <param name="s">字符串</param>
        /// <returns>第一个char类型</returns>
        public static char GetChar(string str)
        {
            // An empty string yields '\0', and a null string throws NullReferenceException.
            if (str.Length > 0)
            {
                return str[0];
            }
            else
            {
                return '\0';
            }
        }
        #endregion
        #region 去除文章中的任意HTML标记,换符加empTy
        /// <summary>
        /// 去除文章中的任意HTML标记,换符加empTy
        /// </summary>
        public static string FilterHtml(string html)
        {
            // The default pattern strips tags, every whitespace character and &nbsp;, so words
            // separated by spaces run together.
            return FilterHtml(html, @"</?[^<]+>|\s*|\t|\r|\n|&nbsp;");
        }

        public static string Format(string temp, params object[] values)
        {
            return string.Format(temp, values);
        }

        public static string GetNotNull(string st, string def)
        {
            if (string.IsNullOrEmpty(st))
                return def;
            return st;
        }

        /// <summary>
        /// 去除文章中的任意HTML标记
        /// </summary>
        /// <param name="html">html</param>
        /// <param name="str_regex"> @"<[^<]*>"</param>
        /// <returns></returns>
        public static string FilterHtml(string html, string str_regex)
        {

            // A new Regex is built on every call with no options, and a null html makes
            // Regex.Replace throw.
            Regex regX = new Regex(str_regex);

            return regX.Replace(html, "");
        }

        /// <summary>
        /// Matches a substring of the full type name, so "Int32" matches System.Int32 and "Data"
        /// matches any type in System.Data; null returns false.
        /// </summary>
        public static bool IsType(object obj, string type)
        {
            if (obj == null)
                return false;
            string objtype = obj.GetType().ToString();
            return objtype.Contains(type);
        }
        #endregion

        #region Regex
        /// <summary>
        /// Maps one option name, case-insensitively, to a single RegexOptions value. Unknown names
        /// give None, and a null name throws at ToLower.
        /// </summary>
        public static RegexOptions GetRegexOptions(string sregexOption)
        {
            RegexOptions regex = RegexOptions.None;
            switch (sregexOption.ToLower())
            {
                case "multiline":
                    regex = RegexOptions.Multiline;
                    break;
                case "compiled":
                    regex = RegexOptions.Compiled;
                    break;
                case "ignorecase":
                    regex = RegexOptions.IgnoreCase;
                    break;
                case "ignorepatternwhitespace":
                    regex = RegexOptions.IgnorePatternWhitespace;
                    break;
                case "righttoleft":
                    regex = RegexOptions.RightToLeft;
                    break;
                case "singleline":
                    regex = RegexOptions.Singleline;
                    break;
            }
            return regex;
        }

        /// <summary>
        /// 替换对应字符
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="strregex">正则表达式(正则表达式||RegexOptions)</param>
        /// <param name="evaluator">规则字符串</param>
        /// <returns></returns>
        public static string Replace(string str, string strregex, string evaluator)
        {
            // The whole strregex text, pattern and options together, is the cache key, so the same
            // pattern with different options text is built separately. Text before || is the
            // pattern, and text after it is a |-separated list of option names:
            // "\d+||ignorecase|multiline" gives IgnoreCase | Multiline, and unknown names are
            // skipped.
            Regex regex = Regexs[strregex] as Regex;
            if (regex == null)
            {
                string[] strs = IXTEZO.Utls.StringUtls.Split(strregex, @"||");
                RegexOptions options = RegexOptions.None;
                if (strs.Length > 1 && !string.IsNullOrEmpty(strs[1]))
                {
                    string[] cstrs = strs[1].Split('|');
                    int i = 0;
                    RegexOptions opt;
                    foreach (string s in cstrs)
                    {
                        opt = GetRegexOptions(s);
                        if (opt != RegexOptions.None)
                        {
                            if (i == 0)
                                options = opt;
                            else
                                options |= opt;
                            i++;
                        }
                    }
                }
                regex = new Regex(strs[0], options);
                // Two requests may build the same regex at once. The lock and the Contains check
                // keep Add from throwing on a duplicate key, and the copy that is not stored is
                // used only for its own call.
                lock (Regexs)
                {
                    if (!Regexs.Contains(strregex))
                    {
                        Regexs.Add(strregex, regex);
                    }
                }
            }
            return regex.Replace(str, evaluator);
        }
        /// <summary>
        /// Static, so the entries are shared by every caller in the application domain, and nothing
        /// in this class removes them.
        /// </summary>
        private static System.Collections.Specialized.HybridDictionary Regexs = new System.Collections.Specialized.HybridDictionary();
        #endregion
    }
}
