using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.Collections;
using System.Collections.Generic;
using BlueCrystal.Data;
using IXTEZO.Utls;
using IXTEZO.Common;
using IXTEZO.OEnum.Common;
using IXTEZO.OEnum;

namespace IXTEZO.Web.UI
{
	/// <summary>
	/// Base class for pages that reads query-string parameters into properties computed once per
	/// page, builds text SQL condition fragments from them, and queues CSS and script includes per
	/// request, adding them to the page once loading completes.
	/// </summary>
	public abstract class BasePage : System.Web.UI.Page
	{
		private int LicenseColumnID = 1;
		/// <summary>
		/// Default content-type string, readable and replaceable through PageEncodeContent.
		/// </summary>
		private string _pageEncodeContent = "text/html; charset=utf-8";

		/// <summary>
		/// Messages collected during a request; HasError and GetErrorLi both read this list.
		/// </summary>
		private List<string> _ErrorList = new List<string>();
		/// <summary>
		/// 数据条件子句
		/// </summary>
		protected WhereClip NWhere;
		/// <summary>
		/// 排序方式
		/// </summary>
		protected OrderByClip NOrder;
		private Field[] _NField;
		/// <summary>
		/// 需要存储的字段
		/// </summary>
		protected Field[] NField
		{
			get
			{
				// A null backing field means "all fields", so assigning null brings back the
				// Field.All default on the next read.
				if (this._NField == null)
				{
					this._NField = new Field[] { Field.All };
				}
				return this._NField;
			}
			set
			{
				this._NField = value;
			}
		}
		/// <summary>
		/// 数值清单
		/// </summary>
		protected object[] NValues;

		/// <summary>
		/// 以SortList形式保存其参数化查询条件
		/// </summary>
		protected System.Collections.SortedList SLSQLWhere;

		/// <summary>
		/// Matches one or more four-digit groups joined by commas, e.g. "0001" or "0001,0023".
		/// </summary>
		private static Regex SIDRegex = new Regex("^\\d{4}(,\\d{4})*$");//授权栏目正则表达式
		/// <summary>
		/// Matches a positive integer with no leading zero, so "15" matches but "0" and "0015" do
		/// not.
		/// </summary>
		private static Regex IntRegex = new Regex(@"^[1-9]\d*$");       //整数正则表达式

		/// <summary>
		/// Keys into HttpContext.Current.Items, so queued styles and scripts last only for the
		/// current request and are shared by all code running in it.
		/// </summary>
		private static string styleKey = "STYLE_KEY";
		private static string scriptKey = "SCRIPT_KEY";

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
				if (this._oaction == null)
				{
					// QS returns an empty string rather than null for a missing parameter, so the
					// lowercased result is cached after the first read.
					this._oaction = this.QS("action").ToLower();
				}
				return this._oaction;
			}
		}

		/// <summary>
		/// 原始提交的排序方式
		/// </summary>
		private string _orginalOrder;
		/// <summary>
		/// 原始提交的排序方式
		/// </summary>
		protected string OrginalOrder
		{
			get
			{
				if (this._orginalOrder == null)
				{
					this._orginalOrder = this.QS("order");
					// Accepts only one bracketed column name, a pipe and 0 or 1, e.g. "[Name]|1"
					// becomes "[Name] DESC" and "[Name]|0" becomes "[Name] ASC"; any other value
					// becomes empty.
					if (Regex.Match(this._orginalOrder, @"^\[\w+\]\|(0|1)$").Success)
					{
						string[] order = this._orginalOrder.Split('|');
						string Order = order[1].ToLower() == "0" ? "ASC" : "DESC";
						this._orginalOrder = string.Format("{0} {1}", order[0], Order);
					}
					else
					{
						this._orginalOrder = string.Empty;
					}
				}
				return this._orginalOrder;
			}
		}

		/// <summary>
		/// 数据库排序方式
		/// </summary>
		private string _sqlOrder;
		/// <summary>
		/// 数据库排序方式
		/// </summary>
		protected virtual string SqlOrder
		{
			get
			{
				// Falls back to the parsed query-string order; subclasses may override the
				// property, and assigning null restores this fallback.
				if (this._sqlOrder == null)
				{
					this._sqlOrder = this.OrginalOrder;
				}
				return this._sqlOrder;
			}
			set
			{
				this._sqlOrder = value;
			}
		}

		/// <summary>
		/// 检索关键字
		/// </summary>
		private string _sqlKwd;
		/// <summary>
		/// 检索关键字
		/// </summary>
		protected string SqlKeyword
		{
			get
			{
				if (this._sqlKwd == null)
				{
					// The keyword is URL-decoded and then passed through StringUtls.FilterSql
					// before any condition uses it.
					this._sqlKwd = StringUtls.FilterSql(System.Web.HttpUtility.UrlDecode(this.QS("kwd")));
				}
				return this._sqlKwd;
			}
			set
			{
				this._sqlKwd = value;
			}
		}

		/// <summary>
		/// 检索关键字
		/// </summary>
		private string _encodedKwd;
		/// <summary>
		/// 检索关键字
		/// </summary>
		protected string EncodedKeyword
		{
			get
			{
				if (this._encodedKwd == null)
				{
					// Turns every doubled single quote in SqlKeyword back into one before
					// HTML-encoding, so the display form can differ from the form placed in SQL.
					this._encodedKwd = System.Web.HttpUtility.HtmlEncode(this.SqlKeyword.Replace("''", "'"));
				}
				return this._encodedKwd;
			}
			set
			{
				this._encodedKwd = value;
			}
		}


		/// <summary>
		/// 数据库条件
		/// </summary>
		private string _sqlWhere;
		/// <summary>
		/// 数据库条件
		/// </summary>
		protected string SqlWhere
		{
			get
			{
				// Computed once per page instance; every fragment begins with " and ", so the
				// result is meant to be appended to an existing condition.
				if (this._sqlWhere == null)
				{
					// With no keyword, or with a field list rejected by SqlField, no keyword
					// clause is added, but the column and enable filters below are still appended.
					if (string.IsNullOrEmpty(this.SqlKeyword) || string.IsNullOrEmpty(this.SqlField))
					{
						this._sqlWhere = string.Empty;
					}
					else
					{
						string[] field = SqlField.Split('|');
						// Example: field "[Title]|[Content]" and keyword "abc" give " and ([Title]
						// LIKE '%abc%' or [Content] LIKE '%abc%')"; the "###" separators are
						// trimmed at the end and replaced with " or " between terms.
						if (field.Length > 1)
						{
							StringBuilder sbWhere = new StringBuilder();
							foreach (string fd in field)
							{
								sbWhere.AppendFormat("{0} LIKE '%{1}%'###", fd, this.SqlKeyword);
							}
							this._sqlWhere = " and (" + sbWhere.ToString().TrimEnd('#').Replace("###", " or ") + ")";
						}
						else
						{
							this._sqlWhere = string.Format(" and {0} LIKE '%{1}%'", this.SqlField, this.SqlKeyword);
						}
					}
					//字段条件，支持SID和ColumnID
					string cid = QS("ddlColumnID", QS("cid"));
					if (!string.IsNullOrEmpty(cid))
					{
						// Any four-digit value matches SIDRegex first, so "1234" is treated as an
						// SID and not a ColumnID; "0001" is excluded here and then also fails
						// IntRegex, so the root column adds no filter.
						if (!cid.Equals("0001") && SIDRegex.Match(cid).Success)
						{//根据SID筛选，兼容0001根栏目
							bool hasOtherColumns = QS("othercolumns", "").Equals("true");
							if (hasOtherColumns)
							{//根据SID及OtherColumns筛选
								// Example: cid "0001,0023" gives " and (SID LIKE '%0001,0023%' or
								// OtherColumns Like'%$$23$$%')", using the last group with its
								// leading zeros stripped.
								this._sqlWhere +=
									string.Format(" and ({0} LIKE '%{1}%' or OtherColumns Like'%$${2}$$%')", "SID", cid, cid.Substring(cid.LastIndexOf(',') + 1).TrimStart('0'));
							}
							else
							{
								this._sqlWhere += string.Format(" and {0} LIKE '%{1}%'", "SID", cid);
							}
						}
						else if (IntRegex.Match(cid).Success)
						{
							this._sqlWhere += string.Format(" and {0}='{1}'", "ColumnID", cid);
						}
					}
					// Added only when the "enable" parameter parses as an integer, e.g. enable=1
					// gives " and enable=1".
					this._sqlWhere += this.GetWhere<int>("enable", " and enable={0}"); //启用
				}
				return this._sqlWhere;
			}
			set
			{
				this._sqlWhere = value;
			}
		}
		/// <summary>
		/// Formats the query-string value of key into the template temp, after validating it
		/// according to the type T; an empty value, an unmatched type or a failed parse returns an
		/// empty string.
		/// </summary>
		public string GetWhere<T>(string key, string temp, string dateformat)
		{
			string val = this.QS(key).Trim();
			if (!string.IsNullOrEmpty(val))
			{
				// Switches on the lowercased CLR type name, e.g. Int32 becomes "int32" and
				// DateTime becomes "datetime".
				switch (typeof(T).Name.ToLower())
				{
					case "string":
						val = val.ToString();
						if (!string.IsNullOrEmpty(val))//非空白字符串
						{
							return string.Format(temp, val);
						}
						break;
					case "bool":
						ComUtls.ParseBool(val, false);
						return string.Format(temp, val);
					case "int32":
					case "int64":
					case "int":
						// -1 is the failure sentinel, so a literal "-1" is treated as invalid; on
						// success the original text, not the parsed number, goes into the
						// template.
						Int64 vl = ComUtls.ParseInt(val, -1);
						if (vl != -1)
						{
							return string.Format(temp, val);
						}
						break;
					case "datetime":
						// DateTime.Now is the parse fallback, and the clause is added only when
						// the parsed value differs from it; the date is then reformatted with
						// dateformat.
						DateTime nowTime = DateTime.Now;
						DateTime nowVal = ComUtls.ParseDateTime(val, nowTime);
						if (!nowTime.Equals(nowVal))
						{
							return string.Format(temp, nowVal.ToString(dateformat));
						}
						break;
				}
			}
			return string.Empty;
		}
		public string GetWhere<T>(string key, string temp)
		{
			// Dates default to the "yyyy-MM-dd" format.
			return this.GetWhere<T>(key, temp, "yyyy-MM-dd");
		}

		/// <summary>
		/// 条件的字段名
		/// </summary>
		private string _sqlField;
		/// <summary>
		/// 条件的字段名
		/// </summary>
		protected string SqlField
		{
			get
			{
				if (this._sqlField == null)
				{
					this._sqlField = this.QS("field");
					// With a keyword but no explicit field, the search defaults to the [Title]
					// column.
					if (string.IsNullOrEmpty(this._sqlField) && !string.IsNullOrEmpty(this.SqlKeyword))
					{
						this._sqlField = "[Title]";
					}
					// Only bracketed names joined by pipes pass, e.g. "[Title]|[Author]"; anything
					// else becomes empty, which suppresses the keyword clause in SqlWhere.
					if (!Regex.Match(this._sqlField, @"^\[\w+\d*\](\|\[\w+\d*\])*$").Success)
					{
						this._sqlField = string.Empty;
					}
				}
				return this._sqlField;
			}
			set
			{
				this._sqlField = value;
			}
		}

		/// <summary>
		/// 获取页大小
		/// </summary>
		/// <returns>整数</returns>
		protected int GetPageSize()
		{
			// Looks up a page size configured per page file name and keeps the lookups in one
			// shared cached Hashtable.
			const string CACHENAME = "manager_pagesize";
			//获取当前文件名
			string key = Request.Url.AbsolutePath.ToLower();
			//获取所请求文件部分
			key = key.Substring(key.LastIndexOf('/') + 1);
			//获取后缀的位置
			int dotIndex = key.IndexOf('.');
			// Example: "/admin/newslist.aspx" gives the key "newslist_manager_pagesize".
			key = (dotIndex >= 0 ? key.Substring(0, dotIndex) : key) + "_" + CACHENAME;
			//获取逻辑文件名所对应的页大小
			Hashtable hsManagerPageSize = ComUtls.GetCache(CACHENAME) as Hashtable;
			if (hsManagerPageSize == null)
			{
				hsManagerPageSize = new Hashtable();
			}
			string pagsize = hsManagerPageSize[key] as string;//PageSize
			if (pagsize == null)
			{
				// On a cache miss the value comes from the global configuration, is added under a
				// lock with a recheck so that concurrent requests do not add it twice, and the
				// table is cached again for one day.
				pagsize = OConfig.GlobalConfig.Get(key);
				lock (hsManagerPageSize)
				{
					object obj = hsManagerPageSize[key];
					if (obj == null)
					{
						hsManagerPageSize.Add(key, pagsize);
					}
				}
				ComUtls.AddCache(CACHENAME, hsManagerPageSize, DateTime.Now.AddDays(1.0));
			}
			// A missing or unparseable configured value falls back to
			// OConfig.Admin.DefaultPageSize.
			return ComUtls.ParseInt(pagsize, OConfig.Admin.DefaultPageSize);
		}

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
				if (this._pageSize < 1)
				{
					// The "ps" query parameter overrides the configured size; any result below 1
					// is recomputed on the next read.
					this._pageSize = ComUtls.ParseInt(QS("ps"), this.GetPageSize());
				}
				return this._pageSize;
			}
			set
			{
				if (value < 1)
				{
					throw new Exception("非法参数，参数值必须为大于 0 的整数。");
				}
				this._pageSize = value;
			}
		}

		/// <summary>
		/// 当前页码
		/// </summary>
		private int _pageIndex = -1;
		/// <summary>
		/// 当前页码
		/// </summary>
		protected int PageIndex
		{
			get
			{
				if (this._pageIndex < 1)
				{
					// Defaults to page 1 when "page" is missing or unparseable.
					this._pageIndex = ComUtls.ParseInt(QS("page"), 1);
				}
				return this._pageIndex;
			}
			set
			{
				if (value < 1)
				{
					throw new Exception("非法参数，参数值必须为大于 0 的整数。");
				}
				this._pageIndex = value;
			}
		}

		/// <summary>
		/// 查询的记录数
		/// </summary>
		private int _recordCnt = -1;
		/// <summary>
		/// 查询的记录数
		/// </summary>
		protected int RecordCount
		{
			get
			{
				if (this._recordCnt < 0)
				{
					// -1 means the count is unknown; it is taken from "rc" and read again while it
					// stays negative.
					this._recordCnt = ComUtls.ParseInt(QS("rc"), -1);
				}
				return this._recordCnt;
			}
			set
			{
				this._recordCnt = value;
			}
		}

		protected int RecordCountVariable = -1;

		/// <summary>
		/// 对象编号
		/// </summary>
		private int? _oid = null;
		/// <summary>
		/// 对象编号
		/// </summary>
		protected int OID
		{
			get
			{
				// The nullable field marks the value as computed, so a -1 result (missing or bad
				// "oid") is cached too.
				if (!this._oid.HasValue)
				{
					this._oid = ComUtls.ParseInt(QS("oid"), -1);
				}
				return this._oid.Value;
			}
			set
			{
				this._oid = value;
			}
		}

		/// <summary>
		/// 页编码
		/// </summary>
		public string PageEncodeContent
		{
			get { return _pageEncodeContent; }
			set { _pageEncodeContent = value; }
		}

		/// <summary>
		/// IP地址
		/// </summary>
		public string IP
		{
			get { return ComUtls.HostAddress; }
		}

		protected List<string> ErrorList
		{
			get { return _ErrorList; }
			set { _ErrorList = value; }
		}
		/// <summary>
		/// 是否存在错误
		/// </summary>
		protected bool HasError
		{
			get { return _ErrorList.Count > 0; }
		}

		/// <summary>
		/// Returns an empty string when no errors were collected; each message is placed inside the
		/// li tag as it is.
		/// </summary>
		protected string GetErrorLi()
		{//将后台页收集的错误信息生成li列表
			StringBuilder sb = new StringBuilder();
			foreach (string strErr in _ErrorList)
			{
				sb.AppendFormat("<li>{0}</li>", strErr);
			}
			return sb.ToString();
		}

		protected void ShowMsgPages(string btnTitle, string btnHref, string defaultHref, int delay, string msg, MessageType msgType)
		{//信息页面
			// The button title is URL-encoded, while both hrefs and the message are passed through
			// StringUtls.Encryption.Encrypt before they go into the message page's query string.
			string url = string.Format("/Tools/Message.aspx?result={0}&btntitle={1}&btnhref={2}&defaulthref={3}&delay={4}&msg={5}"
				, msgType.ToString(), Server.UrlEncode(btnTitle),
				StringUtls.Encryption.Encrypt(btnHref, true), StringUtls.Encryption.Encrypt(defaultHref, true), delay.ToString(), StringUtls.Encryption.Encrypt(msg, true));
			// Response.Redirect with one argument ends the response, so code after a call to this
			// method does not run.
			Response.Redirect(url);
		}		

		/// <summary>
		/// Maps a numeric license status code from 1 to 8 to an HTML message with a link; any other
		/// code gets the default text.
		/// </summary>
		protected string GetLicneseMsg(int type)
		{
			string message = string.Empty;
			switch (type)
			{
				case 1:
					message = "对不起，您的授权证书可能出于以下原因导致网站不能正常访问,<br>1>授权证书不存在，请检查网站根目录是否存在License.lic授权证文件；"
					   + "<br>2>授权证书过期，请检查您的授权证书有效时间；<br>3>授权证书已经失效，一般都是网站迁移之后，旧的授权证书被回收；<br>如需要正常使用，请<a href='/Tools/ApplyLicense.aspx'>购买</a>";
					break;
				case 2:
					message = "对不起，您的授权证书无效，被非法篡改<br>如需要正常使用，<a href='/Tools/ApplyLiense.aspx'>马上申请</a>.";
					break;
				case 3:
					message = "对不起，您的授权证书不能应用在此服务器，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
					break;
				case 4:
					message = "对不起，您的授权证书没有包含当前域名信息，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
					break;
				case 5:
					message = "对不起，您的网站使用时间已经到期，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>.";
					break;
				case 6:
					message = "对不起，您的授权证书被锁定，目前无法使用，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>";
					break;
				case 7:
					message = "对不起，您的授权证书不能使用在此产品上，请重新申请授权证书，一旦授权证书申请成功，网站马上能够正常访问，<a href='/Tools/ApplyLicense.aspx'>马上申请</a>";
					break;
				case 8:
					message = "对不起，您的授权证书无效，被非法篡改<br>如需要正常使用，<a href='/Tools/ApplyLiense.aspx'>马上申请</a>.";
					break;
				default:
					message = "对不起，您的授权证书可能出于以下原因导致网站不能正常访问,<br>1>授权证书不存在，请检查网站根目录是否存在License.lic授权证文件；"
						+ "<br>2>授权证书已经失效，一般都是网站迁移之后，旧的授权证书被回收；<br>如需要正常使用，请<a href='/Tools/ApplyLicense.aspx'>购买</a>";
					break;
			}
			return message;
		}

		#region 重写页面加载事件加载方法
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			//参数化存储
			SLSQLWhere = new System.Collections.SortedList();
			SLSQLWhere.Clear();
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		protected override void OnLoadComplete(EventArgs e)
		{

			base.OnLoadComplete(e);
			// Runs after Load so that styles and scripts queued by the page and its controls
			// during loading are included; stylesheets are added before scripts.
			this.RenderStyleSheets();
			this.RenderScript();
		}
		#endregion

		/// <summary>
		/// 添加CSS样式
		/// </summary>
		public static void AddStyle(string key, string url)
		{
			AddStyle(key, url, Position.Default);
		}

		/// <summary>
		/// 添加CSS样式
		/// </summary>
		public static void AddStyle(string key, string url, Position position)
		{
			// Keys are lowercased, so they match regardless of case, and adding an existing key
			// replaces its URL and position.
			key = key.ToLower();

			Dictionary<string, StyleItem> styles =
				HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;

			if (styles == null)
			{
				// The dictionary is created on first use and stored in the request items for later
				// calls.
				styles = new Dictionary<string, StyleItem>();
				HttpContext.Current.Items[styleKey] = styles;
			}

			styles[key] = new StyleItem(url, position);
		}

		/// <summary>
		/// 删除CSS样式
		/// </summary>
		public static void RemoveStyle(string key)
		{
			key = key.ToLower();

			Dictionary<string, StyleItem> styles =
				HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;

			// Does nothing when no style has been queued in this request.
			if (styles != null && !string.IsNullOrEmpty(key))
			{
				styles.Remove(key);
			}
		}

		/// <summary>
		/// 呈现CSS样式
		/// </summary>
		protected void RenderStyleSheets()
		{
			// Three passes add every First item, then every Default item, then every Last item;
			// within one position the order follows the dictionary's enumeration.
			RenderStyleSheets(Position.First);
			RenderStyleSheets(Position.Default);
			RenderStyleSheets(Position.Last);
		}

		/// <summary>
		/// 呈现CSS样式
		/// </summary>
		protected void RenderStyleSheets(Position position)
		{
			Dictionary<string, StyleItem> styles =
				HttpContext.Current.Items[styleKey] as Dictionary<string, StyleItem>;

			if (styles != null && styles.Count > 0)
			{
				foreach (StyleItem item in styles.Values)
				{
					if (item.Position == position)
					{
						ComUtls.AddCssFile(this, item.Url);
					}
				}
			}
		}
		 /// <summary>
		/// 添加脚本调用
		/// </summary>
		public static void AddScript(string key, string url)
		{
			AddScript(key, url, Position.Default);
		}

		/// <summary>
		/// 添加脚本调用
		/// </summary>
		public static void AddScript(string key, string url, Position position)
		{
			// Same rules as AddStyle: keys are case-insensitive and the last add wins.
			key = key.ToLower();

			Dictionary<string, ScriptItem> scripts =
				HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;

			if (scripts == null)
			{
				scripts = new Dictionary<string, ScriptItem>();
				HttpContext.Current.Items[scriptKey] = scripts;
			}

			scripts[key] = new ScriptItem(url, position);
		}

		/// <summary>
		/// 删除脚本调用
		/// </summary>
		public static void RemoveScript(string key)
		{
			key = key.ToLower();

			Dictionary<string, ScriptItem> scripts =
				HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;

			if (scripts != null && !string.IsNullOrEmpty(key))
			{
				scripts.Remove(key);
			}
		}

		/// <summary>
		/// 呈现脚本调用
		/// </summary>
		protected void RenderScript()
		{
			// Scripts are added in the same First, Default, Last order as stylesheets.
			RenderScript(Position.First);
			RenderScript(Position.Default);
			RenderScript(Position.Last);
		}

		/// <summary>
		/// 呈现脚本调用
		/// </summary>
		protected void RenderScript(Position position)
		{
			Dictionary<string, ScriptItem> scripts =
				HttpContext.Current.Items[scriptKey] as Dictionary<string, ScriptItem>;

			if (scripts != null && scripts.Count > 0)
			{
				foreach (ScriptItem item in scripts.Values)
				{
					if (item.Position == position)
					{
						ComUtls.AddScriptFile(this, item.Url);
					}
				}
			}
		}

		/// <summary>
		/// 添加 META 数据
		/// </summary>
		protected void AddMeta(string tag, string content)
		{
			ComUtls.AddMeta(this, tag, content);
		}

		/// <summary>
		/// Edit is an alias with the same value as Update (3).
		/// </summary>
		public enum RequestActions { Delete = 1, Insert = 2, Update = 3, Query = 4, Edit = Update }

		#region 获取请求参数值

		/// <summary>
		/// 获取QueryString值
		/// </summary>
		/// <param name="paraName">参数名称</param>
		/// <returns>参数值</returns>
		protected string QS(string paraName)
		{
			return this.QS(paraName, string.Empty);
		}

		/// <summary>
		/// 获取QueryString值
		/// </summary>
		/// <param name="paraName">参数名称</param>
		/// <param name="defaultVal">默认值</param>
		/// <returns>参数值</returns>
		protected string QS(string paraName, string defaultVal)
		{
			// A missing parameter returns defaultVal, but a parameter that is present and empty
			// returns an empty string.
			string queryVal = this.Request.QueryString[paraName];

			if (queryVal == null)
			{
				return defaultVal;
			}

			// Values flagged by ComUtls.IsContainsSqlChar redirect to the message page; Redirect
			// with true ends the response by throwing, so the empty return is normally not
			// reached.
			if (ComUtls.IsContainsSqlChar(queryVal))
			{
				HttpContext.Current.Response.Redirect("~/tools/message.aspx?msg=" +
					StringUtls.Encryption.Encrypt("对不起,您的查询包含非法字符串,请检查网页路径,感谢您对云帆网的支持!", true), true);
				return string.Empty;
			}
			else
				return queryVal;
		}

		/// <summary>
		/// 获取Form值
		/// </summary>
		/// <param name="paraName">参数名称</param>
		/// <returns>参数值</returns>
		protected string RF(string paraName)
		{
			return this.RF(paraName, string.Empty);
		}

		/// <summary>
		/// 获取Form值
		/// </summary>
		/// <param name="paraName">参数名称</param>
		/// <param name="defaultVal">默认值</param>
		/// <returns>参数值</returns>
		protected string RF(string paraName, string defaultVal)
		{
			// Same rules as QS, applied to posted form fields.
			string queryVal = this.Request.Form[paraName];

			if (queryVal == null)
			{
				return defaultVal;
			}

			if (ComUtls.IsContainsSqlChar(queryVal))
			{
				HttpContext.Current.Response.Redirect("~/tools/message.aspx?msg=" +
					StringUtls.Encryption.Encrypt("对不起,您的查询包含非法字符串,请检查网页路径,感谢您对云帆网的支持!", true), true);
				return string.Empty;
			}
			else
				return queryVal;
		}
		#endregion

		/// <summary>
		/// 存放标记的变量
		/// </summary>
		private string _otag;
		/// <summary>
		/// 存放标记的变量
		/// </summary>
		protected string OTag
		{
			get
			{
				if (this._otag == null)
				{
					this._otag = this.QS("tag");
					// Keeps only values made entirely of word characters; anything else becomes
					// empty.
					if (!Regex.Match(this._otag, @"^\w+$").Success)
					{
						this._otag = string.Empty;
					}
				}
				return this._otag;
			}
			set
			{
				this._otag = value;
			}
		}
		protected T Get<T>() where T : Entity
		{
			// Uses OID, so a request without a valid "oid" asks for id -1.
			return DbSession.Default.Get<T>(this.OID);
		}

		protected T Get<T>(int objId) where T : Entity
		{
			return DbSession.Default.Get<T>(objId);
		}

		protected T Get<T>(WhereClip whereClip) where T : Entity
		{
			return DbSession.Default.Get<T>(whereClip);
		}

		#region 添加Script&Alert
		/// <summary>
		/// Script模式
		/// </summary>
		private const string _scriptFmt =
			"<script type=\"text/javascript\">{0}</script>";
		/// <summary>
		/// 添加js脚本到页面头部
		/// </summary>
		/// <param name="script"></param>
		protected void AddScriptToHeader(string script)
		{
			script = string.Format(_scriptFmt, script);
			// A new GUID key each time means every call registers its own block, even when the
			// script text is identical.
			this.ClientScript.RegisterClientScriptBlock(this.GetType(), Guid.NewGuid().ToString(), script);
		}

		/// <summary>
		/// 随机数种子
		/// </summary>
		protected static int RandomSeed = 0;

		/// <summary>
		/// 添加js脚本到页面尾部
		/// </summary>
		/// <param name="script"></param>
		public void AddScript(string script)
		{
			script = string.Format(_scriptFmt, script);
			// Seeding with an incrementing counter gives each call a different key, so repeated
			// calls register separate startup scripts, which render at the end of the form.
			Random r = new Random(BasePage.RandomSeed);
			BasePage.RandomSeed++;
			this.ClientScript.RegisterStartupScript(this.GetType(), r.Next().ToString(), script);

		}

		/// <summary>
		/// 弹出消息
		/// </summary>
		/// <param name="message"></param>
		protected void Alert(string message)
		{
			// JavaScriptStringEncode escapes quotes and backslashes so the message stays inside
			// the single-quoted literal.
			this.AddScript(string.Format("alert('{0}')", HttpUtility.JavaScriptStringEncode(message)));
		}

		/// <summary>
		/// 弹出消息到某个Url
		/// </summary>
		/// <param name="message"></param>
		protected void AlertAndRedirect(string message,string url)
		 {
			   string script = string.Format("alert('{0}');location.href='{1}';", HttpUtility.JavaScriptStringEncode(message), HttpUtility.JavaScriptStringEncode(url));
				this.AddScript(script);
		   }

		/// <summary>
		/// Confirm并跳转
		/// </summary>
		/// <param name="message"></param>
		/// <param name="yesToUri"></param>
		/// <param name="noToUri"></param>
		protected void ConfirmAndRedirect(string message, string yesToUri, string noToUri)
		{
			string script = string.Format("if(confirm('{0}'))location.href='{1}';else location.href='{2}'", HttpUtility.JavaScriptStringEncode(message), HttpUtility.JavaScriptStringEncode(yesToUri), HttpUtility.JavaScriptStringEncode(noToUri));
			this.AddScript(script);
		}
		/// <summary>
		/// Confirm并Do
		/// </summary>
		/// <param name="message"></param>
		/// <param name="yesToDo"></param>
		/// <param name="noToDo"></param>
		protected void ConfirmAndDo(string message, string yesToDo, string noToDo)
		{
			// Only the message is encoded; yesToDo and noToDo are inserted as raw JavaScript
			// statements.
			string script = "if(confirm('" + HttpUtility.JavaScriptStringEncode(message) + "')){" + yesToDo + "}else{" + noToDo + "}";
			this.AddScript(script);
		}
		#endregion

	}
}
