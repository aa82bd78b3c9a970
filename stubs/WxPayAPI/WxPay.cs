// WeChat Pay helpers (stand-in for the payment vendor's SDK sample classes WxPayData, WxPayApi and
// HttpService that WxPayAPI/JsApiPay.cs calls). The merchant settings (KEY, APPID, MCHID, IP,
// NOTIFY_URL) are read by name from the site's own static class WxPayAPI.WxPayConfig (main project),
// which this assembly cannot reference. The unified-order gateway is appSettings "WxPayGateway"
// (default http://127.0.0.1:8090); the order is posted to <gateway>/pay/unifiedorder.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;

namespace WxPayAPI
{
    /// <summary>Request/response parameters kept sorted by name (the order the signature needs).</summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value) { values[key] = value; }

        public object GetValue(string key)
        {
            object v;
            values.TryGetValue(key, out v);
            return v;
        }

        public bool IsSet(string key) { return GetValue(key) != null; }

        private IEnumerable<KeyValuePair<string, object>> Filled()
        {
            return values.Where(kv => kv.Value != null && kv.Value.ToString() != "");
        }

        /// <summary>key=value&amp;... of the non-empty values except the signature.</summary>
        public string ToUrl()
        {
            return string.Join("&", Filled().Where(kv => kv.Key != "sign").Select(kv => kv.Key + "=" + kv.Value));
        }

        public string ToJson()
        {
            return "{" + string.Join(",", Filled().Select(kv => HttpUtility.JavaScriptStringEncode(kv.Key, true) + ":"
                + HttpUtility.JavaScriptStringEncode(kv.Value.ToString(), true))) + "}";
        }

        public string ToXml()
        {
            return "<xml>" + string.Concat(Filled().Select(kv => "<" + kv.Key + ">" + (kv.Value is int ? kv.Value.ToString()
                : "<![CDATA[" + kv.Value + "]]>") + "</" + kv.Key + ">")) + "</xml>";
        }

        public void FromXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node is XmlElement) values[node.Name] = node.InnerText;
        }

        /// <summary>Upper-case hex MD5 of ToUrl() + "&amp;key=" + WxPayConfig.KEY.</summary>
        public string MakeSign()
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(ToUrl() + "&key=" + WxPayApi.Setting("KEY"))).Select(b => b.ToString("X2")));
        }
    }

    public static class WxPayApi
    {
        /// <summary>Posts the order to the gateway's unified-order address; the reply's signature is checked.</summary>
        public static WxPayData UnifiedOrder(WxPayData data)
        {
            if (!data.IsSet("notify_url")) data.SetValue("notify_url", Setting("NOTIFY_URL"));
            data.SetValue("appid", Setting("APPID"));
            data.SetValue("mch_id", Setting("MCHID"));
            data.SetValue("spbill_create_ip", Setting("IP"));
            data.SetValue("nonce_str", GenerateNonceStr());
            data.SetValue("sign", data.MakeSign());
            string url = (ConfigurationManager.AppSettings["WxPayGateway"] ?? "http://127.0.0.1:8090").TrimEnd('/') + "/pay/unifiedorder";
            WxPayData result = new WxPayData();
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                result.FromXml(client.UploadString(url, data.ToXml()));
            if (result.IsSet("sign") && result.GetValue("sign").ToString() != result.MakeSign())
                throw new InvalidOperationException("WxPayData sign check failed");
            return result;
        }

        public static string GenerateTimeStamp()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        public static string GenerateNonceStr() { return Guid.NewGuid().ToString("N"); }

        internal static string Setting(string name)
        {
            Type config = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("WxPayAPI.WxPayConfig", false)).FirstOrDefault(t => t != null);
            return config == null ? null : config.GetProperty(name).GetValue(null, null) as string;
        }
    }

    public static class HttpService
    {
        public static string Get(string url)
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                return client.DownloadString(url);
        }
    }
}
