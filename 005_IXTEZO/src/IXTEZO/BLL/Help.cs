/*
 * Builds and sends two emails for a submitted leave-word entry: an automatic reply to its poster
 * and a notice to a configured receiving address. Each method fills a dictionary of placeholders
 * from the entry, substitutes them into a stored template through ComUtls.ReplaceTag, and returns
 * the boolean from ComUtls.SendMail.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Net;
using IXTEZO;
using IXTEZO.Common;
using IXTEZO.Entities;
using IXTEZO.OConfig;

#endregion
namespace IXTEZO.BLL
{
    public abstract class Help
    {
       
        #region 给留言发布人发送自动回复邮件
        /// <summary>
        /// 给留言发布人发送自动回复邮件
        /// </summary>
        /// <param name="nobj">留言实体</param>
        /// <returns></returns>
        public static bool SendLeavewordMailNotifyToPoster(IXTEZO.Entities.tbLeaveword nobj)
        {
            bool result = false;
            string strSubject = GlobalConfig.MailNotify.LeavewordMailNotifyToPosterSubject;

            // Dictionary.Add throws on a repeated key, so every placeholder name added here must
            // stay unique.
            Dictionary<string, string> items = new Dictionary<string, string>();
            items.Add("site_domain", Mem.GetCurSiteDomain());
            items.Add("site_name", GlobalConfig.SiteName);
            items.Add("time", ComUtls.FormatDateTime(nobj.InputTime));
            // User-entered fields are HTML-encoded before substitution, so a contact "<b>Li</b>"
            // is inserted as "&lt;b&gt;Li&lt;/b&gt;"; time, domain and site name go in unchanged.
            items.Add("contact", WebUtility.HtmlEncode(nobj.Contact));
            items.Add("title", WebUtility.HtmlEncode(nobj.Title));
            items.Add("tel", WebUtility.HtmlEncode(nobj.TelNo));
            items.Add("mobile", WebUtility.HtmlEncode(nobj.MobileNo));
            items.Add("email", WebUtility.HtmlEncode(nobj.Email));
            items.Add("category", WebUtility.HtmlEncode(nobj.Category));
            items.Add("content", WebUtility.HtmlEncode(nobj.Content));
            // Only the poster's copy gets a service telephone value; the other notice's dictionary
            // has no such key.
            items.Add("service_tel", GlobalConfig.FindPinServiceTel);
            string strBody = ComUtls.ReplaceTag(OTemplates.LeavewordNotifyToPoster, items);

            result = ComUtls.SendMail(nobj.Email, strSubject, strBody, true, 5);
            return result;
        }
        #endregion

        #region 发送留言邮件
        /// <summary>
        /// 发送留言邮件
        /// </summary>
        /// <param name="nobj">留言实体</param>
        /// <returns></returns>
        public static bool SendLeavewordMailNotify(IXTEZO.Entities.tbLeaveword nobj)
        {
            bool result = false;
            string strSubject = GlobalConfig.MailNotify.LeavewordMailNotifySubject;
            // The subject's {$contact$} marker takes the contact exactly as entered, without the
            // HTML encoding used for the body fields.
            strSubject = strSubject.Replace("{$contact$}", nobj.Contact);

            Dictionary<string, string> items = new Dictionary<string, string>();
            items.Add("site_domain", Mem.GetCurSiteDomain());
            items.Add("site_name", GlobalConfig.SiteName);
            items.Add("time", ComUtls.FormatDateTime(nobj.InputTime));
            items.Add("contact", WebUtility.HtmlEncode(nobj.Contact));
            items.Add("title", WebUtility.HtmlEncode(nobj.Title));
            items.Add("tel", WebUtility.HtmlEncode(nobj.TelNo));
            items.Add("mobile", WebUtility.HtmlEncode(nobj.MobileNo));
            items.Add("email", WebUtility.HtmlEncode(nobj.Email));
            items.Add("category", WebUtility.HtmlEncode(nobj.Category));
            items.Add("content", WebUtility.HtmlEncode(nobj.Content));
            string strBody = ComUtls.ReplaceTag(OTemplates.LeavewordNotify, items);

            // This notice goes to the one configured receiving address, not to the poster.
            result = ComUtls.SendMail(
                GlobalConfig.ReceivingLeavewordMailAddress,
                strSubject, strBody, true, 5);
            return result;
        }
        #endregion
    }
}
