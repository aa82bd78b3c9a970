/*
 * Wraps one lazily created log4net logger behind static methods. CurLog builds the logger on first
 * use and falls back to a FileLog if setup throws. Debug, Info and Fatal pass messages straight
 * through. Error also logs the current web request and the calling methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using log4net;
using System.IO;
using System.Diagnostics;
using System.Web;
using System.Reflection;

/// <summary>
/// 日志操作类
/// </summary>
public abstract class Log
{
    private static ILog _log;
    public static ILog CurLog
    {
        get
        {
            if (_log == null)
            {
                try
                {
                    // GetCurrentMethod is this getter, so the logger is named after the Log class.
                    _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                    // Error level being disabled is taken to mean log4net is not yet configured,
                    // so Config\log4net.config under the application base directory is loaded and
                    // the logger fetched again.
                    if (!_log.IsErrorEnabled)
                    {
                        log4net.Config.XmlConfigurator.Configure(
                            new FileInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\\Config\\log4net.config"));
                        _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
                    }
                }
                catch (Exception ex)
                {
                    // After a setup failure _log is non-null, so the FileLog serves every later
                    // call.
                    _log = new FileLog();
                    _log.Error(ex);
                }
            }
            return _log;
        }
    }

    /// <summary>
    /// 获取其它需要记录的信息，为用户名称、来源url、请求方式、Request信息、客户端ip
    /// </summary>
    /// <returns></returns>
    private static string GetOtherInformation()
    {
        HttpContext context = HttpContext.Current;
        // Outside a web request there is no context, and an empty string is returned.
        if (context != null)
        {
            HttpBrowserCapabilities browser = new HttpBrowserCapabilities();  //创建HttpBrowserCapabilities对象
            browser = context.Request.Browser;  //获取客户游览器类型

            string url = string.Empty;  //定义一个字符串，接收客用户来自页面的URL
            if (context.Request.ServerVariables["HTTP_REFERER"] != null)
            {
                url = context.Request.ServerVariables["HTTP_REFERER"].ToString().Trim();  //获取客户端信息(用户来自哪个页面)  
            }
            //如果没取到就再取一次
            if (string.IsNullOrEmpty(url))
            {
                url = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : string.Empty;  //获取客户端信息(用户来自哪个页面)
            }

            //用户名称
            string userName = "游客";
            if (context.Session != null)
            {
                // If a session exists but holds no username under this key, userName becomes null
                // and prints as empty.
                userName = context.Session["__obvilix__mem_username"] as string;
            }
            //Request.Header
            string header = string.Empty;
            if (context.Request.Headers != null)
            {
                // This collection converts back to URL-encoded name=value pairs joined by "&". An
                // "&" inside a value is therefore %26, so the replace splits only between headers,
                // and UrlDecode restores the text.
                NameValueCollection safeHeaders = HttpUtility.ParseQueryString(string.Empty);
                safeHeaders.Add(context.Request.Headers);
                safeHeaders.Remove("Cookie");
                safeHeaders.Remove("Authorization");
                header = safeHeaders.ToString().Replace("&", "\r\n");
                if (context.Server != null)
                {
                    header = context.Server.UrlDecode(header);
                }
            }
            //返回
            string otherInfo = string.Format(
@"
用户名：{0}
客户机IP：{1}
操作系统：{2}
游览器：{3}
实际URL：{9}
真实请求URL：{8}
请求方式：{4}
来源URL：{5}
请求UserAgent：{6}
请求头部：
{7}",
userName,
IXTEZO.ComUtls.HostAddress,
browser.Platform,
browser.Browser,
context.Request.HttpMethod,
url,
context.Request.UserAgent,
header,
context.Request.Url,
context.Request.RawUrl);
            return otherInfo;
        }
        return string.Empty;
    }

    public static void Debug(object message)
    {
        CurLog.Debug(message);
    }

    public static void Info(object message)
    {
        CurLog.Info(message);
    }

    public static void Fatal(object message)
    {
        CurLog.Fatal(message);
    }

    public static void Error(object message)
    {
        // The message is logged first on its own; context and call chain follow as a second error
        // entry.
        CurLog.Error(message);
        StackTrace ss = new StackTrace(true);
        //附加其它信息
        StringBuilder sb = new StringBuilder(GetOtherInformation() + "\r\n");
        sb.AppendLine("执行方法：");
        MethodBase mb = null;
        // Frames 1 to 9 cover up to nine callers, stopping at the first missing frame; a line
        // reads like "方法1：Page.Save(System.String name)".
        for (int i = 1; i < 10; i++) //从第二个frame开始匹配，第一个frame就是本行，不用输出
        {
            StackFrame frame = ss.GetFrame(i);
            mb = frame != null ? frame.GetMethod() : null;
            if (mb == null)
            {
                break;
            }
            sb.Append("方法" + i + "：" + mb.DeclaringType.Name + "." + mb.Name);
            ParameterInfo[] objParams = mb.GetParameters();
            if (objParams.Length > 0)
            {
                sb.Append("(");
                int j = 0;
                foreach (ParameterInfo p in objParams)
                {
                    if (j > 0)
                    {
                        sb.Append(" , ");
                    }
                    sb.Append(p);
                    j++;
                }
                sb.Append(")");
            }
            sb.Append("\r\n");
        }
        CurLog.Error(sb.ToString());
    }
}
