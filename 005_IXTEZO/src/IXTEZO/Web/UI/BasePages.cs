using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web;
using System.Text.RegularExpressions;

namespace IXTEZO.Web.UI
{
	/// <summary>
	/// 基础页面
	/// </summary>
	public abstract class BasePages : System.Web.UI.Page
	{
		#region 需要子页面继转的变量

		//子类页面所有的整型ID
        private int LicenseColumnID = 1;

        /// <summary>
        /// 记录数变量
        /// </summary>
        protected int RecordCountVariable = -1;

        #endregion

		/// <summary>
		/// Wraps inline code in a script element before it is registered.
		/// </summary>
		private const string _scriptFmt = "<script type=\"text/javascript\">{0}</script>";

		/// <summary>
		/// 脚本随机种子
		/// </summary>
		protected static int RandomSeed = 0;

		/// <summary>
		/// 样式集合在 HttpContext.Items 中的键
		/// </summary>
		private static string styleKey = "STYLE_KEY";

		/// <summary>
		/// 脚本集合在 HttpContext.Items 中的键
		/// </summary>
		private static string scriptKey = "SCRIPT_KEY";

        #region 姓泰勒子与子页面都可以机续而来的属性

        #region SQL WHERE语句组件

		/// <summary>
		/// Sql整句
		/// </summary>
		protected BlueCrystal.Data.WhereClip NWhere;

		#endregion
        #region SQL Order By语句组建

		/// <summary>
		/// Sql排序字句
		/// </summary>
		protected BlueCrystal.Data.OrderByClip NOrder;

		#endregion

		#region SQL 要查询字段

		/// <summary>
		/// 要查询字段
		/// </summary>
		private BlueCrystal.Data.Field[] _NField;

		/// <summary>
		/// 要查询字段
		/// </summary>
		protected BlueCrystal.Data.Field[] NField
		{
			get
			{
				if (_NField == null)
				{
					// With no explicit field list, all columns are selected.
					_NField = new BlueCrystal.Data.Field[] { BlueCrystal.Data.Field.All };
				}
				return _NField;
			}
			set { _NField = value; }
		}

		#endregion

		#region SQL 要替换的字段

		/// <summary>
		/// 要替换的字段
		/// </summary>
		protected object[] NValues;

		#endregion

		#region 动态条件参数用SortedList替换EG Key:[Status] Value:5
        /// <summary>
        /// 动态条件参数用SortedList替换 EG Key:[Status] Value:5
        /// </summary>
        protected SortedList SLSQLWhere;
		#endregion

        #region 操作类型
		/// <summary>
		/// 操作类型
		/// </summary>
		private string _oaction;

		/// <summary>
		/// 操作类型
		/// </summary>
		protected string OAction
		{
			get
			{
				if (_oaction == null)
				{
					// Lower-cased once and cached. QS returns "" when "action" is absent, so this
					// is never null.
					_oaction = QS("action").ToLower();
				}
				return _oaction;
			}
		}
        #endregion

        #region 来源排序条件
		/// <summary>
		/// 原始排序条件
		/// </summary>
		private string _orginalOrder;

		/// <summary>
		/// 原始排序条件
		/// </summary>
		protected string OrginalOrder
		{
			get
			{
				if (_orginalOrder == null)
				{
					_orginalOrder = QS("order");
					// Only "[Column]|0" or "[Column]|1" is accepted. For example, "[Price]|1"
					// becomes "[Price] DESC" and "|0" becomes ASC. Anything else gives "", so raw
					// text never reaches the ORDER BY.
					if (System.Text.RegularExpressions.Regex.Match(_orginalOrder, "^\\[\\w+\\]\\|(0|1)$").Success)
					{
						string[] fs = _orginalOrder.Split('|');
						string t = fs[1].ToLower() == "0" ? "ASC" : "DESC";
						_orginalOrder = string.Format("{0} {1}", fs[0], t);
					}
					else
					{
						_orginalOrder = string.Empty;
					}
				}
				return _orginalOrder;
			}
		}
        #endregion

        #region Sql排序条件

		/// <summary>
		/// Sql排序条件
		/// </summary>
		private string _sqlOrder;

		/// <summary>
		/// Sql排序条件
		/// </summary>
		protected virtual string SqlOrder
		{
			get
			{
				if (_sqlOrder == null)
				{
					// Defaults to the query-string order. Assigning null makes the next read fall
					// back to it again.
					_sqlOrder = OrginalOrder;
				}
				return _sqlOrder;
			}
			set { _sqlOrder = value; }
		}

		#endregion

		#region Sql查询关键词

		/// <summary>
		/// Sql查询关键词
		/// </summary>
		private string _sqlKwd;

		/// <summary>
		/// Sql查询关键词
		/// </summary>
		protected string SqlKeyword
		{
			get
			{
				if (_sqlKwd == null)
				{
					// The keyword is URL-decoded and filtered here, then placed directly inside
					// SqlWhere's LIKE pattern.
					_sqlKwd = IXTEZO.Utls.StringUtls.FilterSql(System.Web.HttpUtility.UrlDecode(QS("kwd")));
				}
				return _sqlKwd;
			}
			set
			{
				_sqlKwd = value;
			}
		}

		#endregion

		#region Url编码后的关键词

		/// <summary>
		/// Url编码前的关键词
		/// </summary>
		private string _encodedKwd;

		/// <summary>
		/// Url编码后的关键词
		/// </summary>
		protected string EncodedKeyword
		{
			get
			{
				if (_encodedKwd == null)
				{
					// Turns doubled single quotes back into one and then HTML-encodes the result
					// for display. The value is HTML-encoded, not URL-encoded.
					_encodedKwd = System.Web.HttpUtility.HtmlEncode(SqlKeyword.Replace("''", "'"));
				}
				return _encodedKwd;
			}
			set { _encodedKwd = value; }
		}

		#endregion

		#region Sql查询条件

		/// <summary>
		/// Sql查询条件
		/// </summary>
		private string _sqlWhere;

		/// <summary>
		/// Sql查询条件
		/// </summary>
		protected string SqlWhere
		{
			get
			{
				if (_sqlWhere == null)
				{
					// Stays empty unless both a keyword and a valid field are present. For
					// example, field "[Name]" and keyword "abc" give "[Name] LIKE '%abc%'".
					if (string.IsNullOrEmpty(this.SqlKeyword) || string.IsNullOrEmpty(this.SqlField))
					{
						_sqlWhere = string.Empty;
					}
					else
					{
						_sqlWhere = string.Format("{0} LIKE '%{1}%'", this.SqlField, this.SqlKeyword);
					}
				}
				return _sqlWhere;
			}
			set { _sqlWhere = value; }
		}

		#endregion

		#region Sql查询列名

		/// <summary>
		/// Sql查询列名
		/// </summary>
		private string _sqlField;

		/// <summary>
		/// Sql查询列名
		/// </summary>
		protected string SqlField
		{
			get
			{
				if (_sqlField == null)
				{
					_sqlField = QS("field");
					// The field must be one bracketed word such as "[Title]". Anything else
					// becomes "", which disables SqlWhere.
					if (!Regex.Match(_sqlField, @"^\[\w+\]$").Success)
					{
						_sqlField = string.Empty;
					}
				}
				return _sqlField;
			}
			set { _sqlField = value; }
		}

		#endregion

		#region 页大小

		/// <summary>
		/// 页大小
		/// </summary>
		private int _pageSize = -1;

		/// <summary>
		/// 页大小
		/// </summary>
		protected int PageSize
		{
			get
			{
				// A value below 1 means not read yet, so the query string is read again on each
				// access until a positive value is stored. The setter rejects values below 1 to
				// keep that rule.
				if (_pageSize < 1)
				{
					_pageSize = ComUtls.ParseInt(QS("ps"), IXTEZO.OConfig.Admin.DefaultPageSize);
				}
				return _pageSize;
			}
			set
			{
				if (value < 1)
				{
					throw new Exception("非法参数，参数值必须为大于 0 的整数。");
				}
				_pageSize = value;
			}
		}

		#endregion

		#region 页索引

		/// <summary>
		/// 页索引
		/// </summary>
		private int _pageIndex = -1;

		/// <summary>
		/// 页索引
		/// </summary>
		protected int PageIndex
		{
			get
			{
				if (_pageIndex < 1)
				{
					// Falls back to page 1 when "page" is missing or cannot be parsed.
					_pageIndex = ComUtls.ParseInt(QS("page"), 1);
				}
				return _pageIndex;
			}
			set
			{
				if (value < 1)
				{
					throw new Exception("非法参数，参数值必须为大于 0 的整数。");
				}
				_pageIndex = value;
			}
		}

		#endregion

		#region 页码统计数

		/// <summary>
		/// 记录总数
		/// </summary>
		private int _recordCnt = -1;

		/// <summary>
		/// 记录总数
		/// </summary>
		protected int RecordCount
		{
			get
			{
				// A negative value means the total is unknown. A missing "rc" keeps it at -1 and
				// it is read again.
				if (_recordCnt < 0)
				{
					_recordCnt = ComUtls.ParseInt(QS("rc"), -1);
				}
				return _recordCnt;
			}
			set
			{
				_recordCnt = value;
			}

		}

		#endregion

		#region 当前对象ID

		/// <summary>
		/// 当前对象ID
		/// </summary>
		private int? _oid = null;

		/// <summary>
		/// 当前对象ID
		/// </summary>
		protected int OID
		{
			get
			{
				if (!_oid.HasValue)
				{
					// Because this is nullable, a missing "oid" is cached as -1 and not read
					// again.
					_oid = ComUtls.ParseInt(QS("oid"), -1);
				}
				return _oid.Value;
			}
			set { _oid = value; }
		}

		#endregion

		#endregion

		#region 请求类型

		/// <summary>
		/// 请求类型
		/// </summary>
		public enum RequestActions
		{
			/// <summary>
			/// 删除
			/// </summary>
			Delete = 1,
			/// <summary>
			/// 插入
			/// </summary>
			Insert = 2,
			/// <summary>
			/// 更新
			/// </summary>
			Update = 3,
			/// <summary>
			/// 查询
			/// </summary>
			Query = 4
		}

		#endregion

        #region 辅助属性

		private string _pageEncodeContent = "text/html; charset=utf-8";

		/// <summary>
		/// 设置或获取页面的编码方式
		/// </summary>
		public string PageEncodeContent
		{
			get { return _pageEncodeContent; }
			set { _pageEncodeContent = value; }
		}

		/// <summary>
		/// 返回客户端IP
		/// </summary>
		public string IP
		{
			get { return ComUtls.HostAddress; }
		}

		/// <summary>
		/// 记录是否为任何一操作是否存在
		/// </summary>
		private List<string> _ErrorList = new List<string>();
		/// <summary>
		/// 记录是否为任何一操作是否存在
		/// </summary>
		protected List<string> ErrorList
		{
			get { return _ErrorList; }
			set { _ErrorList = value; }
		}

		/// <summary>
		/// 检测是否存在错误
		/// </summary>
		protected bool HasError
		{
			get
			{
				return _ErrorList.Count > 0;
			}
		}

        #endregion

        #region 辅助方法

		/// <summary>
		/// 通过 li 形式获得错误信息
		/// </summary>
		/// <returns>错误信息</returns>
		protected string GetErrorLi()
		{
			StringBuilder str = new StringBuilder();
			foreach (string item in _ErrorList)
			{
				str.AppendFormat("<li>{0}</li>", item);
			}
			return str.ToString();
		}
        #endregion

        #region 页面公用方法
		protected void ShowMsgPages(string btnTitle, string btnHref, string defaultHref, int delay,
		  string msg, IXTEZO.OEnum.Common.MessageType msgType)
		{
			// btnTitle is URL-encoded; btnHref, defaultHref and msg are encrypted for the URL, as
			// BasePage.ShowMsgPages does. Redirect ends the response, so nothing after this runs.
			string Url = "/Tools/Message.aspx?result="+msgType.ToString()+"&btntitle=" + Server.UrlEncode( btnTitle) + "&btnhref=" + IXTEZO.Utls.StringUtls.Encryption.Encrypt(btnHref,true) + "&defaulthref=" + IXTEZO.Utls.StringUtls.Encryption.Encrypt(defaultHref,true) + "&delay=" + delay.ToString() + "&msg=" + IXTEZO.Utls.StringUtls.Encryption.Encrypt(msg,true) ;
			Response.Redirect(Url);
		}

        /// <summary>
        /// Returns HTML for display. Type 1 and the default differ only in that the default omits
        /// the expiry reason. Types 2 and 8 share one text.
        /// </summary>
        protected string GetLicneseMsg(int type)
        {
            string LicneseMsg = string.Empty ;
            switch (type)
            {
                case 1:
                    LicneseMsg = "对不起，您的授权证书可能出于以下原因导致网站不能正常访问,<br>" +
                        "1>授权证书不存在，请检查网站根目录是否存在License.lic授权证文件；<br>" +
                        "2>授权证书过期，请检查您的授权证书有效时间；<br>" +
                        "3>授权证书已经失效，一般都是网站迁移之后，旧的授权证书被回收；<br>" + 
                        "如需要正常使用，请<a href='/Tools/ApplyLicense.aspx'>购买</a>";
                    break;
                case 2:
                    LicneseMsg = "对不起，您的授权证书无效，被非法篡改<br>如需要正常使用，<a href='/Tools/ApplyLiense.aspx'>马上申请</a>.";
                    break;
                case 3:
                    LicneseMsg = "对不起，您的授权证书不能应用在此服务器，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
                    break;
                case 4:
                    LicneseMsg = "对不起，您的授权证书没有包含当前域名信息，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
                    break;
                case 5:
                    LicneseMsg = "对不起，您的网站使用时间已经到期，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
                    break;
                case 6:
                    LicneseMsg = "对不起，您的授权证书被锁定，目前无法使用，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>";
                    break;
                case 7:
                    LicneseMsg = "对不起，您的授权证书不能使用在此产品上，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>";
                    break;
                case 8:
                    LicneseMsg = "对不起，您的授权证书无效，被非法篡改<br>如需要正常使用，<a href='/Tools/ApplyLiense.aspx'>马上申请</a>.";
                    break;
                default:
                    LicneseMsg = "对不起，您的授权证书可能出于以下原因导致网站不能正常访问,<br>" +
                        "1>授权证书不存在，请检查网站根目录是否存在License.lic授权证文件；<br>" +
                        "2>授权证书已经失效，一般都是网站迁移之后，旧的授权证书被回收；<br>" +
                        "如需要正常使用，请<a href='/Tools/ApplyLicense.aspx'>购买</a>";
                    break;
            }
            return LicneseMsg;
        }

		#endregion

		#region 页面初始化
		/// <summary>
		/// Rises the<see cref= "System.Web.UI.Control.Init"/> event to initialize the specified Control.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

			// A fresh list for each page instance, so conditions never carry over between
			// requests.
			SLSQLWhere = new SortedList();
			SLSQLWhere.Clear();

			// Header is null when the page has no server-side head. In that case no meta tag is
			// added.
			if (Header == null)
			{
				return; 
			}

			HtmlMeta mt = new HtmlMeta();
			mt.Attributes.Add("http-equiv", "Content-Type");
			mt.Attributes.Add("content", _pageEncodeContent);
			Header.Controls.Add(mt);
        }

		/// <summary>
		/// Raises the <see cref="System.Web.UI.Control.Load"/> event.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// Raises the <see cref="System.Web.UI.Control.LoadComplete"/> event and
		/// register the style sheet and script to ASP.NET runtime by <see cref="System.Web.UI.Page.Header"/>.
		/// Overriding this method, you could provide customized logic different from the default
		/// style sheet and script register behavior.
		/// </summary>
		/// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
		protected override void OnLoadComplete(EventArgs e)
		{
			// It is necessary to call this method by base class when complete
			base.OnLoadComplete(e);

			// Styles are rendered before scripts, and each group goes in the order First, Default,
			// Last.
			this.RenderStyleSheets();
			this.RenderScript();
		} 
		#endregion

		#region 加载样式到标签及底部
		/// <summary>
		/// 添加样式
		/// </summary>
		/// <param name="key">样式关键字</param>
		/// <param name="url">样式路径</param>
		public static void AddStyle(string key, string url)
		{
			AddStyle(key, url, Position.Default);
		}

		/// <summary>
		/// 添加样式
		/// </summary>
		/// <param name="key">样式关键字</param>
		/// <param name="url">样式路径</param>
		/// <param name="position"> 脚本被呈现的位置 具体参考<see cref="ScriptItem.Position"/></param>
		public static void AddStyle(string key, string url, Position position)
		{
			// Keys are lower-cased, so "Main" and "main" are the same entry. Adding an existing
			// key replaces its URL and position. The list lives in HttpContext.Items, so it spans
			// all pages and controls of one request only.
			key = key.ToLower();
			Dictionary<string, StyleItem> keyList = HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;
			if (null == keyList)
			{
				keyList = new Dictionary<string, StyleItem>();
				HttpContext.Current.Items[styleKey] = keyList;
			}
			keyList[key] = new StyleItem(url, position);
		}

		/// <summary>
		/// 移除样式
		/// </summary>
		/// <param name="key">样式关键字</param>
		public static void RemoveStyle(string key)
		{
			// Removing an unknown key does nothing. A null key throws on ToLower.
			key = key.ToLower();
			Dictionary<string, StyleItem> keyList = HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;
			if (null == keyList)
			{
				keyList = new Dictionary<string, StyleItem>();
				HttpContext.Current.Items[styleKey] = keyList;
			}
			keyList.Remove(key);
		}

		/// <summary>
		/// 加载样式。
		/// </summary>
		protected void RenderStyleSheets()
		{
			this.RenderStyleSheets(Position.First);
			this.RenderStyleSheets(Position.Default);
			this.RenderStyleSheets(Position.Last);
		}

		/// <summary>
		/// 加载指定的样式
		/// </summary>
		/// <param name="position"></param>
		protected void RenderStyleSheets(Position position)
		{
			Dictionary<string, StyleItem> keyList =
			   HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;
			if (keyList != null && keyList.Count > 0)
			{
				// Within one position, order follows dictionary enumeration, which is not
				// guaranteed to be insertion order.
				foreach (StyleItem item in keyList.Values)
				{
					if (item.Position == position)
					{
						ComUtls.AddCssFile(this, item.Url);
					}
				}
			}
		}
		#endregion

		#region 加载脚本到标签或底部
		/// <summary>
		/// 添加脚本
		/// </summary>
		/// <param name="key"></param>
		/// <param name="url"></param>
		public static void AddScript(string key, string url)
		{
			AddScript(key, url, Position.Default);
		}

		/// <summary>
		/// 添加脚本
		/// </summary>
		/// <param name="key"></param>
		/// <param name="url"></param>
		/// <param name="position"></param>
		public static void AddScript(string key, string url, Position position)
		{
			key = key.ToLower();
			Dictionary<string, ScriptItem> keyList = HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;
			if (null == keyList)
			{
				keyList = new Dictionary<string, ScriptItem>();
				HttpContext.Current.Items[scriptKey] = keyList;
			}
			keyList[key] = new ScriptItem(url, position);
		}

		/// <summary>
		/// 移除脚本
		/// </summary>
		/// <param name="key"></param>
		public static void RemoveScript(string key)
		{
			key = key.ToLower();
			Dictionary<string, ScriptItem> keyList = HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;
			if (null == keyList)
			{
				keyList = new Dictionary<string, ScriptItem>();
				HttpContext.Current.Items[scriptKey] = keyList;
			}
			keyList.Remove(key);
		}

		/// <summary>
		/// Registers the scripts to ASP.NET runtime
		/// by <see cref="System.Web.UI.Page.Header"/>.
		/// </summary>
		protected void RenderScript()
		{
			this.RenderScript(Position.First);
			this.RenderScript(Position.Default);
			this.RenderScript(Position.Last);
		}

		/// <summary>
		/// Registers the scripts to ASP.NET runtime
		/// by <see cref="System.Web.UI.Page.Header"/>.
		/// </summary> 
		protected void RenderScript(Position position)
		{
			Dictionary<string, ScriptItem> keyList =
			   HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;
			if (keyList != null && keyList.Count > 0)
			{
				foreach (ScriptItem item in keyList.Values)
				{
					if (item.Position == position)
					{
						ComUtls.AddScriptFile(this, item.Url);
					}
				}
			}
		}  
		#endregion

		#region 添加 META 头部描述
		/// <summary>
		/// 添加 META 头部描述
		/// </summary>
		/// <param name="tag">标签类型 如："Content-Type"</param>
		/// <param name="content">内容</param>
		protected void AddMeta(string tag, string content)
		{
			ComUtls.AddMeta(this, tag, content);
		}
		#endregion

        #region 重载QueryString与FORM
		/// <summary>
		/// Querystring 无参数存取用 返回String类型
		/// </summary>
		/// <param name="paraName">EG id</param>
		/// <returns>上个页面传来的值</returns>
		protected string QS(string paraName)
        {
            // A missing parameter gives "".
            return this.QS(paraName, string.Empty);            
        }
		/// <summary>
		/// Querystring 无参数存取用 返回String类型
		/// </summary>
		/// <param name="paraName">EG id</param>
		/// <returns>上个页面传来的值</returns>
		protected string QS(string paraName, string defaultVal)
        {
            string output = Request.QueryString[paraName];
			if (output == null)
			{
				return defaultVal;
			}
			// Any value ComUtls flags sends the user to the message page. Redirect with true ends
			// the response, so the return that follows is never reached in normal flow.
			if (ComUtls.IsContainsSqlChar(output))
			{
				HttpContext.Current.Response.Redirect("~/tools/message.aspx?msg=" + IXTEZO.Utls.StringUtls.Encryption.Encrypt("对不起,您的查询包含非法字符串,请检查网页路径,感谢您对示例商城的支持!", true), true);
				return string.Empty;
			}
			return output;
        }
	  
		/// <summary>
		/// Form 无参数存取用 返回String类型
		/// </summary>
		/// <param name="paraName">EG id</param>
		/// <returns>上个页面传来的值</returns>
		protected string RF(string paraName)
        {
			return this.RF(paraName, string.Empty);
        }
	  
  
		/// <summary>
		/// Form 无参数存取用 返回String类型
		/// </summary>
		/// <param name="paraName">EG id</param>
		/// <returns>上个页面传来的值</returns>
		protected string RF(string paraName, string defaultVal)
        {
			string output = Request.Form[paraName];
			if(output==null)
			{
				return defaultVal;
			}
			if (ComUtls.IsContainsSqlChar(output))
			{
				// Unlike QS, this uses the one-argument Encrypt and URL-encodes the result.
				HttpContext.Current.Response.Redirect("~/tools/message.aspx?msg=" + HttpContext.Current.Server.UrlEncode(IXTEZO.Utls.StringUtls.Encryption.Encrypt("对不起,您的查询包含非法字符串,请检查网页路径,感谢您对示例商城的支持!")), true);
				return string.Empty;
			}
			return output;
        }
 
        #endregion
        #region OTag
		/// <summary>
		/// Otext
		/// </summary>
		private string _otag;

		/// <summary>
		/// Otext
		/// </summary>
		protected string OTag
		{
			get
			{
				if (_otag == null)
				{
                    _otag = QS("tag");
					// Only letters, digits and underscores are kept. Anything else becomes "".
					if (!Regex.Match(_otag, @"^\w+$").Success)
					{
						_otag = string.Empty;
                    }
				}
				return _otag;
			}
            set
            {
                _otag = value;
            }
		}
        #endregion
        #region 获取对象
		/// <summary>
		/// 通过OID获取对象
		/// </summary>
		/// <typeparam name="T">对象类型</typeparam>
		/// <returns>T 实例</returns>
		protected T Get<T>() where T : BlueCrystal.Data.Entity
		{
			// Uses OID, which is -1 when "oid" is missing.
			return BlueCrystal.Data.DbSession.Default.Get<T>(OID);
        }

		/// <summary>
		/// 通过 objID 获取对象
		/// </summary>
		/// <typeparam name="T">对象类型</typeparam>
		/// <param name="objId">对象ID</param>
		/// <returns>typeparam name="T" 实例 </returns>
		protected T Get<T>(int objId) where T : BlueCrystal.Data.Entity
		{
			return BlueCrystal.Data.DbSession.Default.Get<T>(objId);
        }

		/// <summary>
		/// Gets the <see cref = "BlueCrystal.Data.Entity"/>
		/// </summary>
		/// <typeparam name="T">The type of the entity</typeparam>
		/// <param name = "whereClip"></param>
		/// <returns></returns>
		protected T Get<T>(BlueCrystal.Data.WhereClip whereClip) where T : BlueCrystal.Data.Entity
		{
			return BlueCrystal.Data.DbSession.Default.Get<T>(whereClip);
        }
        #endregion
        #region 添加脚本

		/// <summary>
		/// 弹出脚本到页面头部
		/// </summary>
		/// <param name="script"></param>
		protected void AddScriptToHeader(string script)
		{
			script = string.Format(_scriptFmt, script);
			ClientScript.RegisterClientScriptBlock(this.GetType(), Guid.NewGuid().ToString(), script);
        }

		#region 添加初始化"脚本"
		/// <summary>
		/// 添加初始化"脚本"
		/// </summary>
		/// <param name="script">初始化"脚本"</param>
		public void AddScript(string script)
		{
            script = string.Format( _scriptFmt, script);
			// A Random with a given seed always yields the same first value, so the seed is
			// advanced on each call to vary the registration key.
			Random rm = new Random(RandomSeed);
			RandomSeed++;
            ClientScript.RegisterStartupScript(this.GetType(), rm.Next().ToString(), script);
		}
		#endregion

		#region 弹出警告框
		/// <summary>
		/// 弹出警告框
		/// </summary>
		/// <param name="message"></param>
		protected void Alert(string message)
		{
			this.AddScript(string.Format("alert('{0}')", HttpUtility.JavaScriptStringEncode(message)));
        }
		#endregion

		#region 弹出警告框并跳转到指定的页面
		/// <summary>
		/// 弹出警告框并跳转到指定的页面
		/// </summary>
		/// <param name="message"></param>
		/// <param name="url"></param>
		protected void AlertAndRedirect(string message, string url)
		{
			string script = string.Format("alert('{0}');location.href='{1}';", HttpUtility.JavaScriptStringEncode(message), HttpUtility.JavaScriptStringEncode(url));
			this.AddScript(script);
        }
		#endregion

		#region 确定后跳转
		protected void ConfirmAndRedirect(string message, string yesToUri, string noToUri)
		{
			string script = string.Format("if(confirm('{0}'))location.href='{1}';else location.href='{2}'", HttpUtility.JavaScriptStringEncode(message), HttpUtility.JavaScriptStringEncode(yesToUri), HttpUtility.JavaScriptStringEncode(noToUri));
			this.AddScript(script);
		}
		#endregion

		#region 执行确定
		protected void ConfirmAndDo(string message, string yesToDo, string noToDo)
		{
			// yesToDo and noToDo are inserted as raw script.
			string script = "if(confirm('" + HttpUtility.JavaScriptStringEncode(message) + "')){" + yesToDo + "}else{" + noToDo + "}";
			this.AddScript(script);
        }
		#endregion

        #endregion
	}

    #region 样式与脚本相对类


	#region ResourceData
	/// <summary>
	/// 资源基本单位
	/// </summary>
	public class ResourceData
	{
		private string _url;

		/// <summary>
		/// 资源URL
		/// </summary>
		public string Url
		{
			get { return _url; }
		}

		private Position _position;

		/// <summary>
		/// 资源被呈现的位置
		/// </summary>
		public Position Position
		{
			get { return _position; }
		}
        /// <summary>
		/// 初始化 <see cref="ResourceData"/> 对象的新实例
		/// </summary>
		/// <param name="url">资源URL</param>
		/// <param name="position">资源被呈现的位置</param>
		public ResourceData(string url, Position position)
        {
            _url = url;
            _position = position;
        }
    }
	#endregion

	#region ResourceItem
	/// <summary>
	/// 资源单位
	/// </summary>
	public class ResourceItem : ResourceData
	{
		/// <summary>
		/// 初始化 <see cref="ResourceItem"/> 对象的新实例
		/// </summary>
		/// <param name="url">资源URL</param>
		/// <param name="position">资源被呈现的位置</param>
		public ResourceItem(string url, Position position)
			: base(url, position)
		{ }
	}
	#endregion



    #endregion
}
