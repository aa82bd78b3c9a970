using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace Obvilix.WebControl
{
    /// <summary>
    /// 后台分页导航：记录数、当前页、首页/上一页/页码/下一页/尾页、跳转框，各项以 Separator 分隔；
    /// 文字为空的项不显示
    /// </summary>
    public class IndexNavigator : PagerBase
    {
        public string FirstPage { get; set; } = "首页";

        public string PreviousPage { get; set; } = "上一页";

        public string NextPage { get; set; } = "下一页";

        public string LastPage { get; set; } = "尾页";

        /// <summary>
        /// {0} 当前页，{1} 总页数
        /// </summary>
        public string NowAtFormat { get; set; } = "第{0}/{1}页";

        /// <summary>
        /// {0} 记录总数，{1} 总页数
        /// </summary>
        public string TotalRecordFormat { get; set; } = "共{0}条记录";

        /// <summary>
        /// 跳转框前的文字
        /// </summary>
        public string GotoString { get; set; } = "转到";

        public string Separator { get; set; } = " ";

        /// <summary>
        /// 不可用的首页/上一页/下一页/尾页的格式，{0} 为文字；为空时不显示
        /// </summary>
        public string InvalidLinkFormat { get; set; } = "<span class=\"disabled\">{0}</span>";

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int index = CurrentPage, count = PageCount;
            List<string> items = new List<string>();
            if (!string.IsNullOrEmpty(TotalRecordFormat)) items.Add(string.Format(TotalRecordFormat, RecordCount, count));
            if (!string.IsNullOrEmpty(NowAtFormat)) items.Add(string.Format(NowAtFormat, index, count));
            items.Add(Item(1, FirstPage, index > 1));
            items.Add(Item(index - 1, PreviousPage, index > 1));
            foreach (int i in NumericPages())
            {
                items.Add(i == index ? "<span class=\"cur\">" + i + "</span>" : Link(i, i.ToString()));
            }
            items.Add(Item(index + 1, NextPage, index < count));
            items.Add(Item(count, LastPage, index < count));
            if (!string.IsNullOrEmpty(GotoString) && count > 1)
            {
                items.Add(GotoString + "<input type=\"text\" size=\"3\" onkeydown=\"if(event.keyCode==13){location.href='"
                    + HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(GetPageUrl("__page__"))) + "'.replace('__page__',this.value);return false;}\" />");
            }
            writer.Write(string.Join(Separator, items.FindAll(item => item.Length > 0)));
        }

        private string Item(int page, string text, bool enabled)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            return enabled ? Link(page, text) : string.Format(InvalidLinkFormat ?? string.Empty, text);
        }
    }
}
