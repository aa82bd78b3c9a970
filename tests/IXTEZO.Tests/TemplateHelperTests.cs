using System;
using System.IO;
using System.Linq;
using System.Web;
using IXTEZO.Tools;
using IXTEZO.Web.API;
using NVTools;
using Xunit;

namespace IXTEZO.Tests
{
    public class TemplateHelperTests
    {
        static string Column(string type, string title, string url, string expandUrl, string tempPath = "", long parent = 1)
        {
            TestSite.Sql("insert ignore into tb" + type + "Column (ID,Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (1,'root',0,'',1,0,'','','')"); // column 1 stands for "no column"
            long id = (long)TestSite.Sql("insert into tb" + type + "Column (Title,ParentID,Directory,Enable,OrderID,URL,TempPath,ExpandURL) values (@p0,@p4,'/th/',1,1,@p1,@p2,@p3)", title, url, tempPath, expandUrl, parent);
            return (string)TestSite.Sql("select sid from VW_" + type + "Column where ID=@p0", id);
        }

        static long IdOf(string type, string sid) { return Convert.ToInt64(TestSite.Sql("select ID from VW_" + type + "Column where sid=@p0", sid)); }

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
                TestSite.ClearCache();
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
                TestSite.ClearCache();
                return string.Join(" ", NVTools.Tools.GetColumnURL("product", HttpContext.Current.Request["p"]), NVTools.Tools.GetColumnURL(ColumnType.News, "9999x"),
                    NVTools.Tools.GetColumnTypeURL(ColumnType.News), NVTools.Tools.GetColumnTypeURL(ColumnType.News, true), NVTools.Tools.GetColumnTypeURL(ColumnType.MHelp, true),
                    MyTool.GetHtmlURL("/u.html", "/p.html"), MyTool.GetHtmlURL("", "http://h.test/p.html"), MyTool.GetHtmlURL("", "/p.html"));
            }, form: "p=" + p);
            Assert.Equal("/prod-" + tag + ".html http://127.0.0.1:8080/News/ /news/ /mobile/marticle/ /mobile/article/ /u.html http://h.test/p.html http://127.0.0.1:8080/p.html", got);
        }

        /// <summary>Writes files of the hosted copy: "path=text" pairs joined by "|".</summary>
        static void Files(string spec)
        {
            foreach (string f in spec.Split('|'))
            {
                string path = HttpContext.Current.Server.MapPath(f.Substring(0, f.IndexOf('=')));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, f.Substring(f.IndexOf('=') + 1));
            }
        }

        // Templates: a column's own template folder (its css/js and resource.ini registered, style.css replacing
        // "style"), else <type>01; a numbered template that is missing gives ""; index and other templates fall back
        // to 01; the ###{...} settings of a template with per-column keys; the shown fields merged with the config's.
        [Fact]
        public void TemplateResolution()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string own = Column("News", "Own " + tag, "", "", "newsth" + tag), def = Column("News", "Def " + tag, "", "");
            string ownId = IdOf("News", own).ToString();
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                TestSite.ClearCache();
                ComUtls.RemoveCache("TempPaths");
                NTools.Clear();
                NTools.BaseDirectory = HttpRuntime.AppDomainAppPath.ToLower(); // the site's root ends in "/" on the running site
                ComUtls.SetCache("__obvilix___NewsShowedFields", "ID,Hits");
                string t = "/template/news/newsth" + q["tag"] + "/";
                Files("/template/news/news01/index.html=###{otherfields='Hits,Author',skin='blue',skin_" + q["id"] + "='red'}|/template/news/index/news01/index.html=i|/template/login/login01/index.html=l|"
                    + t + "index.html=x|" + t + "a.css=|" + t + "style.css=|" + t + "z.js=|" + t + "resource.ini=css:/r/one.css\ncss:/r/two.css\njs:/r/r.js");
                NVTools.Tools.AddStyle("style", "/skins/style.css");
                string path = NTools.GetColumnTempPath(q["own"], Web.API.ColumnType.News);
                string styles = string.Join(",", NVTools.Tools.GetStyles().Values.Select(v => v.Url).OrderBy(u => u)), scripts = string.Join(",", NVTools.Tools.GetScripts().Keys);
                string def01 = NTools.GetColumnTempPath(q["def"], Web.API.ColumnType.News);
                return string.Join(" ", path, styles, scripts, def01, "[" + NTools.GetColumnTempPath(q["def"], Web.API.ColumnType.News, "77") + "]",
                    NTools.GetIndexTempPath(Web.API.ColumnType.News), NTools.GetOtherTempPath("login", "blue"),
                    NTools.GetOther("skin", def01, q["def"]), NTools.GetOther("skin", def01, q["own"]), "[" + NTools.GetOther("none", def01, "") + "]",
                    NTools.GetShowedFields(Web.API.ColumnType.News, def01, ""));
            }, form: "tag=" + tag + "&own=" + own + "&def=" + def + "&id=" + ownId);
            string o = "/template/news/newsth" + tag + "/";
            Assert.Equal(string.Join(" ", o + "index.html", "/r/one.css,/r/two.css," + o + "a.css," + o + "style.css", "z,r", "/template/news/news01/index.html", "[]",
                "/template/news/index/news01/index.html", "/template/login/login01/index.html", "blue", "red", "[]", "ID,Hits,author"), got);
        }

        // The template picker lists the folders named like the type: title and description from the .txt file,
        // small*/big* images (else any image), and a folder without index.html with its name only.
        [Fact]
        public void TemplateFolderListing()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string got = TestSite.Run(() =>
            {
                string d = "/template/th" + HttpContext.Current.Request["tag"] + "/card";
                Files(d + "01/index.html=x|" + d + "01/Blue card.txt=Blue desc|" + d + "01/small1.png=|" + d + "01/big1.png=|" + d + "02/index.html=x|" + d + "02/other.gif=|" + d + "03/a.gif=|"
                    + d.Replace("card", "misc") + "/index.html=x");
                return string.Join(" ", NTools.GetTemps("thk" + HttpContext.Current.Request["tag"], "/template/th" + HttpContext.Current.Request["tag"] + "/", "card")
                    .Select(kv => kv.Key + "=" + string.Join(";", new[] { "title", "shortdesc", "small", "big", "diretorie" }.Select(k => kv.Value[k]))));
            }, form: "tag=" + tag);
            string t = "/template/th" + tag + "/card";
            Assert.Equal(t + "01=blue card;Blue desc;" + t + "01/small1.png;" + t + "01/big1.png;card01 " + t + "02=card02;;" + t + "02/other.gif;" + t + "02/other.gif;card02 " + t + "03=card03;;;;card03", got);
        }

        // Title, keywords and description: a column's own (title keyword in front, postfix after), a column without
        // its own title (column title, empty metas), a missing column on mobile (error, no row), and a dynamic page
        // found by its address in tbSitePage.
        [Fact]
        public void SeoForColumnsAndPages()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string own = Column("News", "Seo " + tag, "", ""), plain = Column("News", "Bare " + tag, "", "");
            TestSite.Sql("update tbNewsColumn set PageTitle=@p0,TitleKeyword='kw',MetaKeyword='mk',MetaDescription='md' where Title=@p1", "PT " + tag, "Seo " + tag);
            TestSite.Sql("insert into tbSitePage (Title,PageTitle,PageKeyword,PageDescription,PageURL,Enable,InputTime) values ('p',@p0,'dk','dd',@p1,1,now())", "Dyn " + tag, "/seo" + tag + ".aspx");
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                TestSite.ClearCache();
                NTools.SitePage = null;
                Func<Web.API.ColumnType?, string, bool, string> seo = (type, sid, mobile) =>
                {
                    var ctx = new NVelocity.VelocityContext();
                    var row = NTools.SetColumnSeo(type, sid, ctx, mobile);
                    return string.Join("|", new[] { "pagetitle", "opagetitle", "meta_keywords", "meta_description", "mark", "error" }.Select(k => ctx.Get(k))) + "|" + (row != null);
                };
                return string.Join(" / ", seo(Web.API.ColumnType.News, q["own"], false), seo(Web.API.ColumnType.News, q["plain"], false),
                    seo(Web.API.ColumnType.News, "9999x", true), seo(null, "", false));
            }, path: "/seo" + tag + ".aspx", form: "own=" + own + "&plain=" + plain);
            Assert.Equal("kw-PT " + tag + " - IXTEZO|PT " + tag + "|mk|md|news||True / Bare " + tag + " - IXTEZO||||news||True / |||||分类不存在|False / Dyn " + tag + " - IXTEZO|Dyn " + tag + "|dk|dd|||True", got);
        }

        // Sub-site mode as the settings page saves it ("True"): a UserPages page on the sub-site's domain takes its title and metas.
        [Fact]
        public void SeoOfSubSitePages()
        {
            string host = "seo" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".test";
            TestSite.Sql("insert into tbSubsiteInfo (Domain,Enable,ContactInfo,InputTime) values (@p0,1,'Sub t$$sub kw$$sub d',now())", host);
            File.WriteAllText(TestSite.PathOf("subseo.aspx"), "<%@ Page Language=\"C#\" Inherits=\"IXTEZO.Web.UI.UserPages\" %><% var c = new NVelocity.VelocityContext(); "
                + "NVTools.NTools.SetColumnSeo(null, \"\", c); Response.Write(\"[\" + c.Get(\"pagetitle\") + \"|\" + c.Get(\"meta_keywords\") + \"|\" + c.Get(\"meta_description\") + \"]\"); %>");
            string got = TestSite.Run(() =>
            {
                TestSite.ClearCache();
                HttpRuntime.Cache.Insert("__obvilix__IsSubSite", "True");
                try { return PageTests.Hosted(); }
                finally { TestSite.ClearCache(); }
            }, query: "p=subseo.aspx&ip=10.8.1.2&host=" + host);
            Assert.Contains("[Sub t|sub kw|sub d]", got);
        }

        // Template data calls: items of a column and its sub-columns (enabled, shown, ordered, limited), the
        // breadcrumb of a sub-column (type title first), related items by tag without the item itself, and the
        // items of one column that meet an extra condition.
        [Fact]
        public void DetailedListsCrumbsAndRelated()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string top = Column("News", "Top " + tag, "", ""), sub = Column("News", "Sub " + tag, "", "", "", IdOf("News", Column("News", "Mid " + tag, "", "", "", 0)));
            TestSite.Sql("update tbNewsColumn set ParentID=@p0 where Title=@p1", IdOf("News", top), "Mid " + tag);
            sub = (string)TestSite.Sql("select sid from VW_NewsColumn where Title=@p0", "Sub " + tag);
            const string item = "insert into tbNews (Title,ColumnID,Tag,Enable,ShowTime,InputTime,OrderID) values (@p0,@p1,@p2,@p3,now() + interval @p4 day,now(),@p5)";
            long subId = IdOf("News", sub), a = (long)TestSite.Sql(item, "A " + tag, subId, "w" + tag, 1, -1, 2);
            TestSite.Sql(item, "B " + tag, subId, "w" + tag, 1, -1, 1);
            TestSite.Sql(item, "Off " + tag, subId, "w" + tag, 0, -1, 0);
            TestSite.Sql(item, "Later " + tag, subId, "w" + tag, 1, 1, 0);
            TestSite.Sql(item, "C " + tag, subId, "w" + tag, 1, -1, 3);
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                TestSite.ClearCache();
                var opts = new NVTools.Tools().GetHybridDictionary("sid", q["top"], "selectcount", 2, "cache", false, "unknown", 1);
                var titles = NVTools.Tools.GetDetailed(Web.API.ColumnType.News, opts).Rows.Cast<System.Data.DataRow>().Select(r => r["Title"]);
                var loc = NVTools.Tools.GetColumnsLoc("news", q["sub"], true).Select(kv => kv.Key + "=" + kv.Value);
                var related = NVTools.Tools.GetRelevantByTags(Web.API.ColumnType.News, "w" + q["tag"], 5, int.Parse(q["a"])).Rows.Cast<System.Data.DataRow>().Select(r => r["Title"]);
                var filtered = MyTool.GetDetailedByColumnType(Web.API.ColumnType.News, int.Parse(q["subid"]), 5, "OrderID>1", null).Rows.Cast<System.Data.DataRow>().Select(r => r["Title"]);
                return string.Join(",", titles) + " | " + string.Join(",", loc) + " | " + string.Join(",", related) + " | " + string.Join(",", filtered);
            }, form: "top=" + top + "&sub=" + sub + "&a=" + a + "&tag=" + tag + "&subid=" + subId);
            Assert.Equal("B " + tag + ",A " + tag + " | 新闻中心=http://127.0.0.1:8080/news/,Top " + tag + "=/News/News-" + top + ".html,Mid " + tag + "=/News/News-" + sub.Substring(0, sub.LastIndexOf(',')) + ".html,Sub " + tag + "=/News/News-" + sub + ".html | B " + tag + ",C " + tag + " | A " + tag + ",C " + tag, got);
        }

        // Column menu of a type (top columns, their children, the current one marked), the attribute filter of a
        // column for the chosen value in ?attr=, and the SQL condition made from it.
        [Fact]
        public void ColumnMenuAndAttributeFilter()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            const string value = "insert into tbProductAttributeValue (Title,ParentID,Enable,OrderID,InputTime) values (@p0,0,1,0,now())";
            long red = (long)TestSite.Sql(value, "Red" + tag), blue = (long)TestSite.Sql(value, "Blue" + tag);
            long attr = (long)TestSite.Sql("insert into tbProductAttributeColumn (Title,ParentID,ControlType,ValueList,Enable,OrderID,InputTime,isTop) values (@p0,0,'DropDownList',@p1,1,0,now(),0)", "Color" + tag, "," + red + "," + blue + ",");
            string top = Column("Product", "Shop " + tag, "", "shop-" + tag);
            string sub = Column("Product", "Shoes " + tag, "", "", "", IdOf("Product", top));
            TestSite.Sql("update tbProductColumn set Attribute=@p0 where Title=@p1", attr.ToString(), "Shop " + tag);
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                TestSite.ClearCache();
                return MyTool.GetColumnHtml(Web.API.ColumnType.Product, q["sub"]) + " | " + MyTool.GetColumnAttrs(q["top"], q, true) + " | " + MyTool.GetSqlWhere("Enable=1", q["attr"], true);
            }, path: "/product/list.aspx", query: "attr=" + attr + ":" + red, form: "top=" + top + "&sub=" + sub);
            string[] part = got.Split(new[] { " | " }, StringSplitOptions.None);
            Assert.Contains("<h3 sid='" + top + "'><a href=\"/shop-" + tag + ".html\" title=\"Shop " + tag + "\">Shop " + tag + "</a></h3><ul><li sid='" + sub + "' class='cur'><a href=\"/Product/Product-" + sub + ".html\" title=\"Shoes " + tag + "\">Shoes " + tag + "</a></li></ul>", part[0]);
            Assert.Contains("<b>Color" + tag + "：</b><a href=\"/product", part[1]);
            Assert.Contains("list.aspx\" class=\"all\">", part[1]); // "all" is not current: a value is chosen
            Assert.Contains("<span class=' cur'><a href='/product", part[1]);
            Assert.Contains("list.aspx?attr=" + attr + ":" + red + "' title='Red" + tag + "'>", part[1]);
            Assert.Contains("<span class=''><a href='/product", part[1]);
            Assert.Contains("list.aspx?attr=" + attr + ":" + blue + "' title='Blue" + tag + "'>", part[1]);
            Assert.Equal("Enable=1 and Attribute like'%" + attr + "||Red" + tag + "%'", part[2]);
        }

        // Search keywords of a keyword column (own URL or the search page), keyword links in content, and the
        // express lanes: sub-columns of a keyword column and their keywords.
        [Fact]
        public void KeywordsAndExpressLanes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Column ids of their own, far from the keyword columns other tests fill (e.g. 6, the header keywords).
            const string col = "insert into tbKeywordColumn (ID,Title,ParentID,Enable,OrderID,InputTime) values (@p2,@p0,@p1,1,0,now())";
            long lane = 800000 + new Random().Next(100000) * 2, kc = lane + 1;
            TestSite.Sql(col, "Lanes " + tag, 0, lane); TestSite.Sql(col, "Lane " + tag, lane, kc);
            const string kw = "insert into tbKeyword (Title,ColumnID,URL,Enable,OrderID,InputTime) values (@p0,@p1,@p2,@p3,@p4,now())";
            TestSite.Sql(kw, "Alpha" + tag, kc, "/alpha.html", 1, 1);
            TestSite.Sql(kw, "Beta" + tag, kc, "", 1, 2);
            TestSite.Sql(kw, "Gamma" + tag, kc, "/gamma.html", 0, 0);
            string got = TestSite.Run(() =>
            {
                var q = HttpContext.Current.Request;
                TestSite.ClearCache();
                int c = int.Parse(q["kc"]);
                return MyTool.GetSearchKeyWord(c, 5, "|") + " # " + MyTool.SetKeyword("<p>about Alpha" + q["tag"] + " here</p>", 1, 1, c) + " # "
                    + string.Join(",", MyTool.GetExpressLaneColumns(int.Parse(q["lane"])).Select(r => r["Title"])) + " # "
                    + string.Join(",", MyTool.GetExpressLane(c).Rows.Cast<System.Data.DataRow>().Select(r => r["Title"]));
            }, form: "kc=" + kc + "&lane=" + lane + "&tag=" + tag);
            Assert.Equal("<a href=\"/alpha.html\" title=\"Alpha" + tag + "\">Alpha" + tag + "</a>|<a href=\"http://127.0.0.1:8080/Search/Index.aspx?kwd=Beta" + tag + "\" title=\"Beta" + tag + "\">Beta" + tag
                + "</a> # <p>about <a href=\"/alpha.html\" class='con_kwd' title=\"Alpha" + tag + "\">Alpha" + tag + "</a> here</p> # Lane " + tag + " # Alpha" + tag + ",Beta" + tag, got);
        }

        // Friend links, tag links (a tag's own URL, else the search page), sub-site links and pinyin.
        [Fact]
        public void LinksTagsSubSitesPinyin()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            long links = (long)TestSite.Sql("insert into tbFriendLinkColumn (ParentID,Title,OrderID,Enable,InputTime) values (0,@p0,0,1,now())", "Links " + tag);
            TestSite.Sql("insert into tbFriendLink (Title,URL,ColumnID,Enable,OrderID,InputTime) values (@p0,@p1,@p2,1,-1000,now())", "FL" + tag, "http://fl.test/" + tag, links);
            TestSite.Sql("insert into tbTag (Title,URL,Enable,OrderID,InputTime) values (@p0,@p1,1,0,now())", "Tg" + tag, "/tag/" + tag + ".html");
            TestSite.Sql("insert into tbSubsiteInfo (Title,Domain,Enable,OrderID,InputTime) values (@p0,@p1,1,0,now())", "Sub" + tag, "sub" + tag + ".test");
            string got = TestSite.Run(() =>
            {
                string t = HttpContext.Current.Request["tag"];
                TestSite.ClearCache();
                MyTool.TagHash = null;
                return string.Join(" # ", MyTool.GetFirendLink(1000).Contains("<a title=\"FL" + t + "\" target='_blank' href=\"http://fl.test/" + t + "\">FL" + t + "</a>"),
                    MyTool.GetTagUrl("Tg" + t + ",Other" + t, "<a href='{1}'>{0}</a>,", ",", ","), Web.MyTools.CreateURLListByCodes("Tg" + t + " Other" + t, "/s?k=", "", " ", ".x"),
                    MyTool.GetTags("a，b|c", "", "[{0}]"), MyTool.SubSiteInfos("<a href='{0}'>{1}</a>;").Contains("<a href='http://sub" + t + ".test'>Sub" + t + "</a>;"),
                    MyTool.GetPinYin("中国abc"), MyTool.GetPinYin01("中国"));
            }, form: "tag=" + tag);
            Assert.Equal("True # <a href='/tag/" + tag + ".html'>Tg" + tag + "</a>,<a href='/Search/Index.aspx?kwd=Other" + tag + "'>Other" + tag + "</a> # <a target='_blank' href=\"/tag/" + tag + ".html\">Tg" + tag
                + "</a> <a target='_blank' href=\"/s?k=Other" + tag + ".x\">Other" + tag + "</a>  # [a][b][c] # True # ZGabc # zg", got);
        }

        // Small helpers of pages and templates: cutting text, keeping chosen tags, extension values, list paging
        // links, survey options and template, custom form templates (and the bracket check).
        [Fact]
        public void DomainComesFromTheRequestWhenNoneIsSet()
        {
            string got = TestSite.Run(() =>
            {
                var cached = typeof(SysCommon).GetField("domain", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                ComUtls.AddCache("__obvilix__SiteDomain", "");
                try { cached.SetValue(null, ""); return SysCommon.GetDomain(); }
                finally { ComUtls.RemoveCache("__obvilix__SiteDomain"); cached.SetValue(null, ""); }
            }, path: "/");
            Assert.Equal("http://127.0.0.1/", got);
        }

        [Fact]
        public void PageHelpers()
        {
            string got = TestSite.Run(() =>
            {
                var dt = SurveyTools.GetDataTableByOther("Yes||1||true$$No||0||false$$bad");
                Files("/Template/Survey/survey01/index.html=s|/Template/Survey/survey01/s.js=");
                var form = FormTemplate.ReadFormTemplate("<form>content:[name_list:[<li>{item}</li>] size:[3]]</form>");
                string bad;
                try { FormTemplate.ReadFormTemplate("content:[x"); bad = "no error"; } catch (Exception e) { bad = e.Message; }
                return string.Join(" # ", SysCommon.GetSubstring("abcdefgh", 3), SysCommon.GetSubstring("abc", 3), SysCommon.RemoveSpecifyHtml("<p>a<b>b</b><br/></p>", new[] { "b" }),
                    SysCommon.GetAttr("1||x$$2||y", "2"), SysCommon.GetParsePage("/l.aspx?a=1", "0001", "2"), SysCommon.GetParsePage("/l.aspx", "0001", ""),
                    string.Join(",", dt.Rows.Cast<System.Data.DataRow>().Select(r => r["Title"] + ":" + r["Value"] + ":" + r["Selected"])),
                    SurveyTools.GetTemp(7), string.Join(",", NVTools.Tools.GetScripts().Keys),
                    form.Content, form.ListTemp["name"], form.TypesTemp["size"], bad, FormTemplate.ReadLiTemplate("<ul> x_list:[<li/>]</ul>")["Temp"]);
            });
            Assert.Equal("abc... # abc # a<b>b</b> # y # /l.aspx?a=1&sid=0001&page=2 # /l.aspx?sid=0001 # Yes:1:True,No:0:False # /Template/Survey/survey01/index.html # /template/survey/survey01/s.js"
                + " # <form>{content}</form> # <li>{item}</li> # 3 # 请检查“[”和“]”是否匹配 # <ul> {list}</ul>", got);
        }
    }
}
