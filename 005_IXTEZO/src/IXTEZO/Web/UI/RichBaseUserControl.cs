/*
 * Extends the site control base with helpers for alerts, script registration and error-page
 * redirects. It also provides list-page settings: sort order, keyword search, search field, page
 * size, page index and record count. Each setting is parsed from the query string on first read
 * and can be overwritten through its setter. SqlKeyword and SqlField together produce SqlWhere,
 * and EncodedKeyword derives from SqlKeyword for display. GetDataTableByFull queries an entity
 * through DbSession.Default using the NField, NWhere and NOrder fields, which must be set first.
 */
using System;
using System.Data;
using BlueCrystal.Data;
using IXTEZO.Utls;
using System.Web;
using System.Text.RegularExpressions;
using IXTEZO.OConfig;

namespace IXTEZO.Web.UI
{
    /// <summary>
    /// 控件基类
    /// </summary>
    public abstract class RichBaseUserControl : SiteBaseUserControl
    {
        /// <summary>
        /// Wraps script text in a script tag; AddScriptToHeader and AddScript both fill {0} with
        /// the caller's code.
        /// </summary>
        string _scriptFmt = @"<script type=""text/javascript"">{0}</script>";

        #region Web快捷操作

        /// <summary>
        /// 弹出提示
        /// </summary>
        /// <param name="message">提示消息</param>
        protected void Alert(string message, bool toHeader)
        {
            string js = @"alert('{0}');";
            // JavaScriptStringEncode escapes the message before it is placed inside the
            // single-quoted alert literal.
            js = string.Format(js, HttpUtility.JavaScriptStringEncode(message));

            if (toHeader)
            {
                AddScriptToHeader(js);
            }
            else
            {
                AddScript(js);
            }
        }

        /// <summary>
        /// 弹出提示
        /// </summary>
        /// <param name="message">提示消息</param>
        protected void Alert(string message)
        {
            Alert(message, false);
        }

        /// <summary>
        /// 弹出提示
        /// </summary>
        /// <param name="message">提示消息</param>
        protected void Alert(string message, params object[] args)
        {
            // message is formatted with args first, so literal braces must be doubled; a call like
            // Alert("x", true) binds to the bool overload instead.
            Alert(string.Format(message, args), false);
        }

        /// <summary>
        /// 弹出提示
        /// </summary>
        /// <param name="message">提示消息</param>
        protected void AlertFormat(string message, params object[] args)
        {
            Alert(string.Format(message, args), false);
        }

        /// <summary>
        /// 注册脚本
        /// </summary>
        /// <param name="script">脚本</param>
        protected void AddScriptToHeader(string script)
        {
            script = string.Format(_scriptFmt, script);
            // RegisterClientScriptBlock emits the script near the start of the form, before the
            // page's controls. Because each call uses a new GUID key, repeated calls each add
            // their own block.
            Parent.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), Guid.NewGuid().ToString(), script);
        }

        /// <summary>
        /// 注册脚本
        /// </summary>
        /// <param name="script">脚本</param>
        protected void AddScript(string script)
        {
            script = string.Format(_scriptFmt, script);

            // RegisterStartupScript emits the script at the end of the form, after the controls
            // the script may reference.
            Parent.Page.ClientScript.RegisterStartupScript(this.GetType(), Guid.NewGuid().ToString(), script);
        }

        #endregion WEB快捷操作

        protected System.Data.DataTable DT;

        protected WhereClip NWhere;

        protected OrderByClip NOrder;

        protected Field[] NField;

        protected object[] NValues;

        /// <summary>
        /// NField, NWhere and NOrder are read as they stand at call time, so a derived control must
        /// assign them before calling this.
        /// </summary>
        protected DataTable GetDataTableByFull<T>() where T : Entity
        {
            return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable();
        }

        protected DataTable GetDataTableByFull<T>(int top) where T : Entity
        {
            // Runs the same query, with top passed through to ToDataTable.
            return DbSession.Default.From<T>().Select(NField).Where(NWhere).OrderBy(NOrder).ToDataTable(top);
        }

        #region 基本属性

        /// <summary>
        /// PK, ShowedFields and TableName only hold values here; their defaults are "[ID]", "*" and
        /// null.
        /// </summary>
        private string _pk = "[ID]";
        /// <summary>
        /// 表的逻辑主键列名
        /// </summary>
        protected string PK
        {
            get { return _pk; }
            set { _pk = value; }
        }

        private string _showedFields = "*";
        /// <summary>
        /// 指定需要显示的字段
        /// </summary>
        protected string ShowedFields
        {
            get { return _showedFields; }
            set { _showedFields = value; }
        }

        private string _tableName = null;

        /// <summary>
        /// 表名
        /// </summary>
        protected string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        private string _sqlOrder = null;
        /// <summary>
        /// 排序条件，必须遵守 SQL Server 的排序表达式
        /// </summary>
        protected string SqlOrder
        {
            get
            {
                if (_sqlOrder == null)
                {
                    _sqlOrder = QS("order");

                    // Only "[Column]|0" or "[Column]|1" is accepted: "[Price]|1" becomes "[Price]
                    // DESC" and "[Price]|0" becomes "[Price] ASC". Anything else, including an
                    // absent parameter, falls back to "[InputTime] DESC".
                    if (Regex.Match(_sqlOrder, @"^\[\w+\]\|(0|1)$").Success)
                    {
                        string[] arr = _sqlOrder.Split('|');
                        string sort = arr[1].ToLower() == "0" ? "ASC" : "DESC";

                        _sqlOrder = string.Format("{0} {1}", arr[0], sort);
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

        private string _sqlKwd;
        /// <summary>
        /// 搜索关键字，带空格，Sql 级别过滤
        /// </summary>
        protected string SqlKeyword
        {
            get
            {

                if (_sqlKwd == null)
                {
                    // The keyword is URL-decoded and passed through StringUtls.FilterSql before it
                    // is cached.
                    _sqlKwd = StringUtls.FilterSql(HttpUtility.UrlDecode(QS("kwd")));
                }

                return _sqlKwd;
            }
            set
            {
                _sqlKwd = value;
            }
        }

        private string _encodedKwd;
        /// <summary>
        /// 搜索关键字，已经编码，用于显示
        /// </summary>
        protected string EncodedKeyword
        {
            get
            {
                if (_encodedKwd == null)
                {
                    // Doubled single quotes are turned back into single ones before HTML-encoding,
                    // so the displayed text shows plain quotes.
                    _encodedKwd = HttpUtility.HtmlEncode(SqlKeyword.Replace("''", "'"));
                }

                return _encodedKwd;
            }
            set
            {
                _encodedKwd = value;
            }
        }

        private string _sqlWhere = null;
        /// <summary>
        /// 指定的 SQL Where 子句，必须遵守 SQL Server 的 Where 表达式
        /// </summary>
        protected string SqlWhere
        {
            get
            {
                if (_sqlWhere == null)
                {
                    // If either part is empty there is no filter; for example, field [Title] with
                    // keyword abc gives "[Title] LIKE '%abc%'".
                    if (string.IsNullOrEmpty(SqlKeyword) || string.IsNullOrEmpty(SqlField))
                    {
                        _sqlWhere = string.Empty;
                    }
                    else
                    {
                        _sqlWhere = string.Format("{0} LIKE '%{1}%'", SqlField, SqlKeyword);
                    }
                }

                return _sqlWhere;
            }
            set
            {
                _sqlWhere = value;
            }
        }

        private string _sqlField;
        /// <summary>
        /// 搜索时指定的Where字段
        /// </summary>
        protected string SqlField
        {
            get
            {
                if (_sqlField == null)
                {
                    // The field must be a single bracketed word such as "[Title]". Values like
                    // "Title" or "[Title],[Body]" become empty, which also leaves SqlWhere empty.
                    _sqlField = QS("field");

                    //进行注入防范
                    if (!Regex.Match(_sqlField, "^\\[\\w+\\]$").Success)
                    {
                        _sqlField = string.Empty;
                    }
                }

                return _sqlField;
            }
            set
            {
                _sqlField = value;
            }
        }

        private int _pageSize = -1;
        /// <summary>
        /// 页的大小，最小值 1
        /// </summary>
        protected int PageSize
        {
            get
            {
                // A stored value below 1, whether the initial -1 or a parsed 0, makes every read
                // parse "ps" again, with 20 passed as the fallback.
                if (_pageSize < 1)
                {
                    _pageSize = ComUtls.ParseInt(QS("ps"), 20);
                }

                return _pageSize;
            }
            set
            {
                if (value < 1)
                {
                    // The error text is English or Chinese depending on AdminTools.IsEn.
                    throw new Exception(Admin.Tools.AdminTools.IsEn ? "Invalid argument, the parameter value must be an integer greater than 0" : "非法参数，参数值必须为大于 0 的整数.");
                }
                else
                {
                    _pageSize = value;
                }
            }
        }

        private int _pageIndex = -1;
        /// <summary>
        /// 指定的页码
        /// </summary>
        protected int PageIndex
        {
            get
            {
                if (_pageIndex < 1)
                {
                    // Parsed the same way as PageSize, with 1 passed as the fallback for "page".
                    _pageIndex = ComUtls.ParseInt(QS("page"), 1);
                }

                return _pageIndex;
            }
            set
            {
                if (value < 1)
                {
                    throw new Exception(Admin.Tools.AdminTools.IsEn ? "Invalid argument, the parameter value must be an integer greater than 0" : "非法参数，参数值必须为大于 0 的整数.");
                }
                else
                {
                    _pageIndex = value;
                }
            }
        }

        private int _recordCnt = -1;
        /// <summary>
        /// 记录总数
        /// </summary>
        protected int RecordCount
        {
            get
            {
                if (_recordCnt < 0)
                {
                    // Any negative stored value makes every read parse "rc" again, until a value
                    // of 0 or more is set or parsed.
                    _recordCnt = ComUtls.ParseInt(QS("rc"), -1);
                }

                return _recordCnt;
            }
            set
            {
                _recordCnt = value;
            }
        }

        protected int RecordCountVariable = -1;
        #endregion

        #region Web快捷操作
        /// <summary>
        /// 转向错误回原始来源页面, 带 Message
        /// </summary>
        /// <param name="errorMsg">错误信息</param>
        protected void RedirectErrorPage(string errorMsg)
        {
            // The message is URL-encoded while RawUrl is appended as it is; Response.Redirect with
            // one argument also ends the response.
            Response.Redirect(string.Format("~/error.htm?msg={0}&url={1}", Server.UrlEncode(errorMsg), Request.RawUrl));
        }

        /// <summary>
        /// 转向错误回原始来源页面, 带 Message
        /// </summary>
        /// <param name="errorMsg">错误信息</param>
        /// <param name="args">变参</param>
        protected void RedirectErrorPage(string errorMsg, params object[] args)
        {
            // errorMsg is a format string here, so braces that are not placeholders must be
            // doubled.
            string s = string.Format(errorMsg, args);

            Response.Redirect(string.Format("~/error.htm?msg={0}&url={1}", Server.UrlEncode(s), Request.RawUrl));
        }
        #endregion WEB快捷操作

        string _UrlExt = null;

        protected string UrlExt
        {
            get
            {
                if (_UrlExt == null)
                {
                    // The rewrite extension is read from configuration once per instance.
                    _UrlExt = OConfig.Common.ReWriteUrlExt;
                }

                return _UrlExt;
            }
        }
    }
}
