/*
 * Resolves template folders, page SEO values and pluggable delegates for pages rendered through an
 * NVelocity VelocityContext. Column, index, detail and other template paths are built from column
 * rows, configuration and preview values. Each path goes through GetTempPath, which checks the
 * folder has an index template, registers its sorted CSS and JS files plus those listed in
 * resource.ini (read by GetResource) with Tools.AddStyle and Tools.AddScript, and returns the
 * template's site-relative path. SetColumnSeo finds the column row or the dynamic-page row for the
 * request and passes its title and meta values to SetSeo, which writes them into the context.
 * Static dictionaries and ComUtls cache entries keep parsed results across requests, and KeyValues
 * maps keys to "Class@Method" names that GetDelegate turns into cached delegates, so SetSeo itself
 * can be replaced. TemplateDownload copies a template from the template market service into a
 * local folder and answers the request with JSON.
 */
using System;
using IXTEZO.Tools;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI.WebControls;
using Entities = IXTEZO.Entities;
using IXTEZO;
using IXTEZO.Admin.Tools;
using IXTEZO.BLL;
using IXTEZO.OConfig;
using IXTEZO.OConfig2;
using IXTEZO.Utls;
using IXTEZO.Web.API;
using IXTEZO.Web.UI;
using IXTEZO.Web.Module;
using NVelocity;
using NVEngine.Tools;
using NVEngine;
using NVT = IXTEZO.Tools.OnlyMobile.MAdminTools;
using WebClient = NVEngine.Tools.WebClient;
using Ionic.Zip;
using BlueCrystal.Data;
namespace NVTools
{
    public class NTools
    {
        /// <summary>
        /// Filled lazily by the DetailedPageTemp getter from the lower-cased "DetailedPageTemp"
        /// setting; while it is empty the getter reads the setting again.
        /// </summary>
        private static string _DetailedPageTemp = string.Empty;
        /// <summary>
        /// Matches a marker such as ###{page='3',skin='eee'} inside a template file; group 1 is the
        /// comma-separated list of name='value' pairs, where names may hold letters, digits,
        /// underscores and commas and values anything except a single quote.
        /// </summary>
        private static readonly Regex ConditionsRegex = new Regex("###\\{([a-zA-Z_,0-9]+='[^']+'(,[a-zA-Z_,0-9]+='[^']+')*)\\}", RegexOptions.IgnoreCase); //数据源条件匹配
        /// <summary>
        /// 标题分隔符
        /// </summary>
        public static readonly string TitleSplitor = Tools.GetNotNullOrEmpty(NewTools.GetAppWebConfig("TitleSplitor", false), " - ");
        /// <summary>
        /// Cache key of the single Hashtable that GetColumnTempPath and GetMobileColumnTempPath
        /// share; desktop entries are keyed type + SID and mobile ones "mobile_" + type + SID, so
        /// both can live in one table.
        /// </summary>
        public static readonly string CacheGetColumnBySIDKey = " tbProductColumn tbNewsColumn tbProjectColumn tbAgentColumn tbHelpColumn";
        /// <summary>
        /// Delimited by pipes so the lookup of "|" + ext + "|" in GetTemps matches whole extensions
        /// only; ".jp" or ".pn" do not match.
        /// </summary>
        protected static readonly string ImgExt = "|.gif|.jpg|.png|";
        /// <summary>
        /// Parsed resource.ini files keyed by their lower-cased path, filled by GetResource; Clear
        /// does not empty it.
        /// </summary>
        private static Dictionary<string, HybridDictionary> Resources = new Dictionary<string, HybridDictionary>();
        /// <summary>
        /// Lower-cased so it can be stripped from lower-cased file paths in GetTempPath to turn
        /// physical paths into site URLs.
        /// </summary>
        public static string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory.ToLower();
        /// <summary>
        /// Backing field for ShowedFields, created on the first get.
        /// </summary>
        private static Hashtable _ShowedFields;
        /// <summary>
        /// Holds two kinds of entries in one table: a template path mapped to the Hashtable of
        /// options parsed from its ### marker (GetOther), and "&lt;Type&gt;ShowedFields" mapped to
        /// the configured field list (GetShowedFields).
        /// </summary>
        public static Hashtable ShowedFields
        {
            get
            {
                if (_ShowedFields == null)
                {
                    _ShowedFields = new Hashtable();
                }
                return _ShowedFields;
            }
            set { _ShowedFields = value; }
        }
        /// <summary>
        /// 获取临时参数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="TempPath"></param>
        /// <param name="SID"></param>
        /// <returns></returns>
        public static string GetOther(string key, string TempPath, string SID)
        {
            // A null table means this template has not been parsed yet; an empty table means it
            // was parsed and has no marker.
            Hashtable table = ShowedFields[TempPath] as Hashtable;
            string result = string.Empty;
            // Options are stored under keys prefixed with the template path, so "page" read from
            // "/t/a.htm" is stored as "/t/a.htm_page".
            string prefix = TempPath + "_";
            if (table == null)
            {
                // Only the first marker in the file is used.
                string file = IOUtls.ReadFile(IOUtls.GetMapPath(TempPath));
                Match match = ConditionsRegex.Match(file);//###{page='3',skin='eee'}
                table = new Hashtable();
                if (match.Success)
                {
                    string str = match.Groups[1].Value.Trim(); //page='3',skin='eee'
                    //对数值中的,替换成，
                    match = new Regex("'[^']*'").Match(str);
                    // Each quoted value has its commas swapped for full-width commas so the split
                    // on ',' below only cuts between pairs; they are turned back into commas when
                    // each value is stored.
                    while (match.Success)
                    {
                        string temp = match.Value;
                        str = str.Replace(temp, temp.Replace(",", "，"));
                        match = match.NextMatch();
                    }
                    string[] arrs = str.Split(new char[] { ',' });

                    if (arrs.Length > 0)
                    {
                        foreach (string item in arrs)
                        {
                            // Splitting "page='3'" on "='" gives "page" and "3'"; an item without
                            // "='" or with several of them is skipped.
                            string[] keyvalue = StringUtls.Split(item.Trim(), @"='");
                            if (keyvalue != null && keyvalue.Length == 2)
                            {
                                // The leading or trailing quote is trimmed and double quotes
                                // become single quotes. Example: ###{page='3',skin='a,b'} on
                                // template T gives T_page = "3" and T_skin = "a,b".
                                table[prefix + keyvalue[0]] = keyvalue[1].Trim(new char[] { '\'' }).Replace("\"", "'").Replace("，", ",");
                            }
                        }
                    }
                }
            }

            result = string.Empty;
            if (table.Count > 0)
            {
                if (!string.IsNullOrEmpty(SID))
                {
                    // With a SID, GetNotNull picks between the entry suffixed with the column id
                    // from MyTool.GetColumnIdBySID and the one suffixed with the raw SID, e.g.
                    // "T_otherfields_12"; when that gives nothing, the unsuffixed key is used.
                    result = Tools.GetNotNull(table[prefix + key + "_" + MyTool.GetColumnIdBySID(SID)] as string, table[prefix + key + "_" + SID] as string);

                    if (string.IsNullOrEmpty(result))
                    {
                        result = table[prefix + key] as string;
                    }
                }
                else
                {
                    result = table[prefix + key] as string;
                }
                // A key missing from a non-empty table returns an empty string rather than null.
                if (result == null)
                {
                    result = string.Empty;
                }
            }
            // The table is stored even when empty, so a template without a marker is not read from
            // disk again until Clear runs.
            if (!ShowedFields.ContainsKey(TempPath))
            {
                lock (ShowedFields)
                {
                    ShowedFields.Add(TempPath, table);
                }
            }

            return result;
        }


        /// <summary>
        /// Returns the configured field list for the column type, extended with the names in the
        /// template's "otherfields" option.
        /// </summary>
        public static string GetShowedFields(ColumnType type, string TempPath, string SID)
        {
            // For example "ProductShowedFields"; the same text is used as the config key and the
            // cache key.
            string key = type.ToString() + "ShowedFields";

            string rstr = ShowedFields[key] as string;
            // An empty config value is stored as empty and so is read from config again on every
            // call; the ContainsKey check keeps the add from failing.
            if (string.IsNullOrEmpty(rstr))
            {
                rstr = ComUtls.GetAppWebConfig(key);
                lock (ShowedFields)
                {
                    if (!ShowedFields.ContainsKey(key))
                    {
                        ShowedFields.Add(key, rstr);
                    }
                }
            }
            string other = GetOther("otherfields", TempPath, SID);
            // Wrapped in commas so Contains matches whole names: with config "title,price" and
            // other "'Price','color'", quotes are removed and names lower-cased, "price" is found
            // and skipped, and the result is "title,price,color".
            string comFields = "," + rstr.ToLower() + ",";
            if (!string.IsNullOrEmpty(other))
            {
                string[] arr = other.Replace("'", string.Empty).ToLower().Split(new char[] { ',' });
                StringBuilder temp = new StringBuilder(rstr);
                foreach (string item in arr)
                {
                    if (!comFields.Contains("," + item + ","))
                    {
                        temp.Append("," + item);
                    }
                }
                // The trim removes the leading comma left when the configured list was empty.
                return temp.ToString().Trim(new char[] { ',' });
            }
            return rstr;
        }

        /// <summary>
        /// Empties both kinds of ShowedFields entries, so template options and field lists are read
        /// again on next use.
        /// </summary>
        public static void Clear()
        {
            lock (ShowedFields)
            {
                ShowedFields.Clear();
            }
        }


        /// <summary>
        /// 动态页
        /// </summary>
        public static HybridDictionary SitePage
        {
            // Builds a map from lower-cased PageURL to its tbSitePage row on the first access
            // after the cache entry is gone; when two rows share a URL the later row replaces the
            // earlier one.
            get
            {
                HybridDictionary dic = ComUtls.GetCache("__ixtezo_cache_SitePage tbSitePage ") as HybridDictionary;
                if (dic == null)
                {
                    dic = new HybridDictionary();
                    using (DataTable tb = DbSession.Default.From<Entities.tbSitePage>().ToDataTable())
                    {
                        string key;
                        foreach (DataRow row in tb.Rows)
                        {
                            key = row["PageURL"].ToString().ToLower();
                            if (dic.Contains(key))
                            {
                                dic[key] = row;
                            }
                            else
                            {
                                dic.Add(key, row);
                            }
                        }
                    }
                    // Goes through the setter, which stores the map in the cache for one day.
                    SitePage = dic;
                }
                return dic;
            }
            set
            {
                // Assigning null removes the cache entry, so the next get reloads the rows from
                // the database.
                if (value == null)
                {
                    ComUtls.RemoveCache("__ixtezo_cache_SitePage tbSitePage ");
                    return;
                }
                ComUtls.AddCache("__ixtezo_cache_SitePage tbSitePage ", value, DateTime.Now.AddDays(1));
            }
        }

        //设置SEO
        public static DataRow SetColumnSeo(ColumnType? columnType, string SID, VelocityContext context, bool isMobile)
        {
            // Chooses between two paths: column pages (a URL ending in list.aspx, or any SID) take
            // their SEO values from the column row, other pages from the SitePage row for their
            // URL. Returns the row used, or null when none is found or the request was redirected.
            HttpContext current = HttpContext.Current;
            string baseUrl = current.Request.Url.AbsolutePath.ToLower();

            DataRow page = null;
            string description = string.Empty;
            string keyword = string.Empty;
            string title = string.Empty;
            if (baseUrl.EndsWith("list.aspx") || !string.IsNullOrEmpty(SID))
            {
                // Response.Redirect with true ends the response by throwing ThreadAbortException,
                // so the return after it is not reached in a normal request.
                if (SID == "0001")
                {
                    current.Response.Redirect(IXTEZO.OConfig.Common.SiteDomain + "/" + columnType + "/", true);
                    return null;
                }

                if (columnType == null)
                {
                    current.Response.Redirect("/", true);
                    return null;
                }

                //设置栏目seo
                DataTable columns = MyTool.GetColumnTreeByColumnType(columnType.Value);
                // When the column is missing, mobile pages get an "error" value in the context,
                // desktop pages get a message page in the current language; both return null.
                page = Site.GetColumnBySID(columns, SID);
                if (page == null)
                {
                    bool isen = AdminTools.IsEn;
                    if (isMobile)
                    {
                        //如果为移动端则不进行错误跳转
                        context.Put("error", isen ? "Classification does not exist" : "分类不存在");
                    }
                    else
                    {
                        if (isen)
                        {
                            Tools.ShowMsgPage("Home", "/", "/", GlobalConfig.CommonMessageDefaultDelay, "Classification does not exist", IXTEZO.OEnum.Common.MessageType.MessageError.ToString());
                        }
                        else
                        {
                            Tools.ShowMsgPage("首 页", "/", "/", GlobalConfig.CommonMessageDefaultDelay, "分类不存在。", IXTEZO.OEnum.Common.MessageType.MessageError.ToString());
                        }
                    }
                    return null;
                }
                columns.Dispose();
                // Column rows supply MetaDescription and MetaKeyword, while dynamic-page rows
                // below supply PageDescription and PageKeyword; PageTitle is read from both.
                description = page["MetaDescription"].ToString();
                keyword = page["MetaKeyword"].ToString();
                title = page["PageTitle"].ToString();
                string titlekeywords = page["TitleKeyword"].ToString().Trim();
                string titles = page["Title"].ToString();
                SetSeo(context, titlekeywords, title, titles, description, keyword);

                context.Put("thisrow", page);
                if (columnType != null)
                {
                    // For mobile requests with AdminTools.IsHach, "columntype" holds the template
                    // directory from GetTemplateDireByType and the original enum value is kept as
                    // "srccolumntype".
                    if (isMobile && AdminTools.IsHach)
                    {
                        //如果是移动端转向html的处理，将判断mobile标记
                        context.Put("columntype", NVT.GetTemplateDireByType(columnType.Value));
                        context.Put("srccolumntype", columnType);
                    }
                    else
                    {
                        context.Put("columntype", columnType);
                    }
                    // The lower-cased type name, for example "product".
                    context.Put("mark", columnType.ToString().ToLower());
                }
                return page;
            }

            // Dynamic pages are looked up first by the request's absolute path, then by its raw
            // URL without the query string.
            HybridDictionary dynamicPages = SitePage;
            DataRow temp = dynamicPages[baseUrl] as DataRow;
            if (temp == null)
            {
                string rawurl = current.Request.RawUrl.ToLower();
                int len1 = rawurl.LastIndexOf('?');
                if (len1 > 0)
                {
                    rawurl = rawurl.Substring(0, len1);
                }
                // For a rewritten address ending in URLModule.RewriteUrlExt and containing a dash,
                // the text matched by URLReWrite.PageRegex in the raw URL is replaced in the
                // absolute path by Common.ReWriteUrlExt, giving a second key to try.
                if (rawurl.EndsWith(URLModule.RewriteUrlExt) && rawurl.IndexOf("-") > 0)
                {
                    Match match1 = URLReWrite.PageRegex.Match(rawurl);
                    if (match1.Success)
                    {
                        rawurl = baseUrl.Replace(match1.Value, IXTEZO.OConfig.Common.ReWriteUrlExt);
                    }
                }
                // The second lookup runs only when that key differs from the one already tried.
                if (!rawurl.Equals(baseUrl))
                {
                    temp = dynamicPages[rawurl] as DataRow;
                }
            }
            if (temp != null)
            {
                page = temp;
                description = page["PageDescription"].ToString();
                keyword = page["PageKeyword"].ToString();
                title = page["PageTitle"].ToString();
                context.Put("thisrow", page);
            }
            // Runs even when no row was found, with empty strings, so values already in the
            // context and the configured defaults still fill the title and meta tags.
            SetSeo(context, string.Empty, title, string.Empty, description, keyword);
            if (columnType != null)
            {
                context.Put("columntype", columnType);
                context.Put("mark", columnType.ToString().ToLower());
            }
            // "isMobile" is only set when nothing has set it yet; SetSeo may already have set it
            // to true for an MUserPage handler.
            if (context.Get("isMobile") as bool? == null)
            {
                context.Put("isMobile", isMobile);
            }
            return page;
        }

        //设置SEO
        public static DataRow SetColumnSeo(ColumnType? columnType, string SID, VelocityContext context)
        {
            // Desktop form: no mobile error handling and no mobile template directory.
            return SetColumnSeo(columnType, SID, context, false);
        }

        /// <summary>
        /// Writes "pagetitle", "meta_keywords", "meta_description" and "opagetitle" into the
        /// context, applying the fallback order: page title, column title, title keywords prefix,
        /// values already in the context, title postfix, default meta values, then subsite
        /// overrides.
        /// </summary>
        private static void SetSeo(VelocityContext context, string titleKeyWords, string pageTitle, string title, string metaDesc, string metaKwd)
        {
            // If KeyValues maps "setseo" to a "Class@Method" whose static method fits this
            // signature, that method replaces all of the logic below.
            var del = NTools.GetDelegateByKey<Action_<VelocityContext, string, string, string, string, string>>("setseo");
            if (del != null)
            {
                del.Invoke(context, titleKeyWords, pageTitle, title, metaDesc, metaKwd);
                return;
            }

            //默认page
            bool defpage = false;
            // The page title as passed in, before any fallback, exposed to templates as
            // "opagetitle".
            string otitle = pageTitle;
            //默认标题处理
            if (pageTitle.Length == 0)
            {
                // Marks that the title came from the column title; such titles always get the
                // postfix when the page allows it.
                defpage = true;
                pageTitle = title;
            }
            //是否存在标题关键词
            if (titleKeyWords.Length > 0)
            {
                // For example titleKeyWords "Shoes" and title "Sale" give "Shoes-Sale".
                pageTitle = titleKeyWords + "-" + pageTitle;
            }
            //是否为模版页面
            string otmp = null;
            // For template pages whose values are already in the context, those values are used
            // only where the computed value is still empty.
            if (string.IsNullOrEmpty(pageTitle) && (otmp = context.Get("pagetitle") as string) != null)
            {
                pageTitle = otmp;
            }
            if (string.IsNullOrEmpty(metaKwd) && ((otmp = context.Get("meta_keywords") as string) != null))
            {
                metaKwd = otmp;
            }
            if (string.IsNullOrEmpty(metaDesc) && ((otmp = context.Get("metaDesc") as string) != null))
            {
                metaDesc = otmp;
            }

            // All three defaults stay on unless the current handler is one of the page classes
            // below, which carry their own settings.
            bool AddTitlePostfix = true;
            bool AddDefaultMetaDescription = true;
            bool AddDefaultMetaKeyword = true;
            bool hasdefpostfix = false;

            //处理配置策略
            HttpContext nhttp = HttpContext.Current;
            if (nhttp != null)
            {
                System.Web.UI.Page page;
                if ((page = nhttp.Handler as System.Web.UI.Page) != null)
                {
                    // The three page classes are checked in this order; each turns on "cache" in
                    // the context, and only UserPages enables the subsite handling below.
                    if (page is UserPages)
                    {
                        UserPages up = (UserPages)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        hasdefpostfix = true;
                        context.Put("cache", true);
                    }
                    else if (page is UserPage)
                    {
                        UserPage up = (UserPage)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        context.Put("cache", true);
                    }
                    else if (page is MUserPage)
                    {
                        MUserPage up = (MUserPage)page;
                        AddTitlePostfix = up.AddTitlePostfix;
                        AddDefaultMetaDescription = up.AddDefaultMetaDescription;
                        AddDefaultMetaKeyword = up.AddDefaultMetaKeyword;
                        context.Put("cache", true);
                        if (context.Get("isMobile") as bool? == null)
                        {
                            context.Put("isMobile", true);
                        }
                    }
                }
            }


            // An explicit page title keeps the postfix only when PrivateSet.AddTitlePostfix is
            // also on; a title taken from the column title does not need that setting.
            if (AddTitlePostfix && !defpage && !PrivateSet.AddTitlePostfix)
            {
                AddTitlePostfix = false;
            }

            //标题后缀
            if (AddTitlePostfix)
            {
                // For example "Shoes-Sale" becomes "Shoes-Sale" + TitleSplitor +
                // GlobalConfig.TitlePostfix.
                pageTitle = string.Format("{0}{1}{2}", pageTitle, TitleSplitor, GlobalConfig.TitlePostfix);
            }

            //默认Metakeyword处理
            if (AddDefaultMetaKeyword && metaKwd.Length == 0)
            {
                metaKwd = GlobalConfig.DefaultMetaKwd;
            }

            //默认Metadescription处理
            if (AddDefaultMetaDescription && metaDesc.Length == 0)
            {
                metaDesc = GlobalConfig.DefaultMetaDesp;
            }

            //子站功能处理
            if (hasdefpostfix && nhttp != null && ComUtls.ParseBool(Common.IsSubSite, false))
            {
                // Enabled tbSubsiteInfo rows are cached under their own key; the row whose Domain
                // equals the request host can replace the title and meta values.
                string HOST = nhttp.Request.Url.Host;
                string key = " tbSubsiteInfo ";
                DataTable subdomaintb = ComUtls.GetCache(key) as DataTable;
                if (subdomaintb == null)
                {
                    subdomaintb = DbSession.Default.From<Entities.tbSubsiteInfo>().Where(Entities.tbSubsiteInfo._.Enable == true).ToDataTable();
                    ComUtls.AddCache(key, subdomaintb);
                }
                if (subdomaintb.Rows.Count > 0)
                {
                    DataRow[] subdomainrow = subdomaintb.Select("Domain='" + HOST + "'");

                    if (subdomainrow != null && subdomainrow.Length > 0)
                    {
                        string conts = subdomainrow[0]["ContactInfo"].ToString();
                        // ContactInfo must hold something besides '$' and contain "$$", laid out
                        // as title$$keywords$$description; "A$$k1,k2$$d" gives title "A", keywords
                        // "k1,k2" and description "d".
                        if (!string.IsNullOrEmpty(conts.Trim(new char[] { '$' })) && conts.IndexOf("$$") != -1)
                        {
                            string[] arrcont = conts.Split(new string[] { "$$" }, StringSplitOptions.None);
                            if (arrcont[0].Trim().Length > 0)
                            {
                                pageTitle = arrcont[0];
                                // A value with a single "$$" has no description part, so the
                                // current description is kept.
                                metaKwd = arrcont[1].Trim();
                                metaDesc = arrcont.Length > 2 ? arrcont[2].Trim() : metaDesc;
                                context.Put("curdomain", HOST);
                            }
                        }
                    }
                }
                if (subdomaintb != null)
                {
                    subdomaintb.Dispose();
                }
            }

            // "opagetitle" is the title before fallbacks and postfix, while "pagetitle" is the
            // final one.
            context.Put("opagetitle", otitle);
            context.Put("meta_description", metaDesc);
            context.Put("meta_keywords", metaKwd);
            context.Put("pagetitle", pageTitle);
        }

        /// <summary>
        /// Returns the template path for a column page. An explicit tempnumber picks
        /// &lt;temppath&gt;/&lt;type&gt;/&lt;type&gt;&lt;number&gt;, e.g. "product" with "02" gives
        /// ".../product/product02". Otherwise the first segment of the column's TempPath is used,
        /// falling back to the "&lt;type&gt;diretorie" setting or "&lt;type&gt;01".
        /// </summary>
        public static string GetColumnTempPath(string sid, ColumnType type, string tempnumber)
        {
            string et = type.ToString().ToLower();
            string resPath = PrivateSet.temppath + "/" + et + "/";
            // An explicit number is resolved without a fallback, so a missing folder yields an
            // empty string.
            if (!string.IsNullOrEmpty(tempnumber))
            {
                return GetTempPath(resPath + et + tempnumber);
            }


            // Column template folders are remembered per type and SID so the column tree is not
            // reloaded on each request.
            Hashtable temps = ComUtls.GetCache(CacheGetColumnBySIDKey) as Hashtable;
            if (temps == null)
            {
                temps = new Hashtable();
            }

            string key = type + sid;
            string domTemp = temps[key] as string;
            if (string.IsNullOrEmpty(domTemp))
            {
                using (DataTable columns = MyTool.GetColumnTreeByColumnType(type))
                {
                    DataRow artCol = Site.GetColumnBySID(columns, sid);
                    if (artCol != null)
                    {
                        // TempPath holds the desktop folder first and the mobile folder second,
                        // separated by AdminTools.Separate; surrounding slashes are trimmed before
                        // splitting.
                        string[] zuArr = StringUtls.Split(artCol["TempPath"].ToString().Trim(new char[] { '/' }), AdminTools.Separate);
                        if (zuArr != null && zuArr.Length > 0)
                        {
                            domTemp = resPath + zuArr[0];
                        }
                    }
                    // A column with no template stores null, which fails the IsNullOrEmpty check
                    // and is looked up again on the next call.
                    if (!temps.ContainsKey(key))
                    {
                        temps.Add(key, domTemp);
                    }
                    ComUtls.AddCache(CacheGetColumnBySIDKey, temps);
                }
            }

            string defTemp = NewTools.GetAppWebConfig(et + "diretorie");
            if (string.IsNullOrEmpty(defTemp))
            {
                defTemp = et + "01";
            }
            defTemp = resPath + defTemp;
            // GetTempPath falls back to the default folder when the column's folder is empty,
            // missing or has no index template.
            return GetTempPath(domTemp, defTemp);
        }

        /// <summary>
        /// Overload with no explicit template number.
        /// </summary>
        public static string GetColumnTempPath(string sid, ColumnType type)
        {
            return GetColumnTempPath(sid,type,string.Empty);
        }


        /// <summary>
        /// Mobile counterpart of GetColumnTempPath: uses the mobile template root, the second
        /// TempPath segment, the "mobile_" cache prefix and the mobile global settings.
        /// </summary>
        public static string GetMobileColumnTempPath(string sid, ColumnType type, string tempnumber)
        {
            string et = type.ToString().ToLower();
            string resPath = NVTempHelp.MobileTempPath + "/" + et + "/";
            if (!string.IsNullOrEmpty(tempnumber))
            {
                return GetTempPath(resPath + et + tempnumber);
            }

            Hashtable temps = ComUtls.GetCache(CacheGetColumnBySIDKey) as Hashtable;
            if (temps == null)
            {
                temps = new Hashtable();
            }

            string key = "mobile_" + type + sid;
            string domTemp = temps[key] as string;
            if (string.IsNullOrEmpty(domTemp))
            {
                DataTable columns = MyTool.GetColumnTreeByColumnType(type);

                DataRow artCol = Site.GetColumnBySID(columns, sid);
                if (artCol != null)
                {
                    // Only the second segment is taken; a column with just a desktop folder falls
                    // back to the mobile default.
                    string[] zuArr = StringUtls.Split(artCol["TempPath"].ToString().Trim('/'), AdminTools.Separate);
                    if (zuArr != null && zuArr.Length > 1 && !string.IsNullOrEmpty(zuArr[1]))//移动不显示父级模版
                    {
                        domTemp = resPath + zuArr[1];
                    }
                }
                if (!temps.ContainsKey(key))
                {
                    temps.Add(key, domTemp);
                }
                ComUtls.AddCache(CacheGetColumnBySIDKey, temps);

                columns.Dispose();
            }


            // Default folder name comes from the mobile global settings, else "<type>01".
            string defTemp = NVEngine.Tools.NewTools.GetMobileGlobal(et + "diretorie");
            if (string.IsNullOrEmpty(defTemp))
            {
                defTemp = et + "01";
            }
            defTemp = resPath + defTemp;
            return GetTempPath(domTemp, defTemp);
        }

        /// <summary>
        /// Overload with no explicit template number.
        /// </summary>
        public static string GetMobileColumnTempPath(string sid, ColumnType type)
        {
            return GetMobileColumnTempPath(sid, type, string.Empty);
        }


        /// <summary>
        /// Returns the index-page template path. In the format, {0} is the type, {1} the number or
        /// configured name and {2} an optional type prefix.
        /// </summary>
        public static string GetIndexTempPath(ColumnType type, string tempnumber)
        {
            string et = type.ToString().ToLower();
            // For example "product" with number "02" gives ".../product/Index/product02/".
            string format = PrivateSet.temppath + "/{0}/Index/{2}{1}/";

            if (!string.IsNullOrEmpty(tempnumber))
            {
                return GetTempPath(string.Format(format, et, tempnumber, et));
            }

            // The configured "<type>index" value is used as the folder name without the type
            // prefix, with ".../<type>/Index/<type>01/" as the fallback.
            string domainTemp = NVEngine.Tools.NewTools.GetAppWebConfig(et + "index");
            return GetTempPath(string.Format(format, et, domainTemp, string.Empty), string.Format(format, et, "01", et));
        }

        public static string GetIndexTempPath(ColumnType type)
        {
            return GetIndexTempPath(type, string.Empty);
        }

        /// <summary>
        /// Mobile counterpart of GetIndexTempPath, using the mobile template root and the mobile
        /// global settings.
        /// </summary>
        public static string GetMobileIndexTempPath(ColumnType type, string tempnumber)
        {
            string et = type.ToString().ToLower();
            string format =  NVTempHelp.MobileTempPath + "/{0}/Index/{2}{1}/";

            if (!string.IsNullOrEmpty(tempnumber))
            {
                return GetTempPath(string.Format(format, et, tempnumber, et));
            }

            string domainTemp = NVEngine.Tools.NewTools.GetMobileGlobal(et + "index");
            return GetTempPath(string.Format(format, et, domainTemp, string.Empty), string.Format(format, et, "01", et));
        }

        /// <summary>
        /// Overload with no explicit template number.
        /// </summary>
        public static string GetMobileIndexTempPath(ColumnType type)
        {
            return GetMobileIndexTempPath(type, string.Empty);
        }


        /// <summary>
        /// Returns the template path for other page kinds under an optional extra folder. A given
        /// temp is the exact folder name, e.g. "search03" gives ".../search/search03/", with
        /// "&lt;type&gt;01" as the fallback; without temp, "&lt;type&gt;01" is used with no
        /// fallback.
        /// </summary>
        public static string GetOtherTempPath(string type, string folder, string temp) //routertype
        {
            string et = type.ToLower().ToLower();
            string format = PrivateSet.temppath + "/" + (string.IsNullOrEmpty(folder) ? "" : folder + "/") + "{0}/{2}{1}/";
            if (!string.IsNullOrEmpty(temp))
            {
                return GetTempPath(string.Format(format, et, temp, string.Empty), string.Format(format, et, "01", et));
            }
            return GetTempPath(string.Format(format, et, "01", et));
        }

        /// <summary>
        /// Overload without the extra folder.
        /// </summary>
        public static string GetOtherTempPath(string type, string temp)
        {
            return GetOtherTempPath(type, string.Empty, temp);            
        }

        /// <summary>
        /// For an existing template file, registers every CSS and JS file in the same directory,
        /// each sorted by NameSorter, and returns the path unchanged; returns an empty string when
        /// the file does not exist. Nothing is cached here.
        /// </summary>
        public static string GetTempPathByPath(string path)
        {
            string mTemp = HttpContext.Current.Server.MapPath(path);
            if (File.Exists(mTemp))
            {
                // The directory is cut at the last backslash of the mapped physical path.
                string elePath = mTemp.Substring(0, mTemp.LastIndexOf('\\'));
                string baseDir = HttpContext.Current.Server.MapPath("/").ToLower();
                string[] @fileJs = Directory.GetFiles(elePath, "*.js");
                string[] @fileCss = Directory.GetFiles(elePath, "*.css");
                string tempPath = string.Empty;
                if (fileCss != null && fileCss.Length > 0)
                {
                    Array.Sort(fileCss, NameSorter.Sorter);
                    foreach (string item in fileCss)
                    {
                        tempPath = "/" + item.ToLower().Replace(baseDir, string.Empty).Replace("\\", "/");
                        // A file named style.css first removes any earlier "style" stylesheet, so
                        // the template's own style.css takes its place.
                        if (tempPath.EndsWith("style.css"))
                        {
                            Tools.RemoveStyle("style");
                        }
                        Tools.AddStyle(tempPath);
                    }
                }
                if (@fileJs != null && @fileJs.Length > 0)
                {
                    Array.Sort(@fileJs, NameSorter.Sorter);
                    foreach (var item in @fileJs)
                    {
                        tempPath = "/" + item.ToLower().Replace(baseDir, string.Empty).Replace("\\", "/");
                        Tools.AddScript(tempPath);
                    }
                }
                return path;
            }
            return string.Empty;
        }

        /// <summary>
        /// Mobile counterpart of GetOtherTempPath, rooted at NVTempHelp.MobileTempPath.
        /// </summary>
        public static string GetMobileOtherTempPath(string type, string folder, string temp) //routertype
        {
            string et = type.ToLower().ToLower();
            string format = NVTempHelp.MobileTempPath + "/" + (string.IsNullOrEmpty(folder) ? "" : folder + "/") + "{0}/{2}{1}/";
            if (!string.IsNullOrEmpty(temp))
            {
                return GetTempPath(string.Format(format, et, temp, string.Empty), string.Format(format, et, "01", et));
            }
            return GetTempPath(string.Format(format, et, "01", et));
        }

        /// <summary>
        /// Overload without the extra folder.
        /// </summary>
        public static string GetMobileOtherTempPath(string type, string temp)
        {
            return GetMobileOtherTempPath(type, string.Empty, temp);
        }


        /// <summary>
        /// 读取资源文件，格式为 key:value
        /// 当键相同时,值以$进行分割
        /// </summary>
        /// <param name="resource"></param>
        /// <returns></returns>
        public static HybridDictionary GetResource(string resource)
        {
            // The lower-cased path is both the existence check and the cache key, so differently
            // cased paths share one entry.
            resource = resource.ToLower();
            if (File.Exists(resource))
            {
                // Cache hits return the shared dictionary itself, so callers read it without
                // changing it.
                lock (Resources)
                {
                    if (Resources.ContainsKey(resource))
                    {
                        return Resources[resource];
                    }
                }


                HybridDictionary dic = new HybridDictionary();
                string text = IOUtls.ReadFile(resource);
                // Each match is a word, a colon and the rest of the line. For "css:/a.css" then
                // "css:/b.css", css becomes "/a.css$/b.css".
                Match matchs = new Regex(@"((\w+):([^\r\n]*))", RegexOptions.Singleline).Match(text);
                string key, value;
                object ovalue;
                while (matchs.Success)
                {
                    key = matchs.Groups[2].Value.Trim();
                    value = matchs.Groups[3].Value.Trim();
                    ovalue = dic[key];
                    if (ovalue != null)
                    {
                        value = ovalue.ToString() + "$" + value;
                        dic[key] = value;
                    }
                    else
                    {
                        dic.Add(key, value);
                    }

                    matchs = matchs.NextMatch();
                }
                // Two threads may parse the same file at once; the first stored dictionary stays
                // cached and the other caller gets its own copy.
                lock (Resources)
                {
                    if (!Resources.ContainsKey(resource))
                    {
                        Resources.Add(resource, dic);
                    }
                }
                return dic;
            }
            // A missing file returns null and is not cached, so it is checked again next time.
            return null;
        }

        /// <summary>
        /// Resolves a folder with no fallback; a missing folder gives an empty string.
        /// </summary>
        public static string GetTempPath(string path)
        {
            return GetTempPath(path, string.Empty);
        }


        /// <summary>
        /// Resolves a template folder to the site path of its index file and registers its CSS and
        /// JS for this request. If path is empty, equals defPath, does not exist or has no index
        /// file, defPath is resolved instead with no further fallback, so recursion is at most one
        /// level deep.
        /// </summary>
        public static string GetTempPath(string path, string defPath)
        {
            if (string.IsNullOrEmpty(path) || path.Equals(defPath))
            {
                if (string.IsNullOrEmpty(defPath))
                {
                    return string.Empty;
                }
                return GetTempPath(defPath, string.Empty);
            }

            // Cache keys are lower-cased with trailing slashes removed, so ".../Product01/" and
            // ".../product01" share one entry.
            path = path.ToLower().TrimEnd('/');
            string value;
            bool cache = true;
            // Each cached value has the form "<index path>###<css>$$<css>###<js>$$<js>" and the
            // whole dictionary expires one day after the last addition.
            Dictionary<string, string> dicCaches = ComUtls.GetCache("TempPaths") as Dictionary<string, string>;
            if (dicCaches == null)
            {
                dicCaches = new Dictionary<string, string>();
            }
            bool found;
            lock (dicCaches)
            {
                found = dicCaches.TryGetValue(path, out value);
            }
            // On a hit, only the files are skipped; the styles and scripts are still registered
            // below, because they belong to each request.
            if (!found)
            {
                string @dir = HttpContext.Current.Server.MapPath(path);
                if (!Directory.Exists(@dir))
                {
                    return GetTempPath(defPath, string.Empty);
                }

                string baseDir = BaseDirectory;
                string[] @fileJs = Directory.GetFiles(@dir, "*.js");
                string[] @fileCss = Directory.GetFiles(@dir, "*.css");
                // Without the index file, value stays null and the default folder is used instead.
                string v2 = @dir + @"\index." + PrivateSet.templateSuffix;
                if (File.Exists(v2))
                {
                    StringBuilder css = new StringBuilder();
                    string str;
                    if (@fileCss != null && @fileCss.Length > 0)
                    {
                        Array.Sort(@fileCss, NameSorter.Sorter);
                        foreach (string item in @fileCss)
                        {
                            str = "/" + item.ToLower().Replace(baseDir, string.Empty).Replace("\\", "/");
                            css.Append(str).Append("$$");
                        }
                    }
                    StringBuilder js = new StringBuilder();

                    if (@fileJs != null && @fileJs.Length > 0)
                    {
                        Array.Sort(@fileJs, NameSorter.Sorter);
                        foreach (string item in @fileJs)
                        {
                            str = @"/" + item.ToLower().Replace(baseDir, string.Empty).Replace("\\", "/");
                            js.Append(str).Append("$$");
                        }
                    }

                    // Files listed under "css" and "js" in the folder's resource.ini are added
                    // after the folder's own files, one per '$'-separated item.
                    HybridDictionary dic = GetResource(@dir + "\\resource.ini");
                    string rjs, rcss;
                    if (dic != null && dic.Count > 0)
                    {
                        rjs = dic["js"] as string;
                        rcss = dic["css"] as string;
                        string[] arr = null;
                        if (!string.IsNullOrEmpty(rcss))
                        {
                            arr = rcss.Split(new char[] { '$' });
                            if (arr.Length > 0)
                            {
                                for (int i = 0; i < arr.Length; i++)
                                {
                                    css.Append(arr[i]).Append("$$");
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(rjs))
                        {
                            arr = rjs.Split(new char[] { '$' });
                            if (arr.Length > 0)
                            {
                                for (int i = 0; i < arr.Length; i++)
                                {
                                    js.Append(arr[i]).Append("$$");
                                }
                            }
                        }
                    }

                    // The index file's physical path becomes a site URL by stripping the
                    // lower-cased base directory and turning backslashes into slashes.
                    str = "/" + v2.ToLower().Replace(baseDir, string.Empty).Replace("\\", "/");
                    // Trimming '$' drops the trailing separator; empty lists leave empty sections,
                    // so the split below still yields three parts.
                    value = str + "###" + css.ToString().Trim('$') + "###" + js.ToString().Trim('$');
                    // Marks the value as freshly built so it is added to the cache after use.
                    cache = false;

                }
            }

            string[] pathsArr;
            {
                if (!string.IsNullOrEmpty(value))
                {
                    pathsArr = StringUtls.Split(value, "###");
                    if (!string.IsNullOrEmpty(pathsArr[1]))
                    {
                        var paths = StringUtls.Split(pathsArr[1], "$$");
                        foreach (string item in paths)
                        {
                            // A style.css replaces any earlier "style" stylesheet before being
                            // added.
                            if (item.EndsWith("style.css"))
                            {
                                Tools.RemoveStyle("style");
                            }
                            Tools.AddStyle(item);
                        }
                    }
                    if (!string.IsNullOrEmpty(pathsArr[2]))
                    {
                        var paths = StringUtls.Split(pathsArr[2], "$$");
                        foreach (string item in paths)
                        {
                            Tools.AddScript(item);
                        }
                    }
                    // Only a freshly built value is added; the ContainsKey check covers another
                    // request adding it first.
                    if (!cache)
                    {
                        lock (dicCaches)
                        {
                            if (!dicCaches.ContainsKey(path))
                            {
                                dicCaches.Add(path, value);
                                ComUtls.AddCache("TempPaths", dicCaches, DateTime.Now.AddDays(1));
                            }
                        }
                    }
                    return pathsArr[0];
                }
                // A folder without an index file falls back to the default.
                return GetTempPath(defPath, string.Empty);
            }
        }

        private static string GetPath(string domeTempPath, string file, string diretorie)
        {
            file = file.ToLower().Replace("\\", "/").Replace("//", "/");
            file = "/" + (string.IsNullOrEmpty(diretorie) ? domeTempPath : diretorie).Trim('/') + "/" + file.Substring(file.LastIndexOf('/') + 1);
            return file;
        }


        /// <summary>
        /// Lists the subfolders of domeTempPath whose names contain type, sorted by NameSorter,
        /// each paired with a table of keys "diretorie", "shortdesc", "small", "big", "styles" and
        /// "title". Tables are cached under CacheKey by "/" + folder path, so each folder is
        /// scanned only once per cache lifetime.
        /// </summary>
        public static List<KeyValuePair<string, Hashtable>> GetTemps(string CacheKey, string domeTempPath, string type)
        {
            Dictionary<string, Hashtable> dcaches = ComUtls.GetCache(CacheKey) as Dictionary<string, Hashtable>;
            if (dcaches == null)
            {
                dcaches = new Dictionary<string, Hashtable>();
            }
            List<KeyValuePair<string, Hashtable>> kvlist = new List<KeyValuePair<string, Hashtable>>();

            domeTempPath = domeTempPath.ToLower();
            // In skin folders the CSS files are also listed in "styles".
            bool skin = domeTempPath.Contains("/skins/");

            string[] filter = Directory.GetDirectories(HttpContext.Current.Server.MapPath(domeTempPath), "*" + type + "*");
            Array.Sort(filter, new NameSorter());
            string curFilter, ext, filename, mdsm;
            string[] filefilter;
            Hashtable table;
            string domindex, bigimg, smallimg, content;
            string filterlink, tempfilter;//栏目模板相对路径
            StringBuilder fileTxtLinks;
            foreach (var item in filter)
            {
                curFilter = GetPath(domeTempPath, item, string.Empty);
                table = null;

                // Keys built by GetPath start with "/" and match the "/" + path form used when the
                // table is stored below.
                if (!dcaches.ContainsKey(curFilter))
                {
                    table = new Hashtable();

                    //模板文件不存在，则不为合法文件
                    domindex = item + @"\index." + PrivateSet.templateSuffix;
                    smallimg = bigimg = filename = mdsm = content = string.Empty;
                    fileTxtLinks = new StringBuilder();

                    // A folder without an index template still gets a table, with the folder name
                    // as title and empty images and description.
                    if (File.Exists(domindex))
                    {
                        filefilter = Directory.GetFiles(item);
                        foreach (var temp in filefilter)
                        {
                            tempfilter = temp.ToLower();
                            ext = tempfilter.LastIndexOf('.') > 0 ? tempfilter.Substring(tempfilter.LastIndexOf('.')) : string.Empty;
                            // The .txt file's name becomes the title and its UTF-8 text the short
                            // description; TemplateDownload writes such a file. With several .txt
                            // files the last one found wins.
                            if (ext.Equals(".txt"))
                            {
                                filterlink = GetPath(domeTempPath, temp, curFilter);
                                mdsm = filterlink.Substring(filterlink.LastIndexOf('/') + 1).Replace(ext, string.Empty);
                                content = File.ReadAllText(temp, Encoding.UTF8);
                            }
                            else if (ImgExt.Contains("|" + ext + "|"))
                            {
                                filename = GetPath(domeTempPath, temp, curFilter);
                                string shortname = filename.Substring(filename.LastIndexOf('/') + 1);
                                // Images named small* or big* fill those slots; another image name
                                // is remembered as a fallback for the small slot.
                                if (shortname.StartsWith("small"))
                                {
                                    smallimg = filename;
                                }
                                else if (shortname.StartsWith("big"))
                                {
                                    bigimg = filename;
                                }
                            }
                            else if (skin && ext.Equals(".css"))
                            {
                                // Style entries are separated by ';'.
                                fileTxtLinks.Append(GetPath(domeTempPath, temp, curFilter));
                                fileTxtLinks.Append(";");
                            }
                        }

                        // resource.ini css entries, '$'-separated, are turned into ';'-separated
                        // entries and appended.
                        HybridDictionary dic = GetResource(item + @"\resource.ini");
                        if (dic != null && dic.Contains("css"))
                        {
                            string tabstyles = dic["css"] as string;
                            if (!string.IsNullOrEmpty(tabstyles))
                            {
                                fileTxtLinks.Append(tabstyles.Replace("$", ";"));
                                fileTxtLinks.Append(";");
                            }
                        }
                    }
                    // The folder name is the part after the last slash, e.g. "product01".
                    curFilter = curFilter.Trim('/');
                    string dateFile = curFilter.Substring(curFilter.LastIndexOf('/'));

                    // Without a .txt file the folder name serves as the title.
                    if (string.IsNullOrEmpty(mdsm))
                    {
                        mdsm = dateFile.Trim('/');
                    }
                    // Fallbacks: the small image falls back to any other image, and the big image
                    // falls back to the small one.
                    if (string.IsNullOrEmpty(smallimg))
                    {
                        smallimg = filename;
                    }
                    if (string.IsNullOrEmpty(bigimg))
                    {
                        bigimg = smallimg;
                    }

                    table.Add("diretorie", curFilter.Substring(curFilter.LastIndexOf('/') + 1));
                    table.Add("shortdesc", content);
                    table.Add("small", smallimg);
                    table.Add("big", bigimg);
                    table.Add("styles", fileTxtLinks.ToString().TrimEnd(new char[] { ';' }));
                    table.Add("title", mdsm);

                    // Restores the leading slash so the key matches the lookup above.
                    curFilter = "/" + curFilter;

                    if (!dcaches.ContainsKey(curFilter))
                        dcaches.Add(curFilter, table);
                }
                else
                {
                    table = dcaches[curFilter];
                }

                kvlist.Add(new KeyValuePair<string, Hashtable>(curFilter, table));
            }
            // The cache is written on each call, including hits.
            ComUtls.AddCache(CacheKey, dcaches);
            return kvlist;
        }

        /// <summary>
        /// Reads one value from a GetTemps pair bound to a Repeater item; a missing table or key
        /// gives an empty string. The cast throws if the item's DataItem is not such a pair.
        /// </summary>
        public static string GetKeyValuePairKey(RepeaterItem Container, string key)
        {
            KeyValuePair<string, Hashtable> kv = (KeyValuePair<string, Hashtable>)Container.DataItem;
            object ovalue = null;
            if (kv.Value == null || (ovalue = kv.Value[key]) == null)
            {
                return string.Empty;
            }
            return ovalue.ToString();
        }

        /// <summary>
        /// 获取详细页模版
        /// </summary>
        public static string DetailedPageTemp
        {
            // Read once from the "DetailedPageTemp" setting, lower-cased; assigning an empty value
            // makes the next get read it again.
            get
            {
                if (string.IsNullOrEmpty(_DetailedPageTemp))
                {
                    _DetailedPageTemp = NewTools.GetAppWebConfig("DetailedPageTemp", false).ToLower();
                }
                return _DetailedPageTemp;
            }
            set
            {
                _DetailedPageTemp = value;
            }
        }

        /// <summary>
        /// Overload taking the type as an enum.
        /// </summary>
        public static string GetDetailedPageTemp(ColumnType type, string Temp)
        {
            return GetDetailedPageTemp(type.ToString(), Temp);
        }


        /// <summary>
        /// Resolves the requested detail template folder Temp under DetailedPageTemp/&lt;type&gt;,
        /// falling back to the folder named by the "&lt;type&gt;TemplatePath" setting or
        /// "&lt;type&gt;01".
        /// </summary>
        public static string GetDetailedPageTemp(string type, string Temp)
        {
            string domTemp = NewTools.GetAppWebConfig(type + "TemplatePath");
            // When the setting equals the requested folder and is not a "01" folder, the fallback
            // becomes "<type>01" so it differs from the request. For example type "Product", Temp
            // "Product03" and setting "Product03" try ".../Product/Product03", then
            // ".../Product/Product01".
            if (string.IsNullOrEmpty(domTemp) || (domTemp.Equals(Temp) && !domTemp.EndsWith("01")))
            {
                domTemp = type + "01";
            }
            // Slashes around Temp are trimmed, so "/Product03/" and "Product03" give the same
            // path.
            string defPath = DetailedPageTemp + "/" + type + "/" + Temp.Trim('/');
            return GetTempPath(defPath, DetailedPageTemp + "/" + type + "/" + domTemp);
        }

        /// <summary>
        /// Overload taking the type as an enum.
        /// </summary>
        public static string GetMobileDetailedPageTemp(ColumnType type, string Temp)
        {
            return GetMobileDetailedPageTemp(type.ToString(), Temp);
        }

        /// <summary>
        /// Mobile counterpart of GetDetailedPageTemp, using MobileDetailedTempPath and the mobile
        /// global settings with the same fallback rule.
        /// </summary>
        public static string GetMobileDetailedPageTemp(string type, string Temp)
        {
            string domTemp = NVEngine.Tools.NewTools.GetMobileGlobal(type + "TemplatePath");
            if (string.IsNullOrEmpty(domTemp) || (domTemp.Equals(Temp) && !domTemp.EndsWith("01")))
            {
                domTemp = type + "01";
            }
            string types = type.ToLower();
            //页面类型兼容
            if (types.StartsWith("m"))
            {
                if ("mhelp|magent".IndexOf(types) > -1)
                {
                    types = "marticle";
                }
                if ("mproject".IndexOf(types) > -1)
                {
                    types = "mproduct";
                }
            }
            string defPath = NVEngine.NVTempHelp.MobileDetailedTempPath + "/" + type + "/" + Temp.Trim('/');
            return GetTempPath(defPath, NVEngine.NVTempHelp.MobileDetailedTempPath + "/" + type + "/" + domTemp);
        }


        /// <summary>
        /// 位置状
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="parentID"></param>
        /// <param name="Type"></param>
        /// <param name="max"></param>
        public static void Loc(List<KeyValuePair<string, string>> dic, int parentID, ColumnType Type, int max, bool isMobile)
        {
            // Adds breadcrumb pairs of column title and URL, from parentID up toward the root. Ids
            // below 2 stop the walk, so those ids are never added, and each level lowers max, so
            // at most max + 1 entries are added. A missing row also stops it.
            if (parentID < 2 || max < 0)
            {
                return;
            }
            using (DataTable dt = MyTool.GetColumnTreeByColumnType(Type))
            {
                DataRow row = Site.GetColumnByID(dt, parentID);
                if (row != null)
                {
                    dic.Add(new KeyValuePair<string, string>(row["Title"].ToString(), MyTool.GetColumnURL(row, Type, isMobile)));
                    // ParentID must be an int column; the column tree is loaded again for each
                    // level.
                    Loc(dic, (int)row["ParentID"], Type, --max, isMobile);

                }
            }
        }

        /// <summary>
        /// 位置状
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="parentID"></param>
        /// <param name="Type"></param>
        /// <param name="max"></param>
        public static void Loc(List<KeyValuePair<string, string>> dic, int parentID, ColumnType Type, int max)
        {
            // Desktop form: the URLs come from MyTool.GetColumnURL with isMobile false.
            Loc(dic, parentID, Type, max, false);
        }

        /// <summary>
        /// Turns a physical path into a site URL by removing the lower-cased application root and
        /// switching backslashes to slashes; with root "c:\site\", "C:\site\t\a.jpg" gives
        /// "/t/a.jpg".
        /// </summary>
        public static string UrlConvertor(string imagesurl1)
        {
            string siteurl = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath.ToString()).ToLower();

            string logfilename = imagesurl1.ToLower().Replace(siteurl, "");
            logfilename = "/" + logfilename.Replace("\\", @"/");

            return logfilename;
        }

        /// <summary>
        /// Reverse of UrlConvertor: prefixes the application root and switches slashes to
        /// backslashes, lower-casing the URL part.
        /// </summary>
        public static string UrlConvertorLocal(string imagesurl1)
        {
            string siteurl = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath.ToString()).ToLower();

            //转换成绝对路径
            string logfilename = siteurl + imagesurl1.ToLower().Replace("/", @"\");

            return logfilename;
        }

        /// <summary>
        /// Maps a template page kind to its local folder and sets tabName to the template market
        /// table for that kind.
        /// </summary>
        public static string GetTemplateByPage(string pages, ColumnType type, int tempID, ref string tabName)
        {
            string link = string.Empty;
            switch (pages)
            {
                case "nvindextemps"://文章首页
                    link = PrivateSet.temppath + "/" + type + "/Index";
                    tabName = "agent";
                    break;
                case "nvtemps"://文章栏目
                    link = PrivateSet.temppath + "/" + type;
                    tabName = "product";
                    break;
                case "detailedpagetemps"://文章详细
                    link = DetailedPageTemp + "/" + type;
                    tabName = "project";
                    break;
                case "mobilenvindextemps"://手机端文章首页
                    link = "/mobile/template/" + type + "/Index";
                    tabName = "mobileagent";
                    break;
                case "mobilenvtemps"://手机端文章栏目
                    link = "/mobile/template/" + type;
                    tabName = "mobileproduct";
                    break;
                case "mobiledetailedpagetemps"://文章详细
                    link = "/mobile/template/detailed/" + type;
                    tabName = "mobileproject";
                    break;
            }
            // The folder name is "v" + lower-cased type + id, e.g. "nvtemps", Product and 5 give
            // "<temppath>/Product/vproduct5" with tabName "product". An unknown page kind leaves
            // the link as "/v<type><id>" and tabName unchanged.
            link += "/v" + type.ToString().ToLower() + tempID;
            return link;
        }
        /// <summary>
        /// Downloads template tempID from the template market into the folder given by
        /// GetTemplateByPage and reports the outcome through WriteJson. An existing folder's
        /// contents are first moved into a timestamped backup subfolder, and archives are extracted
        /// into the folder.
        /// </summary>
        public static void TemplateDownload(string pages, ColumnType type, int tempID)
        {
            Hashtable table = null;
            string link = string.Empty;//文件保存地址
            HttpContext http = HttpContext.Current;

            string tabName = string.Empty;
            link = GetTemplateByPage(pages, type, tempID, ref tabName);
            // Without a table name, or when the service returns no table, the method writes no
            // response.
            if (!string.IsNullOrEmpty(tabName))
            {
                table = new WebService.TemplateMarket().GetTempByID(tempID, tabName);
            }
            if (table != null)
            {
                // Error codes -1, 0 and 1 each end with their own failure message; any other value
                // continues with the download.
                int error = (int)table["Error"];
                if (error == -1)
                {
                    WriteJson(false, "服务器异常，请稍后重试！");
                    return;
                }
                else if (error == 0)
                {
                    WriteJson(false, "模版不存在，请稍后重试！");
                    return;
                }
                else if (error == 1)
                {
                    WriteJson(false, "您没有权限访问！");
                    return;
                }

                string filename = table["htmlpath"].ToString();
                if (string.IsNullOrEmpty(filename))
                {
                    WriteJson(false, "您下载的模版，模版文件不存在！");
                }


                // The parent is the type folder, e.g. ".../Product" for ".../Product/vproduct5".
                string parentDir = http.Server.MapPath(link.Substring(0, link.LastIndexOf('/')));
                link = http.Server.MapPath(link);
                Directory.CreateDirectory(parentDir); // the type folder of a first download

                // A new template is refused once two "v<type>*" folders exist; replacing an
                // existing folder is allowed.
                string[] @filters = Directory.GetDirectories(parentDir, "v" + type.ToString().ToLower() + "*");
                if (@filters.Length > 1 && !Directory.Exists(link))
                {
                    WriteJson(false, "每个栏目最多下载两套模版....");
                    return;
                }

                // Existing contents move into a "yyyy_MM_dd_HH_mm" subfolder of the same folder;
                // subfolders, including older backups, are moved only when the folder also holds
                // files.
                if (Directory.Exists(link))
                {
                    string path = link + "\\" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm");
                    try
                    {
                        string[] @file = Directory.GetFiles(link);
                        string[] @dir = Directory.GetDirectories(link);
                        if (@file.Length > 0)
                        {
                            Directory.CreateDirectory(path);
                            //备份文件
                            foreach (var item in @file)
                            {
                                string name = Path.GetFileName(item);
                                File.Move(item, path + "\\" + name);
                            }
                            //备份文件夹
                            if (@dir.Length > 0)
                            {
                                foreach (string item in @dir)
                                {
                                    string dirname = Path.GetFileName(item);
                                    Directory.Move(item, path + "\\" + dirname);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex);
                        WriteJson(false, "备份失败：" + ex.Message);
                        return;
                    }
                }
                else
                {
                    Directory.CreateDirectory(link);
                }

                try
                {
                    WebClient http1 = new WebClient();
                    http1.Encoding = Encoding.UTF8;
                    string photopath = string.Empty;//小图
                    string photoname = string.Empty;//大图
                    // Archives are unpacked; any other file is treated as the main template, and
                    // its images, CSS and JS are fetched separately.
                    if (filename.EndsWith(".zip") || filename.EndsWith(".rar"))
                    {
                        // The archive is saved as "Compressed" plus the extension from
                        // WebClient.GetExt, then deleted after a successful extraction.
                        string destfilename = link + "\\Compressed" + WebClient.GetExt(filename);
                        http1.DownloadFile(filename, destfilename);

                        // Entry names are decoded with the system default encoding.
                        var @opt = new ReadOptions();
                        @opt.Encoding = Encoding.Default;
                        try
                        {
                            using (ZipFile zip = ZipFile.Read(destfilename, @opt))
                            {
                                foreach (ZipEntry entry in zip)
                                {
                                    // Entries whose resolved path falls outside the template
                                    // folder are skipped.
                                    if (!IsInsideFolder(link, entry.FileName))
                                    {
                                        continue;
                                    }
                                    entry.Extract(link);
                                }
                            }
                            File.Delete(destfilename);
                        }
                        catch (Exception ex)
                        {
                            // Extraction errors are rethrown with a message asking for manual
                            // extraction; the outer catch sends that message as JSON.
                            throw new Exception("解压失败，请手动解压！<br />错误详细：" + ex.Message);
                        }


                        //获取文件，读取大小图
                        string[] fs = Directory.GetFiles(link);
                        // Only top-level files are scanned; names containing "small" become the
                        // small image URL and others containing "big" the large one.
                        foreach (var item in fs)
                        {
                            string file = item.ToLower();
                            if (file.Contains("small"))
                            {
                                photopath = UrlConvertor(file);
                            }
                            else if (file.Contains("big"))
                            {
                                photoname = UrlConvertor(file);
                            }
                        }

                    }
                    else
                    {
                        // Fixed local names are used: small, big, tem_css and tem_js plus the
                        // source extension, and index.<templateSuffix> for the main file.
                        photopath = table["photopath"].ToString();//小图
                        if (!string.IsNullOrEmpty(photopath))
                        {
                            http1.DownloadFile(photopath, link + "\\small" + WebClient.GetExt(photopath));
                        }

                        photoname = table["photoname"].ToString();//大图
                        if (!string.IsNullOrEmpty(photoname))
                        {
                            http1.DownloadFile(photoname, link + "\\big" + WebClient.GetExt(photoname));
                        }


                        //下载css文件
                        string stylepath = table["csspath"].ToString();
                        if (!string.IsNullOrEmpty(stylepath))
                        {
                            http1.DownloadFile(stylepath, link + "\\tem_css" + WebClient.GetExt(stylepath));
                        }

                        //下载JS文件
                        string jspath = table["jspath"].ToString();
                        if (!string.IsNullOrEmpty(jspath))
                        {
                            http1.DownloadFile(jspath, link + "\\tem_js" + WebClient.GetExt(jspath));
                        }

                        //下载主文件
                        http1.DownloadFile(filename, link + "\\index." + PrivateSet.templateSuffix);
                    }
                    //模版标题
                    string title = new Regex(@"[\~!@#$%^&*_:""'?./,<>]").Replace(table["title"].ToString(), "");
                    // The listed punctuation is removed from the title, which becomes the name of
                    // a UTF-8 .txt file holding the short description; GetTemps later reads this
                    // file for the title and description.
                    FileStream @fus = new FileStream(link + "\\" + title + ".txt", FileMode.Create);
                    byte[] buf = Encoding.UTF8.GetBytes(table["shortdesc"].ToString());
                    @fus.Write(buf, 0, buf.Length);
                    @fus.Close();
                    // Without a large image, the small one is used.
                    photoname = string.IsNullOrEmpty(photoname) ? photopath : photoname;

                    // Success message format: "v<type><id>||title||small URL||big URL".
                    WriteJson(true, "v" + type.ToString().ToLower() + tempID + "||" + title + "||" + photopath + "||" + photoname);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    // Response.End in WriteJson: the reply is complete, nothing is written after it.
                    throw;
                }
                catch (Exception ex)
                {
                    Log.Error(ex);
                    WriteJson(false, ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves both paths to full paths and requires the target to start with the base plus a
        /// separator, ignoring case. The separator keeps "...\vproduct51" from counting as inside
        /// "...\vproduct5", and "..\x.htm" resolves above the base and returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string entryName)
        {
            // Trailing slashes are trimmed before one separator is added, so "dir" and "dir\"
            // compare the same.
            string root = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(baseDir, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sends {"error":..., "msg":...} and ends the response.
        /// </summary>
        private static void WriteJson(bool state, string msg)
        {
            Hashtable htable = new Hashtable();
            // "error" is 1 when state is true, i.e. on success, and 0 on failure.
            htable["error"] = @state ? 1 : 0;
            htable["msg"] = msg;
            HttpContext.Current.Response.AddHeader("Content-Type", "text/html; charset=UTF-8");
            HttpContext.Current.Response.Write(LitJson.JsonMapper.ToJson(htable));
            HttpContext.Current.Response.Flush();
            // Response.End throws ThreadAbortException, so code after a WriteJson call does not
            // run in a normal request.
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// Backing field for KeyValues; the getter parses the setting into it on first use.
        /// </summary>
        private static Dictionary<string, string> _KeyValues;

        /// <summary>
        /// Parses the "KeyValues" setting once, in the form
        /// "key||Class@Method$$key2||Class2@Method2"; for example "setseo||My.Seo@Apply" maps
        /// "setseo" to "My.Seo@Apply". Items without exactly one "||" are skipped, and a repeated
        /// key makes Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, string> KeyValues
        {
            get
            {
                if (_KeyValues == null)
                {
                    _KeyValues = new Dictionary<string, string>();
                    lock (_KeyValues)
                    {
                        if (_KeyValues.Count > 0)
                        {
                            return _KeyValues;
                        }

                        // The "*" entry is always present, so a Count above 1 means at least one
                        // configured mapping; GetDelegateByKey relies on that.
                        _KeyValues.Add("*", "*");
                        string temp = NewTools.GetAppWebConfig("KeyValues");
                        if (!string.IsNullOrEmpty(temp))
                        {
                            string[] kv = StringUtls.Split(temp, "$$");
                            string[] bit = null;
                            foreach (string item in kv)
                            {
                                if (!string.IsNullOrEmpty(item))
                                {
                                    bit = StringUtls.Split(item, "||");
                                    if (bit != null && bit.Length == 2)
                                    {
                                        _KeyValues.Add(bit[0], bit[1]);
                                    }
                                }
                            }
                        }
                    }
                }
                return _KeyValues;
            }
            set { _KeyValues = value; }
        }


        /// <summary>
        /// 获取类
        /// </summary>
        /// <param name="InterfaceType">接口类型</param>
        /// <param name="className">类名称,不区分大小写</param>
        /// <returns></returns>
        public static object GetInstance(Type InterfaceType, string className)
        {
            // Creates and caches one shared instance per class name; only a found type deriving
            // from InterfaceType, as checked by IsSubclassOf, is created. An unknown name or a
            // failed construction returns null, is not cached and is tried again on the next call.
            if (string.IsNullOrEmpty(className))
            {
                return null;
            }

            if (Methods == null)
            {
                Methods = new HybridDictionary();
            }

            // Instances are shared across all callers and requests.
            object result = Methods[className];
            if (result == null)
            {
                //获取类的类型
                Type type = Types.FindTypeInCurrentDomain(className);
                if (type != null && type.IsSubclassOf(InterfaceType))
                {
                    try
                    {
                        result = Activator.CreateInstance(type);
                        if (result != null && !Methods.Contains(className))
                        {
                            Methods.Add(className, result);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error("className：" + className + "\r\n异常：" + ex.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Caches delegates by "Class_Method"; a failed lookup is stored as the boxed int 1 so it
        /// is not retried.
        /// </summary>
        private static HybridDictionary Delegates = new HybridDictionary();
        /// <summary>
        /// Created on the first GetInstance call; holds one instance per class name.
        /// </summary>
        private static HybridDictionary Methods = null;

        /// <summary>
        /// Looks up key in KeyValues and resolves the mapped "Class@Method" to a delegate of type
        /// T; returns default(T) when nothing is configured or the key is absent.
        /// </summary>
        public static T GetDelegateByKey<T>(string key)
        {
            string name;
            T result;
            result = default(T);
            if (KeyValues.Count > 1 && KeyValues.TryGetValue(key, out name))
            {
                result = GetDelegate<T>(name);
            }
            return result;
        }

        /// <summary>
        /// Accepts "Class@Method" only; an empty name or any count of '@' other than one returns
        /// default(T).
        /// </summary>
        public static T GetDelegate<T>(string className)
        {
            if (string.IsNullOrEmpty(className))
            {
                return default(T);
            }

            string[] arr = className.Split(new char[] { '@' });
            if (arr.Length != 2)
            {
                return default(T);
            }
            return GetDelegate<T>(arr[0], arr[1]);
        }

        /// <summary>
        /// Resolves a public method by name on the type found for className and binds it as a
        /// delegate of type T. Delegate.CreateDelegate(Type, MethodInfo) needs a static method of
        /// matching signature; a mismatch or an ambiguous overload throws, is logged, and the name
        /// is cached as failed.
        /// </summary>
        public static T GetDelegate<T>(string className, string method)
        {
            string fullClassName = className + "_" + method;

            // The cache key does not include T, so the first delegate built for a class and method
            // is returned for every later call.
            object value = Delegates[fullClassName];
            if (value == null)
            {
                // The value 1 stands for failure until a delegate is built.
                value = 1;
                Type @inType = Types.FindTypeInCurrentDomain(className);
                if (@inType != null)
                {
                    try
                    {
                        MethodInfo currMethod = @inType.GetMethod(method);
                        if (currMethod != null)
                        {
                            value = Delegate.CreateDelegate(typeof(T), currMethod);
                        }
                    }
                    catch (System.Exception e)
                    {
                        Log.Error(e);
                    }
                }

                lock (Delegates)
                {
                    if (!Delegates.Contains(fullClassName))
                    {
                        Delegates.Add(fullClassName, value);
                    }
                }
            }

            // The sentinel 1 yields default(T); any other cached value is cast to T.
            if (!(1).Equals(value))
            {
                return (T)value;
            }
            return default(T);
        }

        //获取当前点击的
        public static string GetOtherTempPathByIxtezoPreview(string ixtezoPreview, string Type_)
        {
            // Desktop form: uses the web config setting when no preview value is given.
            return GetOtherTempPathByIxtezoPreview(ixtezoPreview, Type_, false);
        }

        /// <summary>
        /// Returns the template folder name for GetOtherTempPath: a preview value gets the type
        /// prefixed, e.g. "03" with "product" gives "product03". Otherwise the "&lt;Type&gt;Temp"
        /// setting from the mobile or web config is used, falling back to "&lt;Type&gt;01".
        /// </summary>
        public static string GetOtherTempPathByIxtezoPreview(string ixtezoPreview, string Type_, bool isMobile)
        {
            if (!string.IsNullOrEmpty(ixtezoPreview))
            {
                ixtezoPreview = Type_ + ixtezoPreview;
            }
            else
            {
                string config = isMobile ? NewTools.GetMobileGlobal(Type_ + "Temp") : NewTools.GetAppWebConfig(Type_ + "Temp");
                ixtezoPreview = Tools.GetNotNullOrEmpty(config, Type_ + "01");
            }
            return ixtezoPreview;
        }
    }
}
