using System;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// 后台页面基类：须已登录后台；样式按顺序排队（0 最前，1 默认，2 及以上最后），在 OnLoadComplete 输出
    /// </summary>
    public abstract class AdminPage : AdminBasePage
    {
        protected override void OnInit(EventArgs e)
        {
            if (!IXTEZO.BLL.Admin.CheckPassport())
            {
                RedirectErrorPage("您尚未登录后台管理，请<a href='Index.aspx'>登录</a>");
                return;
            }
            base.OnInit(e);
        }

        protected void AddCssFile(string url, int order)
        {
            AddStyle(url, url, order <= 0 ? Position.First : order == 1 ? Position.Default : Position.Last);
        }
    }
}
