/*
 * Serves channel pages as cached static HTML files, each with a refresh interval in seconds taken
 * from the ChannelHomepage setting. GetHtmlInfo parses that setting into a file-to-interval table
 * on every call, and GetInterval looks up one file in it. Render writes a page's rendered HTML to
 * the mapped file when the file is missing or older than its interval. PageRedirect sends the
 * browser to the file while it is still within its interval. Both methods compare the current time
 * with the file's last write time plus the interval.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using IXTEZO.Utls;
using System.Web.UI;
using IXTEZO.OConfig;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 频道静态处理类
    /// </summary>
    public abstract class Channel
    {
        #region ========获得html页面=============
        /// <summary>
        /// 获得html页面的生成间隔
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static int GetInterval(string filename)
        {
            // A file with no entry in the setting gets -1, so Render and PageRedirect treat it as
            // expiring one second after its last write.
            int interval = -1;
            Hashtable table = GetHtmlInfo();

            if (table.Contains(filename))
            {
                interval = ComUtls.ParseInt(table[filename], 1);
            }

            return interval;
        }
        #endregion

        #region ========获得html页面=============
        /// <summary>
        /// 获得html页面
        /// </summary>
        /// <returns></returns>
        public static Hashtable GetHtmlInfo()
        {
            // The table is rebuilt from configuration on each call; nothing is cached between
            // calls.
            Hashtable table = new Hashtable();
            string[] array;
            string channelHomepage = OConfig.Common.ChannelHomepage;
            if (channelHomepage.Length > 0)
            {
                // The setting holds entries separated by "||", each written as "file$$seconds".
                // For example, "index.htm$$60||news.htm$$300" maps index.htm to 60 and news.htm to
                // 300.
                array = StringUtls.Split(channelHomepage, "||");
                if (array.Length > 0)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        string[] array2 = StringUtls.Split(array[i], "$$"); ;
                        // Entries that do not split into exactly two parts are skipped, and a
                        // repeated file name makes Hashtable.Add throw ArgumentException.
                        if (array2.Length == 2)
                        {
                            table.Add(array2[0], array2[1]);
                        }
                    }
                }
            }

            return table;
        }
        #endregion

        #region ========生成html页面=============
        /// <summary>
        /// 生成html页面
        /// </summary>
        /// <param name="page"></param>
        /// <param name="filename"></param>
        public static void Render(Page page, string filename)
        {
            // filename is both the configuration key and an application-relative path, mapped here
            // to the physical output file.
            string filepath = HttpContext.Current.Server.MapPath(filename);
            bool fileExist = false;

            Page pg = page;


            HttpContext.Current.Response.Charset = "";

            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            string endtag = "";
            fileExist = File.Exists(HttpContext.Current.Server.MapPath(filename));
            if (fileExist)
            {
                DateTime now = DateTime.Now;
                // The page is regenerated only once the interval has elapsed; a file written at
                // 10:00:00 with 60 seconds is rendered again from 10:01:00 on.
                if (now.CompareTo(File.GetLastWriteTime(filepath).AddSeconds(GetInterval(filename))) >= 0)
                {
                    StreamWriter sw1 = null;
                    try
                    {
                        // The whole page is rendered into the in-memory writer first, and then
                        // File.CreateText replaces the file's contents with that text.
                        pg.RenderControl(htw);
                        sw1 = File.CreateText(filepath);
                        sw1.Write(sw.ToString() + endtag);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Exceptions from rendering or writing are caught with no action, and all
                        // the writers are closed here either way.
                        if (sw1 != null) sw1.Close();
                        htw.Close();
                        sw.Close();
                    }
                }
            }
            else
            {
                StreamWriter sw1 = null;
                try
                {
                    pg.RenderControl(htw);
                    sw1 = File.CreateText(filepath);
                    sw1.Write(sw.ToString() + endtag);
                }
                catch
                {
                }
                finally
                {
                    if (sw1 != null) sw1.Close();
                    htw.Close();
                    sw.Close();
                }
            }
        }
        #endregion


        #region ========页面跳转=============
        /// <summary>
        /// 页面跳转
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool PageRedirect(string filename)
        {
            bool result = false;
            bool fileExist = false;
            string filepath = HttpContext.Current.Server.MapPath(filename);
            fileExist = File.Exists(HttpContext.Current.Server.MapPath(filename));
            // When the referrer path contains this page (compared in lower case), the request gets
            // false instead of a redirect.
            string referrerPageName = "/tools/reloadhtml.aspx";
            if (fileExist)
            {
                DateTime now = DateTime.Now;
                // The redirect happens only while the file is still fresh, the reverse of Render's
                // check; at the exact expiry instant both checks pass.
                if (now.CompareTo(File.GetLastWriteTime(filepath).AddSeconds(GetInterval(filename))) <= 0)
                {
                    // Requests that have no referrer are redirected as well.
                    if (HttpContext.Current.Request.UrlReferrer != null)
                    {
                        if (HttpContext.Current.Request.UrlReferrer.AbsolutePath.ToLower().IndexOf(referrerPageName) == -1)
                        {
                            result = true;
                            // Passing true ends the response, so code after this call does not run
                            // in the request.
                            HttpContext.Current.Response.Redirect(filename, true);
                        }
                    }
                    else
                    {
                        result = true;
                        HttpContext.Current.Response.Redirect(filename, true);
                    }
                }
            }

            // false means the file is missing, stale, or the request came from the reload page.
            return result;
        }
        #endregion
    }
}
