using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using IXTEZO.Utls;
using IXTEZO.Web.API;
using LocalServers;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>The template market client and download (against a local market), user sync with partner systems.</summary>
    public class MarketSyncTests
    {
        // The stand-ins run in the test's domain only (the hosted site reaches them over HTTP).
        static TemplateMarketServer Market { get { return Servers.Market; } }
        static UserApiServer PartnerA { get { return Servers.PartnerA; } }
        static UserApiServer PartnerB { get { return Servers.PartnerB; } }
        static UserApiServer Stranger { get { return Servers.Stranger; } }
        static class Servers
        {
            public static readonly TemplateMarketServer Market = CreateMarket();
            public static readonly UserApiServer PartnerA = new UserApiServer("ixtezo"), PartnerB = new UserApiServer("ixtezo"), Stranger = new UserApiServer("other");
        }

        static TemplateMarketServer CreateMarket()
        {
            var m = new TemplateMarketServer();
            m.Accounts["ixtezo"] = "ixtezo";
            foreach (int id in new[] { 11, 12, 21, 22, 23 })
            {
                m.Temps.Rows.Add(id, "s" + id / 10, "product", "Tpl " + id + (id == 12 ? " red" : ""), "desc " + id, m.Url + "files/t.zip", "", "", "", "");
                m.Temps.Rows.Add(id, "s" + id / 10, "agent", "Index " + id, "", m.Url + "files/t.zip", "", "", "", "");
            }
            m.Columns.Rows.Add("s1", "product", "c1", "Shops");
            m.Columns.Rows.Add("s1", "product", "c2", "Blogs");
            m.Columns.Rows.Add("s2", "product", "c3", "News");
            var ms = new MemoryStream();
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("index.html", "<p>$title</p>");
                zip.AddEntry("small.jpg", new byte[] { 1, 2 });
                zip.AddEntry("css/a.css", "p{}");
                zip.AddEntry("x.txt", "out").FileName = "../escape.txt";
                zip.Save(ms);
            }
            m.Files["t.zip"] = ms.ToArray();
            return m;
        }

        static void SetMarket() { TestSite.Deep(() => OConfig2.PrivateSet.mbaddress = TestSite.Q("u") + "TemplateMarket.asmx"); }

        /// <summary>Runs a, which ends the response, and returns what it wrote.</summary>
        static string Output(Action a)
        {
            var captured = new MemoryStream();
            HttpContext.Current.Response.Filter = captured;
            a();
            HttpContext.Current.Response.Flush();
            return Encoding.UTF8.GetString(captured.ToArray());
        }

        static string Download(string pages, ColumnType type, int id)
        {
            return (string)LitJson.JsonMapper.ToObject(Output(() => NVTools.NTools.TemplateDownload(pages, type, id)))["msg"];
        }

        [Fact]
        public void TemplateMarketListsAndDownloads()
        {
            Directory.CreateDirectory(TestSite.PathOf("Template/Product"));
            string r = TestSite.Run(() =>
            {
                SetMarket();
                var m = new WebService.TemplateMarket();
                var page = m.GetTemps(1, 2, "product", "title LIKE 'Tpl 1%'", "ID DESC");
                string s = page["Count"] + "," + ((System.Data.DataTable)page["DataTable"]).Rows[0]["ID"]
                    + "|" + m.GetTempsBySID("s2", "product").Rows.Count
                    + "|" + string.Join(",", m.GetTempColumnBySID("s1", "product").Rows.Cast<System.Data.DataRow>().Select(x => x["Name"]))
                    + "|" + m.GetTempByID(12, "product")["title"]
                    + "|" + Download("nvtemps", ColumnType.Product, 11);
                string dir = HttpContext.Current.Server.MapPath("/Template/Product/vproduct11/");
                return s + "|" + string.Join(",", Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(f => f.Substring(dir.Length)).OrderBy(f => f, StringComparer.Ordinal))
                    + "|" + File.ReadAllText(dir + "Tpl 11.txt") + "|" + File.Exists(dir + "../escape.txt");
            }, query: "u=" + Market.Url);
            Assert.Equal("2,11|3|Shops,Blogs|Tpl 12 red|vproduct11||Tpl 11||/template/product/vproduct11/small.jpg||/template/product/vproduct11/small.jpg"
                + "|Tpl 11.txt,css/a.css,index.html,small.jpg|desc 11|False", r);
        }

        [Fact]
        public void DownloadBacksUpKeepsTwoPerTypeAndReportsMissingTemplates()
        {
            Directory.CreateDirectory(TestSite.PathOf("Template/News/Index"));
            string r = string.Join("|", new[] { 99, 21, 21, 22, 23 }.Select(id => TestSite.Run(() =>
            {
                SetMarket();
                return Download("nvindextemps", ColumnType.News, int.Parse(TestSite.Q("id")));
            }, query: "u=" + Market.Url + "&id=" + id)));
            string small = "||/template/news/index/vnews2{0}/small.jpg||/template/news/index/vnews2{0}/small.jpg";
            Assert.Equal("模版不存在，请稍后重试！|vnews21||Index 21" + string.Format(small, 1) + "|vnews21||Index 21" + string.Format(small, 1)
                + "|vnews22||Index 22" + string.Format(small, 2) + "|每个栏目最多下载两套模版....", r);
            // The second download of 21 moved the first one's files and folders into a dated backup folder.
            string backup = Directory.GetDirectories(TestSite.PathOf("Template/News/Index/vnews21")).Single(d => !d.EndsWith("css"));
            Assert.True(File.Exists(backup + "/index.html") && File.Exists(backup + "/css/a.css"));
        }

        [Fact]
        public void DownloadInAPageRequestAnswersItsJsonAloneIntoANewTypeFolder()
        {
            File.WriteAllText(TestSite.PathOf("tdl.aspx"), "<%@ Page Language=\"C#\" %><% NVTools.NTools.TemplateDownload(\"nvtemps\", IXTEZO.Web.API.ColumnType.Help, 12); %>");
            string r = TestSite.Run(() => { SetMarket(); return PageTests.Hosted(); }, query: "u=" + Market.Url + "&p=tdl.aspx&ip=127.0.0.1");
            Assert.Matches("^200 \n{[^{}]*}$", r);
            Assert.Equal("vhelp12||Tpl 12 red||/template/help/vhelp12/small.jpg||/template/help/vhelp12/small.jpg", (string)LitJson.JsonMapper.ToObject(r.Substring(5))["msg"]);
        }

        [Fact]
        public void RefusedMarketLoginIsAskedAgain()
        {
            string r = TestSite.Run(() =>
            {
                SetMarket();
                TestSite.Deep(() => OConfig2.PrivateSet.mbpass = "wrong");
                try { new WebService.TemplateMarket(); }
                finally { TestSite.Deep(() => OConfig2.PrivateSet.mbpass = "ixtezo"); }
                string refused = HttpContext.Current.Response.RedirectLocation;
                HttpContext.Current.Response.RedirectLocation = null;
                new WebService.TemplateMarket();
                return refused.Substring(0, refused.IndexOf('?')) + "|" + HttpContext.Current.Response.RedirectLocation;
            }, query: "u=" + Market.Url);
            Assert.Equal("/manager/Error.aspx|", r);
        }

        [Fact]
        public void MarketLoginIsRenewedWhenTheMarketForgetsIt()
        {
            int before = Market.LoginCount;
            string r = TestSite.Run(() =>
            {
                SetMarket();
                var m = new WebService.TemplateMarket();
                int first = m.GetTempsBySID("s1", "product").Rows.Count;
                ComUtls.AddSession("_ServiceCookie_", new System.Net.CookieContainer());
                return first + "," + m.GetTempsBySID("s2", "product").Rows.Count;
            }, query: "u=" + Market.Url);
            Assert.Equal("2,3", r);
            Assert.Equal(before + 2, Market.LoginCount);
        }

        [Theory]
        [InlineData("wrong", "您的模版市场帐号密码错误！")]
        [InlineData(null, "您的模版市场帐号不存在！")]
        public void MarketLoginRefusalGoesToTheErrorPage(string password, string expected)
        {
            if (password == null) Market.Accounts.Remove("ixtezo"); else Market.Accounts["ixtezo"] = password;
            try
            {
                string r = TestSite.Run(() =>
                {
                    SetMarket();
                    new WebService.TemplateMarket();
                    string loc = HttpContext.Current.Response.RedirectLocation;
                    var q = HttpUtility.ParseQueryString(loc.Substring(loc.IndexOf('?')));
                    return loc.Substring(0, loc.IndexOf('?')) + "|" + StringUtls.Encryption.Decrypt(q["msg"], true) + "|" + (StringUtls.Encryption.Decrypt(q["url"], true) == HttpContext.Current.Request.RawUrl);
                }, path: "/manager/temps.aspx", query: "u=" + Market.Url);
                Assert.Equal("/manager/Error.aspx|" + expected + "|True", r);
            }
            finally { Market.Accounts["ixtezo"] = "ixtezo"; }
        }

        static string Sync(string urls, string action, string user, string password, int rollback = 0)
        {
            TestSite.Deep(() => OConfig.Common.UserAPIUrls = urls);
            var s = new SyncUser();
            s.sPE_Items["02action"] = action;
            s.sPE_Items["06username"] = user;
            s.sPE_Items["07password"] = password;
            s.sPE_Items["08email"] = user + "@example.com";
            s.prepareXML(true);
            s.SendPost();
            if (rollback > 0) s.RollbackUser(rollback);
            return s.FindError ? string.Join(";", s.errorInfor.ToArray()) : "ok";
        }

        [Fact]
        public void UserSyncReachesEveryPartner()
        {
            string user = "sync" + DateTime.Now.Ticks % 1000000;
            string r = TestSite.Run(() =>
            {
                string urls = "a@@" + TestSite.Q("a") + "|b@@" + TestSite.Q("b");
                return Sync(urls, "reguser", TestSite.Q("n"), "pw1") + "|" + Sync(urls, "login", TestSite.Q("n"), "pw1") + "|" + Sync(urls, "login", TestSite.Q("n"), "pw2")
                    + "|" + Sync(urls, "reguser", TestSite.Q("n"), "pw3") + "|" + Sync(urls, "reguser", TestSite.Q("n") + "r", "pw", 2);
            }, query: "a=" + PartnerA.Url + "&b=" + PartnerB.Url + "&n=" + user);
            Assert.Equal("ok|ok|wrong password;wrong password|user " + user + " exists;user " + user + " exists|ok", r);
            Assert.Equal("pw1", PartnerA.Users[user]);
            Assert.Equal("pw1", PartnerB.Users[user]);
            // A rolled-back registration is deleted again at each partner.
            Assert.False(PartnerA.Users.ContainsKey(user + "r") || PartnerB.Users.ContainsKey(user + "r"));
            string sent = PartnerB.Received.First(x => x.Contains(user));
            Assert.Contains("<action>reguser</action>", sent);
            Assert.Contains("<syskey>" + StringUtls.MD5(user + "ixtezo").Substring(0, 16) + "</syskey>", sent);
            Assert.Contains("<email>" + user + "@example.com</email>", sent);
        }

        [Fact]
        public void PartnerWithAnotherKeyRefusesAndTheReplyXmlIsWritten()
        {
            string r = TestSite.Run(() =>
            {
                string s = Sync("a@@" + TestSite.Q("a") + "|x@@" + TestSite.Q("x"), "reguser", "keyuser" + TestSite.Q("t"), "pw");
                var reply = new SyncUser();
                reply.createXmlDom();
                reply.sMyXmlDoc.LoadXml("<root><appid>P</appid><action>login</action><username>u1</username><password>p1</password><email>u1@x.y</email></root>");
                reply.prepareData(true);
                reply.sPE_Items["04status"] = "1";
                reply.sPE_Items["05message"] = "locked";
                reply.prepareXML(false);
                return s + "|" + reply.sPE_Items["06username"] + "|" + Output(reply.WriteXml);
            }, query: "a=" + PartnerA.Url + "&x=" + Stranger.Url + "&t=" + DateTime.Now.Ticks % 1000000);
            r += TestSite.Run(() =>
            {
                var reply = new SyncUser();
                reply.AddErrorString("bad <xml>");
                string s = "|" + Output(reply.WriteErrXml);
                try { reply.ShowUserError("", ""); } catch (Exception e) { s += "|" + e.Message; }
                return s;
            });
            string[] parts = r.Split('|');
            Assert.Equal("syskey error", parts[0]);
            Assert.Equal("u1", parts[1]);
            // The reply carries status, message and the user's fields, not the request's action or name.
            Assert.Contains("<appid>P</appid><action /><syskey /><status>1</status><message>locked</message><username /><password>p1</password><email>u1@x.y</email>", parts[2]);
            Assert.Contains("<status>1</status><body><message>bad <xml></message></body>", parts[3]);
            Assert.Equal("<li>bad <xml>", parts[4]);
        }
    }
}
