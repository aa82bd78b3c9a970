// Local stand-in for the WeChat Pay unified-order gateway (the outside server that WxPayApi.UnifiedOrder
// posts to at the "WxPayGateway" setting). It checks the request's MD5 signature with the merchant key it
// is given and answers a signed prepay_id made from the order it was sent; it never reports an order paid.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WxPayAPI
{
    public class WxPayGatewayStandIn : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly string key;

        /// <summary>Listens at gateway (e.g. http://127.0.0.1:8091) for the merchant whose signing key is key.</summary>
        public WxPayGatewayStandIn(string gateway, string key)
        {
            this.key = key;
            listener.Prefixes.Add(gateway.TrimEnd('/') + "/");
            listener.Start();
            new Thread(() => { try { while (true) Answer(listener.GetContext()); } catch (Exception) { } }) { IsBackground = true }.Start();
        }

        void Answer(HttpListenerContext ctx)
        {
            WxPayData req = new WxPayData(), res = new WxPayData();
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) req.FromXml(r.ReadToEnd());
            string sign = Convert.ToString(req.GetValue("sign"));
            if (sign != Sign(req)) { res.SetValue("return_code", "FAIL"); res.SetValue("return_msg", "sign error"); }
            else if (Convert.ToString(req.GetValue("trade_type")) == "JSAPI" && !req.IsSet("openid"))
            {
                res.SetValue("return_code", "SUCCESS"); res.SetValue("result_code", "FAIL"); res.SetValue("err_code", "PARAM_ERROR");
            }
            else
            {
                foreach (string k in new[] { "appid", "mch_id", "trade_type" }) res.SetValue(k, req.GetValue(k));
                res.SetValue("return_code", "SUCCESS"); res.SetValue("result_code", "SUCCESS");
                res.SetValue("nonce_str", WxPayApi.GenerateNonceStr());
                res.SetValue("prepay_id", "wx" + Md5(req.GetValue("out_trade_no") + "|" + req.GetValue("total_fee")).Substring(0, 24).ToLower());
                res.SetValue("sign", Sign(res));
            }
            byte[] body = Encoding.UTF8.GetBytes(res.ToXml());
            ctx.Response.ContentType = "text/xml";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        string Sign(WxPayData d) { return Md5(d.ToUrl() + "&key=" + key); }

        static string Md5(string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s))).Replace("-", "");
        }

        public void Dispose() { listener.Close(); }
    }
}
