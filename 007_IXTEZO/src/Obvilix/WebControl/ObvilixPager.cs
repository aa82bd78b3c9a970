using System.Text;
using System.Web.UI;

namespace Obvilix.WebControl
{
    /// <summary>
    /// 前台分页控件：首页、上一页、页码、下一页、尾页和自定义文字
    /// </summary>
    public class ObvilixPager : PagerBase
    {
        public enum CustomizeTextAlignEnum
        {
            Left,
            Right
        }

        public string FirstPageText { get; set; }

        public string PreviousPageText { get; set; }

        public string NextPageText { get; set; }

        public string LastPageText { get; set; }

        /// <summary>
        /// 当前页码的 css 类
        /// </summary>
        public string CurrentNumericButtonCssClass { get; set; }

        public string CustomizeText { get; set; }

        public bool ShowCustomizeText { get; set; }

        public CustomizeTextAlignEnum CustomizeTextAlign { get; set; }

        /// <summary>
        /// 为 true 时按 CustomizeLayoutFormatString 排列：{0} 首页 {1} 上一页 {2} 页码 {3} 下一页 {4} 尾页 {5} 自定义文字
        /// </summary>
        public bool EnableCustomizeLayout { get; set; }

        public string CustomizeLayoutFormatString { get; set; }

        /// <summary>
        /// 为 true 时页码链接为 UrlRewritePattern，{0} 为页码，如 /news-{0}.html
        /// </summary>
        public bool EnableUrlRewrite { get; set; }

        public string UrlRewritePattern { get; set; }

        protected override string GetPageUrl(string page)
        {
            if (EnableUrlRewrite && !string.IsNullOrEmpty(UrlRewritePattern))
            {
                return string.Format(UrlRewritePattern, page);
            }
            return base.GetPageUrl(page);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int index = CurrentPage, count = PageCount;
            string first = Button(1, FirstPageText, index > 1);
            string previous = Button(index - 1, PreviousPageText, index > 1);
            string next = Button(index + 1, NextPageText, index < count);
            string last = Button(count, LastPageText, index < count);
            StringBuilder numbers = new StringBuilder();
            foreach (int i in NumericPages())
            {
                numbers.Append(i == index ? "<span class=\"" + CurrentNumericButtonCssClass + "\">" + i + "</span>" : Link(i, i.ToString()));
            }
            string text = ShowCustomizeText ? CustomizeText : string.Empty;
            if (EnableCustomizeLayout)
            {
                writer.Write(string.Format(CustomizeLayoutFormatString, first, previous, numbers, next, last, text));
            }
            else
            {
                string links = first + previous + numbers + next + last;
                writer.Write(CustomizeTextAlign == CustomizeTextAlignEnum.Left ? text + links : links + text);
            }
        }

        /// <summary>
        /// 可用时为链接，否则为无地址的 a(class="disabled")
        /// </summary>
        private string Button(int page, string text, bool enabled)
        {
            return enabled ? Link(page, text) : "<a class=\"disabled\">" + text + "</a>";
        }
    }
}
