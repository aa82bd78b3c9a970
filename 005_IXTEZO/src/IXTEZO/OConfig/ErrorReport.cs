/*
 * Exposes the error-reporting settings as static properties over config keys. Each get reads the
 * config directly, with no caching. Each set writes to "~/Config/Appsetting.config" through
 * Server.MapPath, which needs a live HttpContext. The two non-string settings are stored as text:
 * a yes/no flag and a report-type word.
 */
using System;
using System.Web;
using IXTEZO.Common;
using IXTEZO.OEnum.Common;

namespace IXTEZO.OConfig
{
    /// <summary>
    /// 系统参数
    /// </summary>
    public abstract class ErrorReport
    {
        /// <summary>
        /// 发送错误报告
        /// </summary>
        public static bool SendErrorReport
        {
            // True only for "yes" in any letter case. Any other stored text reads as false.
            get { return ComUtls.GetAppWebConfig("SendErrorReport").ToLower() == "yes"; }
            set { ComUtls.SetAppWebConfig("SendErrorReport", value ? "yes" : "no", HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 错误报告形式 
        /// </summary>
        public static IXTEZO.OEnum.Common.ErrorReportType ErrorReportType
        {
            get
            {
                // "mail" maps to Mail and "log" maps to Log. Anything else, including an empty
                // value, falls through to MailLog.
                switch (ComUtls.GetAppWebConfig("ErrorReportType").ToLower())
                {
                    case "mail": return IXTEZO.OEnum.Common.ErrorReportType.Mail;
                    case "log": return IXTEZO.OEnum.Common.ErrorReportType.Log;
                    default: return IXTEZO.OEnum.Common.ErrorReportType.MailLog;
                }
            }
            // Log is written as "log" and Mail as "mail". Every other value is written as
            // "mail_log", which the getter reads back through its default branch as MailLog.
            set { ComUtls.SetAppWebConfig("ErrorReportType", value == IXTEZO.OEnum.Common.ErrorReportType.Log ? "log" : (value == IXTEZO.OEnum.Common.ErrorReportType.Mail ? "mail" : "mail_log"), HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 错误报告记录
        /// </summary>
        public static string ErrorReportLog
        {
            get { return ComUtls.GetAppWebConfig("ErrorReportLog"); }
            set { ComUtls.SetAppWebConfig("ErrorReportLog", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
        /// <summary>
        /// 报告接收人
        /// </summary>
        public static string ErrorReportAddressee
        {
            get { return ComUtls.GetAppWebConfig("ErrorReportAddressee"); }
            set { ComUtls.SetAppWebConfig("ErrorReportAddressee", value, HttpContext.Current.Server.MapPath("~/Config/Appsetting.config")); }
        }
    }
}
