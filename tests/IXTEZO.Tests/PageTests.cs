using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using IXTEZO.BLL;
using IXTEZO.Utls;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>What the page base classes do for every page, through the example pages of site/example.</summary>
    public class PageTests
    {
        static readonly int N = new Random().Next(10000, 99999);
        static readonly string Pin = StringUtls.MD5("pw" + N);
        static int k;

        static string Loc(HttpWebResponse r) { using (r) return r.Headers["Location"]; }

        /// <summary>An admin row with the permissions on adminpages.aspx given by perms (e.g. "Permission,DelPermission"); returns its cookies.</summary>
        static string Admin(string name, string perms)
        {
            int id = 880000000 + N * 100 + ++k;
            string parts = perms.Length == 0 ? "''" : "CONCAT_WS(',',CONCAT(ID,'-'," + perms.Replace(",", "),CONCAT(ID,'-',") + "))";
            TestSite.SiteSql("INSERT INTO tbAdmin (ID,UserName,UserPassword,Authority,isSystem,Enable,InputTime,LastLogin,UserLogins,LastIP) VALUES (@p0,@p1,@p2,IFNULL((SELECT GROUP_CONCAT(" + parts + ") FROM tbSystemMenu WHERE URL='adminpages.aspx'),''),0,1,NOW(),NOW(),0,'')", id, name + N, Pin);
            return "__obvilix__admin_username=" + name + N + "; __obvilix__admin_security_string=" + OSecurity.MakeSecurityString(id, name + N, Pin);
        }

        /// <summary>A form post from the site's own page (Referer set, as a browser sends it).</summary>
        static HttpWebResponse Post(string path, string cookies, string form) { return TestSite.Get(path, cookies, form: form, referer: TestSite.Url + path); }

        /// <summary>The decrypted value of an encrypted query parameter of a redirect.</summary>
        static string Param(HttpWebResponse r, string name)
        {
            string loc = r.Headers["Location"] ?? ""; r.Close();
            string v = Regex.Match(loc, "[?&]" + name + "=([^&]*)").Groups[1].Value;
            return StringUtls.Encryption.Decrypt(HttpUtility.UrlDecode(v).Replace("_", "+"));
        }

        /// <summary>The "[ID:Title:Enable isTop isCommend isBest]" items the example list shows.</summary>
        static string Items(string html) { return string.Join(" ", Regex.Matches(html, @"\[\d+:[^\]]*\]").Cast<Match>().Select(m => m.Value)); }

        // ---- front pages ----

        [Fact]
        public void FrontPageRendersQueuedFilesInOrderWithTitlePostfixAndMeta()
        {
            string html = TestSite.Text(TestSite.Get("/example/UserPage.aspx?q=abc", form: "f=def"));
            Assert.Contains("UserPage - IXTEZO", html);
            Assert.Matches("<meta name=\"keywords\"[^>]*/><meta name=\"description\"", html);
            string[] order = { "/first.css", "resetcommon.css", "Style.css", "IXTEZO_JCIA.js", "/JS/last.js" };
            for (int i = 1; i < order.Length; i++) Assert.True(html.IndexOf(order[i - 1]) < html.IndexOf(order[i]), order[i]);
            Assert.Contains("IXTEZO|abc|def|", html);
        }

        [Fact]
        public void MessagePageLinkCarriesTheEncryptedMessageAndAddresses()
        {
            var r = TestSite.Get("/example/UserPages.aspx?note=saved");
            string loc = r.Headers["Location"];
            Assert.Equal("saved", Param(r, "msg"));
            Assert.Contains("result=Normal&btntitle=Back&", loc);
        }

        [Theory]
        [InlineData("/example/UserPage.aspx?ask=1", "if(confirm('Delete Bob\\u0027s order?'))location.href='/example/UserPage.aspx?name=O\\u0027Brien';")]
        [InlineData("/example/UserPages.aspx?ask=1", "alert('It\\u0027s saved');location.href='/example/UserPages.aspx?name=O\\u0027Brien';")]
        public void ScriptMessagesAndAddressesKeepTheirApostrophes(string path, string script)
        {
            Assert.Contains(script, TestSite.Text(TestSite.Get(path)));
        }

        [Theory]
        [InlineData("/example/UserPage.aspx?q=it's", null)]
        [InlineData("/example/UserPage.aspx", "f=select%20name")]
        public void FrontPageSendsSqlLikeInputToMessagePage(string path, string form)
        {
            Assert.Contains("非法字符串", Param(TestSite.Get(path, form: form), "msg"));
        }

        /// <summary>A full request of the hosted copy from remote address ip (query p, ip of the Run request), so its settings can be changed.</summary>
        public static string Hosted()
        {
            var q = HttpContext.Current.Request.QueryString;
            foreach (string k in new[] { "__obvilix__Closed", "__obvilix__xClosed", "__obvilix__ForbiddenIPs" }) HttpRuntime.Cache.Remove(k);
            var o = new StringWriter();
            var wr = new Wr(q["p"], q["ip"], q["host"] ?? "127.0.0.1", o);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne(60000);
            return wr.Status + " " + HttpUtility.UrlDecode(wr.Location) + "\n" + o;
        }

        public class Wr : SimpleWorkerRequest
        {
            readonly string ip, page, host; public readonly ManualResetEvent Done = new ManualResetEvent(false); public int Status; public string Location = "";
            public Wr(string page, string ip, string host, TextWriter o) : base(page, "", o) { this.ip = ip; this.page = page; this.host = host; }
            public override string GetServerName() { return host; }
            public override string GetUriPath() { return "/" + page; }
            public override string GetFilePath() { return "/" + page; }
            public override string GetPathInfo() { return ""; }
            public override string GetFilePathTranslated() { return Path.Combine(HttpRuntime.AppDomainAppPath, page); }
            public override string GetRemoteAddress() { return ip; }
            public override void SendStatus(int code, string d) { Status = code; base.SendStatus(code, d); }
            public override void SendKnownResponseHeader(int i, string v) { if (i == HeaderLocation) Location = v; base.SendKnownResponseHeader(i, v); }
            public override void EndOfRequest() { base.EndOfRequest(); Done.Set(); }
        }

        [Theory]
        [InlineData("UserPage", "Closed\">yes", "10.9.1.2", "302 /error.htm?msg=网站暂时关闭&type=WithAdminLoginLink")]
        [InlineData("UserPages", "Closed\">yes", "10.9.1.2", "302 /error.htm?msg=网站暂时关闭&type=WithAdminLoginLink")]
        [InlineData("MUserPage", "Closed\">yes", "10.9.1.2", "302 /Mobile/NotFound.aspx?msg=网站暂时关闭&type=TemporarilyClose")]
        [InlineData("UserPage", "ForbiddenIPs\">10.9.*.*", "10.9.1.2", "302 /error.htm?msg=对不起，您的IP（或IP段）被列入禁止访问本站")]
        [InlineData("MUserPage", "ForbiddenIPs\">10.9.*.*", "10.9.1.2", "302 /error.htm?msg=对不起，您的IP（或IP段）被列入禁止访问本站")]
        [InlineData("UserPages", "ForbiddenIPs\">10.9.*.*", "10.8.1.2", "200 \n")]
        public void FrontPagesRefuseWhenClosedOrFromForbiddenIP(string page, string setting, string ip, string expected)
        {
            string file = TestSite.PathOf("Config/Global.config"), old = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(old, "(" + setting.Split('>')[0] + ">)[^<]*<", "${1}" + setting.Split('>')[1] + "<"));
                Assert.StartsWith(expected, TestSite.Run(() => Hosted(), query: "p=example/" + page + ".aspx&ip=" + ip));
            }
            finally { File.WriteAllText(file, old); TestSite.Run(() => Hosted(), query: "p=example/UserPage.aspx&ip=10.8.1.2"); }
        }

        [Fact]
        public void SubSiteTakesTitleKeywordsAndDescriptionFromItsRow()
        {
            TestSite.Sql("INSERT INTO tbSubsiteInfo (Domain,Enable,ContactInfo,InputTime) VALUES (@p0,1,'Sub title$$sub kw$$sub desc',NOW())", "sub" + N + ".test");
            // The IsSubSite setting, as OConfig.Common.IsSubSite holds it once read.
            string html = TestSite.Run(() => { HttpRuntime.Cache.Insert("__obvilix__IsSubSite", "true"); try { return Hosted(); } finally { HttpRuntime.Cache.Remove("__obvilix__IsSubSite"); } }, query: "p=example/UserPages.aspx&ip=10.8.1.2&host=sub" + N + ".test");
            Assert.Matches(@"<title>\s*Sub title\s*</title>", html);
            Assert.Contains("<meta name=\"description\" content=\"sub desc\"/><meta name=\"keywords\" content=\"sub kw\"/>", html);
            Assert.Contains("UserPages - IXTEZO", TestSite.Run(() => Hosted(), query: "p=example/UserPages.aspx&ip=10.8.1.2"));
        }

        // ---- member-only pages ----

        [Fact]
        public void MemberPageShowsMemberAndSendsOthersToLogin()
        {
            int id = 880000000 + N;
            TestSite.SiteSql("INSERT INTO tbUser (ID,UserName,UserPassword,UserEmail,MPhone,Enable,LastLogin,InputTime,UserWealth,UserGroupID) VALUES (@p0,@p1,@p2,'','',1,NOW(),NOW(),0,1)", id, "mem" + N, Pin);
            string ok = "__obvilix__mem_username=mem" + N + "; __obvilix__mem_security_string=";
            Assert.Contains("mem" + N + "</form>", TestSite.Text(TestSite.Get("/example/MembershipPage.aspx", ok + OSecurity.MakeSecurityString(id, "mem" + N, Pin))));
            foreach (string cookies in new[] { null, ok + "wrong" })
            {
                Assert.StartsWith("/Tools/Message.aspx?result=Normal&btntitle=%e7%99%bb%e5%bd%95", Loc(TestSite.Get("/example/MembershipPage.aspx", cookies)));
                Assert.Equal("/user/login.aspx", Param(TestSite.Get("/example/MembershipPage.aspx", cookies), "btnhref"));
                Assert.Contains("<a href='/user/register.aspx'>注册</a>", Param(TestSite.Get("/example/MembershipPage.aspx", cookies), "msg"));
            }
        }

        // ---- admin list pages ----

        [Theory]
        [InlineData(null, "您尚未登录后台管理")]
        [InlineData("", "您没有查看此页面的权限")]
        public void AdminListRefusesWithoutLoginOrMenuPermission(string perms, string msg)
        {
            string a = perms == null ? null : Admin("none", perms);
            Assert.StartsWith("/example/Error.aspx?msg=", Loc(TestSite.Get("/example/AdminPages.aspx", a)));
            Assert.Contains(msg, Param(TestSite.Get("/example/AdminPages.aspx", a), "msg"));
        }

        static string Nws;

        /// <summary>Three rows "Nws 1..3" with a new Nws; their IDs, as the list shows them.</summary>
        static string[] News(string cookies)
        {
            Nws = "nws" + N + "x" + ++k;
            for (int i = 1; i <= 3; i++) TestSite.SiteSql("INSERT INTO tbNews (Title,Enable,isTop,isCommend,isBest,InputTime) VALUES (@p0,1,0,0,0,NOW())", Nws + " " + i);
            string html = TestSite.Text(TestSite.Get("/example/AdminPages.aspx?kwd=" + Nws + "&field=%5BTitle%5D&order=%5BID%5D%7C0", cookies));
            return Regex.Matches(html, @"\[(\d+):nws").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void AdminListBindsSearchOrderAndPages()
        {
            string a = Admin("list", "Permission");
            string[] ids = News(a);
            Assert.Equal(3, ids.Length);
            string page2 = TestSite.Text(TestSite.Get("/example/AdminPages.aspx?kwd=" + Nws + "&field=%5BTitle%5D&order=%5BID%5D%7C1&ps=2&page=2", a));
            Assert.Equal("[" + ids[0] + ":" + Nws + " 1:TrueFalseFalseFalse]", Items(page2));
            Assert.Contains("共3条记录 第2/2页", page2);
            Assert.Contains("list" + N, page2);
            Assert.Contains("<td>none</td>", TestSite.Text(TestSite.Get("/example/AdminPages.aspx?kwd=zz" + N + "&field=%5BTitle%5D", a)));
        }

        [Theory]
        [InlineData("disable", "FalseFalseFalseFalse", "更新 News")]
        [InlineData("top", "TrueTrueFalseFalse", "更新 News")]
        [InlineData("commend", "TrueFalseTrueFalse", "更新 News")]
        [InlineData("best", "TrueFalseFalseTrue", "设置精华")]
        [InlineData("del", null, "批量删除 News")]
        public void AdminBatchActionChangesTickedRowsAndWritesLog(string action, string flags, string log)
        {
            string a = Admin("b" + action, "Permission,UpdatePermission,DelPermission");
            string[] ids = News(a);
            string html = TestSite.Text(Post("/example/AdminPages.aspx?kwd=" + Nws + "&field=%5BTitle%5D&order=%5BID%5D%7C0", a, "__EVENTTARGET=" + action + "&chkItem=" + ids[0] + "," + ids[2]));
            Assert.Contains("2 条记录已被" + (flags == null ? "删除" : "更新"), html);
            string mid = "[" + ids[1] + ":" + Nws + " 2:TrueFalseFalseFalse]";
            Assert.Contains(flags == null ? mid : "[" + ids[0] + ":" + Nws + " 1:" + flags + "] " + mid + " [" + ids[2] + ":" + Nws + " 3:" + flags + "]", Items(html));
            Assert.Equal(1, TestSite.SiteSql("UPDATE tbSystemLog SET Enable=Enable WHERE UserName=@p0 AND ShortDesc LIKE @p1", "b" + action + N, "%" + log + "%"));
        }

        [Theory]
        [InlineData("Permission,UpdatePermission", "enable", true, "&chkItem=", "未有选中项。")]
        [InlineData("Permission", "enable", true, "&chkItem=1", "您无权限更新项目。")]
        [InlineData("Permission,UpdatePermission", "clear", true, "", "您无权限清空项目。")]
        [InlineData("Permission,UpdatePermission,DelPermission", "del", false, "&chkItem=1", "来源可疑，系统忽略该次请求。")]
        public void AdminBatchActionRefusals(string perms, string action, bool referer, string items, string msg)
        {
            string a = Admin("r" + action + perms.Length + referer, perms), form = "__EVENTTARGET=" + action + items;
            Assert.Equal(msg, Param(referer ? Post("/example/AdminPages.aspx", a, form) : TestSite.Get("/example/AdminPages.aspx", a, form: form), "msg"));
        }

        [Fact]
        public void AdminDeletesOneRowByIdAndLogsIt()
        {
            string a = Admin("one", "Permission,DelPermission");
            string[] ids = News(a);
            Assert.Equal("/example/AdminPages.aspx", Loc(Post("/example/AdminPages.aspx?oid=" + ids[1] + "&name=second", a, "__EVENTTARGET=&delone=x")));
            Assert.Equal(0, TestSite.SiteSql("UPDATE tbNews SET Enable=Enable WHERE ID=@p0", ids[1]));
            Assert.Equal(2, TestSite.SiteSql("UPDATE tbNews SET Enable=Enable WHERE ID IN (@p0,@p1)", ids[0], ids[2]));
            Assert.Equal(1, TestSite.SiteSql("UPDATE tbSystemLog SET Enable=Enable WHERE UserName=@p0 AND ShortDesc=@p1", "one" + N, "删除 News(ID:" + ids[1] + ", second)"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("abcd")]
        public void AdminVerifyCodeRefusedWhenNoneWasIssued(string code)
        {
            Assert.Contains("verify:False", TestSite.Text(TestSite.Get("/example/AdminPages.aspx", Admin("vc" + code, "Permission"), form: "vcode=" + code)));
        }

        // ---- admin settings form ----

        const string SetForm = "__EVENTTARGET=&hdOtherConfig=txt_kefutel&hdMobileConfig=txt_MWebType&hdOtherField=txtTitle,chkIsTop";

        [Fact]
        public void AdminSettingsFormSavesConfigFilesAndEntity()
        {
            Assert.StartsWith("/example/Error.aspx?msg=", Loc(TestSite.Get("/example/AdminPageSet.aspx")));
            string a = Admin("set", "");
            TestSite.SiteSql("INSERT INTO tbNews (ID,Title,isTop,Enable,InputTime) VALUES (@p0,'set title',1,1,NOW())", 880000000 + N);
            string path = "/example/AdminPageSet.aspx?oid=" + (880000000 + N);
            string form = TestSite.Text(TestSite.Get(path, a));
            Assert.Matches("value=\"set title\" name=\"txtTitle\"", form);
            Assert.Matches("name=\"chkIsTop\" checked=\"checked\"", form);
            Assert.Contains("|Product|", form);
            try
            {
                Assert.Contains("|News|", TestSite.Text(TestSite.Get(path, a, form: SetForm + "&txt_kefutel=tel" + N + "&txt_MWebType=News&txtTitle=new+title")));
                string again = TestSite.Text(TestSite.Get("/example/AdminPageSet.aspx", a));
                Assert.Contains("value=\"tel" + N + "\" name=\"txt_kefutel\"", again);
                Assert.Contains("|tel" + N + "|", again); // what GetAppWebConfig reads after the save
                Assert.Contains("|News|", again);
                Assert.Equal(1, TestSite.SiteSql("UPDATE tbNews SET Enable=Enable WHERE ID=@p0 AND Title='new title' AND isTop=0", 880000000 + N));
            }
            finally { TestSite.Get("/example/AdminPageSet.aspx", a, form: SetForm + "&txt_kefutel=&txt_MWebType=Product").Close(); }
        }

        [Fact]
        public void AdminSettingsKeepAmpersandsAndInvertedCheckboxes()
        {
            string a = Admin("amp", "");
            TestSite.SiteSql("INSERT INTO tbNews (ID,Title,isTop,Enable,InputTime) VALUES (@p0,'amp title',1,1,NOW())", 881000000 + N);
            string path = "/example/AdminPageSet.aspx?oid=" + (881000000 + N);
            Assert.DoesNotMatch("name=\"chkIsTopNo\" checked", TestSite.Text(TestSite.Get(path, a)));
            try
            {
                // A mobile setting with "&" is saved and read back; the "No" box, left unticked, keeps isTop on.
                string form = "__EVENTTARGET=&hdMobileConfig=txt_MWebType&hdOtherField=txtTitle,chkIsTopNo&txtTitle=amp&txt_MWebType=A%26B";
                Assert.Contains("|A&B|", TestSite.Text(TestSite.Get(path, a, form: form)));
                Assert.Contains("value=\"A&amp;B\" name=\"txt_MWebType\"", TestSite.Text(TestSite.Get(path, a)));
                Assert.Equal(1, TestSite.SiteSql("UPDATE tbNews SET Enable=Enable WHERE ID=@p0 AND Title='amp' AND isTop=1", 881000000 + N));
            }
            finally { TestSite.Get("/example/AdminPageSet.aspx", a, form: SetForm + "&txt_kefutel=&txt_MWebType=Product").Close(); }
        }

        // ---- user controls ----

        [Fact]
        public void UserControlReadsQueryFormAndPagingAndRedirectsToErrorPage()
        {
            string html = TestSite.Text(TestSite.Get("/example/UserPage.aspx?oid=7&tag=t1&ps=5&page=2&order=%5BID%5D%7C0&kwd=ab&field=%5BTitle%5D", form: "f=de"));
            Assert.Contains("rich:-|de|7|t1|5|2|[ID] ASC|[Title] LIKE '%ab%'|/Skins/Default/", html);
            Assert.Contains("rich:-|-|-1||20|1|[InputTime] DESC||", TestSite.Text(TestSite.Get("/example/UserPage.aspx?tag=a-b&order=x")));
            Assert.Equal("/error.htm?msg=bad+42&url=/example/UserPage.aspx?action=err&oid=42", Loc(TestSite.Get("/example/UserPage.aspx?action=err&oid=42")));
        }
    }
}
