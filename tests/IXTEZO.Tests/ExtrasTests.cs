using System;
using System.Linq;
using Xunit;

namespace IXTEZO.Tests
{
    public class ExtrasTests
    {
        [Fact]
        public void MenusAndHeaderFooterFromMuneXml()
        {
            string r = TestSite.Run(() =>
            {
                string file = System.Web.HttpContext.Current.Server.MapPath("/") + "/Config/Mune.xml";
                var list = IXTEZO.OConfig2.SMTP.GetMunelist();
                list.Add(new MuneXML { OID = "31", Title = "产品", URL = "/products/", Order = 2, ParentID = "0", Target = "新窗口", Enable = 1, MenuType = 1 });
                list.Add(new MuneXML { OID = "32", Title = "手机", URL = "/products/phone/", Order = 1, ParentID = "31", Target = "本窗口", Enable = 1, MenuType = 1 });
                list.Add(new MuneXML { OID = "33", Title = "停用", URL = "/off/", Order = 3, ParentID = "0", Target = "本窗口", Enable = 0, MenuType = 1 });
                list.Add(new MuneXML { OID = "34", Title = "联系", URL = "#", Order = 2, ParentID = "0", Target = "本窗口", Enable = 1, MenuType = 2, IsRel = 1 });
                XMLTool.SerObject(file, list);
                Func<string> munes = () => string.Join(",", NVTools.Tools.GetMunes(1, 0).Select(m => m["Title"]));
                string before = IXTEZO.OConfig2.SMTP.GetHeader("1$|$1") + "\n" + IXTEZO.OConfig2.SMTP.GetFooter("|") + "\n" + IXTEZO.OConfig2.SMTP.GetMune(2) + "\n" + munes();
                XMLTool.UpdateMune(file, new MuneXML { OID = "31", Title = "商品", URL = "/products/", Order = 2, ParentID = "0", Target = "新窗口", Enable = 1, MenuType = 1 });
                return before + "\n" + IXTEZO.OConfig2.SMTP.GetHeader("1$|$1") + "\n" + munes();
            });
            string[] parts = r.Split('\n');
            // Header: enabled top items in order with the separator between them, a new-window item, its child as a second level.
            Assert.Contains("<span>首页</span></a>|</li><li><a href=\"http://127.0.0.1:8080/products/\" title=\"产品\" target=\"_blank\"", parts[0]);
            Assert.Contains("<ul class=\"erj\"><li><a href=\"http://127.0.0.1:8080/products/phone/\" title=\"手机\"", parts[0]);
            Assert.DoesNotContain("停用", parts[0]);
            // Footer: a flat list, "#" as a no-op link, nofollow, the last separator trimmed.
            Assert.EndsWith("|<a href=\"javascript:void(0);\" title=\"联系\"  rel=\"nofollow\" >联系</a>", parts[1]);
            Assert.Contains("<ul class='erj'>", parts[2]);
            // Saving a menu item clears the cached header.
            Assert.Contains("title=\"商品\"", parts[4]);
            // And the menu table the template helpers read (Tools.GetMunes).
            Assert.Contains(",产品", parts[3]);
            Assert.Contains(",商品", parts[5]);
        }

        [Fact]
        public void ColumnExtensionSettings()
        {
            string r = TestSite.Run(() =>
            {
                var T = IXTEZO.Web.API.ColumnType.News;
                ColumnExtendXMLTools.CreateInfo(new System.Collections.Generic.List<ColumnExtend> {
                    new ColumnExtend { ID = 7, UrlType = T, Width = 100, Height = 80, DefaultTemplate = "News01" },
                    new ColumnExtend { ID = 8, UrlType = T, DefaultMcTemplate = "news01" },
                    new ColumnExtend { ID = 7, UrlType = IXTEZO.Web.API.ColumnType.Product, DefaultTemplate = "Product01" } });
                string found = ColumnExtendXMLTools.FindColumnExtend(T).Count + "," + ColumnExtendXMLTools.FindColumnExtend(T, true).Count;
                bool updated = ColumnExtendXMLTools.UpdateInfo(new ColumnExtend { ID = 7, UrlType = T, Width = -5, Height = 60, DefaultTemplate = "News02", DefaultMcTemplate = "news02" });
                ColumnExtend news = ColumnExtendXMLTools.ReadInfo(7, T);
                found += "|" + updated + "," + news.Width + "," + news.Height + "," + news.DefaultTemplate + "," + news.DefaultMcTemplate + "," + ColumnExtendXMLTools.ReadInfo(7, IXTEZO.Web.API.ColumnType.Product).DefaultTemplate;
                ColumnExtendXMLTools.DeleteInfo(news);
                return found + "|" + (ColumnExtendXMLTools.ReadInfo(7, T) == null) + "," + ColumnExtendXMLTools.Deserialize().Count;
            });
            // Desktop and mobile lists by the template each sets; an update of one column and type (no negative size);
            // a deleted entry is gone from the file.
            Assert.Equal("1,1|True,0,60,News02,news02,Product01|True,2", r);
        }

        [Fact]
        public void ExpandUrlUpkeep()
        {
            string r = TestSite.Run(() =>
            {
                var db = BlueCrystal.Data.DbSession.Default;
                db.Delete<IXTEZO.Entities.tbExpandURL>(IXTEZO.Entities.tbExpandURL._.ExpandURL.Like("/xt-%"));
                // A parent column and its child get their friendly addresses.
                var parent = IXTEZO.OConfig2.PrivateSet.FillExpandURL("0101", "news", "xt parent", "/xt-parent/", 9101, "/news/list.aspx", null, null);
                db.Save(parent);
                db.Save(IXTEZO.OConfig2.PrivateSet.FillExpandURL("0101,0102", "news", "xt child", "/xt-child/", 9102, "/news/list.aspx", null, null));
                string seen = string.Join(",", IXTEZO.OConfig2.PrivateSet.HashExpandURL["/xt-child/"]);
                // Moving the parent under another column moves the child's tree path with it.
                parent = db.Get<IXTEZO.Entities.tbExpandURL>(IXTEZO.Entities.tbExpandURL._.ColumnID == 9101);
                db.Save(IXTEZO.OConfig2.PrivateSet.FillExpandURL("0100,0101", "news", "xt parent", "/xt-parent/", 9101, "/news/list.aspx", null, parent));
                seen += "|" + IXTEZO.OConfig2.PrivateSet.HashExpandURL["/xt-child/"][0];
                // The delete button of a column removes its address (a post from this site only).
                IXTEZO.OConfig2.PrivateSet.DeleteExpandURLButton(new System.Web.UI.WebControls.Button { CommandName = "Del" }, 9102, IXTEZO.Web.API.ColumnType.News);
                return seen + "|" + IXTEZO.OConfig2.PrivateSet.HashExpandURL.ContainsKey("/xt-child/");
            }, referer: "http://127.0.0.1/manager/news.aspx");
            Assert.Equal("0101,0102,news,/news/list.aspx|0100,0101,0102|False", r);
            // Without this site as the referrer the button deletes nothing.
            Assert.True(TestSite.Run(() =>
            {
                IXTEZO.OConfig2.PrivateSet.DeleteExpandURLButton(new System.Web.UI.WebControls.Button { CommandName = "del" }, 9101, IXTEZO.Web.API.ColumnType.News);
                return IXTEZO.OConfig2.PrivateSet.HashExpandURL.ContainsKey("/xt-parent/");
            }));
        }

        static int Ad(string key, int photo, string path, string url, string js, int days)
        {
            var db = BlueCrystal.Data.DbSession.Default;
            var col = new IXTEZO.Entities.tbAdColumn { Title = "xt ads", ParentID = 0, Enable = true };
            db.Save(col);
            db.Delete<IXTEZO.Entities.tbAd>(IXTEZO.Entities.tbAd._.KeyName == key);
            return db.Save(new IXTEZO.Entities.tbAd { KeyName = key, Title = "T{x}", ColumnID = col.ID, Photo = photo, PhotoName = "", PhotoPath = path,
                Width = 300, Height = 0, URL = url, JS = js, shortDesc = "", StartDate = System.DateTime.Now.AddDays(-2), EndDate = System.DateTime.Now.AddDays(days), Enable = true });
        }

        [Fact]
        public void AdsByKeyName()
        {
            string r = TestSite.Run(() =>
            {
                Ad("xt-img", 1, "/up/a.jpg", "/go/", "", 5);
                Ad("xt-swf", 2, "/up/a.swf", "", "", 5);
                Ad("xt-js", 3, "", "", "<script>ad()</script>", 5);
                Ad("xt-old", 1, "/up/old.jpg", "", "", -1);
                return IXTEZO.Web.API.SysCommon.GetAdCodeByKeyNameM("XT-IMG") + "\n" + IXTEZO.Web.API.SysCommon.GetAdCodeByKeyNameM("xt-swf") + "\n"
                    + IXTEZO.Web.API.SysCommon.GetAdCodeByKeyNameM("xt-old", "xt-js") + "\n" + IXTEZO.Web.API.SysCommon.GetAdCodeByKeyNameM_("xt-img", "{url}|{img}|{width}|{alt}");
            });
            string[] ads = r.Split('\n');
            // An image ad with its link and size; a brace in the title is plain text.
            Assert.Equal("<a href=\"/go/\" title=\"T{x}\"><img src=\"/up/a.jpg\" title=\"T{x}\" alt=\"T{x}\"  style=\"width:300px;\"/></a>", ads[0]);
            // A Flash ad embeds its file.
            Assert.Equal("<object width='300'><param name='movie' value='/up/a.swf'></param><param name='allowFullScreen' value='true'></param><param name='allowscriptaccess' value='always'></param><embed src='/up/a.swf' type='application/x-shockwave-flash' allowscriptaccess='always' allowfullscreen='true' width='300'></embed></object>", ads[1]);
            // An ad past its end date is not shown: the default key's script ad is.
            Assert.Equal("<script>ad()</script>", ads[2]);
            Assert.Equal("/go/|/up/a.jpg|300|T{x}", ads[3]);
        }

        [Fact]
        public void CustomerServiceWidgets()
        {
            string r = TestSite.Run(() =>
            {
                var db = BlueCrystal.Data.DbSession.Default;
                db.Excute("DELETE FROM tbIMService");
                db.Excute("DELETE FROM tbIMGroup");
                var main = new IXTEZO.Entities.tbIMGroup { Name = "售前", Site = "", Enable = true, OrderID = 1 };
                var other = new IXTEZO.Entities.tbIMGroup { Name = "分站", Site = "bj", Enable = true, OrderID = 2 };
                db.Save(main); db.Save(other);
                db.Save(new IXTEZO.Entities.tbIMService { Account = "10001?call", DisplayName = "电话", Title = "t1", Gid = main.ID, Enable = true, OrderID = 1 });
                db.Save(new IXTEZO.Entities.tbIMService { Account = "10002", DisplayName = "小王", Title = "t2", Gid = main.ID, Enable = true, OrderID = 2 });
                db.Save(new IXTEZO.Entities.tbIMService { Account = "10003", DisplayName = "小李", Title = "t3", Gid = other.ID, Enable = true, OrderID = 3 });
                // No service QQ set and nothing cached from earlier requests.
                IXTEZO.OConfig.GlobalConfig.ServiceQQ1 = ""; IXTEZO.OConfig.GlobalConfig.ServiceQQ2 = "";
                TestSite.ClearCache();
                return IXTEZO.Web.Tools.kefu.IMString + "\n" + IXTEZO.OConfig2.SMTP.SiteServiceURL + "\n" + IXTEZO.OConfig.GlobalConfig.ServiceQQ1;
            });
            string[] parts = r.Split('\n');
            // Only the main site's group (this is no sub-site), its services in order.
            Assert.Equal("售前||10001?call$电话$t1|10002$小王$t2", parts[0]);
            // The service link takes the first account that is no phone/other link, and keeps it as ServiceQQ1.
            Assert.Contains("uin=10002\"", parts[1]);
            Assert.Equal("10002", parts[2]);
        }

        [Fact]
        public void SpreadsheetImportNeedsTheJetDriver()
        {
            // IXTEZO.Web.Excel reads through OLE DB's Jet driver, which only Windows has: here it refuses.
            string r = TestSite.Run(() =>
            {
                string file = System.Web.HttpContext.Current.Server.MapPath("~/App_Data/import.xls");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
                System.IO.File.WriteAllBytes(file, new byte[512]);
                try { IXTEZO.Web.Excel.GetExcel(file); return "read"; }
                catch (Exception e) { return e.GetType().Name + ": " + e.Message; }
            });
            Assert.Contains("OleDb", r);
            // No half-made connection is left for the finalizer, whose exception would end the process.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
