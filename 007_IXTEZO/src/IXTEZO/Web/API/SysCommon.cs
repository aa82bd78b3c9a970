/*
 * Shared helpers for front-end pages: they build column links, shorten or strip text, assemble
 * advertisement HTML, render product attributes, resize uploaded images and fill template
 * placeholders. Column data comes from a per-type column tree table. Advertisements fall back in
 * stages: an inline encoded string, then a column's banner fields (optionally found by walking up
 * parent columns), then a named advertisement record from the database. Image resizing writes a
 * timestamped file, deletes the old one and repoints the file records to the new path. Most
 * settings are read on each call; the ancestor-walk limit is read once into a static field, and
 * the site domain is cached once resolved.
 */
using BlueCrystal.Data;
using IXTEZO.BLL;
using IXTEZO.Common;
using IXTEZO.Entities;
using IXTEZO.Mobile;
using IXTEZO.Mobile.Config;
using IXTEZO.RenmeZa;
using IXTEZO.Tools;
using IXTEZO.Utls;
using IXTEZO.Web.Module;
using NVEngine.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace IXTEZO.Web.API
{
    /// <summary>
    /// 网站前台公用的方法
    /// </summary>
    public class SysCommon {
        /// <summary>
        /// 产品参数内容
        /// </summary>
        private const string PRODUCT_ATTRIBUTE_BODY = "<li>{$AttName$}：{$AttValue$}</li>";
        /// <summary>
        /// 广告处理关键词
        /// </summary>
        public static readonly string ADSplit = "$#$";
        /// <summary>
        /// 得到广告次数
        /// </summary>
        static int GetAdCodeByInfoMax = ComUtls.ParseInt(NewTools.GetAppWebConfig("GetColumnAdForMax"), 0);
        /// <summary>
        /// 接口调用拓展分割字符串
        /// </summary>
        public const string FillDataSplit = "$#$";
        /// <summary>
        /// 得到相对路径
        /// </summary>
        public static string GetColumnURL(string directory, string url, string sid, string expandURL, ColumnType type)
        {
            // Same as the six-argument overload with no page, so no "-page" suffix is added.
            return GetColumnURL(directory, url, sid, expandURL, type, null);
        }

        /// <summary>
        /// 得到相对路径
        /// </summary>
        public static string GetColumnURL(string directory, string url, string sid, string expandURL, ColumnType type, string page)
        {
            // A column with an explicit stored URL returns it unchanged, skipping directory,
            // rewrite and absolute-path handling.
            if (!string.IsNullOrEmpty(url)) {
                return url;
            }

            // When no rewrite extension is configured, a trailing slash is appended so
            // extension-less column links end in "/".
            string format = URLModule.ColumnFormatURL;
            if (URLModule.RewriteUrlExt.Length == 0)
            {
                format += "/";
            }

            //如果启用级别目录
            if (IXTEZO.OConfig2.SMTP.IsDirectorylevel && !string.IsNullOrEmpty(directory))
            {
                // This is a substring test against the fixed list, so any lowercased directory
                // text found anywhere in it (for example "products", or a fragment of a listed
                // name) gets no directory prefix.
                if ("/helps/products/agents/projects/article/".IndexOf(directory.ToLower()) == -1)
                {
                    // Outer slashes are trimmed before prefixing, so directory "/news/" yields
                    // "/news" followed by the format.
                    format = "/" + directory.Trim(new char[] { '/' }) + format;
                }
            }

            //是否启用列别伪静态拓展名
            if (OConfig.SMTP.EnableExpandURL && !string.IsNullOrEmpty(expandURL))
            {
                // The configured format receives expandURL as {0} and the page suffix as {1}; page
                // "2" becomes "-2", an empty page becomes nothing.
                url = string.Format(format, expandURL,
                    string.IsNullOrEmpty(page) ? "" : "-" + page
                    );
            }
            else
            {
                // Fallback link built from the enum name and sid: type Product, sid "abc", page
                // "3", extension ".html" gives "/Product/Product-abc-3.html".
                url = string.Format("/{0}/{0}-{1}{2}{3}", type.ToString(), sid
                    , string.IsNullOrEmpty(page) ? "" : "-" + page
                    , URLModule.RewriteUrlExt
                    );
            }

            

            //首次检索栏目中是否包含绝对路径
            if (OConfig.SMTP.EnableAbsolutePath)
            {
                // With absolute paths enabled, the relative link is combined with the configured
                // site domain.
                return ComUtls.GetAbsolutePath(url, OConfig.Common.SiteDomain); //替换域名
            }
            return url;
        }

        /// <summary>
        /// 获取前台显示Html字符串中的摘要内容
        /// </summary>
        public static string GetSubstring(object obj, int intLen)
        {
            // Uses "..." as the suffix appended when text is cut.
            return GetSubstring(obj, intLen, "...");
        }

        /// <summary>
        /// 获取字符串中的摘要内容，并追加特殊字符串
        /// </summary>
        public static string GetSubstring(object obj, int intLen, string suffix)
        {
            // Null input gives an empty string, not the suffix.
            if (obj == null)
            {
                return "";
            }
            string inputString = obj.ToString().Trim();
            // Length is measured in bytes of the platform default encoding, so on a double-byte
            // code page each CJK character counts as two toward intLen.
            byte[] bts = Encoding.Default.GetBytes(inputString);
            if (bts.Length > intLen)
            {
                string tempStr = "";
                // Characters are appended one at a time and the byte count is checked before each
                // append; with intLen 5 and "abcdefg" the loop stops at "abcde" and returns
                // "abcde...". A multi-byte character added last can push the result one character
                // past intLen.
                for (int i = 0; i < inputString.Length; i++)
                {
                    byte[] bt = Encoding.Default.GetBytes(tempStr);
                    if (bt.Length >= intLen)
                    {
                        break;
                    }
                    tempStr += inputString.Substring(i, 1);
                }
                return tempStr + suffix;
            }
            else {
                // Text within the byte limit is returned trimmed and without a suffix.
                return inputString;
            }
        }

        /// <summary>
        /// 移除不需要保留的HTML标签以及CSS,Javascript脚本代码
        /// </summary>
        public static string RemoveSpecifyHtml(string ctx) {
            // An empty pattern makes the three-argument overload fall back to its remove-every-tag
            // pattern.
            return RemoveSpecifyHtml(ctx, string.Empty);
        }

        /// <summary>
        /// 移除特定HTML标签
        /// </summary>
        /// <param name="holdTags">可以保持的标签数组</param>
        /// <returns></returns>
        public static string RemoveSpecifyHtml(string ctx, string[] holdTags)
        {
            // No tags to keep means every tag is removed.
            if (holdTags == null || holdTags.Length < 1) {
                return RemoveSpecifyHtml(ctx, string.Empty);
            }
            // Builds a negative lookahead; for holdTags {"p","br"} the pattern is
            // <(?!((/?\s?p\b)|(/?\s?br\b)))[^>]+>, which removes every tag except opening or
            // closing p and br. Tag names are inserted as regex text without escaping.
            string pattern = string.Format(@"<(?!((/?\s?{0}\b)))[^>]+>",
                string.Join(@"\b)|(/?\s?", holdTags));
            return RemoveSpecifyHtml(ctx, pattern);
        }

        /// <summary>
        /// 移除不需要保留的HTML标签以及CSS,Javascript脚本代码
        /// </summary>
        public static string RemoveSpecifyHtml(string ctx, string format)
        {
            if (string.IsNullOrEmpty(ctx)) { return ""; }
            // The lazy default pattern removes each span from "<" to the nearest ">"; only tag
            // markup is matched, and since "." does not match newlines, a tag split across lines
            // is left in place. Text between tags remains.
            if (string.IsNullOrEmpty(format)) { format = @"\<.+?\>"; }
            Regex r = new Regex(format, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            return r.Replace(ctx, "");
        }

        /// <summary>
        /// 根据input解析广告
        /// </summary>
        /// <param name="currentInput">当前栏目广告</param>
        /// <param name="columnInput">当前栏目广告</param>
        /// <param name="defaultKeyword">获取默认的广告</param>
        public static string GetAdDetailsCodeByInfo(string currentInput, string columnInput, string defaultkeyword) {
            // Fallback order: the item's own encoded advertisement, then the column's, then the
            // named advertisement record for defaultkeyword.
            string html = GetAdDetailsCodeByInfo(currentInput);
            if (!string.IsNullOrEmpty(html)) {
                return html;
            }
            html = GetAdDetailsCodeByInfo(columnInput);
            if (!string.IsNullOrEmpty(html)) { return html; }
            return GetAdCodeByKeyNameM(defaultkeyword.Trim());
        }

        /// <summary>
        /// 根据input解析广告
        /// </summary>
        public static string GetAdDetailsCodeByInfo(string input)
        {
            //判断图片格式路径|图片alt|链接地址|背景模式
            if (!string.IsNullOrEmpty(input)) {
                // Input is split on "$#$"; field 0 is ignored, 1 is the image path, 2 the alt
                // text, 3 the link and 4 the background flag, e.g. "x$#$/a.jpg$#$Logo$#$/home$#$1"
                // yields a full-width background anchor.
                string[] kws = input.Trim().Split(new string[] { ADSplit }, StringSplitOptions.None);
                // Input with no separator at all produces no advertisement.
                if (kws.Length == 1) { return ""; }
                string imgurl = kws[1], imgalt = kws[2], input2=kws[3];
                bool isBg;
                // The try covers input with only four fields, where reading kws[4] throws; the
                // flag then defaults to false. Only the value 1 selects background mode.
                try {
                    isBg = ComUtls.ParseInt(kws[4], 0) == 1 ? true : false;
                } catch {
                    isBg = false;
                }
                return GetAdDetailsCodeByInfo(isBg, imgurl, imgalt, input2);
            }
            return "";
        }

        /// <summary>
        /// Picks one of three templates: background anchor (using "javascript:void(0);" when there
        /// is no link), linked image, or bare image. An image path that is empty after trimming
        /// yields an empty string.
        /// </summary>
        static string GetAdDetailsCodeByInfo(bool isBg, string imgpath, string imgalt, string imgurl) {
            if (!string.IsNullOrEmpty(imgpath.Trim())) {
                string imgUrlBody = "<a href=\"{0}\" title=\"{1}\"><img src=\"{2}\" title=\"{1}\" alt=\"{1}\" /></a>";
                string imgBody = "<img src=\"{0}\" title=\"{1}\" alt=\"{1}\" />";
                string bgbody = "<a class=\"fullad\" href=\"{0}\" title=\"{1}\" style=\"background:url({2}) no-repeat center top;\"></a>";
                if (isBg) {
                    if (!string.IsNullOrEmpty(imgurl)) {
                        return string.Format(bgbody, imgurl, imgalt, imgpath);
                    } else {
                        return string.Format(bgbody, "javascript:void(0);", imgalt, imgpath);
                    }
                } else {
                    if (!string.IsNullOrEmpty(imgurl)) {
                        return string.Format(imgUrlBody, imgurl, imgalt, imgpath);
                    } else {
                        return string.Format(imgBody, imgpath, imgalt);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 通过广告的KeyName 来得到广告的HTML代码(支持多图轮播广告)
        /// </summary>
        /// <param name="keyName">广告的KeyName</param>
        /// <returns></returns>
        public static string GetAdCodeByKeyNameM(string keyName)
        {
            // The name is lowercased before comparison with the stored KeyName.
            keyName = keyName.ToLower();
            StringBuilder html = new StringBuilder();

            // Only a record that is both shown and enabled is returned; none found means an empty
            // string.
            VW_Ad ad = DbSession.Default.Get<VW_Ad>(VW_Ad._.KeyName == keyName
                && VW_Ad._.isShow == true
                && VW_Ad._.Enable == true
                );
            if (ad == null) { return string.Empty; }
            // Photo 1 renders an image, 2 renders a Flash object, and any other value outputs the
            // stored JS field verbatim.
            switch (ad.Photo)
            {
                case 1: //图片轮播管理
                    // A non-empty PhotoName switches to the full-width background anchor instead
                    // of an img tag.
                    bool isFullImg = string.IsNullOrEmpty(ad.PhotoName) ? false : true;
                    string altText = string.IsNullOrEmpty(ad.shortDesc) ? ad.Title : ad.shortDesc;
                    string imgUrlBody = "<a href=\"{0}\" title=\"{1}\"><img src=\"{2}\" title=\"{1}\" alt=\"{1}\" {3}/></a>";
                    string imgBody = @"<img src=""{0}"" title=""{1}"" alt=""{1}"" {2} />";
                    string url = string.IsNullOrEmpty(ad.URL) ? "javascript:void(0);" : ad.URL;
                    string bgbody = "<a class=\"fullad\" href=\"{0}\" title=\"{1}\" style=\"background:url({2}) no-repeat center top;{3}\"></a>";
                    string sss = "";
                    // Only positive dimensions become CSS: Height 90 and Width 0 produce
                    // "height:90px;".
                    if (ad.Height > 0) { sss += string.Format("height:{0}px;", ad.Height); }
                    if (ad.Width > 0) { sss += string.Format("width:{0}px;", ad.Width); }
                    if (isFullImg) {
                        html.AppendFormat(bgbody, url, altText, ad.PhotoPath, sss);
                    } else {
                        // For img tags the CSS is wrapped in a style attribute; the background
                        // anchor at 260 appends it to its existing style instead.
                        if (!string.IsNullOrEmpty(sss)) { sss = " style=\"" + sss + "\""; }
                        // The link choice tests ad.URL itself, so the "javascript:void(0);"
                        // placeholder is never placed in an img link.
                        html.Append(string.IsNullOrEmpty(ad.URL)
                            ? string.Format(imgBody, ad.PhotoPath, altText, sss)
                            : string.Format(imgUrlBody, url, altText, ad.PhotoPath, sss));
                    }
                    break;
                case 2:
                    // A non-empty URL wraps the whole object in an anchor, closed again at 288.
                    if (ad.URL.Length > 0)
                        html.AppendFormat("<a href='{0}'>", ad.URL);
                    html.Append("<object");
                    // Dimensions are written on both the object and the inner embed element so
                    // either rendering path gets the size.
                    if (ad.Width > 0 || ad.Height > 0)
                    {
                        if (ad.Height > 0)
                            html.AppendFormat(" height='{0}'", ad.Height);
                        if (ad.Width > 0)
                            html.AppendFormat(" width='{0}'", ad.Width);
                    }
                    html.AppendFormat(@"><param name='movie' value='{0}'></param><param name='allowFullScreen' value='true'></param><param name='allowscriptaccess' value='always'></param><embed src='{0}' type='application/x-shockwave-flash' allowscriptaccess='always' allowfullscreen='true'", ad.PhotoPath);
                    if (ad.Width > 0 || ad.Height > 0)
                    {
                        if (ad.Height > 0)
                            html.AppendFormat(" height='{0}'", ad.Height);
                        if (ad.Width > 0)
                            html.AppendFormat(" width='{0}'", ad.Width);
                    }
                    html.Append("></embed></object>");
                    if (ad.URL.Length > 0)
                        html.Append("</a>");
                    break;
                default:
                    html.Append(ad.JS);
                    break;
            }
            return html.ToString();
        }

        /// <summary>
        /// 通过广告的KeyName 来得到广告的HTML代码(支持多图轮播广告) JSON接口数据专用
        /// </summary>
        /// <param name="keyName">广告的KeyName</param>
        /// <returns></returns>
        public static string GetAdCodeByKeyNameM_(string keyName, string temp)
        {
            // Same lookup and Flash and JS handling as GetAdCodeByKeyNameM, but for image
            // advertisements the caller's template supplies the markup instead of fixed templates.
            keyName = keyName.ToLower();
            StringBuilder html = new StringBuilder();

            VW_Ad ad = DbSession.Default.Get<VW_Ad>(VW_Ad._.KeyName == keyName
                && VW_Ad._.isShow == true
                && VW_Ad._.Enable == true
                );
            if (ad == null) { return string.Empty; }
            switch (ad.Photo)
            {
                case 1: //图片轮播管理
                    bool isFullImg = string.IsNullOrEmpty(ad.PhotoName) ? false : true;
                    string altText = string.IsNullOrEmpty(ad.shortDesc) ? ad.Title : ad.shortDesc;
                    string url = string.IsNullOrEmpty(ad.URL) ? "javascript:void(0);" : ad.URL;
                    // Placeholders {url}, {img}, {height}, {width}, {title}, {alt} and {shortdesc}
                    // are replaced literally; height and width are inserted even when they are 0.
                    html.Append(temp.Replace("{url}", url).Replace("{img}", ad.PhotoPath).Replace("{height}",ad.Height.ToString()).Replace("{width}",ad.Width.ToString()).Replace("{title}",ad.Title).Replace("{alt}",altText).Replace("{shortdesc}",ad.shortDesc));
                    break;
                case 2:
                    if (ad.URL.Length > 0)
                        html.AppendFormat("<a href='{0}'>", ad.URL);
                    html.Append("<object");
                    if (ad.Width > 0 || ad.Height > 0) {
                        if (ad.Height > 0)
                            html.AppendFormat(" height='{0}'", ad.Height);
                        if (ad.Width > 0)
                            html.AppendFormat(" width='{0}'", ad.Width);
                    }
                    html.AppendFormat(@"><param name='movie' value='{0}'></param><param name='allowFullScreen' value='true'></param><param name='allowscriptaccess' value='always'></param><embed src='{0}' type='application/x-shockwave-flash' allowscriptaccess='always' allowfullscreen='true'", ad.PhotoPath);
                    if (ad.Width > 0 || ad.Height > 0) {
                        if (ad.Height > 0)
                            html.AppendFormat(" height='{0}'", ad.Height);
                        if (ad.Width > 0)
                            html.AppendFormat(" width='{0}'", ad.Width);
                    }
                    html.Append("></embed></object>");
                    if (ad.URL.Length > 0)
                        html.Append("</a>");
                    break;
                default:
                    html.Append(ad.JS);
                    break;
            }
            return html.ToString();
        }

        /// <summary>
        /// 如果第一个广告名获取不到广告， 则返回一个默认的广告名称
        /// </summary>
        /// <returns></returns>
        public static string GetAdCodeByKeyNameM(string firstKeyName, string defaultKeyName)
        {
            // Falls back to the second name only when the first yields an empty string.
            string html = GetAdCodeByKeyNameM(firstKeyName);
            if (!string.IsNullOrEmpty(html)) { return html; }
            return GetAdCodeByKeyNameM(defaultKeyName);
        }

        /// <summary>
        /// 通过所给的父节点和可取得的层级数以及相应的筛选结果来得到父的行数据
        /// </summary>
        public static DataRow GetColumn(DataTable dt, int parentid, int max, Func<DataRow, bool> fn)
        {
            // Walks up the column tree until fn accepts a row. max drops by one per level, so max
            // 2 examines the start column, its parent and its grandparent (max 2, 1, 0) before -1
            // stops the walk. Ids below 2 end the walk as roots.
            if (max < 0 || parentid < 2) { return null; }
            DataRow currRow = Site.GetColumnByID(dt, parentid);
            if (currRow != null)
            {
                if (fn(currRow)) {
                    return currRow;
                } else {
                    // The assignment only decrements the local copy before passing it to the
                    // recursive call.
                    return GetColumn(dt, (int)currRow["ParentID"], max = max - 1, fn);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取当前栏目的广告代码
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="types"></param>
        /// <param name="defaultKeyword">获取不到广告时使用</param>
        public static string GetAdCodeByInfo(string sid, ColumnType types, string defaultkeyword)
        {
            DataTable table = MyTool.GetColumnTreeByColumnType(types);
            string input = string.Empty;
            DataRow currRow = null;
            int currColumnId = MyTool.GetColumnIdBySID(sid);
            // With a positive limit the search climbs to the nearest ancestor that has a
            // BannerPath; otherwise only the current column is used.
            if (GetAdCodeByInfoMax > 0)
            {
                Func<DataRow, bool> fn = (row) => {
                    return !string.IsNullOrEmpty(row["BannerPath"].ToString());
                };
                currRow = GetColumn(table, currColumnId, GetAdCodeByInfoMax, fn);
            }
            else
            {
                currRow = Site.GetColumnByID(table, currColumnId);
            }


            // currRow is null when the column is not in the tree or the ancestor walk found no
            // banner.
            if (currRow != null) //如果有广告信息  返回
            {
                string imgurl = currRow["BannerPath"].ToString();
                string imgalt = currRow["BannerAlt"].ToString();
                string input2 = currRow["BannerURL"].ToString();
                // The isFullScreen column must hold a boolean for this direct cast.
                bool isBg = (bool)currRow["isFullScreen"];
                // Only the non-walk path can reach here with an empty banner, because the walk's
                // filter already requires a BannerPath.
                if (string.IsNullOrEmpty(imgurl))
                {
                    //当前栏目的广告信息为空
                    return GetAdCodeByKeyNameM(defaultkeyword.Trim()); //返回当前栏目的默认广告信息
                }
                string imgUrlBody = "<a href=\"{0}\" title=\"{1}\"><img src=\"{2}\" title=\"{1}\" alt=\"{1}\" /></a>";
                string imgBody = "<img src=\"{0}\" title=\"{1}\" alt=\"{1}\" />";
                string bgbody = "<a class=\"fullad\" href=\"{0}\" title=\"{1}\" style=\"background:url({2}) no-repeat center top;\"></a>";
                if (isBg)
                {
                    // Background mode uses "javascript:void(0);" as the link when BannerURL is
                    // empty.
                    return string.Format(bgbody,
                        string.IsNullOrEmpty(input2) ? "javascript:void(0);" : input2,
                        imgalt, imgurl);
                }
                else
                {
                    if (!string.IsNullOrEmpty(input2))
                    {
                        return imgUrlBody.Replace("{0}", input2).Replace("{1}", imgalt).Replace("{2}", imgurl);
                    }
                    else
                    {
                        return imgBody.Replace("{0}", imgurl).Replace("{1}", imgalt);
                    }
                }
            }
            table.Dispose();
            if (!string.IsNullOrEmpty(input))
            {
                return input;
            }
            // Nothing usable from the column tree, so the named default advertisement is returned.
            return GetAdCodeByKeyNameM(defaultkeyword.Trim());
        }

        /// <summary>
        /// 需要替换的系统公用参数
        /// </summary>
        public static void GetCommonInfomations(ref Dictionary<string, string> dic)
        {
            // Dictionary.Add throws on a duplicate key, so dic must not already contain any of
            // these six keys.
            dic.Add("leftlx", IXTEZO.OConfig2.SMTP.leftLx);
            dic.Add("site_domain", IXTEZO.OConfig.Common.SiteDomain);
            dic.Add("site_name", IXTEZO.OConfig.GlobalConfig.SiteName);
            dic.Add("rename", IXTEZO.OConfig2.SMTP.ReName);
            dic.Add("URLExt", IXTEZO.OConfig.Common.ReWriteUrlExt);
            dic.Add("SkinPath", IXTEZO.OConfig.Common.Skin);
            // A column title is added only when the caller has put a "type" entry in the
            // dictionary.
            if (dic.ContainsKey("type"))
            {
                dic.Add("ColumnTitle", NVTools.Tools.GetColumnTitle(
                    NVTools.Tools.GetColumnType(dic["type"].ToString())
                    ));
            }
        }

        /// <summary>
        /// 通过SID的值和栏目的类型获取相对或者绝对地址
        /// </summary>
        public static string GetColumnURLBySID(string sid, ColumnType types)
        {
            DataTable dt = MyTool.GetColumnTreeByColumnType(types);
            // Matches only enabled rows with this sid; single quotes are doubled for the DataTable
            // filter expression, and a null sid is treated as empty.
            DataRow[] arr = dt.Select("[enable] = 1 and [sid] = '" + (sid ?? "").Replace("'", "''") + "'");
            if (arr != null && arr.Length > 0)
            {
                string url = arr[0]["url"].ToString();
                string expandurl = arr[0]["expandurl"].ToString();
                string directory = "";
                // Agent columns never receive a directory prefix.
                if (types != ColumnType.Agent) {
                    directory = arr[0]["directory"].ToString();
                }
                return GetColumnURL(directory, url, sid, expandurl, types);
            }
            // An unknown or disabled sid links to the site domain.
            return OConfig.Common.SiteDomain;
        }

        /// <summary>
        /// 得到类容页扩展属性值
        /// </summary>
        public static string GetAttr(string attrs, string id)
        {
            // attrs holds "$$"-separated entries of the form "id||value"; "color||red$$size||L"
            // with id "size" returns "L". The first matching entry wins.
            if (string.IsNullOrEmpty(attrs)) { return ""; }
            string[] arr = StringUtls.Split(attrs, "$$");
            if (arr != null)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    string[] j = StringUtls.Split(arr[i], "||");
                    // An entry that splits into nothing ends the whole search with an empty
                    // result.
                    if (j.Length == 0) { return ""; }
                    if (j[0] == id)
                    {
                        return j[1];
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// 根据产品编号获取产品参数
        /// </summary>
        /// <returns></returns>
        public static string GetProductAttribute(int modelID)
        {
            StringBuilder stb = new StringBuilder();
            int ID = modelID;
            // Loads every attribute row stored for the product.
            DataTable dt = DbSession.Default.From<tbProductAttribute>().Select(tbProductAttribute._.All).Where(tbProductAttribute._.ProductID == ID).ToDataTable();
            if (dt == null) { return ""; }
            foreach (DataRow row in dt.Rows)
            {
                // One query per row resolves the attribute's display name; an unparseable
                // KeyNameID becomes -1, matches nothing, and the row is skipped.
                tbProductAttributeColumn temp = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == ComUtls.ParseInt(row["KeyNameID"], -1));
                if (temp != null)
                {
                    // Each attribute becomes one li element built from PRODUCT_ATTRIBUTE_BODY.
                    string body = PRODUCT_ATTRIBUTE_BODY;
                    stb.Append(body.
                        Replace("{$AttName$}", temp.Title).
                        Replace("{$AttValue$}", row["KeyValue"].ToString())
                        );
                }
            }

            return stb.ToString();
        }


        /// <summary>
        /// 根据产品编号获取产品参数以及参数类型
        /// </summary>
        /// <returns></returns>
        public static string GetProductAttribute(int modelID, int[] arrId)
        {
            StringBuilder stb = new StringBuilder();
            int ID = modelID;
            DataTable dt = DbSession.Default.From<tbProductAttribute>().Select(tbProductAttribute._.All).Where(tbProductAttribute._.ProductID == ID).ToDataTable();
            if (dt == null) { return ""; }
            foreach (DataRow row in dt.Rows)
            {
                int index = ComUtls.ParseInt(row["KeyNameID"], -1);
                // Only attributes whose KeyNameID appears in arrId are rendered, in row order
                // rather than arrId order; an empty arrId renders nothing.
                if (Array.IndexOf(arrId, index) != -1 && arrId.Length != 0)
                {
                    tbProductAttributeColumn temp = DbSession.Default.Get<tbProductAttributeColumn>(tbProductAttributeColumn._.ID == index);

                    if (temp != null)
                    {
                        string body = PRODUCT_ATTRIBUTE_BODY;
                        stb.Append(body.
                            Replace("{$AttName$}", temp.Title).
                            Replace("{$AttValue$}", row["KeyValue"].ToString())
                            );
                    }
                }
            }

            return stb.ToString();
        }

        /// <summary>
        /// 根据是否设置拓展信息-修改图片大小以及删除属性
        /// </summary>
        public static bool ChangeImageSize(int columnID, ColumnType type, ref string oldFilename)
        {
            // Returns true only when the image was resized and its records repointed; oldFilename
            // is then replaced with the new path.
            if (string.IsNullOrEmpty(oldFilename)) { return false; }
            // The new name keeps the directory and extension but uses a timestamp plus a random
            // five-digit number; "/upload/a.jpg" becomes "/upload/<yyyyMMddHHmmss>_<nnnnn>.jpg"
            // once backslashes are converted at 586.
            string directoryName = Path.GetDirectoryName(oldFilename) + @"\";
            string extension = Path.GetExtension(oldFilename);

            string path1 = directoryName + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + new Random().Next(10000, 99999) + extension;

            // Target dimensions come from the column's extension settings; a column without them
            // is left untouched.
            ColumnExtend ext = ColumnExtendXMLTools.ReadInfo(columnID, type);
            if (ext != null)
            {
                if (ext.Width <= 0 || ext.Height <= 0) { return false; } //没设置图片大小

                // The image is opened only to read its size and is disposed before resizing, since
                // Image.FromFile keeps the file locked and the delete below needs it released.
                Image ig = Image.FromFile(HttpContext.Current.Server.MapPath(oldFilename));
                // An exact size match needs no new file.
                if (ext.Width == ig.Width && ext.Height == ig.Height)
                {
                    ig.Dispose();
                    return false; //不需要修改
                }
                ig.Dispose();

                path1 = path1.Replace(@"\", "/");
                bool bl = false;
                try
                {
                    ImageHelper.MakeSmallImage(HttpContext.Current.Server.MapPath(oldFilename), HttpContext.Current.Server.MapPath(path1), ext.Width,
                        ext.Height, 1
                        );
                    // bl is set before the delete, so a failure in File.Delete is swallowed and
                    // still counts as a successful resize.
                    bl = true;
                    File.Delete(HttpContext.Current.Server.MapPath(oldFilename));
                }
                catch
                {
                }
                //更新图片记录
                if (bl)
                {
                    // Every file record whose Path equals the old name gets both Path and FileName
                    // set to the new path.
                    DbSession.Default.Update<tbFiles>(
                        new Field[] { tbFiles._.Path, tbFiles._.FileName },
                        new object[] { path1, path1 },
                         tbFiles._.Path == oldFilename
                        );
                    // The caller's variable is updated through ref so later saves use the new
                    // file.
                    oldFilename = path1;
                }

                return bl;
            }
            return false;
        }

        /// <summary>
        /// 根据是否设置拓展信息-修改图片大小以及删除属性
        /// </summary>
        public static bool ChangeImageSize(ColumnType type, ref string oldFilename)
        {
            // Same resize flow as the column overload, but sizes come from global settings for
            // products and projects; every other type keeps 0 and returns false at 637.
            if (string.IsNullOrEmpty(oldFilename)) { return false; }
            string directoryName = Path.GetDirectoryName(oldFilename) + @"\";
            string extension = Path.GetExtension(oldFilename);

            string path1 = directoryName + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + new Random().Next(10000, 99999) + extension;
            int width=0, height=0;
            switch (type)
            {
                case ColumnType.Product:
                    width = IXTEZO.OConfig2.SMTP.P_img_width;
                    height = IXTEZO.OConfig2.SMTP.P_img_height;
                    break;
                case ColumnType.Project:
                    width = IXTEZO.OConfig2.SMTP.ProjectImgWidth;
                    height = IXTEZO.OConfig2.SMTP.ProjectImgHeight;
                    break;
            }
            if (width <= 0 || height <= 0) { return false; } //没设置图片大小

            Image ig = Image.FromFile(HttpContext.Current.Server.MapPath(oldFilename));
            if (width == ig.Width && height == ig.Height)
            {
                ig.Dispose();
                return false; //不需要修改
            }
            ig.Dispose();

            path1 = path1.Replace(@"\", "/");
            bool bl = false;
            try
            {
                ImageHelper.MakeSmallImage(HttpContext.Current.Server.MapPath(oldFilename), HttpContext.Current.Server.MapPath(path1), width,
                    height, 1
                    );
                bl = true;
                File.Delete(HttpContext.Current.Server.MapPath(oldFilename));
            }
            catch
            {
            }
            //更新图片记录
            if (bl)
            {
                DbSession.Default.Update<tbFiles>(
                    new Field[] { tbFiles._.Path, tbFiles._.FileName },
                    new object[] { path1, path1 },
                     tbFiles._.Path == oldFilename
                    );
                oldFilename = path1;
            }

            return bl;
        }


        /// <summary>
        /// 对象只s为空时填充defaultInput
        /// </summary>
        public static string IsNullOrEmpty(string input, string defaultInput)
        {
            // Returns defaultInput when input is null or empty.
            if (!string.IsNullOrEmpty(input)) { return input; }
            return defaultInput;
        }

        /// <summary>
        /// 真对栏目名称 模块
        /// </summary>
        public static string FillColumnData(string template, ColumnType types, bool isRoot)
        {
            // Each column row is written through template with {0} as its ID and {1} as its
            // cleaned rename text.
            if (string.IsNullOrEmpty(template)) { return ""; }
            DataTable root = MyTool.GetColumnTreeByColumnType(types);
            if (root.Rows.Count > 0) {
            StringBuilder ret = new StringBuilder();
            foreach (DataRow item in root.Rows) {
                // When isRoot is false, the flag flips on the first row, so only that first row is
                // skipped and all later rows are written.
                if (!isRoot) { //设置是否包含子栏目
                    isRoot = !isRoot;
                    continue;
                }
                string value = item["ID"].ToString();
                // Dashes are removed and runs of three to five ideographic spaces become one
                // &nbsp;. Longer runs are replaced first so that shorter patterns do not split
                // them.
                string title = item["rename"].ToString().Replace("-", "").Replace("\u3000\u3000\u3000\u3000\u3000", "&nbsp;").Replace("\u3000\u3000\u3000\u3000", "&nbsp;").Replace("\u3000\u3000\u3000", "&nbsp;");
                ret.AppendFormat(
                        template,
                        value,
                        title
                    );
            }
            return ret.ToString();
            }
            return "";
        }

        private static string TrimColumnNbsp(string input)
        {
            return "";
        }

        /// <summary>
        /// Cached for the process once set, shared by all requests.
        /// </summary>
        static string domain=string.Empty;
        /// <summary>
        /// 获取域名
        /// </summary>
        public static string GetDomain()
        {
            // The configured site domain takes priority over the request URL.
            if (string.IsNullOrEmpty(domain)) {
                domain = OConfig.Common.SiteDomain;
            }
            if (string.IsNullOrEmpty(domain)) //如果还是空
            {
                string requrl = HttpContext.Current.Request.Url.AbsoluteUri.ToLower();
                string ABSP = HttpContext.Current.Request.Url.AbsolutePath.ToLower();

                int next = requrl.IndexOf(ABSP, requrl.IndexOf("//") + 2);
                if (next > 0)
                {
                    return domain = requrl.Substring(0, next + 1);
                }
            }
            return domain;
        }

        /// <summary>
        /// 是否需要手机对应的H5活动页
        /// </summary>
        /// <returns></returns>
        public static string FillMobileActivePathFileinfo(string mobilepage) {
            // Enabled only when the setting is exactly the lowercase string "true".
            if (MobileConfig.MEnableMobile == "true")
            {
                // The greedy pattern replaces everything from the first "{$" to the last "$}" with
                // mobilepage: "/m/{$page$}.html" with "sale" gives "/m/sale.html". A "$" in
                // mobilepage is read as regex substitution syntax.
                return Regex.Replace(OConfig2.SMTP.MobileActivePathConfig, "{\\$.*\\$}", mobilepage);
            }
            return "";
        }

        /// <summary>
        /// 按分隔符拆分字符串，分隔符为空时使用默认分隔符
        /// </summary>
        public static string[] Split(string input, string split, StringSplitOptions s)
        {
            // Null or empty input returns null rather than an empty array; an empty separator
            // falls back to "$#$".
            string[] strs = null;
            if (!string.IsNullOrEmpty(input))
            {
                split = string.IsNullOrEmpty(split)? FillDataSplit : split;
                strs = input.Split(new string[] { split }, s);
                return strs;
            }
            return strs;
        }

        /// <summary>
        /// 栏目调用链接地址附加的分页等相关信息
        /// </summary>
        /// <returns></returns>
        public static string GetParsePage(string parsepage, string sid, string page)
        {
            if (string.IsNullOrEmpty(parsepage)) { return ""; }
            // A "?" found after the first character means a query string exists, so parameters are
            // appended with "&"; otherwise "?" starts them.
            if (parsepage.IndexOf("?") > 0)
            {
                if (!string.IsNullOrEmpty(page))
                {
                    // sid and page are inserted as given, without URL encoding.
                    return string.Format("{0}&sid={1}&page={2}", parsepage, sid, page);
                }
                else
                {
                    return string.Format("{0}&sid={1}", parsepage, sid);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(page))
                {
                    return string.Format("{0}?sid={1}&page={2}", parsepage, sid, page);
                }
                else
                {
                    return string.Format("{0}?sid={1}", parsepage, sid);
                }
            }
        }
    }
}

namespace NVTools
{
    /// <summary>
    /// Orders objects by comparing their ToString values with string.CompareTo, which is
    /// culture-sensitive.
    /// </summary>
    public class NameSorter : System.Collections.IComparer {

        /// <summary>
        /// A shared instance, so callers need not create a comparer for each sort.
        /// </summary>
        public static NameSorter Sorter = new NameSorter();

        public int Compare(Object x, Object y)
        {
            return ((x.ToString()).CompareTo(y.ToString()));
        }
    }
}
