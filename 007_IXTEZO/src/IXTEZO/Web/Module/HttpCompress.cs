/*
 * Compresses responses in an HTTP module that runs once the handler has produced its output.
 * Settings are read from the "IXTEZO/HttpCompress" section and kept in the application cache. A
 * response is compressed only if compression is enabled, its path or content type is in the
 * include lists and in neither exclude list, and the client sends Accept-Encoding. Responses that
 * are not .aspx pages also get public caching headers and an ETag built from the MD5 of the
 * absolute URL. GZip or Deflate is chosen from the client header and the configured type, and the
 * stream is wrapped around Response.Filter.
 */
using System;
using System.IO;
using System.Web;
using IXTEZO.Utls;
using System.Configuration;
using System.IO.Compression;

namespace IXTEZO.Web.Module
{
    /// <summary>
    /// Lower-case and mixed-case names share the values of None, GZip and Deflate, so any of those
    /// spellings maps to the same value.
    /// </summary>
    public enum CompressionType
    {
        None = 0,
        none = 0,
        GZip = 1,
        Gzip = 1,
        gzip = 1,
        Deflate = 2,
        deflate = 2
    }

    /// <summary>
    /// Http压缩模块
    /// </summary>
    public class HttpCompress : IHttpModule
    {
        public void Dispose()
        {
        }

        /// <summary>
        /// Cache key for the settings section once it has been read, so later requests skip
        /// ConfigurationManager.
        /// </summary>
        private const string CatheKey = "IXTEZO_CompressModuleConfig_";

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="context"></param>
        public void Init(HttpApplication context)
        {
            // PostReleaseRequestState comes after the handler has run, so the content type the
            // page set is known when the MIME lists are checked.
            context.PostReleaseRequestState += new EventHandler(context_PostReleaseRequestState);
        }

        private void context_PostReleaseRequestState(object sender, EventArgs e)
        {
            var Content = (HttpApplication)sender;
            string abspath = Content.Request.Url.AbsoluteUri;

            // Microsoft Ajax partial requests are skipped, and so are responses already marked
            // Vary: Accept-Encoding; that mark is set below, so a second pass will not install a
            // second filter.
            if (Content.Request["HTTP_X_MICROSOFTAJAX"] != null ||
                true.Equals(Content.Response.Cache.VaryByHeaders["Accept-Encoding"]))
                return;

            string path = "";
            Configuration cfg = HttpContext.Current.Cache[CatheKey] as Configuration;
            if (cfg == null)
            {
                cfg = ConfigurationManager.GetSection("IXTEZO/HttpCompress") as Configuration;
                // A missing section is not cached, so it is looked up again on every request.
                if (cfg == null)
                {
                    return;
                }
                HttpContext.Current.Cache[CatheKey] = cfg;
            }
            if (cfg.CompressionType == CompressionType.None)
            {
                return;
            }

            path = Content.Request.Path;
            // A path matches either as written or with a leading "~", so "/css/a.css" is found
            // through an entry "~/css/a.css"; if neither path nor content type is listed, nothing
            // is changed.
            if (!cfg.IncludedPaths.Contains(path) && !cfg.IncludedPaths.Contains("~" + path) &&
               !cfg.IncludedMimeTypes.Contains(Content.Response.ContentType))
            {
                return;
            }
            // Exclusion wins over inclusion: a listed path or MIME type is never compressed.
            if (cfg.ExcludedPaths.Contains(path) || cfg.ExcludedPaths.Contains("~" + path) ||
               cfg.ExcludedMimeTypes.Contains(Content.Response.ContentType))
            {
                return;
            }

            Content.Context.Response.Cache.VaryByHeaders["Accept-Encoding"] = true;
            string encodings = Content.Request.Headers.Get("Accept-Encoding");
            // The text after the last dot is the extension, so "/js/site.js" gives "js"; non-aspx
            // responses get a seven-day max-age and an Expires one year ahead.
            if (path.Remove(0, path.LastIndexOf('.') + 1) != "aspx")
            {
                Content.Context.Response.Cache.SetCacheability(HttpCacheability.Public);
                Content.Context.Response.Cache.SetMaxAge(new TimeSpan(7, 0, 0, 0));

                Content.Context.Response.Cache.SetExpires(DateTime.Now.AddYears(1));

                try
                {
                    Content.Context.Response.Cache.SetETag(StringUtls.MD5(abspath));
                }
                catch (InvalidOperationException)
                {
                    // The fallback covers a cache policy that rejects SetETag, for example when an
                    // ETag is already set, by adding the header directly.
                    Content.Context.Response.AppendHeader("ETag", StringUtls.MD5(abspath));
                }
            }
            Content.Context.Response.Charset = "utf-8";

            // With no Accept-Encoding header the caching headers and charset stay, but no filter
            // is installed.
            if (encodings == null)
            {
                return;
            }
            // IE below version 6, and IE 6 whose user agent contains "EV1", get uncompressed
            // output.
            if (Content.Context.Request.Browser.Browser == "IE")
            {
                if (Content.Context.Request.Browser.MajorVersion < 6)
                {
                    return;
                }
                if (Content.Context.Request.Browser.MajorVersion == 6 &&
                   !String.IsNullOrEmpty(Content.Context.Request.ServerVariables["HTTP_USER_AGENT"]) &&
                   Content.Context.Request.ServerVariables["HTTP_USER_AGENT"].Contains("EV1"))
                {
                    return;
                }
            }
            // The header is lower-cased so "GZIP" matches. With "gzip, deflate" GZip is used,
            // unless the configured type is Deflate; then the Deflate branch runs. A Deflate
            // setting with a client that sends only "gzip" ends as "none".
            encodings = encodings.ToLower();
            Stream baseStream = Content.Response.Filter;

            if ((encodings.Contains("gzip") || encodings.Contains("*")) && cfg.CompressionType != CompressionType.Deflate)
            {
                encodings = "gzip";
                Content.Response.Filter = new GZipStream(baseStream, CompressionMode.Compress);
            }
            else if (encodings.Contains("deflate"))
            {
                encodings = "deflate";
                Content.Response.Filter = new DeflateStream(baseStream, CompressionMode.Compress);
            }
            else encodings = "none";
            // Content-Encoding is sent only when a compression filter was actually installed.
            if (encodings != "none")
            {
                Content.Response.AppendHeader("Content-Encoding", encodings);
            }
        }
    }
}
