/*
 * Prepares article HTML for mobile pages: it strips size attributes and styles, shrinks oversized
 * images into width-limited thumbnails, and rewrites detail-page links to mobile paths.
 * StringRegex is the main entry point. It cleans img attributes, then, when IsYasuo is on, runs
 * either the blocking image pipeline (GetHtmlImageUrlList → GetImgWidth → getMobileSmallImg →
 * getHtml) or the background-download one (GetHtmlImageUrlList01 → GetImgWidth01/XiaZai →
 * getMobileSmallImg01 → getHtml). It then offers the result to an optional MobileTools method and
 * falls back to StringRegexHTML. Both image pipelines key each image by its src plus a running
 * counter, add "HTTP" for network images, turn those entries into an old-to-new src map, and apply
 * it by plain text replacement. The only shared state is read-only static configuration; downloads
 * go under /Mobile/UploadFiles/FCK/WebImg and network thumbnails under HTTPImg, and the background
 * path relies on files that later requests find on disk.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXTEZO.Utls;
using System.Web;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Drawing;

namespace IXTEZO.Mobile
{
    /// <summary>
    /// 文本处理工具
    /// <remarks>
    /// <code>
    /// 静态类 。
    /// </code>
    /// </remarks>
    /// <example>
    /// 审计记录:<br />
    /// 创建:2010-11-01<br />
    /// </example>
    /// </summary>

    public abstract class String
    {
        #region 正则表达式相关

/// <summary>
        /// 获取一段文字的摘要
        /// </summary>
        /// <param name="Content">原始文本</param>
        /// <returns></returns>
        public static string GetShortDesc(string Content)
        {
            // The first alternative drops a style, link or script tag together with its text when
            // that text has no '<' in it; the second drops any other tag. For example, "<b>Hi</b>
            // there" becomes "Hi there".
            string Str = new Regex("(<(style|link|script)[^>]*>[^<]*(</\\2>){0,1})|<.+?>", RegexOptions.Multiline).Replace(Content, "");//去除style、link、script脚本之外的所有WEB脚本
            // Runs of two or more spaces are deleted, not collapsed, and so are CR, LF and named
            // entities of 2–4 letters, so "a  b&nbsp;c" becomes "abc". Single spaces and numeric
            // entities such as &#160; are kept.
            Str = new Regex("([ ]{2,}|\\r|\\n|&[a-zA-Z]{2,4};)", RegexOptions.Multiline).Replace(Str, "").Trim();//去除空格及回车换行
            // StringRegexHTML uses this plain, cut-down text to replace the inner HTML of the tags
            // listed in FilterTags.
            return StringUtls.SubString(Str, 240, "...");
        }


        /// <summary>
        /// 过滤HTML文本中的各种标签
        /// </summary>
        /// <param name="Content"></param>
        /// <returns></returns>
        public static string StringRegexHTML(string Content)
        {
            //去JS
            Content = Regex.Replace(Content, @"<script[^>]*>[^<]*?<\/script>", "", RegexOptions.IgnoreCase);
            // Each pass works on the previous result, so order matters. Deleting &nbsp; outright
            // lets "<p>&nbsp;</p>" become "<p></p>", which the empty-paragraph pass then removes.
            // The height, width and margin passes each delete a declaration with a number and a
            // 2–3 letter unit, keeping the quote or ';' before it: style="width:300px;color:red"
            // becomes style="color:red". Percentages like 100% don't match because \w excludes
            // '%'. The ";;" and style=";" passes tidy what those deletions leave behind.
            Content = Content.Replace("&nbsp;", "");

            //去空的<a href></a>标签
            Content = Regex.Replace(Content, @"<a[^>]*><\/a>", "", RegexOptions.IgnoreCase);

            //去空的<p></p>标签
            Content = Regex.Replace(Content, @"<p>(\s*)<\/p>", "", RegexOptions.IgnoreCase);
            //去空的<span></span>标签
            Content = Regex.Replace(Content, @"<spa\s*[^>]*>(\s*)<\/span>", "", RegexOptions.IgnoreCase);
            //去掉style中的height
            Content = Regex.Replace(Content, "([\'\";])\\s*height\\s*:\\s*\\d+\\w{2,3}\\s*;*", "$1", RegexOptions.IgnoreCase);
            //去掉style中的width
            Content = Regex.Replace(Content, "([\'\";])\\s*width\\s*:\\s*\\d+\\w{2,3}\\s*;*", "$1", RegexOptions.IgnoreCase);
            //去掉style中的margin-left
            Content = Regex.Replace(Content, "([\'\";])\\s*margin-left\\s*:\\s*\\d+\\w{2,3}\\s*;*", "$1", RegexOptions.IgnoreCase);
            //去掉style中的margin-right
            Content = Regex.Replace(Content, "([\'\";])\\s*margin-right\\s*:\\s*\\d+\\w{2,3}\\s*;*", "$1", RegexOptions.IgnoreCase);

            //去掉float
            Content = Regex.Replace(Content, "float\\s*:[^;'\"]*", "", RegexOptions.IgnoreCase);
            //去掉;;
            Content = Regex.Replace(Content, ";;", ";", RegexOptions.IgnoreCase);

            //去掉style=";"
            Content = Regex.Replace(Content, " style=\";\"", "", RegexOptions.IgnoreCase);

            //去掉table的width
            Content = Regex.Replace(Content, "(<table[^>]*) width=['\"]\\d+\\w{0,3}['\"]", "$1", RegexOptions.IgnoreCase);


            //过滤HTML标签
            string[] Tags = MobileConfig.GetConfig("FilterTags").Split(',');
            // FilterTags is a comma list whose entries are a tag name, optionally followed by
            // "|wrapper". For every element of that tag, the opening and closing tags stay and the
            // inner HTML becomes GetShortDesc text, wrapped in <wrapper></wrapper> when one is
            // given. For example, entry "div|p" turns <div class="x"><b>Hi</b></div> into <div
            // class="x"><p>Hi</p></div>.
            if (Tags.Length > 0)
            {
                string Pattern;
                // ts is declared outside the loop because the single delegate below captures the
                // variable, not its value, and so reads the entry of the current pass. Moving ts
                // inside the loop while still building the delegate once would make every entry
                // use the first entry's wrapper.
                string[] ts;
                MatchEvaluator MeEvaluate = null;
                foreach (string s in Tags)
                {
                    ts = s.Split('|');
                    // The delegate is built on the first entry and reused. Regex.Replace calls it
                    // before the loop reassigns ts, so it always sees the entry being processed.
                    if (MeEvaluate == null)
                    {
                        MeEvaluate = delegate (Match m)
                        {
                            // Group 1 is the opening tag exactly as matched, attributes included.
                            StringBuilder sb = new StringBuilder(m.Groups[1].Value);
                            if (ts.Length > 1)
                            {
                                sb.AppendFormat("<{0}>", ts[1]);
                            }
                            // Group 2 is the inner HTML. The lazy (.*?) stops at the first closing
                            // tag, so nested elements of the same name are not balanced.
                            string html = m.Groups[2].Value.Trim();
                            sb.Append(String.GetShortDesc(html));
                            if (ts.Length > 1)
                            {
                                sb.AppendFormat("</{0}>", ts[1]);
                            }
                            // Group 3 is the closing tag, which the pattern requires, so it is
                            // always present.
                            sb.Append(m.Groups[3].Value);
                            return sb.ToString();
                        };
                    }
                    // ts[0] goes into the pattern as regex text without escaping. Because
                    // "<tag[^>]*>" also accepts longer names with that prefix, entry "p" opens on
                    // "<pre>" too, though it still needs "</p>" to close. Singleline lets the
                    // inner part span line breaks.
                    Pattern = @"(<{0}[^>]*>)(.*?)(</{0}>)".Replace("{0}", ts[0]);
                    Content = Regex.Replace(Content, Pattern, MeEvaluate, RegexOptions.Singleline);
                }
            }

            return Content;
        }

        /// <summary>
        /// 获取MobileTools，移动通用工具， 并执行方法。
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <param name="ags">参数</param>
        /// <returns></returns>
        public static object InvokeMobileToolsMethod(string methodName, object[] ags)
        {
            // A set MobileTools value is used as the type string, in the "assembly:type,assembly"
            // form InvokeMethod accepts. An empty or missing value passes the literal
            // "MobileTools" to ComUtls.InvokeMethod instead.
            string assemblyPath = MobileConfig.GetConfig("MobileTools");
            if (!string.IsNullOrEmpty(assemblyPath))
            {
                return String.InvokeMethod(assemblyPath, methodName, ags);
            }
            return ComUtls.InvokeMethod("MobileTools", methodName, ags);
        }

        /// <summary>
        /// 反射调用指定类型的字符串形式的方法，并返回其值
        /// </summary>
        /// <param name="str_type">字符串形式的类型，支持 汇编名:类型名,汇编名; 格式：System.Xml.dll:System.Xml.XmlAttribute,System.Xml.dll。</param>
        /// <param name="methodName">方法名</param>
        /// <param name="ags">参数</param>
        /// <returns>执行后的返回值</returns>
        public static object InvokeMethod(string str_type, string methodName, object[] ags)
        {
            // A plain pass-through to ComUtls reflection so callers can reach it through this
            // class.
            return ComUtls.InvokeMethod(str_type, methodName, ags);

        }

        /// <summary>
        /// 反射调用指定类型的方法，并返回其值
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="methodName">方法名</param>
        /// <param name="ags">参数</param>
        /// <returns>执行后的返回值</returns>
        public static object InvokeMethod(Type type, string methodName, object[] ags)
        {
            return ComUtls.InvokeMethod(type, methodName, ags);
        }
        /// <summary>
        /// 对文章内容进行正则处理
        /// </summary>
        /// <param name="Content">原始内容</param>
        /// <returns>处理后的内容</returns>
        public static string StringRegex(string Content)
        {
            //去掉img width
            string imgWidthPattern = "(<img[^>]*?)\\s+width=['\"].*?['\"]";
            // Each pattern removes one attribute from an img tag and keeps everything before it
            // through $1. The lazy ".*?" ends at the next quote, so <img src="a.jpg" width="300"
            // /> becomes <img src="a.jpg" />. With sizes gone, a replaced thumbnail shows at its
            // own width.
            string imgHeightPattern = "(<img[^>]*?)\\s+height=['\"].*?['\"]";
            string imgAlignPattern = "(<img[^>]*?)\\s+align=['\"].*?['\"]";
            string imgStylePattern = "(<img[^>]*?)\\s+style=['\"].*?['\"]";
            // Each Regex.Replace removes its attribute from every img tag, so these four passes
            // can run in any order.
            Content = Regex.Replace(Content, imgWidthPattern, "$1", RegexOptions.IgnoreCase);
            Content = Regex.Replace(Content, imgHeightPattern, "$1", RegexOptions.IgnoreCase);
            Content = Regex.Replace(Content, imgAlignPattern, "$1", RegexOptions.IgnoreCase);
            Content = Regex.Replace(Content, imgStylePattern, "$1", RegexOptions.IgnoreCase);
            //取得图片地址
            if (IsYasuo)
            {
                // Any exception from the image pipeline is swallowed and Content keeps its value
                // from before the call. Image problems therefore never stop the text cleanup
                // below.
                try
                {
                    // IsAsynchronous picks the pipeline. The 01 variants start downloads in the
                    // background and return at once; the others download and measure each network
                    // image inside this request.
                    if (IsAsynchronous)
                    {
                        Content = GetHtmlImageUrlList01(Content);
                    }
                    else
                    {
                        Content = GetHtmlImageUrlList(Content);
                    }
                }
                catch (Exception) { }

            }


            // The hook receives the content after image rewriting. When it returns a Hashtable,
            // that table's "Content" replaces ours, and a true "isSuccessful" returns it at once.
            // A null or non-Hashtable result leaves Content as it is and falls through to
            // StringRegexHTML.
            object rs = InvokeMobileToolsMethod("StringRegex", new object[] { Content });
            Hashtable ht = null;

            if (rs != null)
            {
                ht = rs as Hashtable;
                if (ht != null)
                {
                    bool sn = (bool)ht["isSuccessful"];
                    Content = ht["Content"].ToString();
                    if (sn)
                    {
                        return Content;
                    }
                }
            }


            // This is the cleanup used when there is no hook result or the hook reports failure.
            return StringRegexHTML(Content);
        }



        /// <summary>
        /// 添加一个新的正则 处理文章内容的Href跳转改变
        /// </summary>
        /// <param name="Content">原始内容</param>
        /// <returns>处理后的内容</returns>
        public static string GetRewriteDetailMobilePath(string Content)
        {
            // Any exception ends the loop, for example a null HttpContext.Current or an href with
            // no '/' after index 7. The catch is empty, so links already rewritten stay rewritten
            // and the rest are left untouched.
            try
            {
                // Group 3 is the href value and must be followed by a quote. Group 5 is the link
                // text between the end of the opening tag and "</a>", which the lookahead leaves
                // out of the match.
                Regex regAtag = new Regex("<a\\s+([^>h]|h(?!ref\\s))*(?<=[\\s+]?href[\\s+]?=[\\s+]?('|\")?)([^\"|'>]+?(?=\"|'))(.+?)?((?<=>)(.+?)?(?=</a>))", RegexOptions.IgnoreCase);
                // Matching runs over the original string, so rewriting Content inside the loop
                // doesn't change which matches NextMatch returns.
                Match matchA = regAtag.Match(Content);
                string mobile = "";
                while (matchA.Success)
                {
                    // mobile is reset for each link so a previous link's target is never reused.
                    mobile = "";
                    string afindString = HttpContext.Current.Server.HtmlDecode(matchA.ToString());
                    string alink = matchA.Groups[3].ToString();
                    string httpContent = matchA.Groups[5].ToString();
                    if (!string.IsNullOrEmpty(alink))
                    {
                        // The link is lowercased before all checks, so the keyword tests ignore
                        // case and the built mobile URL is lowercase too.
                        alink = alink.ToLower().Trim();
                        if (alink.LastIndexOf("/") != -1)
                        {
                            if (alink.IndexOf("http") == 0)
                            {
                                //文件名
                                string host = alink.Substring(0, alink.IndexOf("/", 7));//域名
                                string filename = alink.Substring(alink.LastIndexOf("/"));//后面所有  如：/products49.aspx
                                if (filename.LastIndexOf(".") != -1)
                                {
                                    // Only the text before the first and second dots is used, so
                                    // "/a.b.aspx" gives "/a" and "b". For "/products49.aspx" the
                                    // result is host + "/mobile/MProducts/products49.aspx".
                                    string filename1 = filename.Split('.')[0];//前面主文件名  如：/products49
                                    string filename2 = filename.Split('.')[1];//后缀名 如：aspx
                                    // Each keyword is searched for anywhere in the lowercased
                                    // link, host included. The first hit wins, in the order
                                    // products, projects, agents, helps, article. A link matching
                                    // none keeps mobile empty and is left alone.
                                    if (alink.IndexOf("products") != -1)
                                    {
                                        mobile = host + "/mobile/MProducts" + filename1 + "." + filename2;
                                    }
                                    else if (alink.IndexOf("projects") != -1)
                                    {
                                        mobile = host + "/mobile/MProjects" + filename1 + "." + filename2;
                                    }
                                    else if (alink.IndexOf("agents") != -1)
                                    {
                                        mobile = host + "/mobile/MAgents" + filename1 + "." + filename2;
                                    }
                                    else if (alink.IndexOf("helps") != -1)
                                    {
                                        // The helps branch appends the whole filename, so the
                                        // original extension and any further dots are kept.
                                        mobile = host + "/mobile/Mhelps" + filename;
                                    }
                                    else if (alink.IndexOf("article") != -1)
                                    {
                                        mobile = host + "/mobile/MArticles" + filename1 + "." + filename2;
                                    }
                                }
                            }
                        }
                    }
                    if (mobile != "")
                    {
                        // The opening tag is rebuilt with only the href, unquoted, so other
                        // attributes are dropped. The match stops before "</a>", so the original
                        // closing tag stays in place.
                        string referstring2 = "<a href=" + mobile + " >" + httpContent;
                        // Replace swaps every occurrence of the decoded match text, so identical
                        // links elsewhere are rewritten in the same pass.
                        Content = Content.Replace(afindString, referstring2);
                    }
                    matchA = matchA.NextMatch();
                }
            }
            catch (Exception)
            { }

            return Content;
        }


        /// <summary>
        /// 带有参数保存表格结构的正则
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="RemainTable"></param>
        /// <returns></returns>
        public static string StringRegex(string Content, bool RemainTable)
        {
            //取得图片保存本站

            try
            {
                // 取得 图片 存本站
                Content = GetHtmlImageUrlList(Content);

            }
            catch (Exception)
            {

            }

            // This variant always runs the blocking image pipeline; it ignores IsYasuo,
            // IsAsynchronous and the MobileTools hook. An image failure is swallowed, and the
            // content from before that call goes on to StringRegexHTML.
            return StringRegexHTML(Content);
        }

        /// <summary>
        /// This value is read once, when the class is first used, so later config changes are not
        /// seen while the type stays loaded. Only the exact value "true" selects the
        /// background-download pipeline.
        /// </summary>
        static readonly bool IsAsynchronous = MobileConfig.GetConfig("IsAsynchronous").Equals("true");//是否启用线程方式
        /// <summary>
        /// The default here is the opposite: image processing stays on unless the setting is
        /// exactly "false".
        /// </summary>
        static readonly bool IsYasuo = !MobileConfig.GetConfig("IsYasuo").Equals("false");//是否一定压缩
        /// <summary>
        /// This is the thumbnail width in pixels and also part of every thumbnail file name (e.g.
        /// "_280.jpg"). 280 is the fallback passed to ComUtls.ParseInt.
        /// </summary>
        public static readonly int MaxWidth = ComUtls.ParseInt(MobileConfig.GetConfig("MaxWidth"), 280);//指定缩水后的最大宽度，关系到加载图片速度
        /// <summary>
        /// Images no wider than OMaxWidth are left untouched. The fallback reads MaxWidth, which
        /// works because static initializers run in text order; placing this line above MaxWidth
        /// would read 0.
        /// </summary>
        public static readonly int OMaxWidth = ComUtls.ParseInt(MobileConfig.GetConfig("OMaxWidth"), MaxWidth);//指定缩水图片的原始宽度


        #region 第二种方式  计算程序  const   异步
        /// <summary>
        /// 利用异步线程方式去下载
        /// </summary>
        /// <param name="asynchronousResult"></param>
        private static void ReadCallback(IAsyncResult asynchronousResult)
        {
            // Runs on a thread-pool thread when BeginGetResponse completes, with the dictionary
            // XiaZai built as its state. filepath is already a physical path, so nothing here
            // needs HttpContext.
            Dictionary<string, object> param = asynchronousResult.AsyncState as Dictionary<string, object>;
            HttpWebRequest request = (HttpWebRequest)param["request"];
            string filepath = param["filepath"].ToString();
            string hash = param["hash"].ToString();

            try
            {
                // EndGetResponse throws on network failures and HTTP error statuses. The empty
                // catch then leaves whatever CreatePicture wrote at filepath.
                HttpWebResponse response = (HttpWebResponse)(request.EndGetResponse(asynchronousResult));
                int width = 0;
                // The request advertised gzip, so a gzip body is unwrapped before GDI+ decodes it;
                // any other encoding is read as it comes.
                if (response.ContentEncoding.ToLower().Contains("gzip"))
                {
                    using (GZipStream stream = new GZipStream(response.GetResponseStream(), CompressionMode.Decompress))
                    {

                        // Saving over the placeholder makes the real image visible to later
                        // GetImgWidth01 calls, which judge the file by its size.
                        using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(stream))
                        {
                            width = by.Width;
                            by.Save(filepath);
                        }



                    }

                }
                else
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(stream))
                        {
                            width = by.Width;
                            by.Save(filepath);
                        }
                    }
                }
                if (width > 0)
                {
                    // The thumbnail path swaps WebImg for HTTPImg and appends "_MaxWidth.jpg",
                    // e.g. ".../WebImg/url_hash_a123.jpg" becomes
                    // ".../HTTPImg/url_hash_a123.jpg_280.jpg". GetImgWidth01 checks this path
                    // first, so once it exists later requests use it directly.
                    Config.ImageHelper.MakeSmallImage(filepath, filepath.Replace("WebImg", "HTTPImg") + "_" + MaxWidth + ".jpg", MaxWidth, 0, "W", (int)param["mimageflag"], true);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Starts a background download of src to the physical path filepath and returns without
        /// waiting. The values ReadCallback needs travel in the state dictionary.
        /// </summary>
        static void XiaZai(string src, string filepath, string hash)
        {
            HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(src);

            // Advertising gzip is why ReadCallback checks ContentEncoding.
            webrequest.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
            // ServicePoint is shared by all requests to this host in the process, so turning off
            // Expect100Continue and Nagle and raising the connection limit to 65500 lasts beyond
            // this call. It lets many image downloads to one host run at once.
            webrequest.ServicePoint.Expect100Continue = false;
            webrequest.ServicePoint.UseNagleAlgorithm = false;
            webrequest.ServicePoint.ConnectionLimit = 65500;
            webrequest.AllowWriteStreamBuffering = false;


            Dictionary<string, object> param = new Dictionary<string, object>();
            // The image flag is parsed here on the request thread, with 1 as fallback, and handed
            // to ReadCallback.
            int MImageFlag = ComUtls.ParseInt(MobileConfig.MImageFlag, 1);
            param.Add("request", webrequest);
            param.Add("filepath", filepath);
            param.Add("hash", hash);
            param.Add("mimageflag", MImageFlag);

            //创建一个空白图片
            CreatePicture(filepath);


            //开始异步下载
            AsyncCallback ac = new AsyncCallback(ReadCallback);


            // The placeholder written just above exists before the download begins. A second
            // request for the same image therefore finds a small file and skips it instead of
            // starting another download.
            webrequest.BeginGetResponse(ac, param);
        }

        /// <summary>
        /// Writes a blank 5×5 32-bit ARGB bitmap to path as a placeholder. Any error, such as a
        /// locked or unwritable file, is swallowed.
        /// </summary>
        public static void CreatePicture(string path)
        {
            try
            {
                using (Bitmap b = new Bitmap(5, 5, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    b.Save(path);
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// 获取图片宽度
        /// 如果是网络图片 全部使用程序下载图片，先下载图片
        /// /Mobile/UploadFiles/FCK/WebImg/url_hash_+src.GetHashCode() 
        /// DownloadNetworkImg false、不下载 true 下载
        /// 
        /// </summary>
        /// <param name="src">图片地址</param>
        /// <returns> 相对路径</returns>
        private static string GetImgWidth01(string src)
        {
            // Returns the value for the replacement map. That is a finished HTTPImg thumbnail
            // path, a WebImg path for a downloaded file, the src itself, or "" to leave the image
            // alone. For network images it only reads files and starts downloads; their thumbnails
            // come from ReadCallback.
            string src_tolower = src.ToLower();
            // This setting is read on every call, unlike the static flags. Any value other than
            // "false" enables downloading.
            bool DownloadNetworkImg = !(MobileConfig.GetConfig("DownloadNetworkImg").Equals("false"));
            // "http" also covers https, and the test ignores case because it runs on the
            // lowercased src.
            if (src_tolower.StartsWith("http") || src_tolower.StartsWith("www."))
            {
                if (!DownloadNetworkImg)
                {
                    return src;
                }
                #region  第二种方式
                int LastpointIndex = src.LastIndexOf('.');
                // The last dot must sit within the final four characters, so the extension can be
                // at most three letters. A src ending ".jpg" passes; one ending ".jpeg" has its
                // dot at Length-5, fails, and is returned unchanged.
                if (LastpointIndex > src.Length - 5)
                {
                    // 图片扩展名
                    string filesuffix = src.Substring(LastpointIndex);

                    // The file name is built from src.GetHashCode() with '-' turned into 'a', plus
                    // the original extension; hash -123 with ".jpg" gives "url_hash_a123.jpg".
                    // Equal URLs map to the same file within a process.
                    string filepath = "/Mobile/UploadFiles/FCK/WebImg/url_hash_" + src.GetHashCode().ToString().Replace("-", "a") + filesuffix;//  /Mobile/

                    string filepathphysics = HttpContext.Current.Server.MapPath(filepath);
                    // 图片路径
                    if (File.Exists(filepathphysics.Replace("WebImg", "HTTPImg") + "_" + MaxWidth + ".jpg"))
                    {
                        // A finished thumbnail takes priority, and its virtual path is returned
                        // directly.
                        return filepath.Replace("WebImg", "HTTPImg") + "_" + MaxWidth + ".jpg";
                    }

                    if (File.Exists(filepathphysics))
                    {
                        FileInfo strfile = new FileInfo(filepathphysics);
                        // A file under 300 bytes yields "", so the image is skipped for this
                        // request. The CreatePicture placeholder sits in this file until
                        // ReadCallback overwrites it.
                        if (strfile.Length < 300)
                        {
                            return "";
                        }
                        // A larger file returns its WebImg path, which getMobileSmallImg01 puts
                        // into the HTML as it is.
                        return filepath;

                    }
                    else
                    {
                        // Nothing is on disk yet, so the background download starts and the WebImg
                        // path is returned at once, before the file holds the image.
                        XiaZai(src, filepathphysics, filepath);
                        return filepath;
                    }

                }
                else
                {
                    return src;
                }
                #endregion
            }
            else
            {

                // Local images wider than OMaxWidth return src, which queues them for a thumbnail;
                // narrower ones return "" and keep their src. A missing file also returns src.
                // There is no catch here, so an image GDI+ can't open throws out of
                // GetHtmlImageUrlList01, and under StringRegex that skips image rewriting for the
                // whole content.
                string filepathphysics = HttpContext.Current.Server.MapPath(src);
                if (File.Exists(filepathphysics))
                {
                    using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(filepathphysics))
                    {

                        int intWidth = by.Width;
                        //是否进行进压缩

                        if (intWidth > OMaxWidth)
                        {
                            return src;
                        }
                        else
                        {
                            return "";
                        }
                    }
                }
                else
                {

                    return src;
                }
            }
        }


        /// <summary>
        /// 根据字典，生成缩略图
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public static Dictionary<string, string> getMobileSmallImg01(Dictionary<string, string> ht)
        {

            //缩小图片
            Dictionary<string, string> replaceDic = new Dictionary<string, string>();
            // Turns GetHtmlImageUrlList01's entries into an old-src to new-src map. Keys end in
            // the counter p, plus "HTTP" for network images; k counts entries as they are
            // enumerated so the right number of characters can be stripped.
            int k = 1;
            string HttpStatus = string.Empty;

            foreach (KeyValuePair<string, string> reDic in ht)
            {
                //常量定义
                bool isHttpFlag = reDic.Key.Substring(reDic.Key.Length - 4).Equals("HTTP");
                // For network entries html stays "", so no thumbnail is made here; ReadCallback
                // makes those.
                string html = "";

                // The last five characters of the value are checked below; a value ending in
                // "ERROR" maps the image to "".
                HttpStatus = reDic.Value.Substring(reDic.Value.Length - 5);
                if (!isHttpFlag)
                {
                    // The local thumbnail target is the physical path of "/Mobile" + src with
                    // "_MaxWidth.jpg" appended. For example, "/UploadFiles/a.jpg" gives
                    // MapPath("/Mobile/UploadFiles/a.jpg") + "_280.jpg".
                    html = string.Concat(HttpContext.Current.Server.MapPath("/Mobile" + reDic.Value), "_", MaxWidth, ".jpg");
                }


                #region 洋芋已经替换了，为了兼容旧格式

                string ImgPath = string.Empty;//储存替换格式图片路径
                int removelength = 5;
                // removelength counts the key characters after the src: 4 for "HTTP" plus the
                // digits of k. So k=7 gives 5, k=42 gives 6 and k=120 gives 7, and from k=1000 it
                // stays 5. With k=12, key "/x/a.jpg12HTTP" strips to "/x/a.jpg".
                if (k < 10) { removelength = 5; } else if (k >= 10 && k < 100) { removelength = 6; } else if (k >= 100 && k < 1000) { removelength = 7; }
                #endregion

                ImgPath = html;
                try
                {
                    if (!string.IsNullOrEmpty(ImgPath))
                    {
                        // Length − (Length − (i + 1)) is just i + 1, so ImgPathDir is the
                        // directory part with its trailing separator. It is created if missing
                        // before MakeSmallImage writes into it.
                        string ImgPathDir = ImgPath.Substring(0, ImgPath.Length - (ImgPath.Length - (ImgPath.LastIndexOf(Path.DirectorySeparatorChar) + 1)));
                        if (!System.IO.Directory.Exists(ImgPathDir))
                        {
                            System.IO.Directory.CreateDirectory(ImgPathDir);
                        }
                        Config.ImageHelper.MakeSmallImage(HttpContext.Current.Server.MapPath(reDic.Value), ImgPath, MaxWidth, 0, "W", ComUtls.ParseInt(MobileConfig.MImageFlag, 1), true);
                    }
                }
                catch (Exception)
                {
                    //文件错误
                    if (isHttpFlag)
                    {
                        replaceDic.Add(reDic.Key.Substring(0, reDic.Key.Length - removelength), ""); //图片可能是错误图
                    }
                    else
                    {
                        // A failed local thumbnail maps the src to itself, leaving it unchanged.
                        // The ContainsKey check below then keeps this entry.
                        replaceDic.Add(reDic.Value, reDic.Value);
                    }

                }



                ////////////////////////////////////////////////////////////////
                //替换后路径，注入到字典，用来替换

                if (isHttpFlag)
                {
                    string OrginalName = string.Empty;
                    // Stripping the counter and "HTTP" gives the URL as it appears in the HTML.
                    // When one URL occurs several times, the first entry wins and later ones are
                    // skipped by ContainsKey.
                    OrginalName = reDic.Key.Substring(0, reDic.Key.Length - removelength);
                    if (!(replaceDic.ContainsKey(OrginalName)))
                    {
                        if (HttpStatus == "ERROR")
                        {
                            replaceDic.Add(OrginalName, "");
                        }
                        else
                        {
                            // The value from GetImgWidth01 is used directly: either the finished
                            // HTTPImg thumbnail or the WebImg download path.
                            replaceDic.Add(OrginalName, reDic.Value);
                        }
                    }
                }
                else
                {
                    if (!replaceDic.ContainsKey(reDic.Value))
                    {
                        // The key is the value, which for local images is the src itself. It
                        // points at the thumbnail made above, e.g. "/UploadFiles/a.jpg" becomes
                        // "/Mobile/UploadFiles/a.jpg_280.jpg".
                        replaceDic.Add(reDic.Value, "/Mobile" + reDic.Value + "_" + MaxWidth + ".jpg");
                    }
                }
                // k advances once per entry, as p did when each entry was added.
                k++;

            }
            return replaceDic;

        }


        /// <summary>
        /// 获取并替换内容中的图片地址
        /// </summary>
        /// <param name="sHtmlText"></param>
        /// <returns></returns>
        public static string GetHtmlImageUrlList01(string sHtmlText)
        {


            //判断文件夹是否存在
            //上传文件根目录    
            string mfsfilepath = "/Mobile/UploadFiles";
            //移动文件目录
            string mfilepath = "/Mobile/UploadFiles/FCK";
            //网络地址
            string hfilepath = "/Mobile/UploadFiles/FCK/HTTPImg";
            //临时地址
            string tfilepath = "/Mobile/UploadFiles/FCK/Temp";
            //抓取地址
            string wfilepath = "/Mobile/UploadFiles/FCK/WebImg";

            // The directory tree under /Mobile/UploadFiles is created before any placeholder,
            // download or thumbnail is written into WebImg or HTTPImg.
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(mfsfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(mfsfilepath));
            }


            if (!Directory.Exists(HttpContext.Current.Server.MapPath(mfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(mfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(hfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(hfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(tfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(tfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(wfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(wfilepath));
            }

            //获取所有img标签
            Regex r = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            // The regex captures each src value, quoted or not, ending at whitespace, a quote or
            // an angle bracket. Tags without src don't match, and HTML with no match is returned
            // untouched.
            MatchCollection m = r.Matches(sHtmlText);
            if (m.Count == 0)
            {
                return sHtmlText;
            }

            // Because every key carries the counter, a src that appears twice still gets distinct
            // keys. If "/a.jpg" is added first, the next image is skipped, and "/a.jpg" appears
            // again, the keys are "/a.jpg1" and "/a.jpg2".
            Dictionary<string, string> htString = new Dictionary<string, string>();//图片源标签

            int p = 1;
            foreach (Match s in m)
            {
                //src值
                string srcstring = s.Groups["imgUrl"].Value;
                // An empty result means the image stays as it is and gets no key; p advances only
                // for images that get one.
                string imgWidth = GetImgWidth01(srcstring);
                if (!string.IsNullOrEmpty(imgWidth))
                {
                    if (srcstring.StartsWith("http") || srcstring.StartsWith("www."))
                    {
                        //如果是网络图片
                        htString.Add(srcstring + p.ToString() + "HTTP", imgWidth);
                        p++;
                    }
                    else
                    {
                        htString.Add(srcstring + p.ToString(), imgWidth);
                        p++;
                    }
                }
            }
            Dictionary<string, string> replaceDic1 = new Dictionary<string, string>();
            replaceDic1 = getMobileSmallImg01(htString);
            // The map from getMobileSmallImg01 is applied by plain text replacement over the whole
            // HTML.
            return getHtml(replaceDic1, sHtmlText);
        }

        #endregion


        /// <summary>
        /// 根据字典替换内容
        /// </summary>
        /// <param name="replaceDic"></param>
        /// <param name="sHtmlText"></param>
        /// <returns></returns>
        public static string getHtml(Dictionary<string, string> replaceDic, string sHtmlText)
        {
            #region 根据字典替换内容
            // Pairs are applied in dictionary enumeration order with String.Replace. That changes
            // every occurrence anywhere in the text, not only inside src attributes, and a value
            // of "" deletes the src text itself.
            foreach (KeyValuePair<string, string> reDic in replaceDic)
            {
                sHtmlText = sHtmlText.Replace(reDic.Key, reDic.Value);
            }
            #endregion
            return sHtmlText;
        }

        #region

        #region 报错误的
        /// <summary>
        /// 过滤SQL语句中的关键词
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        public static string FilterSql(string inputStr)
        {
            // A null input returns "" instead of throwing.
            if (inputStr == null)
            {
                return string.Empty;
            }

            // The quote goes first and only whole words go after it, so no removal joins two parts into a keyword.
            string badstr = "'|exec|insert|select|delete|update|chr|mid|master|truncate|declare|or|create|drop";

            // The output is always lowercase, even when no keyword is found.
            inputStr = inputStr.ToLower();// 统一转为小写

            string[] badstrary = badstr.Split('|');//这些都非法

            for (int i = 0; i < badstrary.Length; i++)
            {
                // Index 0, the quote, is removed wherever it appears. The other entries are
                // removed only as whole words through \b, so "order" and "format" survive while a
                // lone "or" goes. Trace: "Select a FROM t where x='1' or y" ends as "a from t
                // where x=1  y".
                inputStr = Regex.Replace(inputStr, i == 0 ? "'" : @"\b" + badstrary[i] + @"\b", string.Empty);
            }
            // Trim only touches the ends; removed words leave their neighbouring spaces inside the
            // string.
            return inputStr.Trim();
        }

        #endregion

        /// <summary>
        /// 获取图片的宽度
        /// </summary>
        /// <param name="src">图片地址</param>
        /// <returns></returns>
        private static string GetImgWidth(string src)
        {


            //DownloadNetworkImg false、不下载 true 下载
            bool DownloadNetworkImg = !(MobileConfig.GetConfig("DownloadNetworkImg").Equals("false"));


            // For network images, this blocking version downloads the image now. It returns the
            // WebImg path for images wider than OMaxWidth, "" for narrower ones, and src + "ERROR"
            // on any failure, which getMobileSmallImg turns into removal of that src.
            if (src.ToLower().StartsWith("http") || src.ToLower().StartsWith("www."))
            {
                //下载网络图片
                if (!DownloadNetworkImg)
                {
                    return src;
                }

                try
                {
                    // The full WebImg path is made to end with a separator so the prefix test
                    // below can't accept a sibling folder whose name merely starts with "WebImg".
                    string LocalImgDir = Path.GetFullPath(HttpContext.Current.Server.MapPath("/Mobile/UploadFiles/FCK/WebImg/"));
                    if (!LocalImgDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        LocalImgDir += Path.DirectorySeparatorChar;
                    }
                    string LocalImgPath = Path.GetFullPath(Path.Combine(LocalImgDir, src.Substring(src.LastIndexOf('/') + 1)));
                    // The local name is the part of src after its last '/', and it must resolve to
                    // a file inside WebImg rather than the folder itself. A src ending in "/"
                    // gives an empty name, resolves to the folder and returns src + "ERROR".
                    if (!LocalImgPath.StartsWith(LocalImgDir, StringComparison.OrdinalIgnoreCase) || LocalImgPath.Length == LocalImgDir.Length)
                    {
                        return src + "ERROR";
                    }
                    if (File.Exists(LocalImgPath))
                    {
                        // Any existing copy is deleted first, so a failed download leaves no stale
                        // file behind.
                        File.Delete(LocalImgPath);
                    }

                    int imgWidth = 0;
                    HttpWebRequest webrequest = (HttpWebRequest)HttpWebRequest.Create(src);

                    webrequest.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip");
                    webrequest.ServicePoint.Expect100Continue = false;
                    webrequest.ServicePoint.UseNagleAlgorithm = false;
                    webrequest.ServicePoint.ConnectionLimit = 65500;
                    webrequest.AllowWriteStreamBuffering = false;
                    // This call blocks, so the request waits for each network image in turn.
                    using (HttpWebResponse webresponse = (HttpWebResponse)webrequest.GetResponse())
                    {
                        if (webresponse.ContentEncoding.ToLower().Contains("gzip"))
                        {
                            using (GZipStream stream = new GZipStream(webresponse.GetResponseStream(), CompressionMode.Decompress))
                            {
                                using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(stream))
                                {
                                    imgWidth = by.Width;
                                    // Only images wider than OMaxWidth are saved, and their WebImg
                                    // path is returned for shrinking. Narrower ones return "" so
                                    // their original URL stays in the HTML.
                                    if (imgWidth > OMaxWidth)
                                    {
                                        by.Save(LocalImgPath);
                                        return "/Mobile/UploadFiles/FCK/WebImg/" + src.Substring(src.LastIndexOf('/') + 1);
                                    }
                                    return "";
                                }
                            }

                        }
                        else
                        {
                            using (Stream stream = webresponse.GetResponseStream())
                            {
                                using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(stream))
                                {
                                    imgWidth = by.Width;
                                    if (imgWidth > OMaxWidth)
                                    {
                                        by.Save(LocalImgPath);
                                        return "/Mobile/UploadFiles/FCK/WebImg/" + src.Substring(src.LastIndexOf('/') + 1);
                                    }
                                    return "";
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Every failure is reported through the "ERROR" suffix that getMobileSmallImg
                    // checks, whether a bad URL, an HTTP error or an image that can't be decoded.
                    return src + "ERROR";
                }

            }
            else
            {
                //获取图片本地路径
                try
                {
                    // Local images wider than OMaxWidth return src and are queued for a thumbnail;
                    // narrower ones return "". A missing or unreadable file returns src, so
                    // MakeSmallImage is still tried, and if it fails the src maps to itself.
                    string filepath = HttpContext.Current.Server.MapPath(src);
                    if (File.Exists(filepath))
                    {
                        using (System.Drawing.Bitmap by = new System.Drawing.Bitmap(filepath))
                        {

                            int intWidth = by.Width;
                            //是否进行进压缩

                            if (intWidth > OMaxWidth)
                            {
                                return src;
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                    else
                    {
                        return src;
                    }

                }
                catch (Exception)
                {
                    return src;
                }


            }

        }


        /// <summary>
        /// 根据字典，生成缩略图
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public static Dictionary<string, string> getMobileSmallImg(Dictionary<string, string> ht)
        {

            //缩小图片
            Dictionary<string, string> replaceDic = new Dictionary<string, string>();
            // Uses the same key handling as getMobileSmallImg01, except that thumbnails for
            // network images are made here too, from the copy GetImgWidth saved in WebImg.
            int k = 1;
            string HttpStatus = string.Empty;

            foreach (KeyValuePair<string, string> reDic in ht)
            {
                //常量定义
                HttpStatus = reDic.Value.Substring(reDic.Value.Length - 5);
                bool isHttpFlag = reDic.Key.Substring(reDic.Key.Length - 4).Equals("HTTP");
                string html = "";
                if (isHttpFlag)
                {
                    // An "ERROR" value leaves html empty, so no thumbnail is attempted and the
                    // image maps to "" below.
                    if (HttpStatus == "ERROR")
                    {
                        html = "";
                    }
                    else
                    {
                        // WebImg becomes HTTPImg in the virtual path before mapping, and
                        // "_MaxWidth.jpg" is appended. For example,
                        // "/Mobile/UploadFiles/FCK/WebImg/a.jpg" gives
                        // MapPath("/Mobile/UploadFiles/FCK/HTTPImg/a.jpg") + "_280.jpg".
                        html = string.Concat(HttpContext.Current.Server.MapPath(reDic.Value.Replace("WebImg", "HTTPImg")), "_", MaxWidth, ".jpg");
                    }
                }
                else
                {
                    html = string.Concat(HttpContext.Current.Server.MapPath("/Mobile" + reDic.Value), "_", MaxWidth, ".jpg");
                }


                #region 洋芋已经替换了，为了兼容旧格式

                string ImgPath = string.Empty;//储存替换格式图片路径
                int removelength = 5;
                if (k < 10) { removelength = 5; } else if (k >= 10 && k < 100) { removelength = 6; } else if (k >= 100 && k < 1000) { removelength = 7; }

                #endregion

                ImgPath = html;
                try
                {
                    if (!string.IsNullOrEmpty(ImgPath))
                    {
                        string ImgPathDir = ImgPath.Substring(0, ImgPath.Length - (ImgPath.Length - (ImgPath.LastIndexOf(Path.DirectorySeparatorChar) + 1)));
                        if (!System.IO.Directory.Exists(ImgPathDir))
                        {
                            System.IO.Directory.CreateDirectory(ImgPathDir);
                        }
                        // The source is always the mapped value; for network entries that is the
                        // file downloaded into WebImg.
                        Config.ImageHelper.MakeSmallImage(HttpContext.Current.Server.MapPath(reDic.Value), ImgPath, MaxWidth, 0, "W", ComUtls.ParseInt(MobileConfig.MImageFlag, 1), true);
                    }
                }
                catch (Exception)
                {
                    //文件错误
                    if (isHttpFlag)
                    {
                        // A failed network thumbnail maps the original URL to "", removing it from
                        // the HTML. The ContainsKey check below then keeps that value.
                        replaceDic.Add(reDic.Key.Substring(0, reDic.Key.Length - removelength), ""); //图片可能是错误图
                    }
                    else
                    {
                        // A failed local thumbnail maps the src to itself, leaving it unchanged.
                        replaceDic.Add(reDic.Value, reDic.Value);
                    }

                }

                ////////////////////////////////////////////////////////////////
                //替换后路径，注入到字典，用来替换

                if (isHttpFlag)
                {
                    string OrginalName = string.Empty;
                    OrginalName = reDic.Key.Substring(0, reDic.Key.Length - removelength);
                    if (!(replaceDic.ContainsKey(OrginalName)))
                    {
                        if (HttpStatus == "ERROR")
                        {
                            replaceDic.Add(OrginalName, "");
                        }
                        else
                        {
                            // The replacement is the virtual counterpart of the thumbnail written
                            // above, so the HTML points into HTTPImg.
                            replaceDic.Add(OrginalName, reDic.Value.Replace("WebImg", "HTTPImg") + "_" + MaxWidth + ".jpg");
                        }
                    }
                }
                else
                {
                    if (!replaceDic.ContainsKey(reDic.Value))
                    {
                        replaceDic.Add(reDic.Value, "/Mobile" + reDic.Value + "_" + MaxWidth + ".jpg");
                    }
                }
                k++;

            }
            return replaceDic;

        }



        /// <summary>
        /// 提取并替换内容中的图片
        /// </summary>
        /// <param name="sHtmlText">html内容</param>
        /// <returns></returns>
        public static string GetHtmlImageUrlList(string sHtmlText)
        {


            //判断文件夹是否存在
            //上传文件根目录    
            string mfsfilepath = "/Mobile/UploadFiles";
            //移动文件目录
            string mfilepath = "/Mobile/UploadFiles/FCK";
            //网络地址
            string hfilepath = "/Mobile/UploadFiles/FCK/HTTPImg";
            //临时地址
            string tfilepath = "/Mobile/UploadFiles/FCK/Temp";
            //抓取地址
            string wfilepath = "/Mobile/UploadFiles/FCK/WebImg";

            // Uses the same preparation, matching and key scheme as GetHtmlImageUrlList01. Only
            // the measuring step (GetImgWidth) and the mapping step (getMobileSmallImg) differ,
            // and both block this request while network images download.
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(mfsfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(mfsfilepath));
            }


            if (!Directory.Exists(HttpContext.Current.Server.MapPath(mfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(mfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(hfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(hfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(tfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(tfilepath));
            }
            if (!Directory.Exists(HttpContext.Current.Server.MapPath(wfilepath)))
            {
                Directory.CreateDirectory(HttpContext.Current.Server.MapPath(wfilepath));
            }

            //获取所有img标签
            Regex r = new Regex(@"<img\b[^<>]*?\bsrc[\s\t\r\n]*=[\s\t\r\n]*[""']?[\s\t\r\n]*(?<imgUrl>[^\s\t\r\n""'<>]*)[^<>]*?/?[\s\t\r\n]*>", RegexOptions.IgnoreCase);
            MatchCollection m = r.Matches(sHtmlText);
            if (m.Count == 0)
            {
                return sHtmlText;
            }

            Dictionary<string, string> htString = new Dictionary<string, string>();//图片源标签

            int p = 1;
            foreach (Match s in m)
            {
                //src值
                string srcstring = s.Groups["imgUrl"].Value;
                string imgWidth = GetImgWidth(srcstring);
                if (!string.IsNullOrEmpty(imgWidth))
                {
                    if (srcstring.StartsWith("http") || srcstring.StartsWith("www."))
                    {
                        //如果是网络图片
                        htString.Add(srcstring + p.ToString() + "HTTP", imgWidth);
                        p++;
                    }
                    else
                    {
                        htString.Add(srcstring + p.ToString(), imgWidth);
                        p++;
                    }
                }
            }
            Dictionary<string, string> replaceDic1 = new Dictionary<string, string>();
            replaceDic1 = getMobileSmallImg(htString);
            return getHtml(replaceDic1, sHtmlText);
        }

        #endregion

        #endregion
    }
}
