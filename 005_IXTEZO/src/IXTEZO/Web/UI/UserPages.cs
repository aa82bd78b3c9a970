/*
 * Serves as a page base built on DataPages, offering the same helpers as UserPage for titles, meta
 * values, error and message redirects, inline message boxes and paged queries. Init only rejects
 * closed-site and blocked-IP requests before base.OnInit; it registers no scripts, styles or meta
 * tags. LoadComplete appends the title postfix and calls AddMeta for the description and keywords,
 * using defaults for empty values. When the site runs as a subsite, it then overrides the title
 * and meta tags from the enabled tbSubsiteInfo row whose Domain matches the request host.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using IXTEZO.Admin.Tools;
using IXTEZO.BLL;
using IXTEZO.Common;
using IXTEZO.Entities;
using static IXTEZO.Utls.StringUtls;
using BlueCrystal.Data;

namespace IXTEZO.Web.UI
{
    public abstract class UserPages : DataPages
    {
        /// <summary>
        /// Both start empty, so the Length == 0 checks in OnLoadComplete fall back to the
        /// configured defaults.
        /// </summary>
        private string _metaKwd = string.Empty;
        private string _metaDesp = string.Empty;
        /// <summary>
        /// QueryTable passes this column list to GetBatch; "*" means every column.
        /// </summary>
        private string _showedFields = "*";

        #region private field

        /// <summary>
        /// Null means the configuration value has not been read yet, so each page instance reads
        /// each value once.
        /// </summary>
        private string _TitleSplitor;
        private string _SkinPath;
        private string _UrlExt;
        private string _tableName;
        private string _pageFilename;

        #endregion

        #region public property

        public string TitleSplitor
        {
            get
            {
                if (_TitleSplitor == null)
                {
                    _TitleSplitor = IXTEZO.OConfig.Common.TitleSplitor;
                }
                return _TitleSplitor;
            }
        }
        public string SkinPath 
        {
            get
            {
                if (_SkinPath == null)
                {
                    _SkinPath = IXTEZO.OConfig.Common.Skin;
                }
                return _SkinPath;
            }
        }

        protected string UrlExt
        {
            get
            {
                if (_UrlExt == null)
                {
                    _UrlExt = IXTEZO.OConfig.Common.ReWriteUrlExt;
                }
                return _UrlExt;
            }
        }

        protected string MetaKeywords { get { return _metaKwd; } set { _metaKwd = value; } }
        protected string MetaDescription { get { return _metaDesp; } set { _metaDesp = value; } }
        protected string ShowedFields { get { return _showedFields; } set { _showedFields = value; } }
        protected string TableName { get { return _tableName; } set { _tableName = value; } }
        protected string PageFilename
        {
            get
            {
                if (_pageFilename == null)
                {
                    // Keeps the query-string filename only if it is non-empty and space-free, so
                    // "a b" becomes "". The value is cached after the first read.
                    _pageFilename = QS("filename");
                    if (!System.Text.RegularExpressions.Regex.Match(_pageFilename, "^[^ ]+$").Success)
                    {
                        _pageFilename = string.Empty;
                    }
                }
                return _pageFilename;
            }
            set { _pageFilename = value; }
        }
        private bool? _AddTitlePostfix = null;
        public bool AddTitlePostfix 
        {
            get
            {
                // The global setting is read only while no page has assigned the property.
                if (!_AddTitlePostfix.HasValue)
                {
                    _AddTitlePostfix = IXTEZO.OConfig.GlobalConfig.AddTitlePostfix;
                }
                return _AddTitlePostfix.Value; 
            }
            set { _AddTitlePostfix = value; } 
        }
        /// <summary>
        /// Both default to true. Setting one to false skips that AddMeta call in OnLoadComplete.
        /// </summary>
        private bool _AddDefaultMetaKeyword = true;
        public bool AddDefaultMetaKeyword { get { return _AddDefaultMetaKeyword; } set { _AddDefaultMetaKeyword = value; } }
        private bool _AddDefaultMetaDescription = true;
        public bool AddDefaultMetaDescription { get { return _AddDefaultMetaDescription; } set { _AddDefaultMetaDescription = value; } }
        private bool _IsHomePage;
        protected bool IsHomePage { get { return _IsHomePage; } }
        #endregion

        #region  events

        /// <summary>
        /// Re-reads the configuration on each access, using false as ParseBool's fallback.
        /// </summary>
        public bool IsSubSite
        {
            get { return ComUtls.ParseBool(IXTEZO.OConfig.Common.IsSubSite, false); }
        }

        #region Load
        /// <summary>
        /// Runs after Load, so values chosen there are final. The subsite override runs last and
        /// therefore wins over the postfix and default meta values.
        /// </summary>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            if (AddTitlePostfix && Header != null)
            {
                // For example, title "News", splitor " - " and postfix "Site" give "News - Site".
                Title = string.Format("{0}{1}{2}", Title, TitleSplitor, IXTEZO.OConfig.GlobalConfig.TitlePostfix);
            }
            // AddMeta is called without checking what tags the markup already has. Empty values
            // become the configured defaults first.
            if (AddDefaultMetaDescription)
            {
                if (MetaDescription.Length == 0) { MetaDescription = IXTEZO.OConfig.GlobalConfig.DefaultMetaDesp; }
                AddMeta("description", MetaDescription);
            }
            if (AddDefaultMetaKeyword)
            {
                if (MetaKeywords.Length == 0) { MetaKeywords = IXTEZO.OConfig.GlobalConfig.DefaultMetaKwd; }
                AddMeta("keywords", MetaKeywords);
            }
            if (IsSubSite && Header != null)
            {
                string _host = this.Context.Request.Url.Host;
                // Each request with subsite mode on runs this query for enabled rows whose Domain
                // equals the request host. Only the first row returned is used.
                DataTable _dt = BlueCrystal.Data.DbSession.Default.From<IXTEZO.Entities.tbSubsiteInfo>().Where(tbSubsiteInfo._.Domain == _host.ToString() && tbSubsiteInfo._.Enable == true).ToDataTable();
                if (_dt.Rows.Count > 0)
                {

                    string ContactInfo = _dt.Rows[0]["ContactInfo"].ToString();
                    // Without "$$" in ContactInfo, the title and meta values are left as they are.
                    if (ContactInfo.IndexOf("$$") != -1)
                    {
                        // For example, "Shop$$shoes, bags$$Shoes online" splits into title "Shop",
                        // keywords "shoes, bags" and description "Shoes online". The IndexOf check
                        // guarantees at least two parts, so cterStr[1] always exists.
                        string[] cterStr = ContactInfo.Split(new string[] { "$$" }, StringSplitOptions.None);
                        if (cterStr[0].Trim().Length > 0)
                        {
                            // Header.Title replaces the whole title, including the postfix
                            // appended above. The untrimmed first part is used, but only when it
                            // is not blank.
                            Header.Title = cterStr[0];
                        }

                        foreach (Control _c in Header.Controls)
                        {
                            if (_c is HtmlMeta)
                            {
                                HtmlMeta _htmlmeta = _c as HtmlMeta;
                                // Only HtmlMeta controls in Header.Controls are rewritten, with
                                // trimmed text. A blank part leaves that tag's content as it was.
                                if (_htmlmeta.Name == "keywords" && cterStr[1].Trim().Length > 0)
                                {
                                    _htmlmeta.Content = cterStr[1].Trim();
                                }
                                // The description part is optional, hence the length check:
                                // "Shop$$kw" has only two parts.
                                if (_htmlmeta.Name == "description" && cterStr.Length > 2 && cterStr[2].Trim().Length > 0)
                                {
                                    _htmlmeta.Content = cterStr[2].Trim();
                                }
                            }
                        }
                    }

                }
            }


        }
        #endregion

        #region PreInit
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
        }
        #endregion

        #region PreLoad
        /// <summary>
        /// Defaults to true. Overriding it or setting it to false skips the AdminTools hook in
        /// OnPreLoad.
        /// </summary>
        public virtual bool PostReleaseRequestState { get { return _PostReleaseRequestState; } set { _PostReleaseRequestState = value; } }
        private bool _PostReleaseRequestState = true;
        protected override void OnPreLoad(EventArgs e)
        {
            base.OnPreLoad(e);
            if (PostReleaseRequestState)
            {
                AdminTools.Context_PostReleaseRequestState(this.Context, e);
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// The checks run before base.OnInit. Response.Redirect with true ends the response, so
        /// rejected requests never reach the base initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //站点被关闭时进入
            if (IXTEZO.OConfig.GlobalConfig.Closed)
            {
                // The language follows AdminTools.IsEn, and the error page receives the
                // WithAdminLoginLink type.
                RedirectErrorPage(AdminTools.IsEn ? "Site closed temporarily" : "网站暂时关闭", IXTEZO.OEnum.Common.ErrorType.WithAdminLoginLink);
                return;
            }

            //判断黑名单
            if (ComUtls.IsForbiddenIP(IXTEZO.OConfig.GlobalConfig.ForbiddenIPs))
            {
                RedirectErrorPage("对不起，您的IP（或IP段）被列入禁止访问本站，请联系管理员。");
                return;
            }

            base.OnInit(e);
        }
        #endregion

        #region function
        protected void RedirectErrorPage(string errorMsg)
        {
            // The message is URL-encoded along with the raw URL of the current request. Passing
            // true ends the response.
            Response.Redirect(string.Format("~/error.htm?msg={0}&url={1}", Server.UrlEncode(errorMsg), Request.RawUrl), true);
        }
        protected void RedirectErrorPage(string errorMsg, IXTEZO.OEnum.Common.ErrorType errType)
        {
            // The enum name is written as type, for example type=WithAdminLoginLink.
            Response.Redirect(string.Format("~/error.htm?msg={0}&type={1}&url={2}", Server.UrlEncode(errorMsg), errType, Request.RawUrl), true);
        }
        protected void ShowErrors(IXTEZO.OEnum.Common.MessageType msgType)
        {
            StringBuilder _msg = new StringBuilder();
            // Each error becomes an li element, so ["a","b"] gives "<li>a</li><li>b</li>".
            foreach (string s in ErrorList)
            {
                _msg.AppendFormat("<li>{0}</li>", s);
            }
            ShowMsgPage(_msg.ToString(), msgType);
        }
        protected void ShowErrors()
        {
            // The -1 cast is sent as result=-1 when no MessageType member has that value.
            ShowErrors((IXTEZO.OEnum.Common.MessageType)(-1));
        }
        protected void ShowMsgPage(string btnTitle, string btnHref, string defaultHref, int delay, string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // btnTitle is URL-encoded, while both addresses and the message go through
            // Encryption.Encrypt.
            string s = string.Format("/Tools/Message.aspx?result={0}&btntitle={1}&btnhref={2}&defaulthref={3}&delay={4}&msg={5}",
               msgType.ToString(), Server.UrlEncode(btnTitle), Encryption.Encrypt(btnHref, true), Encryption.Encrypt(defaultHref, true), delay.ToString(), Encryption.Encrypt(msg, true));
            // This Redirect overload ends the response, which is why MembershipPages.OnInit stops
            // here.
            Response.Redirect(s);
        }
        protected void ShowMsgPage(string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // Button and timeout both lead to "/" after the configured delay.
            string btnTitle = AdminTools.IsEn ? "Homepage" : "首 页";
            string btnHref = "/";
            string defaultHref = "/";
            int delay = IXTEZO.OConfig.GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }
        protected void ShowMsgPage(string btnTitle, string btnHref, string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // Clicking and waiting both lead to btnHref.
            string defaultHref = btnHref;
            int delay = IXTEZO.OConfig.GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }
        protected void ShowMsgBox(string msg, IXTEZO.OEnum.Common.MessageType boxType, int autoClose, string focusElmId, string title, string behavior)
        {
            // behavior is inserted unencoded and must be a JavaScript expression. For example,
            // ("Saved", 1, 3, "name", "Info", "null") gives obvilix_msg("Saved", 1, 3, 'name',
            // "Info", null).
            string _script = (@"obvilix_msg(""{__msg}"", {__boxType}, {__autoClose}, '{__focusElmId}', ""{__sTitle}"", {__behavior})")
                .Replace("{__msg}", HttpUtility.JavaScriptStringEncode(msg))
                .Replace("{__boxType}", ((int)boxType).ToString())
                .Replace("{__autoClose}", autoClose.ToString())
                .Replace("{__focusElmId}", HttpUtility.JavaScriptStringEncode(focusElmId))
                .Replace("{__sTitle}", HttpUtility.JavaScriptStringEncode(title))
                .Replace("{__behavior}", behavior);
            this.AddScript(_script);
        }
        protected void ShowMsgBox(string msg)
        {
            string _script = string.Format(@"obvilix_msg(""{0}"")", HttpUtility.JavaScriptStringEncode(msg));
            this.AddScript(_script);
        }
        protected void ShowMsgBox(string msg, IXTEZO.OEnum.Common.MessageType boxType)
        {
            string _script = string.Format(@"obvilix_msg(""{0}"",{1})", HttpUtility.JavaScriptStringEncode(msg), ((int)boxType).ToString());
            this.AddScript(_script);
        }
        protected void CheckPostSourceAndRedirect()
        {
            // A rejected post is redirected and the response ends, so the caller's code after this
            // call never runs for it.
            if (!ComUtls.CheckPostSource())
            {
                RedirectErrorPage("来源可疑，系统忽略该次请求。");
            }
        }
        protected DataTable QueryTable()
        {
            // GetBatch fills RecordCountVariable with the total row count, which is then copied
            // into RecordCount for paging.
            DataTable dt = AdminTools.GetBatch(TableName, PK, ShowedFields, SqlOrder, SqlWhere, PageSize, PageIndex, ref RecordCountVariable);
            RecordCount = RecordCountVariable;
            return dt;
        }
        protected void SetMetaKeywords(params string[] args)
        {
            if (args == null || args.Length == 0)
            { 
                MetaKeywords = IXTEZO.OConfig.GlobalConfig.DefaultMetaKwd;
            }
            else
            {
                // The first non-empty candidate wins, so ("", "a") gives "a". If all candidates
                // are empty, the result is empty and OnLoadComplete substitutes the default.
                for (int i = 0, j = args.Length; i < j; i++)
                {
                    MetaKeywords = args[i];
                    if (MetaKeywords.Length > 0) { break; }
                }
            }
        }
        protected void SetMetaDescription(params string[] args)
        {
            if (args == null || args.Length == 0)
            { 
                MetaDescription = IXTEZO.OConfig.GlobalConfig.DefaultMetaDesp; 
            }
            else
            {
                // The first non-empty candidate wins, as in SetMetaKeywords.
                for (int i = 0, j = args.Length; i < j; i++)
                {
                    MetaDescription = args[i];
                    if (MetaDescription.Length > 0) { break; }
                }
            }
        }
        protected void SetTitle(params string[] args)
        {
            if (Header != null)
            {
                if (args == null || args.Length == 0) { return; }
                int j = args.Length;
                string s = string.Empty;
                bool b = false;
                // Only the first non-empty argument is kept: ("", "About", "Home") gives "About".
                // With no arguments or no server-side head, the title is unchanged.
                for (int i = 0; i < j; i++)
                {
                    if (args[i].Length != 0)
                    {
                        if (b) { break; }
                        s += args[i];
                        b = true;
                    }
                }
                // OnLoadComplete later appends the postfix, and on a subsite it may replace the
                // title entirely.
                Title = s;
            }
        }

        #endregion

        #endregion
    }
}
