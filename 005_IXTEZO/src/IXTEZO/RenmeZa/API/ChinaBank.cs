/*
 * Builds an HTML form that posts an order's payment request to an external payment gateway. The
 * constructor collects the amount, order id, return addresses, receiver details and an MD5
 * signature into a sorted parameter dictionary through Add. GetForm then renders that dictionary
 * as hidden inputs plus a submit button. Callers construct first, may add or replace fields with
 * Add, and then call GetForm.
 */
namespace IXTEZO.RenmeZa.API
{
    using IXTEZO.BLL;
    using IXTEZO.Entities;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web;
    using System.Web.Security;

    public class ChinaBank
    {
        protected string formID = "E_FORM";
        protected string method = "post";
        protected string post = "https://tmapi.jdpay.com/PayGate?encoding=UTF-8";
        /// <summary>
        /// Held by reference, so a dictionary the caller passes in receives every field added here.
        /// Being sorted, it makes GetForm emit the fields in key order.
        /// </summary>
        private SortedDictionary<string, string> sParaTemp;
        protected string v_moneytype = "CNY";

        public ChinaBank(SortedDictionary<string, string> _sParaTemp, tbPayMethod paymentObj, tbOrder orderObj, bool isMobile)
        {
            this.sParaTemp = _sParaTemp;
            if (this.sParaTemp == null)
            {
                this.sParaTemp = new SortedDictionary<string, string>();
            }
            decimal actOrderAccount = orderObj.ActOrderAccount;
            // A negative total is sent as 0.00.
            if (actOrderAccount < 0M)
            {
                actOrderAccount = 0M;
            }
            string curSiteDomain = Mem.GetCurSiteDomain();
            string orderNo = orderObj.OrderNo;
            string returnUrl = curSiteDomain + "/API/Receive.aspx";
            // Trailing '$' characters are dropped before signing, so a key of "abc$$" signs as
            // "abc".
            string payKey = paymentObj.PayKey.TrimEnd(new char[] { '$' });
            string remark2 = "[url:=" + curSiteDomain + "/API/AutoReceive.aspx]";
            string orderId = orderNo;
            string account = paymentObj.Account;
            // With no order number, the id is built as the date (yyyyMMdd), then the merchant
            // account, then the time (HHmmss). remark1 still uses the empty OrderNo.
            if ((orderId == null) || orderId.Equals(""))
            {
                DateTime now = DateTime.Now;
                string datePart = now.ToString("yyyyMMdd");
                string timePart = now.ToString("HHmmss");
                orderId = datePart + account + timePart;
            }
            string amount = actOrderAccount.ToString("f2");
            // The signed text joins these values in this exact order, using the same amount, id,
            // account and return address strings that are sent as fields. Changing any of them or
            // their order changes v_md5info. The hash is computed once here, so values replaced
            // later through Add are not re-signed.
            string signSource = amount + this.v_moneytype + orderId + account + returnUrl + payKey;
            string v_md5info = FormsAuthentication.HashPasswordForStoringInConfigFile(signSource, "md5").ToUpper();
            string remark1 = orderObj.OrderNo + "网银支付";
            this.Add("v_md5info", v_md5info);
            this.Add("v_mid", account);
            this.Add("v_oid", orderId);
            this.Add("v_amount", amount);
            this.Add("v_moneytype", this.v_moneytype);
            this.Add("v_url", returnUrl);
            this.Add("remark1", remark1);
            this.Add("remark2", remark2);
            this.Add("v_rcvname", orderObj.ChnName);
            this.Add("v_rcvaddr", orderObj.Address);
            this.Add("v_rcvtel", orderObj.Phone);
            this.Add("v_rcvpost", orderObj.ZipCode);
            this.Add("v_rcvemail", orderObj.Email);
            this.Add("v_rcvmobile", orderObj.MPhone);
        }

        public void Add(string key, string value)
        {
            // Removing first turns Add into a replace, so the last value given for a key wins,
            // including over entries in the caller's dictionary.
            if (this.sParaTemp.ContainsKey(key))
            {
                this.sParaTemp.Remove(key);
            }
            this.sParaTemp.Add(key, value);
        }

        public string GetForm()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("<form action=\"{0}\"  method=\"{1}\" name=\"{2}\" id=\"{2}\">", this.post, this.method, this.formID);
            foreach (string key in this.sParaTemp.Keys)
            {
                string value = this.sParaTemp[key];
                // Keys and values are attribute-encoded, so quotes or '<' in receiver details
                // cannot break the markup.
                builder.AppendFormat("<input type=\"hidden\"  name=\"{0}\" value=\"{1}\" />", HttpUtility.HtmlAttributeEncode(key), HttpUtility.HtmlAttributeEncode(value));
            }
            builder.AppendFormat("<input type=\"submit\" value=\" \" title=\"{0}\" onclick=\"document.{1}.submit();\" class=\"btn_onlinebank\" />", "立即支付", this.formID);
            builder.Append("</form>");
            return builder.ToString();
        }
    }
}
