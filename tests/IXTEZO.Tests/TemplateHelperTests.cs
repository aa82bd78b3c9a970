using System;
using System.IO;
using System.Web;
using IXTEZO.Tools;
using IXTEZO.Web.API;
using MySqlConnector;
using NVTools;
using Xunit;

namespace IXTEZO.Tests
{
    public class TemplateHelperTests
    {
        /// <summary>Runs SQL (parameters @p0, @p1 ...) on the test host's database; returns the new row's id, or the first value for a select.</summary>
        static object Db(string sql, params object[] args)
        {
            using (var c = new MySqlConnection("Server=127.0.0.1;Database=" + (Environment.GetEnvironmentVariable("IXTEZO_TEST_DB") ?? "ixtezo_test") + ";User ID=ixtezo;Password=ixtezo;"))
            using (var cmd = new MySqlCommand(sql, c))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                if (sql.StartsWith("select")) return cmd.ExecuteScalar();
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        static string Column(string type, string title, string url, string expandUrl, string tempPath = "")
        {
            Db("insert ignore into tb" + type + "Column (ID,Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (1,'root',0,'',1,0,'','','')"); // column 1 stands for "no column"
            long id = (long)Db("insert into tb" + type + "Column (Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (@p0,1,'/th/',1,1,@p1,@p2,@p3)", title, url, tempPath, expandUrl);
            return (string)Db("select sid from VW_" + type + "Column where ID=@p0", id);
        }

        static void ClearColumnCaches()
        {
            OCache.NewsColumnTree = OCache.ProductColumnTree = null;
            ComUtls.RemoveCache(NTools.CacheGetColumnBySIDKey);
        }

        // Column links: expand URL in the column format, else /<Type>/<Type>-<sid>[-page].html; an explicit URL wins;
        // an unknown SID gives the site domain; EnableAbsolutePath puts the domain in front; isdirectorylevel the directory.
        [Fact]
        public void ColumnLinks()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string a = Column("News", "Exp " + tag, "", "exp-" + tag), b = Column("News", "Plain " + tag, "", ""), c = Column("News", "Url " + tag, "http://x.test/" + tag + ".html", "exp2-" + tag);
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                ClearColumnCaches();
                var absolute = typeof(OConfig.SMTP).GetField("_EnableAbsolutePath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                Func<string> links = () => string.Join(" ", SysCommon.GetColumnURLBySID(q["a"], ColumnType.News), SysCommon.GetColumnURLBySID(q["b"], ColumnType.News),
                    SysCommon.GetColumnURLBySID(q["c"], ColumnType.News), SysCommon.GetColumnURLBySID("9999x", ColumnType.News),
                    SysCommon.GetColumnURL("/shop/", "", q["b"], "e", ColumnType.Product, "2"), SysCommon.GetColumnURL("/products/", "", q["b"], "", ColumnType.Product, "3"));
                string plain = links();
                absolute.SetValue(null, true);
                ComUtls.SetCache("__obvilix___isdirectorylevel", "true");
                try { return plain + "|" + links(); }
                finally { absolute.SetValue(null, null); ComUtls.RemoveCache("__obvilix___isdirectorylevel"); }
            }, form: "a=" + a + "&b=" + b + "&c=" + c);
            const string d = "http://127.0.0.1:8080";
            Assert.Equal(string.Join(" ", "/exp-" + tag + ".html", "/News/News-" + b + ".html", "http://x.test/" + tag + ".html", d, "/e-2.html", "/Product/Product-" + b + "-3.html")
                + "|" + string.Join(" ", d + "/th/exp-" + tag + ".html", d + "/News/News-" + b + ".html", "http://x.test/" + tag + ".html", d, d + "/shop/e-2.html", d + "/Product/Product-" + b + "-3.html"), got);
        }

        // The template helpers' link calls: a column by type name and SID (unknown SID: /<Type>/ under the domain),
        // the type roots of desktop and mobile, and detail links (explicit URL, absolute page URL, relative page URL).
        [Fact]
        public void HelperLinks()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string p = Column("Product", "Prod " + tag, "", "prod-" + tag);
            string got = TestSite.Run(() =>
            {
                ClearColumnCaches();
                return string.Join(" ", NVTools.Tools.GetColumnURL("product", HttpContext.Current.Request["p"]), NVTools.Tools.GetColumnURL(ColumnType.News, "9999x"),
                    NVTools.Tools.GetColumnTypeURL(ColumnType.News), NVTools.Tools.GetColumnTypeURL(ColumnType.News, true), NVTools.Tools.GetColumnTypeURL(ColumnType.MHelp, true),
                    MyTool.GetHtmlURL("/u.html", "/p.html"), MyTool.GetHtmlURL("", "http://h.test/p.html"), MyTool.GetHtmlURL("", "/p.html"));
            }, form: "p=" + p);
            Assert.Equal("/prod-" + tag + ".html http://127.0.0.1:8080/News/ /news/ /mobile/marticle/ /mobile/article/ /u.html http://h.test/p.html http://127.0.0.1:8080/p.html", got);
        }
    }
}
