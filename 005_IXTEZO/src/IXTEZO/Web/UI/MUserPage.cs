/*
 * Base class for member-facing mobile pages that hooks the ASP.NET page lifecycle to prepare the
 * document head and guard access. OnPreInit registers optional scripts and styles. OnInit
 * redirects to an error page when the site is closed or the client IP is forbidden; otherwise it
 * adds any missing keywords and description meta tags plus a SKIN_PATH script. OnPreLoad
 * optionally runs the admin request-state hook. Subclasses set the title and meta text during
 * loading through SetTitle, SetMetaKeywords and SetMetaDescription, and OnLoadComplete then
 * appends the title postfix and writes the meta text into the head.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Text.RegularExpressions;
using IXTEZO.Admin.Tools;
using IXTEZO.OEnum.Common;
using IXTEZO.OConfig;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// 会员页面抽象类
    /// </summary>
    public abstract class MUserPage : DataPage
    {
        #region 字段、属性
        /// <summary>
        /// The config-backed values below are read on first access and cached for the life of the
        /// page instance; a null config value is read again on each access.
        /// </summary>
        private string _TitleSplitor;
        /// <summary>
        /// 标题分隔符
        /// </summary>
        public string TitleSplitor
        {
            get
            {
                if (this._TitleSplitor == null)
                {
                    this._TitleSplitor = OConfig.Common.TitleSplitor;
                }
                return this._TitleSplitor;
            }
        }

        private string _SkinPath;//皮肤目录
        public string SkinPath
        {
            get
            {
                if (this._SkinPath == null)
                {
                    this._SkinPath = OConfig.Common.Skin;
                }
                return this._SkinPath;
            }
        }

        private string _UrlExt;
        protected string UrlExt
        {
            get
            {
                if (this._UrlExt == null)
                {
                    this._UrlExt = OConfig.Common.ReWriteUrlExt;
                }
                return this._UrlExt;
            }
        }

        private string _metaKwd = string.Empty;
        /// <summary>
        /// 元信息：关键词
        /// </summary>
        protected string MetaKeywords
        {
            get { return this._metaKwd; }
            set { this._metaKwd = value; }
        }

        private string _metaDesp = string.Empty;
        /// <summary>
        /// 元信息：描述
        /// </summary>
        protected string MetaDescription
        {
            get { return this._metaDesp; }
            set { this._metaDesp = value; }
        }

        private string _showedFields = "*";
        /// <summary>
        /// 显示的字段
        /// </summary>
        protected string ShowedFields
        {
            get { return this._showedFields; }
            set { this._showedFields = value; }
        }

        private string _tableName;
        /// <summary>
        /// 数据表名称，需要外部设置
        /// </summary>
        protected string TableName
        {
            get { return this._tableName; }
            set { this._tableName = value; }
        }

        private string _pageFilename;
        /// <summary>
        /// 需要外界显式设置
        /// </summary>
        protected string PageFilename
        {
            get
            {
                if (this._pageFilename == null)
                {
                    this._pageFilename = this.QS("filename");
                    // The pattern needs at least one character and no space, so an empty or spaced
                    // filename becomes an empty string. Setting the property skips this check, and
                    // setting it to null makes the next read go back to the query string.
                    if (!Regex.Match(this._pageFilename, @"^[^ ]+$").Success)//存在空格
                    {
                        this._pageFilename = string.Empty;
                    }
                }
                return this._pageFilename;
            }
            set
            {
                this._pageFilename = value;
            }
        }

        /// <summary>
        ///是否添加脚本
        /// </summary>
        public virtual bool AddScripts
        {
            // Subclasses override this to return true when the three mobile scripts should be
            // registered in OnPreInit.
            get { return false; }
        }

        /// <summary>
        /// A null or empty dictionary adds nothing; otherwise each key and value pair is handed to
        /// AddStyle in OnPreInit.
        /// </summary>
        public virtual Dictionary<string, string> Styles
        {
            get { return null; }
        }

        private bool? _AddTitlePostfix = null;
        /// <summary>
        /// 是否添加Title的后缀
        /// </summary>
        public bool AddTitlePostfix
        {
            get
            {
                // Until the setter is used, the site-wide setting is read once and cached;
                // assigning a value overrides it for this page only.
                if (!this._AddTitlePostfix.HasValue)
                {
                    this._AddTitlePostfix = GlobalConfig.AddTitlePostfix;
                }
                 return this._AddTitlePostfix.Value;
            }
            set
            {
                this._AddTitlePostfix = value;
            }
        }

        /// <summary>
        /// When true, OnLoadComplete fills an existing keywords meta tag, falling back to the site
        /// default if MetaKeywords is still empty; the description flag below works the same way.
        /// </summary>
        private bool _AddDefaultMetaKeyword = true;
        /// <summary>
        /// 是否添加默认的Meta关键词
        /// </summary>
        public bool AddDefaultMetaKeyword
        {
            get { return this._AddDefaultMetaKeyword; }
            set { this._AddDefaultMetaKeyword = value; }
        }

        private bool _AddDefaultMetaDescription = true;
        /// <summary>
        /// 是否添加默认的Meta描述
        /// </summary>
        public bool AddDefaultMetaDescription
        {
            get { return this._AddDefaultMetaDescription; }
            set { this._AddDefaultMetaDescription = value; }
        }

        private bool _IsHomePage;
        protected bool IsHomePage
        {
            get { return this._IsHomePage; }
        }
        #endregion

        protected override void OnLoadComplete(EventArgs e)
        {
            // LoadComplete runs after the page's load handlers, so titles and meta text set there
            // are already in place here.
            base.OnLoadComplete(e);
            if (this.Header != null)
            {
                if (this.AddTitlePostfix)
                {
                    // For example, a title of News with splitor "-" and postfix "Site" becomes
                    // News-Site; the postfix is added even when the title is empty.
                    this.Title = string.Format("{0}{1}{2}", this.Title,
                        this.TitleSplitor, GlobalConfig.TitlePostfix);
                }
                // Only meta controls whose names are exactly the lower-case strings keywords or
                // description are updated.
                foreach (Control ctl in this.Header.Controls)
                {
                    if (ctl is HtmlMeta)
                    {
                        HtmlMeta meta = ctl as HtmlMeta;
                        if (meta.Name == "keywords" && this.AddDefaultMetaKeyword)
                        {
                            if (this.MetaKeywords.Length == 0)
                            {
                                this.MetaKeywords = GlobalConfig.DefaultMetaKwd;
                            }
                            meta.Content = this.MetaKeywords;
                        }
                        if (meta.Name == "description" && this.AddDefaultMetaDescription)
                        {
                            if (this.MetaDescription.Length == 0)
                            {
                                this.MetaDescription = GlobalConfig.DefaultMetaDesp;
                            }
                            meta.Content = this.MetaDescription;
                        }
                    }
                }
            }


        }

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // A subclass turns this on by overriding AddScripts; jquery is registered before the
            // two site scripts.
            if (this.AddScripts)//如果添加脚本
            {
                AddScript("jquery", "/Mobile/js/Jquery.js");
                AddScript("ixtezo_mobile", "/Mobile/js/ixtezo_mobile.js");
                AddScript("tools", "/Mobile/js/Tools.js");
            }
            Dictionary<string, string> styles = this.Styles;
            if (styles != null && styles.Count > 0)
            {
                foreach (KeyValuePair<string, string> item in styles)
                {
                    AddStyle(item.Key, item.Value);
                }
            }
        }
        /// <summary>
        /// A subclass can set this to false before PreLoad to skip the admin request-state hook for
        /// its page.
        /// </summary>
        private bool _PostReleaseRequestState = true;
        public bool PostReleaseRequestState
        {
            get { return _PostReleaseRequestState; }
            set { _PostReleaseRequestState = value; }
        }
        protected override void OnPreLoad(EventArgs e)
        {
            base.OnPreLoad(e);
            if (this.PostReleaseRequestState)
                AdminTools.Context_PostReleaseRequestState(this.Context, e);
        }

        protected override void OnInit(EventArgs e)
        {
            // Both checks run before base.OnInit, so a closed or blocked request is redirected
            // before the base class's Init work; the closed-site check takes priority over the IP
            // check.
            if (GlobalConfig.Closed)//网站被暂时关闭是个首要的条件
            {
                // Redirect with endResponse set to true ends the response, and the return keeps
                // the rest of OnInit from running.
                this.RedirectErrorPage(AdminTools.IsEn ? "Site closed temporarily" : "网站暂时关闭", ErrorType.TemporarilyClose);
                return;
            }
            if (ComUtls.IsForbiddenIP(GlobalConfig.ForbiddenIPs))//禁止访问IP(或IP段)列表，以逗号分割
            {
                this.RedirectErrorPage("对不起，您的IP（或IP段）被列入禁止访问本站，请联系管理员。");
                return;
            }
            base.OnInit(e);
            if (this.Header != null)
            {
                // The head is scanned first so that keywords and description tags are added only
                // when the markup lacks them, which avoids duplicate tags.
                bool isWord = false;
                bool isDesc = false;
                foreach (Control ctl in this.Header.Controls)
                {
                    if (ctl is HtmlMeta)
                    {
                        HtmlMeta meta = ctl as HtmlMeta;
                        if (meta.Name == "keywords")
                        {
                            isWord = true;
                        }
                        if (meta.Name == "description")
                        {
                            isDesc = true;
                        }
                    }
                }
                if (!isWord)
                {//不存在
                    if (this.MetaKeywords.Length == 0)
                    {
                        this.MetaKeywords = GlobalConfig.DefaultMetaKwd;
                    }
                    // The value used here is whatever is known at Init, since the page's load code
                    // has not run yet; when nothing is set, it is the site default.
                    this.AddMeta("keywords", this.MetaKeywords);
                }
                if (!isDesc)
                {//不存在
                    if (this.MetaDescription.Length == 0)
                    {
                        this.MetaDescription = GlobalConfig.DefaultMetaDesp;
                    }
                    this.AddMeta("description", this.MetaDescription);
                }
                 //为script标签添加SKIN_PATH变量，令页面可以使用该变量
                HtmlGenericControl scriptCtl = new HtmlGenericControl();
                scriptCtl.TagName = "script";
                scriptCtl.Attributes.Add("type", "text/javascript");
                // The skin path is written as a JavaScript string literal, so client scripts can
                // read the global SKIN_PATH.
                scriptCtl.InnerHtml = string.Format("SKIN_PATH=\"{0}\";", this.SkinPath);
                this.Header.Controls.Add(scriptCtl);
            }
        }


        protected void RedirectErrorPage(string errorMsg)
        {
            // The message is URL-encoded, and the current raw URL is passed as the url parameter.
            this.Response.Redirect(string.Format("~/error.htm?msg={0}&url={1}",
                this.Server.UrlEncode(errorMsg), Request.RawUrl), true);
        }

        protected void RedirectErrorPage(string errorMsg, ErrorType errType)
        {
            // Formatting the enum puts its member name in the type parameter, for example
            // TemporarilyClose from the site-closed check.
            this.Response.Redirect(string.Format("~/Mobile/NotFound.aspx?msg={0}&type={1}&url={2}",
                this.Server.UrlEncode(errorMsg),errType, Request.RawUrl), true);
        }

        protected void CheckPostSourceAndRedirect()
        {
            // This redirects only when the post-source check fails; otherwise the method returns
            // and processing continues.
            if (!ComUtls.CheckPostSource())
            {
                this.RedirectErrorPage("来源可疑，系统忽略该次请求。");
            }
        }

        protected DataTable QueryTable()
        {
            // TableName must be set by the subclass first. PK defaults to [ID] and ShowedFields to
            // *. The record count comes back through the ref field and is then copied to
            // RecordCount.
            DataTable dt = AdminTools.GetBatch(this.TableName, this.PK, this.ShowedFields, this.SqlOrder, this.SqlWhere, this.PageSize, this.PageIndex, ref this.RecordCountVariable);
            this.RecordCount = this.RecordCountVariable;
            return dt;
        }

        protected void SetMetaKeywords(params string[] args)
        {
            if (this.Header != null)
            {
                // With no arguments, the site default is used. Otherwise each argument is assigned
                // in turn until one is non-empty, so if all are empty, MetaKeywords ends up as the
                // last argument. Nothing changes when the page has no head.
                if (args == null || args.Length == 0)
                {
                    this.MetaKeywords = GlobalConfig.DefaultMetaKwd;
                }
                else
                {
                    int len = args.Length;
                    for (int i = 0; i < len; i++)
                    {
                        this.MetaKeywords = args[i];
                        if (this.MetaKeywords.Length > 0)
                        {
                            break;
                        }
                    }
                }
            }
        }

        protected void SetMetaDescription(params string[] args)
        {
            if (this.Header != null)
            {
                // This follows the same rule as SetMetaKeywords: for example, ("", "Intro text",
                // "Other") yields Intro text.
                if (args == null || args.Length == 0)
                {
                    this.MetaDescription = GlobalConfig.DefaultMetaDesp;
                }
                else
                {
                    int len = args.Length;
                    for (int i = 0; i < len; i++)
                    {
                        this.MetaDescription = args[i];
                        if (this.MetaDescription.Length > 0)
                        {
                            break;
                        }
                    }
                }
            }
        }

        protected void SetTitle(params string[] args)
        {
            if (this.Header != null)
            {
                if (args == null || args.Length == 0)
                {
                    return;
                }
                else//至少有一个参数
                {
                    int len = args.Length;
                    string titles = string.Empty;
                    bool isCompleted = false;
                    // Only the first non-empty argument is kept: for example, ("", "News", "Home")
                    // sets the title to News. If every argument is empty, the title becomes an
                    // empty string.
                    for (int i = 0; i < len; i++)
                    {
                        if (args[i].Length > 0)
                        {
                            if (isCompleted)
                            {
                                break;
                            }
                            titles += args[i];
                            isCompleted = true;
                        }
                    }
                    this.Title = titles;

                    
                }
            }
        }
    }
}
