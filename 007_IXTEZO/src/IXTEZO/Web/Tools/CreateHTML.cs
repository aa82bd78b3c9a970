/*
 * Generates static HTML detail pages for downloads, help articles, news, agents, products and
 * projects, and also writes an HTML site map, an XML site map and a help document page. Each
 * Create*Html method loads one record by ID, picks an output folder and a file name, calls the
 * matching Write*Html method, and stores the returned first-page URL in the record's FirstPage
 * field. Each Write*Html method turns the entity into a DataRow with FillDataRow, then calls
 * SetDictionary to build a placeholder dictionary, load the template and fill a Velocity context.
 * Type-specific helpers then add related, similar, latest and previous/next content, and
 * WriteFiles splits the content into pages and renders each one through WriteFile. The dictionary
 * is shared by all these steps and filled with Add, so a key may be added only once per page
 * build.
 */
using System;
using IXTEZO.Tools;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Text.RegularExpressions;
using System.Text;
using System.Web;
using System.Data;
using System.Reflection;
using BlueCrystal.Data;
using NVTools;
using NVEngine;
using IXTEZO.BLL;
using IXTEZO.Entities;
using IXTEZO.Utls;
using IXTEZO.Web.API;
using NVelocity;
using IXTEZO.Web.Mobile;
using IXTEZO.Admin.Tools;
using IXTEZO.OConfig;
namespace IXTEZO.Web.Tools
{
    /// <summary>
    /// HTML静态文件生成类.
    /// </summary>
    /// <remarks>1、注意对常量的理解；2、地图API 应在子类中实现，且根据具体的API 实现形式进行修改；3、严谨注意生成HTML文件的路径要在配
    /// 置文件中明确，生成页面之间要互相销住，要采用相对路径（最好是绝对路径）。4、生成的htm要统一，采用参数配置的方式，进行处理，提高处理
    /// 速度；5、程序只是循环块生成静态页面</remarks>
    public class CreateHTML
    {
        /// <summary>
        /// 按进格修正之后，作特定的替换
        /// </summary>
        private const string PagerFckFix = @"<hr class=""ke-pagebreak"" />";

        /// <summary>
        /// 原来FCK按格的写法
        /// </summary>
        private const string PagerFckIE = @"<hr class=""ke-pagebreak"" />";

        /// <summary>
        /// Page-break marker string exposed as a public constant; the splitting in WriteFiles works
        /// on PagerFckFix, to which every KindEditor page-break &lt;hr&gt; is normalized first.
        /// </summary>
        public const string PagerUe = "_ueditor_page_break_tag_";

        /// <summary>
        /// 标题关键词模板
        /// </summary>
        public const string TitleKeywordTemp = "{titlekeyword}$${title}$${columntitle}";
        /// <summary>
        /// Read once when the type is initialized, so GetRelevantProducts keeps the domain it saw
        /// at start-up; the other methods read OConfig.Common.SiteDomain again on each call.
        /// </summary>
        private static readonly string SiteDomain = IXTEZO.OConfig.Common.SiteDomain;

        /// <summary>
        /// Splitter placed between title parts when SetDictionary builds a page title from a
        /// keyword template: config key CreateHtmlTitleSplitor, else "|". With the default, the
        /// parts "K", "T" and "C" joined by "$$" become "K|T|C".
        /// </summary>
        public static string CreateHtmlTitleSplitor = NVTools.Tools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("CreateHtmlTitleSplitor"), "|");

        /// <summary>
        /// Matches a brace group without whitespace plus any run of '$' after it, such as
        /// "{titlekeyword}$$". Because \S* is greedy, one match reaches the last '}' in a run
        /// without spaces; ReplaceNoReplace uses it to drop template slots left unfilled.
        /// </summary>
        public static Regex NoReplace = new Regex(@"\{\S*\}\$*");
        #region 生成个下载详细页面
        /// <summary>
        /// 根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <returns></returns>
        public static string WriteDownloadHtml(VW_Download model, string templatePath, string folderPath, string htmlFillName, out string otherPage)
        {
            // Both guards return empty strings for the URL and for otherPage; CreateDownloadHtml
            // stores whatever URL comes back.
            if (model == null)
            {
                otherPage = "";
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                otherPage = "";
                return "";
            }
            string firstext = "";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls str = new StringUtls();
            ColumnType type = ColumnType.DownLoad;
            // FillDataRow copies the entity's public properties into one DataRow. PageUrl is set
            // before SetDictionary because the breadcrumb's current-page link and the "pageurl"
            // key read it there; folder "download" with name "a.html" gives "/download/a.html".
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            // SetDictionary fills dic with the shared placeholders, puts the template text in
            // dic["html"] and returns the Velocity context that the later steps add to.
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);
            // The template actually rendered is the one SetDictionary resolved from the record's
            // DetaiPageURL; the templatePath argument only has to be non-empty to pass the guard
            // above.
            templatePath = dic["templatepath"];
            // The extension is stripped so WriteFiles can form "name.html" for page 1 and
            // "name_2.html", "name_3.html" for later pages.
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            //查出替换内容进行替换
            #region 替换相关内容

            #region 该详细页面的相关内容
            //替换相关文章
            string html = dic["html"];
            // Each helper returns at once unless the template mentions its key; otherwise it adds
            // a rendered {$key$} string to dic or puts rows into the context as key+"Rows". A key
            // can be added only once, since dic.Add throws on a repeat.
            CreateHTML.GetRelevant(html, dic, context, ColumnType.News);
            //替换相关下载
            CreateHTML.GetRelevant(html, dic, context, ColumnType.DownLoad);
            //替换相关产品
            CreateHTML.GetRelevant(html, dic, context, ColumnType.Product);
            //同类最新
            CreateHTML.GetSimilar(html, dic, context, type);
            //最新
            CreateHTML.GetLast(html, dic, context, type);
            #endregion

            // Neighbour records are queried only when the template shows the previous/next slot;
            // OnTheNext adds backUrl, nextUrl, backTilte and nextTitle.
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            #endregion

            //写文件
            CreateHTML.WriteFiles(dic, ColumnType.DownLoad, row, context, folderPath, templatePath, htmlFillName, false);
            // Comma-separated URLs of pages 2 to n; empty for a single-page record.
            otherPage = dic["OtherPage"];
            firstext = dic["FirstPage"];
            return firstext;
        }
        /// <summary>
        /// 生成下载详细静态文件
        /// </summary>
        /// <param name="downloadId">下载ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateDownloadHtml(int downloadId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            //扩展字段CRTL增加
            string tempHtmlPath = "";
            // Suffix counter for generated names. It is incremented only after a page was written,
            // so two records handled in the same loop get different names even within the same
            // second.
            int m = 1;
            url = targetFileName;
            //获取下载
            IList<VW_Download> row = DbSession.Default.From<VW_Download>().Where(VW_Download._.ID == downloadId).OrderBy(VW_Download._.InputTime.Desc).ToList();
            if (row.Count > 0)
            {
                string temp = OConfig.Common.DownLoadTemplatePath;

                // Default output folder. A column with a non-empty Directory replaces it below,
                // and since it is not reset per iteration the replacement carries over to later
                // rows.
                string targetPath = OConfig.Common.DownLoadHtmlTargetPath;
                VW_DownloadColumn rowt;
                foreach (VW_Download model in row)
                {
                    //根据栏目ID查询出某栏目下的记录

                    rowt = DbSession.Default.Get<VW_DownloadColumn>(VW_DownloadColumn._.ID == model.ColumnID);
                    if (rowt != null && rowt.Directory.Trim() != "")
                    {
                        targetPath = rowt.Directory;
                    }

                    //当下库页面确定外发链接时
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        // A record that points to an outside URL gets that URL as its FirstPage
                        // and no static file is generated for it.
                        DbSession.Default.Update<IXTEZO.Entities.tbDownload>(IXTEZO.Entities.tbDownload._.FirstPage, model.URL, IXTEZO.Entities.tbDownload._.ID == model.ID);

                        continue;
                    }

                    // IOUtls.GetMapPath turns the site-relative folder into a physical path, and
                    // the folder is created before anything is written into it.
                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));

                    // A stored FirstPage longer than 10 characters counts as an earlier generated
                    // page, and its file name is kept so the URL stays the same. A non-empty
                    // targetFileName whose targetPath + name differs from that stored URL replaces
                    // the old name.
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string FirstPage = targetPath + url;
                            if (!FirstPage.Equals(model.FirstPage))
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        // With no earlier page and no name given, the name is a prefix, 4 random
                        // letters, the time as HHmmss and the counter, for example "download-" +
                        // "abcd" + "143025" + "1".
                        if (url.Length.Equals(0))
                            htmlFileName = "download-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;
                    }

                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        //根据数据库内容生成静态文件
                        string firstpage = WriteDownloadHtml(model, temp, targetPath, htmlFileName, out tempHtmlPath);

                        // FirstPage is updated with whatever URL WriteDownloadHtml returned, an
                        // empty string included.
                        DbSession.Default.Update<IXTEZO.Entities.tbDownload>(new Field[] { IXTEZO.Entities.tbDownload._.FirstPage }, new object[] { firstpage }, IXTEZO.Entities.tbDownload._.ID == model.ID);

                        m++;
                    }
                }
            }
        }
        #endregion

        #region 生成单个帮助详细页面
        /// <summary>
        /// 生成帮助详细静态文件
        /// </summary>
        /// <param name="helpId">帮助ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateHelpHtml(int helpId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            // Counter appended to generated names, advanced after each written page, as in
            // CreateDownloadHtml.
            int m = 1;
            url = targetFileName;
            //获取帮助
            IList<VW_Help> row = DbSession.Default.From<VW_Help>().Where(VW_Help._.ID == helpId).OrderBy(VW_Help._.InputTime.Desc).ToList();
            if (row.Count > 0)
            {
                string temp = OConfig.Common.HelpTemplatePath;

                string targetPath = OConfig.Common.HelpHtmlTargetPath;

                VW_HelpColumn rowt;
                foreach (VW_Help model in row)
                {
                    //根据栏目ID查询出某栏目下的记录

                    rowt = DbSession.Default.Get<VW_HelpColumn>(VW_HelpColumn._.ID == model.ColumnID);
                    if (rowt != null && !rowt.Directory.Trim().Equals(""))
                    {
                        targetPath = rowt.Directory;
                    }

                    //当下库页面确定外发链接时
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        // A record with an outside URL stores that URL as FirstPage and is
                        // skipped.
                        DbSession.Default.Update<IXTEZO.Entities.tbHelp>(IXTEZO.Entities.tbHelp._.FirstPage, model.URL, IXTEZO.Entities.tbHelp._.ID == model.ID);
                        continue;
                    }

                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));


                    // Same name rule as for downloads: an earlier page longer than 10 characters
                    // keeps its name unless a differing targetFileName is given; otherwise a
                    // "helps-" name is generated or the given name is used.
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = IXTEZO.Utls.StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string filepage = targetPath + url;
                            if (!filepage.Equals(model.FirstPage))
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        // Generated name: "helps-", 4 random letters, HHmmss and the counter.
                        if (url.Length.Equals(0))
                            htmlFileName = "helps-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;

                    }
                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        //根据数据库内容生成静态文件
                        string firstpage = WriteHelpHtml(model, temp, targetPath, htmlFileName);
                        // The URL is stored only when WriteHelpHtml returned one, so a page
                        // cancelled through the "nohtml" flag leaves FirstPage as it was.
                        if (!string.IsNullOrEmpty(firstpage))
                        {
                            DbSession.Default.Update<IXTEZO.Entities.tbHelp>(new Field[] { IXTEZO.Entities.tbHelp._.FirstPage }, new object[] { firstpage }, IXTEZO.Entities.tbHelp._.ID == model.ID);
                        }
                        m++;
                    }
                }
            }
        }
        /// <summary>
        ///  根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <returns></returns>
        public static string WriteHelpHtml(VW_Help model, string templatePath, string folderPath, string htmlFillName)
        {
            // Bad input returns an empty string, which CreateHelpHtml treats as "do not update".
            if (model == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }
            string firstext = "";
            ArrayList list = new System.Collections.ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            ColumnType type = ColumnType.Help;
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);

            // An optional hook registered under the key "WriteHtml" receives the type, dic, row,
            // context and false after SetDictionary has run. If the hook adds a "nohtml" key, no
            // file is written and an empty string is returned.
            if (NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml") is Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> action)
            {
                action(type, dic, row, context, false);
                if (dic.ContainsKey("nohtml"))//同类
                {
                    return firstext;
                }
            }

            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            string html = dic["html"];
            // Help pages get previous/next links here, while the manual RelatedNewsIDs and
            // RelatedProductIDs slots were already filled inside SetDictionary.
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            // Writes the page files; dic["FirstPage"] then holds the URL of the first page.
            CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName, false);
            firstext = dic["FirstPage"];
            return firstext;
        }
    
        #endregion

        /// <summary>
        /// Reads an inline settings block "#*regexKey:...*#" from the template. Its body is either
        /// a series of "#name:value#" pairs, names made of lower-case letters and digits, or, when
        /// no pair matches, a bare list template. Returns null when no block is found.
        /// </summary>
        public static Hashtable GetHashtable(string html, string regexKey)
        {
            Hashtable ht = null;
            // A plain Contains check runs before any regex is built, so templates without the
            // marker cost no regex work.
            if (html.Contains("#*" + regexKey))
            {
                // The block body cannot contain '*', because [^*]+ stops at the first one.
                Match m = new System.Text.RegularExpressions.Regex("#\\*" + regexKey + ":([^*]+)\\*#").Match(html);
                if (m.Success)
                {
                    ht = new Hashtable();
                    string str = m.Groups[1].Value.Trim();
                    // Example: body "#selectcount:5##temp:<li>{$Title$}</li>#" gives selectcount =
                    // "5" and temp = "<li>{$Title$}</li>". All values are strings, and a name
                    // repeated in the body makes Hashtable.Add throw.
                    Regex r = new System.Text.RegularExpressions.Regex("#([a-z0-9]+):([^#]+)#");
                    Match m2 = r.Match(str);
                    string temp = "";
                    if (m2.Success)
                    {
                        while (m2.Success)
                        {
                            ht.Add(m2.Groups[1].Value, m2.Groups[2].Value);
                            m2 = m2.NextMatch();
                        }
                        // When pairs exist but none is named temp, temp stays null and the table
                        // holds only query settings.
                        temp = ht["temp"] as string;
                    }
                    else
                    {
                        temp = str;
                    }
                    // The list template gets the site domain in place of {$sitedomain$} and is
                    // wrapped in <$Foreach$>...<$EndForeach$> when it has no loop markers, so
                    // ProcessTemplate repeats it once per row.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        temp = temp.Replace("{$sitedomain$}", OConfig.Common.SiteDomain);
                        if (!temp.Contains("<$Foreach$>"))
                        {
                            temp = "<$Foreach$>" + temp + "<$EndForeach$>";
                        }
                        // Removing the old entry first lets Add store the normalized template
                        // without a duplicate-key error.
                        if (ht.ContainsKey("temp"))
                        {
                            ht.Remove("temp");
                        }
                        ht.Add("temp", temp);
                    }
                }
            }



            return ht;
        }


        #region 获取相关新闻或产品
        /// <summary>
        /// 获取相关关闻
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="key"></param>
        public static void GetRelatedNewsIDs(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type, string key)
        {

            // Nothing happens unless the template mentions "$" + key, which covers both the
            // {$key$} slot and a Velocity reference such as $keyRows.
            if (!html.Contains("$" + key))
            {
                return;
            }
            // The record row is read from the "thisrow" context entry, so SetDictionary must have
            // put it there before this runs.
            DataRow row = context.Get("thisrow") as DataRow;
            // MsgNewsIDs holds IDs chosen by hand; NVTools.Tools.GetRelated loads those records of
            // the given type.
            string ids = row["MsgNewsIDs"].ToString();
            string temp = "";
            // flag is true when the template has the literal {$key$} slot, and then an HTML string
            // is built. Without the slot the rows go to the context as key + "Rows" for a Velocity
            // loop, but only when there are rows and the template names that variable.
            bool flag = html.Contains("{$" + key + "$}");
            if (!string.IsNullOrEmpty(ids))
            {
                System.Data.DataTable dt = NVTools.Tools.GetRelated(type, ids);
                if (flag)
                {

                    // Default list: one linked <li> per row, with the href prefixed by the site
                    // domain. A temp template in the "#*GetRelatedNewsIDs<type>:...*#" block
                    // replaces it, e.g. "#*GetRelatedNewsIDsNews:<p>{$Title$}</p>*#".
                    string normal = "<$Foreach$><li><a target='_blank' href='" + OConfig.Common.SiteDomain + "{$PageUrl$}' title='{$Title$}'>{$Title$}</a></li><$EndForeach$>";
                    string htkey = "GetRelatedNewsIDs" + type.ToString();
                    Hashtable ht = GetHashtable(html, htkey);
                    if (ht != null)
                    {
                        object o = ht["temp"];
                        if (o != null)
                        {
                            normal = o.ToString();
                        }
                    }
                    temp = BLL.Template.ProcessTemplate(normal, dt);

                }
                else
                {
                    string keyRows = key + "Rows";
                    if (dt.Rows.Count > 0 && html.Contains(keyRows))
                    {
                        context.Put(keyRows, dt.Rows);
                    }

                }
            }
            // The slot is filled whenever it is present, with an empty string when no IDs are set,
            // so the raw {$key$} never reaches the page.
            if (flag)
            {
                dic.Add(key, temp);
            }
        }
        /// <summary>
        /// 获取相关关闻
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        public static void GetRelatedNewsIDs(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type)
        {
            // The key is "RelatedNewsIDs" plus the type name, e.g. "RelatedNewsIDsNews"; for News
            // the alias "RelatedNewsIDsArticle" is filled as well, from the same IDs.
            string key = "RelatedNewsIDs" + type.ToString();
            if (type == ColumnType.News)
            {
                GetRelatedNewsIDs(html, dic, context, type, "RelatedNewsIDsArticle");
            }
            GetRelatedNewsIDs(html, dic, context, type, key);
        }



        /// <summary>
        /// 获取相关产品
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="key"></param>
        public static void GetRelatedProductIDs(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type, string key)
        {
            // Same flow as GetRelatedNewsIDs, but the IDs come from the row's MsgProductIDs and
            // the settings block is named "GetRelatedProductIDs" plus the type.
            if (!html.Contains("$" + key))
            {
                return;
            }
            DataRow row = context.Get("thisrow") as DataRow;
            string ids = row["MsgProductIDs"].ToString();
            string temp = "";
            // The result is either a rendered {$key$} string or, without that slot, key + "Rows"
            // in the context when rows exist.
            bool flag = html.Contains("{$" + key + "$}");
            if (!string.IsNullOrEmpty(ids))
            {
                System.Data.DataTable dt = NVTools.Tools.GetRelated(type, ids);
                if (flag)
                {
                    string htkey = "GetRelatedProductIDs" + type.ToString();
                    string normal = "<$Foreach$><li><a target='_blank' href='" + OConfig.Common.SiteDomain + "{$PageUrl$}' title='{$Title$}'>{$Title$}</a></li><$EndForeach$>";
                    Hashtable ht = GetHashtable(html, htkey);
                    if (ht != null)
                    {
                        object o = ht["temp"];
                        if (o != null)
                        {
                            normal = o.ToString();
                        }
                    }
                    temp = BLL.Template.ProcessTemplate(normal, dt);

                }
                else
                {
                    string keyRows = key + "Rows";
                    if (dt.Rows.Count > 0 && html.Contains(keyRows))
                    {
                        context.Put(keyRows, dt.Rows);
                    }

                }
            }
            if (flag)
            {
                dic.Add(key, temp);
            }
        }
        /// <summary>
        /// 获取相关产品
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        public static void GetRelatedProductIDs(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type)
        {
            // Keys look like "RelatedProductIDsProduct"; News also gets
            // "RelatedProductIDsArticle".
            string key = "RelatedProductIDs" + type.ToString();
            if (type == ColumnType.News)
            {
                GetRelatedProductIDs(html, dic, context, type, "RelatedProductIDsArticle");
            }
            GetRelatedProductIDs(html, dic, context, type, key);
        }
        #endregion
        /// <summary>
        ///  获取相关信息
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        /// <param name="key"></param>
        public static void GetRelevant(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type, string key)
        {
            // Lists records of the given type that share tags with this record; skipped unless the
            // template mentions "$" + key.
            if (!html.Contains("$" + key))
            {
                return;
            }
            DataRow row = context.Get("thisrow") as DataRow;
            string tags = string.Empty;
            // Tags come from the record's Tag field. When that is empty they come from the current
            // column's DefaultTag, read from the "thiscolumn" context entry that SetDictionary
            // puts.
            if (row != null)
            {
                tags = row["Tag"].ToString();
                if (string.IsNullOrEmpty(tags))
                {
                    DataRow column = context.Get("thiscolumn") as DataRow;
                    if (column != null)
                    {
                        tags = column["DefaultTag"].ToString();
                    }
                }
            }
            // Query parameters: the record's own ID as oid, the tags, 10 rows and Hits as an extra
            // field.
            HybridDictionary HyDic = new HybridDictionary();
            HyDic.Add("oid", row["ID"]);
            HyDic.Add("tags", tags);
            HyDic.Add("selectcount", 10);
            HyDic.Add("otherfields", "Hits");
            // Settings from the "#*GetRelevant<type>:...*#" block: temp becomes the list template
            // and is taken out, then each remaining pair replaces or adds a query parameter, e.g.
            // "#selectcount:5#" turns 10 into the string "5".
            string htkey = "GetRelevant" + type.ToString();
            Hashtable ht = GetHashtable(html, htkey);
            string normal = "";
            if (ht != null)
            {
                object o = ht["temp"];
                if (o != null)
                {
                    normal = o.ToString();

                    ht.Remove("temp");
                }
                foreach (string ee in ht.Keys)
                {

                    if (HyDic.Contains(ee))
                    {
                        HyDic.Remove(ee);
                    }
                    HyDic.Add(ee, ht[ee]);
                }
            }

            // NVTools.Tools.GetRelevantByTags runs the query with the merged parameters; the table
            // is disposed when the block ends.
            using (DataTable dt = NVTools.Tools.GetRelevantByTags(type, HyDic))
            {
                string temp = "";
                string keyRows = key + "Rows";
                // With the {$key$} slot the list is rendered to HTML with the custom template or a
                // default linked <li> list; otherwise the rows go to the context under key +
                // "Rows".
                if (html.Contains("{$" + key + "$}"))
                {
                    string normal1 = "<$Foreach$><li><a target='_blank' href='" + OConfig.Common.SiteDomain + "{$PageUrl$}' title='{$Title$}'>{$Title$}</a></li><$EndForeach$>";

                    if (!string.IsNullOrEmpty(normal))
                    {
                        normal1 = normal;
                    }
                    temp = BLL.Template.ProcessTemplate(normal1, dt);
                    dic.Add(key, temp);
                }
                else
                {
                    if (dt.Rows.Count > 0 && html.Contains(keyRows))//同类
                    {
                        context.Put(keyRows, dt.Rows);
                    }
                }
            }

        }
        /// <summary>
        ///  获取相关信息
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        public static void GetRelevant(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type)
        {
            // The key is "Relevant" plus the type, e.g. "RelevantProduct"; News also fills
            // "RelevantArticle".
            string key = "Relevant" + type.ToString();
            if (type == ColumnType.News)
            {
                GetRelevant(html, dic, context, type, "RelevantArticle");
            }
            GetRelevant(html, dic, context, type, key);

        }
        /// <summary>
        ///  获取同类新闻
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        /// <param name="key"></param>
        public static void GetSimilar(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type, string key)
        {
            // Records from the same column branch. The query is keyed by the SID string that
            // SetDictionary put into dic, so this must run after SetDictionary or dic["SID"]
            // throws KeyNotFoundException.
            if (!html.Contains("$" + key))
            {
                return;
            }
            HybridDictionary HyDic = new HybridDictionary();
            HyDic.Add("sid", dic["SID"]);
            HyDic.Add("selectcount", 10);
            HyDic.Add("otherfields", "Hits");
            // Settings block "#*GetSimilar<type>:...*#": temp replaces the default list, and other
            // pairs override sid, selectcount or otherfields.
            string htkey = "GetSimilar" + type.ToString();
            Hashtable ht = GetHashtable(html, htkey);
            string normal = "";
            if (ht != null)
            {
                object o = ht["temp"];
                if (o != null)
                {
                    normal = o.ToString();
                    ht.Remove("temp");
                }
                foreach (string ee in ht.Keys)
                {
                    if (HyDic.Contains(ee))
                    {
                        HyDic.Remove(ee);
                    }
                    HyDic.Add(ee, ht[ee]);
                }
            }
            // NVTools.Tools.GetDetailed runs the query with the merged parameters; the table is
            // disposed after use.
            using (DataTable dt = NVTools.Tools.GetDetailed(type, HyDic))
            {
                string temp = "";
                string keyRows = key + "Rows";
                if (html.Contains("{$" + key + "$}"))
                {
                    // Default list: one <li> link per row to the site domain plus PageUrl, opening
                    // in a new window.
                    string normalTemp = "<$Foreach$><li><a href='" + OConfig.Common.SiteDomain + "{$PageUrl$}' target='_blank' title=\"{$Title$}\">{$Title$}</a></li><$EndForeach$>";
                    if (!string.IsNullOrEmpty(normal))
                    {
                        normalTemp = normal;
                    }
                    temp = BLL.Template.ProcessTemplate(normalTemp, dt);
                    dic.Add(key, temp);
                }
                else
                {
                    if (dt.Rows.Count > 0 && html.Contains(keyRows))
                    {
                        context.Put(keyRows, dt.Rows);
                    }
                }
            }

        }
        /// <summary>
        ///  获取同类新闻
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        public static void GetSimilar(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type)
        {
            // Keys are "cntrSimilar" plus the type, with the extra "cntrSimilarArticle" for News.
            string key = "cntrSimilar" + type.ToString();
            if (type == ColumnType.News)
            {
                GetSimilar(html, dic, context, type, "cntrSimilarArticle");
            }
            GetSimilar(html, dic, context, type, key);
        }
        /// <summary>
        ///  获取最新
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        /// <param name="key"></param>
        public static void GetLast(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type, string key)
        {
            // The 10 latest records of the type by ShowTime descending, not limited to the
            // record's column.
            if (!html.Contains("$" + key))
            {
                return;
            }
            HybridDictionary HyDic = new HybridDictionary();
            HyDic.Add("selectcount", 10);
            HyDic.Add("orderby", "ShowTime Desc");
            HyDic.Add("otherfields", "Hits");
            // The query runs with these fixed parameters before any template settings are read.
            DataTable dt = NVTools.Tools.GetDetailed(type, HyDic);
            string keyRows = key + "Rows";
            // Rows go into the context whenever the template names key + "Rows", even when it also
            // has the {$key$} slot.
            if (dt.Rows.Count > 0 && html.Contains(keyRows))
            {
                context.Put(keyRows, dt.Rows);
            }
            if (html.Contains("{$" + key + "$}"))
            {
                string normal = "<$Foreach$><li><a href='" + IXTEZO.OConfig.Common.SiteDomain + "{$PageUrl$}' target='_blank'>{$Title$}</a></li><$EndForeach$>";
                // The custom list template is read from the "GetSimilar<type>" settings block, the
                // same block GetSimilar uses, so one temp template shapes both lists.
                string htkey = "GetSimilar" + type.ToString();
                Hashtable ht = GetHashtable(html, htkey);
                if (ht != null)
                {
                    object o = ht["temp"];
                    if (o != null)
                    {
                        normal = o.ToString();
                        ht.Remove("temp");
                    }
                    foreach (string str in ht.Keys)
                    {
                        if (HyDic.Contains(str))
                        {
                            HyDic.Remove(str);
                        }
                        HyDic.Add(str, ht[str]);
                    }
                }
                string temp = BLL.Template.ProcessTemplate(normal, dt);
                dic.Add(key, temp);
            }
            dt.Dispose();

        }
        /// <summary>
        ///  获取最新
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        /// <param name="type"></param>
        public static void GetLast(string html, Dictionary<string, string> dic, VelocityContext context, ColumnType type)
        {
            // Keys are "cntrLast" plus the type, with "cntrLastArticle" for News.
            string key = "cntrLast" + type.ToString();
            if (type == ColumnType.News)
            {
                GetLast(html, dic, context, type, "cntrLastArticle");
            }
            GetLast(html, dic, context, type, key);
        }
        #region 生成单个新闻详细页面
        /// <summary>
        /// 生成新闻详细静态文件
        /// </summary>
        /// <param name="newsId">新闻ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateNewsHtml(int newsId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            //扩展字段CRTL增加
            string tempHtmlPath = "";
            //开关字段
            int m = 1;
            url = targetFileName;
            //获取新闻
            IList<VW_News> rst = DbSession.Default.From<VW_News>().Where(VW_News._.ID == newsId).OrderBy(VW_News._.InputTime.Desc).ToList();
            if (rst.Count > 0)
            {
                string templatePath = OConfig.Common.NewsTemplatePath;
                string targetPath = OConfig.Common.NewsHtmlTargetPath;
                DataRow row;
                foreach (VW_News model in rst)
                {
                    //根据栏目ID查询出某栏目下的记录

                    row = IXTEZO.BLL.Site.GetColumnByID(MyTool.GetColumnTreeByColumnType(ColumnType.News), model.ColumnID);
                    if (null != row)
                    {
                        string directory = row["Directory"].ToString().Trim();
                        if (!string.IsNullOrEmpty(directory))
                        {
                            targetPath = directory;
                        }
                    }
                    // A record with an outside URL stores that URL as FirstPage and is skipped.
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        DbSession.Default.Update<tbNews>(tbNews._.FirstPage, model.URL, tbNews._.ID == model.ID);
                        continue;
                    }

                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));
                    // An earlier page longer than 10 characters keeps its file name unless a
                    // differing targetFileName is given.
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string FirstPage = targetPath + url;
                            if (!FirstPage.Equals(model.FirstPage)) //如果不相等，说明是生成了新的名称
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        // Generated name: "article-", 4 random letters, HHmmss and the counter.
                        if (url.Length.Equals(0))
                            htmlFileName = "article-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;
                    }
                    //根据数据库内容生成静态文件
                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        // Only a non-empty URL is stored, so a page cancelled through the
                        // WriteHtml hook keeps its old FirstPage.
                        string firstpage = WriteNewsHtml(model, templatePath, targetPath, htmlFileName, out tempHtmlPath);
                        if (!string.IsNullOrEmpty(firstpage))
                        {
                            DbSession.Default.Update<tbNews>(new Field[] { tbNews._.FirstPage }, new object[] { firstpage }, tbNews._.ID == model.ID);
                        }
                        m++;
                    }
                }
            }
        }
        /// <summary>
        /// 根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <param name="otherPage">如果内容中有分页，则返回是定向到第几页。</param>
        /// <returns></returns>
        public static string WriteNewsHtml(VW_News model, string templatePath, string folderPath,
            string htmlFillName, out string otherPage)
        {
            if (model == null)
            {
                otherPage = "";
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                otherPage = "";
                return "";
            }
            string firstext = "";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls str = new StringUtls();
            ColumnType type = ColumnType.News;
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);
            //初始化生成静态页错误信息
            otherPage = "";
            // Optional "WriteHtml" hook, called after SetDictionary; a "nohtml" key in dic cancels
            // the page and an empty string is returned.
            if (NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml") is Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> action)
            {
                action(type, dic, row, context, false);
                if (dic.ContainsKey("nohtml"))//同类
                {
                    return firstext;
                }
            }
            // The template path resolved by SetDictionary replaces the argument.
            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            //替换相关内容
            string html = dic["html"];
            // News pages get the tag-related, same-column and latest lists, all keyed for
            // ColumnType.News.
            CreateHTML.GetRelevant(html, dic, context, ColumnType.News);
            //同类最新
            CreateHTML.GetSimilar(html, dic, context, ColumnType.News);
            //最新
            CreateHTML.GetLast(html, dic, context, ColumnType.News);
            // A random product block is added only when the template has its slot.
            if (html.Contains("{$divConmadProduct$}"))
            {
                dic.Add("divConmadProduct", GetCommandProduct());
            }
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            //写文件
            CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName, false);
            // Pages 2 to n as a comma-separated list; empty for a single page.
            otherPage = dic["OtherPage"];
            firstext = dic["FirstPage"];
            return firstext;
        }

        /// <summary>
        /// Builds a block of randomly picked products. The count comes from config
        /// NewsCommandProductSelectCount, default 3; ORDER BY newid() picks different products on
        /// each generation, limited to enabled rows whose ShowTime has passed.
        /// </summary>
        private static string GetCommandProduct()
        {
            System.Text.StringBuilder str = new StringBuilder();
            int count = ComUtls.ParseInt(NVEngine.Tools.NewTools.GetAppWebConfig("NewsCommandProductSelectCount"), 3);
            DataTable dt = DbSession.Default.FromSql("select top " + count + " title,photopath,pageurl from vw_product where enable=1 and showtime<getdate() order by newid()").ToDataTable();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each product becomes a <dl> with a linked image in <dt> and a linked title
                    // in <dd>; links and image sources get the site domain in front of the stored
                    // path.
                    str.Append("<dl><dt>");
                    str.Append("<a title='" + dt.Rows[i]["title"] + "' target=\"_blank\" href='" + OConfig.Common.SiteDomain + dt.Rows[i]["PageURL"] + "'>");
                    str.Append("<img title='" + dt.Rows[i]["title"] + "' alt='" + dt.Rows[i]["title"] + "' src='" + OConfig.Common.SiteDomain + dt.Rows[i]["PhotoPath"] + "'></a></dt>");
                    str.Append("<dd><a title='" + dt.Rows[i]["title"] + "' target=\"_blank\" href='" + OConfig.Common.SiteDomain + dt.Rows[i]["PageURL"] + "'>" + dt.Rows[i]["title"] + "</a></dd></dl>");
                }
            }
            dt.Dispose();
            return str.ToString();
        }
        #endregion
        #region 生成单个经销商详细页面
        /// <summary>
        /// 生成经销商详细静态文件
        /// </summary>
        /// <param name="AgentId">经销商ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateAgentHtml(int AgentId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            //开关字段
            int m = 1;
            url = targetFileName;
            //获取经销商

            IList<VW_Agent> rst = DbSession.Default.From<VW_Agent>().Where(VW_Agent._.ID == AgentId).OrderBy(VW_Agent._.InputTime.Desc).ToList();
            if (rst.Count > 0)
            {
                string templatePath = OConfig.Common.AgentTemplatePath;
                string targetPath = OConfig.Common.AgentHtmlTargetPath;
                foreach (VW_Agent model in rst)
                {
                    // A record with an outside URL stores that URL as FirstPage and is skipped.
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        DbSession.Default.Update<tbAgent>(tbAgent._.FirstPage, model.URL, tbAgent._.ID == model.ID);
                        continue;
                    }

                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));
                    // An earlier page longer than 10 characters keeps its file name unless a
                    // differing targetFileName is given.
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string FirstPage = targetPath + url;
                            if (!FirstPage.Equals(model.FirstPage)) //如果不相等，说明是生成了新的名称
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        // Generated name: "Agents-", 4 random letters, HHmmss and the counter.
                        if (url.Length.Equals(0))
                            htmlFileName = "Agents-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;
                    }
                    //根据数据库内容生成静态文件
                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        // Only a non-empty URL is stored.
                        string firstpage = WriteAgentHtml(model, templatePath, targetPath, htmlFileName);
                        if (!string.IsNullOrEmpty(firstpage))
                        {
                            DbSession.Default.Update<tbAgent>(new Field[] { tbAgent._.FirstPage }, new object[] { firstpage }, tbAgent._.ID == model.ID);
                        }
                        m++;
                    }
                }
            }
        }
        /// <summary>
        /// 根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <returns></returns>
        public static string WriteAgentHtml(VW_Agent model, string templatePath, string folderPath, string htmlFillName)
        {
            if (model == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }
            string firstext = "";
            ArrayList list = new System.Collections.ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            ColumnType type = ColumnType.Agent;
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);

            // Optional "WriteHtml" hook; a "nohtml" key in dic cancels the page.
            if (NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml") is Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> action)
            {
                action(type, dic, row, context, false);
                if (dic.ContainsKey("nohtml"))//同类
                {
                    return firstext;
                }
            }

            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            //查出替换内容进行替换
            #region 替换相关内容
            //同类最新
            string html = dic["html"];
            // Agent pages list tag-related news and tag-related agents, then same-column and
            // latest agents.
            CreateHTML.GetRelevant(html, dic, context, ColumnType.News);
            CreateHTML.GetRelevant(html, dic, context, ColumnType.Agent);
            CreateHTML.GetSimilar(html, dic, context, type);
            //最新
            CreateHTML.GetLast(html, dic, context, type);
            #endregion
            
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            //写文件
            CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName, false);
            firstext = dic["FirstPage"];
            return firstext;
        }
        #endregion
        #region winform版代码开始1
        /// <summary>
        /// 获取输入域注释映射信息
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static T GetAnnotationValue<T>(string path,string htKey,object defvalue)
        {
            // Returns a value declared in a template file as an HTML comment, e.g.
            // "<!--pagesize='20'-->" gives "20" for htKey "pagesize". An empty path returns
            // defvalue cast to T.
            if (!string.IsNullOrEmpty(path))
            {
                
                // Parsed pairs are cached per lower-cased path. An absent file is cached as an
                // empty dictionary, so later calls fall back to defvalue without touching the
                // disk.
                string hashtableCacheKey= "AnnotationKeyValue_" + path.ToLower();
                HybridDictionary hyd = ComUtls.GetCache(hashtableCacheKey) as HybridDictionary;
                if (hyd == null)
                {
                    hyd = new HybridDictionary();
                    path = IOUtls.GetMapPath(path);
                    if (System.IO.File.Exists(path))
                    {
                        string html = IOUtls.ReadFile(path);

                        // The key is any run of non-space characters and the value is the text in
                        // single quotes without double quotes; for a repeated key the first
                        // occurrence is kept.
                        Regex redit = new Regex("<!--(\\S*)\\s?=\\s?'([^\"]*)'-->");
                        for (Match m = redit.Match(html); m.Success; m = m.NextMatch())
                        {
                            string key = m.Groups[1].Value.Trim();
                            string value = m.Groups[2].Value.Trim();
                            if (!string.IsNullOrEmpty(key) && !hyd.Contains(key))
                            {
                                hyd.Add(key, value);
                            }
                        }
                    }
                    ComUtls.AddCache(hashtableCacheKey, hyd);
                }
                object d = hyd[htKey];
                if (d != null)
                {
                    string s = d.ToString();
                    // The branch follows the runtime type of the stored object, as a lower-cased
                    // type name. Values read from the file are strings, which take the default
                    // branch and are returned as text.
                    string ty = d.GetType().ToString().ToLower();
                    switch (ty)
                    {
                        case "system.int":
                        case "system.nullable`1[system.int]":
                        case "system.int32":
                        case "system.nullable`1[system.int32]":
                        case "system.int64":
                        case "system.nullable`1[system.int64]":
                            d = ComUtls.ParseInt(s, (int)defvalue);
                            break;
                        case "system.boolean":
                        case "system.nullable`1[system.boolean]":
                            d = ComUtls.ParseBool(s, false);
                            break;
                        case "datetime":
                        case "system.nullable`1[system.datetime]":
                            d = ComUtls.ParseDateTime(s, (DateTime)defvalue);
                            break;
                        case "system.decimal":
                            d = ComUtls.ParseDecimal(s, (decimal)defvalue);
                            break;
                        case "system.double":
                            d = ComUtls.ParseDouble(s, (double)defvalue);
                            break;
                        case "system.single":
                        case "system.float":
                            d = ComUtls.ParseFloat(s, (float)defvalue);
                            break;
                        default:
                            d = s;
                            break;
                    }
                    // The cast needs T to match the object's type; asking for int when a string is
                    // stored throws InvalidCastException.
                    return (T)d;
                }
            }
            // With no path or no such key, defvalue is returned, so it must already be of type T.
            return (T)defvalue;
        }
        #endregion

        #region 页头页尾模板的获取
        /// <summary>
        /// 页头
        /// </summary>
        /// <param name="KeyColumn"></param>
        /// <returns></returns>
        public static string GetHeaderHtml(int KeyColumn)
        {
            // Maps the column number to a header mark: 7 product, 8 news, 9 help, 10 project, 11
            // agent, anything else "index". The mark goes into a fresh Velocity context as "mark".
            string headerfootermark = "index";
            switch (KeyColumn)
            {
                case 7:
                    //栏目
                    headerfootermark = "product";
                    break;
                case 8:
                    //栏目
                    headerfootermark = "news";
                    break;
                case 9:
                    //栏目
                    headerfootermark = "help";
                    break;
                case 10:
                    //栏目
                    headerfootermark = "project";
                    break;
                case 11:
                    //栏目
                    headerfootermark = "agent";
                    break;
            }
            HttpContext context = HttpContext.Current;
            VelocityContext vltContext = NVTempHelp.GetVelocityContext();
            vltContext.Put("mark", headerfootermark);
            //输出初始化之后资源文件
            string[] cssfiles = IXTEZO.OConfig2.PrivateSet.DetailedPageDefaultStyle;
            // The default detail-page style sheets are registered by file name before the header
            // is rendered.
            if (cssfiles != null && cssfiles.Length > 0)
            {
                foreach (string cssfile in cssfiles)
                {
                    NVTools.Tools.AddStyle(NVEngine.Tools.NewTools.GetFileName(cssfile), cssfile);
                }
            }
            // Renders Common/Header.html under $temppath with this context.
            return NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Header.html\")", vltContext);
        }
        /// <summary>
        /// 页尾
        /// </summary>
        /// <returns></returns>
        public static string GetFooterHtml()
        {

            // Footer counterpart: renders Common/Footer.html with a fresh context and no mark.
            HttpContext context = HttpContext.Current;
            VelocityContext vltContext = NVTempHelp.GetVelocityContext();
            return NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Footer.html\")", vltContext);
        }
        #endregion

        #region 获得手机二维码
        /// <summary>
        /// 获得手机二维码
        /// </summary>
        /// <param name="MobilePage"></param>
        /// <param name="MTitle"></param>
        /// <param name="Title"></param>
        /// <returns></returns>
        public static string GetQRCode(string MobilePage, string MTitle, string Title)
        {
            StringBuilder str = new StringBuilder();
            // Returns an empty string unless the mobile site is switched on with the exact value
            // "true".
            if (IXTEZO.Mobile.MobileConfig.MEnableMobile == "true")
            {
                string siteDomain = "";
                // Domain choice: an empty mobile domain, or one containing "/mobile" in any case,
                // falls back to the current site domain; otherwise the configured mobile domain is
                // used.
                if (!string.IsNullOrEmpty(IXTEZO.Mobile.MobileConfig.MSiteDomain))
                {
                    if (IXTEZO.Mobile.MobileConfig.MSiteDomain.IndexOf("/mobile", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        siteDomain = MyTool.GetCurSiteDomain();
                    }
                    else
                    {
                        siteDomain = IXTEZO.Mobile.MobileConfig.MSiteDomain;
                    }
                }
                else
                {
                    siteDomain = MyTool.GetCurSiteDomain();
                }
                str.Append("<span class='m_qrinfo'>");
                // English sites get English captions. The link and the QR image both use
                // siteDomain + MobilePage, and the image's alt and title come from MTitle and
                // Title through SysCommon.IsNullOrEmpty.
                if(AdminTools.IsEn)
                {
                    str.Append(string.Format("<a href=\"{0}\">Mobile website</a>", siteDomain + MobilePage));
                    str.Append(string.Format("<div class='m_qrcode'><em>Sweeping</em><img src=\"http://qrcode.example/?qc=YOUR_QR_APP_ID&url={0}\" alt=\"{1}\" title=\"{1}\" /><em>Sweeping</em></div>", siteDomain + MobilePage, IXTEZO.Web.API.SysCommon.IsNullOrEmpty(MTitle, Title)));
                
                }
                else
                {
                    str.Append(string.Format("<a href=\"{0}\" title=\"查看手机网址\">查看手机网址</a>", siteDomain + MobilePage));
                    str.Append(string.Format("<div class='m_qrcode'><em>扫一扫!</em><img src=\"http://qrcode.example/?qc=YOUR_QR_APP_ID&url={0}\" alt=\"{1}\" title=\"{1}\" /><em>扫一扫!</em></div>", siteDomain + MobilePage, IXTEZO.Web.API.SysCommon.IsNullOrEmpty(MTitle, Title)));
                
                }
                str.Append("</span>");
            }
            return str.ToString();
        }
        #endregion
        #region 详细页公共处理

        /// <summary>
        /// 创建数据表
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateData(object model)
        {
            // Builds an empty table with one column per public property, typed like the property.
            // The schema is cached for one hour under model.ToString() + "_properties", which for
            // a class without its own ToString is the type's full name.
            string cachekey = model.ToString() + "_properties";
            DataTable dt = ComUtls.GetCache(cachekey) as DataTable;
            if (dt == null)
            {
                dt = new DataTable(model.ToString() + "_properties");
                foreach (PropertyInfo field in model.GetType().GetProperties())
                {
                    dt.Columns.Add(new DataColumn(field.Name, field.PropertyType));
                }
                ComUtls.AddCache(cachekey, dt, DateTime.Now.AddHours(1.0));
            }
            // Clone copies the columns but no rows, so each caller gets its own empty table and
            // the cached one is never filled.
            return dt.Clone();
        }

        /// <summary>
        /// 建立数据行
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static DataRow FillDataRow(object model)
        {
            // A null model gives null; the Write*Html methods return before calling here when the
            // model is null.
            if (model == null)
            {
                return null;
            }

            DataTable table = CreateData(model);

            // Every public property value is copied into a single row, which is added to the
            // table. Column names are matched without regard to case by default, so "PageURL" and
            // "PageUrl" name the same column.
            DataRow row = table.NewRow();
            foreach (PropertyInfo field in model.GetType().GetProperties())
            {
                row[field.Name] = field.GetValue(model, null);
            }
            table.Rows.Add(row);
            return table.Rows[0];
        }
        /// <summary>
        /// 获取权限内容
        /// </summary>
        /// <param name="model">行记录或者Model</param>
        /// <returns>Html</returns>
        private static string GetAuthorityHtml(DataRow model)
        {
            //旧版本中, 所有产品权限均为 2,3, 所以 2,3 相当于不设置权限, 取消脚本输出
            if (!string.IsNullOrEmpty(model["Authority"].ToString())
                && model["Authority"].ToString() != "2,3")
            {
                // For a restricted record the page gets a placeholder div, CSS that hides the body
                // in print and turns off text selection, and a script that blocks the context menu
                // and selection and then calls checkAuthority with the Authority value and
                // OBJ_TITLE. Both of those names must be defined by the page's own scripts.
                return "<div id='div___________Perm'>&nbsp;</div>" +
                    "<style>@media print{body{display:none}}html,body{-moz-user-select: none;-khtml-user-select: none;user-select: none;}</style>" +
                    "<script type=text/javascript>var returnfalse = function() { return false;};try{document.oncontextmenu = returnfalse;" +
                    "document.onselectstart = returnfalse;document.body.onselectstart = returnfalse;" +
                    "document.body.oncontextmenu = returnfalse;}catch(e){};checkAuthority('" + model["Authority"] + "',OBJ_TITLE);</script>";

            }
            else
                return string.Empty;
        }
        /// <summary>
        /// 获取图片JS图集
        /// </summary>
        /// <param name="arrPath"></param>
        /// <returns></returns>
        private static string GetImagePathes(string[] arrPath)
        {
            // Quotes each path and joins them with commas to form a JavaScript array body: paths
            // a.jpg and b.jpg give "a.jpg","b.jpg". An empty array gives an empty string.
            StringBuilder str = new StringBuilder();

            for (int i = 0; i < arrPath.Length; i++)
            {
                str.AppendFormat("\"{0}\",", arrPath[i]);
            }
            return str.ToString().TrimEnd(new char[] { ',' });
        }
        /// <summary>
        /// 转换不替换内容
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string ReplaceNoReplace(string str)
        {
            // Removes every slot the NoReplace pattern finds, e.g. "{titlekeyword}$$T$$C" becomes
            // "T$$C".
            return NoReplace.Replace(str, string.Empty);
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static VelocityContext SetDictionary(Dictionary<string, string> dic, ColumnType type, DataRow row)
        {
            // Builds everything a detail page needs: placeholder values in dic, the template text
            // in dic["html"], its path in dic["templatepath"], and a Velocity context holding the
            // record, column, title, meta tags and breadcrumb. Each Write*Html method calls it
            // first, and the helpers that run later read "thisrow", "thiscolumn" and dic["SID"]
            // from what it leaves.
            HttpContext context = HttpContext.Current;
            VelocityContext vltContext = NVTempHelp.GetVelocityContext();
            // Optional extension class named by config CreateHtmlClass. When it implements
            // ICreateHTML, it is called before, midway and at the end, so it can add or change
            // keys at each stage.
            object createHtmlClassObj = NVTools.NTools.GetInstance(typeof(IXTEZO.Tools.Interface.ICreateHTML), NVEngine.Tools.NewTools.GetAppWebConfig("CreateHtmlClass"));
            IXTEZO.Tools.Interface.ICreateHTML interfaceobj = createHtmlClassObj as IXTEZO.Tools.Interface.ICreateHTML;

            //初始化Js,Css存储Hash表
            NVEngine.Tools.NewTools.GetScripts(true);
            NVEngine.Tools.NewTools.GetStyles(true);
            // Context entries read by templates and by GetRelatedNewsIDs, GetRelevant and the
            // other helpers: "thisrow" is the record row and "sid" its SID.
            vltContext.Put("isDetailed", true);
            vltContext.Put("sid", row["SID"]);
            vltContext.Put("thisrow", row);
            vltContext.Put("isMobile", false);
            vltContext.Put("mobilepage", SysCommon.FillMobileActivePathFileinfo(row["MobilePage"].ToString()));
            // The first hook runs before any key is added here; since dic.Add throws on a repeat,
            // it must not add keys that this method adds.
            if (interfaceobj != null)
            {
                interfaceobj.SetDictionaryBefore(dic, type, row);
            }
            #region 替换静态网页中的相应标签
            //站务热线
            dic.Add("siteserviceurl", OConfig2.SMTP.SiteServiceURL);
            // SiteServiceURL and FindPinServiceTel are each stored under a lower-case and a
            // mixed-case key, so templates can use either name.
            dic.Add("SiteServiceURL", OConfig2.SMTP.SiteServiceURL);
            dic.Add("servicetel", OConfig.GlobalConfig.FindPinServiceTel);
            dic.Add("FindPinServiceTel", OConfig.GlobalConfig.FindPinServiceTel);
            //网站域名
            dic.Add("sitedomain", OConfig.Common.SiteDomain);
            //网站名称
            dic.Add("sitename", OConfig.GlobalConfig.SiteName);
            // English sites also get the mail addresses for messages and orders.
            if (AdminTools.IsEn)
            {
                dic.Add("email", OConfig.GlobalConfig.ReceivingLeavewordMailAddress);
                //订单发送地址
                dic.Add("FindMail", OConfig.GlobalConfig.ReceivingOrderBuiltMailAddress);
                dic.Add("FindMail_", OConfig.GlobalConfig.ReceivingLeavewordMailAddress);
            }
            switch (type)
            {
                // Products and projects share one script and the photo gallery keys; products also
                // get the price keys and the short-description extension.
                case ColumnType.Product:
                case ColumnType.Project://关于产品和方案的统一样式
                    dic.Add("loadjs", "IXTEZO_DetailsPro");
                    if (type == ColumnType.Product)
                    {

                        if (!dic.ContainsKey("productshortdescextend"))
                        {
                            // The extension snippet is read from
                            // ~/Skins/Default/Template/productshortextend.htm and then served from
                            // cache; an empty cached value counts as absent, so an empty file is
                            // read again each time.
                            string extendcache = ComUtls.GetCache("productshortextend") as string;
                            if (string.IsNullOrEmpty(extendcache))
                            {
                                extendcache = IXTEZO.Utls.IOUtls.ReadFile(IXTEZO.Utls.IOUtls.GetMapPath("~/Skins/Default/Template/productshortextend.htm"));
                                ComUtls.AddCache("productshortextend", extendcache);

                            }
                            dic.Add("productshortdescextend", extendcache);
                        }
                        //调整新的属性，保存价格：Price-UserPrice，折扣：Discount
                        dic.Add("Price", ComUtls.ParseFloat(row["Price"].ToString(), 0).ToString("f2"));
                        // Prices are formatted with two decimals, and values that do not parse
                        // count as 0. SavePrice = Price - UserPrice, so 120 and 99.5 give "20.50";
                        // Discount is multiplied by 10, so 0.85 gives "8.50".
                        dic.Add("UserPrice", ComUtls.ParseFloat(row["UserPrice"].ToString(), 0).ToString("f2")); ;
                        dic.Add("AgentPrice", ComUtls.ParseFloat(row["AgencyPrice"].ToString(), 0).ToString("f2"));
                        dic.Add("SavePrice", (ComUtls.ParseFloat(row["Price"].ToString(), 0) - ComUtls.ParseFloat(row["UserPrice"].ToString(), 0)).ToString("f2"));
                        dic.Add("Discount", (ComUtls.ParseFloat(row["Discount"].ToString(), 0) * 10).ToString("f2"));
                    }

                    // The contact text is shown only when the SMTP setting Enlablelx is on;
                    // otherwise the slot is emptied so it does not stay in the page.
                    if (IXTEZO.OConfig2.SMTP.Enlablelx)
                    {
                        dic.Add("lianxnr", IXTEZO.OConfig2.SMTP.lianxfangs);
                    }
                    else
                    {
                        dic.Add("lianxnr", string.Empty);
                    }

                    // OtherPhotos holds one path per line: the first is the main photo and all of
                    // them form the gallery list. With no photos the skin's product_no_pic.gif is
                    // used and the list is empty.
                    string[] images = ComUtls.SplitByEnter(row["OtherPhotos"].ToString());
                    if (images != null && images.Length > 0)
                    {
                        dic.Add("MainPhoto", images[0]);
                        dic.Add("ImagePathes", GetImagePathes(images));

                    }
                    else
                    {
                        dic.Add("MainPhoto", OConfig.Common.Skin + "img/product_no_pic.gif");
                        dic.Add("ImagePathes", string.Empty);
                    }
                    break;
                case ColumnType.DownLoad://下载没有来源、编辑、作者字段
                    // Downloads have no author fields; only the star rating is shown, e.g. Stars 4
                    // gives "4星级".
                    dic.Add("loadjs", "IXTEZO_Details");
                    dic.Add("Stars", string.Format("{0}星级", row["Stars"].ToString()));
                    break;
                default:
                    // News, help, agent and the other types: author, editor and reffer each become
                    // a link when their URL column is set. Authord "X" with AuthorURL "/a" gives
                    // <a href="/a" title='X'>X</a>.
                    dic.Add("loadjs", "IXTEZO_Details");
                    string auth = string.Empty;
                    string auth2 = string.Empty;
                    string auth3 = string.Empty;
                    auth = row["Authord"].ToString();//网站来源
                    if (!string.IsNullOrEmpty(row["AuthorURL"].ToString()))
                        auth = "<a href=\"" + row["AuthorURL"].ToString() + "\" title='" + auth + "'>" + auth + "</a>";
                    dic.Add("Author", auth);
                    auth2 = row["Editor"].ToString(); //编辑
                    if (!string.IsNullOrEmpty(row["EditorURL"].ToString()))
                        auth2 = "<a href=\"" + row["EditorURL"].ToString() + "\" title='" + auth2 + "'>" + auth2 + "</a>";
                    dic.Add("Editor", auth2);
                    auth3 = row["Reffer"].ToString();     //作  者
                    if (!string.IsNullOrEmpty(row["RefferURL"].ToString()))
                        auth3 = "<a href=\"" + row["RefferURL"].ToString() + "\" title='" + auth3 + "'>" + auth3 + "</a>";
                    dic.Add("Reffer", auth3);
                    dic.Add("Stars", string.Format("{0}星级", row["Stars"].ToString()));
                    break;
            }
            //标题
            dic.Add("title", row["Title"].ToString().Replace("\"", "“"));
            //新闻ID
            dic.Add("ID", row["ID"].ToString());
            //新闻时间
            dic.Add("InputTime", ((DateTime)row["InputTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
            // InputTime and ShowTime are cast to DateTime and must hold values. The title stored
            // just before has its straight double quotes turned into full-width ones so it can sit
            // inside a double-quoted attribute.
            dic.Add("ShowTime", ((DateTime)row["ShowTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
            //简介
            dic.Add("ShortDesc", row["ShortDesc"].ToString());
            dic.Add("ColumnID", row["ColumnID"].ToString());
            dic.Add("ColumnName", row["ColumnName"].ToString());
            dic.Add("SID", row["SID"].ToString());
            dic.Add("ExpressLane", OConfig2.SMTP.ExpressLane);
            dic.Add("type", type.ToString().ToLower());
            // GetCommonInfomations receives dic by reference and adds shared keys to it.
            SysCommon.GetCommonInfomations(ref dic);
            //网站权限：已公开、注册会员可以浏览、未签收经销商、已签收经销商、VIP级经销商可以浏览
            dic.Add("AuthorityLayer", GetAuthorityHtml(row));
            // The record's column is looked up in the column tree of this type. If the column is
            // not in the tree, column 1 is used, and column 1 always takes its title and URL from
            // the column type.
            DataTable dttype = MyTool.GetColumnTreeByColumnType(type);
            DataRow rowcolumn = IXTEZO.BLL.Site.GetColumnByID(dttype, Convert.ToInt32(row["ColumnID"]));
            //当前栏目不属于该栏目的时候，就使用默认栏目
            if (rowcolumn == null)
            {
                rowcolumn = IXTEZO.BLL.Site.GetColumnByID(dttype, 1);
            }
            //1的情况，就是默认的情况：当获取到的栏目ID没有的时候，使用默认栏目数据
            if (rowcolumn["ID"].ToString().Equals("1"))
            {
                rowcolumn["Title"] = NVTools.Tools.GetColumnTitle(type);
                rowcolumn["URL"] = NVTools.Tools.GetColumnTypeURL(type);
            }

            //banner处理部分
            string splitStr = SysCommon.ADSplit;
            string adcolumn = splitStr + rowcolumn["BannerPath"].ToString() + splitStr + rowcolumn["BannerAlt"].ToString() + splitStr + rowcolumn["BannerURL"].ToString()+ splitStr + (rowcolumn["isFullScreen"].ToString().Equals("True")?"1":"0");
            string adrow = splitStr + row["BannerPath"].ToString() + splitStr + row["BannerAlt"].ToString() + splitStr + row["BannerURL"].ToString()+ splitStr + (row["isFullScreen"].ToString().Equals("True") ? "1" : "0"); ;
            if (string.IsNullOrEmpty(rowcolumn["BannerPath"].ToString()))
            {
                adcolumn = string.Empty;
            }
            if (string.IsNullOrEmpty(row["BannerPath"].ToString()))
            {
                adrow = string.Empty;
            }
            // With no banner on either the record or its column, and config detailed_ad set to N >
            // 0, SysCommon.GetColumn searches the column tree from the parent, given N - 1 and a
            // test for a non-empty BannerPath; the banner of the column it finds is used.
            if (string.IsNullOrEmpty(adrow) && string.IsNullOrEmpty(adcolumn))
            {
                //处理方式
                //处理步骤如下：
                //最重要的：一个对象传递（sql where子句），然后在其他类实现该委托，获取到数据列。
                //1必须是容器的类型，以目标为重点的类
                //2获取第N级父级ID：在委托中实现
                //3判断BannerPath不为空，获取到那条记录
                //筛选特征定义，

                int index = ComUtls.ParseInt(NVEngine.Tools.NewTools.GetAppWebConfig("detailed_ad"), 0);
                if (index > 0)
                {
                    Func<DataRow, bool> fun = (row01) =>
                    {
                        return !string.IsNullOrEmpty(row01["BannerPath"].ToString());
                    };
                    DataRow findrow = SysCommon.GetColumn(dttype, Convert.ToInt32(rowcolumn["ParentID"]), index - 1, fun); //通过栏目树形，栏目的父ID，查找到需要多少级别的栏目
                    if (findrow != null)
                    {
                        adcolumn = splitStr + findrow["BannerPath"].ToString() + splitStr + findrow["BannerAlt"].ToString() + splitStr + findrow["BannerURL"].ToString()+splitStr + (findrow["isFullScreen"].ToString().Equals("True")?"1":"0");
                    }
                }

            }
            // The ad block gets both banner strings and the ad key "<type>_index", e.g.
            // "news_index".
            dic.Add("detailed_ad", SysCommon.GetAdDetailsCodeByInfo(adrow, adcolumn, type.ToString().ToLower() + "_index"));
                
            

            dic.Add("ColumnURL", MyTool.GetColumnURL(rowcolumn, type));
            #region 存储标题关键词信息，后期可扩展id,follow信息
            // Page title: the record's PageTitle when set. Otherwise it is built from the template
            // in config <type>TitleKeywordTemp, default TitleKeywordTemp, using the record's
            // TitleKeyword, else the column's TitleKeyword, else no keyword.
            string postfix = IXTEZO.OConfig.GlobalConfig.TitlePostfix;
            string PageTitle = row["PageTitle"].ToString();
            bool isDefcolumn = false;
            if (string.IsNullOrEmpty(PageTitle))
            {
                isDefcolumn = true;
                string str = "";
                string keyConfig = type.ToString() + "TitleKeywordTemp";
                string tempTitleKey = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig(keyConfig), CreateHTML.TitleKeywordTemp);
                if (!string.IsNullOrEmpty(row["TitleKeyword"].ToString()))
                {
                    // With the record's keyword K, title T and column C, the default template
                    // gives "K$$T$$C", which ends up as "K|T|C".
                    str = tempTitleKey.Replace("{titlekeyword}", row["TitleKeyword"].ToString()).Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", postfix).Replace("{columntitle}", rowcolumn["Title"].ToString()).Trim().Trim(new char[] { '$' });
                    str = ReplaceNoReplace(str).Replace("$$", CreateHtmlTitleSplitor);
                    PageTitle = str;
                }
                else if (!string.IsNullOrEmpty(rowcolumn["TitleKeyword"].ToString()))
                {
                    str = tempTitleKey.Replace("{titlekeyword}", rowcolumn["TitleKeyword"].ToString()).Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", postfix).Trim().Trim(new char[] { '$' });
                    str = ReplaceNoReplace(str).Replace("$$", CreateHtmlTitleSplitor);
                    PageTitle = str;
                }
                else
                {
                    // Without a keyword, {titlekeyword} stays in the text and ReplaceNoReplace
                    // removes it together with its "$$": title "T" and column "C" give
                    // "{titlekeyword}$$T$$C", then "T$$C", then "T|C" with the default splitter.
                    str = tempTitleKey.Replace("{title}", row["Title"].ToString()).Replace("{titlepostfix}", postfix).Replace("{columntitle}", rowcolumn["Title"].ToString()).Trim().Trim(new char[] { '$' });
                    str = ReplaceNoReplace(str).Replace("$$", CreateHtmlTitleSplitor);
                    PageTitle = str;
                }
            }
            // extrastr is the splitter from NTools.TitleSplitor followed by the global postfix; it
            // is what gets appended or cut off below.
            string extrastr = NVTools.NTools.TitleSplitor + postfix;
            //当添加后缀信息的时候：
            //配置文件不存在，则添加默认的,false，不添加
            //配置文件存在的时候：该项存在，检查是已在中，不在中添加，存在结尾添加
            if (IXTEZO.OConfig.GlobalConfig.AddTitlePostfix)
            {
                // Config CreateHtmlAddTitlePostfix steers the postfix. "false" never appends.
                // Otherwise a built title, or any title when the key has a value, gets the postfix
                // unless it already ends with it. For a hand-written PageTitle, unless the key is
                // "all", the last extrastr is cut off again when the private AddTitlePostfix
                // setting is off or the key is "all_false".
                string ketconfig = NVEngine.Tools.NewTools.GetAppWebConfig("CreateHtmlAddTitlePostfix");
                if (!(ketconfig.Equals("false")) && !(PageTitle.EndsWith(postfix)))
                {
                    if (isDefcolumn || (!string.IsNullOrEmpty(ketconfig)))
                    {
                        PageTitle = PageTitle + extrastr;
                    }
                }
                if (!isDefcolumn && !ketconfig.Equals("all"))
                {
                    if ((!OConfig2.PrivateSet.AddTitlePostfix) || ketconfig.Equals("all_false"))
                    {
                        // Example: a hand-written title "Widget" with config "true" and the
                        // private setting off becomes "Widget" + extrastr above and is cut back to
                        // "Widget" here. A match at position 0 is left in place.
                        int lastpostfix = PageTitle.LastIndexOf(extrastr);
                        if (lastpostfix > 0)
                        {
                            PageTitle = PageTitle.Substring(0, lastpostfix).Trim();
                        }
                    }
                }
            }

            vltContext.Put("pagetitle", PageTitle);

            // Meta keywords and description fall back from the record to its column and then to
            // the site default.
            if (!string.IsNullOrEmpty(row["MetaKeyword"].ToString()))
                vltContext.Put("meta_keywords", row["MetaKeyword"].ToString());
            else if (!string.IsNullOrEmpty(rowcolumn["MetaKeyword"].ToString()))
                vltContext.Put("meta_keywords", rowcolumn["MetaKeyword"].ToString());
            else
                vltContext.Put("meta_keywords", OConfig.GlobalConfig.DefaultMetaKwd);


            if (!string.IsNullOrEmpty(row["MetaDescription"].ToString()))
                vltContext.Put("meta_description", row["MetaDescription"].ToString());
            else if (!string.IsNullOrEmpty(rowcolumn["MetaDescription"].ToString()))
                vltContext.Put("meta_description", rowcolumn["MetaDescription"].ToString());
            else
                vltContext.Put("meta_description", OConfig.GlobalConfig.DefaultMetaDesp);
            #endregion


            // The page's script is registered as /JS/<loadjs>.js, e.g. /JS/IXTEZO_Details.js for
            // news.
            string key = dic["loadjs"];
            if (!string.IsNullOrEmpty(key))
            {
                NVTools.Tools.AddScript(key, "/JS/" + key + ".js");
            }
            string[] cssfiles = IXTEZO.OConfig2.PrivateSet.DetailedPageDefaultStyle;
            if (cssfiles != null && cssfiles.Length > 0)
            {
                foreach (string cssfile in cssfiles)
                {
                    NVTools.Tools.AddStyle(cssfile);
                }
            }


            #endregion
            #region 主流程处理

            // DetaiPageURL may list several templates split by AdminTools.Separate; the first one
            // is turned into a template path for this type by NTools.GetDetailedPageTemp.
            string pageurl = row["DetaiPageURL"].ToString();
            string[] arrypageurl = StringUtls.Split(pageurl, IXTEZO.Admin.Tools.AdminTools.Separate);
            if (arrypageurl != null && arrypageurl.Length > 0)
            {
                pageurl = arrypageurl[0];
            }
            pageurl = NVTools.NTools.GetDetailedPageTemp(type, pageurl);
            string html = string.Empty;
            // Only a path containing "index.htm" is loaded. Any other value is logged with the
            // type and ID and leaves html empty, so none of the template checks below find a slot.
            if (!string.IsNullOrEmpty(pageurl) && pageurl.Contains("index.htm"))
            {
                #region 模板名称




                pageurl = pageurl.ToLower();
                string md5key = type.ToString().ToLower();
                // temptype is the last digit pair after "/<type>/" with leading zeros trimmed:
                // "/x/news/detail05/index.htm" gives "5". For a type starting with "v", that
                // letter is put in front.
                Match m3 = new Regex("/" + md5key + "/\\S+(0\\d{1}|\\d{2})").Match(pageurl);
                if (m3.Success)
                {
                    string temp = m3.Groups[1].Value;
                    string tempval = temp.TrimStart(new char[] { '0' });
                    vltContext.Put("temptype", md5key.StartsWith("v") ? (md5key[0] + tempval).ToString() : tempval);
                }
                #endregion
                // Read through GetTempHtml, so the text is cached for 100 seconds.
                html = GetTempHtml(pageurl);
                //修复生成详细页面替换问题
                if (dic.ContainsKey("productshortdescextend"))
                {
                    // The extension snippet is merged into the text used for the Contains checks
                    // below, so slots that appear only inside it are still detected; the files
                    // themselves are rendered from the template that WriteFile reads again.
                    html = html.Replace("{$productshortdescextend$}", dic["productshortdescextend"]);
                }
            }
            else
            {
                Log.Error("栏目：" + type.ToString() + "\r\nID：" + row["ID"].ToString() + "\r\nDetaiPageURL：" + row["DetaiPageURL"]);
            }
            // dic["pageurl"] is the URL the Write*Html method set before this call.
            dic.Add("pageurl", row["PageURL"].ToString());
            dic.Add("html", html);
            // {$keywords$} becomes a list of search links built from the meta keywords. The
            // splitter is config keywords_inputcode; otherwise full-width commas are made ASCII
            // and the first of ",", "_", "|" and "-" found is used, with "," as default, so "a_b"
            // splits on "_".
            if (html.Contains("{$keywords$}"))
            {
                string kwd = vltContext.Get("meta_keywords") as string;

                if (kwd == null)
                {
                    kwd = "";
                }
                string splitor = NVEngine.Tools.NewTools.GetAppWebConfig("keywords_inputcode");
                kwd = kwd.Replace("，", ",");
                if (string.IsNullOrEmpty(splitor))
                {
                    if (kwd.Contains(","))
                    {
                        splitor = ",";
                    }
                    else if (kwd.Contains("_"))
                    {
                        splitor = "_";
                    }
                    else if (kwd.Contains("|"))
                    {
                        splitor = "|";
                    }
                    else if (kwd.Contains("-"))
                    {
                        splitor = "-";
                    }
                    else
                    {
                        splitor = ",";

                    }
                }
                dic.Add("keywords", StringUtls.CreateURLListByCode(kwd, "/Search/Index.aspx?kwd=", "", splitor, ""));
            }
            // Folder of the template, e.g. "/x/news/detail05/"; with no template path it is the
            // empty string.
            string temppath = pageurl.Substring(0, pageurl.LastIndexOf('/') + 1);
            vltContext.Put("detailed_temppath", temppath);
            vltContext.Put("curtemppath", pageurl);
            vltContext.Put("curfolder", temppath);
            vltContext.Put("mark", type.ToString().ToLower());
            vltContext.Put("columntype", type);
            vltContext.Put("columntitle", NVTools.Tools.GetColumnTitle(type));
            vltContext.Put("thiscolumn", rowcolumn);
            vltContext.Put("opagetitle", row["PageTitle"].ToString());
            dic.Add("temppath", temppath);
            dic.Add("templatepath", pageurl);
            // The second hook call comes after templatepath and html are in dic.
            if (interfaceobj != null)
            {
                interfaceobj.SetDictionary(dic, type, row);
            }
            //获取替代字符按照列表处理
            foreach (string typekey in Enum.GetNames(typeof(ColumnType)))
            {
                // For every ColumnType name the manual related news and product lists are filled;
                // each type yields its own keys, so the Add calls do not collide.
                ColumnType relatedtype = NVTools.Tools.GetColumnType(typekey);
                GetRelatedNewsIDs(html, dic, vltContext, relatedtype);
                GetRelatedProductIDs(html, dic, vltContext, relatedtype);
            }
            // The QR block is built only when the template has the {$mobileinfo$} slot.
            if (html.Contains("{$mobileinfo$}"))
            {
                dic.Add("mobileinfo", GetQRCode(row["MobilePage"].ToString(), row["MTitle"].ToString(), row["Title"].ToString()));
            }
            string HeaderHtml = "";
            // {$HeaderHtml$} is replaced by a #parses directive that Velocity runs later in
            // WriteFile. When the slot is not at the very start, the template text before it is
            // put in front of the directive, e.g. "<x>{$HeaderHtml$}" gives "<x>#parses(...)".
            if (html.Contains("{$HeaderHtml$}"))
            {
                HeaderHtml = "#parses(\"$temppath/Common/Header.html\")";
                if (!html.StartsWith("{$HeaderHtml$}"))
                {
                    HeaderHtml = html.Substring(0, html.IndexOf("{$HeaderHtml$}")) + HeaderHtml;
                }
                dic.Add("HeaderHtml", HeaderHtml);
            }
            if (html.Contains("{$FooterHtml$}"))
            {
                HeaderHtml = "#parses(\"$temppath/Common/Footer.html\")";
                dic.Add("FooterHtml", HeaderHtml);
            }
            // Columns loads the column menu from DetailedPageTemp/<type>/Column.html.
            if (html.IndexOf("{$Columns$}") > -1)
            {
                HeaderHtml = "#parses(\"" + NVTools.NTools.DetailedPageTemp + "/" + type.ToString() + "/Column.html\")";
                dic.Add("Columns", HeaderHtml);
            }
            #region 处理导航栏部分
            // Products and projects show the full column path in the breadcrumb unless config
            // LocShowAll<type> is "false".
            bool ShowAllColumn = false;
            if (type == ColumnType.Product || type == ColumnType.Project)
            {
                if (!NVEngine.Tools.NewTools.GetAppWebConfig("LocShowAll" + type.ToString()).Equals("false"))
                {
                    ShowAllColumn = true;
                }
            }
            // Breadcrumb: GetColumnsLoc gives (name, URL) pairs for the record's SID, and a home
            // entry named by HomePageTitle, default "首页", is put first. Pairs whose name equals
            // the record title are left out of the links; pos counts the links made.
            List<KeyValuePair<string, string>> lst = NVTools.Tools.GetColumnsLoc(type.ToString(), row["sid"].ToString(), ShowAllColumn, false);
            string title = row["Title"].ToString();
            string regSite = IXTEZO.OConfig.Common.SiteDomain;
            lst.Insert(0, new KeyValuePair<string, string>(NVTools.Tools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("HomePageTitle"), "首页"), regSite + "/"));
            StringBuilder loc = new StringBuilder();
            string linkTemp = "<a href=\"{0}\" title=\"{1}\">{1}</a>###";
            int size = lst.Count;
            int pos = 0;
            foreach (KeyValuePair<string, string> kv in lst)
            {
                if (!title.Equals(kv.Key))
                {
                    loc.Append(string.Format(linkTemp, kv.Value, kv.Key));
                    pos++;
                }
                size--;
            }
            // The record itself is appended as the last link unless LocShowDetailed<type>Title is
            // "false".
            string currentUrl = regSite + row["PageUrl"].ToString();
            if (!NVEngine.Tools.NewTools.GetAppWebConfig("LocShowDetailed" + type.ToString() + "Title").Equals("false"))
            {
                loc.Append(string.Format(linkTemp, currentUrl, title));
                lst.Add(new KeyValuePair<string, string>(title, currentUrl));
            }
            // Links are first joined with "###"; the trailing marks are trimmed and the remaining
            // ones are replaced by NVTempHelp.LocTemp.
            dic.Add("Loc", loc.ToString().TrimEnd(new char[] { '#' }).Replace("###", NVTempHelp.LocTemp));
            //对导航进行特殊处理
            if (pos > 0 && pos < lst.Count)
            {
                // The list for the context drops the appended record and the home entry. For Home,
                // News, T: pos is 2 and the count 3, so index 2 (T) goes, then index 0, leaving
                // only News.
                lst.RemoveAt(pos);
            }
            lst.RemoveAt(0);
            vltContext.Put("dic", lst);
            #endregion
            if (interfaceobj != null)
            {
                // The last hook call comes first, then an optional method
                // CreateHtmlTools.SetDictionary is invoked by name with the context, dic, type,
                // row and false.
                interfaceobj.SetDictionaryAfter(dic, type, row);
            }
            ComUtls.InvokeMethod("CreateHtmlTools", "SetDictionary", new object[] { vltContext, dic, type, row, false });
            #endregion

            return vltContext;
        }
        /// <summary>
        /// 获取模板的HTML内容
        /// </summary>
        /// <param name="templatepath"></param>
        /// <returns></returns>
        public static string GetTempHtml(string templatepath)
        {
            return GetTempHtml(templatepath, false);
        }
        /// <summary>
        /// 获取模板的HTML内容
        /// </summary>
        /// <param name="templatepath"></param>
        /// <param name="isclear">是否清除页缓存</param>
        /// <returns></returns>
        public static string GetTempHtml(string templatepath, bool isclear)
        {
            // The cache key is "html_cache" plus the path's string hash, kept for 100 seconds;
            // isclear, or an empty cached text, forces a fresh read from disk. SetDictionary and
            // WriteFile both lower-case the path first, so they share one entry.
            string cacheKey = "html_cache" + templatepath.GetHashCode();
            string html = ComUtls.GetCache(cacheKey) as string;
            if (string.IsNullOrEmpty(html) || isclear)
            {
                html = IXTEZO.Utls.IOUtls.ReadFile(IXTEZO.Utls.IOUtls.GetMapPath(templatepath));
                ComUtls.AddCache(cacheKey, html, DateTime.Now.AddSeconds(100));
            }
            return html;
        }

        /// <summary>
        /// 获取Html字符串，编码取决模板编码
        /// </summary>
        /// <param name="tempStr"></param>
        /// <param name="vltContext"></param>
        /// <returns></returns>
        public static string GetHtmlByString(string tempStr, VelocityContext vltContext)
        {
            // The text's hash code serves as the template name given to Velocity.
            return GetHtmlByString(tempStr.GetHashCode().ToString(), tempStr, vltContext);
        }

        /// <summary>
        /// 获取Html字符串，编码取决模板编码
        /// </summary>
        /// <param name="tempStr"></param>
        /// <param name="vltContext"></param>
        /// <returns></returns>
        public static string GetHtmlByString(string hashCode, string tempStr, VelocityContext vltContext)
        {
            // When NVTempHelp.IsVelocity is true, the static Velocity facade evaluates the text.
            // Otherwise an engine rooted at "/writefile/" is used, or at "/mobile/writefile/" when
            // the context's isMobile is true.
            bool? ismobile = vltContext.Get("isMobile") as bool?;
            NVTempHelp.SetVelocityContext(vltContext);//先放入上下文，出错的时候
            string html="";
            using (StringWriter sw = new StringWriter())
            {
                if (NVTempHelp.IsVelocity)
                {
                    NVelocity.App.Velocity.Evaluate(vltContext, sw, hashCode, tempStr);
                }
                else
                {
                    NVelocity.App.VelocityEngine engine = NVTempHelp.GetVelocityEngine((true.Equals(ismobile) ? "/mobile" : "") + "/writefile/");
                    engine.Evaluate(vltContext, sw, hashCode, tempStr);
                }
                html = sw.GetStringBuilder().ToString();
            }
            return html;
        }
        /// <summary>
        /// 写文件，按UTF-8标准输出。
        /// </summary>
        /// <param name="htmlfilename"></param>
        /// <param name="templateFilePath"></param>
        /// <param name="targetPath"></param>
        /// <param name="htmlCode"></param>
        /// <param name="keyValue"></param>
        /// <param name="vltContext"></param>
        /// <returns></returns>
        public static bool WriteFile(string htmlfilename, string templateFilePath, string targetPath, string htmlCode, Dictionary<string, string> keyValue, VelocityContext vltContext)
        {
            // Renders one page: the template is read (cached), {$key$} tags are replaced from
            // keyValue, the result is evaluated as Velocity, and the output is written as UTF-8.
            Encoding encode = Encoding.UTF8;
            //模板文件路径必须是小写，否则会导致生成静态缓存出错的问题
            templateFilePath = templateFilePath.ToLower();
            string cacheKey = "html_cache" + templateFilePath.GetHashCode();
            // A file name ending in "ixtezo_preview.html" forces a fresh template read and sends
            // the result to the response instead of the disk.
            bool preview = htmlfilename.EndsWith("ixtezo_preview.html");
            string html = GetTempHtml(templateFilePath, preview);
            StreamWriter sw = null;
            // Tags are replaced before the Velocity pass, so a dictionary value holding a
            // directive, such as the #parses in HeaderHtml, runs in that same pass.
            html = ComUtls.ReplaceTag(html, keyValue);
            html = Execution(vltContext, cacheKey, html);

            try
            {
                if (preview)
                {
                    HttpContext.Current.Response.Write(html);
                }
                else
                {
                    // targetPath may name several folders separated by ';', and the same page is
                    // written into each; empty parts are skipped, so "/news/;/copy/news/" writes
                    // two files.
                    foreach (string item in targetPath.Split(new char[] { ';' }))
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            //文件目录位置
                            string folderPath = IOUtls.GetMapPath(item).TrimEnd('\\');
                            // Each file is overwritten, not appended to.
                            using (sw = new StreamWriter(folderPath + "\\" + htmlfilename, false, encode))
                            {
                                //添加HTML源码
                                sw.Write(html);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is logged, its message is written to the response and Response.End
                // stops the request; otherwise the method returns true.
                Log.Error(ex);
                HttpContext.Current.Response.Write(ex.Message);
                HttpContext.Current.Response.End();
            }
            finally
            {
                if(sw!=null)
                {
                    sw.Close();
                    sw.Dispose();
                }
            }
            return true;
        }
        /// <summary>
        /// 从模板中读入相对应的数据，转成HTML文件，以registerHtmlPath为标识，保存磁盘；
        /// </summary>
        /// <param name="vltContext"></param>
        /// <param name="key"></param>
        /// <param name="srcStr"></param>
        /// <returns></returns>
        private static string Execution(VelocityContext vltContext, string key, string srcStr)
        {
            // Velocity runs only when the text has a directive call like #name(...) or a $name
            // reference not right after '{', so a page that uses only {$key$} slots skips the
            // engine.
            bool b = FnRegex.Match(srcStr).Success;
            if (b)
            {
                string jinKey = "{jinhao}";
                string jinValue = "#";
                // Quoted values starting with two or more '#', e.g. href="##top", would be read as
                // Velocity comments. Their '#' characters become "{jinhao}" for the pass and are
                // restored afterwards.
                if (srcStr.Contains("##"))
                {
                    MatchEvaluator matchEvaluator = d => d.Value.Replace(jinValue, jinKey);
                    srcStr = JinRegex.Replace(srcStr, matchEvaluator);
                }
                // The template's cache key serves as the template name for Velocity.
                srcStr = CreateHTML.GetHtmlByString(key, srcStr, vltContext);
                if (srcStr.Contains(jinKey))
                {
                    srcStr = srcStr.Replace(jinKey, jinValue);
                }
            }
            return srcStr;
        }
        /// <summary>
        /// Matches #name(args) directive calls and $name or $!name references, skipping a '$' right
        /// after '{' so that {$key$} slots do not count.
        /// </summary>
        public static readonly Regex FnRegex = new Regex(@"\#\w+\([^)]*\)|(?<!\{)\$!?\w+");
        /// <summary>
        /// Matches a quote, two or more '#', any run of non-space characters and a closing quote,
        /// e.g. "##" or '##abc'.
        /// </summary>
        public static readonly Regex JinRegex = new Regex("[\"'](#{2,})\\S*[\"\']");

        /// <summary>
        /// 获取图片域
        /// </summary>
        /// <param name="isMobile">是否是移动端</param>
        /// <returns></returns>
        public static string GetImageDomain(bool isMobile)
        {
            //采用静态化的方式，修改域名必须重新生成页面内容才会有用。
            //pc端图片域名
            string pcDomain = OConfig2.SMTP.PCImageDomain;
            //移动端图片域名
            string mobileDomain = OConfig2.SMTP.MCImageDomain;
            // Mobile pages use MCImageDomain and all others use PCImageDomain.
            return isMobile ? mobileDomain : pcDomain;
        }
        /// <summary>
        /// 获取图片域优先处理地址（处理分两类情况，一种是图片域名地址用"/UploadFiles/"开头，另外一种，普通的替换开头"/"的情况）
        /// </summary>
        /// <param name="content"></param>
        /// <param name="isMobile"></param>
        /// <returns></returns>
        public static string GetReplaceContentWithImageDomain(string content, bool isMobile)
        {
            // Null or empty content gives an empty string.
            if (string.IsNullOrEmpty(content))
            {
                return "";
            }
            //增加内容域名输出
            content = System.Text.RegularExpressions.Regex.Replace(content, "href=\"\"", "href=\"/\"", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            //如果是pc地址并且不等于根域名，替换内容根目录地址
            string siteDomain = isMobile ? IXTEZO.Mobile.MobileConfig.MSiteDomain : IXTEZO.OConfig.Common.SiteDomain;
            // With a site domain set, every root-relative href, including the href="/" made from
            // empty ones just above, gets the domain put in front.
            if (!string.IsNullOrEmpty(siteDomain))
            {
                content = System.Text.RegularExpressions.Regex.Replace(content, "href=\"/", "href=\"" + siteDomain + "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            // Content that is itself a bare upload path is rewritten as a whole; otherwise only
            // src attributes are touched. Nothing changes when the chosen image domain is empty or
            // equals the site domain.
            string resrcurl = "";
            //判断是否是用户配置的UploadFiles开头
            if (content.StartsWith("/Mobile/UploadFiles/", StringComparison.OrdinalIgnoreCase))
            {
                resrcurl = GetImageDomain(true);
                if (resrcurl.Equals(IXTEZO.OConfig.Common.SiteDomain) || string.IsNullOrEmpty(resrcurl))
                {
                    return content;
                }
                // With image domain D, "/UploadFiles/a.jpg" becomes "D/a.jpg": the upload folder
                // is dropped from the path.
                return System.Text.RegularExpressions.Regex.Replace(content, "/Mobile/UploadFiles/", resrcurl + "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else if (content.StartsWith("/UploadFiles/", StringComparison.OrdinalIgnoreCase))
            {
                resrcurl = GetImageDomain(false);
                if (resrcurl.Equals(IXTEZO.OConfig.Common.SiteDomain) || string.IsNullOrEmpty(resrcurl))
                {
                    return content;
                }
                return System.Text.RegularExpressions.Regex.Replace(content, "/UploadFiles/", resrcurl + "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else
            {
                resrcurl = GetImageDomain(isMobile);
                if (resrcurl.Equals(IXTEZO.OConfig.Common.SiteDomain) || string.IsNullOrEmpty(resrcurl))
                {
                    return content;
                }
                if (isMobile)
                {
                    return System.Text.RegularExpressions.Regex.Replace(content, "src=\"/Mobile/UploadFiles/", "src=\"" + resrcurl + "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
                // Only src="/UploadFiles/, or src="/Mobile/UploadFiles/ for mobile, is rewritten,
                // matched case-insensitively: <img src="/UploadFiles/b.png"> becomes <img
                // src="D/b.png">.
                return System.Text.RegularExpressions.Regex.Replace(content, "src=\"/UploadFiles/", "src=\"" + resrcurl + "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// 将记录写入到HTML文件中。
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        /// <param name="row"></param>
        public static void WriteFiles(Dictionary<string, string> dic, ColumnType type, DataRow row, VelocityContext context, string folderPath, string templatePath, string htmlFillName, bool isMobile)
        {
            // Both values are normalized the same way as in GetFirstGeneratePageUrl, so page 1 is
            // written at exactly the URL set as PageUrl: "news/" and "/a.html" become "/news/" and
            // "a".
            htmlFillName = htmlFillName.Replace(".html", "").TrimStart('/');
            folderPath = string.Format("/{0}/", folderPath.Trim('/'));
            //处理(详细页面)内容(KE分页、域名切换、关键词处理)
            if (!isMobile)
            {
                // Desktop branch: the record's Content is split into pages at editor page breaks,
                // and each page is rendered with the same template and dictionary.
                string content = row["Content"].ToString();//详情内容
                string CurrentURL = string.Empty;
                string FirstPage = string.Empty;
                content = GetReplaceContentWithImageDomain(content, false);
                // Any <hr> with class ke-pagebreak, whatever its other attributes, is rewritten to
                // PagerFckFix so that the split below finds each break.
                if (content.Contains("class=\"ke-pagebreak\""))
                {
                    Regex ss = new Regex(@"<hr[^>]*class=""ke-pagebreak""[^>]*/>", RegexOptions.IgnoreCase);
                    content = ss.Replace(content, PagerFckFix);
                }
                string[] contents = content.Split(new string[] { PagerFckFix }, StringSplitOptions.None);
                int pageCount = contents.Length;
                // The preview name writes the whole content as one page, while PageCount still
                // counts the parts.
                if (contents.Length > 1 && htmlFillName.Equals("ixtezo_preview"))
                {
                    contents = new string[] { content };
                }
                context.Put("PageCount", pageCount);
                dic.Add("PageCount", pageCount.ToString()); //页面的数量，在模板中使用 $PageCount 来代替            
                dic.Add("PagePath", htmlFillName);
                // Keyword linking settings come from the record: KeywordContain turns it on, and
                // KeywordMax and KeywordRepeat are passed to MyTool.SetKeyword; the casts need
                // non-null values.
                bool b = (bool)row["KeywordContain"];
                int max = (int)row["KeywordMax"];
                int repeat = (int)row["KeywordRepeat"];
                //页数大于1，产生通用上一页下一页公共标签
                if (contents.Length > 1)
                {
                    //产生共工标签和分页标签生成
                    GetTongYong(dic, context);
                }
                // For several pages, GetTongYong has just pre-rendered the shared header, footer
                // and column parts. The pager is a span of links with classes page_1 to page_n,
                // page 1 pointing to name.html and page i to name_i.html, and CurrentPages in the
                // context holds those URLs.
                System.Text.StringBuilder pagings = new System.Text.StringBuilder();
                if (contents.Length > 1)
                {
                    pagings.Append("<span class=\"fenye_btn\">");
                    string[] page1 = new string[contents.Length];
                    for (int i = 1; i <= contents.Length; i++)
                    {
                        string path = htmlFillName + "_" + i + ".html";
                        string currentpage = folderPath + path;
                        if (i == 1)
                        {
                            path = htmlFillName + ".html";
                            currentpage = folderPath + path;
                        }
                        pagings.AppendFormat("<a href='{1}' title=\"{0}\" class=\"page_{0}\">{0}</a>", i, currentpage);
                        page1[i - 1] = currentpage;
                    }
                    pagings.Append("</span>");
                    context.Put("CurrentPages", page1);
                }
                string pagings1 = pagings.ToString();
                string currentpagehref = string.Empty;
                // For each page, Content, PageNum and pagings are added, the file is written, and
                // the per-page keys are removed again so that the next dic.Add does not throw.
                for (int i = 1; i <= contents.Length; i++)
                {
                    string s = contents[i - 1];
                    if (b)
                    {
                        s = MyTool.SetKeyword(s, max, repeat);
                    }
                    dic.Add("Content", s);
                    dic.Add("PageNum", i.ToString()); //当前页数，在模板中使用 $PageNum 来代替
                    context.Put("CurrentPageIndex", i);
                    string path = string.Format("{0}_{1}.html", htmlFillName, i);
                    // Three pages named "a" in "/news/": "/news/a.html" becomes CurrentURL and
                    // FirstPage, and OtherPage becomes "/news/a_2.html,/news/a_3.html".
                    if (i == 1)
                    {
                        path = htmlFillName + ".html";
                        CurrentURL = folderPath + path;
                        dic.Add("CurrentURL", CurrentURL);
                    }
                    else
                    {
                        FirstPage = FirstPage + "," + folderPath + path;
                    }
                    currentpagehref = string.Format("page_{0}", i);
                    // The current page's link gets the extra class "cur" through a replacement of
                    // its "page_i" marker.
                    dic.Add("pagings", pagings1.Replace(currentpagehref, string.Format("{0} cur", currentpagehref)));
                    // folderPath is passed as WriteFile's target folder list.
                    WriteFile(path, templatePath, folderPath, "UTF-8", dic, context);
                    dic.Remove("PageNum");
                    dic.Remove("pagings");
                    dic.Remove("CurrentURL");
                    dic.Remove("Content");
                }
                dic.Add("OtherPage", FirstPage.Trim(','));
                dic.Add("FirstPage", CurrentURL);
            }
            else
            {
                // Mobile pages are written by the mobile CreateHTML class.
                IXTEZO.Web.Mobile.CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName);
            }
        }
        /// <summary>
        /// 写通用栏目
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="context"></param>
        public static void GetTongYong(Dictionary<string, string> dic, VelocityContext context)
        {
            StringBuilder tmp = new StringBuilder();
            string[] temp = new string[] { "HeaderHtml", "FooterHtml", "Columns", "loc" };
            string stemp = "/*{0} $start$*/";
            string etemp = "/*{0} $end$*/";
            foreach (string key in temp)
            {
                if (dic.ContainsKey(key))
                {
                    tmp.Append(string.Format(stemp, key));
                    tmp.Append(dic[key]);
                    tmp.Append(string.Format(etemp, key));
                }
            }
            // Velocity leaves an undefined reference such as $start as written, so the markers
            // survive the pass.
            string txtId = GetHtmlByString(tmp.ToString(), context);
            string start = "";
            string end = "";
            int pos1 = 0, pos2 = 0;
            foreach (string key in temp)
            {

                start = string.Format(stemp, key);
                end = string.Format(etemp, key);
                // A part whose two markers are not both found keeps its unrendered value.
                if ((pos1 = txtId.IndexOf(start)) > -1)
                {
                    if ((pos2 = txtId.IndexOf(end, pos1)) > -1)
                    {
                        pos1 = pos1 + start.Length;
                        dic[key] = txtId.Substring(pos1, pos2 - pos1);
                    }
                }
            }
        }
        /// <summary>
        /// 获取第一页的文件名
        /// </summary>
        /// <param name="row"></param>
        /// <param name="folderPath"></param>
        /// <param name="htmlFillName"></param>
        /// <param name="isMobile"></param>
        /// <returns></returns>
        public static string GetFirstGeneratePageUrl(DataRow row, string folderPath, string htmlFillName, bool isMobile)
        {
            // Returns "/<folder>/<name>.html": "news/" and "/a.html" give "/news/a.html".
            htmlFillName = htmlFillName.Replace(".html", "").TrimStart('/');
            folderPath = string.Format("/{0}/", folderPath.Trim('/'));

            return folderPath + htmlFillName + ".html";
        }

        /// <summary>
        /// 上一篇、下一篇
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="type"></param>
        /// <param name="row"></param>
        public static void OnTheNext(Dictionary<string, string> dic, ColumnType type, DataRow row)
        {
            // The filter comes from config <type>TheNext; the default is enabled records whose SID
            // starts with this record's SID and that are already shown. {sid} and {columnid} are
            // filled with the record's values with single quotes doubled, so SID "0102" gives "sid
            // Like'0102%'".
            string where = NVEngine.Tools.NewTools.GetAppWebConfig(type.ToString() + "TheNext");
            where = string.IsNullOrEmpty(where) ? "Enable=1 and sid Like'{sid}%' and ShowTime < GetDate()" : where;
            string sid = row["sid"].ToString().Replace("'", "''");
            string columnid = row["columnid"].ToString().Replace("'", "''");
            where = where.Replace("{sid}", sid).Replace("{columnid}", columnid);

            // The view is vw_<type>. Lower-case types starting with 'm' use the mobile views:
            // mproject and mproduct read vw_mproduct, and marticle, mhelp and magent read
            // vw_marticle, with MPageURL as the URL column.
            string mark = type.ToString().ToLower();
            string pagurl = "PageURL";
            switch (mark[0])
            {
                case 'm':
                    switch (mark)
                    {
                        case "mproject":
                        case "mproduct":
                            mark = "mproduct";
                            pagurl = "MPageURL";
                            break;
                        case "marticle":
                        case "mhelp":
                        case "magent":
                            mark = "marticle";
                            pagurl = "MPageURL";
                            break;

                    }
                    break;
            }
            // Desktop URLs get the site domain in front, and mobile URLs stay as stored.
            string pagurlext = pagurl.Equals("MPageURL") ? ("") : OConfig.Common.SiteDomain;
            // Previous is the highest ID below this one and next the lowest ID above it, each
            // within the filter.
            DataTable Backurl = DbSession.Default.FromSql(string.Format("select top 1 {3},Title,ID from vw_{0} where {2} and ID < {1} order by ID Desc", mark, row["ID"], where, pagurl)).ToDataTable();
            DataTable Nexturl = DbSession.Default.FromSql(string.Format("select top 1 {3},Title,ID from vw_{0} where {2} and ID > {1} order by ID Asc", mark, row["ID"], where, pagurl)).ToDataTable();
            string backUrl = "";
            string nextUrl = "";
            string backTilte = "";
            string nextTitle = "";
            bool isen = AdminTools.IsEn;
            if (Backurl.Rows.Count > 0)
            {
                backUrl = pagurlext + Backurl.Rows[0][pagurl].ToString();
                backTilte = Backurl.Rows[0]["title"].ToString();
            }
            else
            {
                // With no neighbour the link does nothing, and the caption comes from config
                // backtilte or nexttitle, else from a built-in English or Chinese text.
                backUrl = "javascript:void(0);";
                backTilte = OConfig2.SMTP.GetConfig("backtilte");
                if(string.IsNullOrEmpty(backTilte))
                {
                    backTilte = isen ? "Already was the first one" : "已经是第一篇了";
                }
            }
            if (Nexturl.Rows.Count > 0)
            {
                nextUrl = pagurlext + Nexturl.Rows[0][pagurl].ToString();
                nextTitle = Nexturl.Rows[0]["title"].ToString();
            }
            else
            {
                nextUrl = "javascript:void(0);";
                nextTitle = OConfig2.SMTP.GetConfig("nexttitle");
                if (string.IsNullOrEmpty(nextTitle))
                {
                    nextTitle = isen ? "It's the last one" : "已经是最后一篇了";
                }
            }
            dic.Add("backUrl", backUrl);
            dic.Add("nextUrl", nextUrl);
            dic.Add("backTilte", backTilte);
            dic.Add("nextTitle", nextTitle);

        }
        #endregion
        #region 生成帮助中心文档
        /// <summary>
        /// 生成网站帮助文档
        /// </summary>
        public static void CreateDocument()
        {
            // Config "document" holds the body HTML; when it has no value nothing is written.
            string doc = NVEngine.Tools.NewTools.GetAppWebConfig("document");
            if (string.IsNullOrEmpty(doc))
            {
                return;
            }
            string tempath = IOUtls.GetMapPath("/Template/document_temp.html");
            string tempContent = string.Empty;

            // The page skeleton is /Template/document_temp.html; when that file does not exist, a
            // built-in skeleton is written there and used.
            if (!File.Exists(tempath))//不存在的情况下，重新写一份
            {
                tempContent =
                    @"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"" dir=""ltr"" lang=""zh-CN"" xml:lang=""zh-CN"">
<head>
    <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
    <meta http-equiv=""X-UA-Compatible"" content=""IE=EmulateIE7"" />
    <title>说明文档</title>
    <link key=""resetcommon"" href=""/Skins/Default/resetcommon.css"" rel=""stylesheet"" type=""text/css"" />
    <link key=""index"" href=""/Skins/Default/style.css"" rel=""stylesheet"" type=""text/css"" />
    <script type=""text/javascript"" key=""ixtezo_index"" src=""/JS/IXTEZO_JCIA.js""></script>
</head>
<body>{$content$}</body>
</html>
";
                IOUtls.WriteFile(tempath, tempContent);
            }
            else
            {
                tempContent = IOUtls.ReadFile(tempath);
            }
            // The output path is config IsOut followed by "document.html", with {$content$}
            // replaced by the body.
            string path = IOUtls.GetMapPath(NVEngine.Tools.NewTools.GetAppWebConfig("IsOut") + "document.html");
            IOUtls.WriteFile(path, tempContent.Replace("{$content$}", doc));
        }
        #endregion

        #region 生成网站地图 Html  XML
        /// <summary>
        /// 生成网站地图
        /// </summary>
        public static void CreateSiteMapHtml()
        {
            // Switched off when config CreateSiteMapHtml is "false"; the XML site map checks the
            // same key.
            if (NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapHtml").Equals("false"))
            {
                return;
            }
            string htmlFileName = "SiteMap.html";
            string mark = NVEngine.Tools.NewTools.GetMobileGlobal("CreateSiteMapMark");

            string targetFolderPath = ""; //目标文件夹物理存放的相对于根目录的相对路径

            // Column list: config CreateSiteMapXmlSql, when set, is run as it stands. Otherwise
            // tbSiteMapColumn is read with config CreateSiteMapXmlSqlWhere, or by default the
            // enabled child columns, ordered by OrderID and then newest first.
            string sqlstr = NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapXmlSql");
            DataTable dtNews = null;
            if (string.IsNullOrEmpty(sqlstr))
            {
                WhereClip w = null;
                OrderByClip o = null;
                string sqlsiteMap = NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapXmlSqlWhere");
                if (string.IsNullOrEmpty(sqlsiteMap))
                {
                    sqlsiteMap = @"Enable=1 and ParentID > 0";
                    // A CreateSiteMapMark value excludes columns whose title contains it: mark "M"
                    // adds " and Title not like'%M%'".
                    if (!string.IsNullOrEmpty(mark))
                    {
                        sqlsiteMap += string.Format(" and Title {0}like'%{1}%'", "not ", mark.Replace("'", "''"));
                    }
                }
                OrderByClip tempOrderClip = (tbSiteMapColumn._.OrderID.Asc
                && tbSiteMapColumn._.InputTime.Desc);
                o = tempOrderClip;
                w = new WhereClip(sqlsiteMap);
                dtNews = DbSession.Default.From<tbSiteMapColumn>().Where(w).OrderBy(o).ToDataTable();
            }
            else
            {
                dtNews = DbSession.Default.FromSql(sqlstr).ToDataTable();
            }
            string templateHtmlPath = OConfig.Common.SiteMapTemplatePath;
            targetFolderPath = OConfig.Common.SiteMapHtmlTargetPath;
            // Template and folder come from OConfig.Common, and the file is always named
            // SiteMap.html.
            CreateSiteMapHtmlIndex(dtNews, templateHtmlPath, targetFolderPath, htmlFileName);
        }
        /// <summary>
        /// 生成网站地图
        /// </summary>
        /// <param name="dtNews">DataTable格式的新闻数据</param>
        /// <param name="templateHtmlPath">要生成的HTML的模板地址,相对于当前 的执行路径</param>
        /// <param name="targetFolderPath">目标文件夹物理存放的相对于根目录的相对路径</param>
        /// <param name="htmlFileName">要生成的HTML的文件名称</param>
        private static void CreateSiteMapHtmlIndex(DataTable dtNews, string templateHtmlPath, string targetFolderPath, string htmlFileName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            WhereClip w = null;
            OrderByClip o = null;
            // The template is read from disk as UTF-8 on each call, without the template cache.
            string txt = System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath(templateHtmlPath), System.Text.Encoding.UTF8);
            VelocityContext vltContext = NVTempHelp.GetVelocityContext();
            dic.Add("SkinPath", IXTEZO.OConfig.Common.Skin);
            dic.Add("SalesHotLine", IXTEZO.OConfig.GlobalConfig.Product.SalesHotLine);
            dic.Add("site_name", IXTEZO.OConfig.GlobalConfig.SiteName);
            dic.Add("site_domain", IXTEZO.OConfig.Common.SiteDomain);
            dic.Add("logo", IXTEZO.OConfig.GlobalConfig.Logo);
            dic.Add("loadjs", "IXTEZO_DetailsPro");
            string key = dic["loadjs"];
            if (!string.IsNullOrEmpty(key))
            {
                NVTools.Tools.AddScript(key, "/JS/" + key + ".js");
            }
            string[] cssfiles = IXTEZO.OConfig2.PrivateSet.DetailedPageDefaultStyle;
            if (cssfiles != null && cssfiles.Length > 0)
            {
                foreach (string cssfile in cssfiles)
                {
                    NVTools.Tools.AddStyle(cssfile);
                }
            }
            // MARK and sid are removed from the context before the header and footer are rendered.
            vltContext.Remove("MARK");
            vltContext.Remove("sid");
            vltContext.Put("pagetitle", (AdminTools.IsEn ? "Site map - " : "网站地图_") + IXTEZO.OConfig.GlobalConfig.SiteName);
            vltContext.Put("meta_keywords", IXTEZO.OConfig.GlobalConfig.DefaultMetaKwd);
            vltContext.Put("meta_description", IXTEZO.OConfig.GlobalConfig.DefaultMetaDesp);
            vltContext.Put("mobilepage", (IXTEZO.Mobile.MobileConfig.MEnableMobile == "true") ? SysCommon.FillMobileActivePathFileinfo("/mobile/sitemap.html") : "");
            // Unlike detail pages, the header and footer are rendered here and stored as finished
            // HTML.
            if (txt.Contains("{$HeaderHtml$}"))
            {
                dic.Add("HeaderHtml", NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Header.html\")", vltContext));
            }
            if (txt.Contains("{$FooterHtml$}"))
            {
                dic.Add("FooterHtml", NVTempHelp.GetHtmlByString("#parses(\"$temppath/Common/Footer.html\")", vltContext));
            }
            // Each column becomes an <h4>, linked when its URL is set, followed by its tbSiteMap
            // entries as <li> items inside a div.b4 list; entry URLs not starting with "http" get
            // the site domain in front.
            if (txt.Contains("{$SiteMap$}"))
            {
                StringBuilder str = new StringBuilder();
                string loccolumnid = "0";
                //网站地图对应栏目
                string[] sitemapcolumn = OConfig2.SMTP.SiteMapColumn.Split(new string[] { "|" }, StringSplitOptions.None);
                string domain = OConfig.Common.SiteDomain;
                for (int i = 0; i < dtNews.Rows.Count; i++)
                {
                    str.AppendLine("<h4>");
                    if (dtNews.Rows[i]["URL"].ToString().Length.Equals(0))
                        str.AppendLine(dtNews.Rows[i]["Title"].ToString());
                    else
                    {
                        str.AppendLine("<a href=\"" + domain + dtNews.Rows[i]["URL"].ToString() + "\" title=\"" + dtNews.Rows[i]["Title"].ToString() + "\" target=\"_blank\">" + dtNews.Rows[i]["Title"].ToString() + "</a>");
                    }
                    str.AppendLine("</h4>");
                    loccolumnid = dtNews.Rows[i]["ID"].ToString();
                    string where = "Enable=1 and ColumnID=" + loccolumnid;
                    w = new WhereClip(where);
                    OrderByClip templocorderClip = (tbSiteMap._.OrderID.Asc && tbSiteMap._.ID.Asc);
                    o = templocorderClip;
                    DataTable dtloc = DbSession.Default.From<tbSiteMap>().Where(w).OrderBy(o).ToDataTable();
                    if (dtloc.Rows.Count > 0)
                    {
                        str.Append("<div class=\"b4\">");
                        str.Append("<ul>");
                    }
                    foreach (DataRow dr in dtloc.Rows)
                    {
                        string locurltemp = dr["URL"].ToString();
                        if (locurltemp.Length.Equals(0))
                            str.AppendLine("<li>" + dr["Title"].ToString() + "</li>");
                        else
                        {
                            if (!locurltemp.StartsWith("http"))
                            {
                                locurltemp = domain + locurltemp;
                            }
                            str.AppendLine("<li><a href=\"" + locurltemp + "\" title=\"" + dr["Title"].ToString() + "\" target=\"_blank\">" + dr["Title"].ToString() + "</a></li>");
                        }
                    }
                    // With config SiteHTMLAll set to "true" and SiteMapColumn listing at least
                    // five IDs split by '|', the column whose ID is in position 0, 1, 2, 3 or 4
                    // also lists every product, news item, help page, project or agent,
                    // respectively, whose ShowTime is not in the future.
                    if (NVEngine.Tools.NewTools.GetAppWebConfig("SiteHTMLAll").Equals("true"))
                    {

                        if (sitemapcolumn != null && sitemapcolumn.Length >= 5)
                        {
                            DataTable locExtTable = new DataTable();
                            if (sitemapcolumn[0].Equals(loccolumnid))
                            {
                                locExtTable = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Product order by ShowTime desc").ToDataTable();
                            }
                            else if (sitemapcolumn[1].Equals(loccolumnid))
                            {
                                locExtTable = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_News order by ShowTime desc").ToDataTable();
                            }
                            else if (sitemapcolumn[2].Equals(loccolumnid))
                            {
                                locExtTable = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Help order by ShowTime desc").ToDataTable();
                            }
                            else if (sitemapcolumn[3].Equals(loccolumnid))
                            {
                                locExtTable = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Project order by ShowTime desc").ToDataTable();
                            }
                            else if (sitemapcolumn[4].Equals(loccolumnid))
                            {
                                locExtTable = DbSession.Default.FromSql("SELECT [Title],[URL],[PageURL],[ShowTime] FROM VW_Agent order by ShowTime desc").ToDataTable();
                            }
                            if (locExtTable != null && locExtTable.Rows.Count > 0)
                            {
                                string str01 = string.Empty;
                                foreach (DataRow dr in locExtTable.Rows)
                                {
                                    // The record's URL is used when set, else its PageURL, and the
                                    // result is lower-cased.
                                    str01 = StringUtls.Filt_XMLBadCode(MyTool.GetNotNullOrEmpty(dr["url"].ToString(), dr["PageURL"].ToString())).ToLower();
                                    if (!str01.StartsWith("http"))
                                    {
                                        str01 = domain + str01;
                                    }
                                    // DateTime.CompareTo returns -1 only when now is earlier than
                                    // ShowTime, so records shown from now or earlier are listed.
                                    if (DateTime.Now.CompareTo(ComUtls.ParseDateTime(dr["ShowTime"].ToString())) != -1)
                                    {
                                        str.AppendLine("<li><a href=\"" + str01 + "\" title=\"" + dr["Title"].ToString() + "\" target=\"_blank\">" + dr["Title"].ToString() + "</a></li>");
                                    }
                                }
                                locExtTable.Dispose();
                            }
                        }
                    }
                    if (dtloc.Rows.Count > 0)
                    {
                        str.Append("</ul>");
                        str.Append("<div class=\"clear\"></div>");
                        str.Append("</div>");
                    }
                }
                dic.Add("SiteMap", str.ToString());
            }
            // The site-map ad block comes from the "sitemap" ad key.
            if (txt.Contains("{$detailed_ad$}"))
            {
                dic.Add("detailed_ad", SysCommon.GetAdCodeByKeyNameM("sitemap"));
            }
            // Written through WriteFile, so the template also gets the tag pass and the Velocity
            // pass.
            WriteFile(htmlFileName, templateHtmlPath, targetFolderPath, "utf-8", dic, vltContext);
        }
        /// <summary>
        /// 生成网站地图
        /// </summary>
        /// <param name="dtNews">DataTable格式的新闻数据</param>
        /// <param name="templateHtmlPath">要生成的HTML的模板地址,相对于当前 的执行路径</param>
        /// <param name="targetFolderPath">目标文件夹物理存放的相对于根目录的相对路径</param>
        /// <param name="htmlFileName">要生成的HTML的文件名称</param>
        private static void CreateSiteMapXMLIndex(DataTable dtNews, string templateHtmlPath, string targetFolderPath, string htmlFileName)
        {
            Hashtable ht = new Hashtable();
            WhereClip w = null;
            OrderByClip o = null;
            SortedList paramList = null;
            paramList = new SortedList();
            string txt = System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath(templateHtmlPath), System.Text.Encoding.UTF8);
            // A template containing "$URL$" gets one <url> entry per tbSiteMap row of each column;
            // other templates are rendered with an empty dictionary.
            if (txt.Contains("$URL$"))
            {
                StringBuilder str = new StringBuilder();
                string domain = IXTEZO.OConfig.Common.SiteDomain;
                // Without a configured site domain, the current request's domain is used for
                // relative URLs.
                if (string.IsNullOrEmpty(domain))
                {
                    domain = MyTool.GetCurSiteDomain();
                }
                for (int i = 0; i < dtNews.Rows.Count; i++)
                {

                    paramList.Clear();
                    paramList.Add("ColumnID,int,0,=", dtNews.Rows[i]["ID"].ToString());
                    paramList.Add("Enable,int,0,=", 1);
                    // ComUtls.GetSQLWhere builds the filter on column ID and Enable = 1 from the
                    // parameter list, which is cleared for each column.
                    string where = ComUtls.GetSQLWhere(paramList);
                    w = new WhereClip(where);
                    OrderByClip tempWhereclip = (tbSiteMap._.OrderID.Asc
                    && tbSiteMap._.InputTime.Desc);
                    o = tempWhereclip;
                    DataTable dtloc = DbSession.Default.From<tbSiteMap>().Where(w).OrderBy(o).ToDataTable();
                    foreach (DataRow dr in dtloc.Rows)
                    {
                        string locurltemp = IXTEZO.Utls.StringUtls.Filt_XMLBadCode(dr["URL"].ToString());
                        if (!locurltemp.StartsWith("http"))
                        {
                            locurltemp = domain + locurltemp;
                        }
                        str.AppendLine("  <url>");
                        str.AppendLine("      <loc>" + locurltemp + "</loc>");
                        str.AppendLine("      <priority>" + IXTEZO.Utls.StringUtls.Filt_XMLBadCode(dr["Priority"].ToString()) + "</priority>");
                        str.AppendLine("      <changefreq>" + IXTEZO.Utls.StringUtls.Filt_XMLBadCode(dr["ChangeFreq"].ToString()) + "</changefreq>");
                        // lastmod is the local time followed by the "zz" hour offset and ":00",
                        // giving an offset such as +08:00.
                        str.AppendLine("      <lastmod>" + IXTEZO.Utls.StringUtls.Filt_XMLBadCode(DateTime.Parse(dr["InputTime"].ToString()).ToString("yyyy-MM-ddTHH:mm:sszz") + ":00") + "</lastmod>");
                        str.AppendLine("  </url>");
                    }
                    dtloc.Dispose();
                }
                StringBuilder str01 = new StringBuilder(str.ToString());
                // With config SiteXMLAll set to "true", every record from VW_ALL whose ShowTime
                // has passed is added with priority 0.7 and changefreq monthly.
                if (NVEngine.Tools.NewTools.GetAppWebConfig("SiteXMLAll").Equals("true"))
                {
                    string pathTemp = string.Empty;
                    dtNews = DbSession.Default.FromSql("SELECT [URL],[PageURL],[ShowTime] FROM VW_ALL order by ShowTime desc").ToDataTable();
                    foreach (DataRow dr in dtNews.Rows)
                    {
                        pathTemp = StringUtls.Filt_XMLBadCode(MyTool.GetNotNullOrEmpty(dr["url"].ToString(), dr["PageURL"].ToString())).ToLower();
                        if (!pathTemp.StartsWith("http"))
                        {
                            pathTemp = domain + pathTemp;
                        }
                        if (DateTime.Now.CompareTo(ComUtls.ParseDateTime(dr["ShowTime"].ToString())) != -1)
                        {
                            str01.AppendLine("  <url>");
                            str01.AppendLine("      <loc>" + pathTemp + "</loc>");
                            str01.AppendLine("      <priority>0.7</priority>");
                            str01.AppendLine("      <changefreq>monthly</changefreq>");
                            str01.AppendLine("      <lastmod>" + StringUtls.Filt_XMLBadCode(DateTime.Parse(dr["ShowTime"].ToString()).ToString("yyyy-MM-ddTHH:mm:sszz") + ":00") + "</lastmod>");
                            str01.AppendLine("  </url>");
                        }
                    }
                }
                dtNews.Dispose();
                ht.Add("$URL$", str01.ToString());
                // IOUtls.WriteFile replaces "$URL$" in the template with the collected entries.
                IOUtls.WriteFile(htmlFileName, templateHtmlPath, targetFolderPath, "utf-8", ht);
            }
            else
            {
                WriteFile(htmlFileName, templateHtmlPath, targetFolderPath, "utf-8", new Dictionary<string, string>(), NVTempHelp.GetVelocityContext());
            }
        }
        /// <summary>
        /// 生成网站地图(Xml格式)
        /// </summary>
        public static void CreateSiteMapXML()
        {
            // Same switch and column query as CreateSiteMapHtml, but writes SiteMap.xml from the
            // XML template.
            if (NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapHtml").Equals("false"))
            {
                return;
            }
            string htmlFileName = "SiteMap.xml";
            string mark = NVEngine.Tools.NewTools.GetMobileGlobal("CreateSiteMapMark");
            string targetFolderPath = ""; //目标文件夹物理存放的相对于根目录的相对路径
            string sqlstr = NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapXmlSql");
            DataTable dtNews = null;
            if (string.IsNullOrEmpty(sqlstr))
            {
                WhereClip w = null;
                OrderByClip o = null;
                string sqlsiteMap = NVEngine.Tools.NewTools.GetAppWebConfig("CreateSiteMapXmlSqlWhere");
                if (string.IsNullOrEmpty(sqlsiteMap))
                {
                    sqlsiteMap = @"Enable=1 and ParentID > 0";
                    if (!string.IsNullOrEmpty(mark))
                    {
                        sqlsiteMap += string.Format(" and Title {0}like'%{1}%'", "not ", mark.Replace("'", "''"));
                    }
                }
                OrderByClip tempOrderClip = (tbSiteMapColumn._.OrderID.Asc
                && tbSiteMapColumn._.InputTime.Desc);
                o = tempOrderClip;
                w = new WhereClip(sqlsiteMap);
                dtNews = DbSession.Default.From<tbSiteMapColumn>().Where(w).OrderBy(o).ToDataTable();
            }
            else
            {
                dtNews = DbSession.Default.FromSql(sqlstr).ToDataTable();
            }
            string templateHtmlPath = OConfig.Common.SiteMapTemplateXMLPath;
            targetFolderPath = OConfig.Common.SiteMapHtmlTargetPath;
            CreateSiteMapXMLIndex(dtNews, templateHtmlPath, targetFolderPath, htmlFileName);
        }
        #endregion

        #region 生成产品
        /// <summary>
        /// 属性信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetProductAttributeDetail(VW_Product model, ref string tab_attr)
        {
            // Returns a <li> list of the product's attributes and sets tab_attr to the same
            // attributes as table rows. Unless config ProductAttributeDetailOrderByCharIndex is
            // "false", attributes are joined with their names and sorted by where their KeyNameID
            // stands in the column's comma list; IDs not in the list give position 0 and sort
            // first.
            bool isneworderby = !NVEngine.Tools.NewTools.GetAppWebConfig("ProductAttributeDetailOrderByCharIndex").Equals("false");
            StringBuilder str = new StringBuilder();
            StringBuilder str_tablevalue = new StringBuilder();
            DataTable dt = null;
            if (isneworderby)
            {
                var row = NVTools.Tools.GetColumn(ColumnType.Product, model.ColumnID);
                string orderby = string.Empty;
                if (row != null)
                {
                    // An empty list or an absent column returns "" at once and leaves tab_attr as
                    // the caller set it.
                    string val = row["attribute"].ToString().Trim().Trim(new char[] { ',' });
                    orderby = val.Replace("'", "''");
                    if (string.IsNullOrEmpty(val))
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
                // For attribute list "3,1,2" the search text is ",3,1,2,": ",3," is at 1, ",1," at
                // 3 and ",2," at 5, so the order is 3, 1, 2.
                dt = DbSession.Default.FromSql(
                 string.Format("select a.*,b.Title from tbProductAttribute a,tbProductAttributeColumn b where a.ProductID={0} and a.KeyNameID = b.ID order by CHARINDEX(',' + cast(KeyNameID AS varchar)+',',',{1},',0) asc", model.ID, orderby)).ToDataTable();
            }
            else
            {
                // Legacy mode reads the attributes unsorted and looks up each name separately
                // below.
                dt = DbSession.Default.From<tbProductAttribute>().Select(tbProductAttribute._.All).Where(tbProductAttribute._.ProductID == model.ID).ToDataTable();
            }

            str.Append("<div class=\"nr_list\"><ul>");
            // Row templates: TableAttrTrTemp, a <tr>, feeds the table and LiAttrTrTemp, a <li>,
            // feeds the list; both use {$AttName$} and {$AttValue$}.
            string templiattemp = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("TableAttrTrTemp"), "<tr><td class=\"att_name\"><span>{$AttName$}</span>：</td><td classs=\"att_value\">{$AttValue$}</td></tr>");
            string tempTalbeTemp = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("LiAttrTrTemp"), "<li><b>{$AttName$}</b>：{$AttValue$}</li>");
            str_tablevalue.Append("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" class=\"table_arr\"><tbody>");
            // The list stops after ProductAttributeDetailCount items, default 100, while the table
            // gets every attribute; with 2 and five attributes the list has two items and the
            // table five.
            int count = ComUtls.ParseInt(NVEngine.Tools.NewTools.GetAppWebConfig("ProductAttributeDetailCount"), 100);
            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (isneworderby)
                {
                    if (i < count)
                    {
                        str.Append(tempTalbeTemp.Replace("{$AttName$}", row["Title"].ToString()).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                    }
                    str_tablevalue.Append(templiattemp.Replace("{$AttName$}", row["Title"].ToString()).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                    i++;
                }
                else
                {
                    // An attribute whose name row is not found is skipped and does not count
                    // toward the limit.
                    tbProductAttributeColumn temprow = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                    if (null != temprow)
                    {
                        if (i < count)
                        {
                            str.Append(tempTalbeTemp.Replace("{$AttName$}", temprow.Title).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                        }
                        str_tablevalue.Append(templiattemp.Replace("{$AttName$}", temprow.Title).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                        i++;
                    }
                }
            }
            str.Append("</ul><div class=\"clear\"></div></div>");
            str_tablevalue.Append("</tbody></table>");
            dt.Dispose();
            tab_attr = str_tablevalue.ToString();
            return str.ToString();
        }
        /// <summary>
        /// 增加详细的功能（在标准首页新增方案详细的CSS切换选项卡）
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="model"></param>
        private static void GetDetailExtend(Dictionary<string, string> dic, VelocityContext context, VW_Product model)
        {
            // Builds the tabbed detail area. Tab definitions come from the SMTP setting
            // ProductShortDescExtend and from the product's ExtendName, and tab content comes from
            // tbProductDetailExtend rows with the same Title. DetailExtend holds the tab links,
            // DetailExtendValue the hidden panels, and DetailExtends in the context maps tab name
            // to content.
            int id = model.ID;
            StringBuilder detail = new StringBuilder();
            string key = string.Empty;
            string detailValue = string.Empty;
            string r = OConfig2.SMTP.ProductShortDescExtend;
            Dictionary<string, List<string>> dicKeyValue = new Dictionary<string, List<string>>();
            if (!string.IsNullOrEmpty(r))
            {
                // Config entries are split by "$$", each as "name||value[||key]"; a repeated name
                // is ignored. A value with '/' after its first character is a file path whose
                // text, cached 200 seconds, becomes the default content, and the optional key
                // sends it to dic instead of a tab. Any other value is itself the dic key.
                string[] rs = IXTEZO.Utls.StringUtls.Split(r, "$$");
                string[] rins = null;
                if (rs != null && rs.Length > 0)
                {
                    foreach (string rein in rs)
                    {
                        rins = StringUtls.Split(rein, "||");
                        if (rins != null && rins.Length > 1 && !dicKeyValue.ContainsKey(rins[0]))
                        {
                            List<string> ld = new List<string>();
                            string pageUrl = rins[1].Trim();
                            // A path such as "/x.htm" has its only '/' at position 0, so it is
                            // taken as a key, not a file.
                            if (pageUrl.LastIndexOf('/') > 0)
                            {
                                string keyCache = ComUtls.GetCache("productextend_" + pageUrl) as string;
                                if (string.IsNullOrEmpty(keyCache))
                                {
                                    keyCache = IXTEZO.Utls.IOUtls.ReadFile(IXTEZO.Utls.IOUtls.GetMapPath(pageUrl));
                                    ComUtls.AddCache("productextend_" + pageUrl, keyCache, DateTime.Now.AddSeconds(200));
                                }
                                ld.Add(keyCache);
                                ld.Add(rins.Length > 2 ? rins[2] : string.Empty);
                            }
                            else
                            {
                                ld.Add(string.Empty);
                                ld.Add(pageUrl);
                            }
                            dicKeyValue.Add(rins[0], ld);
                        }
                    }
                }

            }

            // Each name in ExtendName, split by AdminTools.Separate, becomes a plain tab with
            // empty content and replaces a config entry of the same name.
            string strValue = model.ExtendName.Trim().Trim(new char[] { ',' }); //获取产品详细参数扩展名
            if (!string.IsNullOrEmpty(strValue))
            {
                string[] arrValue = null;
                if (!string.IsNullOrEmpty(strValue))
                {
                    arrValue = IXTEZO.Utls.StringUtls.Split(strValue, IXTEZO.Admin.Tools.AdminTools.Separate);
                    if (arrValue != null && arrValue.Length > 0)
                    {
                        foreach (string a in arrValue)
                        {
                            if (!string.IsNullOrEmpty(a))
                            {
                                List<string> ld = new List<string>();
                                ld.Add(string.Empty);
                                ld.Add(string.Empty);
                                if (dicKeyValue.ContainsKey(a))
                                {
                                    dicKeyValue[a] = ld;
                                }
                                else
                                {
                                    dicKeyValue.Add(a, ld);
                                }
                            }
                        }
                    }
                }
            }
            // Up to KeywordMax random keywords from keyword column 5 are linked into tab content
            // when the product has KeywordContain set; when none are found the text is used as it
            // is.
            IList<VW_Keyword> kwds = DbSession.Default.From<VW_Keyword>().Where(VW_Keyword._.ColumnID == 5).OrderBy(new OrderByClip("newid()")).ToList(model.KeywordMax); //和内容中的关键词挨着链接
            DataTable dt = DbSession.Default.From<IXTEZO.Entities.tbProductDetailExtend>().Select(IXTEZO.Entities.tbProductDetailExtend._.All).Where(IXTEZO.Entities.tbProductDetailExtend._.ProductID == id).OrderBy(IXTEZO.Entities.tbProductDetailExtend._.OrderID.Asc).ToDataTable();
            if (dt.Rows.Count > 0)
            {
                IXTEZO.Utls.StringUtls sus = new IXTEZO.Utls.StringUtls();
                foreach (DataRow rw in dt.Rows)
                {
                    List<string> ld = null;
                    string title = rw["Title"].ToString();
                    // Only tabs already defined take content; rows with other titles or empty
                    // Content are ignored.
                    if (dicKeyValue.ContainsKey(title))
                    {
                        ld = dicKeyValue[  title];
                        if (ld != null)
                        {
                            string temp = rw["Content"].ToString();
                            if (!string.IsNullOrEmpty(temp))
                            {
                                string curtemp = string.Empty;
                                StringBuilder repes = new StringBuilder();
                                if (model.KeywordContain) //关键词替换
                                {
                                    if (kwds.Count > 0)
                                    {
                                        Dictionary<string, string> dickey = new Dictionary<string, string>();
                                        foreach (VW_Keyword kw in kwds)
                                        {
                                            if (!dickey.ContainsKey(kw.Title))
                                            {
                                                dickey.Add(kw.Title, kw.URL);
                                            }
                                        }
                                        // StringUtls.RendomReplace gets a map from keyword title
                                        // to URL, keeping the first URL for a repeated title, and
                                        // KeywordRepeat.
                                        curtemp += sus.RendomReplace(temp, dickey, model.KeywordRepeat);
                                    }
                                    else
                                    {
                                        curtemp += temp;
                                    }
                                }
                                else
                                {
                                    curtemp += temp;
                                }
                                ld[0] = curtemp;

                            }
                        }
                    }

                }
            }
            dt.Dispose();
            // count is the number of entries plus the fixed first tab and is passed to
            // switchExtendAttrTab with each tab ID. sort also advances for keyed entries, so tab
            // IDs can skip numbers.
            int count = dicKeyValue.Count + 1;
            detail.AppendFormat("<a id=\"detail0\" class=\"cur\" onclick=\"switchExtendAttrTab('detail0',{0})\"><span>{1}</span></a>", count, NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("ProductDetailsTitle"), IXTEZO.Admin.Tools.AdminTools.IsEn ? "Product details" : "产品详情"));
            int sort = 1;
            Dictionary<string, string> dicKey = new Dictionary<string, string>();
            string currentkey;
            // Example: config "Specs||/tpl/specs.htm$$Faq||faqkey" and ExtendName "Notes". Specs
            // becomes tab detail1 with the file text unless a Specs row has content, the Faq
            // content goes to dic["faqkey"], Notes becomes detail3, and count is 4.
            foreach (KeyValuePair<string, List<string>> kv in dicKeyValue)
            {
                var curlist = kv.Value;
                if (string.IsNullOrEmpty(curlist[1]))
                {
                    currentkey = kv.Key;

                    while (dicKey.ContainsKey(currentkey))
                    {
                        currentkey = currentkey + "_";
                    }
                    dicKey.Add(currentkey, curlist[0]);
                    detail.AppendFormat("<a id='detail{0}' onclick=\"switchExtendAttrTab('detail{0}',{1})\"><span>{2}</span></a>", sort, count, kv.Key);
                    detailValue += string.Format("<div class=\"proinfo\" style=\"display:none\" id='detailvalue{0}'>{1}<div class=\"clear\"></div></div>", sort, curlist[0]);
                }
                else
                {
                    // dic.Add throws if that key is already in dic, so config keys must not reuse
                    // placeholder names.
                    dic.Add(curlist[1], curlist[0]);
                }
                sort++;
            }
            context.Put("DetailExtends", dicKey);
            dic.Add("DetailExtendValue", detailValue);
            dic.Add("DetailExtend", detail.ToString());

        }
        /// <summary>
        /// 获取关联产品
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetRelevantProducts(VW_Product model, VelocityContext context)
        {
            // Products related by tag for this product ID; the count comes from config
            // ProductRelevantProductSelectCount, default 3. The rows go to the context as
            // RelevantProducts for Velocity loops, and an HTML block with site-domain links and
            // images is returned.
            string tags = model.Tag;
            int pid = model.ID;
            string fields = ComUtls.GetFields(false, VW_Product._.PageURL, VW_Product._.Title, VW_Product._.ShortDesc, VW_Product._.Price, VW_Product._.PhotoPath);
            DataTable dt = IXTEZO.BLL.Site.GetRelevantProducts(tags, pid, fields, ComUtls.ParseInt(NVEngine.Tools.NewTools.GetAppWebConfig("ProductRelevantProductSelectCount"), 3));
            context.Put("RelevantProducts", dt.Rows);
            string temp = "<$Foreach$><dl><dt><a target='_blank' href=\"" + SiteDomain + "{$PageUrl$}\" title=\"{$Title$}\"><img src=\"" + SiteDomain + "{$PhotoPath$}\" alt=\"{$Title$}\"  title=\"{$Title$}\"/></a></dt><dd class=\"t1\"><a target='_blank' href=\"" + SiteDomain + "{$PageUrl$}\" title=\"{$Title$}\">{$Title$}</a></dd><dd class=\"d1\">{$ShortDesc$}</dd></dl><$EndForeach$>";
            string rest = IXTEZO.BLL.Template.ProcessTemplate(temp, dt);
            dt.Dispose();
            return rest;
        }
        /// <summary>
        /// 获取关联新闻
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetRelevantNewss(VW_Product model, VelocityContext context)
        {
            // Up to 10 tag-related news items, with -1 passed as the ID. The rows go to the
            // context as RelevantNews, and the HTML gets its heading only when there are rows;
            // links are not domain-prefixed here.
            string tags = model.Tag;
            int pid = model.ID;
            StringBuilder newlist = new StringBuilder();
            string fields = ComUtls.GetFields(false, VW_News._.PageURL, VW_News._.Title, VW_News._.ShowTime); //返回所以的值
            DataTable dt = IXTEZO.BLL.Site.GetRelevantNewss(tags, -1, fields, 10);
            context.Put("RelevantNews", dt.Rows);
            if (dt.Rows.Count > 0)
            {
                newlist.AppendFormat("<h4 class='t06 f14 mt8'>{0}</h4><div class='info_b2'><ul class='p_list_ul2'>", IXTEZO.Admin.Tools.AdminTools.IsEn ? "Related information" : "相关资讯");
            }
            string temp = "<li><a href='{$PageUrl$}' title='{$Title$}'>{$Title$}</a></li>";
            string title;
            string urlnews;
            foreach (DataRow dr in dt.Rows)
            {
                title = dr["Title"].ToString();
                urlnews = dr[VW_News._.PageURL.Name].ToString();
                newlist.Append(temp.Replace("{$Title$}", title).Replace("{$PageUrl$}", urlnews));
            }
            if (dt.Rows.Count > 0)
            {
                newlist.Append("</ul><div class='clear'></div></div>");
            }
            dt.Dispose();
            return newlist.ToString();
        }
        /// <summary>
        /// 根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <returns></returns>
        public static string WriteProductHtml(VW_Product model, string templatePath, string folderPath, string htmlFillName)
        {
            if (model == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }
            string firstext = "";
            ArrayList list = new System.Collections.ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls str = new StringUtls();
            ColumnType type = ColumnType.Product;
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);

            // Optional "WriteHtml" hook; a "nohtml" key in dic cancels the page.
            if (NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml") is Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> action)
            {
                action(type, dic, row, context, false);
                if (dic.ContainsKey("nohtml"))//同类
                {
                    return firstext;
                }
            }

            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            string html = dic["html"];
            // The extension tabs are built only when the template uses one of their slots or the
            // DetailExtends variable.
            if (html.Contains("{$DetailExtend$}") || html.Contains("{$DetailExtendValue$}") || html.Contains("$DetailExtends"))
            {
                GetDetailExtend(dic, context, model);
            }
            // The checks for "$RelevantProducts" and "$RelevantNews" cover both the {$...$} slot
            // and the Velocity variable.
            if (html.Contains("$RelevantProducts"))
            {
                dic.Add("RelevantProducts", GetRelevantProducts(model, context));
            }
            if (html.Contains("$RelevantNews"))
            {
                dic.Add("RelevantNews", GetRelevantNewss(model, context));
            }
            // Tags become search links with objtype=product, split on ",".
            dic.Add("Tag", StringUtls.CreateURLListByCode(model.Tag, "/Search/index.aspx?objtype=product&kwd=", "", ",", ""));
            string table_attrtempvalue = string.Empty;
            // Both attribute slots come from one call: the list as attrs and the table as
            // table_attr.
            if (html.Contains("{$attrs$}") || html.Contains("{$table_attr$}"))
            {
                dic.Add("attrs", GetProductAttributeDetail(model, ref table_attrtempvalue));
                dic.Add("table_attr", table_attrtempvalue);
            }
            dic.Add("SalesHotLine", IXTEZO.OConfig.GlobalConfig.Product.SalesHotLine);
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            //写文件
            CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName, false);
            firstext = dic["FirstPage"];
            return firstext;
        }
        /// <summary>
        /// 生成产品详细静态文件
        /// </summary>
        /// <param name="prodId">产品ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateProductHtml(int prodId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            //开关字段
            int m = 1;
            // The given name is trimmed, so targetFileName must not be null.
            url = targetFileName.Trim();
            //获取产品
            IList<VW_Product> rst = DbSession.Default.From<VW_Product>().Where(VW_Product._.ID == prodId).OrderBy(VW_Product._.InputTime.Desc).ToList();
            if (rst.Count > 0)
            {
                string templatePath = OConfig.Common.ProductTemplatePath;
                string targetPath = OConfig.Common.ProductHtmlTargetPath;
                DataRow row;
                foreach (VW_Product model in rst)
                {
                    //根据栏目ID查询出某栏目下的记录

                    row = IXTEZO.BLL.Site.GetColumnByID(MyTool.GetColumnTreeByColumnType(ColumnType.Product),
                        model.ColumnID);
                    // The product column's Directory, when set, becomes the output folder and
                    // stays for any later rows in the loop.
                    if (null != row)
                    {
                        string directory = row["Directory"].ToString().Trim();
                        if (!string.IsNullOrEmpty(directory))
                        {
                            targetPath = directory;
                        }
                    }
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        DbSession.Default.Update<tbProduct>(tbProduct._.FirstPage, model.URL, tbProduct._.ID == model.ID);
                        continue;
                    }


                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));
                    // An earlier page longer than 10 characters keeps its file name unless a
                    // differing targetFileName is given.
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string FirstPage = targetPath + url;
                            if (!FirstPage.Equals(model.FirstPage)) //如果不相等，说明是生成了新的名称
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        // Generated name: "products-", 4 random letters, HHmmss and the counter.
                        if (url.Length.Equals(0))
                            htmlFileName = "products-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;
                    }
                    //根据数据库内容生成静态文件
                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        // Only a non-empty URL is stored, so a page cancelled through the hook
                        // keeps its old FirstPage.
                        string firstpage = WriteProductHtml(model, templatePath, targetPath, htmlFileName);
                        if (!string.IsNullOrEmpty(firstpage))
                        {
                            DbSession.Default.Update<tbProduct>(new Field[] { tbProduct._.FirstPage }, new object[] { firstpage }, tbProduct._.ID == model.ID);
                        }
                        m++;
                    }
                }
            }
        }
        #endregion
        #region 生成方案
        /// <summary>
        /// 获取方案上，关联产品的内容
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetRelevantProducts(VW_Project model)
        {
            // Products chosen by hand in MsgProductIDs, comma-separated, at most 16, ordered by
            // OrderID and then newest first. Returns "" when there are no IDs or no rows;
            // otherwise a box with a heading, a link to /product/ and one <dl> per product with
            // image and short description.
            StringBuilder str = new StringBuilder();
            if (string.IsNullOrEmpty(model.MsgProductIDs))
            {
                //不存在配套产品，需要在方案数据列中，获取到配套产品列信息，目前的作法是直接获取为空
                return "";
            }
            object[] mArray = IXTEZO.Utls.StringUtls.Split(model.MsgProductIDs, ",");
            DataTable dt = null;
            if (mArray != null && mArray.Length > 0)
            {
                dt = DbSession.Default.From<VW_Product>().Select(VW_Product._.Title, VW_Product._.ShortDesc, VW_Product._.PhotoPath, VW_Product._.PageURL).Where(VW_Product._.ID.In(mArray)).OrderBy(VW_Product._.OrderID.Asc && VW_Product._.InputTime.Desc).ToDataTable(16);
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                return "";
            }
            bool isen = AdminTools.IsEn;
            str.AppendFormat("<div class=\"pei\"><div class=\"tit\"><h4>{0}</h4><span><a href=\"/product/\">[{1}]</a></span></div><div class=\"nr\">",
                isen ? "Related products" : "当前方案下面的配套产品",
                isen ? "Project Center" : "方案中心");
            string templet = @"<dl><dt><a href=""{$PageUrl$}"" title=""{$Title$}""><img src=""{$PhotoPath$}"" alt=""{$Title$}""/></a></dt><dd><a href=""{$PageUrl$}"" title=""{$Title$}"">{$Title$}</a><span>{$ShortDesc$}</span></dd></dl>";
            foreach (DataRow row in dt.Rows)
            {
                str.Append(templet.Replace("{$PhotoPath$}", row["PhotoPath"].ToString())
                    .Replace("{$Title$}", row["Title"].ToString())
                    .Replace("{$PageUrl$}", row["PageUrl"].ToString())
                    .Replace("{$ShortDesc$}", row["ShortDesc"].ToString()));
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            str.Append("</div></div><div class=\"clear\"></div>");
            return str.ToString();
        }
        /// <summary>
        /// 方案的组建
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetProjectAttributeDetail(VW_Project model, ref string tab_attr)
        {
            // Same as GetProductAttributeDetail, but for projects: config keys
            // ProjectAttributeDetailOrderByCharIndex, ProjectTableAttrTrTemp, ProjectLiAttrTrTemp
            // and ProjectAttributeDetailCount, and the project attribute tables, filtered by their
            // ProductID column holding the project ID.
            bool isneworderby = !NVEngine.Tools.NewTools.GetAppWebConfig("ProjectAttributeDetailOrderByCharIndex").Equals("false");
            StringBuilder str = new StringBuilder();
            StringBuilder str_tablevalue = new StringBuilder();
            DataTable dt = null;
            if (isneworderby)
            {
                var row = NVTools.Tools.GetColumn(ColumnType.Project, model.ColumnID);
                string orderby = string.Empty;
                if (row != null)
                {
                    string val = row["attribute"].ToString().Trim().Trim(new char[] { ',' });
                    orderby = val.Replace("'", "''");
                    if (string.IsNullOrEmpty(val))
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
                dt = DbSession.Default.FromSql(
                 string.Format("select a.*,b.Title from tbProjectAttribute a,tbProjectAttributeColumn b where a.ProductID={0} and a.KeyNameID = b.ID order by CHARINDEX(',' + cast(KeyNameID AS varchar)+',',',{1},',0) asc", model.ID, orderby)).ToDataTable();
            }
            else
            {
                dt = DbSession.Default.From<tbProjectAttribute>().Select(tbProjectAttribute._.All).Where(tbProjectAttribute._.ProductID == model.ID).ToDataTable();
            }

            str.Append("<div class=\"nr_list\"><ul>");
            string templiattemp = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("ProjectTableAttrTrTemp"), "<tr><td class=\"att_name\"><span>{$AttName$}</span>：</td><td classs=\"att_value\">{$AttValue$}</td></tr>");
            string tempTalbeTemp = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("ProjectLiAttrTrTemp"), "<li>{$AttName$}：{$AttValue$}</li>");
            str_tablevalue.Append("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" class=\"project_table_arr\"><tbody>");
            int count = ComUtls.ParseInt(NVEngine.Tools.NewTools.GetAppWebConfig("ProjectAttributeDetailCount"), 100);
            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (isneworderby)
                {
                    if (i < count)
                    {
                        str.Append(tempTalbeTemp.Replace("{$AttName$}", row["Title"].ToString()).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                    }
                    str_tablevalue.Append(templiattemp.Replace("{$AttName$}", row["Title"].ToString()).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                    i++;
                }
                else
                {
                    tbProjectAttributeColumn temprow = DbSession.Default.Get<tbProjectAttributeColumn>(tbProjectAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                    if (null != temprow)
                    {
                        if (i < count)
                        {
                            str.Append(tempTalbeTemp.Replace("{$AttName$}", temprow.Title).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                        }
                        str_tablevalue.Append(templiattemp.Replace("{$AttName$}", temprow.Title).Replace("{$AttValue$}", row["KeyValue"].ToString()));
                        i++;
                    }
                }
            }
            str.Append("</ul><div class=\"clear\"></div></div>");
            str_tablevalue.Append("</tbody></table>");
            dt.Dispose();
            tab_attr = str_tablevalue.ToString();
            return str.ToString();
        }


        /// <summary>
        /// 增加详细的功能（在标准首页新增方案详细的CSS切换选项卡）
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="model"></param>
        private static void GetDetailExtend(Dictionary<string, string> dic, VelocityContext context, VW_Project model)
        {
            // Project version of the tab builder, using the same ProductShortDescExtend setting
            // and the tbProjectDetailExtend rows. Here config names and ExtendName names are added
            // with Dictionary.Add, so a name repeated in either list, or present in both, throws
            // ArgumentException.
            int id = model.ID;
            StringBuilder detail = new StringBuilder();
            string key = string.Empty;
            string detailValue = string.Empty;
            string r = OConfig2.SMTP.ProductShortDescExtend;
            Dictionary<string, List<string>> dicKeyValue = new Dictionary<string, List<string>>();
            if (!string.IsNullOrEmpty(r))
            {
                string[] rs = IXTEZO.Utls.StringUtls.Split(r, "$$");
                string[] rins = null;
                if (rs != null && rs.Length > 0)
                {
                    foreach (string rein in rs)
                    {
                        rins = StringUtls.Split(rein, "||");
                        if (rins != null && rins.Length > 1)
                        {
                            List<string> ld = new List<string>();
                            string pageUrl = rins[1].Trim();
                            if (pageUrl.LastIndexOf('/') > 0)
                            {
                                string keyCache = ComUtls.GetCache("productextend_" + pageUrl) as string;
                                if (string.IsNullOrEmpty(keyCache))
                                {
                                    keyCache = IXTEZO.Utls.IOUtls.ReadFile(IXTEZO.Utls.IOUtls.GetMapPath(pageUrl));
                                    ComUtls.AddCache("productextend_" + pageUrl, keyCache, DateTime.Now.AddSeconds(200));
                                }
                                ld.Add(keyCache);
                                ld.Add(rins.Length > 2 ? rins[2] : string.Empty);
                            }
                            else
                            {
                                ld.Add(string.Empty);
                                ld.Add(pageUrl);
                            }
                            dicKeyValue.Add(rins[0], ld);
                        }
                    }
                }

            }

            string strValue = model.ExtendName.Trim().Trim(new char[] { ',' }); //获取方案详细参数扩展名
            {
                string[] arrValue = null;
                if (!string.IsNullOrEmpty(strValue))
                {
                    arrValue = IXTEZO.Utls.StringUtls.Split(strValue, IXTEZO.Admin.Tools.AdminTools.Separate);
                    if (arrValue != null && arrValue.Length > 0)
                    {
                        foreach (string a in arrValue)
                        {
                            if (!string.IsNullOrEmpty(a))
                            {
                                List<string> ld = new List<string>();
                                ld.Add(string.Empty);
                                ld.Add(string.Empty);
                                dicKeyValue.Add(a, ld);
                            }
                        }
                    }
                }
                IList<VW_Keyword> kwds = DbSession.Default.From<VW_Keyword>().Where(VW_Keyword._.ColumnID == 5).OrderBy(new OrderByClip("newid()")).ToList(model.KeywordMax); //和内容中的关键词挨着链接
                DataTable dt = DbSession.Default.From<IXTEZO.Entities.tbProjectDetailExtend>().Select(IXTEZO.Entities.tbProjectDetailExtend._.All).Where(IXTEZO.Entities.tbProjectDetailExtend._.ProjectID == id).OrderBy(IXTEZO.Entities.tbProjectDetailExtend._.OrderID.Asc).ToDataTable();
                if (dt.Rows.Count > 0)
                {
                    IXTEZO.Utls.StringUtls sus = new IXTEZO.Utls.StringUtls();
                    foreach (DataRow rw in dt.Rows)
                    {
                        List<string> ld = null;
                        string title = rw["Title"].ToString();
                        if (dicKeyValue.ContainsKey(title))
                        {
                            ld = dicKeyValue[title];
                            if (ld != null)
                            {
                                string temp = rw["Content"].ToString();
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    string curtemp = string.Empty;
                                    StringBuilder repes = new StringBuilder();
                                    if (model.KeywordContain) //关键词替换
                                    {
                                        if (kwds.Count > 0)
                                        {
                                            Dictionary<string, string> dickey = new Dictionary<string, string>();
                                            foreach (VW_Keyword kw in kwds)
                                            {
                                                if (!dickey.ContainsKey(kw.Title))
                                                {
                                                    dickey.Add(kw.Title, kw.URL);
                                                }
                                            }
                                            curtemp += sus.RendomReplace(temp, dickey, model.KeywordRepeat);
                                        }
                                        else
                                        {
                                            curtemp += temp;
                                        }
                                    }
                                    else
                                    {
                                        curtemp += temp;
                                    }
                                    ld[0] = curtemp;

                                }
                            }
                        }
                    }
                }
                dt.Dispose();
                int count = dicKeyValue.Count + 1;
                // The fixed first tab is titled by config ProjectDetailsTitle, else an English or
                // Chinese default.
                detail.AppendFormat("<a id=\"detail0\" class=\"cur\" onclick=\"switchExtendAttrTab('detail0',{0})\"><span>{1}</span></a>", count, NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("ProjectDetailsTitle"), IXTEZO.Admin.Tools.AdminTools.IsEn ? "Details information" : "详情信息"));
                int sort = 1;
                Dictionary<string, string> dicKey = new Dictionary<string, string>();
                string currentkey;
                foreach (KeyValuePair<string, List<string>> kv in dicKeyValue)
                {
                    var curlist = kv.Value;
                    if (string.IsNullOrEmpty(curlist[1]))
                    {
                        currentkey = kv.Key;

                        while (dicKey.ContainsKey(currentkey))
                        {
                            currentkey = currentkey + "_";
                        }
                        dicKey.Add(currentkey, curlist[0]);
                        detail.AppendFormat("<a id='detail{0}' onclick=\"switchExtendAttrTab('detail{0}',{1})\"><span>{2}</span></a>", sort, count, kv.Key);
                        detailValue += string.Format("<div class=\"proinfo\" style=\"display:none\" id='detailvalue{0}'>{1}<div class=\"clear\"></div></div>", sort, curlist[0]);
                    }
                    else
                    {
                        dic.Add(curlist[1], curlist[0]);
                    }
                    sort++;
                }
                context.Put("DetailExtends", dicKey);
                dic.Add("DetailExtendValue", detailValue);
                dic.Add("DetailExtend", detail.ToString());
            }
        }
        /// <summary>
        /// 获取适用项目信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetRelevantProjects(VW_Project model)
        {
            // Three tag-related projects as linked <dl> items; links are not domain-prefixed.
            string tags = model.Tag;
            int pid = model.ID;
            string fields = ComUtls.GetFields(false, VW_Project._.PageURL, VW_Project._.Title, VW_Project._.ShortDesc, VW_Project._.PhotoPath); //返回所有值
            DataTable dt = IXTEZO.BLL.Site.GetRelevantProjects(tags, pid, fields, 3);
            string rest = BLL.Template.ProcessTemplate(@"<$Foreach$><dl><dt><a target='_blank' href=""{$PageUrl$}""><img src=""{$PhotoPath$}"" alt=""{$Title$}"" /></a></dt><dd class=""t1""><a target='_blank' href=""{$PageUrl$}"">{$Title$}</a></dd><dd class=""d1"">{$ShortDesc$}</dd></dl><$EndForeach$>", dt);
            return rest;
        }

        /// <summary>
        /// 方案关联新闻
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static string GetRelevantNewss(VW_Project model)
        {
            // News chosen in MsgNewsIDs, at most 10, ordered by SID and then newest first. Only
            // when no IDs are set does it fall back to 10 tag-related news items; IDs that match
            // no record give an empty block.
            string tags = model.Tag;
            int pid = model.ID;
            StringBuilder newlist = new StringBuilder();
            DataTable dt = null;
            if (model.MsgNewsIDs.Length > 0)
            {
                string[] mArr = IXTEZO.Utls.StringUtls.Split(model.MsgNewsIDs, "," );
                if (mArr != null && mArr.Length > 0)
                {
                    dt = DbSession.Default.From<VW_News>().Select(VW_News._.Title, VW_News._.PageURL).Where(VW_News._.ID.In(mArr)).OrderBy(VW_News._.sid.Asc && VW_News._.InputTime.Desc).ToDataTable(10);
                }
            }
            if (dt == null)
            {
                string fields = ComUtls.GetFields(false, VW_News._.PageURL, VW_News._.Title, VW_News._.ShowTime); //返回所有值
                dt = IXTEZO.BLL.Site.GetRelevantNewss(tags, -1, fields, 10);
            }
            if (dt.Rows.Count > 0)
            {
                newlist.AppendFormat("<h4 class='t06 f14 mt8'>{0}</h4><div class='info_b2'><ul class='p_list_ul2'>", IXTEZO.Admin.Tools.AdminTools.IsEn ? "Related information" : "相关资讯");
            }
            string temp = "<li><a href='{$PageUrl$}' title='{$Title$}'>{$Title$}</a></li>";
            string title;
            string urlnews;
            foreach (DataRow dr in dt.Rows)
            {
                title = dr["Title"].ToString();
                urlnews = dr[VW_News._.PageURL.Name].ToString();
                newlist.Append(temp.Replace("{$Title$}", title).Replace("{$PageUrl$}", urlnews));
            }
            if (dt.Rows.Count > 0)
            {
                newlist.Append("</ul><div class='clear'></div></div>");
            }
            return newlist.ToString();
        }
        /// <summary>
        /// 根据最新内容生成Html文件
        /// </summary>
        /// <param name="templatePath">要替换的模板路径</param>
        /// <param name="folderPath">文件生成的文件夹物理路径 </param>
        /// <param name="htmlFillName">所生成HTML文件的文件名</param>
        /// <returns></returns>
        public static string WriteProjectHtml(VW_Project model, string templatePath, string folderPath, string htmlFillName)
        {
            if (model == null)
            {
                return "";
            }
            if (string.IsNullOrEmpty(templatePath) || string.IsNullOrEmpty(folderPath) || string.IsNullOrEmpty(htmlFillName))
            {
                return "";
            }
            string firstext = "";
            ArrayList list = new System.Collections.ArrayList();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringUtls str = new StringUtls();
            ColumnType type = ColumnType.Project;
            DataRow row = CreateHTML.FillDataRow(model);
            row["PageUrl"] = GetFirstGeneratePageUrl(row, folderPath, htmlFillName, false);
            VelocityContext context = CreateHTML.SetDictionary(dic, type, row);
            // Optional "WriteHtml" hook; a "nohtml" key in dic cancels the page.
            if (NVTools.NTools.GetDelegateByKey<Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool>>("WriteHtml") is Action_<ColumnType?, Dictionary<string, string>, DataRow, VelocityContext, bool> action)
            {
                action(type, dic, row, context, false);
                if (dic.ContainsKey("nohtml"))//同类
                {
                    return firstext;
                }
            }

            templatePath = dic["templatepath"];
            htmlFillName = htmlFillName.Replace(".html", string.Empty);
            string html = dic["html"];
            // Tags become search links with objtype=Project, split on ",".
            dic.Add("Tag", StringUtls.CreateURLListByCode(model.Tag, "/Search/index.aspx?objtype=Project&kwd=", "", ",", ""));
            dic.Add("SalesHotLine", IXTEZO.OConfig.GlobalConfig.Product.SalesHotLine);
            if (html.Contains("{$DetailExtend$}") || html.Contains("{$DetailExtendValue$}") || html.Contains("$DetailExtends"))
            {
                GetDetailExtend(dic, context, model);
            }
            string table_attrtempvalue = string.Empty;
            if (html.Contains("{$attrs$}") || html.Contains("{$table_attr$}"))
            {

                dic.Add("attrs", GetProjectAttributeDetail(model, ref table_attrtempvalue));
                dic.Add("table_attr", table_attrtempvalue);
            }
            // Project templates need the exact {$...$} slots for these lists, and no rows are put
            // into the context for them.
            if (html.Contains("{$RelevantProducts$}"))
            {
                dic.Add("RelevantProducts", GetRelevantProducts(model));
            }
            if (html.Contains("{$RelevantProjects$}"))
            {
                dic.Add("RelevantProjects", GetRelevantProjects(model));
            }
            if (html.Contains("{$RelevantNews$}"))
            {
                dic.Add("RelevantNews", GetRelevantNewss(model));
            }
            if (html.Contains("{$backUrl$}"))
            {
                CreateHTML.OnTheNext(dic, type, row);
            }
            //写文件
            CreateHTML.WriteFiles(dic, type, row, context, folderPath, templatePath, htmlFillName, false);
            firstext = dic["FirstPage"];
            return firstext;
        }
        /// <summary>
        /// 生成方案详细静态文件
        /// </summary>
        /// <param name="prodId">方案ID值</param>
        /// <param name="targetFileName">生成的文件名(可以为空)</param>
        public static void CreateProjectHtml(int prodId, string targetFileName)
        {
            string htmlFileName = "";       //生成HTML文件的名称
            string currentFolderPath = "";  //HTML文件所处的具体路径（相对根目录）
            string url = "";
            //开关字段
            int m = 1;
            // The given name is trimmed, so targetFileName must not be null.
            url = targetFileName.Trim();
            //获取方案
            IList<VW_Project> rst = DbSession.Default.From<VW_Project>().Where(VW_Project._.ID == prodId).OrderBy(VW_Project._.InputTime.Desc).ToList();
            if (rst.Count > 0)
            {
                string templatePath = OConfig.Common.ProjectTemplatePath;
                string targetPath = OConfig.Common.ProjectHtmlTargetPath;
                DataRow row;
                foreach (VW_Project model in rst)
                {
                    //根据栏目ID查询出某栏目下的记录

                    row = IXTEZO.BLL.Site.GetColumnByID(MyTool.GetColumnTreeByColumnType(ColumnType.Project),
                        model.ColumnID);
                    // The project column's Directory, when set, becomes the output folder and
                    // stays for any later rows in the loop.
                    if (null != row)
                    {
                        string directory = row["Directory"].ToString().Trim();
                        if (!string.IsNullOrEmpty(directory))
                        {
                            targetPath = directory;
                        }
                    }
                    if (!string.IsNullOrEmpty(model.URL))
                    {
                        DbSession.Default.Update<tbProject>(tbProject._.FirstPage, model.URL, tbProject._.ID == model.ID);
                        continue;
                    }


                    if (!Directory.Exists(IOUtls.GetMapPath(targetPath)))
                        Directory.CreateDirectory(IOUtls.GetMapPath(targetPath));
                    if (model.FirstPage.Length > 10)
                    {
                        currentFolderPath = model.FirstPage.Substring(0, model.FirstPage.LastIndexOf("/") + 1);
                        htmlFileName = StringUtls.SubmitString(model.FirstPage, currentFolderPath, ".html"); //根据当前文件的名称构造出相应的名称
                        if (url.Length > 0)
                        {
                            string FirstPage = targetPath + url;
                            if (!FirstPage.Equals(model.FirstPage)) //如果不相等，说明是生成了新的名称
                                htmlFileName = url;
                        }
                    }
                    else
                    {
                        currentFolderPath = targetPath;
                        if (url.Length.Equals(0))
                            htmlFileName = "Projects-" + StringUtls.Random(4, StringUtls.RandomStringMode.Letter) + DateTime.Now.ToString("HHmmss") + m.ToString();
                        else
                            htmlFileName = url;
                    }
                    //根据数据库内容生成静态文件
                    if (!string.IsNullOrEmpty(htmlFileName))
                    {
                        // Only a non-empty URL is stored; a page cancelled through the hook keeps
                        // its old FirstPage.
                        string firstpage = WriteProjectHtml(model, templatePath, targetPath, htmlFileName);
                        if (!string.IsNullOrEmpty(firstpage))
                        {
                            DbSession.Default.Update<tbProject>(new Field[] { tbProject._.FirstPage }, new object[] { firstpage }, tbProject._.ID == model.ID);
                        }
                        m++;
                    }
                }
            }
        }
        #endregion
    }
}
