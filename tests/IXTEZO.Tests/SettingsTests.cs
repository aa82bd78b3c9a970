using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using IXTEZO.BLL;
using IXTEZO.Mobile;
using IXTEZO.OConfig;
using IXTEZO.OEnum.Common;
using IXTEZO.Utls;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>Settings, caches, security checks, the TOP-n query, logging and the licence check, in requests of the test host.</summary>
    public class SettingsTests
    {
        static readonly string[] Files = { "~/Config/Global.config", "~/Config/Appsetting.config", "~/Mobile/Config/Mobile.config", "~/Template/Mail/ReportsNotify.htm" };

        static string ReadAll()
        {
            return string.Join("|", GlobalConfig.LeavewordCategories, GlobalConfig.Watermark.FontOpacity, GlobalConfig.Product.ProductShowMode,
                GlobalConfig.Project.ProjectShowMode, GlobalConfig.EC.EcUserName, GlobalConfig.MailNotify.AgencyApplicationSubject,
                OConfig.Admin.MaxPageSize, OConfig.ErrorReport.ErrorReportAddressee, OConfig.SMTP.Username, OConfig2.SMTP.kefutel,
                MobileConfig.MWeiBo, OTemplates.ReportsNotify);
        }

        [Fact]
        public void SavedSettingsAreReadBackNowAndAfterARestart()
        {
            string r = TestSite.Run(() =>
            {
                string[] saved = Files.Select(f => File.ReadAllText(HttpContext.Current.Server.MapPath(f))).ToArray();
                try
                {
                    return TestSite.Deep(() =>
                    {
                        GlobalConfig.LeavewordCategories = "a<&>b"; GlobalConfig.Watermark.FontOpacity = 7; GlobalConfig.Product.ProductShowMode = 2;
                        GlobalConfig.Project.ProjectShowMode = 3; GlobalConfig.EC.EcUserName = "ec"; GlobalConfig.MailNotify.AgencyApplicationSubject = "subj";
                        OConfig.Admin.MaxPageSize = 55; OConfig.ErrorReport.ErrorReportAddressee = "x@y.z"; OConfig.SMTP.Username = "smtpu";
                        OConfig2.SMTP.kefutel = "0101"; MobileConfig.MWeiBo = "wb"; OTemplates.ReportsNotify = "<p>报告</p>";
                        string now = ReadAll();
                        TestSite.ClearCache(); // a restart: values come from the files (appSettings as the configuration system loads them)
                        var app = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~").AppSettings.Settings;
                        return now + "#" + app["AdminMaxPageSize"].Value + "," + app["kefutel"].Value
                            + "#" + string.Join("|", ReadAll().Split('|').Take(6).Concat(ReadAll().Split('|').Skip(10)));
                    });
                }
                finally
                {
                    for (int i = 0; i < Files.Length; i++) File.WriteAllText(HttpContext.Current.Server.MapPath(Files[i]), saved[i]);
                    TestSite.ClearCache();
                }
            });
            Assert.Equal("a<&>b|7|2|3|ec|subj|55|x@y.z|smtpu|0101|wb|<p>报告</p>#55,0101#a<&>b|7|2|3|ec|subj|wb|<p>报告</p>", r);
        }

        [Fact]
        public void UnknownSettingKeys()
        {
            string r = TestSite.Run(() => GlobalConfig.Get("NoSuchKey") + "|" + Assert.Throws<ArgumentException>(() => TestSite.Deep(() => { GlobalConfig.Save("NoSuchKey", 1); return ""; })).Message
                + "|" + Assert.Throws<ArgumentException>(() => XmlUtls.Read("NoSuchKey", HttpContext.Current.Server.MapPath("~/Config/Global.config"))).Message);
            Assert.Equal("|Can not find the key NoSuchKey.|Can not find the key NoSuchKey.", r);
        }

        [Fact]
        public void TableCacheKeepsItsListUntilEvicted()
        {
            string t = "k" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string add = "INSERT INTO tbKeyword (Title, ColumnID, Enable, OrderID, InputTime) VALUES (@p0, @p1, @p2, 0, NOW())";
            TestSite.Sql(add, t + "a", 6, 1);
            TestSite.Sql(add, t + "off", 6, 0);
            TestSite.Sql(add, t + "other", 5, 1);
            Assert.Equal("a", TestSite.Run(() => { OCache.HeaderKeywords = null; return Keywords(); }, query: "t=" + t));
            TestSite.Sql(add.Replace("NOW()", "NOW() + INTERVAL 1 MINUTE"), t + "b", 6, 1);
            Assert.Equal("a", TestSite.Run(() => Keywords(), query: "t=" + t));
            // Evicted, the list is read anew: the same order number, the newest first.
            Assert.Equal("b,a", TestSite.Run(() => { OCache.HeaderKeywords = null; return Keywords(); }, query: "t=" + t));
        }

        static string Keywords()
        {
            return string.Join(",", OCache.HeaderKeywords.Rows.Cast<DataRow>().Select(x => x["Title"].ToString()).Where(x => x.StartsWith(TestSite.Q("t"))).Select(x => x.Substring(11)));
        }

        [Fact]
        public void BadWordMapIsBuiltFromForbiddenWord()
        {
            string r = TestSite.Run(() =>
            {
                HttpRuntime.Cache["__obvilix__ForbiddenWord"] = "a||b$$c||d$$bad$$a||z$$x||y||w$$";
                OCache.BadWord = null;
                try { return string.Join(",", OCache.BadWord.Select(kv => kv.Key + "=" + kv.Value)); }
                finally { HttpRuntime.Cache.Remove("__obvilix__ForbiddenWord"); OCache.BadWord = null; }
            });
            Assert.Equal("a=b,c=d", r);
        }

        [Fact]
        public void FavoriteColumnsArePerMember()
        {
            string t = "f" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string add = "INSERT INTO tbMyFavoritesColumn (FolderName, UserName, isSystem, OrderID, InputTime) VALUES (@p0, @p1, @p2, 0, NOW())";
            TestSite.Sql(add, t + "mine", t, 0);
            TestSite.Sql(add, t + "theirs", t + "x", 0);
            string r = TestSite.Run(() =>
            {
                OSession.Mem.ID = 424242; OSession.Mem.Username = TestSite.Q("t");
                OCache.UserCache.FavoriteColumns = null;
                return string.Join(",", OCache.UserCache.FavoriteColumns.Rows.Cast<DataRow>().Select(x => x["FolderName"].ToString()).Where(x => x.StartsWith(TestSite.Q("t"))));
            }, query: "t=" + t);
            Assert.Equal(t + "mine", r);
        }

        [Theory]
        [InlineData("ForbiddenIPs", "10.0.0.1|127.0.0.*", CheckingType.CheckIP, "禁止访问本站")]
        [InlineData("BlockToSubmitIPs", "127.0.0.1", CheckingType.CheckBlocIP, "禁止提交数据")]
        [InlineData("ForbiddenIPs", "10.*.*.*", CheckingType.CheckIP, "pass")]
        [InlineData("Commentabled", false, CheckingType.CheckComment, "不允许评论")]
        [InlineData("EnableVerifyCode", true, CheckingType.CheckVerifyCode, "验证码不可为空")]
        public void SecurityCheckRefusesWithItsMessage(string key, object setting, CheckingType type, string expected)
        {
            string r = TestSite.Run(() =>
            {
                HttpRuntime.Cache["__obvilix__" + TestSite.Q("k")] = TestSite.Q("v") == "True" ? true : TestSite.Q("v") == "False" ? (object)false : TestSite.Q("v");
                try
                {
                    if (OSecurity.SecurityCheck("", (CheckingType)int.Parse(TestSite.Q("c")))) return "pass";
                    string loc = HttpContext.Current.Response.RedirectLocation;
                    return StringUtls.Encryption.Decrypt(HttpUtility.ParseQueryString(loc.Substring(loc.IndexOf('?')))["msg"], true);
                }
                finally { HttpRuntime.Cache.Remove("__obvilix__" + TestSite.Q("k")); }
            }, query: "k=" + key + "&v=" + HttpUtility.UrlEncode(setting.ToString()) + "&c=" + (int)type);
            Assert.Contains(expected, r);
        }

        [Fact]
        public void VerifyCodeAndSubmitFrequency()
        {
            string r = TestSite.Run(() =>
            {
                HttpRuntime.Cache["__obvilix__EnableVerifyCode"] = true;
                try
                {
                    OSession.Common.VerifyCode = "AbCd";
                    bool wrong = OSecurity.CheckVerifyCode("abce"), reused = OSecurity.CheckVerifyCode("abcd");
                    OSession.Common.VerifyCode = "AbCd";
                    return string.Join(",", wrong, reused, OSecurity.CheckVerifyCode("ABCD"), OSecurity.CheckSubmitFrequency(5), OSecurity.CheckSubmitFrequency(5), OSecurity.CheckSubmitFrequency(-1));
                }
                finally { HttpRuntime.Cache.Remove("__obvilix__EnableVerifyCode"); }
            });
            Assert.Equal("False,False,True,True,False,True", r);
        }

        [Fact]
        public void SecurityKeysAreSaltedMD5()
        {
            string r = TestSite.Run(() => string.Join(",", OSecurity.GetNormalKey("v") == StringUtls.MD5("v-ixtezo"), OSecurity.GetMailSubscriptionKey("a@b.c") == StringUtls.MD5("a@b.c-ixtezo"),
                OSecurity.GetInitationRegisterKey("u", "a@b.c") == StringUtls.MD5("u-ixtezo-a@b.c"), OSecurity.MakeSecurityString(1, "u", "p") != OSecurity.MakeSecurityString(2, "u", "p")));
            Assert.Equal("True,True,True,True", r);
        }

        [Fact]
        public void MQueryTakesTopRows()
        {
            string t = "m" + Guid.NewGuid().ToString("N").Substring(0, 10);
            foreach (string s in new[] { "b", "c", "a" }) TestSite.Sql("INSERT INTO tbKeyword (Title, Enable) VALUES (@p0, 1)", t + s);
            Func<string> titles = () => string.Join(",", MQuery.GetBatch("[tbKeyword]", "[Title]", "[Title] DESC", "[Title] LIKE '" + TestSite.Q("t") + "%'", int.Parse(TestSite.Q("n")))
                .Rows.Cast<DataRow>().Select(x => x[0].ToString().Substring(11)));
            Assert.Equal("c,b", TestSite.Run(titles, query: "t=" + t + "&n=2"));
            Assert.Equal("c,b,a", TestSite.Run(titles, query: "t=" + t + "&n=0"));
        }

        [Fact]
        public void ErrorsAreLoggedWithTheRequestButNoCookies()
        {
            string t = "l" + Guid.NewGuid().ToString("N").Substring(0, 10);
            TestSite.Run(() => { Log.Error(new InvalidOperationException(TestSite.Q("t"))); WxPayAPI.Log.Info("Test", TestSite.Q("t") + "wx"); }, path: "/user/x.aspx", query: "t=" + t, cookies: "secret=" + t + "cookie");
            string log = File.ReadAllText(TestSite.PathOf("App_Data/log/ixtezo.log"));
            Assert.Contains("System.InvalidOperationException: " + t, log);
            Assert.Contains("/user/x.aspx?t=" + t, log);
            Assert.DoesNotContain(t + "cookie", log);
            Assert.Contains(t + "wx", File.ReadAllText(TestSite.PathOf("App_Data/" + DateTime.Now.ToString("yyyy-MM-dd_wx") + ".log")));
        }

        class LicensedPage : IXTEZO.Web.UI.BasePage { public string Msg(int type) { return GetLicneseMsg(type); } }

        [Fact]
        public void LicenceCheckRefusesWithoutLicence()
        {
            string r = TestSite.Run(() =>
            {
                int msg;
                bool ok = IXTEZO.BLL.License.Check(out msg, 1);
                return ok + "," + msg + "," + new LicensedPage().Msg(msg);
            });
            Assert.StartsWith("False,1,对不起，您的授权证书", r);
            Assert.Contains("License.lic", r);
            Assert.Contains("/Tools/ApplyLicense.aspx", r);
        }

        [Theory]
        [InlineData("ColumnID=5,FromDate=2020-01-01")]
        [InlineData("WebsiteDomain=a.example;b.example")]
        public void LicenceDataEncodingAndCipherRoundTrip(string text)
        {
            string bits = IXTEZO.License.LicenseServer.LicenseEncryption(text);
            Assert.Equal(text.Length * 8, bits.Length);
            Assert.Matches("^[01]+$", bits);
            Assert.Equal(text, IXTEZO.License.LicenseServer.LicenseDecrypt(bits));
            var des = new IXTEZO.License.SymmCrypto(IXTEZO.License.SymmCrypto.SymmProvEnum.DES);
            for (int i = 0; i < 40; i++)
                Assert.Equal(text + i, des.Decrypting(des.Encrypting(text + i, "k" + i), "k" + i));
        }
    }
}
