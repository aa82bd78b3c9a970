using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web;
using IXTEZO.Utls;
using Xunit;

namespace IXTEZO.Tests
{
    /// <summary>String utilities, keyword links and list-control helpers, in requests of the test host.</summary>
    public class UtilityTests
    {
        [Fact]
        public void UrlEncryptionSurvivesAQueryString()
        {
            const string text = "id=42&name=张三+李四/?";
            string token = TestSite.Run(() => StringUtls.Encryption.Encrypt(text, true));
            Assert.Matches("^[A-Za-z0-9_%.-]+$", token);
            Assert.Equal(text, TestSite.Run(() => StringUtls.Encryption.Decrypt(TestSite.Q("m"), true), query: "m=" + token));
            Assert.Equal(text, StringUtls.Encryption.Decrypt(StringUtls.Encryption.Encrypt(text)));
        }

        [Theory]
        [InlineData(1, 1, false)]
        [InlineData(3, 3, false)]
        [InlineData(0, 0, false)]
        [InlineData(3, 3, true)]
        [InlineData(0, 0, true)]
        public void SetKeywordLinksUpToRepeatOccurrences(int repeat, int links, bool myTool)
        {
            string t = "w" + Guid.NewGuid().ToString("N").Substring(0, 10) + "(1)";
            long col = (long)TestSite.Sql("INSERT INTO tbKeywordColumn (Title, ParentID, Enable, InputTime) VALUES (@p0, 0, 1, NOW())", t);
            TestSite.Sql("INSERT INTO tbKeyword (Title, ColumnID, URL, Len, Enable, InputTime) VALUES (@p0, @p1, '/k.html', @p2, 1, NOW())", t, col, t.Length);
            string text = string.Join(" " + t + " ", "一 二 三 四 五 六".Split(' '));
            string r = TestSite.Run(() =>
            {
                // MyTool.SetKeyword is the template helpers' twin of OKeywords.SetKeyword.
                Func<string, int, int, int, string> set = TestSite.Q("m") == "True" ? (Func<string, int, int, int, string>)IXTEZO.Tools.MyTool.SetKeyword : Obvilix.Utls.OKeywords.SetKeyword;
                return set(TestSite.Q("x"), 5, int.Parse(TestSite.Q("r")), int.Parse(TestSite.Q("c")));
            }, query: "x=" + HttpUtility.UrlEncode(text) + "&r=" + repeat + "&c=" + col + "&m=" + myTool);
            // Each link stands alone (no link inside a link) and the text is kept.
            Assert.Equal(links, Regex.Matches(r, "<a href=\"/k.html\" class='con_kwd'[^>]*>" + Regex.Escape(t) + "</a>").Count);
            Assert.Equal(text, Regex.Replace(r, "<[^>]+>", ""));
        }

        [Fact]
        public void HashesCodesAndLinkLists()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", TestSite.Run(() => StringUtls.MD5("abc")));
            Assert.Matches("^[0-9]{6}$", StringUtls.Random(6, StringUtls.RandomStringMode.Digital));
            Assert.Matches("^[a-z]{8}$", StringUtls.Random(8, StringUtls.RandomStringMode.Letter));
            Assert.Equal("<a target='_blank' href=\"/tag/%e7%94%b5%e8%84%91.html\" class=\"t\" >电脑</a> <a target='_blank' href=\"/tag/pc.html\" class=\"t\" >pc</a> ",
                StringUtls.CreateURLListByCode("电脑,pc", "/tag/", "t", ",", ".html"));
            Assert.Equal("", StringUtls.CreateURLListByCode("", "/tag/", "t", ",", ".html"));
            Assert.Equal("ab", StringUtls.RemoveTag("<b>a</b><br/>b"));
        }

        [Fact]
        public void FiltersKeepOrdinaryWordsAndCatchEveryHandler()
        {
            Assert.Equal("word order, midday", IXTEZO.Mobile.String.FilterSql("Word order, midday"));
            Assert.Equal("<img <I>onload:</I>=\"show()\" alt=\"one\">", StringUtls.Filt_JS("<img onload=\"show()\" alt=\"one\">"));
        }

        [Fact]
        public void CheckBoxListHelpersBindAndSelect()
        {
            var dt = new DataTable();
            dt.Columns.Add("T"); dt.Columns.Add("V");
            dt.Rows.Add("红", "1"); dt.Rows.Add("绿", "2"); dt.Rows.Add("蓝", "3");
            var cbl = new System.Web.UI.WebControls.CheckBoxList();
            UserControls.CheckBoxList.DataBind(cbl, dt.DefaultView, "T", "V", new[] { "3", "1", "9" });
            Assert.Equal("1,3|红,蓝", UserControls.CheckBoxList.GetSelectValue(cbl) + "|" + UserControls.CheckBoxList.GetSelectText(cbl));
            UserControls.CheckBoxList.SetValues(cbl, new[] { "2" });
            Assert.Equal("2", UserControls.CheckBoxList.GetSelectValue(cbl));
        }
    }
}
