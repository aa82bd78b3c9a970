/*
 * Sends text messages through the workec HTTP SMS service and picks message templates for order
 * states. Both sending methods can replace the password with the result of StringUtls.MD5Big. They
 * cut the content into slices of at most 67 characters, send one GET request per slice, and return
 * all response bodies joined together. EcSMS checks the number first, while EcSMSBulk passes the
 * mobile string unchanged to the batch endpoint. EcOrderContent only reads templates from the
 * global EC configuration, and no state is shared between calls.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
namespace IXTEZO.BLL
{
    public abstract class EC
    {
        /// <summary>
        /// 发送短信验证码(发送给手机客户)
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="EcName"></param>
        /// <param name="EcPwd"></param>
        /// <param name="MD5"></param>
        /// <param name="EcContent"></param>
        /// <returns>成功(1)  失败 (0)</returns>
        public static string EcSMS(string mobile, string EcName, string EcPwd, bool MD5, string EcContent, bool EcEnabled)
        {
            // Sent as the md5 query parameter; it stays 0 unless the password is converted below,
            // so the request states which form of password it carries.
            int md5 = 0;
            // Collects every response body; it stays empty when sending is disabled or the number
            // is rejected, and that empty string is what the caller receives.
            string outPut = string.Empty;

            if (EcEnabled)
            {
                if (MD5)
                {
                    // The parameter is overwritten locally, so every slice's request carries the
                    // converted value.
                    EcPwd = IXTEZO.Utls.StringUtls.MD5Big(EcPwd);
                    md5 = 1;
                }

                // Only the end of the string is anchored: it must finish with 13, 15 or 18 plus
                // nine digits, or 147 plus eight digits.
                Regex oRegex = new Regex(@"(((13|15|18)\d{9})|(147\d{8}))$");
                if (oRegex.IsMatch(mobile))
                {
                    // strCount is the number of requests sent, one per slice of at most 67
                    // characters.
                    int strCount = ComUtls.ParseIntRound(EcContent.Length, 67);
                    string smsInfo = string.Empty;
                    for (int i = 1; i < strCount + 1; i++)
                    {
                        int strContentWL = EcContent.Length;
                        // Example: with 150 characters and strCount 3, pass 1 takes indexes 0-66
                        // and pass 2 takes 67-133. Pass 3 finds 201 > 150, so it keeps the full
                        // length and takes the last 16 characters from index 134.
                        if ((67 * i) <= EcContent.Length)
                        {
                            strContentWL = 67 * i;
                        }

                        smsInfo = EcContent.Substring(67 * (i - 1), (strContentWL - (67 * (i - 1))));

                        // Each slice goes out as its own message, with the content URL-encoded and
                        // utf-8 declared as its encoding.
                        string url = "http://www.workec.com/cgi-bin/sms/sms_send?username=" + EcName + "&passwd=" + EcPwd + "&mobile=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(smsInfo) + "&code=utf-8&md5=" + md5;

                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                        // GetResponse throws on a failed request, and nothing here catches it.
                        // Slices already sent stay sent, and the exception reaches the caller.
                        HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                        // 获取读取远程服务器返回信息的 Stream 对象
                        Stream resStream = rsp.GetResponseStream();

                        // 把 Stream 的数据加载到字节数组，假定前 512 个字节为数据。
                        Byte[] Recv = new Byte[512];
                        Int32 bytes = resStream.Read(Recv, 0, 512);

                        // 持续读取远程服务器返回的数据到 Stream 对象中。
                        while (bytes > 0)
                        {   // 以 UTF8 编码格式进行编码，用于其它语言时需作改变
                            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                            // Blocks from every slice's response are appended in order, with no
                            // separator between responses.
                            outPut += enc.GetString(Recv, 0, bytes);
                            bytes = resStream.Read(Recv, 0, 512);
                        }
                        // Closing the response releases it before the next slice's request is
                        // made.
                        rsp.Close();
                    }
                }
            }

            return outPut;
        }

        /// <summary>
        /// 批量发送短信
        /// </summary>
        /// <param name="mobile"></param>
        /// <param name="EcName"></param>
        /// <param name="EcPwd"></param>
        /// <param name="MD5"></param>
        /// <param name="EcContent"></param>
        /// <returns>成功(1)  失败 (0)</returns>
        public static string EcSMSBulk(string mobile, string EcName, string EcPwd, bool MD5, string EcContent, bool EcEnabled)
        {
            int md5 = 0;
            string outPut = string.Empty;

            if (EcEnabled)
            {
                if (MD5)
                {
                    EcPwd = IXTEZO.Utls.StringUtls.MD5Big(EcPwd);
                    md5 = 1;
                }

                    // Slicing works as in EcSMS, but the number is not checked here.
                    int strCount = ComUtls.ParseIntRound(EcContent.Length, 67);
                    string smsInfo = string.Empty;
                    for (int i = 1; i < strCount + 1; i++)
                    {
                        int strContentWL = EcContent.Length;
                        if ((67 * i) <= EcContent.Length)
                        {
                            strContentWL = 67 * i;
                        }

                        smsInfo = EcContent.Substring(67 * (i - 1), (strContentWL - (67 * (i - 1))));

                        // The mobile value goes to the batch endpoint exactly as the caller passed
                        // it.
                        string url = "http://www.workec.com/cgi-bin/sms/sms_send_batch?username=" + EcName + "&passwd=" + EcPwd + "&mobile=" + mobile + "&content=" + System.Web.HttpUtility.UrlEncode(smsInfo) + "&code=utf-8&md5=" + md5;

                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                        HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();

                        // 获取读取远程服务器返回信息的 Stream 对象
                        Stream resStream = rsp.GetResponseStream();

                        // 把 Stream 的数据加载到字节数组，假定前 512 个字节为数据。
                        Byte[] Recv = new Byte[512];
                        Int32 bytes = resStream.Read(Recv, 0, 512);

                        // 持续读取远程服务器返回的数据到 Stream 对象中。
                        while (bytes > 0)
                        {   // 以 UTF8 编码格式进行编码，用于其它语言时需作改变
                            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                            outPut += enc.GetString(Recv, 0, bytes);
                            bytes = resStream.Read(Recv, 0, 512);
                        }
                        rsp.Close();
                    }
                }

            return outPut;
        }


        /// <summary>
        /// 获取订单短信内容
        /// </summary>
        /// <param name="OrderState"></param>
        /// <returns></returns>
        public static string EcOrderContent(int OrderState)
        {
            string htmlContent = string.Empty;
            // Each known order state is mapped to its configured template text. No placeholders
            // are filled here, so the caller receives the template as stored.
            switch (OrderState)
            {
                case (int)IXTEZO.OEnum.Order.OrderState.Normal:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderVerificationBefore;
                    break;
                case (int)IXTEZO.OEnum.Order.OrderState.Confirm:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderVerificationNow;
                    break;
                case (int)IXTEZO.OEnum.Order.OrderState.Delivery:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderPost;
                    break;
                case (int)IXTEZO.OEnum.Order.OrderState.Success:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderOver;
                    break;
                case (int)IXTEZO.OEnum.Order.OrderState.Abandoned:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderAbandoned;
                    break;
                case (int)IXTEZO.OEnum.Order.OrderState.Cancle:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderCancle;
                    break;
                // Any value outside the listed states gets the same template as Normal.
                default:
                    htmlContent = IXTEZO.OConfig.GlobalConfig.EC.EcOrderVerificationBefore;
                    break;
            }

            return htmlContent;
        }
    }
}
