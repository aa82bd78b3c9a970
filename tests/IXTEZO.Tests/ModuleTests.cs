using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>The HTTP modules (URLModule, HttpCompress) on the running site.</summary>
    public class ModuleTests
    {
        const string Phone = "Mozilla/5.0 (iPhone; CPU iPhone OS 16_0 like Mac OS X) Mobile/15E148";

        static readonly Lazy<bool> rows = new Lazy<bool>(() =>
        {
            // tbExpandURL rows: ExpandURL, SID, UrlType, ParsePage.
            foreach (string[] r in new[] { new[] { "modnews", "0001", "news", "" }, new[] { "modparse", "00010002", "news", "/news/list.aspx?from=mod" },
                new[] { "modmart", "0003", "marticle", "" } })
                TestSite.SiteSql("INSERT INTO tbExpandURL (ExpandURL, SID, UrlType, ParsePage, InputTime) SELECT @p0, @p1, @p2, @p3, NOW() FROM DUAL " +
                    "WHERE NOT EXISTS (SELECT 1 FROM tbExpandURL WHERE ExpandURL = @p0)", r[0], r[1], r[2], r[3]);
            // The site keeps tbExpandURL in its cache for a day: touching web.config restarts it so it reads the rows.
            File.SetLastWriteTimeUtc(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../site/web.config")), DateTime.UtcNow);
            System.Threading.Thread.Sleep(3000);
            return true;
        });

        /// <summary>Puts the friendly URLs modnews, modparse (own list page) and modmart (mobile-only column) into the running site.</summary>
        internal static void ExpandURLRows() { rows.Value.ToString(); }

        /// <summary>Requests the running site; the body is decompressed as sent, after its Content-Encoding.</summary>
        public static string Get(string path, string agent = null, string referer = null, string encoding = null, string cookies = null)
        {
            using (HttpWebResponse r = TestSite.Get(path, cookies, encoding, referer: referer, agent: agent))
            {
                Stream s = r.GetResponseStream();
                string ce = r.Headers["Content-Encoding"];
                if (ce == "gzip") s = new GZipStream(s, CompressionMode.Decompress);
                if (ce == "deflate") s = new DeflateStream(s, CompressionMode.Decompress);
                using (var sr = new StreamReader(s, Encoding.UTF8)) return "Content-Encoding: " + ce + "\n" + sr.ReadToEnd();
            }
        }

        [Theory]
        [InlineData("/modnews.html", null, "column 0001 page </form>")]
        [InlineData("/modnews-3.html?x=1", null, "column 0001 page 3</form>")]
        [InlineData("/modparse-2.html", null, "column 00010002 page 2</form>")]
        [InlineData("/news/news-0001-2.html", null, "column 0001 page 2</form>")]
        [InlineData("/News/News-0001,0028-2.html", null, "column 0001,0028 page 2</form>")]
        [InlineData("/modnone.html", null, "Requested URL: /modnone.html")]
        [InlineData("/manager/modnews.html", null, "Requested URL: /manager/modnews.html")]
        [InlineData("/template/mod.html", null, "Requested URL: /otherpage/page01.aspx")]
        [InlineData("/modmart.html", null, "Requested URL: /modmart.html")]
        [InlineData("/modnews.html", Phone, "Requested URL: /mobile/marticle/list.aspx")]
        [InlineData("/modmart.html", Phone, "Requested URL: /mobile/Article/list.aspx")]
        public void FriendlyUrlIsRewrittenToItsColumnPage(string path, string agent, string seen)
        {
            ExpandURLRows();
            Assert.Contains(seen, Get(path, agent));
        }

        [Theory]
        [InlineData("/example/UserPage.aspx?q=%3Cscript%3Ealert(1)%3C/script%3E", null, null, true)]
        [InlineData("/example/UserPage.aspx?q=1%27%20or%201=1", null, null, true)]
        [InlineData("/example/UserPage.aspx", "n=1 union select pwd from tbAdmin", null, true)]
        [InlineData("/example/UserPage.aspx", null, "http://127.0.0.1/?q=<script>", true)]
        [InlineData("/example/UserPage.aspx?q=hello", "n=plain", "http://127.0.0.1/", false)]
        [InlineData("/manager/x.aspx?q=%3Cscript%3E", null, null, false)]
        [InlineData("/user/userprofile.aspx?q=%3Cscript%3E", null, null, false)]
        public void SafetyFilterStopsAttacks(string path, string cookies, string referer, bool stopped)
        {
            string body = Get(path, referer: referer, cookies: cookies);
            Assert.Equal(stopped, body.Contains("您的提交带有不合法参数"));
            if (stopped) Assert.DoesNotContain("<form", body);
        }

        [Fact]
        public void SafetyFilterChecksPostedForms()
        {
            Assert.Contains("您的提交带有不合法参数", TestSite.Text(TestSite.Get("/example/UserPage.aspx", form: "a=%3Ciframe%20src%3Dx%3E")));
            Assert.Contains("<form", TestSite.Text(TestSite.Get("/example/UserPage.aspx", form: "a=hello")));
        }

        [Theory]
        [InlineData("gzip, deflate", null, "gzip")]
        [InlineData("deflate", null, "deflate")]
        [InlineData("br", null, "")]
        [InlineData(null, null, "")]
        [InlineData("gzip", "Mozilla/4.0 (compatible; MSIE 5.5; Windows NT 5.0)", "")]
        public void PagesAreCompressedAsTheClientAccepts(string accept, string agent, string sent)
        {
            string body = Get("/example/UserPage.aspx", agent, encoding: accept);
            Assert.StartsWith("Content-Encoding: " + sent + "\n", body);
            Assert.Contains("<form", body);
        }
    }
}
