/*
 * Holds mixed site settings rather than only mail ones: HTTP compression, URL expansion and
 * absolute-path flags, per-section column URL formats, and SMTP sender details. Values are kept in
 * three ways: two flags sit in private static nullable fields, the news column settings sit in the
 * application cache, and the rest are read from the config on each get. Every setter writes to
 * "~/Config/Appsetting.config" through Server.MapPath, so it needs a live HttpContext. Boolean
 * settings are parsed three different ways: with bool.Parse, with ComUtls.ParseBool plus a
 * default, or by checking for "yes".
 */
using System;
using System.Web;
using IXTEZO.Common;

namespace IXTEZO.OConfig
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public abstract class SMTP
    {
        /// <summary>
        /// A null value means "not loaded yet". These static fields are shared by every request in
        /// the application domain and are filled on the first get.
        /// </summary>
        private static bool? _EnableExpandURL = null;
        private static bool? _EnableAbsolutePath = null;

        /// <summary>
        /// 开启HTTP数据压缩
        /// </summary>
        public static bool EnableHttpCompress
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("EnableHttpCompress");
                // bool.Parse accepts only "True" or "False", in any letter case and with
                // surrounding whitespace. "yes" or an empty value throws a FormatException instead
                // of falling back.
                return bool.Parse(value);
            }
            // bool.ToString writes "True" or "False", which bool.Parse reads back.
            set { ComUtls.SetAppWebConfig("EnableHttpCompress", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 自动扩展URL
        /// </summary>
        public static bool EnableExpandURL
        {
            get
            {
                if (!_EnableExpandURL.HasValue)
                {
                    // Loaded once, with false passed as the fallback to ComUtls.ParseBool.
                    _EnableExpandURL = ComUtls.ParseBool(ComUtls.GetAppWebConfig("EnableExpandURL"), false);
                }
                // true.Equals on the nullable returns true only when the field holds true.
                return true.Equals(_EnableExpandURL);
            }
            set
            {
                // Resets the field to null so the next get reloads the value from the file instead
                // of keeping the old process-wide value.
                _EnableExpandURL = null;
                ComUtls.SetAppWebConfig("EnableExpandURL", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }
        /// <summary>
        /// 使用绝对路径
        /// </summary>
        public static bool EnableAbsolutePath
        {
            get
            {
                if (!_EnableAbsolutePath.HasValue)
                {
                    _EnableAbsolutePath = ComUtls.ParseBool(ComUtls.GetAppWebConfig("EnableAbsolutePath"), false);
                }
                return true.Equals(_EnableAbsolutePath);
            }
            set
            {
                _EnableAbsolutePath = null;
                ComUtls.SetAppWebConfig("EnableAbsolutePath", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }
        /// <summary>
        /// 新闻分栏化URL链接地址格式
        /// </summary>
        public static string NewsColumnFormatURL
        {
            get
            {
                // Uses the application cache rather than a static field. The setter removes this
                // key, so the next get reloads the value.
                object obj = ComUtls.GetCache("__obvilix__NewsColumnFormatURL");
                if (obj == null)
                {
                    obj = ComUtls.GetAppWebConfig("NewsColumnFormatURL");
                    ComUtls.AddCache("__obvilix__NewsColumnFormatURL", obj);
                }
                return obj.ToString();
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__NewsColumnFormatURL");
                ComUtls.SetAppWebConfig("NewsColumnFormatURL", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }
        /// <summary>
        /// 新闻分栏化URL中文转换
        /// </summary>
        public static bool NewsColumnFormatURLStoped
        {
            get
            {
                object obj = ComUtls.GetCache("__obvilix__NewsColumnFormatURLStoped");
                // Any cached object that is not a boxed bool, including null, counts as a miss and
                // is reloaded.
                if (!(obj is bool))
                {
                    // The fallback here is true, unlike the false fallback used by EnableExpandURL
                    // and EnableAbsolutePath.
                    obj = ComUtls.ParseBool(ComUtls.GetAppWebConfig("NewsColumnFormatURLStoped"), true);
                    ComUtls.AddCache("__obvilix__NewsColumnFormatURLStoped", obj);
                }
                return true.Equals(obj);
            }
            set
            {
                ComUtls.RemoveCache("__obvilix__NewsColumnFormatURLStoped");
                ComUtls.SetAppWebConfig("NewsColumnFormatURLStoped", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config"));
            }
        }
        /// <summary>
        /// 产品分栏化URL链接地址格式
        /// </summary>
        public static string ProductColumnFormatURL
        {
            // Not cached, unlike the news column format.
            get { return ComUtls.GetAppWebConfig("ProductColumnFormatURL"); }
            set { ComUtls.SetAppWebConfig("ProductColumnFormatURL", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 产品分栏化URL中文转换
        /// </summary>
        public static bool ProductColumnFormatURLStoped
        {
            // Parsed with bool.Parse and no fallback or cache, so a missing or non-boolean value
            // throws on every read.
            get { return bool.Parse(ComUtls.GetAppWebConfig("ProductColumnFormatURLStoped")); }
            set { ComUtls.SetAppWebConfig("ProductColumnFormatURLStoped", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 案例分栏化URL链接地址格式
        /// </summary>
        public static string ProjectColumnFormatURL
        {
            get { return ComUtls.GetAppWebConfig("ProjectColumnFormatURL"); }
            set { ComUtls.SetAppWebConfig("ProjectColumnFormatURL", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 案例分栏化URL中文转换
        /// </summary>
        public static bool ProjectColumnFormatURLStoped
        {
            get { return bool.Parse(ComUtls.GetAppWebConfig("ProjectColumnFormatURLStoped")); }
            set { ComUtls.SetAppWebConfig("ProjectColumnFormatURLStoped", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP显示名称
        /// </summary>
        public static string DisplayName
        {
            get { return ComUtls.GetAppWebConfig("DisplayName"); }
            set { ComUtls.SetAppWebConfig("DisplayName", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP发送人
        /// </summary>
        public static string Sender
        {
            // The config keys carry an "Smtp" prefix that the property names lack. Keep these key
            // strings when renaming the properties.
            get { return ComUtls.GetAppWebConfig("SmtpSender"); }
            set { ComUtls.SetAppWebConfig("SmtpSender", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP用户
        /// </summary>
        public static string Username
        {
            get { return ComUtls.GetAppWebConfig("SmtpUsername"); }
            set { ComUtls.SetAppWebConfig("SmtpUsername", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP密码
        /// </summary>
        public static string Password
        {
            // The password is stored under the key "SmtpPin".
            get { return ComUtls.GetAppWebConfig("SmtpPin"); }
            set { ComUtls.SetAppWebConfig("SmtpPin", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP服务器
        /// </summary>
        public static string Server
        {
            get { return ComUtls.GetAppWebConfig("SmtpServer"); }
            set { ComUtls.SetAppWebConfig("SmtpServer", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 是否为授权验证用户
        /// </summary>
        public static bool Authentication
        {
            get
            {
                String val = ComUtls.GetAppWebConfig("SMTPAuthentication");
                // Only "yes", in any letter case, counts as true. This flag uses yes/no text,
                // unlike the True/False text used by the flags above.
                if (val.ToLower() == "yes")
                { return true; }
                return false;
            }
            set { ComUtls.SetAppWebConfig("SMTPAuthentication", value == true ? "yes" : "no", HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// SMTP端口
        /// </summary>
        public static int Port
        {
            get
            {
                string value = ComUtls.GetAppWebConfig("SmtpPort");
                // Falls back to port 25 via ComUtls.ParseInt.
                return ComUtls.ParseInt(value, 25);
            }
            set { ComUtls.SetAppWebConfig("SmtpPort", value.ToString(), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }

    }
}
