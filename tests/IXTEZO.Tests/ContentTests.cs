using System;
using System.IO;
using System.Linq;
using System.Web;
using BlueCrystal.Data;
using IXTEZO.BLL;
using IXTEZO.Entities;
using IXTEZO.OCookie;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>Survey voting, browsing history, related items, embed codes, column helpers, channel cache and the small codecs.</summary>
    public class ContentTests
    {
        static int QI(string name) { return int.Parse(TestSite.Q(name)); }
        static string[] QA(string name) { return TestSite.Q(name).Split(','); }
        static HttpCookie Out(string name) { return HttpContext.Current.Response.Cookies[name]; }

        const string Cookie = "__obvilix__9jhb823bsx";

        [Fact]
        public void SurveyVote()
        {
            string t = "survey" + DateTime.Now.Ticks;
            long sid = (long)TestSite.Sql("INSERT INTO tbSurvey (Title, Enable, ShowTime, EndTime) VALUES (@p0, 1, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY)", t);
            TestSite.Sql("INSERT INTO tbSurvey (Title, Enable, ShowTime, EndTime) VALUES (@p0, 1, NOW() - INTERVAL 2 DAY, NOW() - INTERVAL 1 DAY)", t);
            TestSite.Sql("INSERT INTO tbSurvey (Title, Enable, ShowTime, EndTime) VALUES (@p0, 0, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY)", t);
            long a = (long)TestSite.Sql("INSERT INTO tbSurveyDetail (SubjectID, Title, Enable, Vote) VALUES (@p0, 'a', 1, 3)", sid);
            long b = (long)TestSite.Sql("INSERT INTO tbSurveyDetail (SubjectID, Title, Enable, Vote) VALUES (@p0, 'b', 1, 0)", sid);
            long off = (long)TestSite.Sql("INSERT INTO tbSurveyDetail (SubjectID, Title, Enable, Vote) VALUES (@p0, 'c', 0, 0)", sid);
            string q = "s=" + sid + "&t=" + t + "&ok=" + a + "," + b + "&bad=" + a + "," + off + "&other=" + a;

            Assert.Equal("1|True|False|False|True", TestSite.Run(() =>
                DbSession.Default.Count<tbSurvey>(OConst.Survey.WhereEnabled && tbSurvey._.Title == TestSite.Q("t")) + "|" +
                Survey.IsLegalSurvey(QA("ok"), QI("s")) + "|" + Survey.IsLegalSurvey(QA("bad"), QI("s")) + "|" +
                Survey.IsLegalSurvey(QA("other"), QI("s") + 1) + "|" + Survey.IsLegalSurvey(QA("other"), QI("s")), query: q));

            string r = TestSite.Run(() =>
            {
                string msg = null;
                bool ok = Survey.SubmitSurvey(QA("ok"), QI("s"), ref msg);
                return ok + "|" + Out(Cookie).Values[TestSite.Q("s")] + "|" + (Out(Cookie).Expires > DateTime.Now.AddYears(1));
            }, query: q);
            Assert.Equal("True|1|True", r);
            Assert.Equal(4 + 1, Convert.ToInt64(TestSite.Sql("SELECT SUM(Vote) FROM tbSurveyDetail WHERE SubjectID=@p0", sid)));
            Assert.Equal(1, Convert.ToInt64(TestSite.Sql("SELECT COUNT(*) FROM tbSurveryLog WHERE SubjectID=@p0 AND VoteDetails=@p1", sid, a + "||" + b)));
        }

        [Fact]
        public void SurveyCookieKeepsItsExpiryOnTheNextVote()
        {
            Assert.Equal("True|False|1|1|True", TestSite.Run(() =>
            {
                string r = Survey.HasHistoryInCookie(5) + "|" + Survey.HasHistoryInCookie(6) + "|";
                Survey.AddSubjectToCookie(6);
                return r + Out(Cookie).Values["5"] + "|" + Out(Cookie).Values["6"] + "|" + (Out(Cookie).Expires > DateTime.Now.AddYears(1));
            }, cookies: Cookie + "=5=1"));
        }

        [Theory]
        [InlineData("9,7,3,5,4,8,6,2", 3, "3,9,7,5,4,8,6,2")]
        [InlineData("9,7,3,5,4,8,6,2", 1, "1,9,7,3,5,4,8,6")]
        [InlineData("17,x", 7, "7|")]
        public void BrowsingHistoryInTheCookie(string before, int id, string after)
        {
            Assert.Equal(after, TestSite.Run(() =>
            {
                OHistory.Add(QI("id"), "news");
                string ids = string.Join(",", OHistory.GetIDArray("news"));
                return Out(OHistory.COOKIE_KEY_NEWS).Value + (ids == TestSite.Q("b") ? "" : "|" + ids);
            }, query: "id=" + id + "&b=" + before, cookies: OHistory.COOKIE_KEY_NEWS + "=" + before));
        }

        /// <summary>A column and two items of tb{type}; returns the items' IDs.</summary>
        static long[] Items(string type)
        {
            long col = (long)TestSite.Sql("INSERT INTO tb" + type + "Column (Title, ParentID, Enable) VALUES ('c', 0, 1)");
            return new[] { Item(type, col, "x"), Item(type, col, "y") };
        }

        [Theory]
        [InlineData("Product", false)]
        [InlineData("Project", false)]
        [InlineData("Download", false)]
        [InlineData("Product", true)]
        public void BrowsingHistoryPerVisitor(string type, bool guest)
        {
            long[] id = Items(type);
            // A guest's first view gets an ID (sp_GetDocID "GUEST") in a cookie, which the next requests send back.
            string visitor = guest ? TestSite.Run(() => Guest.GuestID + "|" + Out("__obvilix__admin_GuestID").Value) : (DateTime.Now.Ticks % 100000000).ToString();
            Assert.Matches(guest ? @"^(GUEST\d+)\|\1$" : @"^\d+$", visitor);
            visitor = visitor.Split('|')[0];
            string r = TestSite.Run(() =>
            {
                if (TestSite.Q("m") != null) OSession.Mem.ID = QI("m");
                Type t = typeof(OHistory).GetNestedType(TestSite.Q("type"));
                Func<string, object[], object> call = (n, args) => t.GetMethod(n).Invoke(null, args);
                foreach (string i in new[] { "a", "b", "a" }) call("Add", new object[] { QI(i) });
                var dt = (System.Data.DataTable)call("GetHistory", new object[] { new[] { Field.All } });
                string ids = (string)call("GetIDs", null), history = dt.Rows.Count + "/" + dt.Select("ID=" + TestSite.Q("a"))[0]["HistoryHits"] + "/" + dt.Rows[0]["HistoryUserID"];
                call("Clear", null);
                return ids + "|" + history + "|" + call("GetIDs", null);
            }, query: "type=" + type + "&a=" + id[0] + "&b=" + id[1] + (guest ? "" : "&m=" + visitor), cookies: "__obvilix__admin_GuestID=" + (guest ? visitor : "GUEST0"));
            string[] p = r.Split('|');
            Assert.Equal(new[] { id[0], id[1] }, Array.ConvertAll(p[0].Split(','), long.Parse).OrderBy(x => x));
            Assert.Equal("2/2/" + visitor + "|", p[1] + "|" + p[2]);
        }

        /// <summary>An item of tb{type} in column col with tag, enabled or not, shown days from now.</summary>
        static long Item(string type, long col, string tag, int enable = 1, int days = -1)
        {
            return (long)TestSite.Sql("INSERT INTO tb" + type + " (Title, ColumnID, Tag, Enable, ShowTime) VALUES ('r', @p0, @p1, @p2, NOW() + INTERVAL @p3 DAY)", col, tag, enable, days);
        }

        [Theory]
        [InlineData("News")]
        [InlineData("Product")]
        [InlineData("Project")]
        [InlineData("Download")]
        public void RelatedItemsShareATag(string type)
        {
            string t = "rt" + DateTime.Now.Ticks;
            long col = (long)TestSite.Sql("INSERT INTO tb" + type + "Column (Title, ParentID, Enable) VALUES ('c', 0, 1)");
            long src = Item(type, col, t + "a"), a = Item(type, col, "x," + t + "a"), b = Item(type, col, t + "b");
            Item(type, col, t + "a", 0); Item(type, col, t + "a", 1, 1); Item(type, col, "other");
            string r = TestSite.Run(() =>
            {
                var dt = (System.Data.DataTable)typeof(Site).GetMethod("GetRelevant" + TestSite.Q("type") + "s", new[] { typeof(string), typeof(int), typeof(string), typeof(int) })
                    .Invoke(null, new object[] { TestSite.Q("t") + "a,," + TestSite.Q("t") + "a," + TestSite.Q("t") + "b", QI("src"), "ID,Title", 0 });
                return string.Join(",", dt.Select("", "ID").Select(x => x["ID"].ToString())) + "|" + dt.Columns.Count;
            }, query: "type=" + type + "&t=" + t + "&src=" + src);
            Assert.Equal(a + "," + b + "|2", r);
        }

        [Theory]
        [InlineData("Project")]
        [InlineData("Download")]
        public void RecommendedByHistoryViewsAndSales(string type)
        {
            string t = "rh" + DateTime.Now.Ticks;
            long col = (long)TestSite.Sql("INSERT INTO tb" + type + "Column (Title, ParentID, Enable) VALUES ('c', 0, 1)");
            long src = Item(type, col, t + "a"), a = Item(type, col, t + "a"), b = Item(type, col, t + "b");
            string m = (DateTime.Now.Ticks % 100000000).ToString();
            foreach (var v in new[] { new object[] { src, t + "u1" }, new object[] { a, t + "u1" }, new object[] { b, t + "u2" }, new object[] { a, m } })
                TestSite.Sql("INSERT INTO tb" + type + "ViewedHistory (" + type + "ID, UserID, LastTime) VALUES (@p0, @p1, NOW())", v);
            TestSite.Sql("INSERT INTO tbOrderDetail (OrderID, " + type + "ID) VALUES (@p0, @p1), (@p0, @p2), (@p3, @p4)", t, src, b, t + "x", a);
            string r = TestSite.Run(() =>
            {
                Func<string, object[], string> ids = (n, args) => string.Join(",", ((System.Data.DataTable)typeof(Site).Assembly.GetType("IXTEZO.BLL." + TestSite.Q("type")).GetMethod(n).Invoke(null, args)).Select("", "ID ASC").Select(x => x["ID"].ToString()));
                Field[] f = { Field.All };
                OSession.Mem.ID = QI("m");
                return ids("GetRelevantViewed", new object[] { QI("src"), f, 10 }) + "|" + ids("GetRecommend" + TestSite.Q("type") + "ByHistory", new object[] { f, QI("src"), 10 }) + "|" +
                    ids("GetRelevantSales", new object[] { QI("src"), f, 10 });
            }, query: "type=" + type + "&src=" + src + "&m=" + m);
            // Recommended: the items tagged like what the member viewed (a). Bought together: see the report about Download's query.
            Assert.Equal(a + "|" + a + "|" + (type == "Project" ? b.ToString() : ""), r);
        }

        [Fact]
        public void AdAndVideoEmbedCodes()
        {
            string k = "k" + DateTime.Now.Ticks;
            long ac = (long)TestSite.Sql("INSERT INTO tbAdColumn (Title, ParentID, Enable) VALUES ('c', 0, 1)"), vc = (long)TestSite.Sql("INSERT INTO tbVideoColumn (Title, ParentID, Enable) VALUES ('c', 0, 1)");
            TestSite.Sql("INSERT INTO tbAd (KeyName, Title, ColumnID, Photo, PhotoPath, Width, Height, URL, JS, Enable, StartDate, EndDate) VALUES " +
                "(@p0, 'T', @p1, 1, '/a.png', 0, 60, '/go', '', 1, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY), (@p2, 'T', @p1, 3, '', 0, 0, '', '<script>ad()</script>', 1, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY), " +
                "(@p3, 'T', @p1, 1, '/a.png', 0, 0, '', '', 1, NOW() - INTERVAL 2 DAY, NOW() - INTERVAL 1 DAY)", k + "img", ac, k + "js", k + "old");
            TestSite.Sql("INSERT INTO tbVideo (KeyName, Title, ColumnID, ShowMode, PhotoPath, Width, Height, VideoURL, VideoCode, ShortDesc, URL, Enable) VALUES " +
                "(@p0, 'V', @p1, 2, '', 320, 0, '/v.flv', '', '', '', 1), (@p2, 'V', @p1, 5, '', 0, 0, '', '', 'about', '', 1), (@p3, 'V', @p1, 4, '', 0, 0, '', '<iframe/>', '', '', 0)", k + "flv", vc, k + "txt", k + "off");
            string[] r = TestSite.Run(() => string.Join("\n", new[] { "img", "js", "old", "none" }.Select(x => Site.GetAdCodeByKeyName(TestSite.Q("k") + x))
                .Concat(new[] { "flv", "txt", "off" }.Select(x => Site.GetVideoCodeByKeyName(TestSite.Q("k") + x)))), query: "k=" + k).Split('\n');
            Assert.Equal("<a href='/go' title='T'><img src='/a.png' alt='T' title='T' style='height:60px;' /></a>", r[0]);
            Assert.Equal(new[] { "<script>ad()</script>", "", "" }, r.Skip(1).Take(3));
            Assert.Contains("value=\"vcastr_file=/v.flv&LogoText=&BufferTime=3\"", r[4]);
            Assert.Contains("width=\"320\" height=\"200\"", r[4]);
            Assert.Equal(new[] { "<h4>V</h4><div class='cont'>about</div>", "" }, r.Skip(5));
        }

        [Fact]
        public void BadWordsAreReplaced()
        {
            Assert.Equal("a ** b [x] c", TestSite.Run(() =>
            {
                ComUtls.SetCache("__obvilix__ForbiddenWord", "darn||**$$bad||[x]$$broken$$darn||again");
                OCache.BadWord = null;
                try { return Site.ReplaceBadWord("a darn b bad c"); }
                finally { ComUtls.RemoveCache("__obvilix__ForbiddenWord"); OCache.BadWord = null; }
            }));
            // The list as shipped is empty: the text comes back as it is.
            Assert.Equal("a darn b", TestSite.Run(() =>
            {
                ComUtls.SetCache("__obvilix__ForbiddenWord", "");
                OCache.BadWord = null;
                try { return Site.ReplaceBadWord("a darn b"); }
                finally { ComUtls.RemoveCache("__obvilix__ForbiddenWord"); OCache.BadWord = null; }
            }));
        }

        [Fact]
        public void HitsTagsAndMessagePage()
        {
            long col = (long)TestSite.Sql("INSERT INTO tbNewsColumn (Title, ParentID, Enable) VALUES ('c', 0, 1)");
            long id = (long)TestSite.Sql("INSERT INTO tbNews (Title, ColumnID, Hits, Enable) VALUES ('h', @p0, 4, 1)", col);
            string r = TestSite.Run(() =>
            {
                Site.IncreaseHits(QI("id"), "tbNews");
                var dt = new System.Data.DataTable();
                dt.Columns.Add("Tag");
                dt.Rows.Add("a,b"); dt.Rows.Add("b,c'd,");
                string s = Site.GetTagQuery(dt) + "|";
                try { Site.ShowMsgPage("Back", "/x?a=1", "Done", IXTEZO.OEnum.Common.MessageType.Successful); }
                catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); }
                return s + HttpContext.Current.Response.RedirectLocation;
            }, query: "id=" + id);
            Assert.Equal(5, Convert.ToInt64(TestSite.Sql("SELECT Hits FROM tbNews WHERE ID=@p0", id)));
            string[] p = r.Split('|');
            Assert.Equal("[Tag] LIKE '%a%' OR [Tag] LIKE '%b%' OR [Tag] LIKE '%c''d%'", p[0]);
            Func<string, string> D = x => IXTEZO.Utls.StringUtls.Encryption.Decrypt(x.Replace("_", "+"));
            var url = HttpUtility.ParseQueryString(p[1].Substring(p[1].IndexOf('?')));
            Assert.Equal(new[] { "Successful", "Back", "/x?a=1", "/x?a=1", "Done" },
                new[] { url["result"], url["btntitle"], D(url["btnhref"]), D(url["defaulthref"]), D(url["msg"]) });
        }

        [Fact]
        public void ColumnTreeHelpers()
        {
            var dt = new System.Data.DataTable();
            foreach (string c in "ID ParentID OrderID".Split(' ')) dt.Columns.Add(c, typeof(int));
            dt.Columns.Add("Title"); dt.Columns.Add("sid");
            dt.Rows.Add(1, 0, 1, "Root", "0001"); dt.Rows.Add(3, 1, 2, "B", "0001,0003"); dt.Rows.Add(2, 1, 1, "A's", "0001,0002"); dt.Rows.Add(4, 3, 1, "C", "0001,0003,0004");
            Assert.Equal("A's|B's parent 1|A's|C|", Site.GetColumnNameByID(dt, 2) + "|" + Site.GetColumnByID(dt, 3)["Title"] + "'s parent " + Site.GetColumnByID(dt, 3)["ParentID"] + "|" +
                Site.GetColumnTitleBySID(dt, "0001,0002") + "|" + Site.GetColumnBySID(dt, "0001,0003,0004")["Title"] + "|" + Site.GetColumnTitleBySID(dt, "x'") + Site.GetColumnNameByID(dt, 9));
            // Children in their OrderID order (B was added first).
            Assert.Equal(new[] { "A's", "B" }, Site.GetTopColumns(dt).Select(x => x["Title"].ToString()));
            dt.Columns.Remove("sid");
            Site.RemoveParentID(dt);
            Site.InitCatTreeView(dt);
            Assert.Equal(new[] { ",1,Root", "3,1,3,　├─B", "2,1,2,　├─A's", "4,3,4,　└─C" }, dt.Rows.Cast<System.Data.DataRow>().Select(x => x["ObvilixID"] + "," + x["sid"] + "," + x["ReName"]));
        }

        [Fact]
        public void ChannelPageIsCachedAsStaticHtml()
        {
            string f = "/chan" + DateTime.Now.Ticks + ".htm";
            Func<string, string> render = q => TestSite.Run(() =>
            {
                ComUtls.SetCache("__obvilix___ChannelHomepage", TestSite.Q("f") + "$$60||/b.htm$$x||broken");
                try
                {
                    var page = new System.Web.UI.Page();
                    page.Controls.Add(new System.Web.UI.LiteralControl(TestSite.Q("text")));
                    Channel.Render(page, TestSite.Q("f"));
                    bool redirected = false;
                    try { redirected = Channel.PageRedirect(TestSite.Q("f")); } catch (System.Threading.ThreadAbortException) { System.Threading.Thread.ResetAbort(); }
                    return Channel.GetInterval(TestSite.Q("f")) + "|" + Channel.GetInterval("/b.htm") + "|" + Channel.GetInterval("/none.htm") + "|" + redirected + "|" + HttpContext.Current.Response.RedirectLocation;
                }
                finally { ComUtls.RemoveCache("__obvilix___ChannelHomepage"); }
            }, query: q);
            Assert.Equal("60|1|-1|True|" + f, render("f=" + f + "&text=first"));
            Assert.Equal("60|1|-1|True|" + f, render("f=" + f + "&text=second"));
            Assert.Equal("first", File.ReadAllText(TestSite.PathOf(f)));
            File.SetLastWriteTime(TestSite.PathOf(f), DateTime.Now.AddMinutes(-2));
            Assert.Equal("60|1|-1|True|" + f, render("f=" + f + "&text=third"));
            Assert.Equal("third", File.ReadAllText(TestSite.PathOf(f)));
        }

        [Fact]
        public void RowTemplate()
        {
            var dt = new System.Data.DataTable();
            dt.Columns.Add("ID", typeof(int)); dt.Columns.Add("Title");
            dt.Rows.Add(1, "One"); dt.Rows.Add(2, DBNull.Value);
            Assert.Equal("<ul><li id=1>One/One</li><li id=2>/</li></ul>", Template.ProcessTemplate("<ul><$Foreach$><li id={$ID$}>{$Title$}/{$Title$}</li><$EndForeach$></ul>", dt));
            Assert.Equal("<p>{$ID$}</p>", Template.ProcessTemplate("<p>{$ID$}</p>", dt));
        }

        [Fact]
        public void MainSiteContactInfo()
        {
            string c = "contact" + DateTime.Now.Ticks;
            long old = (long)TestSite.Sql("INSERT INTO tbSubsiteInfo (Domain, ContactInfo, Enable, FormTime, ToTime) VALUES ('www', 'expired', 1, NOW() - INTERVAL 2 DAY, NOW() - INTERVAL 1 DAY)");
            long off = (long)TestSite.Sql("INSERT INTO tbSubsiteInfo (Domain, ContactInfo, Enable, FormTime, ToTime) VALUES ('www', 'disabled', 0, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY)");
            try
            {
                Assert.Null(TestSite.Run(() => Subsite.GetSubsiteInfo()));
                long on = (long)TestSite.Sql("INSERT INTO tbSubsiteInfo (Domain, ContactInfo, Enable, FormTime, ToTime) VALUES ('www', @p0, 1, NOW() - INTERVAL 1 DAY, NOW() + INTERVAL 1 DAY)", c);
                Assert.Equal(c + "|" + c, TestSite.Run(() => Subsite.GetSubsiteInfo() + "|" + Subsite.GetMianSiteInfo()));
                TestSite.Sql("DELETE FROM tbSubsiteInfo WHERE ID=@p0", on);
            }
            finally { TestSite.Sql("DELETE FROM tbSubsiteInfo WHERE ID IN (@p0, @p1)", old, off); }
        }

        [Fact]
        public void KeyValueCodecAesAndKeywords()
        {
            var kv = new KV("a$$1||b$$2||junk||c$$");
            kv.SetVal("b", "3"); kv.SetVal("d", "4");
            Assert.Equal("1||a$$1||b$$3||c$$||d$$4", kv.GetValue("a") + kv.GetValue("zz") + kv.GetValue(null) + "||" + kv.GetKV());
            Assert.Equal("x=1;y=2", new KV("=", ";", "x=1;y=2").GetKV());
            Assert.Throws<ArgumentException>(() => new KV("a$$1||a$$2").GetValue("a"));

            string r = TestSite.Run(() =>
            {
                string e = Site.Encrypt_AES("订单 #1+2", true), k = Site.Encrypt_AES("abc", "0123456789abcdef");
                return Site.Decrypt_AES(HttpUtility.UrlDecode(e), true) + "|" + Site.Decrypt_AES(Site.Encrypt_AES("plain")) + "|" + Site.Decrypt_AES(k, "0123456789abcdef") + "|" + (k != Site.Encrypt_AES("abc"));
            });
            Assert.Equal("订单 #1+2|plain|abc|True", r);

            string w = KeyWords.GetKeyWordsGenius("", "", "", "F", "W", "Z", "", "", "U", "", "");
            Assert.StartsWith("WZ,UZ,ZF,", w);
            Assert.All(w.Split(','), x => Assert.Contains("Z", x));
            Assert.Equal("", KeyWords.GetKeyWordsGenius("A", "B", "C", "D", "E", "", "G", "H", "I", "J", "K"));
        }
    }
}
