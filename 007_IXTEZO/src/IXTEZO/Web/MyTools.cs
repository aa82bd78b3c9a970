/*
 * Static helpers for list pages: they set up pager controls for the public site (two styles) and
 * for admin pages, add an HTML column showing point cost to a product DataTable, and turn a
 * delimited tag string into anchor links. Each paging method with five parameters passes to a
 * seven-parameter overload, with URL rewriting off and no pattern. Each method reads
 * AdminTools.IsEn itself to choose English or Chinese texts. Only SetPager lets web config keys
 * replace the button and summary texts.
 */
using System;
using System.Data;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Obvilix.WebControl;
using IXTEZO.Common;
using IXTEZO.Entities;
using IXTEZO.Utls;
using BlueCrystal.Data;

namespace IXTEZO.Web
{
    public class MyTools
    {
        /// <summary>
        /// Shows or hides the pager by record count, then does the full setup with URL rewriting
        /// off.
        /// </summary>
        public static void SetPager(ObvilixPager pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath)
        {
            // The pager is hidden only when there is less than one full page. For example, 19
            // records at page size 20 hide it, while exactly 20 records keep it visible.
            if (RecordCountVariable < PageSize)
            {
                pagerMain.Visible = false;
            }
            else
            {
                pagerMain.Visible = true;
            }
            // Visibility is set on every call, so a reused pager hidden once is shown again.
            SetPager(pagerMain, RecordCountVariable, PageSize, PageIndex, SkinPath, false, null);
        }

        /// <summary>
        /// 初始化分页控件
        /// </summary>
        /// <param name="pagerMain"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public static void SetPager(ObvilixPager pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath, bool rewriteUrl, string urlPatten)
        {
            #region 设置上一页、下一页等文字
			// The built-in texts are set first because each config lookup below receives the
			// current text as its second argument.
			var isEn = IXTEZO.Admin.Tools.AdminTools.IsEn;
            pagerMain.NextPageText = isEn ? "Next" : "&nbsp;";
            pagerMain.PreviousPageText = isEn ? "Previous" : "&nbsp;";
            pagerMain.LastPageText = isEn ? "Last" : "&nbsp;";
            pagerMain.FirstPageText = isEn ? "First" : "&nbsp;";
			// Keys NextPageText, PreviousPageText, LastPageText and FirstPageText are each read
			// from config and combined with the default just assigned.
			pagerMain.NextPageText = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("NextPageText"), pagerMain.NextPageText);
			pagerMain.PreviousPageText = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("PreviousPageText"), pagerMain.PreviousPageText);
			pagerMain.LastPageText = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("LastPageText"), pagerMain.LastPageText);
			pagerMain.FirstPageText = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("FirstPageText"), pagerMain.FirstPageText);

			// A custom layout is turned on only when this key is non-empty. Otherwise the pager's
			// layout settings are left as they were, not reset.
			var customizeLayoutFormatString = NVEngine.Tools.NewTools.GetAppWebConfig("CustomizeLayoutFormatString");
			if (!string.IsNullOrEmpty(customizeLayoutFormatString))
			{
				pagerMain.CustomizeLayoutFormatString = customizeLayoutFormatString;
				pagerMain.EnableCustomizeLayout = true;
			}
			
            #endregion
            pagerMain.CurrentNumericButtonCssClass = "cur";
            // RecordCount and PageSize are assigned here, before PageCount is read further down
            // for the summary text.
            pagerMain.RecordCount = RecordCountVariable;
            pagerMain.PageSize = PageSize;
            pagerMain.PageIndex = PageIndex;
            // The summary comes from the CustomizeText config key or a built-in default. The
            // English default holds no placeholders, so it renders as an empty span.
            var customizeText = NVEngine.Tools.NewTools.GetNotNullOrEmpty(NVEngine.Tools.NewTools.GetAppWebConfig("CustomizeText"), isEn ? "<span class=\"cust_txt\"></span>" : "<span class=\"cust_txt\">记录总数：{0} | 页数：{1}</span>");
            // Placeholders are replaced only when "{0}" is present, so a config text holding only
            // "{1}" keeps it literally. For example, 45 records fill {0} with "45", and {1} gets
            // whatever PageCount reports.
            if (customizeText.Contains("{0}"))
            {
                customizeText = customizeText.Replace("{0}", RecordCountVariable.ToString()).Replace("{1}", pagerMain.PageCount.ToString());
            }
            pagerMain.ShowCustomizeText = true;
            pagerMain.CustomizeTextAlign = ObvilixPager.CustomizeTextAlignEnum.Right;
            pagerMain.CustomizeText = customizeText;
            // Rewrite settings are assigned on every call, so a pager reused with rewriting off
            // gets the flag false and a null pattern.
            pagerMain.EnableUrlRewrite = rewriteUrl;
            pagerMain.UrlRewritePattern = urlPatten;
        }

        /// <summary>
        /// Adds a "__point_sign__" column holding a tip icon and point count for each product that
        /// costs points. DataTable rejects a second column with the same name, so call this once
        /// per table.
        /// </summary>
        public static void InitPointSign(DataTable dtProd)
        {
            string strPointSign = "__point_sign__";
            dtProd.Columns.Add(new DataColumn(strPointSign, typeof(string)));
            // The skin path is put directly before "img/ico_tip.gif". For example, "/skin/" gives
            // "/skin/img/ico_tip.gif", so the path needs its trailing slash.
            string skinPath = OConfig.Common.Skin;
            int Point;
            foreach (DataRow dr in dtProd.Rows)
            {
                // The cast requires the Point column to hold a boxed int for every row.
                Point = (int)dr[VW_Product._.Point.Name];
                // Rows with zero or negative points get no value, so their new cell stays DBNull.
                if (Point > 0)
                {
					if(Admin.Tools.AdminTools.IsEn)
					{
						dr[strPointSign] = string.Format("<span style=\"margin-left:5px;\" title=\"The product each need to consume integral {0}.\"><img src=\"{1}img/ico_tip.gif\" />{0}</span>", Point, skinPath);
					}
					else
					{
						dr[strPointSign] = string.Format("<span style=\"margin-left:5px;\" title=\"该产品每件需要消耗积分 {0} 点\"><img src=\"{1}img/ico_tip.gif\" />{0}</span>", Point, skinPath);
					}
                }
            }
        }

        /// <summary>
        /// 根据传入的分隔符分隔字符串返回带链接的源字符串
        /// </summary>
        /// <param name="InputString">要解析的字符串</param>
        /// <param name="URL">链接地址前缀</param>
        /// <param name="CssName">CSS名称</param>
        /// <param name="InputCode">分隔符</param>
        /// <returns></returns>
        public static string CreateURLListByCodes(string InputString, string URL, string CssName, string InputCode, string Suffix)
        {
            // Null or empty input returns an empty string. Otherwise each piece after splitting
            // becomes one anchor, followed by a space.
            StringBuilder sbTMP = new StringBuilder();

            if (!string.IsNullOrEmpty(InputString))
            {
                string[] words = StringUtls.Split(InputString, InputCode);
                sbTMP.Append("");
                for (int x = 0; x < words.Length; x++)
                {
                    // Each word costs one database lookup for a tag with exactly that title.
                    var entTag = DbSession.Default.Get<tbTag>(tbTag._.Title == words[x].ToString());
                    if (entTag != null)
                    {
                        // A matching tag's own URL is used and attribute-encoded.
                        sbTMP.Append("<a target='_blank' href=\"" + HttpUtility.HtmlAttributeEncode(entTag.URL) + "\"");
                    }
                    else
                    {
                        // Without a match, the link is URL + url-encoded word + Suffix. For
                        // example, URL "/search?k=", word "red car" and Suffix "" give
                        // "/search?k=red+car".
                        sbTMP.Append("<a target='_blank' href=\"" + URL + HttpUtility.UrlEncode(words[x]) + Suffix + "\"");
                    }
                    // CssName must not be null, because its Length is read. An empty name adds no
                    // class attribute.
                    if (CssName.Length > 0)
                    {
                        sbTMP.Append(" class=\"" + CssName + "\" ");
                    }
                    sbTMP.Append(">");
                    // The visible text is HTML-encoded, so tags in a word show as text.
                    sbTMP.Append(HttpUtility.HtmlEncode(words[x]));
                    sbTMP.Append("</a> ");
                }
            }
            return sbTMP.ToString();
        }
        /// <summary>
        /// 初始化分页控件
        /// </summary>
        /// <param name="pagerMain"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public static void SetPager2(ObvilixPager pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath)
        {
            // Same as the full overload, with URL rewriting off.
            SetPager2(pagerMain, RecordCountVariable, PageSize, PageIndex, SkinPath, false, null);
        }


        /// <summary>
        /// 初始化分页控件
        /// </summary>
        /// <param name="pagerMain"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public static void SetPager2(ObvilixPager pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath, bool rewriteUrl, string urlPatten)
        {
            // This style uses fixed Chinese texts and the "apage2" class, and it never consults
            // config.
            pagerMain.CssClass = "apage2";
            pagerMain.NextPageText = "下一页";
            pagerMain.PreviousPageText = "上一页";
            pagerMain.LastPageText = "最后一页";
            pagerMain.FirstPageText = "首页";
            pagerMain.CurrentNumericButtonCssClass = "cur";
            pagerMain.RecordCount = RecordCountVariable;
            pagerMain.PageSize = PageSize;
            pagerMain.PageIndex = PageIndex;
            // The summary is built below but not shown, because ShowCustomizeText is false.
            pagerMain.ShowCustomizeText = false;
            pagerMain.CustomizeTextAlign = ObvilixPager.CustomizeTextAlignEnum.Right;
            pagerMain.CustomizeText = string.Format("<span class=\"cust_txt\">记录总数：{0} | 页数：{1}</span>", RecordCountVariable, pagerMain.PageCount);
            // The English branch must come after the Chinese defaults because it overwrites them.
            if (Admin.Tools.AdminTools.IsEn)
            {
                pagerMain.NextPageText = "Next";
                pagerMain.PreviousPageText = "Previous";
                pagerMain.LastPageText = "Last";
                pagerMain.FirstPageText = "First";
                pagerMain.CustomizeText = string.Format("<span class=\"cust_txt\"></span>", RecordCountVariable, pagerMain.PageCount);
            }

            pagerMain.EnableUrlRewrite = rewriteUrl;
            pagerMain.UrlRewritePattern = urlPatten;
        }

        /// <summary>
        /// 初始化分页控件
        /// </summary>
        /// <param name="pagerMain"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public static void SetAdminPager(IndexNavigator pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath)
        {
            // Admin pages call this with URL rewriting off.
            SetAdminPager(pagerMain, RecordCountVariable, PageSize, PageIndex, SkinPath, false, null);
        }
        /// <summary>
        /// 初始化分页控件
        /// </summary>
        /// <param name="pagerMain"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        public static void SetAdminPager(IndexNavigator pagerMain, int RecordCountVariable, int PageSize, int PageIndex, string SkinPath, bool rewriteUrl, string urlPatten)
        {
            // The admin navigator keeps only previous and next buttons, as empty spans styled
            // through the p_prev and p_next classes. First, last, position, goto, total and
            // separator texts are cleared.
            pagerMain.FirstPage = "";
            pagerMain.LastPage = "";
            pagerMain.NextPage = "<span class=\"p_next\"></span>";
            pagerMain.PreviousPage = "<span class=\"p_prev\"></span>";
            pagerMain.NowAtFormat = "";
            pagerMain.GotoString = "";
            pagerMain.TotalRecordFormat = "";
            pagerMain.Separator = "";
            pagerMain.InvalidLinkFormat = "";
            // Counts and page index are assigned after the texts. Nothing else is changed.
            pagerMain.RecordCount = RecordCountVariable;
            pagerMain.PageSize = PageSize;
            pagerMain.PageIndex = PageIndex;
        }
    }
}
