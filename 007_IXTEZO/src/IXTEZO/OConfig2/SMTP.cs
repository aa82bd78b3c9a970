/*
 * Exposes site-wide settings as static properties, most of which read or write a named key through
 * AppWebConfigSet on every access, and renders navigation menus as HTML. A few values are computed
 * once and kept in static fields or the ASP.NET cache: the mobile sync flag, the image domains,
 * the reserved key list, the header and footer HTML, and the service link. Later changes to the
 * store are not seen until those are cleared, and ResetHeaderFooter is the only method here that
 * clears the menu caches. Menu definitions come from /Config/Mune.xml under the site root. They
 * are read either as a deserialized list (GetMunelist, GetMune(int)) or as a DataTable filtered by
 * MenuType, Enable and ParentID, and turned into nested <ul> markup, built recursively or from
 * configurable per-depth templates.
 */
using System;
using IXTEZO.Tools;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXTEZO.OConfig;
using System.IO;
using System.Data;
using System.Web.Caching;
using System.Web;
namespace IXTEZO.OConfig2
{
public class SMTP
{
    #region 手机端是否同步 true 同步 false 不同步
    /// <summary>
    /// Stays null until IsSyncMobile is first read; once set, it is kept for the life of the
    /// process, because nothing here resets it.
    /// </summary>
    private static bool? _IsSyncMobile = null;
    public static bool IsSyncMobile
    {
        get
        {
            // The stored text is read only once; both branches below assign the field, so later
            // calls go straight to the return.
            if (!_IsSyncMobile.HasValue)
            {
                string str = NVEngine.Tools.NewTools.GetMobileGlobal("IsSyncMobile");

                // The default differs by mode. With AdminTools.IsHach set, only the exact text
                // "true" enables syncing, so a missing or different value means false. Otherwise
                // everything except the exact text "false" enables it, so an empty value means
                // true. Comparisons are case-sensitive: "True" gives false in the first mode and
                // true in the second.
                if (IXTEZO.Admin.Tools.AdminTools.IsHach)
                {
                    _IsSyncMobile = str.Equals("true");
                }
                else
                {
                    _IsSyncMobile = !str.Equals("false");
                }
            }
            return (bool)(_IsSyncMobile);
        }
    }
    #endregion
    #region 客服QQ
    public static string kefuqq
    {
        // Each get and set goes straight to the store under the "kefuqq" key with nothing cached,
        // as is the case for most properties in this class.
        get { return AppWebConfigSet.GetAppWebConfig("kefuqq"); }
        set { AppWebConfigSet.SetAppWebConfig("kefuqq", value.ToString()); }
    }
    #endregion
    #region 客服电话
    public static string kefutel
    {
        get { return AppWebConfigSet.GetAppWebConfig("kefutel"); }
        set { AppWebConfigSet.SetAppWebConfig("kefutel", value.ToString()); }
    }
    #endregion
    #region 客服备用QQ
    public static string kefuqqs
    {
        get { return AppWebConfigSet.GetAppWebConfig("kefuqqs"); }
        set { AppWebConfigSet.SetAppWebConfig("kefuqqs", value.ToString()); }
    }
    #endregion
    #region 是否启用系统提供的检查配置

    public static bool IsOverrideManagerPath
    {
        // ComUtls.ParseBool supplies false when the stored text does not parse; the setter stores
        // bool.ToString(), i.e. "True" or "False".
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("isoverridemanagerpath"), false); }
        set { AppWebConfigSet.SetAppWebConfig("isoverridemanagerpath", value.ToString()); }
    }
    #endregion

    #region 照片域名
    /// <summary>
    /// Pc域名
    /// </summary>
    private static string _PCImageDomain = null;
    /// <summary>
    /// The value is cached in the static field after the first read. A null from the store leaves
    /// the field null, so the store is queried again next time, while an empty string is cached.
    /// The setter updates the cache and the store together, so writes through this property show at
    /// once, but writes made to the store elsewhere are not seen.
    /// </summary>
    public static string PCImageDomain
    {
        get
        {
            if (_PCImageDomain == null)
            {
                _PCImageDomain = AppWebConfigSet.GetAppWebConfig("PCImageDomain");
            }
            return _PCImageDomain;
        }
        set
        {
            _PCImageDomain = value;
            AppWebConfigSet.SetAppWebConfig("PCImageDomain", _PCImageDomain);
        }
    }


    /// <summary>
    /// 手机域名
    /// </summary>
    private static string _MCImageDomain = null;
    /// <summary>
    /// Uses the same caching scheme as PCImageDomain, under the "MCImageDomain" key.
    /// </summary>
    public static string MCImageDomain
    {
        get
        {
            if (_MCImageDomain == null)
            {
                _MCImageDomain = AppWebConfigSet.GetAppWebConfig("MCImageDomain");
            }
            return _MCImageDomain;
        }
        set
        {
            _MCImageDomain = value;
            AppWebConfigSet.SetAppWebConfig("MCImageDomain", _MCImageDomain);
        }
    }
    #endregion
    #region 获取你数据库中所有配置结果
    /// <summary>
    /// Holds the comma-wrapped list of keys that GetConfig must not expose; PrivateSets builds it
    /// lazily.
    /// </summary>
    private static string _PrivateSets = string.Empty;
    /// <summary>
    /// Returns the stored value for a key unless the key is empty or listed as private; in either
    /// of those cases it returns an empty string. The key is lowercased and wrapped in commas
    /// before the lookup so only whole entries match. With ",alpha,beta," in the list,
    /// GetConfig("BETA") is refused, but "bet" is not, because ",bet," is not a substring.
    /// </summary>
    public static string GetConfig(string key)
    {
        if (!string.IsNullOrEmpty(key) && (!PrivateSets.Contains("," + key.ToLower() + ",")))
        {
            return AppWebConfigSet.GetAppWebConfig(key);
        }
        return string.Empty;
    }
    private static string PrivateSets
    {
        get
        {
            // The built list always starts with a comma, so it is never empty once built, and the
            // reflection below runs only on the first call.
            if (string.IsNullOrEmpty(_PrivateSets))
            {
                // Every public property name of PrivateSet, lowercased, becomes a private key, so
                // adding a property there hides the matching config key from GetConfig.
                System.Type classType = typeof(PrivateSet);
                System.Reflection.PropertyInfo[] propinfo = classType.GetProperties();
                StringBuilder sb = new StringBuilder(",");
                foreach (System.Reflection.PropertyInfo pi in propinfo)
                {
                    sb.Append(pi.Name.ToLower() + ",");
                }
                // NoRead is appended as it stands, with no lowercasing and no added delimiters.
                // Its entries must therefore be lowercase and comma-separated to be matched by the
                // lookup in GetConfig.
                if (!string.IsNullOrEmpty(PrivateSet.NoRead))
                    sb.Append(PrivateSet.NoRead);
                sb.Append(",customernumber,");
                _PrivateSets = sb.ToString();
            }
            return _PrivateSets;
        }
    }

    #endregion
    //图片压缩宽
    public static int P_img_width
    {
        // Convert.ToInt32 on a string returns 0 for null and throws FormatException for
        // non-numeric text; there is no default value as with the ComUtls.ParseInt getters
        // elsewhere in this class.
        get { return Convert.ToInt32(AppWebConfigSet.GetAppWebConfig("width")); }
        set { AppWebConfigSet.SetAppWebConfig("width", value.ToString()); }
    }
    /// <summary>
    /// The value is stored and returned as text, not parsed into a bool.
    /// </summary>
    public static string IsSubSite
    {
        get
        {
            return AppWebConfigSet.GetAppWebConfig("IsSubSite");
        }
        set
        {
            AppWebConfigSet.SetAppWebConfig("IsSubSite", value);
        }
    }
    //图片压缩高
    public static int P_img_height
    {
        // Converts the same way as P_img_width, under the "height" key.
        get { return Convert.ToInt32(AppWebConfigSet.GetAppWebConfig("height")); }
        set { AppWebConfigSet.SetAppWebConfig("height", value.ToString()); }
    }

    #region 联系我们
    public static string lianxfangs
    {
        get { return AppWebConfigSet.GetAppWebConfig("lianxfangs"); }
        set { AppWebConfigSet.SetAppWebConfig("lianxfangs", value.ToString()); }
    }
    public static bool Enlablelx
    {
        // bool.Parse accepts only "True" or "False" (any case, surrounding whitespace allowed) and
        // throws on anything else, including an empty value; there is no fallback as with
        // ComUtls.ParseBool.
        get { return bool.Parse(AppWebConfigSet.GetAppWebConfig("Enlablelx")); }
        set { AppWebConfigSet.SetAppWebConfig("Enlablelx", value.ToString()); }
    }
    public static string leftLx
    {
        get { return AppWebConfigSet.GetAppWebConfig("leftlx"); }
        set { AppWebConfigSet.SetAppWebConfig("leftlx", value.ToString()); }
    }
    #endregion
    #region  悬浮图片位置
    public static bool ImPosition
    {
        // Falls back to true when the stored value is missing or does not parse.
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("imposition"), true); }
        set { AppWebConfigSet.SetAppWebConfig("imposition", value.ToString()); }
    }
    public static int ImTopOffSet
    {
        // Falls back to 160 when the stored value is missing or not an integer.
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("imtopoffset"), 160); }
        set { AppWebConfigSet.SetAppWebConfig("imtopoffset", value.ToString()); }
       
    }
    #endregion

    #region 备案号
    public static string BeiAn
    {
        get
        {
            string barItem = AppWebConfigSet.GetAppWebConfig("beian");
            // An empty registration number is replaced by a language-specific placeholder chosen
            // by AdminTools.IsEn.
            if (string.IsNullOrEmpty(barItem))
                barItem = IXTEZO.Admin.Tools.AdminTools.IsEn ? "No record number" : "备案号：暂无";
            // A value that already starts with "<a" is treated as complete markup and returned
            // untouched. Anything else is wrapped in a nofollow link that opens in a new window,
            // with the text used as both the title and the link text.
            if (barItem.StartsWith("<a"))
            {
                return barItem;
            }
            return "<a href=\"http://www.miitbeian.gov.cn/\" title=\"" + barItem + "\" target=\"_blank\" rel=\"nofollow\">" + barItem + "</a>";

        }
        set { AppWebConfigSet.SetAppWebConfig("beian", value.ToString()); }
    }
    #endregion

    #region 菜单
    /// <summary>
    /// 获得菜单列表
    /// </summary>
    /// <returns></returns>
    public static List<MuneXML> GetMunelist()
    {
        List<MuneXML> listAll = new List<MuneXML>();
        // If the menu file is missing, a single enabled top-level home item (OID "1", ParentID
        // "0", Order 1, URL "/") is written to it first, so the file exists before the
        // deserialization below.
        if (!File.Exists(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml"))
        {
            MuneXML mxl = new MuneXML();
            mxl.OID = "1";
            mxl.Title = "首页";
            mxl.ParentID = "0";
            mxl.Order = 1;
            mxl.URL = "/";
            // Target uses the literal "本窗口" as the same-window marker; every renderer in this
            // class omits target="_blank" only for that exact value.
            mxl.Target = "本窗口";
            mxl.Enable = 1;
            mxl.CssName = "";
            listAll.Add(mxl);
            XMLTool.SerObject(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml", listAll);
        }
        // The list is re-read from disk on every call, so it reflects the current file; nothing
        // here caches it.
        listAll = XMLTool.Deserialize(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
        return listAll;
    }
    public static string GetMune(int modeltype)
    {
        // Renders the enabled top-level items (ParentID "0"), sorted by Order, as a <ul>, each
        // with its nested children from GetMuneChildren at level 2. modeltype 2 wraps the title in
        // a <span>; any other value emits it bare. An empty URL becomes "#". Returns an empty
        // string when no top-level item is enabled.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        List<MuneXML> listAlll = GetMunelist();
        List<MuneXML> listchild = listAlll.FindAll(
            delegate(MuneXML p)
            { return p.ParentID == "0" && p.Enable == 1; });

        // List.Sort is not stable, so items with equal Order can come out in any relative order.
        listchild.Sort(delegate(MuneXML p1, MuneXML p2)
        { return p1.Order.CompareTo(p2.Order); }
        );
        if (listchild.Count > 0)
        {
            sb.Append("<ul>");
            foreach (MuneXML m in listchild)
            {
                if (modeltype == 2)
                {
                    sb.Append("<li " + (m.CssName.Length > 0 ? "class=\"" + m.CssName + "\"" : "") + "><a href=\"" + (m.URL.Length > 0 ? m.URL : "#") + "\" title=\"" + m.Title + "\"  " + (m.Target == "本窗口" ? "" : "target=\"_blank\"") + "><span>" + m.Title + "</span></a>" + GetMuneChildren(listAlll, m.OID, 2) + "</li>");
                }
                else
                {
                    sb.Append("<li " + (m.CssName.Length > 0 ? "class=\"" + m.CssName + "\"" : "") + "><a href=\"" + (m.URL.Length > 0 ? m.URL : "#") + "\" title=\"" + m.Title + "\"  " + (m.Target == "本窗口" ? "" : "target=\"_blank\"") + ">" + m.Title + "</a>" + GetMuneChildren(listAlll, m.OID, 2) + "</li>");
                }
            }
            sb.Append("</ul>");
        }
        return sb.ToString();
    }
    public static string GetMuneChildren(List<MuneXML> listAlll, string oid, int index)
    {
        // Recursively renders the enabled children of oid, in Order. index only picks the list
        // class: 2 gives "erj" and anything else gives "sanj". Every call below the second level
        // passes 3, so all deeper lists share "sanj". For example, home (OID 1) with child about
        // (parent 1) and grandchild team (parent of about) produce a plain <ul>, then <ul
        // class='erj'>, then <ul class='sanj'>. An item with no enabled children gets no empty
        // <ul>, and the recursion stops there.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        List<MuneXML> listchild = listAlll.FindAll(
            delegate(MuneXML p)
            { return p.ParentID == oid && p.Enable == 1; });

        listchild.Sort(delegate(MuneXML p1, MuneXML p2)
        { return p1.Order.CompareTo(p2.Order); }
        );
        if (listchild.Count > 0)
        {
            sb.Append("<ul " + (index == 2 ? "class='erj'" : "class='sanj'") + ">");
            foreach (MuneXML m in listchild)
            {
                sb.Append("<li " + (m.CssName.Length > 0 ? "class=\"" + m.CssName + "\"" : "") + "><a href=\"" + (m.URL.Length > 0 ? m.URL : "#") + "\" title=\"" + m.Title + "\"  " + (m.Target == "本窗口" ? "" : "target=\"_blank\"") + ">" + m.Title + "</a>" + GetMuneChildren(listAlll, m.OID, 3) + "</li>");
            }
            sb.Append("</ul>");
        }
        return sb.ToString();
    }
    #region 使用配置获取菜单
    /// <summary>
    /// Holds the cached output of both GetHeader overloads. They share this one field, so whichever
    /// overload runs first fixes the HTML the other returns until ResetHeaderFooter runs.
    /// </summary>
    private static string Header;
    /// <summary>
    /// Holds the cached output of GetFooter, whatever appendString later calls pass.
    /// </summary>
    private static string Footer;
    /// <summary>
    /// 重置头和尾
    /// </summary>
    public static void ResetHeaderFooter()
    {
        // Clears every cached menu fragment kept here, plus the template cache and two ComUtls
        // cache entries, so the next render reads Mune.xml again. It must be called after the menu
        // file or the header/footer templates change.
        NVEngine.NVTempHelp.ClearCache();
        FooterByConfig = null;
        HeaderByConfig = null;
        Header = null;
        Footer = null;
        // The cache key strings are passed verbatim, leading space included, so they only clear
        // entries stored under exactly these names.
        ComUtls.RemoveCache(" tbMenu tbMune DataTable");
        ComUtls.RemoveCache("_Footer_");
    }
    public static DataView GetMuneDataView(DataTable DT, string sqlwhere)
    {
        // Works on a copy so the row filter and sort do not change the DefaultView of the caller's
        // table, which recursive callers keep reusing. sqlwhere uses DataView RowFilter syntax,
        // e.g. "Enable=1 and ParentID=0 and MenuType=1", and rows come out sorted by the Order
        // column ascending.
        DT = DT.Copy();
        DT.DefaultView.RowFilter = sqlwhere;
        DT.DefaultView.Sort = "Order ASC";
        return DT.DefaultView;
    }
    public static string GetMuneAds(string html,int type,int oid)
    {
        // Only HTML containing "{ad}" triggers an ad lookup. The ad group key is "header_ad_" plus
        // oid for type 1 and "footer_ad_" plus oid for any other type; type 2 with oid 5 gives
        // "footer_ad_5".
        if (html.Contains("{ad}"))
        {
            StringBuilder sb = new StringBuilder();
            string key = "";
            if (type == 1)
            {
                key = "header_ad_" + oid;
            }
            else
            {
                key = "footer_ad_" + oid;
            }

            using (DataTable dt = NVTools.Tools.GetAds(key))
            {
                if (dt.Rows.Count > 0)
                {
                    string js;
                    foreach (DataRow dr in dt.Rows)
                    {                        
                        js = dr[IXTEZO.Entities.tbAd._.JS.Name].ToString();
                        // A row with no custom JS falls back to a linked-image template. Either
                        // template is then filled from the row's URL, short description, title and
                        // photo columns.
                        if (string.IsNullOrEmpty(js))
                        {
                            js = "<a href=\"{url}\" title=\"{shortdesc}\"><img src=\"{photopath}\" alt=\"{shortdesc}\" title=\"{shortdesc}\"/></a>";
                        }
                        // Replacing "{photo}" before "{photopath}" and "{photoname}" leaves those
                        // two intact, because each placeholder includes its closing brace.
                        sb.Append(js.Replace("{url}", dr[IXTEZO.Entities.tbAd._.URL.Name].ToString()).Replace("{shortdesc}", dr[IXTEZO.Entities.tbAd._.shortDesc.Name].ToString()).Replace("{title}", dr[IXTEZO.Entities.tbAd._.Title.Name].ToString()).Replace("{photo}", dr[IXTEZO.Entities.tbAd._.Photo.Name].ToString()).Replace("{photopath}", dr[IXTEZO.Entities.tbAd._.PhotoPath.Name].ToString()).Replace("{photoname}", dr[IXTEZO.Entities.tbAd._.PhotoName.Name].ToString()));
                    }
                }
            }
            // Besides "{ad}", the surrounding HTML may use "{keyname}" and "{oid}", which receive
            // the ad key and the parent id. With no ad rows, "{ad}" becomes empty.
            return html.Replace("{keyname}", key).Replace("{oid}", oid.ToString()).Replace("{ad}", sb.ToString());
        }
        return html;
    }
    public static string GetHeaderOrFooterByConfig(int type, DataTable dt,string[][] temps, int depth,int parentid)
    {
        // Renders one menu level from a per-depth template set. temps[depth] must have exactly
        // three parts: before, item and after. Otherwise, or when depth runs past the array, it
        // returns an empty string, which is what ends the recursion. The level shows enabled rows
        // of the given MenuType whose ParentID equals parentid. With no such rows nothing is
        // emitted, not even the before and after parts.
        string[] temp = null;
        if (temps == null || depth >= temps.Length || (temp = temps[depth]).Length!=3)
        {
            return string.Empty;
        }
        DataView dv = GetMuneDataView(dt, "Enable=1 and ParentID=" + parentid+" and MenuType="+type);
        // depth is advanced before the loop so every child call uses the next template set.
        depth++;
        StringBuilder sbd = new StringBuilder();        
        if (dv.Count > 0)
        {
            sbd.Append(GetMuneAds(temp[0],type,parentid));
            // Children are rendered only when the item template contains "{content}". Each row's
            // OID (100 if it does not parse) becomes the parent for the next depth, and the child
            // HTML replaces "{content}" after GetMuneUrl has filled in the row's fields. For
            // example, with two template sets, a top item with OID 7 pulls its ParentID 7 children
            // using temps[1]. Their own "{content}" resolves to empty because temps[2] does not
            // exist.
            bool isresolveContent = temp[1].Contains("{content}");
            if (isresolveContent)
            {
                string html;
                foreach (DataRowView dr in dv)
                {
                    html = GetHeaderOrFooterByConfig(type,dt, temps, depth, ComUtls.ParseInt(dr["OID"].ToString(), 100));
                    sbd.Append(NVTools.Tools.GetMuneUrl(dr.Row, temp[1]).Replace("{content}", html));
                }                
            }
            else
            {                
                foreach (DataRowView dr in dv)
                {
                    sbd.Append(NVTools.Tools.GetMuneUrl(dr.Row, temp[1]));
                } 
            }
            sbd.Append(GetMuneAds(temp[2], type, parentid));
        }
        return sbd.ToString();
    }
    /// <summary>
    /// Holds the cached header HTML. Only a non-empty result is kept, so an empty render is retried
    /// on every call.
    /// </summary>
    private static string HeaderByConfig = null;
    public static string GetHeaderByConfig()
    {
        if (!string.IsNullOrEmpty(HeaderByConfig)) return HeaderByConfig;
        // The template text comes from NVEngine's config store under "HeaderConfig" and is split
        // into per-depth template sets by MyTool.GetArrayByString. With no sets, an empty string
        // is returned and nothing is cached.
        string[][] tempArray = MyTool.GetArrayByString(NVEngine.Tools.NewTools.GetAppWebConfig("HeaderConfig"));
        if (tempArray != null&&tempArray.Length>0)
        {
            DataTable dt = XMLTool.GetXML(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
            StringBuilder sb = new StringBuilder();
            // Header menus are MenuType 1 and start from ParentID 0 at depth 0.
            sb.Append(GetHeaderOrFooterByConfig(1,dt, tempArray, 0,0));
            dt.Dispose();
            return HeaderByConfig=sb.ToString();
        }
        return string.Empty;
    }
    private static string FooterByConfig = null;
    public static string GetFooterByConfig()
    {
        // This is the footer counterpart of GetHeaderByConfig: MenuType 2, config key
        // "FooterConfig", and the same rule of caching only non-empty output.
        if (!string.IsNullOrEmpty(FooterByConfig)) return FooterByConfig;
        string[][] tempArray = MyTool.GetArrayByString(NVEngine.Tools.NewTools.GetAppWebConfig("FooterConfig"));
        if (tempArray != null && tempArray.Length > 0)
        {
            DataTable dt = XMLTool.GetXML(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
            StringBuilder sb = new StringBuilder();
            sb.Append(GetHeaderOrFooterByConfig(2, dt, tempArray, 0, 0));
            dt.Dispose();
            return FooterByConfig=sb.ToString();
        }
        return string.Empty;
    }
    #endregion
    public static DataTable GetMuneDataTable()
    {
        // Reads Mune.xml fresh on each call; GetMune(DataTable, ...) calls this only when given
        // null, so passing a table along avoids re-reading.
        DataTable dt = XMLTool.GetXML(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
        return dt;
    }
    /// <summary>
    /// 头部的菜单
    /// </summary>
    /// <returns></returns>
    public static string GetHeader(string str)
    {
        // str has the form "flag$separator$append". A leading "1" or "0" sets whether titles are
        // wrapped in <span> and moves the separator to the second part; any other first part is
        // taken as the separator itself, with no span.
        if (!string.IsNullOrEmpty(Header)) { return Header; }
        bool hasPaiD = false;
        string[] strPaiT = str.Split('$');
        string firstSpanText = strPaiT[0];
        // When there is no third part, hasAppend stays true and the link text includes the span
        // choice and the <em> remark; a third part other than "1" reduces the link text to the
        // bare title.
        bool hasAppend = true;
        if (firstSpanText.Equals("1"))
        {
            hasPaiD = true;
            firstSpanText = strPaiT.Length > 1 ? strPaiT[1] : "";
        }
        else if (firstSpanText.Equals("0"))
        {
            hasPaiD = false;
            firstSpanText = strPaiT.Length > 1 ? strPaiT[1] : "";
        }
        if (strPaiT.Length > 2)
        {
            hasAppend = strPaiT[2].Equals("1");
        }

        // A separator ending in "_" goes inside the link, after the title (slot {7}); otherwise it
        // goes after </a> and before any submenu (slot {8}). Underscores are trimmed from both
        // ends either way.
        bool isAppendEnd = !firstSpanText.EndsWith("_");
        firstSpanText = firstSpanText.Trim('_');

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        DataTable dt = GetMuneDataTable();
        // Only enabled MenuType 1 rows with parentid 0 form the top level. Their submenus come
        // from GetHeader(dt, oid, 2), which renders through GetMune with mtype 1.
        DataRow[] list = dt.Select("MenuType = 1 and enable=1 and parentid=0", "Order ASC");
        string top = "<li{0}><a href=\"{1}\" title=\"{2}\"{3} {6}>{4}{7}</a>{8}{5}</li>";
        if (list.Length > 0)
        {
            sb.Append("<ul>");
            int index = 0;
            bool f = false;
            foreach (DataRow dr in list)
            {
                string title = dr["Title"].ToString();
                string remark = dr["reTitle"].ToString();
                string url = dr["URL"].ToString();
                string target = dr["Target"].ToString();
                string cssName = dr["CssName"].ToString();
                string oid = dr["oid"].ToString();
                string isRel = dr["IsRel"].ToString();
                // f is true only for the last item, so the separator appears between items but not
                // after the final one. With "1$|$1" and three items, the first two links show
                // <span>title</span> followed by "|", and the third has no separator.
                f = index > list.Length - 2;
                remark = string.IsNullOrEmpty(remark) ? "" : "<em>" + remark + "</em>";
                url = GetURL(url);
                // Relative URLs are prefixed with Common.SiteDomain. Anything starting with "http"
                // (including "https") or containing "javascript:", such as the void link GetURL
                // substitutes for an empty URL or "#", is left as is. For example, "/about.html"
                // becomes SiteDomain + "/about.html".
                if (!url.StartsWith("http") && url.IndexOf("javascript:", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    url = IXTEZO.OConfig.Common.SiteDomain + url;
                }
                // Format slots: {0} class, {1} url, {2} title attribute, {3} target, {4} link
                // text, {5} submenu, {6} nofollow when IsRel is "1", and {7}/{8} the separator
                // inside or after the link.
                sb.AppendFormat(top, cssName == "" ? "" : " class=\"" + cssName + "\"", url, title, target == "本窗口" ? "" : " target=\"_blank\"", hasAppend ? hasPaiD ? "<span>" + title + "</span>" + remark : title + remark : title, GetHeader(dt, oid, 2), isRel == "1" ? " rel=\"nofollow\" " : "", isAppendEnd ? "" : (f ? "" : firstSpanText), isAppendEnd ? (f ? "" : firstSpanText) : "");
                index++;
            }
            sb.Append("</ul>");
        }
        Header = sb.ToString();
        return Header;
    }
    public static string GetHeader(bool hasSpan)
    {
        // This is the simpler variant with no separator: hasSpan chooses between
        // <span>title</span> plus remark and title plus remark. It shares the Header cache with
        // the string overload.
        if (!string.IsNullOrEmpty(Header)) { return Header; }
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        DataTable dt = XMLTool.GetXML(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
        DataRow[] list = dt.Select("MenuType = 1 and enable=1 and parentid=0", "Order ASC");
        string top = "<li{0}><a href=\"{1}\" title=\"{2}\"{3} {6}>{4}</a>{5}</li>";
        if (list.Length > 0)
        {
            sb.Append("<ul>");
            foreach (DataRow dr in list)
            {
                string title = dr["Title"].ToString();
                string remark = dr["reTitle"].ToString();
                string url = dr["URL"].ToString();
                string target = dr["Target"].ToString();
                string cssName = dr["CssName"].ToString();
                string oid = dr["oid"].ToString();
                string isRel = dr["IsRel"].ToString();
                remark = string.IsNullOrEmpty(remark) ? "" : "<em>" + remark + "</em>";
                url = GetURL(url);
                if (!url.StartsWith("http") && url.IndexOf("javascript:", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    url = IXTEZO.OConfig.Common.SiteDomain + url;
                }
                sb.AppendFormat(top, cssName == "" ? "" : " class=\"" + cssName + "\"", url, title, target == "本窗口" ? "" : " target=\"_blank\"", hasSpan ? "<span>" + title + "</span>" + remark : title + remark, GetHeader(dt, oid, 2), isRel == "1" ? " rel=\"nofollow\" " : "");
            }
            sb.Append("</ul>");
        }
        Header = sb.ToString();
        return Header;
    }
    /// <summary>
    /// 获取菜单
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="parentId"></param>
    /// <param name="model"></param>
    /// <param name="mtype"></param>
    /// <returns></returns>
    public static string GetMune(DataTable dt, string parentId, int model, int mtype)
    {
        if (dt == null)
        {
            // A null table is loaded from Mune.xml.
            dt = GetMuneDataTable();
        }
        // The template key combines model and mtype; model 2 with mtype 1 reads
        // "Mune_2_1_Template".
        string temp=AppWebConfigSet.GetAppWebConfig(string.Format("Mune_{0}_{1}_Template",model,mtype));
        if (!string.IsNullOrEmpty(temp))
        {
            string exectedString = "Execute:";
            // An "Execute:" template names a method for ComUtls.InvokeMethod as two ';'-separated
            // parts and passes it (dt, parentId, model, mtype). A null result, or text that does
            // not split into exactly two parts, falls through to the checks below.
            if (temp.StartsWith(exectedString))
            {
                string[] nValue = temp.Replace(exectedString, "").Split(';');
                if (nValue.Length == 2)
                {
                    object obj=ComUtls.InvokeMethod(nValue[0],nValue[1],new object[]{dt,parentId,model,mtype});
                    if (obj != null)
                    {
                        return obj.ToString();
                    }
                }
            }
            // A template containing "||" is treated as layered template sets. It is rendered by
            // GetHeaderOrFooterByConfig with menu type 1 and parentId parsed to an int, or -1 if
            // it is not a number.
            if (temp.Contains("||"))
            {
                string[][] tempArray = MyTool.GetArrayByString(temp);
                if (tempArray != null && tempArray.Length > 0)
                {
                    return GetHeaderOrFooterByConfig(1, dt, tempArray, 0, ComUtls.ParseInt(parentId,-1));
                }
            }
        }
        // For the default rendering, the list class is "erj" for model 2 and "sanj" otherwise.
        // Each item's children come from GetHeader(dt, oid, 3), which is this method again with
        // model 3 and mtype 1, so every deeper level uses "sanj" and header rows.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();

        string top = "<li{0}><a href=\"{1}\" title=\"{2}\" {3} {6}>{5}</a>{4}</li>";

        // parentId is placed into the filter text as given, so it must be a value the Select
        // expression accepts, such as "0" or "12".
        DataRow[] list = dt.Select("MenuType = " + mtype + " and enable=1 and parentid=" + parentId, "Order ASC");

        if (list.Length > 0)
        {
            sb.AppendFormat("<ul class=\"{0}\">", model == 2 ? "erj" : "sanj");

            foreach (DataRow dr in list)
            {
                string title = dr["Title"].ToString();
                string remark = dr["reTitle"].ToString();
                string url = dr["URL"].ToString();
                string target = dr["Target"].ToString();
                string cssName = dr["CssName"].ToString();
                string oid = dr["oid"].ToString();
                string isRel = dr["IsRel"].ToString();
                remark = string.IsNullOrEmpty(remark) ? "" : "<em>" + remark + "</em>";
                url = GetURL(url);
                if (!url.StartsWith("http") && url.IndexOf("javascript:", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    url = IXTEZO.OConfig.Common.SiteDomain + url;
                }
                // Unlike GetHeader, the link text here is always the title followed by the <em>
                // remark, and slot {4} holds the submenu.
                sb.AppendFormat(top, cssName == "" ? "" : " class=\"" + cssName + "\"", url, title, target == "本窗口" ? "" : " target=\"_blank\"", GetHeader(dt, oid, 3), title + remark, isRel == "1" ? " rel=\"nofollow\" " : "");
            }
            sb.Append("</ul>");
        }
        return sb.ToString();
    }
    public static string GetHeader(DataTable dt, string parentId, int model)
    {
        // This is shorthand for GetMune with mtype 1, and the submenu calls in this class go
        // through it.
        return GetMune(dt, parentId, model, 1);
    }
    public static string GetFooter(string appendString)
    {
        // Renders every enabled MenuType 2 row, whatever its parent, as a flat run of links sorted
        // by Order. Each link is followed by appendString, and the trailing copy is then cut off,
        // so three links with " | " give "A | B | C". The result is cached in Footer on the first
        // call, so later appendString values are ignored until ResetHeaderFooter.
        if (!string.IsNullOrEmpty(Footer)) { return Footer; }
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        DataTable dt = XMLTool.GetXML(HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml");
        DataRow[] list = dt.Select("MenuType = 2 and Enable=1", "Order ASC");
        if (list.Length > 0)
        {
            string top = "<a href=\"{0}\" title=\"{1}\"{2}{3} {5}>{1}</a>{4}";
            foreach (DataRow dr in list)
            {
                string title = dr["Title"].ToString();
                string url = dr["URL"].ToString();
                string target = dr["Target"].ToString();
                string cssName = dr["CssName"].ToString();
                string isRel = dr["IsRel"].ToString();
                url = GetURL(url);
                if (!url.StartsWith("http") && url.IndexOf("javascript:", StringComparison.OrdinalIgnoreCase) == -1)
                {
                    url = IXTEZO.OConfig.Common.SiteDomain + url;
                }
                sb.AppendFormat(top, url, title, cssName.Length > 0 ? " class=\"" + cssName + "\"" : "", target == "本窗口" ? "" : " target=\"_blank\"", appendString, isRel == "1" ? " rel=\"nofollow\" " : "");
            }
            // The length check keeps Remove in range when appendString is not shorter than the
            // built text.
            if (!string.IsNullOrEmpty(appendString) && sb.Length > appendString.Length) { sb.Remove(sb.Length - appendString.Length, appendString.Length); }
        }
        Footer = sb.ToString();
        return Footer;
    }
    private static string GetURL(string url)
    {
        // An empty URL or "#" becomes a no-op javascript link. Any other URL has its double quotes
        // encoded as %22 so it cannot end the href attribute it is inserted into.
        if (string.IsNullOrEmpty(url) || url == "#")
            return "javascript:void(0);";
        return url.Replace("\"", "%22");
    }
    #endregion
    //删除原版权
    public static string ReName
    {
        get { return AppWebConfigSet.GetAppWebConfig("rename"); }
        set { AppWebConfigSet.SetAppWebConfig("rename", value.ToString()); }
    }
    //编辑器切换
    public static bool EnableBaiduEditor
    {
        // Falls back to false when the value is missing or does not parse.
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("editor"), false); }
        set { AppWebConfigSet.SetAppWebConfig("editor", value.ToString()); }
    }

    #region 新浪微博
    public static string SinaWeibo
    {
        get
        {
            string a = AppWebConfigSet.GetAppWebConfig("sinaweibo");
            // An empty stored value falls back to the service's public homepage.
            if (!string.IsNullOrEmpty(a)) { return a; }
            return "http://www.weibo.com/";
        }
        set { AppWebConfigSet.SetAppWebConfig("sinaweibo", value.ToString()); }
    }
    #endregion

    #region 腾讯微博
    public static string TXWeibo
    {
        get
        {
            string a = AppWebConfigSet.GetAppWebConfig("txweibo");
            // An empty stored value falls back to the service's public homepage.
            if (!string.IsNullOrEmpty(a)) { return a; }
            return "http://t.qq.com/";
        }
        set { AppWebConfigSet.SetAppWebConfig("txweibo", value.ToString()); }
    }
    #endregion

    #region 统计代码
    public static string TongJi
    {
        get { return AppWebConfigSet.GetAppWebConfig("tongji"); }
        set { AppWebConfigSet.SetAppWebConfig("tongji", value.ToString()); }
    }
    #endregion

    #region 其它链接
    public static string OtherLinks
    {
        get { return AppWebConfigSet.GetAppWebConfig("otherlinks"); }
        set { AppWebConfigSet.SetAppWebConfig("otherlinks", value.ToString()); }
    }
    #endregion

    #region 客服
    public static string KeFu
    {
        get
        {
            string str = AppWebConfigSet.GetAppWebConfig("kefu");
            // The script tag is built from Talk99.Talk99ID and Talk99.TanTouID.
            String scriptStr = "<script type=\"text/javascript\" src=\"http://lead.soperson.com/"+SMTP.Talk99.Talk99ID+"/"+SMTP.Talk99.TanTouID+".js\"></script>";
            
            // The tag is appended only when Talk99 is enabled and the stored HTML does not already
            // contain that exact tag, so it is never added twice.
            if(!SMTP.Talk99.IsEnableTalk99||str.IndexOf(scriptStr)!=-1){
                scriptStr="";
            }
            return str+scriptStr;
        }
        set { AppWebConfigSet.SetAppWebConfig("kefu", value.ToString()); }
    }
    /// <summary>
    /// This is a settings group with only static members; being abstract keeps it from being
    /// instantiated. Each property reads or writes its own key on every access.
    /// </summary>
    public abstract class Talk99
    {
        public static bool IsEnableTalk99
        {
            get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("isenabletalk99"), false); }
            set { AppWebConfigSet.SetAppWebConfig("isenabletalk99", value.ToString()); }
        }
        public static string Talk99ID
        {
            get
            {
                return AppWebConfigSet.GetAppWebConfig("talk99id");
            }
            set
            {
                AppWebConfigSet.SetAppWebConfig("talk99id", value.ToString());
            }
        }
        public static string TanTouID
        {
            get
            {
                return AppWebConfigSet.GetAppWebConfig("tantouid");
            }
            set
            {
                AppWebConfigSet.SetAppWebConfig("tantouid", value.ToString());
            }
        }
        public static string GroupID
        {
            get
            {
                return AppWebConfigSet.GetAppWebConfig("groupid");
            }
            set
            {
                AppWebConfigSet.SetAppWebConfig("groupid", value.ToString());
            }
        }
        public static string KefuID
        {
            get { return AppWebConfigSet.GetAppWebConfig("kefuid"); }
            set { AppWebConfigSet.SetAppWebConfig("kefuid", value.ToString()); }
        }
        public static string CallPhone
        {
            get { return AppWebConfigSet.GetAppWebConfig("callphone"); }
            set { AppWebConfigSet.SetAppWebConfig("callphone", value.ToString()); }
        }
        public static string ImagePath
        {
            get { return AppWebConfigSet.GetAppWebConfig("talk99imagepath"); }
            set { AppWebConfigSet.SetAppWebConfig("talk99imagepath", value.ToString()); }
        }
    }
    #endregion

    #region 图片压缩尺寸
    public static int SmallSize
    {
        // The defaults of 1, 2 and 2 for the small, big and edit sizes apply when the stored value
        // is missing or not an integer.
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("smallsize"), 1); }
        set { AppWebConfigSet.SetAppWebConfig("smallsize", value.ToString()); }
    }
    public static int BigSize
    {
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("bigsize"), 2); }
        set { AppWebConfigSet.SetAppWebConfig("bigsize", value.ToString()); }
    }
    public static int EditSize
    {
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("editsize"), 2); }
        set { AppWebConfigSet.SetAppWebConfig("editsize", value.ToString()); }
    }
    #endregion

    #region 项目缩略图

    public static int ProjectImgWidth
    {
        // 0 is the fallback for both project thumbnail dimensions.
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("pjwidth"), 0); }
        set { AppWebConfigSet.SetAppWebConfig("pjwidth", value.ToString()); }
    }
    public static int ProjectImgHeight
    {
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("pjheight"), 0); }
        set { AppWebConfigSet.SetAppWebConfig("pjheight", value.ToString()); }
    }
    #endregion | 项目缩略图 |


    #region 管理
    /// <summary>
    /// LOGO
    /// </summary>
    public static string ManagerLogo
    {
        get
        {
            // The key is read a second time when it has a value; an empty value falls back to the
            // bundled skin logo path.
            if (!string.IsNullOrEmpty(AppWebConfigSet.GetAppWebConfig("managerlogo"))){
                 return AppWebConfigSet.GetAppWebConfig("managerlogo");
            }
            return "Skins/Fresh/Img/logo.png";
        }
        set { AppWebConfigSet.SetAppWebConfig("managerlogo", value.ToString()); }
    }
    #endregion | bottom |

    #region 是否启用目录管理
    /// <summary>
    /// 是否启用目录管理
    /// </summary>
    public static bool IsDirectorylevel
    {
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("isdirectorylevel"), false); }
        set { AppWebConfigSet.SetAppWebConfig("isdirectorylevel", value.ToString()); }
    }
    #endregion
    #region 网站地图栏目
    //网站地图栏目
    /// <summary>
    /// 网站地图栏目信息
    /// </summary>
    public static string SiteMapColumn
    {
        get { return AppWebConfigSet.GetAppWebConfig("sitemapcolumn"); }
        set { AppWebConfigSet.SetAppWebConfig("sitemapcolumn", value.ToString()); }
    }
    /// <summary>
    /// 帮助地图栏目是否分大小分类
    /// </summary>
    public static bool SiteMapHelpColumnType
    {
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("sitemaphelpcolumntype"), false); }
        set { AppWebConfigSet.SetAppWebConfig("sitemaphelpcolumntype", value.ToString()); }
    }
    #endregion 网站地图栏目

    #region 手机加载路径配置
    /// <summary>
    /// 是否开启手机加载路径自动设置
    /// </summary>
    public static bool IsMobileActivePath
    {
        get { return ComUtls.ParseBool(AppWebConfigSet.GetAppWebConfig("ismobileactivepath"), false); }
        set { AppWebConfigSet.SetAppWebConfig("ismobileactivepath", value.ToString()); }
    }
    /// <summary>
    /// 配置
    /// </summary>
    public static string MobileActivePathConfig
    {
        get { return AppWebConfigSet.GetAppWebConfig("mobileactiveconfig"); }
        set { AppWebConfigSet.SetAppWebConfig("mobileactiveconfig", value.ToString()); }
    }
    #endregion 手机加载路径配置

    #region 产品摘要信息扩展字段
    /// <summary>
    /// 产品摘要信息扩展字段
    /// </summary>
    public static string ProductShortDescExtend
    {
        get { return AppWebConfigSet.GetAppWebConfig("productshortdescextend"); }
        set { AppWebConfigSet.SetAppWebConfig("productshortdescextend", value.ToString()); }
    }

    #endregion 产品摘要信息扩展字段
    #region 网页其他配置

    #region 产品扩展字段导航-ProductDetailOtherInfo.aspx
    /// <summary>
    /// 产品扩展字段导航-ProductDetailOtherInfo.aspx
    /// </summary>
    public static string ProductExtendNavigate
    {
        get { return AppWebConfigSet.GetAppWebConfig("extendnavigate"); }
        set { AppWebConfigSet.SetAppWebConfig("extendnavigate", value.ToString()); }
    }
    #endregion
    #region 帮助导航扩展信息HelpList.aspx
    /// <summary>
    /// 帮助导航扩展信息
    /// </summary>
    public static string HelpCateInfo
    {
        get { return AppWebConfigSet.GetAppWebConfig("helpcateinfo"); }
        set { AppWebConfigSet.SetAppWebConfig("helpcateinfo", value.ToString()); }
    }
    #endregion
    #region ProductCategories.aspx
    /// <summary>
    /// 产品目录扩展信息
    /// </summary>
    public static string ProductCateInfo
    {
        get { return AppWebConfigSet.GetAppWebConfig("productcateinfo"); }
        set { AppWebConfigSet.SetAppWebConfig("productcateinfo", value.ToString()); }
    }
    #endregion
    #region ProjectCategories.aspx
    /// <summary>
    /// 项目目录扩展信息
    /// </summary>
    public static string ProjectCateInfo
    {
        get { return AppWebConfigSet.GetAppWebConfig("projectcateinfo"); }
        set { AppWebConfigSet.SetAppWebConfig("projectcateinfo", value.ToString()); }
    }
    #endregion
    #region 新闻导航扩展信息-NewsList.aspx
    /// <summary>
    /// 新闻导航扩展信息
    /// </summary>
    public static string NewsCateInfo
    {
        get { return AppWebConfigSet.GetAppWebConfig("newscateinfo"); }
        set { AppWebConfigSet.SetAppWebConfig("newscateinfo", value.ToString()); }
    }
    #endregion
    #region 代理导航扩展信息-AgentList.aspx
    /// <summary>
    /// 代理导航扩展信息
    /// </summary>
    public static string AgentCateInfo
    {
        get { return AppWebConfigSet.GetAppWebConfig("agentcateinfo"); }
        set { AppWebConfigSet.SetAppWebConfig("agentcateinfo", value.ToString()); }
    }
    #endregion
    #endregion 网页其它配置

    #region 关键词显示数量
    /// <summary>
    /// 关键词显示数量
    /// </summary>
    public static int KeyWordsSelectCount
    {
        // Falls back to 5 when the value is missing or not an integer.
        get { return ComUtls.ParseInt(AppWebConfigSet.GetAppWebConfig("keywordselectcount"), 5); }
        set { AppWebConfigSet.SetAppWebConfig("keywordselectcount", value.ToString()); }
    }
    #endregion 关键词显示数量

    #region 快速通道列表
    public static string ExpressLane
    {
        get { return AppWebConfigSet.GetAppWebConfig("ExpressLane"); }
        set { AppWebConfigSet.SetAppWebConfig("ExpressLane", value.ToString()); }
    }
    #endregion


    #region 网站客服链接
    public static string SiteServiceURL_
    {
        get
        {
            // Returns the same attribute string as SiteServiceURL with " attr" appended.
            return SiteServiceURL + " attr";

        }
    }
    public static string SiteServiceURL
    {
        get
        {
            // Returns an attribute string (href plus optional rel, target or onclick), not a bare
            // URL. The string is cached in the ASP.NET cache under "SiteServiceURL". An empty
            // result fails the check below on the next call, so only non-empty values are actually
            // reused.
            string value = HttpContext.Current.Cache["SiteServiceURL"] as string;
            if (string.IsNullOrEmpty(value))
            {
                string url = SMTP.OtherLinks;
                
                // The order of preference is: a stored OtherLinks value as it stands; else the
                // chat-widget onclick when Talk99 is enabled and both of its IDs are set; else a
                // QQ chat link for the number SysCommon.IsNullOrEmpty picks from ServiceQQ1 and
                // ServiceQQ2; else the IM table.
                if (string.IsNullOrEmpty(url))
                {
                    if (SMTP.Talk99.IsEnableTalk99 && !string.IsNullOrEmpty(SMTP.Talk99.Talk99ID) && !string.IsNullOrEmpty(SMTP.Talk99.TanTouID))
                    {
                        url = "href=\"javascript:void(0);\" onclick=\"doyoo.util.openChat('g=');return false;\"";
                    }
                    else
                    {
                        string cusQQS = Web.API.SysCommon.IsNullOrEmpty(IXTEZO.OConfig.GlobalConfig.ServiceQQ1, IXTEZO.OConfig.GlobalConfig.ServiceQQ2);
                        if (!string.IsNullOrEmpty(cusQQS))
                        {
                            url = string.Format("href=\"http://wpa.qq.com/msgrd?v=3&site={0}&menu=yes&uin={1}\" rel=\"nofollow\" target=\"_blank\"", IXTEZO.OConfig.GlobalConfig.SiteName, cusQQS);
                        }
                        else
                        {

                            DataTable dt = OCache.IM;
                            if (dt.Rows.Count > 0)
                            {

                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Accounts containing "?call", "?ww" or "?ali" are skipped.
                                    // The first other account is saved as ServiceQQ1, and the link
                                    // is built from GlobalConfig.ServiceQQ1, read again after the
                                    // save. If every row is skipped, the alert link set in the
                                    // skipped branch remains.
                                    if (dt.Rows[i]["account"].ToString().LastIndexOf("?call") == -1 && dt.Rows[i]["account"].ToString().LastIndexOf("?ww") == -1 && dt.Rows[i]["account"].ToString().LastIndexOf("?ali") == -1)
                                    {
                                        NVEngine.Tools.NewTools.SaveGlobal("ServiceQQ1", dt.Rows[i]["account"].ToString());
                                        url = string.Format("href=\"http://wpa.qq.com/msgrd?v=3&site={0}&menu=yes&uin={1}\" rel=\"nofollow\" target=\"_blank\"", IXTEZO.OConfig.GlobalConfig.SiteName, IXTEZO.OConfig.GlobalConfig.ServiceQQ1);
                                        break;
                                    }
                                    else
                                    {
                                        url = "href=\"javascript:alert('此网站还没开启客服');\"";
                                    }
                                }
                                
                               
                            }
                            else
                            {
                                url = "href=\"javascript:alert('此网站还没开启客服');\"";
                            }
                        }
                        
                    }
                }

                value = url;
                // NoAbsoluteExpiration with a sliding span keeps the entry as long as it is read
                // at least once every 10 days.
                HttpContext.Current.Cache.Insert("SiteServiceURL", value, (CacheDependency)null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromDays(10D));
            }
            return value;
        }
    }
    #endregion |
    #region 底部信息
    public static string BottomCode
    {
        get { return AppWebConfigSet.GetAppWebConfig("BottomCode"); }
        // The value is stored as given, without the ToString call most setters here make.
        set { AppWebConfigSet.SetAppWebConfig("BottomCode", value); }
    }
    public static string BottomLogo
    {
        get { return AppWebConfigSet.GetAppWebConfig("BottomLogo"); }
        set { AppWebConfigSet.SetAppWebConfig("BottomLogo", value); }
    }
    /// <summary>
    /// 底部版权说明
    /// </summary>
    public static string PoweredBy
    {
        get
        {
            // Returns fixed credit markup chosen by AdminTools.IsEn; PoweredByT below returns the
            // same text without the link.
            if (!IXTEZO.Admin.Tools.AdminTools.IsEn)
                return "网站制作：<a title=\"网站制作：示例建站\" href=\"http://www.webmaker.example/\" target=\"_blank\">示例建站（股票代码：000000）</a>";
            else
                return "Support：<a title=\"Support：IXTEZO\" href=\"http://www.webmaker.example/\" target=\"_blank\">IXTEZO</a>";
        }
    }

    //文本
    public static string PoweredByT
    {
        get
        {
            if (!IXTEZO.Admin.Tools.AdminTools.IsEn)
                return "网站制作：示例建站（股票代码：000000）";
            else
                return "Support:IXTEZO";
        }
    }
    #endregion | bottom |

    #region 统计信息
    /// <summary>
    /// 统计信息
    /// </summary>
    public static string BaiDu
    {
        get { return AppWebConfigSet.GetAppWebConfig("BaiDu"); }
        set { AppWebConfigSet.SetAppWebConfig("BaiDu", value); }
    }
    #endregion |
}
}
