using System;
using System.Data;
using System.Linq;
using System.Web;
using IXTEZO.Admin.Tools;
using IXTEZO.BLL;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>The data mapper and schema on MariaDB, through the project's own calls in a request of the test host.</summary>
    public class DataTests
    {
        static string Tag() { return "t" + Guid.NewGuid().ToString("N").Substring(0, 10); }

        [Fact]
        public void GetDocIDCountsPerPrefix()
        {
            string p = Tag();
            string r = TestSite.Run(() => Site.GetDocID(TestSite.Q("p")) + "," + Site.GetDocID(TestSite.Q("p")) + "," + Site.GetDocID(TestSite.Q("p") + "b"), query: "p=" + p);
            Assert.Equal(p + "1," + p + "2," + p + "b1", r);
        }

        [Fact]
        public void ColumnTreeCacheReadsEnabledColumnsInTreeOrder()
        {
            string t = Tag();
            long root = (long)TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, 0, 1, NOW())", t + "root");
            TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, 0, 0, NOW())", t + "off");
            long child = (long)TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, @p1, 1, NOW())", t + "child", root);
            long next = (long)TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, 0, 1, NOW())", t + "next");
            string r = TestSite.Run(() =>
            {
                OCache.NewsColumnTree = null;
                return string.Join("|", OCache.NewsColumnTree.Rows.Cast<DataRow>().Where(x => x["Title"].ToString().StartsWith(TestSite.Q("t")))
                    .Select(x => x["ReName"] + ";" + x["sid"]));
            }, query: "t=" + t);
            Assert.Equal(string.Format("{0}root;{1:0000}|├-{0}child;{1:0000},{2:0000}|{0}next;{3:0000}", t, root, child, next), r);
        }

        [Fact]
        public void RelevantNewsTakesTopShownRowsByTag()
        {
            string t = Tag();
            long col = (long)TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, 0, 1, NOW())", t);
            string add = "INSERT INTO tbNews (Title, ColumnID, Tag, Enable, ShowTime, InputTime) VALUES (@p0, @p1, @p2, 1, @p3, NOW())";
            long self = (long)TestSite.Sql(add, t + "self", col, "a," + t, DateTime.Now.AddDays(-1));
            TestSite.Sql(add, t + "old", col, t, DateTime.Now.AddDays(-3));
            TestSite.Sql(add, t + "new", col, "x," + t, DateTime.Now.AddDays(-2));
            TestSite.Sql(add, t + "future", col, t, DateTime.Now.AddDays(2));
            string q = "t=" + t + "&id=" + self;
            Func<string> titles = () => string.Join(",", Site.GetRelevantNewss(TestSite.Q("t") + ",", int.Parse(TestSite.Q("id")), "Title", int.Parse(TestSite.Q("n")))
                .Rows.Cast<DataRow>().Select(x => x[0].ToString().Substring(11)));
            Assert.Equal("new,old", TestSite.Run(titles, query: q + "&n=0"));
            Assert.Equal("new", TestSite.Run(titles, query: q + "&n=1"));
        }

        [Theory]
        [InlineData(1, "[Title] ASC", "a,b|3")]
        [InlineData(2, "[Title] ASC", "c|3")]
        [InlineData(1, "[Title] DESC", "c,b|3")]
        public void GetBatchPagesThroughPageView(int page, string order, string expected)
        {
            string t = Tag();
            foreach (string s in new[] { "b", "c", "a" }) TestSite.Sql("INSERT INTO tbKeyword (Title, Enable) VALUES (@p0, 1)", t + s);
            string r = TestSite.Run(() =>
            {
                int count = 0;
                DataTable dt = AdminTools.GetBatch("[tbKeyword]", "ID", "[ID],[Title]", TestSite.Q("o"), "[Title] LIKE '" + TestSite.Q("t") + "%'", 2, int.Parse(TestSite.Q("p")), ref count);
                return string.Join(",", dt.Rows.Cast<DataRow>().Select(x => x["Title"].ToString().Substring(11))) + "|" + count;
            }, query: "t=" + t + "&p=" + page + "&o=" + HttpUtility.UrlEncode(order));
            Assert.Equal(expected, r);
        }
    
        [Fact]
        public void TableCheckThroughSysObjects()
        {
            Assert.Equal("True,False", TestSite.Run(() => AdminTools.CheckTableExist("tbCart") + "," + AdminTools.CheckTableExist("tbNoSuchTable")));
        }
    }
}
