/*
 * Holds the WeChat Pay merchant settings as static read-only properties. The static constructor
 * fills them once from the pay-method record flagged weixinpay. If no such record exists, the
 * loaded values stay null. NOTIFY_URL and IP are built on first read and then kept for the life of
 * the process.
 */
namespace WxPayAPI
{
    using IXTEZO.Entities;
    using System;
    using System.Runtime.CompilerServices;

    public static class WxPayConfig
    {
        private static string _APPID = null;
        private static string _APPSECRET = null;
        private static string _KEY = null;
        private static string _MCHID = null;
        private static string _NOTIFY_URL = null;
        private static string _SSLCERT_PASSWORD = null;
        private static string _IP = null;
        public const string SSLCERT_PATH = "/cert/apiclient_cert.p12";
        public const int REPORT_LEVENL = 1;
        public const int LOG_LEVENL = 3;

        /// <summary>
        /// Account gives the merchant ID and PayID gives the app ID; PayKey holds the API key and
        /// the app secret separated by "$$". An empty second part is replaced by PhotoName. If the
        /// secret is then under 10 characters, ShortDesc is used instead, and if that is also under
        /// 10 the secret is empty. For example, PayKey "K$$abc" keeps K as the key, but abc is too
        /// short, so the secret comes from ShortDesc.
        /// </summary>
        static WxPayConfig()
        {
            tbPayMethod payMethod = IXTEZO.Cart.GetPayMethod("[Flag]='weixinpay'");
            if (payMethod != null)
            {
                _MCHID = payMethod.Account;
                _APPID = payMethod.PayID;
                string[] strArray = IXTEZO.Utls.StringUtls.Split(payMethod.PayKey, "$$");
                _KEY = (strArray.Length > 0) ? strArray[0] : string.Empty;
                _APPSECRET = (strArray.Length > 1) ? strArray[1] : string.Empty;
                if (string.IsNullOrEmpty(_APPSECRET))
                {
                    _APPSECRET = payMethod.PhotoName ?? string.Empty;
                }
                if (_APPSECRET.Length < 10)
                {
                    _APPSECRET = payMethod.ShortDesc ?? string.Empty;
                }
                if (_APPSECRET.Length < 10)
                {
                    _APPSECRET = string.Empty;
                }
            }
        }

        public static string APPID
        {
            get
            {
                return _APPID;
            }
        }

        public static string MCHID
        {
            get
            {
                return _MCHID;
            }
        }

        public static string KEY
        {
            get
            {
                return _KEY;
            }
        }

        public static string APPSECRET
        {
            get
            {
                return _APPSECRET;
            }
        }

        public static string SSLCERT_PASSWORD
        {
            get
            {
                return _SSLCERT_PASSWORD;
            }
        }

        /// <summary>
        /// Built from the current site domain on first read; later reads return the stored value
        /// even if the domain changes.
        /// </summary>
        public static string NOTIFY_URL
        {
            get
            {
                if (_NOTIFY_URL == null)
                {
                    _NOTIFY_URL = IXTEZO.BLL.Mem.GetCurSiteDomain() + "/API/ResultNotifyPage.aspx";
                }
                return _NOTIFY_URL;
            }
        }

        /// <summary>
        /// Reads the server's local address for the current request on first use. Outside a
        /// request, the empty string is stored, and later reads return it as well.
        /// </summary>
        public static string IP
        {
            get
            {
                if (_IP == null)
                {
                    System.Web.HttpContext current = System.Web.HttpContext.Current;
                    if (current == null)
                    {
                        _IP = "";
                        return _IP;
                    }
                    _IP = System.Web.HttpContext.Current.Request.ServerVariables.Get("Local_Addr").ToString();
                }
                return _IP;
            }
        }
    }
}
