using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.UI;
using IXTEZO.Web;
using IXTEZO.Web.Tools;
using NVEngine;
using Obvilix.WebControl;
using Xunit;

namespace IXTEZO.Tests
{
    public class EngineTests
    {
        const string Template = "{$title$}: Hello $name#if($vip) (VIP)#elseif($name == \"Bob\") (Bob)#else (guest)#end|#foreach($i in $items)[$velocityCount:$i]#end|$!missing|$missing##gone\n<a href=\"##top\">x</a>";

        // The template is read from a file, its {$tag$} placeholders filled, then run by the engine (CreateHTML.WriteFile).
        [Theory]
        [InlineData("vip=1&name=Ann", "T: Hello Ann (VIP)|[1:a][2:b]||$missing<a href=\"##top\">x</a>")]
        [InlineData("name=Bob", "T: Hello Bob (Bob)|[1:a][2:b]||$missing<a href=\"##top\">x</a>")]
        [InlineData("name=Eve", "T: Hello Eve (guest)|[1:a][2:b]||$missing<a href=\"##top\">x</a>")]
        public void WriteFileFillsTagsThenRunsTemplate(string query, string expected)
        {
            Assert.Equal(expected, TestSite.Run(() =>
            {
                HttpRequest req = HttpContext.Current.Request;
                Directory.CreateDirectory(req.MapPath("/enginetest"));
                File.WriteAllText(req.MapPath("/enginetest/t.html"), Template);
                NVelocity.VelocityContext ctx = NVTempHelp.GetVelocityContext();
                ctx.Put("name", req.QueryString["name"]);
                ctx.Put("vip", req.QueryString["vip"] == "1");
                ctx.Put("items", new[] { "a", "b" });
                string file = req.QueryString["name"] + ".html";
                CreateHTML.WriteFile(file, "/enginetest/t.html", "/enginetest/", "UTF-8", new Dictionary<string, string> { { "title", "T" } }, ctx);
                return File.ReadAllText(req.MapPath("/enginetest/" + file));
            }, query: query));
        }

        // MyTools.SetPager sets the front pager up (texts, counts, custom text); the pager renders the links.
        [Theory]
        [InlineData(45, 2, "<div><a href=\"/list.aspx?sid=01&amp;page=1\">&nbsp;</a><a href=\"/list.aspx?sid=01&amp;page=1\">&nbsp;</a><a href=\"/list.aspx?sid=01&amp;page=1\">1</a><span class=\"cur\">2</span><a href=\"/list.aspx?sid=01&amp;page=3\">3</a><a href=\"/list.aspx?sid=01&amp;page=4\">4</a><a href=\"/list.aspx?sid=01&amp;page=5\">5</a><a href=\"/list.aspx?sid=01&amp;page=3\">&nbsp;</a><a href=\"/list.aspx?sid=01&amp;page=5\">&nbsp;</a><span class=\"cust_txt\">记录总数：45 | 页数：5</span></div>")]
        [InlineData(5, 1, "")]
        public void SetPagerRendersPageLinks(int records, int page, string expected)
        {
            Assert.Equal(expected, TestSite.Run(() =>
            {
                var pager = new ObvilixPager();
                MyTools.SetPager(pager, int.Parse(HttpContext.Current.Request["r"]), 10, int.Parse(HttpContext.Current.Request["p"]), "");
                var sw = new StringWriter();
                pager.RenderControl(new HtmlTextWriter(sw));
                return sw.ToString().Replace("\n", "").Replace("\t", "");
            }, path: "/list.aspx", query: "sid=01", form: "r=" + records + "&p=" + page));
        }
    }
}
