/*
 * Base class for admin pages. At init it adds the shared admin scripts and styles. It also turns
 * the "order" query value into an ORDER BY fragment, checks one-time verification codes, and
 * redirects to an error page with the message and current URL encrypted.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using IXTEZO.Utls;
using System.Text.RegularExpressions;
using IXTEZO.OSession;
using System.Data.SqlClient;

namespace IXTEZO.Web.UI
{
    public abstract class AdminBasePages : DataPages
    {
        protected string SqlOrder
        {
            get
            {
                if (_sqlOrder == null)
                {
                    // Only "[Column]|0" or "[Column]|1" with a word-character column is accepted,
                    // so "[Price]|1" becomes "[Price] DESC". Anything else falls back to the
                    // default. The result is cached per page instance, and the setter overrides
                    // it.
                    _sqlOrder = QS("order");
                    if (Regex.Match(_sqlOrder, @"^\[\w+\]\|(0|1)$").Success)
                    {
                        string[] temp = _sqlOrder.Split('|');
                        string asc = temp[1].ToLower() == "0" ? "ASC" : "DESC";
                        _sqlOrder = string.Format("{0} {1}", temp[0], asc);
                    }
                    else
                    {
                        _sqlOrder = "[InputTime] DESC";
                    }
                }
                return _sqlOrder;
            }
            set
            {
                _sqlOrder = value;
            }
        }
        private string _sqlOrder;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Header is null when the page has no server-side head, and then no assets are added.
            if (Header == null) return;
            ComUtls.AddScriptFile(this, "/JS/jquery.js");
            ComUtls.AddScriptFile(this, "/Manager/Inc/JS/Common.js");
            ComUtls.AddScriptFile(this, "/Manager/Inc/JS/Menu.js");
            ComUtls.AddScriptFile(this, "/Manager/Inc/JS/ajax.js");
            ComUtls.AddCssFile(this, "/Manager/Skins/Reset.css");
            ComUtls.AddCssFile(this, "/Manager/Skins/Blue/Style.css");
        }

        protected bool CheckVerifyCode(string verCode)
        {
            string sessionCode = OSession.Common.VerifyCode;
            // When either code is missing, the result is false and the stored code is left alone.
            // Otherwise the stored code is cleared after one comparison, so each code works once.
            // Only the input is lowercased, so the match needs a lowercase stored code.
            if (verCode == null || string.IsNullOrEmpty(sessionCode)) return false;
            bool result = verCode.ToLower() == OSession.Common.VerifyCode;
            OSession.Common.VerifyCode = null;
            return result;
        }

        protected void RedirectErrorPage(string errorMsg)
        {
            // The message and RawUrl are encrypted before they go into the query string.
            // Response.Redirect with one argument ends the current response.
            Response.Redirect(
                string.Format("Error.aspx?msg={0}&url={1}"
                , IXTEZO.Utls.StringUtls.Encryption.Encrypt(errorMsg, true)
                , IXTEZO.Utls.StringUtls.Encryption.Encrypt(Request.RawUrl, true))
            );
        }

        protected void CheckPostSourceAndRedirect()
        {
            // A false result from ComUtls.CheckPostSource sends the request to the error page with
            // a fixed message.
            if (!ComUtls.CheckPostSource())
            {
                RedirectErrorPage("来源可疑，系统忽略该次请求。");
            }
        }
    }



}
