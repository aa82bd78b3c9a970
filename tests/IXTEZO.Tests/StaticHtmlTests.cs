using System;
using System.IO;
using System.Web;
using IXTEZO.Web.Tools;
using Xunit;

namespace IXTEZO.Tests
{
    public class StaticHtmlTests
    {
        const string Item = "insert into tb{0} (Title,ColumnID,Content,ShortDesc,Enable,ShowTime,InputTime,FirstPage,URL,KeywordContain,KeywordRepeat,KeywordMax,DetaiPageURL,Stars)"
            + " values (@p0,@p1,@p2,'',1,now() - interval 1 day,now(),'','',0,0,0,'',3)";

        // Each type: a column with its own folder, two items (the second split at the page-break marker);
        // Create<Type>Html writes name.html / name_2.html from the type's template and stores the first page's path.
        [Theory]
        [InlineData("News")]
        [InlineData("Product")]
        [InlineData("Project")]
        [InlineData("Help")]
        [InlineData("Agent")]
        [InlineData("Download")]
        public void DetailPagesWrittenAndStored(string type)
        {
            string tag = type + Guid.NewGuid().ToString("N").Substring(0, 6);
            TestSite.Sql("insert ignore into tb" + type + "Column (ID,Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (1,'root',0,'',1,0,'','','')"); // column 1 stands for "no column"
            long col = (long)TestSite.Sql("insert into tb" + type + "Column (Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (@p0,0,@p1,1,1,'','','')", "Col " + tag, "/sh" + tag + "/");
            long a = (long)TestSite.Sql(string.Format(Item, type), "First " + tag, col, "<p>one</p>");
            long b = (long)TestSite.Sql(string.Format(Item, type), "Second " + tag, col, "<p>p1</p><hr class=\"ke-pagebreak\" /><p>p2</p>");
            TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                IXTEZO.OCache.NewsColumnTree = IXTEZO.OCache.ProductColumnTree = IXTEZO.OCache.ProjectColumnTree = null;
                IXTEZO.OCache.HelpColumn = IXTEZO.OCache.AgentColumn = IXTEZO.OCache.DownloadColumnTree = null;
                foreach (string id in new[] { q["a"], q["b"] })
                    typeof(CreateHTML).GetMethod("Create" + q["t"] + "Html").Invoke(null, new object[] { int.Parse(id), "" });
            }, form: "t=" + type + "&a=" + a + "&b=" + b);
            string first = (string)TestSite.Sql("select FirstPage from tb" + type + " where ID=@p0", b);
            Assert.StartsWith(type == "Agent" ? "/agents/" : "/sh" + tag.ToLower() + "/", first.ToLower()); // agents always go to AgentHtmlTargetPath
            string page1 = File.ReadAllText(TestSite.PathOf(first)), page2 = File.ReadAllText(TestSite.PathOf(first.Replace(".html", "_2.html")));
            Assert.Contains("<h1>Second " + tag + "</h1>", page1);
            Assert.Contains("<p>p1</p>", page1);
            Assert.Contains("<p>p2</p>", page2);
            Assert.Contains("<title>Second " + tag, page1);
            Assert.Contains(">Col " + tag + "</a>", page1);
            Assert.Contains("First " + tag + "</a> |", page1);
        }

        // Settings and item flags on the page's path: no title crumb (LocShowDetailedNewsTitle=false) and
        // keyword linking switched on with no repeats both still write the page with its content.
        [Theory]
        [InlineData("LocShowDetailedNewsTitle", "false", 0, "<div><p>kw body</p></div>")]
        [InlineData("none", "", 1, "<div><p>kw body</p></div>")]
        public void NewsPageSettings(string key, string value, int keywordContain, string expected)
        {
            long col = (long)TestSite.Sql("insert into tbNewsColumn (Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values ('SH settings',0,'/shsettings/',1,1,'','','')");
            long id = (long)TestSite.Sql(string.Format(Item, "News").Replace(",0,0,0,'',3)", ",@p3,0,0,'',3)"), "Settings " + key, col, "<p>kw body</p>", keywordContain);
            TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                IXTEZO.OCache.NewsColumnTree = null;
                IXTEZO.ComUtls.SetCache("__obvilix___" + q["k"], q["v"]);
                try { CreateHTML.CreateNewsHtml(int.Parse(q["id"]), ""); }
                finally { IXTEZO.ComUtls.RemoveCache("__obvilix___" + q["k"]); }
            }, form: "k=" + key + "&v=" + value + "&id=" + id);
            string page = File.ReadAllText(TestSite.PathOf((string)TestSite.Sql("select FirstPage from tbNews where ID=@p0", id)));
            Assert.Contains(expected, page);
            Assert.Equal(key == "none", page.Contains("\">Settings " + key + "</a></div>")); // the title crumb
        }

        // Site maps from tbSiteMapColumn (enabled, ParentID > 0) and their enabled tbSiteMap links, in HTML and XML.
        [Fact]
        public void SiteMapsListColumnsAndLinks()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            long top = (long)TestSite.Sql("insert into tbSiteMapColumn (Title,ParentID,Enable,OrderID,URL,InputTime) values (@p0,0,1,0,'',now())", "Top " + tag);
            long col = (long)TestSite.Sql("insert into tbSiteMapColumn (Title,ParentID,Enable,OrderID,URL,InputTime) values (@p0,@p1,1,0,'/c.html',now())", "Col " + tag, top);
            const string link = "insert into tbSiteMap (Title,ColumnID,Enable,OrderID,URL,Priority,ChangeFreq,InputTime) values (@p0,@p1,@p2,0,@p3,'0.8','daily',now())";
            TestSite.Sql(link, "On " + tag, col, 1, "/on-" + tag + ".html");
            TestSite.Sql(link, "Off " + tag, col, 0, "/off-" + tag + ".html");
            TestSite.Run(() => { CreateHTML.CreateSiteMapHtml(); CreateHTML.CreateSiteMapXML(); });
            string html = File.ReadAllText(TestSite.PathOf("SiteMap.html")), xml = File.ReadAllText(TestSite.PathOf("SiteMap.xml"));
            Assert.Contains("<a href=\"http://127.0.0.1:8080/c.html\" title=\"Col " + tag + "\" target=\"_blank\">", html);
            Assert.Contains("<li><a href=\"http://127.0.0.1:8080/on-" + tag + ".html\" title=\"On " + tag + "\" target=\"_blank\">On " + tag + "</a></li>", html);
            Assert.Contains("<loc>http://127.0.0.1:8080/on-" + tag + ".html</loc>", xml);
            Assert.DoesNotContain("Top " + tag, html);
            Assert.DoesNotContain("off-" + tag, html + xml);
        }

        // The help document (setting "document") is put into /Template/document_temp.html (written with a
        // built-in default when missing) and written as IsOut + "document.html"; no document writes nothing.
        [Theory]
        [InlineData("<p>Doc A</p>", "", "<body><p>Doc A</p></body>")]
        [InlineData("<p>Doc B</p>", "<div>{$content$}</div>", "<div><p>Doc B</p></div>")]
        [InlineData("", "<div>{$content$}</div>", null)]
        public void CreateDocumentWritesHelpPage(string doc, string template, string expected)
        {
            TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                string t = q.MapPath("/Template/document_temp.html"), o = q.MapPath("/manager/document.html");
                if (File.Exists(o)) File.Delete(o);
                if (q["t"] == "") File.Delete(t); else File.WriteAllText(t, q["t"]);
                IXTEZO.ComUtls.SetCache("__obvilix___document", q["d"]);
                try { CreateHTML.CreateDocument(); }
                finally { IXTEZO.ComUtls.RemoveCache("__obvilix___document"); }
            }, form: "d=" + Uri.EscapeDataString(doc) + "&t=" + Uri.EscapeDataString(template));
            string page = TestSite.PathOf("manager/document.html");
            if (expected == null) Assert.False(File.Exists(page));
            else Assert.Contains(expected, File.ReadAllText(page));
            if (template == "") Assert.Contains("<body>{$content$}</body>", File.ReadAllText(TestSite.PathOf("Template/document_temp.html")));
        }
    }
}
