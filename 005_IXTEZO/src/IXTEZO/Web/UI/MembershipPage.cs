/*
 * Adds a sign-in requirement on top of UserPage. After the base Init checks pass, a visitor whose
 * Mem.CheckPassport check fails is redirected to the message page, which offers sign-in and
 * registration links.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using IXTEZO.BLL;
using IXTEZO.Entities;

namespace IXTEZO.Web.UI
{
    public abstract class MembershipPage : UserPage
    {
        protected tbUser UserEnt;
        /// <summary>
        /// 功能编号
        /// </summary>
        protected abstract int PermissionID { get; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // UserEnt is passed by reference so the check can set it for the derived page. The
            // message page's button and its timeout both point to the login page, and the text is
            // English or Chinese depending on AdminTools.IsEn.
            if (!Mem.CheckPassport(ref UserEnt))
            {
                if (IXTEZO.Admin.Tools.AdminTools.IsEn)
                {
                    ShowMsgPage("Sign in", "/user/login.aspx", "You haven’t Sign in yet$$<a href='/user/login.aspx'>please Sign in</a>||<a href='/user/register.aspx'>Create an Account</a>", IXTEZO.OEnum.Common.MessageType.Normal);
                }
                else
                {
                    ShowMsgPage("登录", "/user/login.aspx", "您尚未登录，您可以：$$<a href='/user/login.aspx'>登录</a>||<a href='/user/register.aspx'>注册</a>", IXTEZO.OEnum.Common.MessageType.Normal);
                }
            }
        }
    }
}
