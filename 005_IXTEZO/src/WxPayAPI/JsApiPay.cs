/*
 * Runs a WeChat JSAPI payment for one Page in three steps. GetOpenidAndAccessToken either
 * redirects the browser to the OAuth authorize URL or, when the callback carries a code, exchanges
 * that code for an openid and access token. GetUnifiedOrderResult then places a unified order for
 * a tbOrder with that openid and stores the response. GetJsApiParameters builds the signed JSON
 * the browser needs from the stored response. The steps must run in that order, because each one
 * reads state set by the one before.
 */
using System;
using System.Web;
using System.Web.UI;
using LitJson;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace WxPayAPI
{
	/// <summary>
	/// Its state lives in instance fields, so one instance carries the openid, token and order
	/// result through the steps for a single page.
	/// </summary>
	public class JsApiPay
	{
		private Page _page;
        private string _openid;
        private string _access_token;
        /// <summary>
        /// Stored through total_fee but not read anywhere in this class. GetUnifiedOrderResult
        /// computes the fee from the order instead.
        /// </summary>
        private int _total_fee;
        private WxPayData _unifiedOrderResult;
        /** 
        * 调用网页对象
        */
        public Page Page
        {
            get { return _page; }
            set { _page = value; }
        }

        /** 
         * 用户openid 
         */
         
        public string Openid
        {
            get { return _openid; }
            set { _openid = value; }
        }

        /** 
         * 用户的access_token 
         */
         
        public string Access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }

        /** 
         * 订单总金额，只有在支付前才会设置 
         */
         
        public int total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /** 
         * 统一下单的结果 
         */

        public WxPayData UnifiedOrderResult
        {
            get { return _unifiedOrderResult; }
            set { _unifiedOrderResult = value; }
        }

		public JsApiPay(Page page)
		{
            Page = page;
		}

        public void GetOpenidAndAccessToken()
		{
            // The "code" parameter is present only when WeChat redirects back after authorization,
            // which is what separates the two branches.
            string code = Page.Request.QueryString["code"];
			if (!string.IsNullOrEmpty(code))
            {
                Log.Debug(this.GetType().ToString(), "Get code : " + code);

                GetOpenidAndAccessTokenFromCode(code);
			}
			else
            {
                string host = Page.Request.Url.Host;
                string path = Page.Request.Path;
                string redirect_uri = HttpUtility.UrlEncode("http://" + host + path);

                //构造网页授权获取code的URL
			    WxPayData data = new WxPayData();
                data.SetValue("appid", WxPayConfig.APPID);
                data.SetValue("redirect_uri", redirect_uri);
			    data.SetValue("response_type", "code");
                // The snsapi_base scope asks only for the openid and needs no user confirmation.
                data.SetValue("scope", "snsapi_base");
                data.SetValue("state", "STATE"+ "#wechat_redirect");
                string url = "https://open.weixin.qq.com/connect/oauth2/authorize?" + data.ToUrl();
                Log.Debug(this.GetType().ToString(), "Will Redirect to URL : " + url);
                // Response.Redirect ends the response by throwing ThreadAbortException. The
                // exception is swallowed here, and Openid stays unset for this request.
                try
                {
                    //触发微信返回code码         
                    Page.Response.Redirect(url);//Redirect函数会抛出ThreadAbortException异常，不用处理这个异常
                }
                catch (System.Threading.ThreadAbortException)
                {
                }
			}
		}
		
		public void GetOpenidAndAccessTokenFromCode(string code)
		{
		    try
		    {
		        //构造获取openid及access_token的url
                WxPayData data = new WxPayData();
                data.SetValue("appid", WxPayConfig.APPID);
			    // The app secret is sent as a query parameter in a server-side GET to the token
			    // endpoint.
			    data.SetValue ("secret", WxPayConfig.APPSECRET);
                data.SetValue("code", code);
                data.SetValue ("grant_type", "authorization_code");
			    string url ="https://api.weixin.qq.com/sns/oauth2/access_token?"+ data.ToUrl ();

			    //请求url以获取数据
                string result = HttpService.Get(url);

                //保存access_token，用于收货地址获取
			    JsonData jd = JsonMapper.ToObject (result);
                // The access token and openid are kept on the instance for the later steps. Openid
                // is what GetUnifiedOrderResult sends.
                Access_token = (string)jd["access_token"];
                //获取用户openid
			    Openid = (string)jd["openid"];
                Log.Debug(this.GetType().ToString(), "Get openid : " + Openid);


		    }
		    catch (Exception ex)
		    {
                // Any failure in building the URL, the HTTP call, JSON parsing or the casts is
                // logged and rethrown as WxPayException carrying the full exception text.
                Log.Error(this.GetType().ToString(), ex.ToString());
                throw new WxPayException(ex.ToString());
		    }
		}

        /**
        * 
        * 调用统一下单，获得下单结果
        * @return 统一下单结果
        * @失败时抛异常WxPayException
        */
        public WxPayData GetUnifiedOrderResult(IXTEZO.Entities.tbOrder orderObj)
        {
            Log.Info(this.GetType().ToString(), "js api");

            WxPayData data = new WxPayData();
            decimal money = orderObj.ActOrderAccount;
            // A negative payable amount is clamped to zero before the fee and the trade number are
            // built.
            if (money < 0)
            {
                money = 0;
            }
            data.SetValue("body", orderObj.OrderNo + "微信支付");
            data.SetValue("attach", "");
            // The trade number is "jspai0" + OrderNo + "_" + the amount rounded to whole units + a
            // random number from 0 to 998. For example, order "A1" at 12.30 with random 57 gives
            // "jspai0A1_1257". A new random suffix on each call gives a new trade number for the
            // same order.
            data.SetValue("out_trade_no", "jspai0"+ orderObj.OrderNo+"_"+money.ToString("f0")+new Random().Next(999));
            // The fee is sent in hundredths of the currency unit. For example, 12.30 × 100 =
            // 1230.00, which formats as "1230".
            data.SetValue("total_fee", (money*100).ToString("f0"));
            data.SetValue("time_start", DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The order expires ten minutes after the start time. Both times are formatted from
            // the server's local clock.
            data.SetValue("time_expire", DateTime.Now.AddMinutes(10).ToString("yyyyMMddHHmmss"));
            data.SetValue("goods_tag", orderObj.UserRemark);
            data.SetValue("trade_type", "JSAPI");
            data.SetValue("openid", Openid);

            WxPayData result = WxPayApi.UnifiedOrder(data);
            // The response counts as a success only if appid is present and prepay_id is present
            // and non-empty. Anything else throws WxPayException.
            if (!result.IsSet("appid") || !result.IsSet("prepay_id") || result.GetValue("prepay_id").ToString() == "")
            {
                Log.Error(this.GetType().ToString(), "UnifiedOrder response error!");
                throw new WxPayException("UnifiedOrder response error!");
            }

            // Stored for GetJsApiParameters, which reads appid and prepay_id from it.
            UnifiedOrderResult = result;
            return result;
        }
		
		/**
		*  
		* 从统一下单成功返回的数据中获取微信浏览器调起jsapi支付所需的参数， 
		* 微信浏览器调起JSAPI时的输入参数格式如下： 
		* {
		*   "appId" : "APP_ID_PLACEHOLDER",     //公众号名称，由商户传入     
		*   "timeStamp":" 1395712654",         //时间戳，自1970年以来的秒数     
		*   "nonceStr" : "e61463f8efa94090b1f366cccfbbb444", //随机串     
		*   "package" : "prepay_id=u802345jgfjsdfgsdg888",     
		*   "signType" : "MD5",         //微信签名方式:    
		*   "paySign" : "70EA570631E4BB79628FBCA90534C63FF7FADD89" //微信签名 
		* }
		* @return string 微信浏览器调起JSAPI时的输入参数，json格式可以直接做参数用
		* @失败时抛异常WxPayException
		*/
		public string GetJsApiParameters()
		{
		    Log.Debug (this.GetType().ToString(), "JsApiPay::GetJsApiParam is processing...");

			WxPayData jsApiParam = new WxPayData();
			// Uses UnifiedOrderResult, so GetUnifiedOrderResult must already have succeeded on
			// this instance.
			jsApiParam.SetValue ("appId", UnifiedOrderResult.GetValue("appid"));
		    jsApiParam.SetValue ("timeStamp", WxPayApi.GenerateTimeStamp ());
		    jsApiParam.SetValue ("nonceStr", WxPayApi.GenerateNonceStr ());
		    // WeChat expects the package field in the form "prepay_id=" followed by the id from
		    // the order response.
		    jsApiParam.SetValue ("package", "prepay_id="+UnifiedOrderResult.GetValue("prepay_id"));
		    jsApiParam.SetValue ("signType", "MD5");
			// MakeSign is called after the other five values are set.
			jsApiParam.SetValue ("paySign", jsApiParam.MakeSign ());

            // The JSON string is meant to be passed directly as the browser-side payment
            // parameter.
            string parameters = jsApiParam.ToJson();

            Log.Debug(this.GetType().ToString(), "Get jsApiParam : " + parameters);
		    return parameters;
		}
	}
}
