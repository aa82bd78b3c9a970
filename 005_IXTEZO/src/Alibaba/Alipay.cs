/*
 * Builds MD5-signed payment requests for the Alipay gateway, either as a full GET URL or as an
 * HTML form that posts to the gateway. The static GetAlipayUrl and GetAlipayForm entry points
 * first fill a sorted parameter dictionary from the payment method and order. They then create an
 * instance holding the merchant key and charset, and call BuildRequestPara, which filters the
 * parameters, signs them and appends sign and sign_type. The result is rendered as a query string
 * or as hidden form fields. Standalone static helpers are also included: MD5 hex digests, an
 * ordinal bubble sort, a separate URL builder that signs with a caller-supplied key, a plain HTTP
 * GET and a gateway timestamp query.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.IO;
using System.Net;

namespace Alibaba
{
    public class Alipay
    {
        /// <summary>
        /// 移动支付服务
        /// </summary>
        public static readonly string MC_Service = "alipay.wap.create.direct.pay.by.user";

        /// <summary>
        /// 电脑支付服务
        /// </summary>
        public static readonly string PC_Service = "create_direct_pay_by_user";


        /// <summary>
        /// 支付类型
        /// </summary>
        public static readonly string PaymentType = "1";

        /// <summary>
        /// A relative path; GetAlipaySortedDictionary prefixes it with the current site domain to
        /// build both notify_url and return_url.
        /// </summary>
        protected const string PC_ALIPAY_NOTIFY_URL = "/API/AliNotity.aspx";
        /// <summary>
        /// This evaluates to "/Mobile/API/AliNotity.aspx" and is used instead of the PC path when
        /// isMobile is true.
        /// </summary>
        protected const string MC_ALIPAY_NOTIFY_URL = "/Mobile" + PC_ALIPAY_NOTIFY_URL;

        /// <summary>
        /// 支付宝网关地址（新）
        /// </summary>
        private static string GATEWAY_NEW = "https://mapi.alipay.com/gateway.do?";

        //商户的私钥
        private string _key = "";

        //编码格式 目前支持 gbk 或 utf-8
        private string _input_charset = "";

        //签名方式 不需修改
        private static string _sign_type = "MD5";


        /// <summary>
        /// 构造函数
        /// </summary>
        public Alipay()
        {

        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="key">安全检验码</param>
        /// <param name="input_charset">编码格式</param>
        public Alipay(string key, string input_charset, string sign_type)
        {
            // The key becomes the MD5 signing secret for every request built by this instance.
            _key = key;
            // A null or empty charset falls back to utf-8 and is lowercased, so "UTF-8" and
            // "utf-8" behave the same; the parameterless constructor leaves both key and charset
            // empty.
            if (string.IsNullOrEmpty(input_charset)) input_charset = "utf-8";
            _input_charset = input_charset.ToLower();
        }

        #region 公用函数
        /// <summary>
        /// 生成摘要数据
        /// </summary>
        /// <param name="strPre">待签名字符串</param>
        /// <param name="_input_charset">编码格式</param>
        /// <returns>摘要值</returns>
        public static string GetMD5(string s, string _input_charset)
        {
            // The input is encoded with the given charset before hashing, so the same text hashed
            // as gbk and as utf-8 gives different digests.
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] t = md5.ComputeHash(Encoding.GetEncoding(_input_charset).GetBytes(s));
            StringBuilder sb = new StringBuilder(32);
            for (int i = 0; i < t.Length; i++)
            {
                // Each byte is written as two lowercase hex digits, for example 0x0A becomes "a"
                // and is padded to "0a", so 16 bytes always give 32 characters.
                sb.Append(t[i].ToString("x").PadLeft(2, '0'));
            }

            return sb.ToString();
        }
        /// <summary>
        /// 生成摘要数据
        /// </summary>
        /// <param name="strPre">待签名字符串</param>
        /// <param name="_input_charset">编码格式</param>
        /// <returns>摘要值</returns>
        public static string GetMD5(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            // This overload always hashes the UTF-8 bytes of the string.
            byte[] t = md5.ComputeHash(Encoding.GetEncoding("utf-8").GetBytes(s));
            StringBuilder sb = new StringBuilder(32);
            for (int i = 0; i < t.Length; i++)
            {
                sb.Append(t[i].ToString("x").PadLeft(2, '0'));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 冒泡法按Ascii排序
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static string[] BubbleSort(string[] r)
        {
            // The array is sorted in place by ordinal comparison, and the same array instance is
            // returned.
            int i, j; //交换标志 
            string temp;
            bool exchange;

            for (i = 0; i < r.Length; i++) //最多做R.Length-1趟排序 
            {
                exchange = false; //本趟排序开始前，交换标志应为假

                // Each pass walks from the end backward and bubbles the smallest remaining element
                // down to index i; for example ["b=2","a=1"] becomes ["a=1","b=2"] in one pass.
                for (j = r.Length - 2; j >= i; j--)
                {
                    if (System.String.CompareOrdinal(r[j + 1], r[j]) < 0)　//交换条件
                    {
                        temp = r[j + 1];
                        r[j + 1] = r[j];
                        r[j] = temp;

                        exchange = true; //发生了交换，故将交换标志置为真 
                    }
                }

                // A pass with no swaps means the array is already ordered, so the remaining passes
                // are skipped.
                if (!exchange) //本趟排序未发生交换，提前终止算法 
                {
                    break;
                }
            }

            return r;
        }
        /// <summary>
        /// 生成url
        /// </summary>
        /// <param name="param"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string CreateURL(string[] param, string key)
        {
            //构造待签名字符串
            StringBuilder sb = new StringBuilder();

            // The signed string is the raw elements joined by "&" with the key appended directly
            // and no separator; for ["partner=1","service=x"] and key "K" it is
            // "partner=1&service=xK".
            foreach (string temp in param)
            {
                sb.Append(temp + "&");
            }

            // This drops the trailing "&"; the array must be non-empty, because otherwise Remove
            // is called with index -1 and throws.
            sb.Remove(sb.Length - 1, 1);
            sb.Append(key);

            //获得32位小写MD5签名值
            string sign = GetMD5(sb.ToString(), "utf-8");

            //构造url
            {
                StringBuilder sb1 = new StringBuilder();
                sb1.Append(GATEWAY_NEW);

                foreach (string temp in param)
                {
                    // Every element must contain "=", or t[1] throws; only the value part is
                    // URL-encoded in the URL, while the signature was computed over the unencoded
                    // text.
                    string[] t = temp.Split('=');
                    sb1.Append(t[0] + "=" + System.Web.HttpUtility.UrlEncode(t[1]) + "&");
                }

                // sign_type is appended after signing, so it is not part of the signed text.
                sb1.Append("sign=" + sign + "&sign_type=MD5");
                return sb1.ToString();
            }
        }
        /// <summary>
        /// 时间戳查询方法
        /// </summary>
        /// <returns></returns>
        public static string Get_Http(string a_strUrl, int timeout)
        {
            string strResult;
            try
            {
                HttpWebRequest myReq = (HttpWebRequest)HttpWebRequest.Create(a_strUrl);
                // HttpWebRequest.Timeout is in milliseconds.
                myReq.Timeout = timeout;
                HttpWebResponse HttpWResp = (HttpWebResponse)myReq.GetResponse();
                Stream myStream = HttpWResp.GetResponseStream();
                StreamReader sr = new StreamReader(myStream, Encoding.Default);
                StringBuilder strBuilder = new StringBuilder();
                // Lines are concatenated without their line breaks.
                while (-1 != sr.Peek())
                {
                    strBuilder.Append(sr.ReadLine());
                }

                strResult = strBuilder.ToString();
            }
            catch (Exception exp)
            {
                // Any failure returns the text "错误：" followed by the exception message instead of
                // throwing, so callers must inspect the returned string.
                strResult = "错误：" + exp.Message;
            }

            return strResult;
        }
        /// <summary>
        /// 生成要请求的签名
        /// </summary>
        /// <param name="sPara">要签名的数据对象</param>
        /// <returns>签名</returns>
        private string BuildRequestMysign(Dictionary<string, string> sPara)
        {
            // The parameters are signed in the order Core.CreateLinkString produces them.
            string prestr = Core.CreateLinkString(sPara); //把数组所有元素，按照“参数=参数值”的模式用“&”字符拼接成字符串

            string mysign = "";
            // Any sign type other than "MD5" yields an empty signature.
            switch (_sign_type)
            {
                case "MD5":
                    mysign = AlipayMD5.Sign(prestr, _key, _input_charset);
                    break;
                default:
                    mysign = "";
                    break;
            }

            return mysign;
        }
        /// <summary>
        /// 生成要请求的参数数组
        /// </summary>
        /// <param name="sParaTemp">请求前的参数数组</param>
        /// <returns>要请求的参数数组</returns>
        private Dictionary<string, string> BuildRequestPara(SortedDictionary<string, string> sParaTemp)
        {
            //待加密字符串
            Dictionary<string, string> sPara = new Dictionary<string, string>();

            //待签名请求参数数组
            string mysign = "";
            // Signing runs on the filtered set, and sign and sign_type are added only afterward,
            // so neither is included in the text that is signed.
            sPara = Core.FilterPara(sParaTemp);
            //生成签名结果
            mysign = BuildRequestMysign(sPara);
            //签名结果与签名方式加入请求提交参数组中
            sPara.Add("sign", mysign);
            sPara.Add("sign_type", _sign_type);
            return sPara;
        }
        /// <summary>
        /// 生成请求的参数字符串
        /// </summary>
        /// <param name="sParaTemp"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public string BuildRequestParaToString(SortedDictionary<string, string> sParaTemp, Encoding code)
        {
            //待请求参数数组
            Dictionary<string, string> dicPara = new Dictionary<string, string>();
            dicPara = BuildRequestPara(sParaTemp);
            // GATEWAY_NEW already ends with "?", so the encoded pairs can be appended directly to
            // form the URL.
            string strRequestData = Core.CreateLinkStringUrlencode(dicPara, code);

            return GATEWAY_NEW + strRequestData;
        }


        /// <summary>
        /// 生成要请求的参数数组
        /// </summary>
        /// <param name="sParaTemp">请求前的参数数组</param>
        /// <param name="strMethod">提交方式。两个值可选：post、get</param>
        /// <param name="strButtonValue">确认按钮显示文字</param>
        /// <returns>提交表单HTML文本</returns>
        public string BuildRequest(SortedDictionary<string, string> sParaTemp, string strMethod, string strButtonValue)
        {
            //待请求参数数组
            Dictionary<string, string> dicPara = new Dictionary<string, string>();
            dicPara = BuildRequestPara(sParaTemp);

            StringBuilder sbHtml = new StringBuilder();

            // The charset is carried in the action URL's query string; strMethod must be non-null,
            // and it is trimmed and lowercased into the method attribute.
            sbHtml.Append("<form id='alipaysubmit' name='alipaysubmit' action='" + GATEWAY_NEW + "_input_charset=" + _input_charset + "' method='" + strMethod.ToLower().Trim() + "'>\r\n");

            foreach (KeyValuePair<string, string> temp in dicPara)
            {
                // Each signed parameter, including sign and sign_type, is emitted as a hidden
                // field with the same name.
                sbHtml.Append("<input type='hidden' name='" + temp.Key + "' value='" + temp.Value + "'/>\r\n");
            }

            //submit按钮控件请不要含有name属性
            sbHtml.Append("<input type='submit' value='" + strButtonValue + "' class='tijiao'>\r\n</form>\r\n");

            return sbHtml.ToString();
        }
        /// <summary>
        /// 远程获取支付宝时间戳
        /// </summary>
        /// <returns></returns>
        public static string Query_timestamp(IXTEZO.Entities.tbPayMethod paymentObj)
        {
            //构造访问query_timestamp接口的URL串
            string strUrl = GATEWAY_NEW + "service=query_timestamp&partner=" + paymentObj.PayID + "&_input_charset=utf-8";
            string encrypt_key = "";

            // The XML is loaded straight from the gateway URL with DTD processing prohibited.
            XmlTextReader Reader = new XmlTextReader(strUrl);
            Reader.DtdProcessing = DtdProcessing.Prohibit;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Reader);
            // If the response lacks this node, SelectSingleNode returns null and reading InnerText
            // throws.
            encrypt_key = xmldoc.SelectSingleNode("/alipay/response/timestamp/encrypt_key").InnerText;
            return encrypt_key;
        }

        #endregion

        /// <summary>
        /// 获取排序缓存
        /// </summary>
        /// <param name="sParaTemp"></param>
        /// <param name="paymentObj"></param>
        /// <param name="orderObj"></param>
        /// <returns></returns>
        public static SortedDictionary<string, string> GetAlipaySortedDictionary(SortedDictionary<string, string> sParaTemp, IXTEZO.Entities.tbPayMethod paymentObj, IXTEZO.Entities.tbOrder orderObj,bool isMobile)
        {
            // The caller's dictionary is filled in and returned, not copied; a null dictionary is
            // replaced by a new one.
            if (sParaTemp == null) sParaTemp = new SortedDictionary<string, string>();

            decimal orderAmount = orderObj.ActOrderAccount;
            // A negative order amount is sent as 0.
            if (orderAmount < 0) orderAmount = 0;
            var returnurl = IXTEZO.BLL.Mem.GetCurSiteDomain();
            string orderPrefix = IXTEZO.BLL.Order.GetOrderSn("AT");
            // A PayID such as "P|S" gives partner "P" and seller_id "S"; a PayID without "|" uses
            // "P" for both.
            string[] newpar = paymentObj.PayID.Split('|');

            // Each key is added only when it is missing, so any value the caller supplied wins
            // over the default.
            if (!sParaTemp.ContainsKey("partner")) sParaTemp.Add("partner", newpar[0]);
            if (!sParaTemp.ContainsKey("seller_id")) sParaTemp.Add("seller_id", newpar.Length > 1 ? newpar[1] : sParaTemp["partner"]);
            if (!sParaTemp.ContainsKey("_input_charset")) sParaTemp.Add("_input_charset", "utf-8");
            if (!sParaTemp.ContainsKey("service")) sParaTemp.Add("service", isMobile ? MC_Service : PC_Service);
            if (!sParaTemp.ContainsKey("payment_type")) sParaTemp.Add("payment_type", PaymentType);
            // Notify and return URLs are the same address: the domain plus the PC or mobile notify
            // path.
            if (!sParaTemp.ContainsKey("notify_url")) sParaTemp.Add("notify_url", returnurl + (isMobile ? MC_ALIPAY_NOTIFY_URL : PC_ALIPAY_NOTIFY_URL));
            if (!sParaTemp.ContainsKey("return_url"))sParaTemp.Add("return_url", returnurl + (isMobile ? MC_ALIPAY_NOTIFY_URL : PC_ALIPAY_NOTIFY_URL));
            // The trade number is a fresh GetOrderSn("AT") value followed by the order number.
            if (!sParaTemp.ContainsKey("out_trade_no")) sParaTemp.Add("out_trade_no", orderPrefix + orderObj.OrderNo);//这里顺便生成流水号
            if (!sParaTemp.ContainsKey("subject")) sParaTemp.Add("subject", orderObj.OrderNo);
            // The amount is formatted with two decimals, for example 12.5 becomes "12.50".
            if (!sParaTemp.ContainsKey("total_fee")) sParaTemp.Add("total_fee", orderAmount.ToString("f2"));
            if (!sParaTemp.ContainsKey("body")) sParaTemp.Add("body", orderObj.OrderNo + "即时到账");
            // app_pay is set only for mobile requests.
            if (isMobile && !sParaTemp.ContainsKey("app_pay")) sParaTemp.Add("app_pay", "Y");

            return sParaTemp;
        }

        /// <summary>
        /// 获取支付宝支付地址
        /// </summary>
        /// <returns></returns>
        public static string GetAlipayUrl(SortedDictionary<string, string> sParaTemp, IXTEZO.Entities.tbPayMethod paymentObj, IXTEZO.Entities.tbOrder orderObj,bool isMobile)
        {
            //把请求参数打包成数组
            return new Alipay(paymentObj.PayKey.TrimEnd('$')
                              , "utf-8"
                              , "MD5").BuildRequestParaToString(GetAlipaySortedDictionary(sParaTemp, paymentObj, orderObj,isMobile), Encoding.UTF8);
        }

        /// <summary>
        /// This overload starts from an empty dictionary, so every parameter takes its default; the
        /// key passed to the instance is PayKey with any trailing "$" characters removed, for
        /// example "abc$$" becomes "abc".
        /// </summary>
        public static string GetAlipayUrl(IXTEZO.Entities.tbPayMethod paymentObj, IXTEZO.Entities.tbOrder orderObj,bool isMobile)
        {
            return GetAlipayUrl(new SortedDictionary<string, string>(), paymentObj, orderObj, isMobile);
        }

        /// <summary>
        /// 获取支付宝支付表单
        /// </summary>
        /// <param name="sParaTemp"></param>
        /// <param name="paymentObj"></param>
        /// <param name="orderObj"></param>
        /// <returns></returns>
        public static string GetAlipayForm(SortedDictionary<string, string> sParaTemp, IXTEZO.Entities.tbPayMethod paymentObj, IXTEZO.Entities.tbOrder orderObj,bool isMobile)
        {
            //把请求参数打包成数组
            return new Alipay(paymentObj.PayKey.TrimEnd('$')
                              , "utf-8"
                              , "MD5").BuildRequest(GetAlipaySortedDictionary(sParaTemp, paymentObj, orderObj,isMobile), "post", "立即支付");
        }

        /// <summary>
        /// This overload starts from an empty dictionary and returns a form that posts to the
        /// gateway, with the button text "立即支付".
        /// </summary>
        public static string GetAlipayForm(IXTEZO.Entities.tbPayMethod paymentObj, IXTEZO.Entities.tbOrder orderObj, bool isMobile)
        {
            return GetAlipayForm(new SortedDictionary<string, string>(), paymentObj, orderObj, isMobile);
        }
    }
}
