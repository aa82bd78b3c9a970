/*
 * Reports an exception according to OConfig.ErrorReport, returning at once when reporting is
 * switched off. Otherwise it builds an HTML body and a plain-text body from the exception's
 * InnerException, together with the time, site domain, host address and request URL. It then mails
 * the HTML, appends the text to a log file, or does both. The detail path and SaveLog both read
 * HttpContext.Current, so they need a live web request.
 */
using System;
using System.Web;
using System.Text;
using System.IO;
using IXTEZO.OEnum.Common;

namespace IXTEZO.BLL
{
    public class OError
    {
        /// <summary>
        /// Subject line used for every error mail.
        /// </summary>
        private static string SUBJECT = "Error Messaging From IXTEZO" ;

        public static void SendError(Exception ex)
        {
            // All four settings are read before the on/off check, so their getters run even when
            // reporting is disabled.
            bool  sendReport          = OConfig.ErrorReport.SendErrorReport;
            ErrorReportType repType   = OConfig.ErrorReport.ErrorReportType;
            string errLog             = OConfig.ErrorReport.ErrorReportLog;
            string addr               = OConfig.ErrorReport.ErrorReportAddressee;

            //如果不允许报告错误
            if ( ! sendReport )
            {
                return;
            } 

            StringBuilder sbHtml = new StringBuilder();
            StringBuilder sbText = new StringBuilder();

            // Details come only from InnerException. A null exception, or one with no inner
            // exception, is reported as the fixed text "unkonwn error." with no time or URL.
            if (ex == null || ex.InnerException == null)
            {
                sbHtml.Append("unkonwn error.");
                sbText.Append("unkonwn error.");
            }
            else
            {
                // Fresh builders replace the two created above. Both bodies list the same fields,
                // the HTML one in <p> tags and the text one with CRLF line ends.
                sbHtml = new StringBuilder();
                sbHtml.Append("<p>" + "<b>Time:</b>&nbsp;" + DateTime.Now.ToLocalTime() + "</p>");
                sbHtml.Append("<p>" + "<b>Message:</b>&nbsp;" + ex.InnerException.Message + "</p>");
                sbHtml.Append("<p>" + "<b>Source:</b>&nbsp;" + ex.InnerException.Source + "</p>");
                sbHtml.Append("<p>" + "<b>Stack Trace:</b>&nbsp;<pre>" + ex.InnerException.StackTrace + "</pre></p>");
                sbHtml.Append("<p>" + "<b>Site Name:</b>&nbsp;" + "IXTEZO" + "</p>");
                sbHtml.Append("<p>" + "<b>Site Domain:</b>&nbsp;" + Mem.GetCurSiteDomain() + "</p>");
                sbHtml.Append("<p>" + "<b>IP Address:</b>&nbsp;" + ComUtls.HostAddress);
                sbHtml.Append("<p>" + "<b>URL:</b>&nbsp;" + HttpContext.Current.Request.Url.ToString());

                sbText = new StringBuilder();
                sbText.Append("Time: " + DateTime.Now.ToLocalTime() + "\r\n");
                sbText.Append("Message: " + ex.InnerException.Message + "\r\n");
                sbText.Append("Source: " + ex.InnerException.Source + "\r\n");
                sbText.Append("Stack Trace: " + ex.InnerException.StackTrace + "\r\n");
                sbText.Append("Site Name: " + "IXTEZO" + "\r\n");
                sbText.Append("Site Domain: " + Mem.GetCurSiteDomain() + "\r\n");
                sbText.Append("IP Address: " + ComUtls.HostAddress + "\r\n");
                sbText.Append("URL: " + HttpContext.Current.Request.Url.ToString());
            }
              
          
            // Mail sends only the HTML body and Log writes only the text body. Any other report
            // type does both, logging first, so an exception while writing the log stops the mail
            // from being sent.
            switch (repType)
            {  
                //邮件
                case ErrorReportType.Mail:
                    ComUtls.SendMail(addr, SUBJECT, sbHtml.ToString(), true, 5);
                    break;
                
                //写Log
                case ErrorReportType.Log:
                    SaveLog(sbText.ToString(), errLog, System.Text.Encoding.UTF8 );
                    break;

                default:
                    SaveLog(sbText.ToString(), errLog, System.Text.Encoding.UTF8);
                    ComUtls.SendMail(addr, SUBJECT, sbHtml.ToString(), true, 5);
                    break;
            }
        }

        /// <summary>
        /// The path is application-relative and is resolved with Server.MapPath. The file is opened
        /// for appending in UTF-8, and each entry is followed by a dashed separator line.
        /// </summary>
        private static void SaveLog(string content, string path, Encoding encoding)
        {
            StreamWriter sw = new StreamWriter(HttpContext.Current.Server.MapPath(path), true, System.Text.Encoding.UTF8);
            sw.WriteLine(content);
            sw.WriteLine("------------------------------------------------------");
            sw.Close();
            sw.Dispose();
        }
    }

}
