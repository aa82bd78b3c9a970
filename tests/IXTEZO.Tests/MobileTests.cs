using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.Hosting;
using BlueCrystal.Data;
using IXTEZO.Mobile;
using IXTEZO.Web.API;
using IXTEZO.Web.Mobile;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>A mobile-tools plug-in (Mobile.config MobileTools) that takes over the article rewrite.</summary>
    public class MobilePlug
    {
        public static Hashtable StringRegex(string c) { return new Hashtable { { "isSuccessful", true }, { "Content", "plug:" + c } }; }
    }

    public class MobileTests
    {
        static object Sql(string sql) { return DbSession.Default.FromSql(sql).ToScalar(); }
        static string Read(string url) { return File.ReadAllText(HttpContext.Current.Server.MapPath(url)); }

        // A column and an item of tb<type>; returns the item's id.
        static int Add(string type, string title, string content, string fields = "", string values = "")
        {
            DbSession.Default.Excute("INSERT INTO tb" + type + "Column(Title,ParentID,Enable) VALUES('" + title + "Col',0,1)");
            DbSession.Default.Excute("INSERT INTO tb" + type + "(Title,ColumnID,Content,Enable,ShowTime,InputTime,Tag" + fields + ") VALUES('" + title + "',"
                + Sql("SELECT MAX(ID) FROM tb" + type + "Column") + ",'" + content + "',1,now() - interval 1 minute,now(),''" + values + ")");
            // As the admin pages do after a change: the cached column trees are read anew.
            TestSite.ClearCache();
            return Convert.ToInt32(Sql("SELECT MAX(ID) FROM tb" + type));
        }

        [Fact]
        public void NewsMobilePageIsSplitLinkedAndStoredInTheRow()
        {
            string r = TestSite.Run(() =>
            {
                string dir = HttpContext.Current.Server.MapPath("/mobile/template/detailed/news/news09/");
                Directory.CreateDirectory(dir);
                File.WriteAllText(dir + "index.html", "{$HeaderHtml$}<h1>{$title$}</h1>[{$HtmlCount$}]{$content$}|{$Prev$}|{$Next$}|{$loc$}{$FooterHtml$}");
                string body = "";
                for (int i = 0; i < 12; i++) body += "<p>para" + i + "</p>";
                int one = Add("News", "MobPgOne", "<p>x</p>", ",DetaiPageURL", ",'#$$#news09'");
                DbSession.Default.Excute("INSERT INTO tbNews(Title,ColumnID,Content,Enable,ShowTime,InputTime,Tag,DetaiPageURL) SELECT 'MobPgTwo',ColumnID,'" + body + "',1,ShowTime,now(),'',DetaiPageURL FROM tbNews WHERE ID=" + one);
                CreateHTML.CreateNewsHtml(one, "mobpg-one");
                CreateHTML.CreateNewsHtml(one + 1, "");
                CreateHTML.CreateNewsHtml(one, "mobpg-one");
                CreateHTML.CreateNewsHtml(-5, "");
                string two = (string)Sql("SELECT MobilePage FROM tbNews WHERE ID=" + (one + 1));
                return Sql("SELECT MobilePage FROM tbNews WHERE ID=" + one) + "\n" + Read("/Mobile/MArticles/mobpg-one.html") + "\n" + Read(two) + "\n" + Read(two.Replace(".html", "_page2.html"));
            });
            Assert.StartsWith("/Mobile/MArticles/mobpg-one.html\n<!DOCTYPE html>", r);
            Assert.Contains("<title>MobPgOne|MobPgOneCol - IXTEZO</title>", r);
            Assert.Contains("[1]<p>x</p>||<p class=\"prevp\">下一篇：<a href=\"/Mobile/MArticles/news-", r);
            Assert.Contains("[2]<p>para0</p>", r);
            Assert.Contains("<p>para10</p>|<p class=\"prevp\">上一篇：<a href=\"/Mobile/MArticles/mobpg-one.html\" title=\"MobPgOne\">", r);
            Assert.Contains("[2]<p>para11</p>|", r);
        }

        [Theory]
        [InlineData("Help", "/Mobile/Mhelps/helps-")]
        [InlineData("Agent", "/Mobile/MAgents/agents-")]
        [InlineData("Project", "/Mobile/MProjects/project-")]
        [InlineData("Product", "/Mobile/MProducts/mobfp")]
        [InlineData("MArticle", "/Mobile/Articles/news-")]
        [InlineData("MProduct", "/Mobile/Products/mobfp")]
        public void EachTypeWritesItsMobilePage(string type, string folder)
        {
            string r = TestSite.Run(() =>
            {
                string t = HttpContext.Current.Request.QueryString["t"];
                int id = Add(t, "MobType" + t, "<p>b</p>", ",FirstPage", ",'/Desk/mobfp" + t + ".html'");
                switch (t)
                {
                    case "Help": CreateHTML.CreateHelpHtml(id, ""); break;
                    case "Agent": CreateHTML.CreateAgentHtml(id, ""); break;
                    case "Project": CreateHTML.CreateProjectHtml(id, ""); break;
                    case "Product": CreateHTML.CreateProductHtml(id, "", "model1"); break;
                    case "MArticle": CreateHTML.CreateMArticleHtml(id, ""); break;
                    default: CreateHTML.CreateMProductHtml(id, "", "model1"); break;
                }
                string page = (string)Sql("SELECT MobilePage FROM tb" + t + " WHERE ID=" + id);
                return page + "\n" + Read(page);
            }, query: "t=" + type);
            Assert.StartsWith(folder, r);
            Assert.Contains("<h1>MobType" + type + "</h1>", r);
            Assert.Contains("<p>b</p>", r);
        }

        [Fact]
        public void MicroPagesGoToTheSpreadFoldersAndTheirAddressIsStored()
        {
            string r = TestSite.Run(() =>
            {
                DbSession.Default.Excute("INSERT INTO tbWeiPage(Title,Content,ShortDesc,AddHead,AddFooter,AddLiuYan,Enable,InputTime,MetaKeyword) VALUES('MobWeiPg','<p>wei</p>','a$#$/Spread/',0,0,0,1,now(),'wk1')");
                int w = Convert.ToInt32(Sql("SELECT MAX(ID) FROM tbWeiPage"));
                CreateHTML.CreateWeiPageHTML(w, "mobwei", false);
                string m = (string)Sql("SELECT URL FROM tbWeiPage WHERE ID=" + w);
                string mobile = m + "\n" + Read(m);
                CreateHTML.CreateWeiPageHTML(w, "mobwei", true);
                m = (string)Sql("SELECT URL FROM tbWeiPage WHERE ID=" + w);
                return mobile + "\n" + m + "\n" + Read(m);
            });
            Assert.StartsWith("/mobile/Spread/mobwei.html\n<!DOCTYPE HTML>", r);
            string phone = r.Substring(0, r.IndexOf("\n/Spread/"));
            Assert.Contains("<title>MobWeiPg|IXTEZO</title><meta name=\"keywords\" content=\"wk1\" />", phone);
            Assert.Contains("<h1>MobWeiPg</h1>\n<div><p>wei</p></div>", r);
            Assert.Contains("/Spread/mobwei.html\n<!DOCTYPE html PUBLIC", r);
            Assert.Contains("<title>MobWeiPg|IXTEZO</title><meta name=\"keywords\" content=\"wk1\" />", r.Substring(r.IndexOf("\n/Spread/")));
        }

        [Fact]
        public void MicroPageHeaderShowsItsOwnTitleAndMeta()
        {
            string r = TestSite.Run(() =>
            {
                DbSession.Default.Excute("INSERT INTO tbWeiPage(Title,Content,ShortDesc,AddHead,AddFooter,AddLiuYan,Enable,InputTime,PageTitle,MetaKeyword) VALUES('MobWeiHd','<p>h</p>','a$#$/Spread/',1,0,0,1,now(),'Hd title','hd kw')");
                int w = Convert.ToInt32(Sql("SELECT MAX(ID) FROM tbWeiPage"));
                CreateHTML.CreateWeiPageHTML(w, "mobweihd", false);
                CreateHTML.CreateWeiPageHTML(w, "mobweihd", true);
                return Read("/mobile/Spread/mobweihd.html") + "\n@\n" + Read("/Spread/mobweihd.html");
            });
            foreach (string page in r.Split('@'))
            {
                Assert.Contains("<title>Hd title</title>", page);
                Assert.Contains("<meta name=\"keywords\" content=\"hd kw\" />", page);
            }
        }

        [Fact]
        public void MobileSiteMapsListTheColumnsEntries()
        {
            string r = TestSite.Run(() =>
            {
                DbSession.Default.Excute("INSERT INTO tbSiteMapColumn(ParentID,Title,ShortDesc,Enable,OrderID,InputTime) VALUES(1,'MobMapCol','',1,1,now())");
                object c = Sql("SELECT MAX(ID) FROM tbSiteMapColumn");
                foreach (string v in new[] { "'MobMapA','/a.html','/mobile/a.html','daily','0.8',1,'2020-05-06 15:04:05'", "'MobMapB','http://x.test/b.html','/mobile/b.html','weekly','0.5',1,now()", "'MobMapOff','/off.html','/mobile/off.html','weekly','0.5',0,now()" })
                    DbSession.Default.Excute("INSERT INTO tbSiteMap(ColumnID,Title,URL,MURL,ChangeFreq,Priority,Enable,InputTime) VALUES(" + c + "," + v + ")");
                int news = Add("News", "MobMapNews", "", ",FirstPage", ",'/News/mobmap.html'");
                ComUtls.AddCache("__obvilix__config_SiteHTMLAll", "true");
                ComUtls.SetCache("__obvilix___sitemapcolumn", "-1|" + c + "|-1|-1|-1");
                CreateHTML.CreateSiteMapHtml();
                CreateHTML.CreateSiteMapXML();
                ComUtls.RemoveCache("__obvilix__config_SiteHTMLAll");
                return Read("/Mobile/SiteMap.html") + Read("/Mobile/SiteMap.xml");
            });
            Assert.Contains("<h3 class=\"main_tit\">[MobMapCol]</h3>\n<ul class=\"map_list\"><a href=\"http://127.0.0.1:8080/mobile/a.html\" target=\"_blank\"><li>MobMapA</li></a>\n<a href=\"http://127.0.0.1:8080/mobile/b.html\"", r);
            Assert.Contains("<a href=\"http://127.0.0.1:8080/News/mobmap.html\" title=\"MobMapNews\"", r);
            Assert.Contains("<loc>http://127.0.0.1:8080/a.html</loc>\n      <priority>0.8</priority>\n      <changefreq>daily</changefreq>\n      <lastmod>2020-05-06T15:04:05", r);
            Assert.Contains("<loc>http://x.test/b.html</loc>", r);
            Assert.DoesNotContain("off.html", r);
        }

        [Fact]
        public void UploadedPicturesGetMobileThumbnails()
        {
            string r = TestSite.Run(() =>
            {
                string dir = HttpContext.Current.Server.MapPath("/UploadFiles/mobthumb/");
                Directory.CreateDirectory(dir);
                using (var b = new Bitmap(400, 200)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(dir + "a.png"); b.Save(dir + "b.gif", System.Drawing.Imaging.ImageFormat.Gif); }
                DbSession.Default.Excute("INSERT INTO tbNewsColumn(Title,ParentID,Enable,Width,Height) VALUES('MobThumbCol',0,1,200,0)");
                string c = Sql("SELECT MAX(ID) FROM tbNewsColumn").ToString();
                CreateMobile.UploadFileAndSaveObject(c, ColumnType.News, "/UploadFiles/mobthumb/a.png");
                CreateMobile.UploadFileAndSaveObject(c, ColumnType.News, "/UploadFiles/mobthumb/b.gif");
                CreateMobile.UploadFileAndSaveObject(c, ColumnType.News, "/UploadFiles/mobthumb/none.png");
                CreateMobile.UploadFileAndSaveOthersPhoto(c, ColumnType.Project, "/UploadFiles/mobthumb/a.png");
                string o = Sql("SELECT CONCAT(Width,'x',Height) FROM tbNewsColumn WHERE ID=" + c) + "";
                foreach (string f in new[] { "a.png_200X130.jpg", "b.gif_200X130.jpg", "a.png_250X250.jpg" })
                    using (var im = new Bitmap(HttpContext.Current.Server.MapPath("/Mobile/UploadFiles/mobthumb/" + f)))
                        o += " " + im.Width + "x" + im.Height + (im.GetPixel(9, 9).R > 200 && im.GetPixel(9, 9).G < 50 ? "red" : "?");
                return o + " " + File.Exists(HttpContext.Current.Server.MapPath("/Mobile/UploadFiles/mobthumb/none.png_200X130.jpg"));
            });
            Assert.Equal("200x130 200x130red 200x130red 250x250red False", r);
        }

        [Theory]
        [InlineData("HW", "100x100 green")]
        [InlineData("W", "100x50 green")]
        [InlineData("H", "200x100 green")]
        [InlineData("Cut", "100x100 red")]
        public void ThumbnailModesSizeThePicture(string mode, string size)
        {
            string r = TestSite.Run(() =>
            {
                string dir = HttpContext.Current.Server.MapPath("/UploadFiles/mobmode/");
                Directory.CreateDirectory(dir);
                // Green left quarter, red middle half: a cut keeps the middle only.
                using (var b = new Bitmap(400, 200))
                {
                    using (var g = Graphics.FromImage(b)) { g.Clear(Color.Red); g.FillRectangle(Brushes.Lime, 0, 0, 100, 200); }
                    b.Save(dir + "m.png");
                }
                IXTEZO.Mobile.Config.ImageHelper.MakeSmallImage(dir + "m.png", dir + "out.jpg", 100, 100, HttpContext.Current.Request.QueryString["m"], 0);
                using (var im = new Bitmap(dir + "out.jpg")) return im.Width + "x" + im.Height + (im.GetPixel(2, im.Height / 2).G > 200 ? " green" : " red");
            }, query: "m=" + mode);
            Assert.Equal(size, r);
        }

        [Fact]
        public void ArticleHtmlIsRewrittenForPhonesAndAPlugInCanTakeOver()
        {
            string r = TestSite.Run(() =>
            {
                string dir = HttpContext.Current.Server.MapPath("/UploadFiles/mobart/");
                Directory.CreateDirectory(dir);
                using (var b = new Bitmap(600, 300)) b.Save(dir + "wide.png");
                using (var b = new Bitmap(100, 50)) b.Save(dir + "small.png");
                ComUtls.AddCache("__obvilix__config_FilterTags", "pre|p");
                string html = "<p style=\"width:500px;float:left\">t&nbsp;x</p><img src=\"/UploadFiles/mobart/wide.png\" width=\"600\" style=\"a\"><img align=\"left\" src=\"/UploadFiles/mobart/small.png\"><img src=\"http://127.0.0.1:9/x.png\"><script>a()</script><pre><b>code</b></pre>";
                string o = IXTEZO.Mobile.String.StringRegex(html);
                using (var im = new Bitmap(HttpContext.Current.Server.MapPath("/Mobile/UploadFiles/mobart/wide.png_280.jpg"))) o += "|" + im.Width + "x" + im.Height;
                ComUtls.AddCache("__obvilix__config_MobileTools", "IXTEZO.Tests.MobilePlug");
                o += "|" + IXTEZO.Mobile.String.StringRegex("<img src=\"a.png\" width=\"5\">");
                ComUtls.RemoveCache("__obvilix__config_MobileTools");
                ComUtls.RemoveCache("__obvilix__config_FilterTags");
                return o;
            });
            Assert.Equal("<p style=\"\">tx</p><img src=\"/Mobile/UploadFiles/mobart/wide.png_280.jpg\"><img src=\"/UploadFiles/mobart/small.png\"><img src=\"\"><pre><p>code</p></pre>|280x140|plug:<img src=\"a.png\">", r);
        }

        /// <summary>A request of the hosted site with the given User-Agent header.</summary>
        class AgentRequest : SimpleWorkerRequest
        {
            readonly string agent;
            public AgentRequest(string agent) : base("default.aspx", "", new StringWriter()) { this.agent = agent; }
            public override string GetKnownRequestHeader(int index) { return index == HeaderUserAgent ? agent : base.GetKnownRequestHeader(index); }
        }

        [Theory]
        [InlineData("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X) Mobile/15E148", "", true)]
        [InlineData("Mozilla/5.0 (Linux; Android 14; Pixel 8) Chrome/120 Mobile", "", true)]
        [InlineData("Mozilla/5.0 (Windows NT 10.0; Win64; x64) Chrome/120", "", false)]
        [InlineData("Mozilla/5.0 (iPhone; CPU iPhone OS 17_0 like Mac OS X)", "1", false)]
        [InlineData("Mozilla/5.0 (Windows NT 10.0; Win64; x64) Chrome/120", "10", true)]
        [InlineData("", "", false)]
        public void PhoneOrDesktopByAgentAndCookie(string agent, string cookie, bool phone)
        {
            bool r = TestSite.Run(() =>
            {
                HttpContext page = HttpContext.Current;
                HttpContext.Current = new HttpContext(new AgentRequest(page.Request.QueryString["a"]));
                if (page.Request.QueryString["c"] != "") HttpContext.Current.Request.Cookies.Add(new HttpCookie(WapCommon.Cookie, page.Request.QueryString["c"]));
                try { return WapCommon.CheckAgent(); } finally { HttpContext.Current = page; }
            }, query: "a=" + Uri.EscapeDataString(agent) + "&c=" + cookie);
            Assert.Equal(phone, r);
        }

        [Fact]
        public void MobileHelpersMapIdsAddressesAndCountVisits()
        {
            string r = TestSite.Run(() =>
            {
                int before = IXTEZO.Tools.OnlyMobile.MAdminTools.UpdateVisit(0);
                return IXTEZO.Tools.MyTool.GetOID(25) + " " + IXTEZO.Tools.MyTool.GetID(10000025) + " " + IXTEZO.Tools.MyTool.GetID(7)
                    + " " + (IXTEZO.Tools.OnlyMobile.MAdminTools.UpdateVisit(0) - before) + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.UpdateVisit(500)
                    + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.UpdateVisit(0)
                    + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.IsOnlyMobile() + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.IsPC2Mobile()
                    + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.GetOnlyMobileByColumnType(ColumnType.MProduct) + " " + IXTEZO.Tools.OnlyMobile.MAdminTools.GetOnlyMobileByColumnType(ColumnType.News);
            });
            Assert.Equal("10000025 25 7 1 500 501 False False True False", r);
        }

        [Theory]
        [InlineData("/", "/Mobile")]
        [InlineData("/Products/a.html", "/mobile/Mproducts/a.html")]
        [InlineData("/product/list.html", "/mobile/Mproduct/list.aspx?sid=0001")]
        [InlineData("/News/b.html", "/mobile/MArticles/b.html")]
        [InlineData("/helps/c.html", "/mobile/MHelps/c.html")]
        [InlineData("/LeaveWord.aspx", "/mobile/User/Faq.aspx?posttype=1")]
        [InlineData("/about.aspx", "/Mobile")]
        public void DesktopAddressesMapToMobileOnes(string url, string mobile)
        {
            Assert.Equal(mobile, CreateHTML.UpdateUrlToMobile(url));
        }
    }
}
