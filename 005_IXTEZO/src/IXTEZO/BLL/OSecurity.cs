/*
 * Screens web submissions and derives hashed keys. SecurityCheck runs only the checks requested,
 * in a fixed order: forbidden IP, submit-blocked IP, comment switch, submit frequency, then verify
 * code. The first check that fails redirects to the message page and returns false. The frequency
 * and verify-code checks read and change session state (LastPost and VerifyCode), so running them
 * uses that state up. The key helpers hash a value together with OConfig.Common.SignalCode, so the
 * same input always gives the same key.
 */
using System;
using System.Web;
using System.Web.Security;
using IXTEZO.Utls;
using IXTEZO.OEnum;
using IXTEZO.Entities;
using IXTEZO.OConfig;

namespace IXTEZO.BLL
{
    /// <summary>
    /// 系统安全服务
    /// 检测及防范用户非法提交的内容
    /// </summary>
    public abstract class OSecurity
    {
        /// <summary>
        /// 安全检查
        /// </summary>
        /// <param name="checkingTypes"></param>
        /// <returns>true: 通过安全检查 ; false : 未必通过安全检查</returns>
        public static bool SecurityCheck(string verCode, params IXTEZO.OEnum.Common.CheckingType[] checkingTypes)
        {
            // 检查IP
            if (Contain(checkingTypes, IXTEZO.OEnum.Common.CheckingType.CheckIP))
            {
                // The client address from ComUtls.HostAddress is matched against the configured
                // forbidden list.
                if (ComUtls.IsForbiddenIP(IXTEZO.OConfig.GlobalConfig.ForbiddenIPs, ComUtls.HostAddress))
                {
                    ToMessagePage("对不起，您的IP（或IP段）被列入禁止访问本站，请联系管理员。");
                    return false;
                }
            }
            if (Contain(checkingTypes, IXTEZO.OEnum.Common.CheckingType.CheckBlocIP))
            {
                if (ComUtls.IsForbiddenIP(IXTEZO.OConfig.GlobalConfig.BlockToSubmitIPs, ComUtls.HostAddress))
                {
                    ToMessagePage("Sorry, 您的IP或所在IP段被禁止提交数据，请联系管理员。");
                    return false;
                }
            }
            // 评论 禁止
            if (Contain(checkingTypes, IXTEZO.OEnum.Common.CheckingType.CheckComment))
            {
                if (!IXTEZO.OConfig.GlobalConfig.Commentabled)
                {
                    ToMessagePage("对不起，系统不允许评论。");
                    return false;
                }
            }

            // 检查频率
            if (Contain(checkingTypes, IXTEZO.OEnum.Common.CheckingType.CheckSubmitFrequency))
            {
                // A passing frequency check records now as the last post time, so every passing
                // call counts as a submission.
                if (!CheckSubmitFrequency(IXTEZO.OConfig.GlobalConfig.GlobalSubmitDataInterval))
                {
                    ToMessagePage("为了避免可能的恶意数据提交，系统不允许频繁提交数据，请稍等一下重新提交。");
                    return false;
                }
            }

            // 检查验证码
            if (Contain(checkingTypes, IXTEZO.OEnum.Common.CheckingType.CheckVerifyCode))
            {
                // Only an empty string gets this message; a null code falls through to
                // CheckVerifyCode, which rejects it whenever verify codes are enabled.
                if (verCode != null && verCode.Length == 0)
                {
                    ToMessagePage("验证码不可为空。");
                    return false;
                }
                if (!CheckVerifyCode(verCode))
                {
                    ToMessagePage("验证错误或者已过期，请刷新验证码并重新输入。");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Response.Redirect with one argument also ends the current response.
        /// </summary>
        private static void ToMessagePage(string msg)
        {
            string btntitle = "首 页";
            string btnhref = "/";
            string defaulthref = "/";
            int delay = IXTEZO.OConfig.GlobalConfig.CommonMessageDefaultDelay;

            var msgType = IXTEZO.OEnum.Common.MessageType.Error;
            // The button title is URL-encoded, while the two links and the message are passed
            // through Encryption.Encrypt; msgType is formatted by its enum name.
            string url = string.Format("/Tools/Message.aspx?result={0}&btntitle={1}&btnhref={2}&defaulthref={3}&delay={4}&msg={5}"
                , msgType
                , HttpContext.Current.Server.UrlEncode(btntitle), IXTEZO.Utls.StringUtls.Encryption.Encrypt(btnhref, true), IXTEZO.Utls.StringUtls.Encryption.Encrypt(defaulthref, true)
                , delay, IXTEZO.Utls.StringUtls.Encryption.Encrypt(msg, true));
            HttpContext.Current.Response.Redirect(url);
        }

        /// <summary>
        /// This is a linear search; an empty array, as when SecurityCheck gets no types, returns
        /// false, so SecurityCheck then passes without any check.
        /// </summary>
        private static bool Contain(IXTEZO.OEnum.Common.CheckingType[] checkingTypes, IXTEZO.OEnum.Common.CheckingType checking)
        {
            foreach (IXTEZO.OEnum.Common.CheckingType type in checkingTypes)
            {
                if (type == checking) return true;
            }

            return false;
        }

        #region "防攻击安全字符串(秘钥)"

        /// <summary>
        /// 注册 提交支付日志等一次性操作
        /// </summary>
        /// <param name="username"></param>
        /// <param name="userEmail"></param>
        /// <returns></returns>
        public static string GetInitationRegisterKey(string username, string userEmail)
        {
            // The hashed text is "username-SignalCode-email", so changing either the name or the
            // email changes the key.
            string key = StringUtls.MD5(string.Format("{0}-{1}-{2}", username, OConfig.Common.SignalCode, userEmail));
            return key;
        }

        /// <summary>
        /// 获取登录秘钥，可以自动验证
        /// </summary>
        /// <returns></returns>
        public static string GetNormalKey(string val)
        {
            // This uses the same "value-SignalCode" format as the mail subscription and activation
            // keys, so all three return the same key for the same input.
            string key = StringUtls.MD5(string.Format("{0}-{1}", val, OConfig.Common.SignalCode));
            return key;
        }

        /// <summary>
        /// 邮件订阅秘钥
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static string GetMailSubscriptionKey(string email)
        {
            string key = StringUtls.MD5(string.Format("{0}-{1}", email, OConfig.Common.SignalCode));
            return key;
        }

        /// <summary>
        /// 获取激活码
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static string GetActiveMembershpKey(string username)
        {
            string key = StringUtls.MD5(string.Format("{0}-{1}", username, OConfig.Common.SignalCode));
            return key;
        }

        #endregion


        /// <summary>
        /// 检查验证码
        /// </summary>
        /// <param name="verCode"></param>
        /// <returns></returns>
        public static bool CheckVerifyCode(string verCode)
        {
            // When verify codes are disabled, any input passes and the session code is left
            // unchanged.
            if (!IXTEZO.OConfig.GlobalConfig.EnableVerifyCode) return true;
            string code = IXTEZO.OSession.Common.VerifyCode;
            if (string.IsNullOrEmpty(verCode) || code == null) return false;
            // The lowercased input is compared case-sensitively with the stored code, so a match
            // needs the stored code to be lowercase.
            var result = verCode.ToLower() == IXTEZO.OSession.Common.VerifyCode;
            // The stored code is cleared after any comparison, whether it matched or not, so each
            // code can be checked only once; the early return above does not clear it.
            IXTEZO.OSession.Common.VerifyCode = null;
            return result;
        }


        /// <summary>
        /// 检测时间间隔 (不安全)
        /// </summary>
        /// <param name="lastTime"></param>
        /// <param name="minInterval"></param>
        /// <returns></returns>
        public static bool CheckInterval(DateTime lastTime,int minInterval)
        {
            // The interval must be strictly greater than minInterval seconds of local time.
            return (DateTime.Now - lastTime).TotalSeconds > minInterval;
        }




        /// <summary>
        /// PIN 加密
        /// </summary>
        /// <param name="username"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static string MakeSecurityString(int oid, string username, string pin)
        {
            // The object id, username and PIN are concatenated without separators, with a fixed
            // suffix, then MD5-hashed twice; for example oid 7, "bob", "1234" gives "7bob1234"
            // before the suffix.
            return StringUtls.MD5(StringUtls.MD5(oid + username + pin + "<PIN_SALT_PLACEHOLDER>"));
        }



        /// <summary>
        /// 检查用户提交频率
        /// </summary>
        /// <param name="frequency"></param>
        /// <returns></returns>
        public static bool CheckSubmitFrequency(int frequency)
        {
            // A post within frequency seconds of the last one is rejected, and LastPost is left
            // unchanged.
            if ((DateTime.Now - IXTEZO.OSession.Common.LastPost).TotalSeconds <= frequency)
            {
                return false;
            }
            IXTEZO.OSession.Common.LastPost = DateTime.Now;
            return true;
        }


    }
}
