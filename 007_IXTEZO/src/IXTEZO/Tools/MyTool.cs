/*
 * Static helpers that turn cached column trees, content tables, keyword tables and attribute
 * tables into HTML fragments, URLs and SQL filter text for page templates. Column trees come from
 * GetColumnTreeByColumnType. GetColumnDataView filters a table copy by ParentID and a where
 * expression, and GetColumnHtmlByDataRow fills the {url}, {title}, {sid} and {cur} placeholders of
 * a row template. Product and project attribute filters travel in the query string as
 * attr=group:value_group:value. GetColumnAttrs renders filter links for them through GetAttrUrl
 * and GetAttrAllUrl, and GetSqlWhere turns the same string into LIKE clauses. Many results are
 * kept in the ComUtls cache under fixed string keys, and the tag map is kept in a static field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using System.Text;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using System.Web;
using BlueCrystal.Data;
using NVEngine.Tools;
using IXTEZO.Admin.Tools;
using System.Web.UI;
using NVTools;
using IXTEZO.Web.API;
using IXTEZO.Utls;
using IXTEZO.Entities;

namespace IXTEZO.Tools
{
    ///<summary>
    /// 名称：IXTEZO.Tools.MyTool 
    /// 说明：专用模板工具
    ///</summary>
    public class MyTool
    {
        ///<summary>
        /// 正则：用于去除Img标签的URL
        ///</summary>
        public static readonly Regex ImgRegex = new Regex(@"<img\s+[^>]*\s*src\s*=\s*([']?)(?<url>\S+)'?[^>]*>");
       /// <summary>
       /// Read once when the type is first used. GetColumnAttrs looks for "|" + lowercased page
       /// path + "|" in this value, so it is a pipe-delimited list of page paths. For the pages it
       /// lists, the page's own address stays the base of the attribute filter links instead of the
       /// column URL.
       /// </summary>
       private static String ColumnAttrsNotInPath=NVEngine.Tools.NewTools.GetAppWebConfig ("ColumnAttrsNotInPath");
        /// <summary>
        /// Optional link template for GetSearchKeyWord, read once when the type is first used. {0}
        /// receives the URL and {1} the title, and a trailing "###" marks where the closing tag and
        /// separator are inserted. An empty value means the built-in template is used.
        /// </summary>
        private static string SearchKeyWordTemp = NVEngine.Tools.NewTools.GetAppWebConfig("SearchKeyWordTemp");
        #region 配置

        /// <summary>
        /// 一级类别模板
        /// </summary>
        public const string yijitemp = "<h3 sid='{sid}'{cur}><a href=\"{url}\" title=\"{title}\">{title}</a></h3>";
        /// <summary>
        /// Same placeholders as yijitemp but rendered as an h5; the three-level GetColumnHtml uses
        /// it for the middle level.
        /// </summary>
        public const string yijitemp1 = "<h5 sid='{sid}'{cur}><a href=\"{url}\" title=\"{title}\">{title}</a></h5>";
        /// <summary>
        /// 二级类别开始
        /// </summary>
        public const string erjikaishi = "<ul>";
        /// <summary>
        /// 二级类别模板
        /// </summary>
        public const string erjitemp = "<li sid='{sid}'{cur}><a href=\"{url}\" title=\"{title}\">{title}</a></li>";
        /// <summary>
        /// 二级类别结束 加样式clear用于IE6,IE7
        /// </summary>
        public const string erjijieshu = "</ul><div class='clear'></div>";

        /// <summary>
        /// 帮助中心头部
        /// </summary>
        private const string helpagentheader = "<div class='leib2 {type}'><div class='tit'>{title}</div><div class='nr'><div class='clear'></div>";
        /// <summary>
        /// 帮助中心尾部
        /// </summary>
        private const string helpagentfooter = "</div></div>";
        /// <summary>
        /// 公用排序语句
        /// </summary>
        public const string ColumOrderBy = "OrderID Asc,ID Asc";
        /// <summary>
        /// 公用Where语句
        /// </summary>
        public const string ColumSqlWhere = " [Enable]=1 ";
        /// <summary>
        /// 公用排序语句
        /// </summary>
        public const string OrderBy = "OrderID Asc,InputTime Desc";
        /// <summary>
        /// 公用Where语句
        /// </summary>
        public const string SqlWhere = " Enable=1";
        /// <summary>
        /// 获取搜索关键词
        /// </summary>
        public const int SelectCount = 10;
        /// <summary>
        /// 默认选择数
        /// </summary>
        public const int DetailsSelectCount = 8;

        #endregion

        #region Html

        #region 产品



        /// <summary>
        /// 得到产品类别列表
        /// </summary>
        /// <param name="CurSID"></param>
        /// <returns></returns>
        public static String GetProductColumnHtml(String CurSID)
        {
            // Builds a two-level product menu. Each enabled column under ParentID 1 becomes an h3
            // from yijitemp, followed by a ul of its enabled children only when it has any; the
            // row whose sid equals CurSID gets class='cur'.
            ColumnType Cut = ColumnType.Product;
            StringBuilder html = new StringBuilder();
            DataTable _dt = GetColumnTreeByColumnType(Cut);
            // The top level is read through a second, separate copy of the product tree, while the
            // children are filtered from _dt; both views use [Enable]=1 and ColumOrderBy.
            DataView _dv = GetColumnDataView(Cut, 1);
            foreach (DataRowView dr in _dv)
            {
                html.Append(GetColumnHtmlByDataRow(dr, yijitemp, Cut, CurSID));
                // ID is read as text and parsed, so a row whose ID is not an integer throws
                // FormatException here.
                DataView _dv_erji = GetColumnDataView(_dt, int.Parse(dr["ID"].ToString()));
                if (_dv_erji.Count > 0)
                {
                    html.Append(erjikaishi);
                    foreach (DataRowView erji in _dv_erji)
                    {
                        html.Append(GetColumnHtmlByDataRow(erji, erjitemp, Cut, CurSID));
                    }
                    // erjijieshu closes the ul and adds a clearing div after each child list.
                    html.Append(erjijieshu);
                }

            }
            _dt.Dispose();
            return html.ToString();
        }

        #endregion

        #region 产品与案例

        /// <summary>
        /// 得到列表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="CurSID"></param>
        /// <returns></returns>
        public static String GetProductProjectColumnHtml(ColumnType type, String CurSID)
        {
            // Two-level list with the default filter and order; type chooses which cached tree is
            // read.
            return GetColumnHtml(type, CurSID);
        }
        /// <summary>
        /// 得到列表
        /// </summary>
        /// <param name="type"></param>
        /// <param name="CurSID"></param>
        /// <returns></returns>
        public static String GetProductProjectColumnHtml(ColumnType pp, String CurSID, bool isthree)
        {
            // Goes to the GetColumnHtml overload that renders three levels (h3, then h5, then a
            // ul).
            return GetColumnHtml(pp, CurSID, isthree);
        }
        #endregion

        #region 新闻

        /// <summary>
        /// 得到新闻类别列表
        /// </summary>
        /// <param name="CurSID"></param>
        /// <returns></returns>
        public static String GetNewsColumnHtml(String CurSID)
        {
            // News columns use the generic two-level list, with CurSID highlighted.
            return GetColumnHtml(ColumnType.News, CurSID);
        }

        #endregion

        #region 帮助中心

        /// <summary>
        /// 得到产品类别列表
        /// </summary>
        /// <param name="Cut"></param>
        /// <returns></returns>
        public static String GetHelpAgentColumnHtml(String CurSID, ColumnType type)
        {
            // Renders a titled block for type. Top columns become h3 and their children a ul; a
            // top column with no children lists its own content items instead. The result is
            // wrapped by WarpHeaderFooter under the column type's title.
            StringBuilder html = new StringBuilder();
            String name = NVTools.Tools.GetColumnTitle(type);
            // Built as SiteDomain + "/" + lowercased type name + "/", so ColumnType.Help gives
            // "/help/" after the domain.
            string url = IXTEZO.OConfig.Common.SiteDomain + "/" + type.ToString().ToLower() + "/";
            DataTable _dt = GetColumnTreeByColumnType(type);
            // Unlike GetProductColumnHtml, both the top level and the children are filtered from
            // the same _dt.
            DataView _dv = GetColumnDataView(_dt, 1);

            foreach (DataRowView dr in _dv)
            {
                // The three-argument overload is used, so no row is marked current, and for
                // ColumnType.Agent the directory part of the URL is left empty.
                html.Append(GetColumnHtmlByDataRow(dr, yijitemp, type));
                DataView _dv_erji = GetColumnDataView(_dt, int.Parse(dr["ID"].ToString()));
                if (_dv_erji.Count > 0)
                {
                    html.Append(erjikaishi);
                    for (Int32 i = 0; i < _dv_erji.Count; i++)
                    {
                        html.Append(GetColumnHtmlByDataRow(_dv_erji[i], erjitemp, type));
                    }
                    html.Append(erjijieshu);
                }
                else
                {
                    // A leaf top-level column falls back to its content list. GetDetailed renders
                    // up to DetailsSelectCount (8) items in the same ul markup, and the ID goes
                    // through ComUtls.ParseInt with 1 as the fallback.
                    html.Append(GetDetailed(type, ComUtls.ParseInt(dr["ID"], 1), erjikaishi, erjitemp, erjijieshu));
                }
            }

            // Passes the finished list through the header/footer wrapper so that it sits inside
            // the titled block.
            return WarpHeaderFooter(type, html.ToString(), name, url);
        }
        /// <summary>
        /// 包装头部和尾部
        /// </summary>
        /// <param name="type"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public static String WarpHeaderFooter(String type, String con)
        {

            // The title comes from turning the type name back into a ColumnType with
            // NVTools.Tools.GetColumnType and asking for that column's title.
            String name = NVTools.Tools.GetColumnTitle(NVTools.Tools.GetColumnType(type));
            // url is computed the same way as in GetHelpAgentColumnHtml before the call is passed
            // on to the four-argument overload.
            string url = IXTEZO.OConfig.Common.SiteDomain + "/" + type.ToString().ToLower() + "/";
            return WarpHeaderFooter(type, con, name, url);


        }
        /// <summary>
        /// 包装头部和尾部
        /// </summary>
        /// <param name="type"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public static String WarpHeaderFooter(ColumnType type, String con)
        {
            // Converts the enum to its name and reuses the string overload, which derives the
            // title and url itself.
            return WarpHeaderFooter(type.ToString(), con);
        }
        /// <summary>
        /// 包装头部和尾部
        /// </summary>
        /// <param name="type"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public static String WarpHeaderFooter(ColumnType type, String con, String title, String url)
        {
            return WarpHeaderFooter(type.ToString(), con, title, url);
        }

        /// <summary>
        /// 包装头部和尾部
        /// </summary>
        /// <param name="type"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public static String WarpHeaderFooter(String type, String con, String title, String url)
        {
            string _type = type.ToString().ToLower();
            // The header opens the outer 'leib2' div and the 'nr' content div, and helpagentfooter
            // closes both. The css class is the lowercased type plus '_', so Help gives "leib2
            // help_".
            return helpagentheader.Replace("{title}", title).Replace("{type}", _type + "_").Replace("{url}", url) + con + helpagentfooter;


        }

        #endregion

        #endregion

        #region 通用方法

        ///<summary>
        /// 根据数据列得到需要的Html
        ///</summary>
        public static String GetColumnHtml(ColumnType type, String CurSID)
        {
            // Uses SqlWhere (" Enable=1") as the row filter and ColumOrderBy for ordering.
            return GetColumnHtml(type, CurSID, SqlWhere, ColumOrderBy);
        }
        ///<summary>
        /// 根据数据列得到需要的Html
        ///</summary>
        public static String GetColumnHtml(ColumnType type, String CurSID, bool isthree)
        {
            // Same defaults as the overload above, but routed to the three-level renderer.
            return GetColumnHtml(type, CurSID, SqlWhere, ColumOrderBy, isthree);
        }
        ///<summary>
        /// 根据数据列得到需要的Html
        ///</summary>
        public static String GetColumnHtml(ColumnType type, String CurSID, String sqlWhere, String orderBy)
        {
            // Two-level renderer shared by the news, product and project lists. sqlWhere is
            // appended after "[ParentID]='id' and ", so it must be a non-empty DataView filter
            // expression.
            StringBuilder html = new StringBuilder();
            DataTable _dt = GetColumnTreeByColumnType(type);
            DataView _dv = GetColumnDataView(_dt, 1, sqlWhere, orderBy);
            foreach (DataRowView dr in _dv)
            {
                html.Append(GetColumnHtmlByDataRow(dr, yijitemp, type, CurSID));
                // The children of a top column with ID 12 are selected with "[ParentID]='12' and "
                // + sqlWhere. Each call gets its own copy of _dt to filter.
                DataView _dv_erji = GetColumnDataView(_dt, int.Parse(dr["ID"].ToString()), sqlWhere, orderBy);
                if (_dv_erji.Count > 0)
                {
                    html.Append(erjikaishi);
                    for (Int32 i = 0; i < _dv_erji.Count; i++)
                    {
                        html.Append(GetColumnHtmlByDataRow(_dv_erji[i], erjitemp, type, CurSID));
                    }
                    html.Append(erjijieshu);
                }

            }
            return html.ToString();
        }
        ///<summary>
        /// 根据数据列得到需要的Html
        ///</summary>
        public static String GetColumnHtml(ColumnType type, String CurSID, String sqlWhere, String orderBy, bool isthree)
        {
            // Three-level renderer. Top columns become h3, their children h5 with no wrapper, and
            // grandchildren a ul under each h5. No row gets the current-column class, because the
            // three-argument GetColumnHtmlByDataRow is used at each level.
            StringBuilder html = new StringBuilder();
            DataTable _dt = GetColumnTreeByColumnType(type);
            DataView _dv = GetColumnDataView(_dt, 1, sqlWhere, orderBy);
            foreach (DataRowView dr in _dv)
            {
                html.Append(GetColumnHtmlByDataRow(dr, yijitemp, type));
                DataView _dv_erji = GetColumnDataView(_dt, int.Parse(dr["ID"].ToString()), sqlWhere, orderBy);
                // A top column with no children emits only its h3.
                if (_dv_erji.Count > 0)
                {
                    foreach (DataRowView erji in _dv_erji)
                    {
                        html.Append(GetColumnHtmlByDataRow(erji, yijitemp1, type));
                        DataView _dv_erji1 = GetColumnDataView(_dt, int.Parse(erji["ID"].ToString()), sqlWhere, orderBy);
                        if (_dv_erji1.Count > 0)
                        {
                            html.Append(erjikaishi);
                            for (Int32 i = 0; i < _dv_erji1.Count; i++)
                            {
                                html.Append(GetColumnHtmlByDataRow(_dv_erji1[i], erjitemp, type));
                            }
                            html.Append(erjijieshu);
                        }
                    }

                }

            }
            return html.ToString();
        }

        ///<summary>
        /// 得到详细列表并且按照一定样式返回
        ///</summary>
        public static String GetDetailed(ColumnType type, Int32 columnId)
        {
            // Uses the same li/ul markup as the column lists.
            return GetDetailed(type, columnId, erjikaishi, erjitemp, erjijieshu);
        }
        ///<summary>
        /// 得到详细列表并且按照一定样式返回
        ///</summary>
        public static String GetDetailed(ColumnType type, Int32 columnId, String kaishi, String temp, String jieshu)
        {
            StringBuilder html = new StringBuilder();
            // Reads up to DetailsSelectCount (8) content rows of the column through
            // NVTools.Tools.GetDetailed.
            DataTable _dt = GetDetailedByColumnType(type, columnId, DetailsSelectCount);
            // When there are no rows the result is an empty string, without the opening or closing
            // markup.
            if (_dt.Rows.Count > 0)
            {
                html.Append(kaishi);
                for (Int32 i = 0; i < _dt.Rows.Count; i++)
                {
                    // ID is parsed, so rows need an integer ID, although only sid, Title, URL and
                    // PageURL reach the output.
                    Int32 id = Int32.Parse(_dt.Rows[i]["ID"].ToString());
                    string sid = _dt.Rows[i]["sid"].ToString();
                    string title = _dt.Rows[i]["Title"].ToString();
                    string url = _dt.Rows[i]["URL"].ToString();
                    string pageurl = _dt.Rows[i]["PageURL"].ToString();
                    // A manual URL column wins over PageURL; GetHtmlURL makes a relative PageURL
                    // absolute.
                    html.Append(temp.Replace("{url}", GetHtmlURL(url, pageurl)).Replace("{title}", title).Replace("{sid}", sid));
                }
                html.Append(jieshu);
            }
            return html.ToString();
        }

        /// <summary>
        /// 如果str为空返回def否则返回str
        /// </summary>
        /// <param name="str"></param>
        /// <param name="def"></param>
        /// <returns></returns> 
        public static String GetNotNullOrEmpty(String str, String def)
        {
            // An empty string counts as missing, so GetNotNullOrEmpty("", "x") returns "x"; a
            // whitespace-only string is returned unchanged.
            if (!String.IsNullOrEmpty(str))
            {
                return str;
            }
            return def;
        }

        #endregion

        #region 栏目

         /// <summary>
        /// 根据列表类型和查询条件得到DataTable
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static DataTable GetColumnTreeByColumnType(ColumnType type)
        {
            // Each case except the M types returns Copy() of a cached table, so callers may set
            // DefaultView.RowFilter or write to rows without changing the cache.
            DataTable _dt = null;
            switch (type)
            {
                case ColumnType.Product:
                    _dt = OCache.ProductColumnTree.Copy();
                    break;
                case ColumnType.News:
                    _dt = OCache.NewsColumnTree.Copy();
                    break;
                case ColumnType.Agent:
                    _dt = OCache.AgentColumn.Copy();
                    break;
                case ColumnType.Help:
                    _dt = OCache.HelpColumn.Copy();
                    break;
                case ColumnType.Project:
                    _dt = OCache.ProjectColumnTree.Copy();
                    break;
                case ColumnType.DownLoad:
                    _dt = OCache.DownloadColumnTree.Copy();
                    break;
                case ColumnType.MProduct:
                case ColumnType.MProject:
                    // MProduct and MProject share one view, and the three M article types share
                    // another; both are read through AdminTools by view name.
                    _dt = AdminTools.GetColumsByCacheByOrderBySID("vw_mproductcolumn");
                    break;
                case ColumnType.MArticle:
                case ColumnType.MAgent:
                case ColumnType.MHelp:
                    _dt = AdminTools.GetColumsByCacheByOrderBySID("vw_marticlecolumn");
                    break;
                default:
                    // Any other type falls back to a copy of the product tree.
                    _dt = OCache.ProductColumnTree.Copy();
                    break;
            }
            return _dt;
        }
        /// <summary>
        /// 将SID前缀对应栏目的排序值置为0
        /// </summary>
        /// <param name="dt">栏目数据</param>
        /// <param name="sid">栏目SID</param>
        /// <param name="length">SID前缀长度</param>
        /// <returns></returns>
        public static DataTable GetOrderColumnDataTable(DataTable dt, string sid, int length)
        {
            // A shorter or empty sid leaves dt untouched. For example, sid "00010012" with length
            // 4 looks up column "0001".
            if (!string.IsNullOrEmpty (sid) && sid.Length >= length)
            {
                sid = sid.Substring(0, length);
                DataRow row = IXTEZO.BLL.Site.GetColumnBySID(dt, sid);
                if (row != null)
                {
                    // OrderID 0 moves that column to the front under ColumOrderBy ("OrderID Asc,ID
                    // Asc"), with ties broken by ID. The change is made on the passed table, which
                    // is also the return value.
                    row["OrderID"] = 0;
                }
            }
            return dt;
        }
        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="type">栏目类型</param>
        /// <param name="pid">级别</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(ColumnType type, Int32 pid)
        {
            // Fetches a fresh copy of the tree for type, so the filter set here only affects that
            // copy.
            DataTable _dt = GetColumnTreeByColumnType(type);
            // pid is written inside quotes, so top-level columns get "[ParentID]='1' and
            // [Enable]=1 ".
            _dt.DefaultView.RowFilter = "[ParentID]='" + pid + "' and  [Enable]=1 ";
            _dt.DefaultView.Sort = ColumOrderBy;
            return _dt.DefaultView;
        }
        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="type">栏目类型</param>
        /// <param name="pid">级别</param>
        /// <param name="sqlWhere">Where条件 此处的WHERE条件可变化,例如[Enable]=1 and...这样</param>
        /// <param name="orderBy">排序条件</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(ColumnType type, Int32 pid, String sqlWhere, String orderBy)
        {
            DataTable _dt = GetColumnTreeByColumnType(type);
            // sqlWhere is joined after " and ", so it must be a non-empty filter expression.
            _dt.DefaultView.RowFilter = "[ParentID]='" + pid + "' and " + sqlWhere;
            _dt.DefaultView.Sort = orderBy;
            return _dt.DefaultView;
        }


        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="type">栏目类型</param>
        /// <param name="sqlwhere">级别</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(ColumnType type, String sqlWhere)
        {
            // An empty or null sqlWhere leaves the filter off, so the view holds the whole tree in
            // ColumOrderBy order.
            DataTable _dt = GetColumnTreeByColumnType(type);
            if (!String.IsNullOrEmpty(sqlWhere))
            {
                _dt.DefaultView.RowFilter = sqlWhere;
            }

            _dt.DefaultView.Sort = ColumOrderBy;
            return _dt.DefaultView;
        }
        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="type">栏目类型</param>
        /// <param name="sqlWhere">SQL条件</param>
        /// <param name="orderBy">排序</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(ColumnType type, String sqlWhere, String orderBy)
        {
            DataTable _dt = GetColumnTreeByColumnType(type);
            if(!string.IsNullOrEmpty (sqlWhere ))
            {
                _dt.DefaultView.RowFilter = sqlWhere;
            }
            // orderBy falls back to ColumOrderBy when it is empty.
            _dt.DefaultView.Sort = GetNotNullOrEmpty(orderBy, ColumOrderBy);
            return _dt.DefaultView;
        }
        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="_dt">缓存转换得到的DataTable</param>
        /// <param name="ParentID">级别</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(DataTable DT, Int32 ParentID)
        {
            // The view is built over a copy of DT, so its filter and sort never touch DT's own
            // DefaultView. This lets the loops pass the same tree in for each parent.
            DataTable _dt = DT.Copy();
            _dt.DefaultView.RowFilter = "[ParentID]='" + ParentID + "' and  [Enable]=1 ";
            _dt.DefaultView.Sort = ColumOrderBy;
            DT.Dispose();
            return _dt.DefaultView;
        }
        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="_dt">缓存转换得到的DataTable</param>
        /// <param name="ParentID">级别</param>
        /// <param name="sqlWhere">Where条件 此处的WHERE条件可变化,例如[Enable]=1 and...这样</param>
        /// <param name="orderBy">排序条件</param>
        /// <returns></returns>
        ///<summary>

        public static DataView GetColumnDataView(DataTable DT, String sqlwhere)
        {
            DataTable _dt = DT.Copy();
            // sqlwhere is used as the whole filter, for example "ParentID = 12" from the recursive
            // GetColumnHtml. An empty string sets no filter.
            _dt.DefaultView.RowFilter = sqlwhere;
            _dt.DefaultView.Sort = ColumOrderBy;
            DT.Dispose();
            return _dt.DefaultView;
        }

        /// <summary>
        /// 取类别信息,将obj转换成DataView 并排序 
        /// <param name="_dt">缓存转换得到的DataTable</param>
        /// <param name="ParentID">级别</param>
        /// <param name="sqlWhere">Where条件 此处的WHERE条件可变化,例如[Enable]=1 and...这样</param>
        /// <param name="orderBy">排序条件</param>
        /// <returns></returns>
        ///<summary>
        public static DataView GetColumnDataView(DataTable DT, Int32 ParentID, String sqlWhere, String orderBy)
        {
            DataTable _dt = DT.Copy();
            // Like the type-based overload with where and order, but it works on a copy of the
            // given table.
            _dt.DefaultView.RowFilter = "[ParentID]='" + ParentID + "' and " + sqlWhere;
            _dt.DefaultView.Sort = orderBy;
            DT.Dispose();
            return _dt.DefaultView;
        }


        /// <summary>
        /// 通过栏目类型和行数据得到需要的HTML
        /// </summary>
        /// <param name="row">行数据</param>
        /// <param name="temp">模板{变量}</param>
        /// <param name="type">类型</param>
        /// <param name="CurSid">当前选中的栏目</param>
        /// <returns>HTML字符串</returns>
        public static String GetColumnHtmlByDataRow(DataRow row, String temp, ColumnType type, String CurSid)
        {
            // The tree row must carry sid, Title, ExpandURL, URL and directory columns.
            // SysCommon.GetColumnURL builds the link from those values and type.
            StringBuilder html = new StringBuilder();
            String sid = row["sid"].ToString();
            String title = row["Title"].ToString();
            String expandURL = row["ExpandURL"].ToString();
            String url = row["URL"].ToString();
            string directory = row["directory"].ToString();
            // {cur} becomes " class='cur'" only when sid equals CurSid exactly (ordinal and
            // case-sensitive), which is why the templates place {cur} inside the opening tag.
            html.Append(temp.Replace("{url}", SysCommon.GetColumnURL(directory, url, sid, expandURL, type)).Replace("{title}", title).Replace("{sid}", sid).Replace("{cur}", sid.Equals(CurSid) ? " class='cur'" : ""));
            return html.ToString();
        }

        /// <summary>
        /// 通过栏目类型和行数据得到需要的HTML
        /// </summary>
        /// <param name="dataRowView">数据行视图</param>
        /// <param name="temp">模板{变量}</param>
        /// <param name="type">类型</param>
        /// <param name="CurSid">当前选中的栏目</param>
        /// <returns>HTML字符串</returns>
        public static String GetColumnHtmlByDataRow(DataRowView dataRowView, String temp, ColumnType type, String CurSid)
        {
            // Unwraps the view row, so views and raw rows share one path.
            return GetColumnHtmlByDataRow(dataRowView.Row, temp, type, CurSid);
        }
        /// <summary>
        /// 通过栏目类型和行数据得到需要的HTML
        /// </summary>
        /// <param name="row">行数据</param>
        /// <param name="temp">模板{变量}</param>
        /// <param name="type">类型</param>
        /// <returns>HTML字符串</returns>
        public static String GetColumnHtmlByDataRow(DataRow row, String temp, ColumnType type)
        {
            StringBuilder html = new StringBuilder();
            String sid = row["sid"].ToString();
            String title = row["Title"].ToString();
            String expandURL = row["ExpandURL"].ToString();
            String url = row["URL"].ToString();
            // Agent columns get an empty directory, so their URL is built without one; other types
            // use the row's directory column.
            string directory = type == ColumnType.Agent ? "" : row["directory"].ToString();
            // This overload clears {cur}, so no row is highlighted.
            html.Append(temp.Replace("{url}", SysCommon.GetColumnURL(directory, url, sid, expandURL, type)).Replace("{title}", title).Replace("{sid}", sid).Replace("{cur}", string.Empty));
            return html.ToString();
        }
        /// <summary>
        /// 通过栏目类型和行数据得到需要的HTML
        /// </summary>
        /// <param name="dataRowView">数据行视图</param>
        /// <param name="temp">模板{变量}</param>
        /// <param name="type">类型</param>
        /// <returns>HTML字符串</returns>
        public static String GetColumnHtmlByDataRow(DataRowView dataRowView, String temp, ColumnType type)
        {
            return GetColumnHtmlByDataRow(dataRowView.Row, temp, type);
        }

      


        #endregion

        #region 内容

        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        ///<param name="columnId">栏目ID</param> 
        ///<param name="selectCount">显示条数</param> 
        /// <returns>DataTable</returns>  
        public static DataTable GetDetailedByColumnType(ColumnType type, Int32 columnId, Int32 selectCount)
        {
            // The ColumnID filter and the row limit are handed to NVTools.Tools.GetDetailed under
            // the option keys "otherwhere" and "selectcount"; no "orderby" key is set here.
            HybridDictionary opts = new HybridDictionary();
            opts.Add("otherwhere", "ColumnID=" + columnId);
            opts.Add("selectcount", selectCount);
            return NVTools.Tools.GetDetailed(type, opts);
        }

        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        ///<param name="columnId">栏目ID</param> 
        ///<param name="selectCount">显示条数</param>
        ///<param name="sqlWhere">添加查询条件</param> 
        ///<param name="OrderBy">添加排序条件</param> 
        /// <returns>DataTable</returns>  
        public static DataTable GetDetailedByColumnType(ColumnType type, Int32 columnId, Int32 selectCount, String sqlWhere, String orderBy)
        {
            HybridDictionary opts = new HybridDictionary();
            // Extra conditions are and-ed after the column test. For example, columnId 12 and
            // sqlWhere "[Enable]=1" give "ColumnID=12 and [Enable]=1". orderBy falls back to
            // OrderBy ("OrderID Asc,InputTime Desc").
            opts.Add("otherwhere", "ColumnID=" + columnId + (String.IsNullOrEmpty(sqlWhere) ? "" : " and " + sqlWhere));
            opts.Add("orderby", GetNotNullOrEmpty(orderBy, OrderBy));
            opts.Add("selectcount", selectCount);
            return NVTools.Tools.GetDetailed(type, opts);
        }

        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        ///<param name="sid">栏目SID</param> 
        ///<param name="selectCount">显示条数</param> 
        /// <returns>DataTable</returns>  
        public static DataTable GetDetailedByColumnType(ColumnType type, String sid, Int32 selectCount)
        {
            HybridDictionary opts = new HybridDictionary();
            // Selects by column SID through the "sid" option instead of a ColumnID condition.
            opts.Add("selectcount", selectCount);
            opts.Add("sid", sid);
            return NVTools.Tools.GetDetailed(type, opts);
        }
         
        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        ///<param name="sid">栏目SID</param> 
        ///<param name="selectCount">显示条数</param> 
        ///<param name="sqlWhere">添加查询条件</param> 
        ///<param name="OrderBy">添加排序条件</param> 
        /// <returns>DataTable</returns>  
        public static DataTable GetDetailedByColumnType(ColumnType type, String sid, Int32 selectCount, String sqlWhere, String orderBy)
        {
            HybridDictionary opts = new HybridDictionary();
            opts.Add("selectcount", selectCount);
            // sqlWhere is passed as "otherwhere" as it is, without the ColumnID prefix used by the
            // ID overloads.
            opts.Add("otherwhere", sqlWhere);
            opts.Add("sid", sid);
            return NVTools.Tools.GetDetailed(type, opts);
        }
        #endregion


        #region 获取链接值
       
        #region 信息
        /// <summary>
        /// 信息列表URL
        /// </summary>
        /// <param name="row">栏目数据行</param>
        /// <param name="type">栏目类型</param>
        /// <returns>url</returns>
        public static String GetColumnURL(DataRow row,ColumnType type)
        {
            // Reads directory, URL, SID and expandURL from the row. DataRow name lookup falls back
            // to a case-insensitive match, so "expandURL" finds an ExpandURL column.
            return SysCommon.GetColumnURL(row["directory"].ToString(), row["URL"].ToString(), row["SID"].ToString(), row["expandURL"].ToString(), type);
        }
        /// <summary>
        /// 信息列表URL
        /// </summary>
        /// <param name="row">栏目数据行</param>
        /// <param name="type">栏目类型</param>
        /// <param name="isMobile">是否手机版</param>
        /// <returns>url</returns>
        public static String GetColumnURL(DataRow row, ColumnType type, bool isMobile)
        {
            // Mobile pages get their column URLs from MobileTools; otherwise the desktop rule
            // above applies.
            if (isMobile)
            {
                return MobileTools.GetColumnURL(row, type);
            }
            else
            {
                return GetColumnURL( row, type);
            }

        }
        /// <summary>
        /// 信息列表URL
        /// </summary>
        /// <param name="row">栏目数据行</param>
        /// <param name="type">栏目类型</param>
        /// <returns>url</returns>
        public static String GetColumnURL(DataRowView row, ColumnType type)
        {
 
            return GetColumnURL(row.Row, type);
        }

        /// <summary>
        /// 信息列表URL
        /// </summary>
        /// <param name="row">栏目数据行</param>
        /// <param name="type">栏目类型</param>
        /// <param name="isMobile">是否手机版</param>
        /// <returns>url</returns>
        public static String GetColumnURL(DataRowView row, ColumnType type, bool isMobile)
        {
            if (isMobile)
            {
                return MobileTools.GetColumnURL(row, type);
            }
            else
            {
                return GetColumnURL(row, type);
            }
        }
        /// <summary>
        /// 信息列表URL
        /// </summary>
        /// <param name="Container">Repeater项</param>
        /// <param name="type">栏目类型</param>
        /// <returns>url</returns>
        public static String GetColumnURL(RepeaterItem Container, ColumnType type)
        {
            // Used from Repeater templates. The bound item must be a DataRowView, otherwise the
            // cast throws InvalidCastException.
            DataRowView row = (DataRowView)Container.DataItem;
            return GetColumnURL(row, type);
        }
        #endregion



        /// <summary>
        /// 获取页面URL
        /// </summary>
        /// <param name="url">手动URL</param> 
        /// <param name="expandURL">用户扩展URL</param>
        /// <returns>url</returns>
        public static String GetHtmlURL(String url, String expandURL)
        {
            // Order of precedence: a non-empty manual url first, then an expandURL that already
            // starts with "http", else expandURL appended to SiteDomain. For example, url "" and
            // expandURL "/news/1.html" give SiteDomain + "/news/1.html".
            if (!String.IsNullOrEmpty(url))
            {
                return url;
            }
            if (expandURL.StartsWith("http"))
            {
                return expandURL;
            }
            return IXTEZO.OConfig.Common.SiteDomain + expandURL;
        }
        #endregion

        #region 搜索关键词

        /// <summary>
        /// 获取搜索关键词
        /// </summary>
        /// <param name="MARK">页面标识</param>
        /// <param name="SelectCount">查询条数，0默认为NSW.OConfig2.SMTP.KeyWordsSelectCount</param>
        /// <param name="appendSplit">追加分隔符</param>
        /// <returns></returns>
        public static String GetSearchKeyWord(String MARK, Int32 SelectCount, String appendSplit)
        {
            // A SelectCount of 0 means the configured keyword count is used.
            SelectCount = SelectCount == 0 ? IXTEZO.OConfig2.SMTP.KeyWordsSelectCount : SelectCount;
            // The page mark is mapped to a keyword column ID: index and unknown marks use 6,
            // product 7, news 8, help 9, project MyTool.SelectCount (10), and agent 11.
            Int32 KeyColumn = 6;
            // Marks are lowercased, so "Product" and "product" pick the same column; null or empty
            // becomes "index".
            MARK = String.IsNullOrEmpty(MARK) ? "index" : MARK.ToLower();
            switch (MARK)
            {
                case "product":
                    KeyColumn = 7;
                    break;
                case "news":
                    KeyColumn = 8;
                    break;
                case "help":
                    KeyColumn = 9;
                    break;
                case "project":
                    KeyColumn = MyTool.SelectCount;
                    break;
                case "agent":
                    KeyColumn = 11;
                    break;
                default:
                    KeyColumn = 6;
                    break;
            }
            return GetSearchKeyWord(KeyColumn, SelectCount, appendSplit);
        }

    /// <summary>
        /// 获取搜索关键词
        /// </summary>
        /// <param name="MARK">页面标识</param>
        /// <param name="SelectCount">查询条数，0默认为NSW.OConfig2.SMTP.KeyWordsSelectCount</param>
        /// <param name="appendSplit">追加分隔符</param>
        /// <returns></returns>
        public static String GetSearchKeyWord(String MARK, Int32 SelectCount, String appendSplit, HybridDictionary Conditions)
        {
            SelectCount = SelectCount == 0 ? IXTEZO.OConfig2.SMTP.KeyWordsSelectCount : SelectCount;
            Int32 KeyColumn = 6;
            MARK = String.IsNullOrEmpty(MARK) ? "index" : MARK.ToLower();
            object obj = null;
            if (Conditions!=null)
            {
                // A Conditions entry for the mark replaces the column ID; it is parsed through
                // ComUtls.ParseInt with 6 as the fallback.
                if ((obj = Conditions[MARK]) != null)
                {
                    KeyColumn = ComUtls.ParseInt(obj.ToString(), KeyColumn);
                }
            }
            // The built-in mapping runs only while the ID is still 6. An entry that yields 6, or
            // falls back to it, therefore ends up with the mark's default column.
            if (KeyColumn == 6)
            {

                switch (MARK)
                {
                    case "product":
                        KeyColumn = 7;
                        break;
                    case "news":
                        KeyColumn = 8;
                        break;
                    case "help":
                        KeyColumn = 9;
                        break;
                    case "project":
                        KeyColumn = MyTool.SelectCount;
                        break;
                    case "agent":
                        KeyColumn = 11;
                        break;
                    default:
                        KeyColumn = 6;
                        break;
                }
            }
            return GetSearchKeyWord(KeyColumn, SelectCount, appendSplit);
        }

        /// <summary>
        /// 获取搜索关键词
        /// </summary>
        /// <param name="KeyColumn">关键词栏目ID</param>
        /// <param name="SelectCount">查询条数</param>
        /// <param name="appendSplit">追加分隔符</param>
        /// <returns></returns>
        public static String GetSearchKeyWord(Int32 KeyColumn, Int32 SelectCount, String appendSplit)
        {

            // Each combination of column, count and separator is cached separately, because all
            // three values are part of the key.
            String hashKey = String.Format("cache vw_keyword tbkeyword tbkeywordcolumn _{0}_{1}_{2}", KeyColumn, SelectCount, appendSplit);
            String Temps = (ComUtls.GetCache(hashKey)) as String;
            // An empty cached string counts as a miss, so a column with no keywords is queried
            // again on each call.
            if (!String.IsNullOrEmpty(Temps))
            {
                return Temps;
            }

           HttpContext Context = HttpContext.Current;
            StringBuilder sb = new StringBuilder();
            // Selects the enabled keywords of the column, ordered by OrderID then ID and limited
            // to SelectCount rows, reading only URL and Title.
            DataTable _dt = DbSession.Default.From<VW_Keyword>().Where(VW_Keyword._.Enable == true & VW_Keyword._.ColumnID == KeyColumn).OrderBy(VW_Keyword._.OrderID.Asc & VW_Keyword._.ID.Asc).Select(VW_Keyword._.URL, VW_Keyword._.Title).ToDataTable(SelectCount);
            // '###' marks where the closing tag and the separator go; it is resolved after all
            // links are built.
            String _Temp = string.IsNullOrEmpty(SearchKeyWordTemp) ? "<a href=\"{0}\" title=\"{1}\">{1}###" : SearchKeyWordTemp;
            foreach (DataRow dr in _dt.Rows)
            {
                String url = dr["URL"].ToString();
                if (String.IsNullOrEmpty(url))
                {
                    // A keyword with no URL links to the site search page with its title
                    // URL-encoded; this branch reads the current HttpContext.
                    url = IXTEZO.OConfig.Common.SiteDomain + "/Search/Index.aspx?kwd=" + Context.Server.UrlEncode(dr["Title"].ToString());
                }

                // Double quotes are removed from the title so they do not end the title attribute
                // early.
                sb.AppendFormat(_Temp, url, dr["Title"].ToString().Replace("\"", ""));
            }
            _dt.Dispose();
            // TrimEnd drops the last link's marker so that no separator follows it. Trace with
            // titles A and B and appendSplit "|": "<a..>A###<a..>B###" becomes "<a..>A###<a..>B",
            // then "<a..>A</a>|<a..>B", and the final "</a>" closes B.
            String Tmp = sb.ToString().TrimEnd('#');
            if (!String.IsNullOrEmpty(appendSplit))
            {
                // A leading '_' moves the separator inside the link: "_|" turns each marker into
                // "|</a>", and the Replace that follows then finds no marker left.
                if (appendSplit[0].Equals('_'))
                {
                    appendSplit = appendSplit.Substring(1);
                    Tmp = Tmp.Replace("###", appendSplit + "</a>");
                }
            }
            Tmp = Tmp.Replace("###", "</a>" + appendSplit);
            // With no rows the result stays empty and no closing tag is added; the value is cached
            // under hashKey either way.
            Temps = String.IsNullOrEmpty(Tmp) ? Tmp : Tmp + "</a>";
            ComUtls.AddCache(hashKey, Temps);
            return Temps;
        }
        #endregion

        #region 字符串截取方法
        ///<summary>
        ///repeater 使用的 SubString Function
        ///</summary>
        public static String SubString(System.Web.UI.WebControls.RepeaterItem Container, Int32 intLen, String suffix)
        {
            // Repeater form: truncates the bound row's shortdesc column, trimming it first. A null
            // DataItem gives an empty string.
            DataRowView obj = ((DataRowView)(Container.DataItem));
            if (obj == null) return "";
            return SubString(obj["shortdesc"], intLen, suffix, true);
        }
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="obj">字符串对象</param>
        /// <param name="intLen">截取位置</param>
        /// <param name="suffix">超出截取部分后缀</param>
        /// <returns></returns>
        public static String SubString(object obj, Int32 intLen, String suffix)
        {
            return SubString(obj, intLen, suffix, true);
        }
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="obj">字符串对象</param>
        /// <param name="intLen">截取位置</param>
        /// <param name="suffix">超出截取部分后缀</param>
        /// <param name="isTrim">是否在截取前Trim</param>
        /// <returns></returns>
        public static String SubString(object obj, Int32 intLen, String suffix, Boolean isTrim)
        {
            // Null gives "". Otherwise the text is optionally trimmed, and only when it is longer
            // than intLen is it cut to intLen characters plus suffix. For example, "Hello world",
            // 5, "..." gives "Hello..." while "Hi" comes back without the suffix.
            if (obj == null) return "";
            String value = obj.ToString();
            value = isTrim ? value.Trim() : value;
            if (value.Length > intLen)
            { value = value.Substring(0, intLen) + suffix; }
            
            return value;
        }
        #endregion

        #region 扩展属性


        /// <summary>
        ///  获得扩展属性,这个方法支持$#$和$$属性,根据index
        /// </summary>
        /// <param name="input"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static String GetExpandInfo(String input, Int32 index)
        {
            // Defaults to the $$-separated "index||value" form.
            return GetExpandInfo(input, index, true);
        }
        
        /// <summary>
        /// 获得扩展属性
        /// </summary>
        /// <param name="input">输入</param>
        /// <param name="index">位置</param>
        /// <param name="isAttribute">属性扩展还是文本扩展</param>
        /// <returns></returns>
        public static String GetExpandInfo(String input, Int32 index, Boolean isAttribute)
        {
            // Attribute form: input "1||red$$2||big" with index 2 returns "big". An entry counts
            // only when it starts with the index followed directly by "||", so index 1 does not
            // match "12||x". No match returns "".
            if (isAttribute)
            {
                if (!String.IsNullOrEmpty(input))
                {
                    String value = string.Empty;
                    String[] list = input.Split(new String[] { "$$" }, StringSplitOptions.None);
                    try
                    {
                        foreach (String l in list)
                        {
                            if (l.StartsWith(index + "||"))
                            {
                                // Only the text between the first and second "||" is returned;
                                // anything after a further "||" is dropped.
                                value = l.Split(new String[] { "||" }, StringSplitOptions.None)[1];
                                break;
                            }
                        }
                    }
                    catch { }
                    return value;
                }
                return "";
            }
            else
            {
                if (!String.IsNullOrEmpty(input))
                {

                    // Text form: the input is split on "$#$" and index is a 0-based position, so
                    // "a$#$b" with index 1 gives "b". Negative or out-of-range indexes give "".
                    String[] list = input.Split(new String[] { "$#$" }, StringSplitOptions.None);
                    if (list != null && index < list.Length && index >= 0)
                    {
                        return list[index];
                    }
                    return "";
                }
                return "";
            }
        }

        #endregion

        #region Link&广告





        /// <summary>
        /// 得到链接
        /// </summary>
        /// <param name="SelectCount"></param>
        /// <returns></returns>
        public static String GetFirendLink(Int32 SelectCount)
        {
            StringBuilder sb = new StringBuilder();
            // A SelectCount of 0 takes GlobalConfig.LinkCount. The rows are enabled links ordered
            // by OrderID, then InputTime.
            DataTable _dt = DbSession.Default.From<VW_FriendLink>().Where(VW_FriendLink._.Enable == 1).OrderBy(VW_FriendLink._.OrderID.Asc & VW_FriendLink._.InputTime.Asc).Select(VW_FriendLink._.Title, VW_FriendLink._.URL, VW_FriendLink._.PhotoPath).ToDataTable(SelectCount == 0 ? IXTEZO.OConfig.GlobalConfig.LinkCount : SelectCount);
            if (_dt != null && _dt.Rows.Count > 0)
            {
                foreach (DataRow dr in _dt.Rows)
                {
                    // The title serves as both the tooltip and the link text, and each link opens
                    // in a new browsing context.
                    sb.AppendFormat("<a title=\"{0}\" target='_blank' href=\"{1}\">{0}</a>", dr["title"].ToString(), dr["url"].ToString());
                }
            }
            _dt.Dispose();
            return sb.ToString();
        }
        /// <summary>
        /// 获取广告代码
        /// </summary>
        /// <param name="keyname">KeyName</param>
        /// <returns></returns>
        public static String GetAdCodeByKeyNameM(String keyname)
        {
            // Passes the lookup straight to SysCommon.GetAdCodeByKeyNameM.
            return SysCommon.GetAdCodeByKeyNameM(keyname);
        }
        #endregion

        #region 内容图片

        /// <summary>
        /// 得到内容中的第一图片
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static String GetContentFirstPic(System.Web.UI.WebControls.RepeaterItem Container)
        {
            // Repeater form of GetContentFirstPic. It falls back to the row's photopath column
            // when content is empty or holds no img tag.
            DataRowView obj = ((DataRowView)(Container.DataItem));
            if (obj == null) return "";
            String content = obj["content"].ToString();
            String photopath = obj["photopath"].ToString();
            if (!String.IsNullOrEmpty(content))
            {
                // Matching runs on the lowercased content, so the returned URL is lowercase too.
                // In ImgRegex the unnamed quote group is group 1 and the named url group is
                // numbered 2.
                Match match = ImgRegex.Match(content.ToLower());
                if (match.Success && match.Groups.Count >= 3)
                {
                    // Double quotes caught by the url group are removed from the result.
                    return match.Groups[2].ToString().Replace("\"", "");
                }
                return photopath;
            }
            return photopath;
        }
        /// <summary>
        /// 获取内容第一张图片
        /// </summary>
        /// <param name="content">html 文本.</param>
        /// <param name="defaultpic">默认图片</param>
        /// <returns></returns>
        public static String GetContentFirstPic(string content, String defaultpic)
        {
            // Same lookup as the Repeater form; defaultpic is returned when content is empty or
            // holds no img tag.
            if (!String.IsNullOrEmpty(content))
            {
                Match match = ImgRegex.Match(content.ToLower());
                if (match.Success && match.Groups.Count >= 3)
                {
                    return match.Groups[2].ToString().Replace("\"", "");
                }
                return defaultpic;
            }
            return defaultpic;
        }



        /// <summary>
        /// 获取内容中的所有图片,如果传入下标(大于0) 则得到下标后的所有图片
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <param name="template">模板</param>
        /// <returns></returns>
        public static String GetContentPic(String Content, String template)
        {
            // startindex 0 keeps every image.
            return GetContentPic(Content, template, 0);
        }
        /// <summary>
        /// 获取内容中的所有图片,如果传入下标(大于0) 则得到下标后的所有图片
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <param name="template">模板</param>
        /// <param name="startIndex">大于0时图片数组中下标</param>
        /// <returns></returns>
        public static String GetContentPic(String Content, String template, Int32 startindex)
        {
            //小于0的数据
            startindex = startindex < 0 ? 0 : startindex;


            // Empty content returns the template itself, while content with no more than
            // startindex images returns an empty string.
            if (!String.IsNullOrEmpty(Content))
            {
                MatchCollection match = ImgRegex.Matches(Content.ToLower());
                if (match.Count > startindex)
                {
                    StringBuilder sb = new StringBuilder();
                    // Images are counted from 1, and only those numbered above startindex are
                    // kept; startindex 1 with three images renders images 2 and 3. Each copy of
                    // template gets {src} (the quote-stripped URL) and {source} (the whole matched
                    // tag).
                    Int32 index = 1;

                    foreach (Match m in match)
                    {
                        if (m.Success && m.Groups.Count >= 3)
                        {
                            if (index > startindex)
                            {
                                sb.Append(template.Replace("{src}", m.Groups[2].ToString().Replace("\"", "")).Replace("{source}", m.Groups[0].ToString()));
                            }
                            index++;
                        }
                    }
                    return sb.ToString();
                }
                return string.Empty;
            }
            return template;
        }
        /// <summary>
        /// 获取内容中的所有图片,如果传入下标(大于0) 则得到下标后的所有图片
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <param name="template">模板</param>
        /// <param name="startIndex">大于0时图片数组中下标</param>
        /// <returns></returns>
        public static String[] GetContentPics(String Content, String template,Int32 startindex)
        {
            //小于0的数据
            startindex = startindex < 0 ? 0 : startindex;
            // Array form of GetContentPic with the same 1-based counting and startindex skipping,
            // returning bare URLs. Empty content or too few images give an empty array.
            List<String> list = new List<string>();
            if (!String.IsNullOrEmpty(Content))
            {
                MatchCollection match = ImgRegex.Matches(Content.ToLower());
                if (match.Count > startindex)
                { 
                    Int32 index = 1;
                    foreach (Match m in match)
                    {
                        if (m.Success && m.Groups.Count >= 3)
                        {
                            if (index > startindex)
                            {
                                list.Add(m.Groups[2].ToString().Replace("\"", ""));
                            }
                            index++;
                        }
                    }
                }
            }
            return list.ToArray();
        }

        #endregion

        #region 版权所有


        /// <summary>
        /// 备用正常网站
        /// </summary>
        public static string poweredByStock
        {
            get
            {
                return "网站建设：<a title=\"网站建设：星辰科技（000000）\" href=\"http://www.maker.example/\" target=\"_blank\">星辰科技（000000）</a>";
            }
        }
        
        /// <summary>
        /// 正常网站
        /// </summary>
        public static string poweredBy
        {
            get
            {
                return "网站建设：<a title=\"网站建设：星辰科技\" href=\"http://www.maker.example/\" target=\"_blank\">星辰科技</a>";
            }
        }
        /// <summary>
        /// 正常网站 (文本)
        /// </summary>
        public static string poweredByT
        {
            get
            {
                // Plain-text variant of poweredBy, with no markup.
                return "网站建设：星辰科技";
            }
        }

        #endregion

        #region 属性表部分

        /// <summary>
        /// 得到产品或案例的属性表结构
        /// </summary>
        /// <param name="isColumn">属性组或属性值</param>
        /// <param name="isProduct">产品或案例</param>
        /// <returns></returns>
        public static DataTable GetAttributeTree(bool isColumn, bool isProduct)
        {
            // Picks one of four views; for example, isColumn and isProduct give
            // VW_ProductAttributeColumn. The cache key is the view name plus " GetAttributeTree".
            string type = isProduct ? "Product" : "Project";
            string ptype = isColumn ? "AttributeColumn" : "AttributeValue";
            string cache = "VW_" + type + ptype;
            DataTable _dt = ComUtls.GetCache(cache + " GetAttributeTree") as DataTable;
            if (_dt == null)
            {
                // Loads the enabled rows ordered by orderid, then id, and caches them with
                // DateTime.Now plus ten hours passed as the expiry.
                _dt = DbSession.Default.FromSql("select * from " + cache + " where enable=1 order by orderid asc,id asc").ToDataTable();
                //添加缓存数据
                ComUtls.AddCache(cache + " GetAttributeTree", _dt, DateTime.Now.AddHours(10));
            }
            // Callers get a copy of the cached table, so their changes do not reach the cache.
            DataTable dt = _dt.Copy();
            _dt.Dispose();
            return dt;
        }

        /// <summary>
        /// 根据属性组ID串得到属性组数据行
        /// </summary>
        /// <param name="attributecolumnids">逗号分隔的属性组ID</param>
        /// <param name="isProduct">产品或案例</param>
        /// <returns></returns>
        public static DataRow[] GetColumnAttribute(string attributecolumnids, bool isProduct)
        {
            if (!string.IsNullOrEmpty(attributecolumnids))
            {
                // Surrounding spaces and commas are trimmed first, so ",3,5," becomes "3,5".
                string ids = attributecolumnids.Trim().Trim(',');
                string[] idArr = ids.Split(',');
                if (idArr != null && idArr.Length > 0)
                {
                    // IDs are looked up in the cached ID-to-row map, and unknown IDs are skipped,
                    // so the array can be shorter than the list or empty. Empty input returns null
                    // rather than an array.
                    Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
                    List<DataRow> rows = new List<DataRow>();
                    foreach (string id in idArr)
                    {
                        DataRow drc = htc[id] as DataRow;
                        if (drc != null)
                        {
                            rows.Add(drc);
                        }
                    }
                    return rows.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// 根据属性组ID得到属性值数据行
        /// </summary>
        /// <param name="oid">属性组ID</param>
        /// <param name="isProduct">产品或案例</param>
        /// <returns></returns>
        public static DataRow[] GetAttributeValueList(int oid, bool isProduct)
        {
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            DataRow drc = htc[oid.ToString()] as DataRow;
            List<DataRow> rows = new List<DataRow>();
            if (drc != null)
            {
                // valuelist holds the comma-separated value IDs of the group. Each is resolved
                // through the value map, and unknown ones are skipped. A missing group gives an
                // empty array, not null.
                string valueList = drc["valuelist"].ToString().Trim(',');
                String[] values = null;
                if (!string.IsNullOrEmpty(valueList))
                {
                    values = valueList.Split(',');
                    if (values != null && values.Length > 0)
                    {
                        foreach (string value in values)
                        {
                            DataRow drv = htv[value] as DataRow;
                            if (drv != null)
                            {
                                rows.Add(drv);
                            }
                        }
                    }
                }
            }
            return rows.ToArray();
        }



        /// <summary>
        /// 返回Hashtable
        /// </summary>
        public static Hashtable ProductAttributeColumn
        {
            // Lazily builds a map from ID string to DataRow for product attribute groups, taken
            // from OCache.ProductAttributeTree, and keeps it in the ComUtls cache under a fixed
            // key. Hashtable.Add throws if two rows share an ID.
            get
            {
                string cache = " _ tbProductAttributeColumn _ 01";
                Hashtable ht = ComUtls.GetCache(cache) as Hashtable;
                if (ht == null)
                {
                    ht = new Hashtable();

                    DataTable dt = OCache.ProductAttributeTree;
                    foreach (DataRow dr in dt.Rows)
                    {
                        ht.Add(dr["ID"].ToString(), dr);
                    }
                    ComUtls.AddCache(cache, ht);
                }
                return ht;
            }
        }
        /// <summary>
        /// 返回Hashtable
        /// </summary>
        public static Hashtable ProjectAttributeColumn
        {
            // Project counterpart of ProductAttributeColumn, keyed by ID string and cached under
            // its own key.
            get
            {
                string cache = " _ tbProjectAttributeColumn _ 01";
                Hashtable ht = ComUtls.GetCache(cache) as Hashtable;
                if (ht == null)
                {
                    ht = new Hashtable();

                    DataTable dt = OCache.ProjectAttributeTree;
                    foreach (DataRow dr in dt.Rows)
                    {
                        ht.Add(dr["ID"].ToString(), dr);
                    }
                    ComUtls.AddCache(cache, ht);
                }
                return ht;
            }
        }
        /// <summary>
        /// 返回Hashtable
        /// </summary>
        public static Hashtable ProductAttributeValueHashTable
        {
            // Map from ID string to DataRow for product attribute values, built and cached the
            // same way as the group map.
            get
            {
                string cache = " _ tbProductAttributeValue _ 01";
                Hashtable ht = ComUtls.GetCache(cache) as Hashtable;
                if (ht == null)
                {
                    ht = new Hashtable();

                    DataTable dt = OCache.ProductAttributeValueTree;
                    foreach (DataRow dr in dt.Rows)
                    {
                        ht.Add(dr["ID"].ToString(), dr);
                    }
                    ComUtls.AddCache(cache, ht);
                }
                return ht;
            }
        }

        /// <summary>
        /// 返回Hashtable
        /// </summary>
        public static Hashtable ProjectAttributeValueHashTable
        {
            // Project counterpart of ProductAttributeValueHashTable.
            get
            {
                string cache = " _ tbProjectAttributeValue _ 01";
                Hashtable ht = ComUtls.GetCache(cache) as Hashtable;
                if (ht == null)
                {
                    ht = new Hashtable();

                    DataTable dt = OCache.ProjectAttributeValueTree;
                    foreach (DataRow dr in dt.Rows)
                    {
                        ht.Add(dr["ID"].ToString(), dr);
                    }
                    ComUtls.AddCache(cache, ht);
                }
                return ht;
            }
        }

        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetProductAttributeValue(object attributeID, object attr, String temp)
        {
            // Product lookup; GetAttributeValue describes how the value is found in attr.
            return GetAttributeValue(attributeID, attr, temp, true);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetProjectAttributeValue(object attributeID, object attr, String temp)
        {
            return GetAttributeValue(attributeID, attr, temp, false);
        }

        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string GetAllProductAttribute(int columnID, string attr, String temp)
        {
            return GetAllAttribute(columnID, attr, temp, true);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string GetAllProductAttribute(int columnID, string attr, String temp, int top)
        {
            return GetAllAttribute(columnID, attr, temp, true, top);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string GetAllProjectAttribute(int columnID, string attr, String temp)
        {
            return GetAllAttribute(columnID, attr, temp, false);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string GetAllProjectAttribute(int columnID, string attr, String temp, int top)
        {
            return GetAllAttribute(columnID, attr, temp, false, top);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetAllAttribute(int columnID, string attr, String temp, bool isProduct)
        {
            // Caps the output at 100 attribute groups.
            return GetAllAttribute(columnID, attr, temp, isProduct, 100);
        }

        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetAllAttribute(int columnID, string attr, String temp, bool isProduct, int top)
        {
            // A null or empty attr is returned as given, so null stays null.
            if (string.IsNullOrEmpty(attr))
            {
                return attr;
            }
            DataRow column = NVTools.Tools.GetColumn(isProduct ? ColumnType.Product : ColumnType.Project, columnID);
            string attribute = string.Empty;
            string[] attrs = null;
            // {index} is filled with a 1-based position, but only when the template contains it.
            bool isindex = temp.Contains("{index}");
            if (column != null)
            {
                // The column's "attribute" field lists its group IDs, and up to top of them are
                // rendered in that order. For example, "3,5,8" with top 2 renders groups 3 and 5
                // with {index} 1 and 2.
                if (!string.IsNullOrEmpty(attribute = column["attribute"].ToString()) && (attrs = attribute.Split(',')) != null)
                {
                    StringBuilder attrHtml = new StringBuilder();
                    top = attrs.Length > top ? top : attrs.Length;
                    for (int i = 1; i <= top; i++)
                    {
                        attrHtml.Append(GetAttributeValue(attrs[i - 1], attr, isindex ? temp.Replace("{index}", i.ToString()) : temp, isProduct));
                    }
                    return attrHtml.ToString();
                }
            }
            // No column, or a column without attribute groups, gives an empty string.
            return string.Empty;
        }


        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetAttributeValue(object attributeID, object attr, String temp, bool isProduct)
        {
            // attr holds "groupId||value" pairs separated by "$$". Wrapping it in "$$" lets each
            // pair, the first and last included, be found as "$$id||", so ID 5 does not match
            // "15||". An unknown group ID returns "".
            String aID = attributeID.ToString();
            String _attr = "$$" + attr.ToString() + "$$";
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            DataRow drc = htc[aID] as DataRow;
            if (drc == null) return String.Empty;
            String id = String.Empty;
            Int32 strPos = -1;
            Int32 endPos = -1;

            aID += "||";
            // Worked example: attr "3||Red$$5||Large" with attributeID 5 makes _attr
            // "$$3||Red$$5||Large$$". LastIndexOf("$$5||") is 8, so strPos is 10, then 13 after
            // skipping "5||". The next "$$" is at 18, giving "Large". When the pair is missing, -1
            // + 2 = 1 fails the test.
            strPos = _attr.LastIndexOf("$$" + aID) + 2;
            if (strPos > 1)
            {
                strPos = strPos + aID.Length;
                endPos = _attr.IndexOf("$$", strPos);
                // An empty value, where "$$" follows "id||" directly, leaves id empty.
                if (endPos != strPos)
                {
                    id = _attr.Substring(strPos, (endPos < 0 ? _attr.Length : endPos) - strPos);
                }
            }

            // {key} is the group title and {val} the stored value. A group that exists but has no
            // pair in attr yields the template with an empty {val}.
            return temp.Replace("{key}", drc["Title"].ToString()).Replace("{val}", id);
        }


        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetProductAttributeValue(object attributeID, object attr, String temp, bool isProduct)
        {
            return GetAttributeValue(attributeID, attr, temp, true);
        }
        /// <summary>
        /// 得到对应的对应的属性值
        /// </summary>
        /// <param name="attributeID"></param>
        /// <param name="id"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static String GetProjectAttributeValue(object attributeID, object attr, String temp, bool isProduct)
        {
            return GetAttributeValue(attributeID, attr, temp, false);
        }

        /// <summary>
        /// 得到列表的属性
        /// </summary>
        /// <param name="SID"></param>
        /// <param name="Request"></param>
        /// <returns></returns>
        public static String GetColumnAttrs(String SID, System.Web.HttpRequest Request)
        {
            // Defaults to product attributes.
            return GetColumnAttrs(SID, Request, true);
        }

        /// <summary>
        /// 得到列表的属性
        /// </summary>
        /// <param name="SID"></param>
        /// <param name="Request"></param>
        /// <returns></returns>
        public static String GetSelectColumnAttrs(String SID, System.Web.HttpRequest Request, string temp, bool isProduct)
        {
            StringBuilder sb = new StringBuilder();
            ColumnType cut = isProduct ? ColumnType.Product : ColumnType.Project;
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            SID = String.IsNullOrEmpty(SID) ? "0001" : SID;
            DataRow drow_c = IXTEZO.BLL.Site.GetColumnBySID(GetColumnTreeByColumnType(cut), SID);
            // An SID that matches no column gives an empty string.
            if (drow_c == null) { return string.Empty; }
            String url = Request.RawUrl;
            String URL = GetColumnURL(drow_c, cut);
            if (SID.Equals("0001"))
            {
                String Page = String.Format("/{0}/", cut.ToString().ToLower());
            }

            Hashtable readyAttr = new Hashtable();
            String attr = Request.QueryString["attr"];
            if (!String.IsNullOrEmpty(attr))
            {
                String[] attrs = StringUtls.Split(attr, "_");
                String[] att = null;
                if (attrs != null && attr.Length > 0)
                {
                    foreach (String a in attrs)
                    {
                        att = StringUtls.Split(a, ":");
                        if (att != null && att.Length == 2)
                        {
                            readyAttr.Add(att[0], att[1]);
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 得到列表的属性
        /// </summary> 
        /// <returns></returns>
        public static String GetColumnAttrs01(String SID, System.Web.HttpRequest Request, bool isProduct)
        {
            // Renderer with fixed markup. Like GetColumnAttrs, it resolves the column by SID (the
            // root "0001" when empty), reads attr selections from the query string, and writes one
            // dl per selectable group with an "all" link and one link per value.
            ColumnType cut = isProduct ? ColumnType.Product : ColumnType.Project;
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            SID = String.IsNullOrEmpty(SID) ? "0001" : SID;
            DataRow drow_c = IXTEZO.BLL.Site.GetColumnBySID(GetColumnTreeByColumnType(cut), SID);
            if (drow_c == null) { return string.Empty; }
            String url = Request.RawUrl;
            string URL = GetColumnURL(drow_c, cut);
            if (SID.Equals("0001"))
            {
                String Page = String.Format("/{0}/", cut.ToString().ToLower());
                String cache = String.Format(" VW_{0}AttributeColumn TOP_VW_{0}AttributeColumn", cut);
                DataTable _dt = ComUtls.GetCache(cache) as DataTable;
                if (_dt == null)
                {
                    //取自动属性
                    _dt = isProduct ? DbSession.Default.From<VW_ProductAttributeColumn>().Where(VW_ProductAttributeColumn._.isTop == true & VW_ProductAttributeColumn._.Enable == true).OrderBy(VW_ProductAttributeColumn._.OrderID.Asc & VW_ProductAttributeColumn._.ID.Asc).ToDataTable() : DbSession.Default.From<VW_ProjectAttributeColumn>().Where(VW_ProjectAttributeColumn._.isTop == true & VW_ProjectAttributeColumn._.Enable == true).OrderBy(VW_ProjectAttributeColumn._.OrderID.Asc & VW_ProjectAttributeColumn._.ID.Asc).ToDataTable();
                    ComUtls.AddCache(cache, _dt);
                }
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dr in _dt.Rows)
                {
                    sb.Append(dr["ID"].ToString() + ",");
                }
                // For the root column, the attribute list is replaced by the IDs of all enabled
                // top-flagged groups, which are cached under a per-type key. The row belongs to a
                // copy of the tree, so the cached tree is not changed.
                drow_c["Attribute"] = sb.ToString().TrimEnd(',');
            }

            Hashtable readyAttr = new Hashtable();
            String attr = Request.QueryString["attr"];
            if (!String.IsNullOrEmpty(attr))
            {
                String[] attrs = StringUtls.Split(attr, "_");
                String[] att = null;
                if (attrs != null && attr.Length > 0)
                {
                    foreach (String a in attrs)
                    {
                        att = StringUtls.Split(a, ":");
                        if (att != null && att.Length == 2)
                        {
                            // attr "3:7_5:9" becomes {3: 7, 5: 9}. Pieces that do not split into
                            // exactly two parts on ':' are skipped, and a repeated group ID makes
                            // Hashtable.Add throw.
                            readyAttr.Add(att[0], att[1]);
                        }
                    }
                }
            }

            String[] Attrs = StringUtls.Split(drow_c["Attribute"].ToString(), ",");
            if (Attrs == null || Attrs.Length == 0) { return string.Empty; }
            StringBuilder attrHtml = new StringBuilder("<div class=\"pro_attr\"><div class=\"attr_con\">");
            String[] attValues = null;
            String attrValueString = String.Empty;

            Int32 lis_index = 0;
            foreach (String _attrKey in Attrs)
            {
                DataRow _tempDR = htc[_attrKey] as DataRow;
                if (_tempDR != null)
                {
                    string ct = _tempDR["ControlType"].ToString().ToLower();
                    // Free-text groups are skipped. Because Contains is used on
                    // "|textbox|textarea|", an empty ControlType, or any value that appears inside
                    // that text, is skipped as well.
                    if ("|textbox|textarea|".Contains(ct)) continue;
                    attValues = StringUtls.Split(_tempDR["ValueList"].ToString().Trim(','), ",");

                    if (attValues != null && attValues.Length > 0)
                    {
                        // Format slots: {0} is the title and {1} the "all" link URL, which is the
                        // current URL with this group's selection removed when one is set. {2} is
                        // " cur" when nothing in the group is chosen, {3} is " nones" on the first
                        // group, and {4} and {5} are the index and group-ID classes.
                        attrHtml.AppendFormat("<dl class=\"list{3}{4}{5}\"><dt><b>{0}：</b><a href=\"{1}\" class=\"all{2}\">全部</a></dt><dd>", _tempDR["Title"].ToString()
                        , readyAttr.ContainsKey(_attrKey) ? GetAttrAllUrl(url, _attrKey + ":" + readyAttr[_attrKey])  : url
                        , readyAttr.ContainsKey(_attrKey) ? "" : " cur"
                        , lis_index == 0 ? " nones" : ""
                        , " lis_" + lis_index
                        , " lis_attr_" + _attrKey);

                        foreach (String attValue in attValues)
                        {
                            DataRow univalence = htv[attValue] as DataRow;
                            if (univalence != null)
                            {
                                attrValueString = univalence["title"].ToString();
                                attrHtml.AppendFormat("<span{2}><a title=\"{0}\" href=\"{1}\">{0}</a></span>", attrValueString, GetAttrUrl(url, _attrKey, attValue, readyAttr), readyAttr.ContainsKey(_attrKey) && readyAttr[_attrKey].ToString().Equals(attValue) ? " class=\"cur\"" : "");
                            }
                        }
                        attrHtml.Append("<i class=\"clear\"></i></dd><dd class=\"clear\"></dd></dl><div class=\"clear\"></div>");
                        lis_index++;
                    }

                }
            }
            // helpagentfooter closes the two divs opened by the initial markup.
            attrHtml.Append(helpagentfooter);
            return attrHtml.ToString();
        }





        /// <summary>
        /// 得到列表的属性
        /// </summary> 
        /// <returns></returns>
        public static String GetColumnAttrs(String SID, System.Web.HttpRequest Request, bool isProduct)
        {
            // The template comes from the app setting "ProductGetColumnAttrs" or
            // "ProjectGetColumnAttrs", else the built-in one; the five-argument overload describes
            // its layout.
            string type = isProduct ? "Product" : "Project";
            string configTemp = NVEngine.Tools.NewTools.GetAppWebConfig(type + "GetColumnAttrs");
            if (string.IsNullOrEmpty(configTemp))
            {
                configTemp = "<div class=\"pro_attr\"><div class=\"attr_con\">||<dl class=\"list lis_{index} lis_attr_{id}{nones}\"><dt><b>{title}：</b><a href=\"{url}\" class=\"all{cur}\">全部</a></dt>{content}</dl><div class=\"clear\"></div>||</div></div>$$<dd>||<span class='{cur}'><a href='{url}' title='{title}'>{title}</a></span>||<i class=\"clear\"></i></dd><dd class=\"clear\"></dd>";
            }
            return GetColumnAttrs(SID, Request, isProduct, string.Empty, configTemp);
        }
        /// <summary>
        /// 得到列表的属性
        /// </summary> 
        /// <returns></returns>
        public static String GetColumnAttrs(String SID, System.Web.HttpRequest Request, bool isProduct, String url01)
        {
            string type = isProduct ? "Product" : "Project";
            string configTemp = NVEngine.Tools.NewTools.GetAppWebConfig(type + "GetColumnAttrs");
            if (string.IsNullOrEmpty(configTemp))
            {
                configTemp = "<div class=\"pro_attr\"><div class=\"attr_con\">||<dl class=\"list lis_{index} lis_attr_{id}{nones}\"><dt><b>{title}：</b><a href=\"{url}\" class=\"all{cur}\">全部</a></dt>{content}</dl><div class=\"clear\"></div>||</div></div>$$<dd>||<span class='{cur}'><a href='{url}' title='{title}'>{title}</a></span>||<i class=\"clear\"></i></dd><dd class=\"clear\"></dd>";
            }
            return GetColumnAttrs(SID, Request, isProduct, url01, configTemp);
        }
        /// <summary>
        /// 得到列表的属性
        /// </summary> 
        /// <returns></returns>
        public static String GetColumnAttrs(String SID, System.Web.HttpRequest Request, bool isProduct, String url01, String temp)
        {
            // Renders attribute filter links for a product or project column. The column is found
            // by SID, the base URL is chosen, current selections are parsed from the attr query
            // value, and each selectable group is rendered through a two-part template.
            ColumnType cut = isProduct ? ColumnType.Product : ColumnType.Project;
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            // An empty SID means the root column "0001".
            SID = String.IsNullOrEmpty(SID) ? "0001" : SID;
            DataRow drow_c = IXTEZO.BLL.Site.GetColumnBySID(GetColumnTreeByColumnType(cut), SID);
            if (drow_c == null) { return string.Empty; }
            String url = string.Empty;
            string pageName = "";
            // Without a request, the base URL and page path stay empty and no selections are read.
            if (Request != null)
            {
                url = Request.RawUrl;
                pageName = Request.Url.AbsolutePath.ToLower();
            }

            String URL = GetColumnURL(drow_c, cut);
            if (SID.Equals("0001"))
            {
                // For the root column, the column URL becomes "/product/" or "/project/", and the
                // attribute list is replaced by all enabled top-flagged groups, as in
                // GetColumnAttrs01.
                URL = String.Format("/{0}/", cut.ToString().ToLower());
                String cache = String.Format(" VW_{0}AttributeColumn TOP_VW_{0}AttributeColumn", cut);
                DataTable _dt = ComUtls.GetCache(cache) as DataTable;
                if (_dt == null)
                {
                    //取自动属性
                    _dt = isProduct ? DbSession.Default.From<VW_ProductAttributeColumn>().Where(VW_ProductAttributeColumn._.isTop == true & VW_ProductAttributeColumn._.Enable == true).OrderBy(VW_ProductAttributeColumn._.OrderID.Asc & VW_ProductAttributeColumn._.ID.Asc).ToDataTable() : DbSession.Default.From<VW_ProjectAttributeColumn>().Where(VW_ProjectAttributeColumn._.isTop == true & VW_ProjectAttributeColumn._.Enable == true).OrderBy(VW_ProjectAttributeColumn._.OrderID.Asc & VW_ProjectAttributeColumn._.ID.Asc).ToDataTable();
                    ComUtls.AddCache(cache, _dt);
                }
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dr in _dt.Rows)
                {
                    sb.Append(dr["ID"].ToString() + ",");
                }
                drow_c["Attribute"] = sb.ToString().TrimEnd(',');
            }
            // An explicit url01 wins as the base of the links.
            if (!string.IsNullOrEmpty(url01))
            {
                url = url01;
            }
            else
            {
                bool flag = string.IsNullOrEmpty(url);
                // Otherwise the column URL is used when the raw URL is empty, or when the page is
                // an .aspx that is neither a *list.aspx nor listed in ColumnAttrsNotInPath. This
                // holds only if the raw URL does not already start with the column URL and the
                // column URL is longer than 4 characters.
                if (!flag && pageName.EndsWith(".aspx") && !pageName.EndsWith("list.aspx") && !ColumnAttrsNotInPath .Contains ( "|"+pageName+"|"))
                {
                    flag = true;
                }

                if (flag && url.IndexOf(URL) != 0 && URL.Length > 4)
                {
                    url = URL;
                }
            }

            Hashtable readyAttr = new Hashtable();
            string attr = string.Empty;
            if (Request != null)
            {
                attr = Request.QueryString["attr"];
            }
            if (!String.IsNullOrEmpty(attr))
            {
                String[] attrs = StringUtls.Split(attr, "_");
                String[] att = null;
                if (attrs != null && attr.Length > 0)
                {
                    foreach (String a in attrs)
                    {
                        att = StringUtls.Split(a, ":");
                        if (att != null && att.Length == 2)
                        {
                            readyAttr.Add(att[0], att[1]);
                        }
                    }
                }
            }



            String[] Attrs = StringUtls.Split(drow_c["Attribute"].ToString(), ",");
            if (Attrs == null || Attrs.Length == 0) { return string.Empty; }
            // temp is split on "$$" into sections, and each section on "||". Section 0 is [outer
            // start, group template, outer end] and section 1 is [value list start, value
            // template, value list end]. The built-in template has exactly this shape, and the
            // indexing below expects three parts in each section.
            String[][] temparr = GetArrayByString(temp);
            String[] temp0 = temparr[0];
            String[] temp1 = temparr[1];
            StringBuilder attrHtml = new StringBuilder(temp0[0]);

            String[] attValues = null;
            String attrValueString = String.Empty;
            Int32 lis_index = 0;
            // "/index.aspx" is dropped, and quotes and angle brackets are percent-encoded before
            // the URL goes into href attributes.
            url = url.Replace("/index.aspx", "").Replace("\"", "%22").Replace("'", "%27").Replace("<", "%3C").Replace(">", "%3E");
            foreach (String _attrKey in Attrs)
            {
                DataRow _tempDR = htc[_attrKey] as DataRow;
                if (_tempDR != null)
                {
                    string ct = _tempDR["ControlType"].ToString().ToLower();
                    if ("|textbox|textarea|".Contains(ct)) continue;
                    attValues = StringUtls.Split(_tempDR["ValueList"].ToString().Trim(','), ",");
                    if (attValues != null && attValues.Length > 0)
                    {
                        bool isAttr = readyAttr.ContainsKey(_attrKey);
                        // Group placeholders: {title}; {url}, the "all" link; {cur}, " cur" when
                        // the group has no selection; {index}, the 0-based position among rendered
                        // groups; {id}, the group ID; {nones}, " nones" on the first group; and
                        // {content} for the value list built next.
                        string row = temp0[1].Replace("{title}", _tempDR["Title"].ToString()).Replace("{url}", isAttr ? GetAttrAllUrl(url, _attrKey + ":" + readyAttr[_attrKey]) : url).Replace("{cur}", isAttr ? "" : " cur").Replace("{index}", lis_index.ToString()).Replace("{id}", _attrKey).Replace("{nones}", lis_index == 0 ? " nones" : "");
                        StringBuilder sb = new StringBuilder();
                        sb.Append(temp1[0]);
                        Int32 vlis_index = 1;
                        foreach (String attValue in attValues)
                        {
                            DataRow univalence = htv[attValue] as DataRow;
                            if (univalence != null)
                            {
                                attrValueString = univalence["title"].ToString();

                                // Value placeholders: {title}; {url} from GetAttrUrl; {cur}, "
                                // cur" for the selected value; {vindex}, the 1-based position
                                // among found values; and {vid}, the value ID.
                                sb.Append(temp1[1].Replace("{title}", attrValueString).Replace("{url}", GetAttrUrl(url, _attrKey, attValue, readyAttr)).Replace("{cur}", (isAttr && readyAttr[_attrKey].ToString().Equals(attValue)) ? " cur" : "").Replace("{vindex}", vlis_index.ToString()).Replace("{vid}", attValue));
                                vlis_index++;
                            }
                        }
                        sb.Append(temp1[2]);
                        attrHtml.Append(row.Replace("{content}", sb.ToString()));
                        // lis_index counts only the groups that were rendered, so skipped groups
                        // leave no gap.
                        lis_index++;
                    }
                }
            }

            attrHtml.Append(temp0[2]);
            return attrHtml.ToString();
        }
        /// <summary>
        /// 返回去掉一个属性值后的链接(全部链接)
        /// </summary>
        /// <param name="url">当前地址栏</param>
        /// <param name="key">键值对</param>
        /// <returns>url地址</returns>
        public static string GetAttrAllUrl(string url, string key)
        {
            // Removes one "group:value" pair from the attr value. "attr=" is swapped for "####_"
            // so that even the first pair has a leading '_'. For example, removing "3:7" from
            // "/product/?attr=3:7_5:9" gives "/product/?####_5:9", which becomes
            // "/product/?attr=5:9". Removing the only pair of "/product/?attr=3:7" leaves
            // "/product/?####", which the trims reduce to "/product/".
            string url01 = url.Replace("attr=", "####_").Replace("_" + key, string.Empty).TrimEnd('_');
            return url01.Trim('#').TrimEnd('&').TrimEnd('?').Replace("####_", "attr=");
        }
        /// <summary>
        /// <para>返回带有属性的url</para>
        /// </summary>
        /// <param name="url">当前地址栏</param>
        /// <param name="key">属性键</param>
        /// <param name="value">属性值</param>
        /// <param name="ht">合并的属性</param>
        /// <returns>url地址</returns>
        public static string GetAttrUrl(string url, string key, string value, Hashtable ht)
        {
            // If the group is already selected, its old pair is swapped for the new one. If other
            // groups are selected, AttrRegex appends "_key:value" after the first run of pairs, so
            // "?attr=3:7" plus 5:9 gives "?attr=3:7_5:9".
            string att = key + ":" + value;
            if (ht.ContainsKey(key))
            {
                url = url.Replace(key + ":" + ht[key], att);

            }
            else if (ht.Count > 0)
            {
                url = AttrRegex.Replace(url, "$0_" + att);
            }
            else
            {
                // With nothing selected, leftover "attr=" text is removed and the pair is added
                // after '?' or '&'. "/product/" has no '?', so it gives "/product/?attr=5:9",
                // while "/list.aspx?page=2" gives "/list.aspx?page=2&attr=5:9".
                string url01 = url.Replace("attr=", "").Trim('?').Trim('&');
                int pos = url01.LastIndexOf('?');
                url = url01 + (pos > 0 ? "&" : "?") + "attr=" + att;
            }
            return url;
        }
        /// <summary>
        /// Matches a run of numeric "group:value" pairs joined by '_', such as "3:7_5:9";
        /// GetAttrUrl uses it to append a pair after the run.
        /// </summary>
        public static Regex AttrRegex = new Regex(@"(\d+:\d+)(_\d+:\d+)*");
        /// <summary>
        /// 拼装SqlWhere语呼
        /// </summary>
        /// <param name="SqlWhere">原始SqlWhere</param>
        /// <param name="_attr">属性里</param>
        /// <returns></returns>
        public static String GetSqlWhere(String SqlWhere, String _attr)
        {
            // Product attributes by default.
            return GetSqlWhere(SqlWhere, _attr, true);
        }

        /// <summary>
        /// 拼装SqlWhere语呼
        /// </summary>
        /// <param name="SqlWhere">原始SqlWhere</param>
        /// <param name="_attr">属性里</param>
        /// <returns></returns>
        public static String GetSqlWhere0(String SqlWhere, String _attr)
        {
            // Product attributes by default.
            return GetSqlWhere0(SqlWhere, _attr, true);
        }


        /// <summary>
        /// 拼装SqlWhere语呼
        /// </summary>
        /// <param name="SqlWhere">原始SqlWhere</param>
        /// <param name="_attr">属性里</param>
        /// <returns></returns>
        public static String GetSqlWhere0(String SqlWhere, String _attr, Boolean isProduct)
        {
            // Each "group:value" pair whose value ID is known adds " and Attribute like'%Title%'",
            // with single quotes in the title doubled. Pairs with an empty side or an unknown
            // value are skipped, and an empty _attr returns SqlWhere unchanged.
            if (String.IsNullOrEmpty(_attr)) return SqlWhere;
            String[] arrSplit = IXTEZO.Utls.StringUtls.Split(_attr, "_");
            String[] arr = null;
            String SqlWhere_0 = "";
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            if (arrSplit != null && _attr.Length > 0)
            {
                foreach (String a in arrSplit)
                {
                    arr = IXTEZO.Utls.StringUtls.Split(a, ":");
                    if (arr != null && arr.Length == 2 && !String.IsNullOrEmpty(arr[0]) && !String.IsNullOrEmpty(arr[1]))
                    {
                        DataRow drv = htv[arr[1]] as DataRow;
                        if (drv != null)
                        {
                            SqlWhere_0 = drv["Title"].ToString().Replace("'", "''");
                            SqlWhere += String.Format(" and Attribute like'%{0}%'", SqlWhere_0);
                        }
                    }
                }
            }
            return SqlWhere;
        }

        /// <summary>
        /// 拼装SqlWhere语呼
        /// </summary>
        /// <param name="SqlWhere">原始SqlWhere</param>
        /// <param name="_attr">属性里</param>
        /// <returns></returns>
        public static String GetSqlWhere(String SqlWhere, String _attr, Boolean isProduct)
        {
            if (String.IsNullOrEmpty(_attr)) return SqlWhere;
            String[] arrSplit = IXTEZO.Utls.StringUtls.Split(_attr, "_");
            String[] arr = null;
            String SqlWhere_0 = "";
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            bool selectAll = false;
            // Configured per type as "ProductAttrSelectTemp" or "ProjectAttrSelectTemp". The
            // default matches "groupId||title", so pair 3:7 whose value title is Red gives " and
            // Attribute like'%3||Red%'".
            string attrTemp = NVEngine.Tools.NewTools.GetAppWebConfig((isProduct ? "Product" : "Project") + "AttrSelectTemp");
            string attrTempHtml = NVEngine.Tools.NewTools.GetNotNullOrEmpty(attrTemp, " and Attribute like'%{0}||{1}%'");
            if (arrSplit != null && arrSplit.Length > 0)
            {
                // When "SelectAllProductAttrs" (or the Project form) is "true", parenthesised
                // conditions starting with sid or [sid] are removed from SqlWhere, so the result
                // is no longer limited by those SID conditions.
                selectAll = NVEngine.Tools.NewTools.GetAppWebConfig(string.Format("SelectAll{0}Attrs", isProduct ? "Product" : "Project")).Equals("true");
                if (selectAll)
                {
                    Regex r = new Regex(@"\(\s*\[{0,1}sid[^\)]*\)", RegexOptions.IgnoreCase);
                    SqlWhere = r.Replace(SqlWhere, string.Empty);
                }
                foreach (String a in arrSplit)
                {
                    arr = IXTEZO.Utls.StringUtls.Split(a, ":");
                    if (arr != null && arr.Length == 2 && !String.IsNullOrEmpty(arr[0]) && !String.IsNullOrEmpty(arr[1]))
                    {
                        DataRow drv = htv[arr[1]] as DataRow;
                        if (drv != null)
                        {
                            SqlWhere_0 = drv["Title"].ToString().Replace("'", "''");
                            // A configured template is used for each pair whose group exists; the
                            // group's control type is consulted only with the default template.
                            if (!string.IsNullOrEmpty(attrTemp))
                            {
                                if (htc[arr[0]] != null)
                                {
                                    SqlWhere += String.Format(attrTempHtml, arr[0], SqlWhere_0);
                                }
                            }
                            else
                            {
                                DataRow drc = htc[arr[0]] as DataRow;
                                if (drc != null)
                                {
                                    String arrttrr = drc["ControlType"].ToString().ToLower();
                                    // Check-box lists and text boxes match the value title
                                    // anywhere in Attribute; other control types use the
                                    // group-qualified template.
                                    if (arrttrr.Equals("checkboxlist") || arrttrr.Equals("textbox"))
                                    {
                                        SqlWhere += String.Format(" and Attribute like'%{0}%'", SqlWhere_0);
                                    }
                                    else
                                    {
                                        SqlWhere += String.Format(attrTempHtml, arr[0], SqlWhere_0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // In select-all mode the result is also passed through NVControlsTools.AndRegex with
            // "$1" as the replacement.
            if (!selectAll)
            {
                return SqlWhere;
            }
            else
            {
                // 全选将所有为空值清除
                return NVEngine.Tools.NVControlsTools.AndRegex.Replace(SqlWhere, "$1");
            }
        }

        /// <summary>
        /// 根据ID 获取URL
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="isProduct">是否产品</param>
        /// <returns></returns>
        public static String GetAttributeUrl(String id, Boolean isProduct)
        {
            // Finds the first attribute group whose valuelist contains the value id and links to
            // that group's column. Wrapping both sides in commas makes "7" match only a whole ID,
            // not "17".
            DataTable _dt = GetAttributeTree(true, isProduct);
            String valueList = "";
            String id2 = "," + id + ",";
            foreach (DataRow dr in _dt.Rows)
            {
                valueList = dr["valuelist"].ToString();
                if (!String.IsNullOrEmpty(valueList))
                {
                    if (("," + valueList + ",").Contains(id2))
                    {
                        String column_url = GetAttributeColumnUrl(dr["ID"].ToString(), isProduct);
                        // For example, value 7 in group 3 gives the column URL + "?attr=3:7".
                        String url = column_url + String.Format("?attr={0}:{1}", dr["ID"].ToString(), id);
                        return url;
                    }
                }
            }
            _dt.Dispose();
            // When no group lists the value, the result falls back to the type's root path.
            return (isProduct ? "/product/" : "/project/");
        }

       


        /// <summary>
        /// 根据ID 获取URL
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="isProduct">是否产品</param>
        /// <returns></returns>
        public static String GetAttributeColumnUrl(String id, Boolean isProduct)
        {
            // 取得关联属性的方式
            DataTable _dt = GetColumnTreeByColumnType(isProduct ? ColumnType.Product : ColumnType.Project);
            // Scans the column tree in table order and returns the URL of the first column whose
            // attribute list contains the group id as a whole comma-separated entry, else the root
            // path.
            String valueList = "";
            String id2 = "," + id + ",";
            foreach (DataRow dr in _dt.Rows)
            {
                valueList = dr["attribute"].ToString();
                if (!String.IsNullOrEmpty(valueList))
                {
                    if (("," + valueList + ",").Contains(id2))
                    {
                        return GetColumnURL(dr, (isProduct ? ColumnType.Product : ColumnType.Project));
                    }
                }
            }
            return (isProduct ? "/product/" : "/project/");
        }


        /// <summary>
        /// 获取属性值并提供模板
        /// </summary>
        /// <param name="attributeID">属性组ID</param>
        /// <param name="temp">模板 {title}--属性名称 {attrid}-属性组值 {valueid}-属性值</param>
        /// <returns></returns>
        public static String GetAttributeValues(String attributeID, String temp, Boolean isProduct)
        {
            // Renders one copy of the template per known value of the group: {title} is the value
            // title, {attrid} the group ID passed in, and {valueid} the value ID. An unknown group
            // gives an empty string.
            Hashtable htc = isProduct ? ProductAttributeColumn : ProjectAttributeColumn;
            Hashtable htv = isProduct ? ProductAttributeValueHashTable : ProjectAttributeValueHashTable;
            //遍历产品的属性值 取得关联属性的方式
            DataRow drc = htc[attributeID] as DataRow;
            String[] atts = null;
            if (drc != null)
            {
                string s = drc["ValueList"].ToString().Trim(',');
                String[] atts1 = s.Split(new Char[] { ',' });
                atts = atts1;

                if (atts != null && atts.Length > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (String att in atts)
                    {
                        DataRow drv = htv[att] as DataRow;
                        if (drv != null)
                        {
                            sb.Append(temp.Replace("{title}", drv["title"].ToString()).Replace("{attrid}", attributeID).Replace("{valueid}", att));
                        }
                    }
                    return sb.ToString();
                }
            }
            return string.Empty;
        }
        #endregion

        #region TAGS

        /// <summary>
        /// 将TAG数据通过逗号转换成格式化数据
        /// </summary>
        /// <param name="tag">TAG</param>
        /// <param name="split">分隔符</param>
        /// <param name="fomart">格式化数据</param>
        /// <returns></returns>
        public static String GetTags(Object tag, String split, String fomart)
        {
            // Only string inputs are used; any other object gives an empty string.
            String tags = tag as String;
            StringBuilder sb = new StringBuilder();
            if (!String.IsNullOrEmpty(tags))
            {
                split = String.IsNullOrEmpty(split) ? "," : split;
                fomart = String.IsNullOrEmpty(fomart) ? "{0}　" : fomart;
                // Full-width commas and '|' are turned into ',' first, so with the default split
                // all three act as separators. The default format appends a full-width space to
                // each tag.
                String[] tagv = StringUtls.Split(tags.Replace("，", ",").Replace("|", ","), split);
                foreach (String tagp in tagv)
                {
                    sb.AppendFormat(fomart, tagp);
                }
            }
            return sb.ToString();

        }
        #endregion

        #region 其在它属性

        /// <summary>
        /// 将换行拆分并使用特定字符串合并
        /// </summary>
        /// <param name="input">输入项</param>
        /// <param name="split">分隔符</param>
        /// <returns></returns>
        public static String GetSplitEnterString(String input, String split)
        {
            // Splits input into lines with ComUtls.SplitByEnter and joins them with split, or with
            // "$$" when none is given.
            if (String.IsNullOrEmpty(input))
            {
                return "";
            }
            string[] data = ComUtls.SplitByEnter(input);
            if (data != null && data.Length > 0)
            {
                return String.Join(String.IsNullOrEmpty(split) ? "$$" : split, data);
            }
            return "";
        }

        /// <summary>
        /// 通过类型再分拆DateTime
        /// </summary>
        /// <param name="datetime">数据源需是DateTime</param>
        /// <param name="fomartType">类型 1-yyyy-MM-dd 2-yyyy-MM-dd HH:mm:ss 3-yyyy年MM月dd日 4-yyyy年MM月dd日 HH:mm:ss 默认yyyy-MM-dd</param>
        /// <returns></returns>
        public static String GetFomartDateTime(String datetime, Int32 fomartType)
        {
            // DateTime.Now is the fallback passed to ComUtls.ParseDateTime. fomartType 1 to 4
            // selects the listed formats, and any other number uses yyyy-MM-dd.
            DateTime dt = ComUtls.ParseDateTime(datetime, DateTime.Now);
            string _fomatDate = "";
            switch (fomartType)
            {
                case 1:
                    _fomatDate = "yyyy-MM-dd";
                    break;
                case 2:
                    _fomatDate = "yyyy-MM-dd HH:mm:ss";
                    break;
                case 3:
                    _fomatDate = "yyyy年MM月dd日";
                    break;
                case 4:
                    _fomatDate = "yyyy年MM月dd日 HH:mm:ss";
                    break;
                default:
                    _fomatDate = "yyyy-MM-dd";
                    break;
            }
            return dt.ToString(_fomatDate);
        }


        /// <summary>
        /// 根据有规则的SID 取得它的ID值
        /// </summary>
        /// <param name="sid">SID</param>
        /// <returns></returns>
        public static Int32 GetColumnIdBySID(String sid)
        {
            // The pattern is not anchored, so any SID containing a digit passes. The part after
            // the last comma, with leading zeros removed, goes to ComUtls.ParseInt with -1 as the
            // fallback; "0001,0012" leaves "12" to parse and "0001" leaves "1".
            if (!string.IsNullOrEmpty(sid) && Regex.Match(sid, @"\d+(,\d+)*").Success)
            {
                return ComUtls.ParseInt(sid.Substring(sid.LastIndexOf(',') + 1).TrimStart('0'), -1);
            }
            return -1;
        }
        #endregion




        #region 友情链接

        /// <summary>
        /// 获取友情链接
        /// </summary>
        /// <returns></returns>
        public static String GetLink()
        {

            // Reads all columns of the enabled links in OrderID, then InputTime order, limited to
            // GlobalConfig.LinkCount rows.
            DataTable dt = BlueCrystal.Data.DbSession.Default.From<VW_FriendLink>().Select(Field.All).Where(VW_FriendLink._.Enable == true)
                .OrderBy(new OrderByClip("OrderID ASC,InputTime ASC")).ToDataTable(IXTEZO.OConfig.GlobalConfig.LinkCount);
            StringBuilder htmlBuilder = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                htmlBuilder.AppendFormat("<a target=\"_blank\"  title=\"{0}\" href=\"{1}\">{0}</a>", dr["Title"], dr["URL"]);
            }
            dt.Dispose();
            return htmlBuilder.ToString().TrimEnd('|');
        }


        #endregion

        #region 数据操作组件

        /// <summary>
        /// 从下标值获取数组集合,至少分【1】片
        /// </summary>
        /// <param name="att_string"></param>
        /// <returns></returns>
        public static String[][] GetArrayByString(String att_string)
        {
            // Turns "a||b||c$$d||e||f" into [[a,b,c],[d,e,f]]. Empty sections are skipped, and
            // empty input gives null.
            if (string.IsNullOrEmpty(att_string))
            {
                return null;
            }
            String[] attrs = IXTEZO.Utls.StringUtls.Split(att_string, "$$");
            if (attrs != null)
            {
                List<String[]> list = new List<String[]>();
                String[] tmparrarr = null;
                foreach (String st in attrs)
                {
                    if (!string.IsNullOrEmpty(st) && (tmparrarr = IXTEZO.Utls.StringUtls.Split(st, "||")) != null)
                    {
                        list.Add(tmparrarr);
                    }
                }
                return list.ToArray();
            }
            return null;
        }
        /// <summary>
        /// 得到列的Html
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        /// <returns>HTML</returns>
        public static String GetColumnHtml(ColumnType type, DataTable dt, String[][] temps, Int32 depth, String where)
        {
            // Recursive renderer driven by a template array. temps[depth] must have exactly three
            // parts (open, item, close); otherwise, or when depth runs past the array, it returns
            // "". An item template containing {content} receives the children's HTML, rendered
            // with the next depth's templates and the filter "ParentID = id".
            String[] temp = null;
            if (temps == null || depth >= temps.Length || (temp = temps[depth]).Length != 3) return String.Empty;
            // where filters a fresh copy of dt. If no rows match, nothing is written, not even the
            // open and close parts.
            DataView dv = GetColumnDataView(dt, where);
            StringBuilder html = new StringBuilder();
            depth++;
            if (dv.Count > 0)
            {
                html.Append(temp[0]);
                bool isthree = temp[1].Contains("{content}");
                if (isthree)
                {
                    foreach (DataRowView dr in dv)
                    {
                        // The cast needs an Int32 ID column; the int overload turns the ID into
                        // the filter text.
                        string content = GetColumnHtml(type, dt, temps, depth, (int)dr["ID"]);
                        html.Append(GetColumnHtmlByDataRow(dr, temp[1], type).Replace("{content}", content));
                    }
                }
                else
                {
                    foreach (DataRowView dr in dv)
                    {
                        html.Append(GetColumnHtmlByDataRow(dr, temp[1], type));
                    }
                }
                html.Append(temp[2]);
            }
            return html.ToString();
        }
        /// <summary>
        /// 得到Html
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        /// <returns>HTML</returns>
        public static String GetColumnHtml(ColumnType type, DataTable dt, String[][] temps, Int32 depth, Int32 parentid)
        {
            return GetColumnHtml(type, dt, temps, depth, "ParentID = " + parentid);
        }
        /// <summary>
        /// 得到列的Html
        /// </summary> 
        ///<param name="type">栏目类型</param> 
        /// <returns>HTML</returns>
        public static String GetColumnHtml(ColumnType type, Int32 count)
        {
            // Config keys are built from the type name, so Product reads
            // "GetColumnHtmlProductWhere" and "GetColumnHtmlProductTemps".
            StringBuilder html = new StringBuilder();
            String name = "GetColumnHtml" + type.ToString();
            string pwhere = NVEngine.Tools.NewTools.GetAppWebConfig(name + "Where");
            string temps = NVEngine.Tools.NewTools.GetAppWebConfig(name + "Temps");
            bool isthree = !string.IsNullOrEmpty(temps);
            // Without a configured Where, the top level is ParentID = 1.
            pwhere = string.IsNullOrEmpty(pwhere) ? "ParentID = 1" : pwhere;
            DataTable _dt = GetColumnTreeByColumnType(type);
            // A Temps value switches to the recursive template renderer; otherwise the fixed
            // dl/dt/dd markup is used, with at most count links per column.
            if (isthree)
            {
                String[][] tempsArr = GetArrayByString(temps);
                html.Append(GetColumnHtml(type, _dt, tempsArr, 0, pwhere));
            }
            else
            {

                Int32 columnCount = 0;
                DataView _dv = GetColumnDataView(_dt, pwhere);
                foreach (DataRowView dr in _dv)
                {
                    html.Append(GetColumnHtmlByDataRow(dr, "<dl><dt><a href=\"{url}\" title=\"{title}\" sid=\"{sid}\">{title}</a></dt><dd>", type));
                    DataView _dv_two = GetColumnDataView(_dt, (int)dr["ID"]);
                    if (_dv_two.Count > 0)
                    {
                        // For example, count 5 with 8 enabled children renders the first 5 in
                        // ColumOrderBy order.
                        columnCount = _dv_two.Count > count ? count : _dv_two.Count;
                        for (Int32 i = 0; i < columnCount; i++)
                        {
                            html.Append(GetColumnHtmlByDataRow(_dv_two[i], "<a href=\"{url}\" title=\"{title}\" sid=\"{sid}\">{title}</a>", type));
                        }
                    }
                    html.Append("</dd></dl>");
                }
            }
            _dt.Dispose();
            return html.ToString();

        }

        #endregion




        #region Url解压

        /// <summary>
        /// 获取HttpContext
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public static String UrlEncode(String title)
        {
            // Uses the current request's context; outside a request, the title comes back
            // unencoded.
            return UrlEncode(null, title);
        }
        /// <summary>
        /// 获取HttpContext
        /// </summary>
        /// <param name="context"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static String UrlEncode(HttpContext context, String title)
        {
            if (context == null)
            {
                context = System.Web.HttpContext.Current;
                if (context == null)
                {
                    return title;
                }
            }
            return context.Server.UrlEncode(title);
        }

        #region 缓存 TAG属性
        /// <summary>
        /// Title-to-URL map for tags. It is built on the first read of TagHash and kept in this
        /// static field until it is replaced through the setter.
        /// </summary>
        private static System.Collections.Hashtable _TagHash;
        /// <summary>
        /// 返回Hashtable
        /// </summary>
        public static Hashtable TagHash
        {
            #region 取值
            get
            {
                if (_TagHash == null)
                {
                    _TagHash = new Hashtable();
                    // Reads the enabled tags with a URL length above zero, ordered by OrderID;
                    // when titles repeat, the first row in that order wins.
                    DataTable _dt = BlueCrystal.Data.DbSession.Default.From<tbTag>().Where(tbTag._.Enable == true & tbTag._.URL.Len()>0).OrderBy(tbTag._.OrderID.Asc).ToDataTable();
                    String url = "";
                    HttpContext context = HttpContext.Current;
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (!_TagHash.ContainsKey(dr["Title"].ToString()))
                        {
                            url = String.IsNullOrEmpty(dr["URL"].ToString()) ? "/Search/Index.aspx?kwd=" + MyTool.UrlEncode(context, dr["Title"].ToString()) : dr["URL"].ToString();
                            _TagHash.Add(dr["Title"].ToString(), url);
                        }
                    }
                    _dt.Dispose();
                }
                return _TagHash;
            }
            #endregion
            #region 设置值
            set
            {
                // Assigning null makes the next read rebuild the map from the database.
                _TagHash = value;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// TAG URL
        /// </summary> 
        /// <param name="Container"></param>
        /// <returns></returns>
        public static String GetTagUrl(String tags, String temp, String sp, String tr)
        {
            // Splits tags by sp and formats each non-empty tag with temp ({0} is the tag, {1} the
            // URL). Tags without a mapped URL link to the search page. Characters in tr are
            // trimmed from the end, so tr ", " removes a trailing comma and space.
            if (String.IsNullOrEmpty(tags)) return String.Empty;
            String[] tag_s = StringUtls.Split(tags, sp);
            if (tag_s == null || tag_s.Length == 0) return String.Empty;
            StringBuilder tag_sb = new StringBuilder();
            String url = String.Empty;
            HttpContext context = HttpContext.Current;
            for (Int32 i = 0; i < tag_s.Length; i++)
            {
                if (!String.IsNullOrEmpty(tag_s[i]))
                {
                    url = TagHash[tag_s[i]] as String;
                    if (String.IsNullOrEmpty(url))
                    {
                        url = "/Search/Index.aspx?kwd=" + MyTool.UrlEncode(context, tag_s[i]);
                    }
                    tag_sb.AppendFormat(temp, tag_s[i], url);
                }
            }
            return tag_sb.ToString().TrimEnd(tr.ToCharArray());
        }
        #endregion


        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        /// <param name="OtherPhotos">源数据</param>
        /// <returns>拆分后数组</returns>
        public static String[] GetOtherPhotos(String OtherPhotos)
        {
            // Splits the stored photo list by line breaks through ComUtls.SplitByEnter.
            return ComUtls.SplitByEnter(OtherPhotos);
        }


        /// <summary>
        /// 拆分图片并取前count个非空项
        /// </summary>
        /// <param name="OtherPhotos"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static String[] GetOtherPhotos(String OtherPhotos,int count)
        {
            String[] data = ComUtls.SplitByEnter(OtherPhotos);
            if (data != null)
            {
                // Keeps the first count non-empty entries. A count of 0 still keeps one entry when
                // any entry is non-empty, because the limit is checked after adding.
                List<string> list = new List<string>(count);
                foreach(string s in data)
                {
                    if (!string.IsNullOrEmpty ( s))
                    {
                        list.Add(s);
                        if ((count = count - 1) < 1)
                        {
                            break;
                        }
                    }
                }
                return list.ToArray();
            }
            return data;
        }

        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        /// <param name="OtherPhotos">源数据</param>
        /// <returns>拆分后数组</returns>
        public static String GetOtherPhotosByIndex(String OtherPhotos, int index)
        {
            // index is a 0-based position in the split result; an out-of-range index gives "".
            String[] datas = ComUtls.SplitByEnter(OtherPhotos);
            if (datas != null && index >= 0 && index < datas.Length)
            {
                return datas[index];
            }
            return string.Empty;
        }


        /// <summary>
        /// 根据内容类型和默认显示条数查询得到数据表
        /// </summary> 
        /// <param name="PhotoName">源数据</param>///<param name="splitter">拆分标识</param>
        /// <returns>拆分后数组</returns>
        public static String[] Split(String photoName, String splitter)
        {
            return StringUtls.Split(photoName, splitter);
        }


        /// <summary>
        /// 得到根据起始符拆分后的字段
        /// </summary>
        /// <param name="photoName">拆分中的原字符</param>
        /// <param name="splitter">拆分符</param>
        /// <param name="index">索引值</param>
        /// <returns></returns>
        public static string GetSplitByIndex(string photoName, string splitter, int index)
        {
            // A negative or out-of-range index gives an empty string.
            string[] photos = MyTool.Split(photoName, splitter);
            if (photos == null || index < 0 || index >= photos.Length)
            {
                return string.Empty;
            }
            return photos[index] ;
        }


        /// <summary>
        /// 得到有关联的表
        /// </summary>
        ///<param name="tbName">表名</param> 
        /// <returns>tbName对应数据</returns>
        public static DataTable GetRelevants(String tbName, String sTags, Int32 srcProdId, String queryFields, Int32 top)
        {
            // Empty and repeated tags are dropped before the filter is built, so "a,,a,b" leaves a
            // and b. When no tags are left, an empty table is returned without a query.
            List<String> oTags = new List<String>();
            String[] sqlTagParts = sTags.Split(',');
            foreach (String sTag in sqlTagParts)
            {
                if (sTag.Length == 0 || oTags.Contains(sTag)) continue;
                oTags.Add(sTag);
            }

            StringBuilder sb_where = new StringBuilder();
            for (Int32 i = 0; i < (oTags.Count); i++)
            {
                if (i != 0)
                    sb_where.Append(" OR ");
                // Each tag becomes a LIKE test on the Tag column (the name is taken from
                // VW_Project's field), with single quotes doubled; the tests are joined with OR.
                sb_where.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Project._.Tag.Name, oTags[i].Replace("'", "''"));
            }

            if (sb_where.Length == 0)
                return new DataTable();

            // A top of 0 or less means 200 rows. The source item is excluded by ID, only rows
            // whose SHOWTIME has passed are kept, and the order is OrderID, then newest InputTime.
            String sqlExpression = string.Format("SELECT TOP {4} {0} FROM [{5}] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND SHOWTIME<GETDATE() ORDER BY {3}", queryFields, sb_where.ToString(), srcProdId, "OrderID asc,InputTime desc", (top > 0 ? top : 200), tbName);
            return DbSession.Default.FromSql(sqlExpression).ToDataTable();
        }
        /// <summary>
        /// 得到有关联的表
        /// </summary>
        ///<param name="Type">栏目类型</param> 
        /// <returns>tbName对应数据</returns>
        public static DataTable GetRelevants(ColumnType type, String sTags, Int32 srcProdId, String queryFields, Int32 top)
        {
            // The view name is "vw_" plus the type name, for example vw_News.
            return GetRelevants("vw_" + type.ToString(), sTags, srcProdId, queryFields, top);
        }

        /// <summary>
        /// 得到有关联的新闻
        /// </summary>
        /// <returns>对应DateTable数据</returns>
        public static DataTable GetRelevantNewss(String sTags, Int32 srcProdId, String queryFields, Int32 top)
        {
            List<String> oTags = new List<String>();
            String[] sqlTagParts = sTags.Split(',');
            foreach (String sTag in sqlTagParts)
            {
                if (sTag.Length == 0 || oTags.Contains(sTag)) continue;
                oTags.Add(sTag);
            }

            StringBuilder sb_where = new StringBuilder();
            for (Int32 i = 0; i < (oTags.Count); i++)
            {
                if (i != 0)
                    sb_where.Append(" OR ");
                sb_where.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Project._.Tag.Name, oTags[i].Replace("'", "''"));
            }

            if (sb_where.Length == 0)
                return new DataTable();

            // Same as the table-name form, with VW_News fixed.
            String sqlExpression = string.Format("SELECT TOP {4} {0} FROM [VW_News] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND SHOWTIME<GETDATE() ORDER BY {3}", queryFields, sb_where.ToString(), srcProdId, "OrderID asc,InputTime desc", (top > 0 ? top : 200));
            return DbSession.Default.FromSql(sqlExpression).ToDataTable();
        }



        /// <summary>
        /// 得到有关联的产品
        /// </summary>
        /// <returns>对应DateTable数据</returns>
        public static DataTable GetRelevantProducts(String sTags, Int32 srcProdId, String queryFields, Int32 top)
        {
            List<String> oTags = new List<String>();
            String[] sqlTagParts = sTags.Split(',');
            foreach (String sTag in sqlTagParts)
            {
                if (sTag.Length == 0 || oTags.Contains(sTag)) continue;
                oTags.Add(sTag);
            }

            StringBuilder sb_where = new StringBuilder();
            for (Int32 i = 0; i < (oTags.Count); i++)
            {
                if (i != 0)
                    sb_where.Append(" OR ");
                sb_where.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Project._.Tag.Name, oTags[i].Replace("'", "''"));
            }

            if (sb_where.Length == 0)
                return new DataTable();

            // Product form: the same tag filter, but without the SHOWTIME test.
            String sqlExpression = string.Format("SELECT TOP {4} {0} FROM [VW_Product] WHERE [Enable]=1 AND ({1}) AND ID<>{2} ORDER BY {3}", queryFields, sb_where.ToString(), srcProdId, "OrderID asc,InputTime desc", (top > 0 ? top : 200));
            return DbSession.Default.FromSql(sqlExpression).ToDataTable();
        }



        #region 实体操作=转换等等

        ///<summary>
        /// 清除页面改变数据
        ///</summary>
        public static void Clear()
        {
        }

        /// <summary>
        /// 设置DataRow
        /// </summary>
        /// <param name="row">数据行</param>
        /// <param name="columnName">列名</param>
        /// <param name="value">值得</param>
        public void SetDataRowsValue(DataRow row, String columnName, Object value)
        {
            // Writes only when the row exists and has that column; otherwise nothing happens.
            if (row != null && row.Table.Columns.Contains(columnName))
            {
                row[columnName] = value;
            }
        }
        #endregion

        #region 汉字转拼音


        /// <summary>
        /// 含有效率问题,返回大小写
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>拼音</returns>
        public static String GetPinYin(String title)
        {
            // Passes title to StrToPinyin.GetChineseSpell and trims the result.
            return StrToPinyin.GetChineseSpell(title).Trim();
        }

        /// <summary>
        /// 不含有效率问题 只返回小写
        /// </summary>
        /// <param name="title">标题</param>
        /// <returns>拼音</returns>
        public static String GetPinYin01(String title)
        {
            // Passes title to StrToPinyin.GetPinYin and trims the result.
            return StrToPinyin.GetPinYin(title).Trim();
        }
        #endregion

        #region 其它UTILS

        /// <summary>
        /// 插入关键词
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <returns>插入关键词的结果字符串</returns>
        public static string SetKeyword(string Content)
        {
            // Defaults: one keyword, up to three links per keyword, and keywords taken from column
            // 5.
            return SetKeyword(Content, 1, 3, 5);
        }
        /// <summary>
        /// 插入关键词
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <param name="KeywordMax">文章内所包含关键词</param>
        /// <param name="KeywordRepeat">该关键词在文章内出现的次数</param>
        /// <returns>插入关键词的结果字符串</returns>
        public static string SetKeyword(string Content, int KeywordMax, int KeywordRepeat)
        {
            // Keywords are taken from column 5.
            return SetKeyword(Content, KeywordMax, KeywordRepeat, 5);
        }
        /// <summary>
        /// 获得某字符在字符串内所在
        /// </summary>
        /// <param name="FindString"></param>
        /// <param name="Content"></param>
        /// <returns></returns>
        private static System.Collections.ArrayList GetIndexOf(string FindString, string Content)
        {
            // Collects each start index of FindString in Content, continuing after each match so
            // occurrences do not overlap; "aa" in "aaaa" gives 0 and 2.
            System.Collections.ArrayList _ArrayList = new System.Collections.ArrayList();
            int startIndex = 0;
            int position = 0;
            position = Content.IndexOf(FindString, startIndex);
            while (position > -1)
            {
                _ArrayList.Add(position);
                startIndex = position + FindString.Length;
                position = Content.IndexOf(FindString, startIndex);
            }
            return _ArrayList;
        }
        /// <summary>
        /// 获取关键词在文章内插入的位置
        /// </summary>
        /// <param name="Count">关键词插入数</param>
        /// <param name="Max">总找字符数</param>
        /// <returns></returns>
        private static System.Collections.ArrayList GetRendom(int Count, int Max)
        {
            // Picks which occurrences, by 0-based index, receive a link, and returns them as
            // strings. Count is capped at Max. Small cases use fixed picks: 3 occurrences with 1
            // link picks the middle one (1), and 3 occurrences with 2 links pick 0 and 2.
            System.Random ran = new System.Random();
            System.Collections.ArrayList _ArrayList = new System.Collections.ArrayList();
            if (Count > Max)
            {
                Count = Max;
            }
            if (Max.Equals(1) && Count.Equals(1))
            {
                _ArrayList.Add("0");
                return _ArrayList;
            }
            if (Max.Equals(2) && Count.Equals(1))
            {
                _ArrayList.Add("0");
                return _ArrayList;
            }
            if (Max.Equals(2) && Count.Equals(2))
            {
                _ArrayList.Add("0");
                _ArrayList.Add("1");
                return _ArrayList;
            }
            if (Max.Equals(3) && Count.Equals(1))
            {
                _ArrayList.Add("1");
                return _ArrayList;
            }
            if (Max.Equals(3) && Count.Equals(2))
            {
                _ArrayList.Add("0");
                _ArrayList.Add("2");
                return _ArrayList;
            }
            if (Max.Equals(4) && Count.Equals(2))
            {
                _ArrayList.Add("0");
                _ArrayList.Add("2");
                return _ArrayList;
            }
            if (Max.Equals(4) && Count.Equals(1))
            {
                _ArrayList.Add("1");
                return _ArrayList;
            }
            else
            {
                // Other cases draw distinct random indexes below Max until Count of them are
                // chosen; Count was capped at Max, so enough distinct values exist.
                int iCount = 1;
                int _RenDom = (int)(ran.NextDouble() * Max);
                while (iCount <= Count)
                {
                    if (!_ArrayList.Contains(_RenDom.ToString()))
                    {

                        _ArrayList.Add(_RenDom.ToString());
                        iCount++;
                    }
                    _RenDom = (int)(ran.NextDouble() * Max);
                }
                return _ArrayList;
            }
        }
        /// <summary>
        /// 插入关键词
        /// </summary>
        /// <param name="Content">文章内容</param>
        /// <param name="KeywordMax">文章内所包含关键词</param>
        /// <param name="KeywordRepeat">该关键词在文章内出现的次数</param>
        /// <returns>插入关键词的结果字符串</returns>
        public static string SetKeyword(string Content, int KeywordMax, int KeywordRepeat, int ColumnID)
        {
            // Adds links for up to KeywordMax keywords to Content, using GetRendom to choose which
            // occurrences of each keyword to link. Empty content, or a KeywordRepeat of 0 or less,
            // returns the content as it is (null becomes "").
            int KeywordNum = 0;
            if (String.IsNullOrEmpty(Content) || KeywordRepeat <= 0)
            {
                return Content ?? String.Empty;
            }
            // The keyword rows of each column are cached under a key that includes the column ID.
            String cache = "vw_keyword tbkeyword ColumnID = " + ColumnID;
            DataTable DT_keyword = ComUtls.GetCache(cache) as DataTable;
            if (DT_keyword == null)
            {
                DT_keyword = DbSession.Default.FromSql(String.Format("SELECT * FROM VW_Keyword WHERE ColumnID={0} and enable=1", ColumnID)).ToDataTable();
                ComUtls.AddCache(cache, DT_keyword);
            }
            // KeywordNum counts only keywords actually found, so keywords absent from the content
            // do not use up KeywordMax.
            for (int iKeyword = 0; iKeyword < DT_keyword.Rows.Count && KeywordNum < KeywordMax; iKeyword++)//循环所有关键词
            {
                DataRow _dr = DT_keyword.Rows[iKeyword];
                // The regex matches the escaped title case-insensitively, but not when it is
                // followed by non-'<' characters and then '>', which is the case inside a tag.
                System.Text.RegularExpressions.Regex _Regex = new Regex("(?!<[^>]*)" + Regex.Escape(_dr["Title"].ToString()) + "(?![^<]*>)", RegexOptions.IgnoreCase);
                System.Collections.ArrayList _ArrayList = GetIndexOf(_dr["Title"].ToString(), Content);

                if (!_ArrayList.Equals(null) && _ArrayList.Count > 0)//如果关键词存在
                {
                    KeywordNum = KeywordNum + 1;

                    // Positions come from the IndexOf scan of the content as it is when this
                    // keyword's turn comes.
                    System.Collections.ArrayList _RenDomItem = GetRendom(KeywordRepeat, _ArrayList.Count);
                    _RenDomItem.Sort();//排序
                    //循环插入关键词
                    for (int iRepeat = 0; iRepeat < _RenDomItem.Count; iRepeat++)
                    {
                        int _iPosition = int.Parse(_ArrayList[int.Parse(_RenDomItem[iRepeat].ToString())].ToString());//获得插入位置
                        string _old = "<a href=\"" + _dr["URL"].ToString() + "\" class='con_kwd' title=\"" + _dr["Title"].ToString().Replace("\"", "“") + "\">" + _dr["Title"].ToString() + "</a>";//新字符串
                        if (iRepeat > 0)
                        {
                            // Each earlier link lengthens the content by the markup length minus
                            // the title length, so later positions shift by iRepeat times that
                            // difference. With 40-character markup for a 3-character title, the
                            // second pick shifts by 37.
                            _iPosition = _iPosition + iRepeat * (_old.Length - _dr["Title"].ToString().Length);
                        }
                        //插入关键词.
                        if (Content.Length > _iPosition)
                        {
                            // Regex.Replace with a count of 1 and a start position links the first
                            // valid match at or after that position.
                            Content = _Regex.Replace(Content, _old, 1, _iPosition);
                        }
                    }
                }
            }
            return Content;
        }

        public static String GetCurSiteDomain()
        {
            String url = IXTEZO.OConfig.Common.SiteDomain;
            if (String.IsNullOrEmpty(url))
            {
                HttpContext context = HttpContext.Current;
                if (context != null)
                {
                    url = context.Request.Url.ToString();
                    String httpString = "://";
                    Int32 pos = url.IndexOf(httpString);
                    if (pos > 0)
                    {
                        // Finds the first '/' after "://", which ends the host part.
                        pos = url.IndexOf("/", pos + httpString.Length);
                        if (pos > 0)
                        {
                            url = url.Substring(0, pos).TrimEnd('/');
                        }
                    }
                }
            }
            return url;
        }


        /// <summary>
        /// 格式化文件大小
        /// </summary>
        /// <param name="length">长度</param>
        /// <returns></returns>
        public static String GetFileSize(Object length)
        {
            // Divides by 1024 while the value is above 1024, so 1536 gives "1.50K" and 1024 stays
            // "1024.00B". Non-numeric input is returned as text.
            double len;
            if (double.TryParse(length.ToString(), out len))
            {
                string[] units = new string[] { "B", "K", "M", "G" };
                int unitPos = 0;
                while (len > 1024)
                {
                    len = len / 1024;
                    unitPos++;
                }
                return len.ToString("0.00") + units[unitPos];
            }
            return length.ToString();
        }



        /// <summary>
        /// 按指定单位格式化文件大小
        /// </summary>
        /// <param name="length">长度</param>
        /// <param name="unit">尺寸单位以K\M\G</param>
        /// <returns></returns>
        public static String GetFileSize(Object length, String unit)
        {
            double len;
            if (double.TryParse(length.ToString(), out len))
            {
                double size = 1024;
                // The unit is matched case-insensitively, but the suffix keeps the caller's text,
                // so "m" on 3145728 gives "3.00m". Any unit other than M or G divides by 1024 and
                // shows "K".
                switch (unit.ToUpper())
                {
                    case "M":
                        size = 1024 * 1024;
                        break;
                    case "G":
                        size = 1024 * 1024 * 1024;
                        break;
                    default:
                        unit = "K";
                        break;
                }
                len = len / size;
                return len.ToString("0.00") + unit;
            }
            return length.ToString();
        }


        /// <summary>
        /// 格式化输出分站点
        /// </summary> 
        /// <param name="temp">格式化模板</param>
        /// <returns></returns>
        public static String SubSiteInfos(String temp)
        {
            // The cache key includes temp's hash code, so each template has its own cached output.
            String hashKey = " tbSubsiteInfo " + temp.GetHashCode();
            String ss = ComUtls.GetCache(hashKey) as String;
            if (String.IsNullOrEmpty(ss))
            {
                StringBuilder sb = new StringBuilder();
                DataTable _dt = DbSession.Default.From<tbSubsiteInfo>().Where(tbSubsiteInfo._.Enable == 1).OrderBy(tbSubsiteInfo._.OrderID.Asc & tbSubsiteInfo._.InputTime.Desc).ToDataTable();
                String title = "";
                String curURL = "";
                foreach (DataRow dr in _dt.Rows)
                {
                    title = dr["title"].ToString();
                    curURL = dr["Domain"].ToString().ToLower();
                    sb.AppendFormat(temp, (curURL.StartsWith("http") ? curURL : "http://" + curURL), title);
                }
                _dt.Dispose();
                if (sb.Length == 0)
                {
                    // An empty result is stored as a single space, so the IsNullOrEmpty check
                    // treats it as a cache hit.
                    sb.Append(" ");
                }
                ss = sb.ToString();
                ComUtls.AddCache(hashKey, ss);
            }
            return ss;
        }
        /// <summary>
        /// 按两级分隔符拆分字符串
        /// </summary>
        /// <param name="str">源字符串</param>
        /// <param name="sp1">一级分隔符</param>
        /// <param name="sp2">二级分隔符</param>
        /// <returns></returns>
        public static List<String[]> GetSplit(String str, String sp1, String sp2)
        {
            // Returns null for empty str. sp1 defaults to line breaks; CRLF and LF are both turned
            // into the marker "#_#" first, so either line-break style splits.
            if (!String.IsNullOrEmpty(str))
            {
                if (String.IsNullOrEmpty(sp1))
                {
                    sp1 = "\r\n";
                }
                if (sp1.Equals("\r\n"))
                {
                    sp1 = "#_#";
                    str = str.Replace("\r\n", sp1).Replace("\n", sp1);
                }

                String[] ts = StringUtls.Split(str, sp1);
                if (ts != null)
                {
                    String[] arr = null;
                    List<String[]> li = new List<string[]>();
                    foreach (String t in ts)
                    {
                        if (!String.IsNullOrEmpty(t))
                        {
                            String[] tts = StringUtls.Split(t, sp2);
                            arr = tts;
                            if (arr != null && arr.Length > 0)
                            {
                                // Empty lines are skipped, and each kept line is split by sp2 into
                                // one array.
                                li.Add(arr);
                            }
                        }
                    }
                    return li;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取数组的值，如果数据的下标大于数组长度或为空则返回null
        /// </summary>
        /// <param name="arr">数组集合</param>
        /// <param name="index">下标</param>
        /// <returns></returns>
        public static Object GetArrayValue(Object[] arr, Int32 index, Object def)
        {
            // Returns def when arr is null, when index is past the end, or when the item is null
            // or prints as "".
            if (arr != null && index < arr.Length)
            {
                Object bject = arr[index];
                if (bject != null && !string.IsNullOrEmpty(bject.ToString()))
                {
                    return bject;
                }
                return def;
            }
            return def;
        }
        /// <summary>
        /// 获取数组的值，如果数据的下标大于数组长度或为空则返回null
        /// </summary>
        /// <param name="arr">数组集合</param>
        /// <param name="index">下标</param>
        /// <returns></returns>
        public static Object GetArrayValue(Object[] arr, Int32 index)
        {
            return GetArrayValue(arr, index, null);
        }

        /// <summary>
        /// 获取数组的值，如果数据的下标大于数组长度或为空则返回null
        /// </summary>
        /// <param name="arr">数组集合</param>
        /// <param name="index">下标</param>
        /// <returns></returns>
        public static Object GetArrayValue(ArrayList arr, Int32 index)
        {
            // The ArrayList form copies to an object array first; its default is null.
            return GetArrayValue(arr.ToArray(), index);
        }

        /// <summary>
        /// 得到内容中所有Image的src
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<string> GetAllImg(string content)
        {
            List<string> images1 = new List<string>();
            // Case-insensitive scan for src values in single or double quotes; unquoted src values
            // are not found. No matches give an empty list.
            MatchCollection matches1 = System.Text.RegularExpressions.Regex.Matches(content, "<img[^>]*?\\s+src=['\"](.*?)['\"]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            foreach (System.Text.RegularExpressions.Match match1 in matches1)
            {
                images1.Add(match1.Groups[1].Value);
            }
            return images1;
        }
        #endregion

        #region 将字符变成\r\n char ConvertRNStr
        /// <summary>
        /// r = 回车chr(13) n = 换行chr(10) rn = 换行chr(13)&amp;chr(10)
        /// </summary>
        /// <param name="k"></param>
        /// <returns></returns>
        public static String GetStr(String k)
        {

            // Maps "n", "r" and "rn" to the matching line-break characters; anything else,
            // including null, gives "".
            switch (k)
            {

                case "n":
                    return "\n";
                case "r":
                    return "\r";
                case "rn":
                    return "\r\n";

            }

            return String.Empty;
        }
        #endregion

        /// <summary>
        /// 数组转换为适合Javascript数据方法的字符串
        /// </summary>
        /// <param name="arr"></param>
        /// <returns></returns>
        public static String ArrayToString(String[] arr)
        {
            // Builds a JavaScript array literal of strings. Items are joined with a ###,###
            // marker, existing double quotes are escaped, and only then does the marker become a
            // quote. [a, b"c] gives ["a","b\"c"], while null or empty input gives [].
            StringBuilder builder = new StringBuilder();
            builder.Append("[");
            if (arr != null && arr.Length > 0)
            {

                String tempstr = "###";
                builder.Append(tempstr);
                builder.Append(String.Join(String.Format("{0},{0}", tempstr), arr));
                builder.Replace("\"", "\\\"");
                builder.Append(tempstr);
                builder.Replace(tempstr, "\"");
            }
            builder.Append("]");
            return builder.ToString();
        }

        /// <summary>
        /// 从下标值获取数组集合,至少分【1】片
        /// </summary>
        /// <typeparam name="T">传入元素类型</typeparam>
        /// <param name="rows">待拆分</param>
        /// <param name="indexs">每组个数</param>
        /// <returns>数组</returns>
        public static T[][] Split<T>(T[] rows, Int32[] indexs)
        {
            // Cuts rows into consecutive chunks whose sizes come from indexs. Rows left after the
            // last size are dropped, and a short tail is truncated: 5 rows with [3,4,2] give
            // chunks of 3 and 2. Null or empty rows give null.
            if (rows == null || rows.Length == 0)
            {
                return null;
            }
            List<T[]> tl = new List<T[]>();
            Int32 startindex = 0, lastcount = rows.Length;
            T[] vt;
            for (Int32 i = 0, j = indexs.Length; i < j; i++)
            {
                Int32 index = indexs[i];
                if (startindex > lastcount) break;
                vt = new T[((lastcount - startindex) > index ? index : (lastcount - startindex))];
                Array.Copy(rows, startindex, vt, 0, vt.Length);
                tl.Add(vt);
                if (rows.Length <= startindex) break;
                startindex = startindex + index;

            }
            return tl.ToArray();
        }

        /// <summary>
        /// 从下标值获取数组集合,至少分【1】片
        /// </summary>
        /// <param name="att_string"></param>
        /// <returns></returns>
        public static Object[][] Split(Object[] rows, Int32[] indexs)
        {
            // Object form of the size-list Split.
            return Split<Object>(rows, indexs);
        }

        /// <summary>
        /// 从下标值获取数组集合,至少分【1】片
        /// </summary>
        /// <typeparam name="T">传入元素类型</typeparam>
        /// <param name="rows">待拆分</param>
        /// <param name="max">每组</param>
        /// <returns>数组</returns>
        public static T[][] Split<T>(T[] rows, Int32 max)
        {
            // Cuts rows into chunks of max, with a shorter last chunk: 10 rows with max 4 give 4,
            // 4 and 2. When the rows fit in one chunk, the input array itself is returned as the
            // only chunk.
            if (max < 1 || rows == null || rows.Length == 0)
            {
                return null;
            }
            List<T[]> tl = new List<T[]>();
            Int32 lastcount = rows.Length;
            // bound is the ceiling of rows divided by max; 10 and 4 give 2 + 1 = 3.
            Int32 bound = lastcount / max + (lastcount % max == 0 ? 0 : 1);
            if (lastcount <= max)
            {
                tl.Add(rows);
            }
            else
            {
                for (Int32 i = 1; i <= bound; i++)
                {
                    T[] vt = new T[i < bound ? max : lastcount - (max * (i - 1))];
                    Array.Copy(rows, max * (i - 1), vt, 0, vt.Length);
                    tl.Add(vt);
                }
            }
            return tl.ToArray();
        }
        /// <summary>
        /// 从下标值获取数组集合,至少分【1】片
        /// </summary>
        /// <param name="att_string"></param>
        /// <returns></returns>
        public static Object[][] Split(Object[] rows, Int32 max)
        {
            // Object form of the fixed-size Split.
            return Split<Object>(rows, max);
        }

        #region 字符数组组合

        /// <summary>
        /// 合并两个一维数组（支持两个不同数量的一维数组！）
        /// </summary>
        /// <param name="First">第一个数组</param>
        /// <param name="Second">第二个数组</param>
        /// <returns></returns>
        public static String[] MergerArray(String[] First, String[] Second)
        {
            // Concatenates First, then Second, into a new array.
            String[] result = new String[First.Length + Second.Length];
            First.CopyTo(result, 0);

            Second.CopyTo(result, First.Length);
            return result;
        }
        /// <summary>
        /// 在数组末尾追加一个元素
        /// </summary>
        /// <param name="Source">源数组</param>
        /// <param name="str">追加的元素</param>
        /// <returns></returns>
        public static String[] MergerArray(String[] Source, string str)
        {
            // Copies Source into a new array one longer and puts str in the last slot.
            String[] result = new String[Source.Length+1];
            Source.CopyTo(result, 0);

            result[Source.Length] = str;
            return result;
        }
        #endregion

        #region  数据类型转换


        /// <summary>
        /// 数据集转换成数组
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public static Object[] ToDataRows(IList rows)
        {
            // Copies any IList into a new object array of the same length.
            Object[] objs = new Object[rows.Count];
            rows.CopyTo(objs, 0);
            return objs;
        }
        /// <summary>
        /// 数据集转换成数组
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public static DataRow[] ToDataRows(InternalDataCollectionBase rows)
        {
            // Copies a DataRowCollection, or another InternalDataCollectionBase, into a typed
            // DataRow array.
            DataRow[] rs = new DataRow[rows.Count];
            rows.CopyTo(rs, 0);
            return rs;
        }
        #endregion


        /// <summary>
        /// Loads the import record whose TbName equals tbName; any exception during the lookup is
        /// caught and null is returned.
        /// </summary>
        public static IXTEZO.Entities.tbImports GetTbImport(string tbName)
        {
            IXTEZO.Entities.tbImports model = null;
            try
            {
                model = BlueCrystal.Data.DbSession.Default.Get<IXTEZO.Entities.tbImports>(IXTEZO.Entities.tbImports._.TbName == tbName);
            }
            catch
            {
            }
            return model;
        }


        /// <summary>
        /// 根据名称查询出对应的Dictionary集合
        /// </summary>
        /// <param name="tbName">表名称</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetTbImportDic(string tbName)
        {
            // Deserialises the record's Josn field into a string dictionary; null when there is no
            // record or Josn is empty.
            IXTEZO.Entities.tbImports model = GetTbImport(tbName);
            if (model != null)
            {
                return JosnToDic(model.Josn);
            }
            return null;
        }

        /// <summary>
        /// 将josn字符转换为Dictionary&lt;string, string&gt;对应
        /// </summary>
        /// <param name="josn"></param>
        /// <returns></returns>
        public static Dictionary<string, string> JosnToDic(string josn)
        {
            if (string.IsNullOrEmpty(josn))
            {
                return null;
            }
            // Uses Json.NET, so the text must be a flat JSON object whose values convert to
            // strings.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(josn);
        }


        /// <summary>
        /// Returns dic[name] when the key exists; otherwise it returns the name itself, so a
        /// missing key shows up as its own name.
        /// </summary>
        public static object GetDictionaryValue(IDictionary dic, string name)
        {
            if (dic.Contains(name))
            {
                return dic[name];
            }
            return name;
        }



        /// <summary>
        /// Finds related items for a detail row in three steps. It tries the explicit IDs stored in
        /// the row's fieldName column (default "msgnewsids"), then items sharing any tag, then the
        /// newest items. Each query requires enable=1 and a past showtime, and excludes the row's
        /// own ID.
        /// </summary>
        public static DataTable GetHatchAtricleDetailsRelevant(DataRow thisrow, Int32 selectCount, ColumnType types, String field, String fieldName, Boolean orderbyID)
        {

            DataTable dtrelevant = new DataTable();
            if (thisrow == null)
            {
                return dtrelevant;
            }
            fieldName = GetNotNullOrEmpty(fieldName, "msgnewsids");
            field = GetNotNullOrEmpty(field, "id,title,photopath,shortdesc,pageurl,showtime,inputtime");
            // Defaults: 5 rows when selectCount is below 1, and a fixed column list when field is
            // empty.
            selectCount = selectCount < 1 ? 5 : selectCount;
            string tag = thisrow["tag"].ToString();
            string id = thisrow["id"].ToString();
            string msgnewsids = GetNotNullOrEmpty(thisrow[fieldName].ToString(), "").Trim(',');
            string orderby = "showtime desc";
            string where = "enable=1 and id<>" + id + " and showtime<getdate()";
            if (!string.IsNullOrEmpty(msgnewsids))
            {
                if (orderbyID)
                {
                    // With orderbyID, the {0} in this expression is filled with the ID list by the
                    // Format call below. Rows then come back in list order: IDs "5,3,9" sort by
                    // their position in ",5,3,9,".
                    orderby = "charindex(','+convert(varchar,ID)+',',',{0},')";
                }
                string sql = string.Format("SELECT TOP {1} {2} from vw_{3} where {4} and id in({0}) order by " + orderby, msgnewsids, selectCount, field, types.ToString(), where);
                dtrelevant = BlueCrystal.Data.DbSession.Default.FromSql(sql).ToDataTable();
            }
            else if (!string.IsNullOrEmpty(tag))
            {
                string[] tags = tag.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (tags != null)
                {
                    int j = 0;
                    System.Text.StringBuilder wheresb = new StringBuilder(where);
                    wheresb.Append(" AND (");
                    foreach (string t in tags)
                    {
                        if (!string.IsNullOrEmpty(t))
                        {
                            if (j > 0)
                                wheresb.Append(" OR ");
                            wheresb.AppendFormat("{0} LIKE '%{1}%'", "Tag", t.Replace("'", "''"));
                            j++;
                        }
                    }
                    wheresb.Append(")");
                    if (j > 0)
                    {
                        wheresb.AppendFormat(" AND ID<>{0}", id);
                        // Tag matches come back in random order through newid(); tags are OR-ed
                        // together and single quotes are doubled.
                        string sql = string.Format("SELECT TOP {1} {2} from vw_{3} where {4} order by newid()", msgnewsids, selectCount, field, types.ToString(), wheresb);
                        dtrelevant = BlueCrystal.Data.DbSession.Default.FromSql(sql).ToDataTable();
                    }
                }
            }
            if (dtrelevant == null || dtrelevant.Rows.Count < 1)
            {
                // Fallback when the earlier steps found nothing: the newest enabled items of the
                // type.
                dtrelevant = BlueCrystal.Data.DbSession.Default.FromSql(string.Format("select top {0} {1} from vw_{2} where {3} order by {4}", selectCount, field, types.ToString(), where, orderby)).ToDataTable();
            }
            return dtrelevant;
        }

        /// <summary>
        /// Looks up the sid of the column with that ID in the type's tree; a non-numeric ID or no
        /// matching row gives "".
        /// </summary>
        public static string GetSIDByID(ColumnType type,string id)
        {
            int columnId;
            if (!int.TryParse(id, out columnId))
            {
                return "";
            }
            DataTable _dt = GetColumnTreeByColumnType(type);
            if (_dt != null && _dt.Rows.Count > 0)
            {
                DataRow[] rows = _dt.Select("ID=" + columnId);
                if (rows != null && rows.Length > 0)
                {
                    return rows[0]["sid"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// 将josn转换为datatable
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static DataTable JsonToTable(string str)
        {
            // Json.NET deserialises a JSON array of objects into a DataTable.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(str);
        }

        /// <summary>
        /// 添加的br标签 可自定义
        /// </summary>
        /// <param name="str"></param>
        /// <param name="tag">自定义的标签</param>
        /// <returns></returns>
        public static string GetBrFormat(string str, string tag)
        {
            StringBuilder sb = new StringBuilder(str);
            // Normalises "<br>" and "<br/>" to "<br />" and then wraps each piece between breaks
            // in tag, so "a<br>b" with "p" gives "<p>a</p><p>b</p>".
            sb.Replace("<br>", "<br />").Replace("<br/>", "<br />");
            string t = GetFormat(sb.ToString(), "<br />", tag);
            sb.Length = 0;
            return t;
        }

        /// <summary>
        /// 添加标签 可使用指定的标签,指定的符号
        /// </summary>
        /// <param name="str"></param>
        /// <param name="sp"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string GetFormat(string str, string sp, string tag)
        {
            StringBuilder sb = new StringBuilder();
            string[] arr = StringUtls.Split(str, sp);
            // Only when the split yields more than one piece is anything wrapped; otherwise str is
            // returned unchanged.
            if (arr.Length > 1)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    sb.Append("<");
                    sb.Append(tag);
                    sb.Append(">");
                    sb.Append(arr[i]);     
                    sb.Append("</");
                    sb.Append(tag);                    
                    sb.Append(">");
                }
            }
            else
            {
                sb.Append(str); 
            }
            return sb.ToString();
        }

        /// <summary>
        /// 添加标签 不能自定义
        /// </summary>
        /// <param name="str"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string GetFormat(string str, string tag)
        {
            // Splits on CRLF.
            return GetFormat(str, "\r\n", tag);
        }

        /// <summary>
        /// When the "MultiExpandURL" setting is true and cttr contains a digit, SqlWhere is
        /// replaced by a filter that requires the item to lie under each selected column; otherwise
        /// SqlWhere is returned unchanged.
        /// </summary>
        public static string GetMultiExpandURL(string SqlWhere, string cttr,bool isProduct)
        {
            if (ComUtls.ParseBool(NVEngine.Tools.NewTools.GetAppWebConfig("MultiExpandURL"), false))
            {
                List<string> sids = new List<string>();
                // The pattern is not anchored, so any cttr containing a digit passes.
                Regex reg = new Regex(@"\d+(:\d+)*", RegexOptions.Compiled);
                if (reg.IsMatch(cttr))
                {
                    ColumnType type = isProduct ? ColumnType.Product : ColumnType.Project;
                    string[] ids = IXTEZO.Utls.StringUtls.Split(cttr, ":");
                    foreach (string id in ids)
                    {
                        if (!sids.Contains(id))
                        {
                            // Each column ID is turned into its SID; unknown IDs become "" and are
                            // dropped further down.
                            sids.Add(MyTool.GetSIDByID(type, id));
                        }
                    }
                    ids = sids.ToArray();
                    sids.Clear();
                    bool ia = false;
                    foreach (string id in ids)
                    {
                        //只有是最长的结尾的才添加
                        foreach (string i in ids)
                        {
                            // A SID is kept only when no other SID contains it, so of "0001,0012"
                            // and "0001,0012,0015" only the deeper one remains.
                            if (i != id && i.IndexOf(id) != -1)
                            {
                                ia = false;
                                break;
                            }
                            else
                            {
                                ia = true;
                            }
                        }
                        if (ia)
                        {
                            if (!string.IsNullOrEmpty(id) && !sids.Contains(id))
                            {
                                sids.Add(id);
                            }
                        }
                    }
                    StringBuilder sb = new StringBuilder();
                    // The result starts with enabled, already-shown items and does not include the
                    // incoming SqlWhere.
                    sb.Append(" ([ENABLE]=1 AND [SHOWTIME]<GETDATE()) AND ");
                    int cid = 0;
                    if (sids.Count > 0)
                    {
                        sb.Append(" ( ");
                    }
                    for (int i = 0; i < sids.Count; i++)
                    {
                        if (i != 0) sb.Append(" AND ");
                        // Each kept SID adds "(SID LIKE 'sid%' OR [OtherColumns] LIKE '%$id$%')",
                        // where the second test appears only when the SID's column ID is above 1;
                        // the groups are joined with AND.
                        sb.AppendFormat("( SID LIKE ('{0}%') ", sids[i].Replace("'", "''"));
                        cid = MyTool.GetColumnIdBySID(sids[i]);
                        if (cid > 1)
                        {
                            sb.AppendFormat(" OR [OtherColumns] LIKE ('%${0}$%') ", cid);
                        }
                        sb.Append(")");
                    }
                    if (sids.Count > 0)
                    {
                        sb.Append(" )");
                    }
                    return sb.ToString();
                }
            }
            return SqlWhere;
        }

        #region 专栏

        /// <summary>
        /// 获取专栏列表
        /// </summary>
        /// <param name="column">一级栏目ID</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public static DataRow[] GetExpressLaneColumns(int column,string order)
        {
            // -1 means the configured channel column, with 12 as the fallback passed to
            // ComUtls.ParseInt.
            if (column == -1)
            {
                column = ComUtls.ParseInt(IXTEZO.OConfig2.PrivateSet.GetChannelColumnID(), 12);
            }
            DataTable _dt = IXTEZO.Admin.Tools.AdminTools.GetColumsByCacheByOrderBySID("VW_KeywordColumn");
            // Returns the children of that column from the cached keyword column table, sorted by
            // order.
            return _dt.Select("ParentID = " + column, order);
        }
        /// <summary>
        /// 获取专栏列表
        /// </summary>
        /// <param name="column">一级栏目ID</param>
        /// <returns></returns>
        public static DataRow[] GetExpressLaneColumns(int column)
        {
            // Sorted by OrderID, then ID.
            return GetExpressLaneColumns(column, "OrderID asc,ID asc");
        }

        /// <summary>
        /// 获取专栏内容
        /// </summary>
        /// <param name="column">二级栏目ID</param>
        /// <param name="orderby">排序</param>
        /// <returns></returns>
        public static DataTable GetExpressLane(int column, string orderby)
        {
            // Enabled keywords of the column, sorted by the given ORDER BY text.
            return BlueCrystal.Data.DbSession.Default.From<VW_Keyword>().Where(VW_Keyword._.Enable == true & VW_Keyword._.ColumnID == column)
                .OrderBy(new OrderByClip(orderby)).ToDataTable();
        }
        /// <summary>
        /// 获取专栏内容
        /// </summary>
        /// <param name="column">二级栏目ID</param>
        /// <returns></returns>
        public static DataTable GetExpressLane(int column)
        {
            // Sorted by OrderID, then newest InputTime.
            return GetExpressLane(column, "OrderID asc,InputTime desc");
        }
        #endregion

        /// <summary>
        /// 根据查询后台使用的id查询前台
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetOID(int id)
        {
            // Passes the ID to OnlyMobile.MAdminTools.GetOID.
            return IXTEZO.Tools.OnlyMobile.MAdminTools.GetOID(id);
        }

        /// <summary>
        /// 根据查询前台使用的对应的（后台）id
        /// </summary>
        /// <param name="oid"></param>
        /// <returns></returns>
        public static int GetID(int oid)
        {
            // Passes the ID to OnlyMobile.MAdminTools.GetID.
            return IXTEZO.Tools.OnlyMobile.MAdminTools.GetID(oid);
        }
    }




}
