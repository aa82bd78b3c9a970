/*
 * Holds the site-wide business helpers as static methods on one class: template-based notification
 * and subscription mails, row lookups in in-memory DataTables, HTML snippets for stored videos and
 * ads, tag-based "related items" SQL queries, a redirect to the shared message page, display
 * labels for a category tree, and AES string encryption. The only shared state is the readonly
 * strAesKey, used by the encryption overloads that take no key. The mail subscription flow runs
 * through four methods in order: MailSubscription creates or reopens a record and mails a confirm
 * link; ConfirmMailSubscription checks the key and activates the record; CancelMailSubscription
 * mails a cancel link; ConfirmCancelMailSubscription closes the record. All four derive their key
 * from OSecurity.GetMailSubscriptionKey(email). InitCatTreeView sorts the table's DefaultView, and
 * HasNextSibling reads that same view, so the two must run together on one table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using System.Web;
using System.Text.RegularExpressions;

using IXTEZO.OConfig;
using IXTEZO.OEnum.Common;

using IXTEZO.Entities;

using BlueCrystal.Data;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 网站公共业务类
    /// </summary>
    public class Site
    {
        /// <summary>
        /// 发送报告中心信息
        /// </summary>
        /// <param name="nobj"></param>
        /// <returns></returns>
        public static bool SendReportsToAdmin(tbBugReport nobj)
        {
            // Fills the report template's tags from the report entity and mails the result.
            // Dictionary.Add throws on a repeated key, so each tag name may be added only once;
            // the seven names here are all different.
            string subject = OConfig.GlobalConfig.MailNotify.ReportsSubject;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("time", ComUtls.FormatDateTime(nobj.InputTime));
            dic.Add("contact", nobj.BugReportContact);
            dic.Add("title", nobj.Title);
            dic.Add("url", nobj.BugReportWebsiteURL);
            dic.Add("email", nobj.BugReportUserEmail);
            dic.Add("category", nobj.BugReportColumnName);
            dic.Add("short_desc", nobj.BugReportShortDesc);
            // ComUtls.ReplaceTag swaps each dictionary key for its value inside the ReportsNotify
            // template.
            string body = ComUtls.ReplaceTag(OTemplates.ReportsNotify, dic);

            // The mail goes to the configured report mailbox. The reporter's own address appears
            // only inside the body as the "email" tag.
            string to = GlobalConfig.ReceivingReportsMailAddress;

            // Returns whatever SendMail reports. The trailing true and 5 are passed the same way
            // by every SendMail call in this class.
            return ComUtls.SendMail(to, subject, body, true, 5);
        }

        #region 1.0
        /// <summary>
        /// 根据指定的ID获取行对应的Title列的值
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCellContentByID(DataTable dt, int id)
        {
            // Delegates with the default column names Title and ID, so the table must contain both
            // columns.
            string contentColName = "Title";
            string idColName = "ID";
            return GetCellContentByID(dt, contentColName, idColName, id);
        }

        /// <summary>
        /// 根据指定的ID获取行对应的列元素的值
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="contentColumnName">Title列名</param>
        /// <param name="idColumnName">ID列名</param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetCellContentByID(DataTable dt, string contentColumnName, string idColumnName, int id)
        {
            // Scans the rows in order and stops at the first row whose ID equals id. If no row
            // matches, or the table is empty, the result stays the empty string.
            string result = string.Empty;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // This is an unboxing cast, so the ID cell must hold exactly an Int32. A long, a
                // decimal or a DBNull in that cell throws InvalidCastException.
                int rID = (int)row[idColumnName];
                if (rID == id)
                {
                    // A DBNull cell turns into an empty string through ToString, so a match with a
                    // null title looks the same as no match.
                    result = row[contentColumnName].ToString();
                    break;
                }
            }

            return result;
        }


        /// <summary>
        /// 根据性别得到性别的标题
        /// 1:男 0:女 其他:保密
        /// </summary>
        /// <param name="sex"></param>
        /// <returns></returns>
        public static string GetSexTitle(int sex)
        {
            string result;
            // Maps 1 to the word for male and 0 to the word for female. Any other value, such as 2
            // or -1, falls to the word for "secret".
            switch (sex)
            {
                case 1: result = "男"; break;
                case 0: result = "女"; break;
                default: result = "保密"; break;
            }
            return result;
        }

        /// <summary>
        /// 过滤字符
        /// </summary>
        /// <param name="srcStr">原始字符串</param>
        /// <returns>过滤后的字符串</returns>
        public static string ReplaceBadWord(string srcStr)
        {
            // Applies each OCache.BadWord pair in turn, each to the output of the previous step.
            // If one replacement text contains a later key, that key is replaced again. An empty
            // dictionary returns the input unchanged. String.Replace throws ArgumentException for
            // an empty key, and a null srcStr throws once the first pair is applied.
            string result = srcStr;
            string src, dst;
            Dictionary<string, string> dic = OCache.BadWord;
            foreach (KeyValuePair<string, string> pair in dic)
            {
                src = pair.Key;
                dst = pair.Value;
                result = result.Replace(src, dst);
            }

            return result;
        }

        /// <summary>
        /// 根据条件获取DataRow实体
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="filterColumnName"></param>
        /// <param name="filterId"></param>
        /// <returns>DataRow</returns>
        public static DataRow GetRow(DataTable dt, string filterColumnName, string filterId)
        {
            // Builds a DataTable filter with the column name in brackets and the value in single
            // quotes with its quotes doubled. Example: column Code and value A'B give
            // [Code]='A''B'. Only the first matching row is returned, or null when no row matches.
            string filterExpression = string.Format("[{0}]='{1}'", filterColumnName, EscapeFilterValue(filterId));
            DataRow[] rows = dt.Select(filterExpression);
            if (rows == null || rows.Length == 0)
            {
                return null;
            }
            return rows[0];
        }

        /// <summary>
        /// 获取DocID
        /// </summary>
        /// <param name="prefix">单据前缀</param>
        /// <returns>单据编号</returns>
        public static string GetDocID(string prefix)
        {
            string result = string.Empty;

            // Runs the stored procedure sp_GetDocID with the prefix as @PreName and reads the
            // first cell of its result. A null scalar gives an empty string.
            object re = DbSession.Default.FromProc("sp_GetDocID").AddInputParameter("@PreName", System.Data.DbType.String, prefix).ToScalar();
            if (re != null)
            {
                result = re.ToString();
            }

            return result;
        }

        /// <summary>
        /// 获取游客身份
        /// </summary>
        /// <returns></returns>
        public static string GetGuestID()
        {
            string result;
            string prefix = "GUEST";
            // Uses the same procedure with the fixed prefix GUEST. The scalar is converted
            // directly here, so a null result raises NullReferenceException instead of giving an
            // empty string as GetDocID does.
            result = DbSession.Default.FromProc("sp_GetDocID").AddInputParameter("@PreName", System.Data.DbType.String, prefix).ToScalar().ToString();
            return result;
        }

        /// <summary>
        /// 获取标签查询语句
        /// </summary>
        /// <param name="dt">含有Tag列的数据集</param>
        /// <returns>针对Tag的SQL查询语句</returns>
        public static string GetTagQuery(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            // Joins one LIKE clause per distinct tag with OR. Example: rows tagged "a,b" and "b,c"
            // give [Tag] LIKE '%a%' OR [Tag] LIKE '%b%' OR [Tag] LIKE '%c%'. With no tags the
            // result is an empty string, and the caller must not put that inside a WHERE clause.
            List<string> tagList = GetTagList(dt);
            for (int i = 0; i < tagList.Count; i++)
            {
                string itemTag = tagList[i];
                if (i != 0)
                {
                    sb.Append(" OR ");
                }
                // Doubles any single quote in the tag so the quote stays inside the SQL string
                // literal.
                sb.AppendFormat("[Tag] LIKE '%{0}%'", itemTag.Replace("'", "''"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获取标签列表
        /// </summary>
        /// <param name="dt">含有标签的数据集</param>
        /// <returns>List[string] 标签列表</returns>
        public static List<string> GetTagList(DataTable dt)
        {
            // Splits each row's Tag cell on commas and keeps the tags in first-seen order. Empty
            // pieces and repeats are dropped, but nothing is trimmed, so "a" and " a" count as
            // different tags. A DBNull cell turns into an empty string and adds no tags.
            List<string> resuilt = new List<string>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                string itemTags = row["Tag"].ToString();
                string[] itemTagArr = itemTags.Split(',');
                foreach (string tag in itemTagArr)
                {
                    if (tag != string.Empty && !resuilt.Contains(tag))
                    {
                        resuilt.Add(tag);
                    }
                }
            }

            return resuilt;
        }

        /// <summary>
        /// 建立视频代码
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string GetVideoCodeByKeyName(string keyName)
        {
            StringBuilder sb = new StringBuilder();
            // Only an enabled video whose KeyName matches is loaded. When there is none, the
            // method returns an empty string.
            WhereClip wc = VW_Video._.KeyName == keyName && VW_Video._.Enable == 1;

            VW_Video video = DbSession.Default.Get<VW_Video>(wc);
            if (video == null) return string.Empty;

            // A width or height of zero or less falls back to 200 px, so each mode below always
            // gets positive dimensions.
            int width = video.Width > 0 ? video.Width : 200;
            int height = video.Height > 0 ? video.Height : 200;
            // ShowMode picks the markup. 1 is an image, linked when URL is set. 2 is the site's
            // /component/flvplayer.swf player with VideoURL as its file. 3 is an object/embed pair
            // that plays VideoURL directly. 4 is the stored VideoCode. 5 is the title as a heading
            // plus ShortDesc. Any other value returns an empty string.
            switch (video.ShowMode)
            {
                case 1:
                    // The same URL-length test guards the closing </a> below, so the anchor is
                    // either both opened and closed or left out entirely.
                    if (video.URL.Length > 0)
                    {
                        sb.AppendFormat("<a href='{0}' target='_blank'>", video.URL);
                    }
                    sb.AppendFormat("<img src='{0}' style='width:{1}px;height:{2}px' alt=\"{3}\" title=\"{3}\"/>", video.PhotoPath, width, height, video.ShortDesc);
                    if (video.URL.Length > 0)
                    {
                        sb.Append("</a>");
                    }
                    break;
                case 2:
                    sb.Append("<div class=\"tc mt5\">");
                    sb.AppendFormat("<object classid=\"clsid:D27CDB6E-AE6D-11cf-96B8-444553540000\" codebase=\"http://download.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=7,0,19,0\"  width=\"{0}\" height=\"{1}\"", width, height);
                    // The same VideoURL is passed twice: once in the object's FlashVars param and
                    // once in the embed's flashvars, so either element can start the player.
                    // LogoText is always left empty.
                    sb.AppendFormat("><param name=\"movie\" value=\"/component/flvplayer.swf\" /><param name=\"quality\" value=\"high\" /><param name=\"allowFullScreen\" value=\"true\" /><param name=\"FlashVars\" value=\"vcastr_file={0}&LogoText={1}&BufferTime=3\" /><embed src=\"/component/flvplayer.swf\" allowfullscreen=\"true\"  flashvars=\"vcastr_file={0}&LogoText={1}\" quality=\"high\" pluginspage=\"http://www.macromedia.com/go/getflashplayer\" type=\"application/x-shockwave-flash\"", video.VideoURL, string.Empty);
                    sb.AppendFormat(" width=\"{0}\" height=\"{1}\"", width, height);
                    sb.Append("></embed></object>");
                    sb.Append("</div>");
                    break;
                case 3:
                    sb.Append("<div class=\"tc mt5\">");
                    sb.AppendFormat("<object width='{0}' height='{1}'><param name='movie' value='{2}'></param><param name='allowFullScreen' value='true'></param><param name='allowscriptaccess' value='always'></param><embed src='{2}' type='application/x-shockwave-flash' allowscriptaccess='always' allowfullscreen='true' width='{0}' height='{1}'></embed></object>", width, height, video.VideoURL);
                    sb.Append("</div>");
                    break;
                case 4:
                    sb.Append("<div class=\"tc mt5\">");
                    // VideoCode is appended as stored, so whatever markup the record holds is
                    // rendered directly on the page.
                    sb.Append(video.VideoCode);
                    sb.Append("</div>");
                    break;
                case 5:
                    sb.AppendFormat("<h4>{0}</h4>", video.Title);
                    sb.AppendFormat("<div class='cont'>{0}</div>", video.ShortDesc);
                    break;
                default:
                    return string.Empty;
            }

            return sb.ToString();
        }

        /// <summary>
        /// 按标签获取相关产品信息表
        /// </summary>
        /// <param name="pk">主键字段</param>
        /// <param name="fields">要返回的字段</param>
        /// <param name="sqlOrder">排序语句</param>
        /// <param name="sqlWhere">查询条件</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="pageIndex">分页索引</param>
        /// <param name="totalRcd">输出总页数</param>
        /// <returns></returns>
        public static DataTable SearchProduct(string pk, string fields, string sqlOrder, string sqlWhere, int pageSize, int pageIndex, ref int totalRcd)
        {
            DataTable result = new DataTable();

            return result;
        }

        /// <summary>
        /// 获取广告代码
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string GetAdCodeByKeyName(string keyName)
        {
            StringBuilder sb = new StringBuilder();
            // Only an ad that is both marked for display and enabled is loaded. When there is
            // none, the method returns an empty string.
            WhereClip wc = VW_Ad._.KeyName == keyName && VW_Ad._.isShow == true && VW_Ad._.Enable == true;
            VW_Ad ad = DbSession.Default.Get<VW_Ad>(wc);
            if (ad == null)
                return string.Empty;
            // The Photo field picks the markup. 1 is an image, linked when URL is set. 2 is a
            // plugin object that plays PhotoPath. Any other value appends the ad's JS text as
            // stored.
            switch (ad.Photo)
            {
                case 1:
                    if (ad.URL.Length > 0)
                    {
                        sb.AppendFormat("<a href='{0}' title='{1}'>", ad.URL, ad.Title);
                    }
                    sb.AppendFormat("<img src='{0}' alt='{1}' title='{1}'", ad.PhotoPath, ad.Title);
                    // The style attribute is written only when at least one dimension is positive,
                    // with height before width. Example: Width 300 and Height 0 give
                    // style='width:300px;'.
                    if (ad.Width > 0 || ad.Height > 0)
                    {
                        sb.Append(" style='");
                        if (ad.Height > 0)
                        {
                            sb.AppendFormat("height:{0}px;", ad.Height);
                        }
                        if (ad.Width > 0)
                        {
                            sb.AppendFormat("width:{0}px;", ad.Width);
                        }
                        sb.Append("'");
                    }
                    sb.Append(" />");
                    if (ad.URL.Length > 0)
                    {
                        sb.Append("</a>");
                    }
                    break;
                case 2:
                    if (ad.URL.Length > 0)
                    {
                        sb.AppendFormat("<a href='{0}'>", ad.URL);
                    }
                    sb.Append("<object");
                    // The size attributes are written on both the object and the inner embed, so
                    // whichever element the browser uses gets the same size. A zero dimension is
                    // left out so the movie's own size applies.
                    if (ad.Width > 0 || ad.Height > 0)
                    {
                        if (ad.Height > 0)
                        {
                            sb.AppendFormat(" height='{0}'", ad.Height);
                        }
                        if (ad.Width > 0)
                        {
                            sb.AppendFormat(" width='{0}'", ad.Width);
                        }
                    }
                    sb.AppendFormat("><param name='movie' value='{0}'></param><param name='allowFullScreen' value='true'></param><param name='allowscriptaccess' value='always'></param><embed src='{0}' type='application/x-shockwave-flash' allowscriptaccess='always' allowfullscreen='true'", ad.PhotoPath);
                    if (ad.Width > 0 || ad.Height > 0)
                    {
                        if (ad.Height > 0)
                        {
                            sb.AppendFormat(" height='{0}'", ad.Height);
                        }
                        if (ad.Width > 0)
                        {
                            sb.AppendFormat(" width='{0}'", ad.Width);
                        }
                    }
                    sb.Append("></embed></object>");
                    if (ad.URL.Length > 0)
                    {
                        sb.Append("</a>");
                    }
                    break;
                default:
                    sb.Append(ad.JS);
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 按标签相关文章
        /// </summary>
        /// <param name="sTags"></param>
        /// <param name="srcProdId">产品编号</param>
        /// <param name="queryFields">查询字段</param>
        /// <param name="top">返回最大条数</param>
        /// <returns>DataTable</returns>
        public static DataTable GetRelevantNewss(string sTags, int srcProdId, string queryFields, int top)
        {
            DataTable result = null;

            // Splits sTags on commas and keeps each non-empty tag once, in first-seen order. A
            // null sTags throws NullReferenceException here.
            string[] tagArr = sTags.Split(',');
            List<string> tagList = new List<string>();
            foreach (string tag in tagArr)
            {
                if (tag.Length == 0) continue;
                if (!tagList.Contains(tag))
                {
                    tagList.Add(tag);
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" OR ");
                }

                // The column name comes from the entity's Tag field mapping, and single quotes in
                // each tag are doubled to stay inside the LIKE literal.
                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_News._.Tag.Name, tagList[i].Replace("'", "''"));
            }

            // When there are no usable tags (for example sTags ",,"), the method returns an empty
            // DataTable with no columns and sends no query.
            if (sb.Length == 0)
            {
                result = new DataTable();
                return result;
            }

            // queryFields is used as the select list exactly as passed. A top of 0 or less becomes
            // TOP 200. ID<>srcProdId leaves the source item out of its own related list, and only
            // rows whose SHOWTIME is before the database's current time are returned, newest
            // ShowTime first. Example: "ai,web,ai" with srcProdId 7 and top 5 gives TOP 5 with two
            // LIKE clauses and ID<>7.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_News] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND [SHOWTIME]<GETDATE() ORDER BY [{3}] DESC"
                , queryFields, sb.ToString(), srcProdId, VW_News._.ShowTime.Name, top > 0 ? top : 200);
            result = DbSession.Default.FromSql(sql).ToDataTable();

            return result;
        }

        //信息相关信息
        public static DataTable GetRelevantNewss(string sTags, int srcProdId, string queryFields, int top, string sid)
        {
            // Same algorithm as the four-argument overload, with one extra condition that limits
            // results to one SID.
            DataTable result = null;

            string[] tagArr = sTags.Split(',');
            List<string> tagList = new List<string>();
            foreach (string tag in tagArr)
            {
                if (tag.Length == 0) continue;
                if (!tagList.Contains(tag))
                {
                    tagList.Add(tag);
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" OR ");
                }

                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_News._.Tag.Name, tagList[i].Replace("'", "''"));
            }

            if (sb.Length == 0)
            {
                result = new DataTable();
                return result;
            }

            // A null sid is treated as an empty string, and its single quotes are doubled before
            // it goes into the [SID] literal.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_News] WHERE [SID]='{5}' AND [Enable]=1 AND ({1}) AND ID<>{2} AND [SHOWTIME]<GETDATE() ORDER BY [{3}] DESC"
                , queryFields, sb.ToString(), srcProdId, VW_News._.ShowTime.Name, top > 0 ? top : 200, (sid ?? string.Empty).Replace("'", "''"));
            result = DbSession.Default.FromSql(sql).ToDataTable();

            return result;
        }

        /// <summary>
        /// 按标签相关产品
        /// </summary>
        /// <param name="sTags"></param>
        /// <param name="srcProdId">产品编号</param>
        /// <param name="queryFields">查询字段</param>
        /// <param name="top">返回最大条数</param>
        /// <returns>DataTable</returns>
        public static DataTable GetRelevantProducts(string sTags, int srcProdId, string queryFields, int top)
        {
            // Same tag-matching query as GetRelevantNewss, run against VW_Product using that
            // view's Tag and ShowTime mappings. srcProdId is the product left out of the results.
            DataTable result = null;

            string[] tagArr = sTags.Split(',');
            List<string> tagList = new List<string>();
            foreach (string tag in tagArr)
            {
                if (tag.Length == 0) continue;
                if (!tagList.Contains(tag))
                {
                    tagList.Add(tag);
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" OR ");
                }

                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Product._.Tag.Name, tagList[i].Replace("'", "''"));
            }

            if (sb.Length == 0)
            {
                result = new DataTable();
                return result;
            }

            // The limit and filters are the same as in the news query: TOP 200 when top is 0 or
            // less, the source ID left out, and only rows already shown, newest first.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_Product] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND [SHOWTIME]<GETDATE() ORDER BY [{3}] DESC"
                , queryFields, sb.ToString(), srcProdId, VW_Product._.ShowTime.Name, top > 0 ? top : 200);
            result = DbSession.Default.FromSql(sql).ToDataTable();

            return result;
        }

        /// <summary>
        /// 方法由按标签相关产品改为按标签查询相关用的
        /// </summary>
        /// <param name="sTags"></param>
        /// <param name="srcProdId">项目编号</param>
        /// <param name="queryFields">查询字段</param>
        /// <param name="top">返回最大条数</param>
        /// <returns>DataTable</returns>
        public static DataTable GetRelevantProjects(string sTags, int srcProdId, string queryFields, int top)
        {
            // Same tag-matching query, run against VW_Project. srcProdId is the project ID left
            // out of the results.
            DataTable result = null;

            string[] tagArr = sTags.Split(',');
            List<string> tagList = new List<string>();
            foreach (string tag in tagArr)
            {
                if (tag.Length == 0) continue;
                if (!tagList.Contains(tag))
                {
                    tagList.Add(tag);
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" OR ");
                }

                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Project._.Tag.Name, tagList[i].Replace("'", "''"));
            }

            if (sb.Length == 0)
            {
                result = new DataTable();
                return result;
            }

            // The limit and filters are the same as in the other related-item queries: TOP 200
            // when top is 0 or less, the source ID left out, and only rows already shown, newest
            // first.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_Project] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND [SHOWTIME]<GETDATE() ORDER BY [{3}] DESC"
                , queryFields, sb.ToString(), srcProdId, VW_Project._.ShowTime.Name, top > 0 ? top : 200);
            result = DbSession.Default.FromSql(sql).ToDataTable();

            return result;
        }

        /// <summary>
        /// 方法由按标签相关产品改为按标签查询相关下载
        /// </summary>
        /// <param name="sTags"></param>
        /// <param name="srcProdId">下载编号</param>
        /// <param name="queryFields">查询字段</param>
        /// <param name="top">返回最大条数</param>
        /// <returns>DataTable</returns>
        public static DataTable GetRelevantDownloads(string sTags, int srcProdId, string queryFields, int top)
        {
            // Same tag-matching query, run against VW_Download. srcProdId is the download ID left
            // out of the results.
            DataTable result = null;

            string[] tagArr = sTags.Split(',');
            List<string> tagList = new List<string>();
            foreach (string tag in tagArr)
            {
                if (tag.Length == 0) continue;
                if (!tagList.Contains(tag))
                {
                    tagList.Add(tag);
                }
            }

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tagList.Count; i++)
            {
                if (i != 0)
                {
                    sb.Append(" OR ");
                }

                sb.AppendFormat(" [{0}] LIKE '%{1}%' ", VW_Download._.Tag.Name, tagList[i].Replace("'", "''"));
            }

            if (sb.Length == 0)
            {
                result = new DataTable();
                return result;
            }

            // The limit and filters are the same as in the other related-item queries: TOP 200
            // when top is 0 or less, the source ID left out, and only rows already shown, newest
            // first.
            string sql = string.Format("SELECT TOP {4} {0} FROM [VW_Download] WHERE [Enable]=1 AND ({1}) AND ID<>{2} AND [SHOWTIME]<GETDATE() ORDER BY [{3}] DESC"
                , queryFields, sb.ToString(), srcProdId, VW_Download._.ShowTime.Name, top > 0 ? top : 200);
            result = DbSession.Default.FromSql(sql).ToDataTable();

            return result;
        }

        #endregion

        #region 2.0
        /// <summary>
        /// 显示客户端信息
        /// </summary>
        /// <param name="btnTitle"></param>
        /// <param name="btnHref"></param>
        /// <param name="defaultHref"></param>
        /// <param name="delay"></param>
        /// <param name="msg"></param>
        /// <param name="msgType"></param>
        public static void ShowMsgPage(string btnTitle, string btnHref, string defaultHref, int delay, string msg, MessageType msgType)
        {
            // The message type goes in by enum name and the button title is URL-encoded. The two
            // links and the message go through the Encrypt(true) string extension, so the message
            // page must decrypt them. Response.Redirect with one argument ends the current
            // response, so code after a ShowMsgPage call does not run in classic ASP.NET.
            string url = string.Format("/Tools/Message.aspx?result={0}&btntitle={1}&btnhref={2}&defaulthref={3}&delay={4}&msg={5}", msgType.ToString(), HttpContext.Current.Server.UrlEncode(btnTitle), btnHref.Encrypt(true), defaultHref.Encrypt(true), delay.ToString(), msg.Encrypt(true));
            HttpContext.Current.Response.Redirect(url);
        }

        /// <summary>
        /// 显示客户端信息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="msgType"></param>
        public static void ShowMsgPage(string msg, MessageType msgType)
        {
            // Defaults to a home-page button, a home-page fallback link and the configured delay.
            string btnTitle = "首 页";
            string btnHref = "/";
            string defaultHref = "/";
            int delay = GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }

        /// <summary>
        /// 显示客户端信息
        /// </summary>
        /// <param name="btnTitle"></param>
        /// <param name="btnHref"></param>
        /// <param name="msg"></param>
        /// <param name="msgType"></param>
        public static void ShowMsgPage(string btnTitle, string btnHref, string msg, MessageType msgType)
        {
            // The automatic fallback link is the same as the button's link.
            string defaultHref = btnHref;
            int delay = GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }

        /// <summary>
        /// 根据ID获取列名
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetColumnNameByID(DataTable dt, int id)
        {
            // Defaults the value column to Title.
            return GetColumnNameByID(dt, id, "Title");
        }
        /// <summary>
        /// 根据ID获取列名
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="id"></param>
        /// <param name="titleColumnName"></param>
        /// <returns></returns>
        public static string GetColumnNameByID(DataTable dt, int id, string titleColumnName)
        {
            string result = string.Empty;
            // Finds the row through GetColumnByID and reads the requested column. A missing row or
            // a DBNull cell gives an empty string.
            DataRow row = GetColumnByID(dt, id);
            if (row != null)
            {
                result = row[titleColumnName].ToString();
            }

            return result;
        }
        public static DataRow GetColumnByID(DataTable dt, int id)
        {
            // id is an int, so the filter always reads as a numeric comparison such as [ID]=5.
            string filter = "[ID]=" + id;
            DataRow[] arr = dt.Select(filter);
            if (arr == null || arr.Length == 0) { return null; }
            return arr[0];
        }
        public static DataRow GetColumnBySID(DataTable dt, string sid)
        {
            // The value is quoted with its single quotes doubled. The result is the first matching
            // row, or null when none matches.
            string filter = "[sid]='" + EscapeFilterValue(sid) + "'";
            DataRow[] arr = dt.Select(filter);
            if (arr.Length > 0)
            {
                return arr[0];
            }
            return null;
        }
        /// <summary>
        /// IncreaseHits
        /// </summary>
        /// <param name="oid"></param>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public static void IncreaseHits(int oid, string tabName)
        {
            // tabName goes into the SQL as written, so it must be a valid table name that has Hits
            // and ID columns. The increment is done inside one UPDATE, so no earlier read is
            // needed, and a missing ID simply changes no rows.
            string sql = string.Format("UPDATE {0} SET [Hits]=[Hits]+1 WHERE [ID]={1}", tabName, oid);
            DbSession.Default.Excute(sql);
        }

        /// <summary>
        /// 根据SID得到栏目名称
        /// </summary>
        /// <returns></returns>
        public static string GetColumnTitleBySID(DataTable dt, string sid)
        {
            return GetColumnTitleBySID(dt, sid, "Title");
        }

        /// <summary>
        /// 根据SID得到栏目名称
        /// </summary>
        /// <returns></returns>
        public static string GetColumnTitleBySID(DataTable dt, string sid, string titleColumnName)
        {
            // The title cell is cast directly to string, so a DBNull title throws
            // InvalidCastException here, where GetColumnNameByID would return an empty string. A
            // missing sid returns an empty string.
            string colName = string.Empty;
            string filter = "[sid]='" + EscapeFilterValue(sid) + "'";
            DataRow[] arr = dt.Select(filter);
            if (arr.Length > 0)
            {
                colName = (string)arr[0][titleColumnName];
            }
            return colName;
        }

        /// <summary>
        /// 根据树中所给栏目ID下的所有栏目
        /// </summary>
        /// <param name="topColumnID"></param>
        /// <returns></returns>
        public static DataRow[] GetColumns(DataTable dt, int topColumnID)
        {
            // Returns the direct children of topColumnID ordered by OrderID ascending. As a side
            // effect it leaves dt.DefaultView sorted by OrderID, which changes the row order for
            // any later code that reads that view.
            string filter = "[ParentID]=" + topColumnID;
            dt.DefaultView.Sort = " OrderID Asc ";
            DataRow[] arr = dt.Select(filter, dt.DefaultView.Sort);
            return arr;
        }

        /// <summary>
        /// 根据所给栏目树得到顶级栏目
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataRow[] GetTopColumns(DataTable dt)
        {
            // Top-level columns are the children of ParentID 1, so the row with ID 1 serves as the
            // tree's root.
            DataRow[] arr = GetColumns(dt, 1);
            return arr;
        }
        /// <summary>
        /// 获取站点URL前缀
        /// </summary>
        /// <returns></returns>
        public static string GetSiteDomain()
        {
            // Uses the domain from Mem when it is set. Otherwise it builds one from the request's
            // Host header, always with the http scheme.
            string url = Mem.GetCurSiteDomain();
            if (string.IsNullOrEmpty(url))
            {
                url = "http://" + HttpContext.Current.Request.ServerVariables["Http_Host"];
            }
            return url;
        }
        /// <summary>
        /// 取消订阅
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static CancelMailSubscriptionResult CancelMailSubscription(string email, string reason)
        {
            // Does not change the record. It only mails a confirmation link, and
            // ConfirmCancelMailSubscription performs the actual close. Results in order: NoExists,
            // then AlraadyCancel for a closed record, then Error if the mail fails, otherwise Ok.
            CancelMailSubscriptionResult result = CancelMailSubscriptionResult.Error;
            tbUserEmail obj = DbSession.Default.Get<tbUserEmail>(tbUserEmail._.UserEmail == email);
            if (obj == null)
            {
                result = CancelMailSubscriptionResult.NoExists;
                return result;
            }
            if (obj.isClose)
            {
                result = CancelMailSubscriptionResult.AlraadyCancel;
                return result;
            }

            string key = OSecurity.GetMailSubscriptionKey(email);
            // The placeholders are out of order: {1} is the key and {2} the email. Only the reason
            // is URL-encoded. The key is derived from the email, and ConfirmCancelMailSubscription
            // recomputes it to check the link.
            string cancelUrl = string.Format("{0}/Private/UnBookEmailConfirm.aspx?email={2}&book=0&key={1}&reason={3}", GetSiteDomain(), key, email, HttpContext.Current.Server.UrlEncode(reason));
            string subject = GlobalConfig.MailNotify.ConfirmCancelMailSubscriptionSubject;
            string body = OTemplates.ConfirmCancelMailSubscription.Replace("{site_domain}", Mem.GetCurSiteDomain())
                                                                 .Replace("{site_name}", GlobalConfig.SiteName)
                                                                 .Replace("{time}", ComUtls.FormatDateTime(DateTime.Now))
                                                                 .Replace("{cancel_link}", cancelUrl);
            bool re = ComUtls.SendMail(email, subject, body, true, 5);
            if (!re)
            {
                result = CancelMailSubscriptionResult.Error;
                return result;
            }

            result = CancelMailSubscriptionResult.Ok;
            return result;
        }
        /// <summary>
        /// 确认取消订阅
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static ConfirmCancelMailSubscriptionResult ConfirmCancelMailSubscription(string email, string disOrderReason, string srcKey, bool checkKey)
        {
            // One timestamp serves both the stored DisOrderTime and the {time} value in the mail,
            // so the two always agree.
            DateTime dtNow = DateTime.Now;
            ConfirmCancelMailSubscriptionResult result = ConfirmCancelMailSubscriptionResult.Error;
            // When checkKey is false, the key comparison is skipped and any srcKey is accepted.
            if (checkKey)
            {
                string key = OSecurity.GetMailSubscriptionKey(email);
                if (key != srcKey)
                {
                    return ConfirmCancelMailSubscriptionResult.AuthError;
                }
            }

            tbUserEmail obj = DbSession.Default.Get<tbUserEmail>(tbUserEmail._.UserEmail == email);
            if (obj == null)
            {
                return ConfirmCancelMailSubscriptionResult.NoExists;
            }
            // Only an open record is updated: isClose, DisOrderTime and DisOrderReason are set in
            // one update filtered by email. An already closed record gives AlreadyCancel with no
            // write.
            if (!obj.isClose)
            {
                int re = DbSession.Default.Update<tbUserEmail>(new Field[] { tbUserEmail._.isClose, tbUserEmail._.DisOrderTime, tbUserEmail._.DisOrderReason }
                   , new object[] { true, dtNow, disOrderReason }, tbUserEmail._.UserEmail == email);
                if (re > 0)
                {
                    result = ConfirmCancelMailSubscriptionResult.Ok;
                }
                else
                {
                    result = ConfirmCancelMailSubscriptionResult.Error;
                }
            }
            else
            {
                result = ConfirmCancelMailSubscriptionResult.AlreadyCancel;
            }
            // The notice mail is sent for both Ok and AlreadyCancel. A failed send changes the
            // result to Error even though the database update has already been made.
            if (result != ConfirmCancelMailSubscriptionResult.Error)
            {
                string subject = GlobalConfig.MailNotify.CancelMailSubscriptionSubject;
                string body = OTemplates.CancelMailSubscription.Replace("{site_domain}", GetSiteDomain())
                                                                     .Replace("{site_name}", GlobalConfig.SiteName)
                                                                     .Replace("{time}", ComUtls.FormatDateTime(dtNow));
                bool re = ComUtls.SendMail(email, subject, body, true, 5);
                if (!re)
                {
                    result = ConfirmCancelMailSubscriptionResult.Error;
                }
            }

            return result;
        }

        /// <summary>
        /// 确认订阅
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static ConfirmMailSubscriptionResult ConfirmMailSubscription(string email, string srcKey)
        {
            // The checks run in this order: missing, closed, already active, wrong key. A wrong
            // key on an already active record therefore returns AlreadyActive, not AuthError.
            ConfirmMailSubscriptionResult result = ConfirmMailSubscriptionResult.Error;

            tbUserEmail obj = DbSession.Default.Get<tbUserEmail>(tbUserEmail._.UserEmail == email);
            if (obj == null)
            {
                result = ConfirmMailSubscriptionResult.NoExists;
                return result;
            }
            if (obj.isClose)
            {
                result = ConfirmMailSubscriptionResult.IsClose;
                return result;
            }
            if (obj.isActive)
            {
                result = ConfirmMailSubscriptionResult.AlreadyActive;
                return result;
            }

            string key = OSecurity.GetMailSubscriptionKey(email);
            if (srcKey != key)
            {
                result = ConfirmMailSubscriptionResult.AuthError;
                return result;
            }

            obj.isActive = true;
            obj.ActiveTime = DateTime.Now;
            // Saves the activated record. When it has a non-empty UserName,
            // Mem.AwardMailSubscription is then called for that member. A null UserName would
            // throw at the Length check.
            int re = DbSession.Default.Save<tbUserEmail>(obj);
            if (re > 0)
            {
                if (obj.UserName.Length > 0)
                {
                    Mem.AwardMailSubscription(obj.UserName);
                }

                result = ConfirmMailSubscriptionResult.Ok;
            }
            else
            {
                result = ConfirmMailSubscriptionResult.Error;
            }

            return result;
        }


        /// <summary>
        /// 邮件订阅
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static MailSubscriptionResult MailSubscription(string email, string username, int UserID)
        {
            // Outcomes by the existing record: active and open returns AlreadyExists with no mail;
            // closed is reopened as inactive and returns IsClose; open but inactive returns
            // NoActive with no write; missing creates an inactive record and returns Ok. Every
            // outcome except AlreadyExists and Error then sends the confirmation mail.
            MailSubscriptionResult result = MailSubscriptionResult.Error;
            DateTime dtNow = DateTime.Now;
            tbUserEmail obj = DbSession.Default.Get<tbUserEmail>(tbUserEmail._.UserEmail == email);
            if (obj != null)
            {
                if (!obj.isClose && obj.isActive)
                {
                    return MailSubscriptionResult.AlreadyExists;
                }

                if (obj.isClose)
                {
                    result = MailSubscriptionResult.IsClose;
                }
                else if (!obj.isActive)
                {
                    result = MailSubscriptionResult.NoActive;
                }
            }
            if (obj == null)
            {
                // A new record starts inactive and open. ActiveTime and DisOrderTime are filled
                // with the current time even though neither event has happened, and isActive
                // becomes true only in ConfirmMailSubscription.
                obj = new tbUserEmail();
                obj.ActiveTime = dtNow;
                obj.DisOrderReason = string.Empty;
                obj.DisOrderTime = dtNow;
                obj.InputTime = dtNow;
                obj.isActive = false;
                obj.isClose = false;
                obj.UserEmail = email;
                obj.UserID = UserID;
                // The subscriber's IP comes from ComUtls.HostAddress.
                obj.UserIP = ComUtls.HostAddress;
                obj.UserName = username;
                obj.Enable = true;
                obj.DomainName = string.Empty;
                obj.EKN = string.Empty;
                obj.ESN = string.Empty;
                obj.EUN = string.Empty;
                int re = DbSession.Default.Save<tbUserEmail>(obj);
                if (re > 0)
                {
                    result = MailSubscriptionResult.Ok;
                }
                else
                {
                    result = MailSubscriptionResult.Error;
                }
            }
            else if (obj != null && obj.isClose)
            {
                // Reopening clears both flags, so the address must be confirmed again. Example: a
                // closed record gets isClose=false and isActive=false, keeps the IsClose result,
                // and is mailed a new confirm link.
                int re = DbSession.Default.Update<tbUserEmail>(new Field[] { tbUserEmail._.isActive, tbUserEmail._.isClose }, new object[] { false, false }, tbUserEmail._.UserEmail == email);
                if (re > 0)
                {
                    result = MailSubscriptionResult.IsClose;
                }
                else
                {
                    result = MailSubscriptionResult.Error;
                }
            }

            //send email
            if (result != MailSubscriptionResult.Error && !(GlobalConfig.Get("isMailSubscriptionSendMail").Equals("false")))
            {
                string srcKey = OSecurity.GetMailSubscriptionKey(email);
                string siteDomain = Mem.GetCurSiteDomain();
                // The confirm link carries the email and the key that ConfirmMailSubscription
                // compares against. The cancel link carries only the email.
                string confirmUrl = string.Format("{0}/Private/BookEmailConfirm.aspx?email={2}&book=1&key={1}", siteDomain, srcKey, email);
                string cancelUrl = string.Format("{0}/Private/UnBookEmail.aspx?email={1}", siteDomain, email);
                string subject = GlobalConfig.MailNotify.MailSubscriptionSubject;
                string body = OTemplates.MailSubscription.Replace("{site_domain}", siteDomain)
                                                      .Replace("{site_name}", GlobalConfig.SiteName)
                                                      .Replace("{time}", ComUtls.FormatDateTime(dtNow))
                                                      .Replace("{confirm_link}", confirmUrl)
                                                      .Replace("{cancel_link}", cancelUrl);
                bool re = ComUtls.SendMail(email, subject, body, true, 5);
                if (!re)
                {
                    result = MailSubscriptionResult.Error;
                }
            }

            return result;
        }
        /// <summary>
        /// 删除ParentID
        /// </summary>
        /// <param name="dt"></param>
        public static void RemoveParentID(DataTable dt)
        {
            // Adds a string column ObvilixID: empty for rows whose ParentID is below 1, and the
            // row's own ID otherwise. Example: ID 9 with ParentID 3 gives "9". Calling it twice on
            // one table throws DuplicateNameException because the column already exists.
            if (dt == null)
            {
                return;
            }

            string colName = "ObvilixID";
            DataColumn col = new DataColumn(colName, typeof(string));
            dt.Columns.Add(col);
            foreach (DataRow row in dt.Rows)
            {
                if ((int)row["ParentID"] < 1)
                {
                    row[colName] = string.Empty;
                }
                else
                {
                    row[colName] = row["ID"].ToString();
                }
            }
        }
        /// <summary>
        /// 初始化栏目树dt
        /// </summary>
        /// <param name="dt"></param>
        public static void InitCatTreeView(DataTable dt)
        {
            // Builds a sid path: the ID alone for roots (ParentID 0), or "ParentID,ID" for other
            // rows. Example: ID 5 under parent 2 gives "2,5". The comma count is later read as the
            // row's depth. Adding the column throws if sid already exists.
            dt.Columns.Add(new DataColumn("sid", typeof(string)));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                int parentID = (int)row["ParentID"];
                int rowID = (int)row["ID"];
                if (parentID == 0)
                {
                    row["sid"] = rowID;
                }
                else
                {
                    row["sid"] = parentID + "," + rowID;
                }
            }

            // Sorting sid as text puts each parent right before its children, because "2" sorts
            // before "2,5". Text order also puts "10" before "2". Every DefaultView index below
            // follows this order.
            dt.DefaultView.Sort = "sid";
            dt.Columns.Add(new DataColumn("ReName", typeof(string)));
            int rowCount = dt.Rows.Count;

            // Walks the sorted view from the last row up. rl is the comma count in sid, that is,
            // the row's depth.
            for (int i = rowCount - 1; i > -1; i--)
            {
                DataRowView dr = dt.DefaultView[i];
                int rl = System.Text.RegularExpressions.Regex.Matches(dr["sid"].ToString(), ",").Count;
                // The last row in the view gets rl full-width spaces plus └─, because nothing can
                // follow it.
                if (i + 1 == rowCount)
                {
                    dr["ReName"] = new string('　', rl) + "└─";
                }
                else if (i - 1 != -1)
                {
                    DataRowView dr1 = dt.DefaultView[i - 1];
                    int rl1 = System.Text.RegularExpressions.Regex.Matches(dr1["sid"].ToString(), ",").Count;

                    DataRowView dr2 = dt.DefaultView[i + 1];
                    int rl2 = System.Text.RegularExpressions.Regex.Matches(dr2["sid"].ToString(), ",").Count;
                    // A root row shows just its Title. The continue skips the final append, so the
                    // Title is not added twice.
                    if (rl == 0)
                    {
                        dr["ReName"] = dr["Title"];
                        continue;
                    }
                    // When the next row is deeper than this one, the connector depends on
                    // HasNextSibling: ├─ if a later row at the same depth comes before any
                    // shallower row, └─ otherwise.
                    if ((rl1 < rl && rl2 > rl) || (rl1 > rl && rl2 > rl))
                    {
                        if (HasNextSibling(i, rl, dt))
                        {
                            // Adding a char to a string makes a string, so the prefix is one
                            // full-width space followed by the connector, whatever rl is.
                            dr["ReName"] = '　' + "├─";
                        }
                        else
                        {
                            dr["ReName"] = '　' + "└─";
                        }
                    }
                    else if (rl2 == rl)
                    {
                        dr["ReName"] = '　' + "├─";
                    }
                    else
                    {
                        // The next row is shallower, so this is the last child under its parent.
                        // Example: "1,4" followed by "2" gets └─.
                        dr["ReName"] = '　' + "└─";
                    }
                }
                // Appends the Title after the connector to build the display label.
                dr["ReName"] = dr["ReName"].ToString() + dr["Title"];
            }
        }

        /// <summary>
        /// 转义DataTable筛选表达式中的字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string value)
        {
            // Treats null as empty and doubles single quotes, so the value stays inside a quoted
            // DataTable filter literal.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// 是否有下一个兄弟节点
        /// </summary>
        /// <param name="start"></param>
        /// <param name="lev"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private static bool HasNextSibling(int start, int lev, DataTable dt)
        {
            // Scans the view after start, skipping deeper rows. It returns true at the first row
            // at the same depth, and false at the first shallower row or at the end. It reads
            // dt.DefaultView, so it must see the same sort the caller used.
            bool result = false;

            for (int i = start + 1; i < dt.DefaultView.Count; i++)
            {
                DataRowView drv = dt.DefaultView[i];
                int newLev = System.Text.RegularExpressions.Regex.Matches(drv["sid"].ToString(), ",").Count;
                if (newLev <= lev)
                {
                    if (newLev == lev)
                    {
                        result = true;
                        break;
                    }
                    else if (newLev < lev)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt_AES(string str)
        {
            // Uses the class's fixed key strAesKey.
            return Encrypt_AES(str, strAesKey);
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt_AES(string str, string key)
        {
            //防密钥大于32
            //AES-128 密钥16B,AES-192密钥24byte , AES-256密钥32B
            if (key.Length > 32)
            {
                // The key is cut to 32 characters. Its UTF-8 byte length must then be 16, 24 or
                // 32, or the Key setter below throws CryptographicException. Each non-ASCII
                // character takes more than one byte, so 32 characters can exceed 32 bytes.
                key = key.Substring(0, 32);
            }
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Key = keyArray;
            // ECB mode with PKCS7 padding uses no IV, so the same string and key always give the
            // same output. Decrypt_AES must use the same mode and padding to reverse it.
            rijndael.Mode = CipherMode.ECB;
            rijndael.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = rijndael.CreateEncryptor();

            // PKCS7 pads the data to whole 16-byte blocks. Example: 5 UTF-8 bytes become 16 bytes,
            // which encode as 24 Base64 characters; 20 bytes become 32, which encode as 44
            // characters.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            // Standard Base64 output can contain +, / and =, which is why the URI overloads rework
            // the string further.
            string result = Convert.ToBase64String(resultArray, 0, resultArray.Length);
            return result;
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="srcStr"></param>
        /// <param name="encodeForUri"></param>
        /// <returns></returns>
        public static string Encrypt_AES(string srcStr, bool encodeForUri)
        {
            string rs = Encrypt_AES(srcStr);
            // Turns + into "__" before URL encoding, because a + in a query string decodes as a
            // space. UrlEncode then percent-encodes / and =. The matching Decrypt_AES overload
            // undoes both steps.
            return HttpContext.Current.Server.UrlEncode(rs.Replace("+", "__"));
        }
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="srcStr"></param>
        /// <param name="key"></param>
        /// <param name="encodeForUri"></param>
        /// <returns></returns>
        public static string Encrypt_AES(string srcStr, string key, bool encodeForUri)
        {
            string rs = Encrypt_AES(srcStr, key);
            // Same URI-friendly wrapping as the overload above, but with the given key.
            return HttpContext.Current.Server.UrlEncode(rs.Replace("+", "__"));
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrypt_AES(string str)
        {
            // Uses strAesKey, so it can only decrypt text made by the Encrypt_AES overloads that
            // also use that key.
            return Decrypt_AES(str, strAesKey);
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrypt_AES(string str, string key)
        {
            //防密钥大于32
            //AES-128 密钥16B,AES-192密钥24byte , AES-256密钥32B
            if (key.Length > 32)
            {
                // Cuts the key the same way as Encrypt_AES, so a key longer than 32 characters
                // still gives the same key bytes for both directions.
                key = key.Substring(0, 32);
            }
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            // Input that is not valid Base64 throws FormatException. A wrong key or altered data
            // usually fails at padding removal with CryptographicException.
            byte[] toEncryptArray = Convert.FromBase64String(str);
            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.Key = keyArray;
            rijndael.Mode = CipherMode.ECB;
            rijndael.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = rijndael.CreateDecryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // Decodes the bytes as UTF-8 to match the encoding used in Encrypt_AES.
            return Encoding.UTF8.GetString(resultArray);
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="srcStr"></param>
        /// <param name="encodeForUri"></param>
        /// <returns></returns>
        public static string Decrypt_AES(string srcStr, bool encodeForUri)
        {
            // Undoes the URI overload in reverse order: URL-decode first, then turn "__" back into
            // + before the Base64 decode.
            return Decrypt_AES(HttpContext.Current.Server.UrlDecode(srcStr).Replace("__", "+"));
        }
        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="srcStr"></param>
        /// <param name="key"></param>
        /// <param name="encodeForUri"></param>
        /// <returns></returns>
        public static string Decrypt_AES(string srcStr, string key, bool encodeForUri)
        {
            // Same reversal as the overload above, but decrypts with the given key instead of
            // strAesKey.
            return Decrypt_AES(HttpContext.Current.Server.UrlDecode(srcStr).Replace("__", "+"), key);
        }
        /// <summary>
        /// Aes密钥
        /// </summary>
        static readonly string strAesKey = "REPLACE_WITH_32_BYTE_AES_KEY_000";
        #endregion
    }
}
