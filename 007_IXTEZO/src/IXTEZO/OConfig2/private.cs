/*
 * Keeps two cached lookup tables for the site's expanded URLs and exposes application settings
 * used by the admin pages. One table is read from the tbExpandURL rows, and the other is built
 * from the ColumnType names plus configured page paths. Other methods rewrite the stored SID
 * prefixes when a column moves, or delete rows in response to admin button clicks. Each of those
 * methods removes the tbExpandURL cache entry, so the next read of HashExpandURL rebuilds it from
 * the database. The setting properties read through AppWebConfigSet or NewTools, and some of them
 * hold the first value read in a static field.
 */
using System;
using System.Collections.Generic;
using BlueCrystal.Data;
using IXTEZO.Entities;
using IXTEZO.Admin.Tools;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;
using IXTEZO.Web.API;
using NVEngine.Tools;
using System.Web.UI;
using MyTool = IXTEZO.Tools.MyTool;
using IXTEZO.Tools.Interface;

namespace IXTEZO.OConfig2
{
    public abstract class PrivateSet
    {
        /// <summary>
        /// 扩展备份路径
        /// </summary>
        private static string _temppath = null;

        /// <summary>
        /// 产品目录
        /// </summary>
        private static string _productdiretorie = null;

        /// <summary>
        /// 项目目录
        /// </summary>
        private static string _projectdiretorie = null;

        /// <summary>
        /// 模板后缀名
        /// </summary>
        private static string _templateSuffix = null;

        /// <summary>
        /// Cache keys. Index 0 holds the tbExpandURL lookup built by HashExpandURL, and index 1
        /// holds the per-column-type path table built by ColumnExpandURL.
        /// </summary>
        private static readonly string[] EXPANDURLKEYS = new string[] { "EXPANDURLKEY__", "ColumnExpandURL__" };

        public static Dictionary<string, string[]> HashExpandURL
        {
            get
            {
                // A cached dictionary is returned as is. Otherwise the pattern variable is reused
                // below to build a fresh one.
                if (ComUtls.GetCache(EXPANDURLKEYS[0]) is Dictionary<string, string[]> dic)
                    return dic;
                dic = new Dictionary<string, string[]>();
                // Rows come newest first by InputTime, so when two rows share an ExpandURL the
                // first one seen, which is the most recent, is kept.
                using (DataTable dt = DbSession.Default.From<tbExpandURL>().OrderBy(tbExpandURL._.InputTime.Desc).ToDataTable())
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        string ExpandURL;
                        foreach (DataRow dr in dt.Rows)
                        {
                            ExpandURL = dr["ExpandURL"].ToString().ToLower();
                            // Keys are the lowercased ExpandURL. Values are [SID, lowercased
                            // UrlType, ParsePage], in that order.
                            if (!dic.ContainsKey(ExpandURL))
                                dic.Add(ExpandURL, new string[] { dr["SID"].ToString(), dr["UrlType"].ToString().ToLower(), dr["ParsePage"].ToString() });
                        }
                    }
                }
                // Assigning through the setter stores the new dictionary in the cache for one day.
                HashExpandURL = dic;
                return dic;
            }
            set
            {
                // Assigning null drops the cache entry, and the next get reloads from the
                // database.
                if (value == null)
                    ComUtls.RemoveCache(EXPANDURLKEYS[0]);
                else
                    ComUtls.AddCache(EXPANDURLKEYS[0], value, DateTime.Now.AddDays(1));
            }
        }
        /// <summary>
        /// 各栏目的扩展路径
        /// Key-enumColumnType.tolower()/m+enumColumnType.tolower()
        /// Value-栏目的扩展路径
        /// </summary>
        public static Dictionary<string, string> ColumnExpandURL
        {
            get
            {
                if (ComUtls.GetCache(EXPANDURLKEYS[1]) is Dictionary<string, string> dic)
                    return dic;
                dic = new Dictionary<string, string>();
                string pckey, mkey, mexkey;
                bool isM;
                string expandV, mexpandV, mper_Type;
                // Two keys are added per ColumnType name: one for the list page path and one for
                // the mobile path.
                foreach (string columnType in Enum.GetNames(typeof(ColumnType)))
                {
                    pckey = columnType.ToLower();
                    mkey = pckey;
                    mexkey = "m" + pckey;
                    isM = false;
                    // For names that already start with 'm', the keys get "pc_" and "mobile_"
                    // prefixes. Without them, a type such as "mproduct" would produce the key
                    // "mproduct", which would clash with the "m" key of "product", and
                    // Dictionary.Add would throw.
                    if ('m'.Equals(pckey[0]))
                    {
                        mkey = "pc_" + pckey;
                        mexkey = "mobile_" + pckey;
                        isM = true;
                    }

                    // The config key is the lowercased name plus "_expandurl", e.g.
                    // "news_expandurl".
                    expandV = pckey + "_expandurl";
                    mexpandV = string.Empty;
                    mper_Type = string.Empty;
                    if (isM)
                    {
                        //移动站
                        mexpandV = NVEngine.Tools.NewTools.GetAppWebConfig(expandV);
                        mper_Type = NVEngine.Tools.NewTools.GetMobileGlobal(expandV);
                        // Only the five listed names get a fallback mobile path. Other 'm' names
                        // keep an empty value when the global setting is empty.
                        if (string.IsNullOrEmpty(mper_Type))
                        {
                            switch (pckey)
                            {
                                case "magent":
                                case "marticle":
                                case "mhelp":
                                    mper_Type = "/mobile/Article/list.aspx";
                                    break;
                                case "mproduct":
                                case "mproject":
                                    mper_Type = "/mobile/Product/list.aspx";
                                    break;
                            }
                        }
                    }
                    else
                    {
                        //电脑站
                        mexpandV = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig(expandV), string.Format("/{0}/list.aspx", pckey));
                        mper_Type = NVEngine.Tools.NewTools.GetMobileGlobal(expandV);
                        if (string.IsNullOrEmpty(mper_Type))
                        {
                            // When AdminTools.IsHach is set, a few types share the Article or
                            // Product mobile pages. The switch matches on mexkey, so "agent" tests
                            // as "magent".
                            if (AdminTools.IsHach)
                            {
                                switch (mexkey)
                                {
                                    case "magent":
                                    case "marticle":
                                    case "mhelp":
                                        mper_Type = "/mobile/Article/list.aspx";
                                        break;
                                    case "mproduct":
                                    case "mproject":
                                        mper_Type = "/mobile/Product/list.aspx";
                                        break;
                                }
                            }
                            if (string.IsNullOrEmpty(mper_Type))
                                mper_Type = string.Format("/mobile/{0}/list.aspx", pckey.Equals("news") ? "marticle" : mexkey);
                        }
                    }
                    dic.Add(mkey, mexpandV);
                    dic.Add(mexkey, mper_Type);
                }
                ColumnExpandURL = dic;
                return dic;
            }
            set
            {
                if (value == null)
                    ComUtls.RemoveCache(EXPANDURLKEYS[1]);
                else
                    ComUtls.AddCache(EXPANDURLKEYS[1], value, DateTime.Now.AddDays(1));
            }
        }

        /// <summary>
        /// Fills a tbExpandURL model from the form values. A new model is created when none is
        /// passed in. The model is not saved here, so the caller must persist the returned object.
        /// </summary>
        public static tbExpandURL FillExpandURL(string sid, string UrlType, string ColumnName, string ExpandURL, int ColumnID, string ParsePage, string MParsePage, tbExpandURL model)
        {
            // The lookup cache is cleared up front, so a later read picks up the saved change.
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
            // A null MParsePage is stored as an empty string.
            if (MParsePage == null) MParsePage = "";
            if (model == null)
            {
                model = new tbExpandURL();
            }
            else
            {
                //更改之前的栏目位置
                UpdatetbExpandURL(sid, model.SID, UrlType);
                // For an existing model, rows whose SID starts with the old model.SID are first
                // rewritten to the new sid prefix. Then the column cache for that UrlType is
                // cleared, and unlisted types clear none of these.
                switch (UrlType)
                {
                    case "news":
                        OCache.NewsColumnTree = null;
                        break;
                    case "product":
                        OCache.ProductColumnTree = null;
                        break;
                    case "project":
                        OCache.ProjectColumnTree = null;
                        break;
                    case "agent":
                        OCache.AgentColumn = null;
                        break;
                    case "help":
                        OCache.HelpColumn = null;
                        break;
                }
                //更改整个栏目缓存中的共用栏目
                ComUtls.RemoveCache(NVTools.NTools.CacheGetColumnBySIDKey);
            }
            model.ID = model.ID;
            model.ColumnID = ColumnID;
            model.SID = sid;
            model.UrlType = UrlType;
            model.ColumnName = ColumnName;
            model.ExpandURL = ExpandURL;
            model.ParsePage = ParsePage;
            model.MParsePage = MParsePage;
            // InputTime is set to now on every fill, which also moves the row to the front of the
            // newest-first order used by HashExpandURL.
            model.InputTime = DateTime.Now;
            return model;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. Null is
            // passed through.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 更新扩展路径
        /// </summary>
        /// <param name="sid">栏目的sid</param>
        /// <param name="id">栏目的id</param>
        /// <param name="UrlType">栏目的UrlType</param>
        public static void UpdatetbExpandURL(string sid, int id, string UrlType)
        {
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
            // The id is zero-padded to four characters and located inside each SID. Everything up
            // to and including it is replaced by the new sid. For example, with id 12 ("0012"),
            // the row SID "0001,0012,0034" and the new sid "0005,0012", charindex gives 6, and the
            // substring from 10 is ",0034", so the result is "0005,0012,0034".
            string updateResidStr = "update tbExpandURL set SID='{0}'+SUBSTRING(sid,charindex('{1}',sid)+4,len(sid))," +
                "inputtime=getdate() where UrlType='{2}' and ColumnID<>{3} and CHARINDEX('{1}',sid)<>0";
            // Placeholders are filled with string Replace rather than string.Format. {1} is used
            // twice in the template, and each Replace swaps every occurrence.
            string _snstr = updateResidStr.Replace("{0}", EscapeSqlText(sid)).Replace("{1}", id.ToString().PadLeft(4, '0')).Replace("{2}", EscapeSqlText(UrlType))
                .Replace("{3}", id.ToString());
            DbSession.Default.Excute(_snstr);
        }

        /// <summary>
        /// 更新扩展路径
        /// </summary>
        /// <param name="sid">栏目父级id拼接</param>
        /// <param name="resid">初始栏目父级id拼接</param>
        /// <param name="UrlType">栏目的UrlType</param>
        public static void UpdatetbExpandURL(string sid, string resid, string UrlType)
        {
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
            // Only rows whose SID begins with "resid," are touched, and SQL replace swaps every
            // "resid," inside them. For example, resid "0001,0002" and sid "0003,0002" turn
            // "0001,0002,0007" into "0003,0002,0007".
            string updateExpandURLStr = "update tbexpandurl set sid=replace(sid,'{0},','{1},'),inputtime=getdate() where sid like('{0},%') and urltype='{2}'";
            string eustr = updateExpandURLStr.Replace("{0}", EscapeSqlText(resid)).Replace("{1}", EscapeSqlText(sid)).Replace("{2}", EscapeSqlText(UrlType));
            DbSession.Default.Excute(eustr);
        }


        /// <summary>
        /// 删除扩展路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="oid">栏目的id</param>
        /// <param name="types">栏目</param>
        public static void DeleteExpandURLButton(object sender, int oid, ColumnType types)
        {
            // If the post-source check fails, the method returns at once without deleting or
            // clearing the cache.
            if (!ComUtls.CheckPostSource())
                return;
            if (sender is Button button && button.CommandName.ToLower() == "del")
            {
                // Deletes every row for that column id and the lowercased enum name as UrlType.
                // The command name is compared without regard to case.
                DbSession.Default.Delete<tbExpandURL>(tbExpandURL._.ColumnID == oid && tbExpandURL._.UrlType == types.ToString().ToLower());
            }
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
        }

        /// <summary>
        ///删除扩展路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="oid">栏目的id</param>
        /// <param name="types">栏目</param>
        public static void DeleteMExpandURLButton(object sender, int oid, string types)
        {
            if (!ComUtls.CheckPostSource())
                return;
            if (sender is Button button && button.CommandName.ToLower() == "del")
            {
                // The UrlType to match comes from MAdminTools.GetMColumnTypeByID for the given id
                // and types string, not from the string itself.
                DbSession.Default.Delete<tbExpandURL>(tbExpandURL._.ColumnID == oid && tbExpandURL._.UrlType == IXTEZO.Tools.OnlyMobile.MAdminTools.GetMColumnTypeByID(oid, types));
            }
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
        }

        /// <summary>
        /// 删除扩展路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="chkItem">需要删除的id</param>
        /// <param name="types">栏目</param>
        public static void DeleteExpandURLLinkButton(object sender, string chkItem, ColumnType types)
        {
            if ((sender as LinkButton).CommandName.ToLower() == "del")
            {
                // chkItem is a comma-separated id list. Entries that do not parse, or that parse
                // to 0, are skipped, so "3,,x,7" deletes only ids 3 and 7.
                foreach (var v in chkItem.Split(new string[] { "," }, StringSplitOptions.None))
                {
                    var outId = ComUtls.ParseInt(v, 0);
                    if (outId != 0)
                        DbSession.Default.Delete<tbExpandURL>(tbExpandURL._.ColumnID == outId && tbExpandURL._.UrlType == types.ToString().ToLower());
                }
            }
            // The cache is cleared even when the command name is not "del" and nothing was
            // deleted.
            ComUtls.RemoveCache(EXPANDURLKEYS[0]);
        }
        
        /// <summary>
        /// 覆盖以前管理地址
        /// </summary>
        public static string OverrideManagerPath
        {
            get { return AppWebConfigSet.GetAppWebConfig("overridemanagerpath"); }
            // The stored value is lowercased. IsOut below does the same, while the other
            // credential-like settings are stored as given.
            set { AppWebConfigSet.SetAppWebConfig("overridemanagerpath", value.ToString().ToLower()); }
        }
        /// <summary>
        /// 是否是离线版
        /// </summary>
        public static string IsOut
        {
            get { return AppWebConfigSet.GetAppWebConfig("IsOut"); }
            set { AppWebConfigSet.SetAppWebConfig("IsOut", value.ToString().ToLower()); }
        }
        /// <summary>
        /// xtuser
        /// </summary>
        public static string xtuser
        {
            get { return AppWebConfigSet.GetAppWebConfig("xtuser"); }
            set { AppWebConfigSet.SetAppWebConfig("xtuser", value.ToString()); }
        }
        /// <summary>
        /// xtpass
        /// </summary>
        public static string xtpass
        {
            get { return AppWebConfigSet.GetAppWebConfig("xtpass"); }
            set { AppWebConfigSet.SetAppWebConfig("xtpass", value.ToString()); }
        }
        /// <summary>
        /// xtaddress
        /// </summary>
        public static string xtaddress
        {
            get { return AppWebConfigSet.GetAppWebConfig("xtaddress"); }
            set { AppWebConfigSet.SetAppWebConfig("xtaddress", value.ToString()); }
        }
        /// <summary>
        /// mbuser
        /// </summary>
        public static string mbuser
        {
            get { return AppWebConfigSet.GetAppWebConfig("mbuser"); }
            set { AppWebConfigSet.SetAppWebConfig("mbuser", value.ToString()); }
        }
        /// <summary>
        /// mbpass
        /// </summary>
        public static string mbpass
        {
            get { return AppWebConfigSet.GetAppWebConfig("mbpass"); }
            set { AppWebConfigSet.SetAppWebConfig("mbpass", value.ToString()); }
        }
        /// <summary>
        /// mbaddress
        /// </summary>
        public static string mbaddress
        {
            get { return AppWebConfigSet.GetAppWebConfig("mbaddress"); }
            set { AppWebConfigSet.SetAppWebConfig("mbaddress", value.ToString()); }
        }
        /// <summary>
        /// 扩展备份路径
        /// </summary>
        public static string temppath
        {
            get { if (!string.IsNullOrEmpty(_temppath)) return _temppath;
                return _temppath = AppWebConfigSet.GetAppWebConfig("temppath"); }
            // The setter empties the backing field, so the next get rereads config. Trailing
            // slashes are trimmed, e.g. "/bak/" is stored as "/bak".
            set { _temppath = string.Empty; AppWebConfigSet.SetAppWebConfig("temppath", value.ToString().TrimEnd(new char[] { '/' })); }
        }
        /// <summary>
        /// 产品目录
        /// </summary>
        public static string productdiretorie
        {
            get { if (!string.IsNullOrEmpty(_productdiretorie)) return _productdiretorie;
                // An empty config value is never held in the field, so it is reread on every get
                // until it becomes non-empty.
                return _productdiretorie = NewTools.GetAppWebConfig("productdiretorie", false); }
            set { _productdiretorie = string.Empty; AppWebConfigSet.SetAppWebConfig("productdiretorie", value.ToString()); }
        }
        /// <summary>
        /// 项目目录
        /// </summary>
        public static string projectdiretorie
        {
            get { if (!string.IsNullOrEmpty(_projectdiretorie)) return _projectdiretorie;
                return _projectdiretorie = NewTools.GetAppWebConfig("projectdiretorie", false); }
            set { _projectdiretorie = string.Empty; AppWebConfigSet.SetAppWebConfig("projectdiretorie", value.ToString()); }
        }
        /// <summary>
        /// 模板后缀名
        /// </summary>
        public static string templateSuffix
        {
            get { if (!string.IsNullOrEmpty(_templateSuffix)) return _templateSuffix;
                return _templateSuffix = NewTools.GetAppWebConfig("templatesuffix", false); }
            set { _templateSuffix = string.Empty; AppWebConfigSet.SetAppWebConfig("templatesuffix", value.ToString()); }
        }


        /// <summary>
        /// 详情页面默认样式
        /// </summary>
        public static string[] DetailedPageDefaultStyle
        {
            // The setting is split on commas, so "a,b" gives two entries.
            get { return AppWebConfigSet.GetAppWebConfig("DetailedPageDefaultStyle").Split(new char[] { ',' }); }
        }

        /// <summary>
        /// 是否默认缓存
        /// </summary>
        private static bool? _DefaultCache = null;
        /// <summary>
        /// 是否默认缓存
        /// </summary>
        public static bool DefaultCache
        {
            // The value is parsed once and kept in the static field, defaulting to false. With no
            // setter, later config changes are not picked up.
            get { if (!_DefaultCache.HasValue)
                    _DefaultCache = ComUtls.ParseBool(NewTools.GetAppWebConfig("DefaultCache", false), false);
                return _DefaultCache.Value; }
        }

        public static string NoRead
        {
            get { return AppWebConfigSet.GetAppWebConfig("NoRead"); }
        }

        private static string getEditorWidth = "";
        public static string GetEditorWidth(string mainEditor)
        {
            // The HTML is built once and then reused. The mainEditor argument only matters on the
            // first call that produces output, and while config yields nothing the build is
            // retried on each call.
            if (string.IsNullOrEmpty(getEditorWidth))
            {
                mainEditor = MyTool.GetNotNullOrEmpty(mainEditor, "main-editor");
                string editorWidth = AppWebConfigSet.GetAppWebConfig("configEditorWidth");
                if (!string.IsNullOrEmpty(editorWidth))
                {
                    string[][] trs = MyTool.GetArrayByString(editorWidth);
                    if (trs != null && trs.Length > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        // Placeholders: {0} is the label (ss[1]), {1} is the editor class, {2} is
                        // the width value (ss[0]), and {3} is the selected style.
                        string ft = "<span class=\"f_fl f_db e_radio radio {3}\" cur=\"z_select\">{0}<span class=\"dn\"><input type=\"radio\" name=\"radioEditorWidth\" onclick=\"mainEditorWidth('.{1}','{2}');\" /></span></span>";
                        string style = "z_select";
                        bool _bool = true;//z-select该变量只能首次追加一次
                        foreach (string[] ss in trs)
                        {
                            // Only pairs with exactly two non-empty parts are rendered, and other
                            // entries are ignored.
                            if (ss != null && ss.Length == 2 && !string.IsNullOrEmpty(ss[0]) && !string.IsNullOrEmpty(ss[1]))
                            {
                                sb.AppendFormat(ft, ss[1], mainEditor, ss[0], style);
                                // Only the first valid entry is marked "z_select". After it, style
                                // is blank.
                                if (_bool)
                                {
                                    _bool = !_bool;
                                    style = "";
                                }
                            }
                        }
                        getEditorWidth = sb.ToString();
                    }
                }
            }
            return getEditorWidth;
        }

        /// <summary>
        /// 预设通道
        /// </summary>
        /// <returns></returns>
        public static string GetChannelColumnID()
        {
            string channelColumnID = AppWebConfigSet.GetAppWebConfig("ChannelColumnID");
            // The channel column id falls back to "12" when the setting is empty.
            return MyTool.GetNotNullOrEmpty(channelColumnID, "12");
        }


        /// <summary>
        /// 是否添加标题后缀
        /// </summary>
        private static bool? _AddTitlePostfix = null;
        /// <summary>
        /// 是否添加标题后缀
        /// </summary>
        public static bool AddTitlePostfix
        {
            get { if (!_AddTitlePostfix.HasValue)
                    _AddTitlePostfix = !NewTools.GetAppWebConfig("AddTitlePostfix", false).Equals("false");
                return _AddTitlePostfix == true; }
        }
    }
}

namespace IXTEZO.Tools.Interface
{
    /// <summary>
    /// 后台页面插件
    /// </summary>
    public abstract class IPagePlugBase
    {
        /// <summary>
        /// 页面加载时执行
        /// </summary>
        public abstract void Page_Load(object sender, EventArgs e, bool IsPostBack);

        /// <summary>
        /// 打开对象时，将对象赋值到Cookies前执行
        /// </summary>
        public abstract void FillObjectBefore(object obj);

        /// <summary>
        /// 打开对象时，将对象赋值到Cookies后执行
        /// </summary>
        public abstract void FillObjectAfter(object obj);

        /// <summary>
        /// 保存对象时，保存数据之前执行
        /// </summary>
        public abstract void SaveObjectBefore(object obj);

        /// <summary>
        /// 保存对象时，保存数据之前对对象做操作
        /// </summary>
        public abstract void SetupObject(object obj);

        /// <summary>
        /// 保存对象时，保存数据之后执行
        /// </summary>
        public abstract void SaveObjectAfter(object obj);

        /// <summary>
        /// 绑定数据时
        /// true[不执行绑定数据操作]
        /// false[正常绑定数据]
        /// </summary>
        public abstract bool BindObjects();
    }
}
