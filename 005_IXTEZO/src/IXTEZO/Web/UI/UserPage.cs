/*
 * Serves as a base for front-end pages, hooking site-wide checks, head content and messaging into
 * the ASP.NET page lifecycle. PreInit registers the shared script and skin stylesheets. Init
 * rejects closed-site and blocked-IP requests by redirecting, makes sure keyword and description
 * meta tags are declared, and publishes the skin folder to scripts. PreLoad can run the shared
 * state hook. Derived pages choose the title and meta values during Load through SetTitle,
 * SetMetaKeywords and SetMetaDescription, and LoadComplete then appends the title postfix and
 * writes those values into the head.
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

namespace IXTEZO.Web.UI
{
    public abstract class UserPage : DataPage
    {
        /// <summary>
        /// Both start empty rather than null, so the Length == 0 checks read as "nothing chosen
        /// yet" and fall back to the configured defaults.
        /// </summary>
        private string _metaKwd = string.Empty;
        private string _metaDesp = string.Empty;
        /// <summary>
        /// Column list that QueryTable hands to AdminTools.GetBatch; "*" selects every column until
        /// a derived page narrows it.
        /// </summary>
        private string _showedFields = "*";

        #region private field

        /// <summary>
        /// The first three hold configuration values read lazily: null means not read yet, so each
        /// page instance reads each value once and reuses it.
        /// </summary>
        private string _TitleSplitor;
        private string _SkinPath;
        private string _UrlExt;
        private string _tableName;
        private string _pageFilename;

        #endregion

        #region public property

        /// <summary>
        /// 标题分隔符
        /// </summary>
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
        /// <summary>
        /// UI文件夹
        /// </summary>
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
        /// <summary>
        /// urlwrite扩展名
        /// </summary>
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
        /// <summary>
        /// Meta关键词
        /// </summary>
        protected string MetaKeywords { get { return _metaKwd; } set { _metaKwd = value; } }
        /// <summary>
        /// Meta描述
        /// </summary>
        protected string MetaDescription { get { return _metaDesp; } set { _metaDesp = value; } }
        /// <summary>
        /// 显示字段
        /// </summary>
        protected string ShowedFields { get { return _showedFields; } set { _showedFields = value; } }
        /// <summary>
        /// 数据表名
        /// </summary>
        protected string TableName { get { return _tableName; } set { _tableName = value; } }
        /// <summary>
        /// 当前页文件名
        /// </summary>
        protected string PageFilename
        {
            get
            {
                if (_pageFilename == null)
                {
                    // The query-string filename is kept only if it is non-empty and contains no
                    // spaces. "news.aspx" passes, while "my page" or "" become empty. The result
                    // is cached, and the setter can replace it.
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
        /// <summary>
        /// 是否在标题后面添加修饰口号文字
        /// </summary>
        public bool AddTitlePostfix 
        {
            get
            {
                // A null backing value means no page has set it, so the global setting is read
                // once. Assigning the property takes precedence over configuration.
                if (!_AddTitlePostfix.HasValue)
                {
                    _AddTitlePostfix = IXTEZO.OConfig.GlobalConfig.AddTitlePostfix;
                }
                return _AddTitlePostfix.Value; 
            }
            set { _AddTitlePostfix = value; } 
        }
        /// <summary>
        /// Both default to true. A page that sets one to false leaves that meta tag's content
        /// untouched in OnLoadComplete.
        /// </summary>
        private bool _AddDefaultMetaKeyword = true;
        public bool AddDefaultMetaKeyword { get { return _AddDefaultMetaKeyword; } set { _AddDefaultMetaKeyword = value; } }
        private bool _AddDefaultMetaDescription = true;
        public bool AddDefaultMetaDescription { get { return _AddDefaultMetaDescription; } set { _AddDefaultMetaDescription = value; } }
        private bool _IsHomePage;
        /// <summary>
        /// 判断当前是否是首页
        /// </summary>
        protected bool IsHomePage { get { return _IsHomePage; } }
        #endregion

        #region  events
        #region Load
        /// <summary>
        /// Runs after every Load handler, so the values chosen there are the ones written out.
        /// Nothing changes when the page has no server-side head.
        /// </summary>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            if (Header != null)
            {
                if (AddTitlePostfix)
                {
                    // Appends to whatever title exists. For example, title "News", splitor " - "
                    // and postfix "Site" give "News - Site".
                    Title = string.Format("{0}{1}{2}", Title, TitleSplitor, IXTEZO.OConfig.GlobalConfig.TitlePostfix);
                }
                foreach (Control _c in Header.Controls)
                {
                    if (_c is HtmlMeta)
                    {
                        HtmlMeta _htmlmeta = _c as HtmlMeta;
                        // Only meta tags already in the header are updated here. An empty value is
                        // first replaced by the configured default, and that default is also
                        // stored back in the property.
                        if (_htmlmeta.Name == "keywords" && AddDefaultMetaKeyword)
                        {
                            if (MetaKeywords.Length == 0) { MetaKeywords = IXTEZO.OConfig.GlobalConfig.DefaultMetaKwd; }
                            _htmlmeta.Content = MetaKeywords;
                        }
                        if (_htmlmeta.Name == "description" && AddDefaultMetaDescription)
                        {
                            if (MetaDescription.Length == 0) { MetaDescription = IXTEZO.OConfig.GlobalConfig.DefaultMetaDesp; }
                            _htmlmeta.Content = MetaDescription;
                        }
                    }
                }
            }
        }
        #endregion

        #region PreInit
        /// <summary>
        /// The stylesheet paths are built from SkinPath, so a skin of "/skin/a/" yields
        /// "/skin/a/Style.css".
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            AddScript("ixtezo_jcia", "/JS/IXTEZO_JCIA.js");
            AddStyle("resetcommon", SkinPath + "resetcommon.css");
            AddStyle("style", SkinPath + "Style.css");
        }
        #endregion

        #region PreLoad
        /// <summary>
        /// Defaults to true. A derived page can override it or set it to false to skip the
        /// AdminTools hook in OnPreLoad.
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
        /// The closed-site and blocked-IP checks come before base.OnInit. Because Response.Redirect
        /// with true ends the response, a rejected request never reaches the base initialization or
        /// the head setup below.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //站点被关闭时进入
            if (IXTEZO.OConfig.GlobalConfig.Closed)
            {
                // The error page receives the WithAdminLoginLink type, and the language of the
                // text follows AdminTools.IsEn.
                if (AdminTools.IsEn)
                {
                    RedirectErrorPage("Site closed temporarily", IXTEZO.OEnum.Common.ErrorType.WithAdminLoginLink);
                }
                else
                {
                    RedirectErrorPage("网站暂时关闭", IXTEZO.OEnum.Common.ErrorType.WithAdminLoginLink);
                }
                return;
            }

            //判断黑名单
            if (ComUtls.IsForbiddenIP(IXTEZO.OConfig.GlobalConfig.ForbiddenIPs))
            {
                // This uses the overload without an error type, so the error-page URL carries only
                // msg and url.
                RedirectErrorPage("对不起，您的IP（或IP段）被列入禁止访问本站，请联系管理员。");
                return;
            }

            base.OnInit(e);
            if (Header != null)
            {
                // Records whether the markup already declares keyword and description meta tags,
                // so AddMeta is called only for the missing ones.
                bool isWord = false, isDesc = false;
                foreach (Control _c in Header.Controls)
                {
                    if (_c is HtmlMeta)
                    {
                        HtmlMeta _htmlmeta = _c as HtmlMeta;
                        if (_htmlmeta.Name == "keywords")
                        {
                            isWord = true;
                        }

                        if (_htmlmeta.Name == "description")
                        {
                            isDesc = true;
                        }
                    }
                }

                if (isWord == false)
                {
                    // At Init the derived page's Load has not run yet, so this normally writes the
                    // configured default. OnLoadComplete later rewrites header meta tags with the
                    // final value.
                    if (MetaKeywords.Length == 0) 
                    { 
                        MetaKeywords = IXTEZO.OConfig.GlobalConfig.DefaultMetaKwd; 
                    }
                    AddMeta("keywords", MetaKeywords);
                }

                if (isDesc == false)
                {
                    if (MetaDescription.Length == 0) 
                    { 
                        MetaDescription = IXTEZO.OConfig.GlobalConfig.DefaultMetaDesp; 
                    }
                    AddMeta("description", MetaDescription);
                }

                // Emits an inline script that defines the global SKIN_PATH from SkinPath, for
                // example SKIN_PATH="/skin/a/";.
                HtmlGenericControl skinScript = new HtmlGenericControl();
                skinScript.TagName = "script";
                skinScript.Attributes.Add("type", "text/javascript");
                skinScript.InnerHtml = string.Format(@"SKIN_PATH=""{0}"";", SkinPath);
                Header.Controls.Add(skinScript);
            }
        }
        #endregion

        #region function
        /// <summary>
        /// 跳转到错误页面
        /// </summary>
        /// <param name="errorMsg">错误信息</param>
        protected void RedirectErrorPage(string errorMsg)
        {
            // The message is URL-encoded and the current raw URL is passed along. Passing true
            // ends the response, so nothing after the call runs in this request.
            Response.Redirect(string.Format("~/error.htm?msg={0}&url={1}", Server.UrlEncode(errorMsg), Request.RawUrl), true);
        }
        /// <summary>
        /// 跳转到错误页面
        /// </summary>
        /// <param name="errorMsg">错误信息</param>
        protected void RedirectErrorPage(string errorMsg, IXTEZO.OEnum.Common.ErrorType errType)
        {
            // errType is formatted with the enum's ToString, so the query carries its name, for
            // example type=WithAdminLoginLink.
            Response.Redirect(string.Format("~/error.htm?msg={0}&type={1}&url={2}", Server.UrlEncode(errorMsg), errType, Request.RawUrl), true);
        }
        protected void ShowErrors(IXTEZO.OEnum.Common.MessageType msgType)
        {
            // Wraps each ErrorList entry in an li element with no enclosing list tag, so ["a","b"]
            // gives "<li>a</li><li>b</li>". The result is shown on the message page with a home
            // button.
            StringBuilder _msg = new StringBuilder();
            foreach (string s in ErrorList)
            {
                _msg.AppendFormat("<li>{0}</li>", s);
            }
            ShowMsgPage(_msg.ToString(), msgType);
        }
        protected void ShowErrors()
        {
            // Casts -1 to MessageType. If no member has that value, ToString sends result=-1.
            ShowErrors((IXTEZO.OEnum.Common.MessageType)(-1));
        }
        /// <summary>
        /// 显示一个消息页面
        /// </summary>
        /// <param name="btnTitle">按钮显示文字</param>
        /// <param name="btnHref">按钮指向地址</param>
        /// <param name="defaultHref">如果用户一直无动作则指向地址</param>
        /// <param name="delay">延迟，多少秒</param>
        /// <param name="msg">消息内容（可使用html标签）</param>
        /// <param name="msgType">消息类型</param>
        protected void ShowMsgPage(string btnTitle, string btnHref, string defaultHref, int delay, string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // Only btnTitle is URL-encoded. Both addresses and the message go through
            // Encryption.Encrypt instead, and result carries msgType's name or number.
            string s = string.Format("/Tools/Message.aspx?result={0}&btntitle={1}&btnhref={2}&defaulthref={3}&delay={4}&msg={5}",
               msgType.ToString(), Server.UrlEncode(btnTitle), Encryption.Encrypt(btnHref, true), Encryption.Encrypt(defaultHref, true), delay.ToString(), Encryption.Encrypt(msg, true));
            // This overload of Redirect ends the response, so callers such as
            // MembershipPage.OnInit stop here.
            Response.Redirect(s);
        }
        /// <summary>
        /// 显示消息页面（按钮指向首页）
        /// </summary>
        /// <param name="msg">消息文本</param>
        /// <param name="msgType">消息类型</param>
        protected void ShowMsgPage(string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // Both the button and the timeout go to the site root, with a localized button label
            // and the configured delay.
            string btnTitle = AdminTools.IsEn ? "Homepage" : "首 页";
            string btnHref = "/";
            string defaultHref = "/";
            int delay = IXTEZO.OConfig.GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }
        /// <summary>
        /// 显示消息页面（仅设置一个按钮的URL，如果超时也默认跳转到该URL)
        /// </summary>
        /// <param name="btnTitle">按钮显示文本</param>
        /// <param name="btnHref">按钮URL</param>
        /// <param name="msg">消息文本</param>
        /// <param name="msgType">消息类型</param>
        protected void ShowMsgPage(string btnTitle, string btnHref, string msg, IXTEZO.OEnum.Common.MessageType msgType)
        {
            // The timeout target equals the button target, so the user lands on btnHref whether
            // they click or wait.
            string defaultHref = btnHref;
            int delay = IXTEZO.OConfig.GlobalConfig.CommonMessageDefaultDelay;
            ShowMsgPage(btnTitle, btnHref, defaultHref, delay, msg, msgType);
        }
        protected void ShowMsgBox(string msg, IXTEZO.OEnum.Common.MessageType boxType, int autoClose, string focusElmId, string title, string behavior)
        {
            // Placeholders are replaced one by one. msg, focusElmId and title are
            // JavaScript-string encoded, boxType and autoClose are written as integers, and
            // behavior goes in raw, so it must already be a valid JavaScript expression. For
            // example, ("Saved", box value 1, 3, "name", "Info", "null") gives
            // obvilix_msg("Saved", 1, 3, 'name', "Info", null).
            string _script = (@"obvilix_msg(""{__msg}"", {__boxType}, {__autoClose}, '{__focusElmId}', ""{__sTitle}"", {__behavior})")
                .Replace("{__msg}", HttpUtility.JavaScriptStringEncode(msg))
                .Replace("{__boxType}", ((int)boxType).ToString())
                .Replace("{__autoClose}", autoClose.ToString())
                .Replace("{__focusElmId}", HttpUtility.JavaScriptStringEncode(focusElmId))
                .Replace("{__sTitle}", HttpUtility.JavaScriptStringEncode(title))
                .Replace("{__behavior}", behavior);
            // Unlike ShowMsgPage, this keeps the current request and hands the call to AddScript.
            this.AddScript(_script);
        }
        protected void ShowMsgBox(string msg)
        {
            string _script = string.Format(@"obvilix_msg(""{0}"")", HttpUtility.JavaScriptStringEncode(msg));
            this.AddScript(_script);
        }
        protected void ShowMsgBox(string msg, IXTEZO.OEnum.Common.MessageType boxType)
        {
            // The box type is written as its integer value, so a member whose value is 2 gives
            // obvilix_msg("Done",2).
            string _script = string.Format(@"obvilix_msg(""{0}"",{1})", HttpUtility.JavaScriptStringEncode(msg), ((int)boxType).ToString());
            this.AddScript(_script);
        }

        /// <summary>
        /// 检查提交来源是否安全, 并且重定向到错误页面
        /// </summary>
        protected void CheckPostSourceAndRedirect()
        {
            // When ComUtls.CheckPostSource rejects the request, the redirect ends the response, so
            // the caller's code after this call runs only for accepted posts.
            if (!ComUtls.CheckPostSource())
            {
                RedirectErrorPage("来源可疑，系统忽略该次请求。");
            }
        }
        /// <summary>
        /// 查询数据库
        /// </summary>
        protected DataTable QueryTable()
        {
            // Fetches one page of rows from TableName using the key, columns, order, filter, page
            // size and page index. GetBatch writes the total row count into RecordCountVariable,
            // which is then copied into RecordCount.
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
                // Assigns each candidate in turn and stops at the first non-empty one, so ("",
                // "shoes", "bags") keeps "shoes". If every candidate is empty, the property ends
                // up empty and OnLoadComplete can substitute the default.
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
                // Follows the same rule as SetMetaKeywords, applied to the description.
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
                // The flag b stops the loop at the second non-empty argument, so only the first
                // non-empty one is used. ("", "About", "Home") sets "About", and all-empty
                // arguments set an empty title.
                for (int i = 0; i < j; i++)
                {
                    if (args[i].Length != 0)
                    {
                        if (b) { break; }
                        s += args[i];
                        b = true;
                    }
                }
                // When this is set during Load, OnLoadComplete later appends the postfix to it if
                // AddTitlePostfix is true.
                Title = s;
            }
        }

        #endregion

        #endregion
    }
}
