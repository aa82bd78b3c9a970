using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace Obvilix.WebControl
{
    /// <summary>
    /// 分页控件的共用部分：记录数、每页条数、当前页(从 1 起)和页码链接
    /// </summary>
    public abstract class PagerBase : System.Web.UI.WebControls.WebControl
    {
        protected PagerBase() : base(HtmlTextWriterTag.Div)
        {
        }

        public int RecordCount { get; set; }

        public int PageSize { get; set; } = 10;

        public int PageIndex { get; set; } = 1;

        public int PageCount
        {
            get { return PageSize > 0 ? (RecordCount + PageSize - 1) / PageSize : 0; }
        }

        /// <summary>
        /// 当前页，限定在 1 到 PageCount 之间
        /// </summary>
        protected int CurrentPage
        {
            get { return Math.Max(1, Math.Min(PageIndex, PageCount)); }
        }

        /// <summary>
        /// 页码链接地址：当前地址并把查询参数 page 设为该页
        /// </summary>
        protected virtual string GetPageUrl(string page)
        {
            string url = Context.Request.RawUrl;
            int pos = url.IndexOf('?');
            NameValueCollection query = HttpUtility.ParseQueryString(pos < 0 ? string.Empty : url.Substring(pos + 1));
            query["page"] = page;
            return (pos < 0 ? url : url.Substring(0, pos)) + "?" + query;
        }

        protected string Link(int page, string text)
        {
            return "<a href=\"" + HttpUtility.HtmlAttributeEncode(GetPageUrl(page.ToString())) + "\">" + text + "</a>";
        }

        /// <summary>
        /// 当前页附近最多 10 个页码
        /// </summary>
        protected IEnumerable<int> NumericPages()
        {
            int count = PageCount;
            int start = Math.Max(1, Math.Min(CurrentPage - 4, count - 9));
            for (int i = start; i <= count && i < start + 10; i++)
            {
                yield return i;
            }
        }
    }
}
