using System.IO;
using System.IO.Compression;
using Xunit;

namespace IXTEZO.Tests
{
    public class SiteTests
    {
        /// <summary>The started site: a tbExpandURL friendly URL goes through URLModule to its list page, and the answer is gzip'ed.</summary>
        [Fact]
        public void FriendlyUrlAnswersFromItsListPageGzipped()
        {
            ModuleTests.ExpandURLRows();
            using (var r = TestSite.Get("/modnews-2.html", acceptEncoding: "gzip"))
            {
                Assert.Equal(200, (int)r.StatusCode);
                Assert.Equal("gzip", r.Headers["Content-Encoding"]);
                using (var s = new StreamReader(new GZipStream(r.GetResponseStream(), CompressionMode.Decompress)))
                    Assert.Contains("column 0001 page 2</form>", s.ReadToEnd());
            }
        }
    }
}
