/*
 * Base class for admin pages built on DataPage. It checks one-time verification codes and sends
 * requests that fail a source check to Error.aspx. It also works out the SQL ORDER BY text for
 * list pages. SqlOrder tries the "order" query string first, then a per-page config value that
 * GetSqlOrder memoises in the cache, then a fixed default. JsonReply is a small value holder
 * nested in the class.
 */
namespace IXTEZO.Web.UI
{
    using IXTEZO.Utls;
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Web.UI;

    public abstract class AdminBasePage : DataPage
    {
        /// <summary>
        /// Resolved ORDER BY text for this page instance; null until the SqlOrder getter first runs
        /// or the setter assigns it.
        /// </summary>
        private string _sqlOrder = null;

        protected AdminBasePage()
        {
        }

        /// <summary>
        /// Compares the lowercased input with the code held in the session, returning false without
        /// touching the session when either is missing. Once a comparison runs, the stored code is
        /// cleared, so each code can be checked only once and a repeat call returns false.
        /// </summary>
        protected bool CheckVerifyCode(string verCode)
        {
            string objCode = OSession.Common.VerifyCode;
            if ((verCode == null) || string.IsNullOrEmpty(objCode))
            {
                return false;
            }
            bool result = verCode.ToLower() == OSession.Common.VerifyCode;
            OSession.Common.VerifyCode = null;
            return result;
        }

        protected void CheckPostSourceAndRedirect()
        {
            if (!ComUtls.CheckPostSource())
            {
                this.RedirectErrorPage("来源可疑，系统忽略该次请求。");
            }
        }

        /// <summary>
        /// Maps the current page to a config key and returns that key's config value, memoised in a
        /// Hashtable cached under "manager_sqlorder" and shared by every request. For example
        /// /admin/news_list.aspx gives the key manager_news_list.
        /// </summary>
        protected string GetSqlOrder()
        {
            string closeId = "manager_sqlorder";
            string Pages = base.Request.Url.AbsolutePath.ToLower();
            int pl = Pages.LastIndexOf('/');
            // When the only slash is the leading one (pl is 0), as in /default.aspx, the key stays
            // the whole lowercased path with no manager_ prefix.
            if (pl > 0)
            {
                Pages = Pages.Substring(pl + 1);
                Pages = "manager_" + Pages.Substring(0, Pages.IndexOf('.'));
            }
            Hashtable ht = ComUtls.GetCache(closeId) as Hashtable;
            if (ht == null)
            {
                ht = new Hashtable();
            }
            string res = ht[Pages] as string;
            if (res == null)
            {
                res = ComUtls.GetAppWebConfig(Pages);
                object syncRoot;
                // Concurrent requests share this table, so the add runs under a lock and the key
                // is checked again, keeping two threads that fill the same page from both adding
                // it.
                Monitor.Enter(syncRoot = ht);
                try
                {
                    if (ht[Pages] == null)
                    {
                        ht.Add(Pages, res);
                    }
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
                // Re-stores the table with a fresh one-day expiry each time a page key was
                // missing.
                ComUtls.AddCache(closeId, ht, DateTime.Now.AddDays(1.0));
            }
            return res;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
        }

        protected void RedirectErrorPage(string errorMsg)
        {
            this.RedirectErrorPage(errorMsg, false);
        }

        /// <summary>
        /// Encrypts both the message and the current raw URL before they go into the query string;
        /// isTopRedirect appends top=1.
        /// </summary>
        protected void RedirectErrorPage(string errorMsg, bool isTopRedirect)
        {
            string topPars = isTopRedirect ? "&top=1" : "";
            errorMsg = StringUtls.Encryption.Encrypt(errorMsg, true);
            string sendUrl = StringUtls.Encryption.Encrypt(base.Request.RawUrl, true);
            base.Response.Redirect(string.Format("Error.aspx?msg={0}&url={1}{2}", errorMsg, sendUrl, topPars));
        }

        /// <summary>
        /// Resolved once per page instance. An order value of the form [Column]|0 or [Column]|1
        /// becomes "[Column] ASC" or "[Column] DESC", so [Price]|1 gives [Price] DESC. The pattern
        /// admits only word characters inside the brackets. Any other value falls back to
        /// GetSqlOrder, and an empty result falls back to newest first by InputTime, then ID.
        /// </summary>
        protected string SqlOrder
        {
            get
            {
                if (this._sqlOrder == null)
                {
                    this._sqlOrder = this.QS("order");
                    if (Regex.Match(this._sqlOrder, @"^\[\w+\]\|(0|1)$").Success)
                    {
                        string[] sos = this._sqlOrder.Split(new char[] { '|' });
                        string order = (sos[1].ToLower() == "0") ? "ASC" : "DESC";
                        this._sqlOrder = string.Format("{0} {1}", sos[0], order);
                    }
                    else
                    {
                        this._sqlOrder = this.GetSqlOrder();
                        if (string.IsNullOrEmpty(this._sqlOrder))
                        {
                            this._sqlOrder = "[InputTime] DESC,[ID] DESC";
                        }
                    }
                }
                return this._sqlOrder;
            }
            set
            {
                this._sqlOrder = value;
            }
        }

        /// <summary>
        /// Value holder for a reply text, a state string and an integer exec code.
        /// </summary>
        public struct JsonReply
        {
            private string _reply;
            private string _state;
            private int _exec;

            public string reply
            {
                get
                {
                    return this._reply;
                }
                set
                {
                    this._reply = value;
                }
            }
            public string state
            {
                get
                {
                    return this._state;
                }
                set
                {
                    this._state = value;
                }
            }
            public int exec
            {
                get
                {
                    return this._exec;
                }
                set
                {
                    this._exec = value;
                }
            }
        }
    }
}
