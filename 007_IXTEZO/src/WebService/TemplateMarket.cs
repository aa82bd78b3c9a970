/*
 * Wraps calls to a remote template-market web service on behalf of the current ASP.NET request.
 * The constructor captures HttpContext.Current and logs in. A successful login result and the
 * service CookieContainer are kept in the user's session, so later calls reuse the same remote
 * cookies. Each query gets a byte array from WebServiceHelper, turns it into a Hashtable with
 * ByteArrayToObject and reads its "Error" entry. An Error of -1 drops the stored login, runs Login
 * again and repeats the same call. Login failures redirect to the manager error page; GetTemps
 * keeps results in the ComUtls cache for 20 minutes.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using IXTEZO.Utls;
using IXTEZO;
using IXTEZO.OEnum.Mem;
using System.Web;
using System.Net;
using System.Data;
namespace WebService
{
    /// <summary>
    /// 模版市场
    /// </summary>
    public class TemplateMarket
    {
        /// <summary>
        /// Session key holding the LogingInResult of a successful login, so Login skips the remote
        /// call while it is present.
        /// </summary>
        private static string SessionKey = "LoginResult";

        /// <summary>
        /// Read from HttpContext.Current at construction, so instances must be created while a
        /// request is being handled; it supplies the host, the raw URL and the redirect.
        /// </summary>
        private HttpContext context;
        public TemplateMarket()
        {
            //上下文
            context = HttpContext.Current;
            //登陆
            Login();
        }
        public void Login()
        {
            //是否登陆过
            object o = ComUtls.GetSession(SessionKey);
            LogingInResult ret = LogingInResult.Default;
            if (o == null)
            {
                // Sends the configured market user and password plus the lowercased request host,
                // with the session's CookieContainer so cookies set by the service carry over to
                // later calls.
                o = WebServiceHelper.InvokeWebService("Login", new object[] { IXTEZO.OConfig2.PrivateSet.mbuser, IXTEZO.OConfig2.PrivateSet.mbpass,context.Request.Url.Host.ToLower() }, CookieContainer);
                // The reply's string form must match an enum member name, e.g. "Successful" parses
                // to LogingInResult.Successful.
                ret = (LogingInResult)Enum.Parse(typeof(LogingInResult), o.ToString());
                if (ret == LogingInResult.Successful) ComUtls.AddSession(SessionKey, ret); // a refusal is asked again next time
            }
            else
            {
                // Only Successful is ever stored under the key, so a cached value falls through to
                // the switch's default branch.
                ret = (LogingInResult)o;
            }
            // Successful and Default reach default and leave the request untouched; every other
            // listed result redirects with its own message.
            switch (ret) {
                case LogingInResult.IsBind:
                    RedirectErrorPage("您的模版市场帐号所绑定的域名不一致，请联系客服！");
                    break;
                case LogingInResult.IsHost:
                    RedirectErrorPage("您访问模版市场的域名有误！");
                    break;
                case LogingInResult.IsOpen:
                    RedirectErrorPage("您的模版市场帐号已经被禁用！");
                    break;
                case LogingInResult.IsPass:
                    RedirectErrorPage("您的模版市场帐号密码错误！");
                    break;
                case LogingInResult.IsUserName:
                    RedirectErrorPage("您的模版市场帐号不存在！");
                    break;
                case LogingInResult.Error:
                    RedirectErrorPage("您的模版市场帐号登录失败！");
                    break;
                default:
                    break;
            }
        }
        protected void RedirectErrorPage(string errorMsg)
        {
            // Both the message and the current raw URL are encrypted before going into the query
            // string; with OverrideManagerPath "admin" the target is
            // "/admin/Error.aspx?msg=…&url=…".
            context.Response.Redirect(string.Format("/" + IXTEZO.OConfig2.PrivateSet.OverrideManagerPath + "/Error.aspx?msg={0}&url={1}", StringUtls.Encryption.Encrypt(errorMsg, true), StringUtls.Encryption.Encrypt(context.Request.RawUrl, true)));
        }
        
        /// <summary>
        /// COOKIES
        /// </summary>
        public static CookieContainer CookieContainer
        {
            get
            {
                // Created lazily and stored on first access, so every call within one user session
                // shares a single container.
                CookieContainer cc = ComUtls.GetSession("_ServiceCookie_") as CookieContainer;
                if (cc == null)
                {
                    cc = new CookieContainer();
                    ComUtls.AddSession("_ServiceCookie_", cc);
                }
                return cc;
            }
        }
        /// <summary>
        /// 获取栏目列表
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetTempColumnBySID(string sid, string type)
        {
            // The key joins sid and type with no separator.
            DataTable dt = ComUtls.GetCache("_GetTempColumnBySID_" + sid+type) as DataTable;
            if (dt != null) { return dt; }
            var o = WebServiceHelper.InvokeWebService("GetTempColumnBySID", new object[] { sid,type }, TemplateMarket.CookieContainer) as byte[];
            if (o == null || o.Length == 0) { return null; }
            Hashtable ht = ByteArrayToObject(o) as Hashtable;
            // Unboxing requires the Error entry to be present and a boxed int.
            int error = (int)ht["Error"];
            if (error == -1)
            {
                // Removing the stored result forces Login to contact the service again instead of
                // reusing the old success; the method then repeats itself with the same arguments.
                ComUtls.RemoveSession(SessionKey);
                Login();
                return GetTempColumnBySID(sid, type);
            }
            // The as-cast yields null when the entry is missing or not a DataTable.
            dt = ht["DataTable"] as DataTable;
            return dt;
        }
        /// <summary>
        /// 根据栏目获取模版列表
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataTable GetTempsBySID(string sid, string type)
        {
            DataTable dt = ComUtls.GetCache("_GetTempsBySID_" + sid + type) as DataTable;
            if (dt != null) { return dt; }
            var o = WebServiceHelper.InvokeWebService("GetTempBySID", new object[] { sid, type }, TemplateMarket.CookieContainer) as byte[];
            if (o == null || o.Length == 0) { return null; }
            Hashtable ht = ByteArrayToObject(o) as Hashtable;
            int error = (int)ht["Error"];
            if (error == -1)
            {
                ComUtls.RemoveSession(SessionKey);
                Login();
                return GetTempsBySID(sid, type);
            }
            dt = ht["DataTable"] as DataTable;
            return dt;
        }
        /// <summary>
        /// 根据ID获取模版
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public Hashtable GetTempByID(int ID, string type)
        {
            // Uncached; the whole reply Hashtable is returned, so callers read its entries
            // directly.
            var o = WebServiceHelper.InvokeWebService("GetTempByID", new object[] { ID, type }, TemplateMarket.CookieContainer) as byte[];
            if (o == null || o.Length == 0) { return null; }
            Hashtable ht = ByteArrayToObject(o) as Hashtable;
            int error = (int)ht["Error"];
            if (error == -1)
            {
                ComUtls.RemoveSession(SessionKey);
                Login();
                return GetTempByID(ID, type);
            }
            return ht;
            
        }
        /// <summary>
        /// 模版列表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageCurrentIndex"></param>
        /// <param name="type"></param>
        /// <param name="SQLWhere"></param>
        /// <param name="Order"></param>
        /// <returns></returns>
        public Hashtable GetTemps(int PageSize, int PageCurrentIndex, string type, string SQLWhere, string Order)
        {
            //缓存
            int key = ("_GetTemps_" + PageSize + PageCurrentIndex + type + SQLWhere + Order).GetHashCode();
            // The hash of the joined arguments, as a string, is the cache key.
            string k = key.ToString();
            Hashtable ht = ComUtls.GetCache(k) as Hashtable;
            if (ht != null) { return ht; }
            var o = WebServiceHelper.InvokeWebService("GetTemps", new object[] { PageSize, PageCurrentIndex, type, SQLWhere, Order }, TemplateMarket.CookieContainer) as byte[];
            if (o == null || o.Length == 0) { return null; }
            ht = ByteArrayToObject(o) as Hashtable;
            int error = (int)ht["Error"];
            if (error == -1)
            {
                ComUtls.RemoveSession(SessionKey);
                Login();
                return GetTemps(PageSize, PageCurrentIndex, type,SQLWhere,Order);
            }
            // Absolute expiry 20 minutes from now; replies with Error -1 returned earlier and are
            // never stored.
            ComUtls.AddCache(k, ht,DateTime.Now.AddMinutes(20));
            return ht;
        }
        #region private methods
        public static object ByteArrayToObject(byte[] b)
        {
            // Wraps the entire array, from offset 0 through its full length.
            MemoryStream ms = new MemoryStream(b, 0, b.Length);
            BinaryFormatter bf = new BinaryFormatter();
            // The binder limits which types the formatter may resolve while reading the stream.
            bf.Binder = new ReplyBinder();
            return bf.Deserialize(ms);
        }
        /// <summary>
        /// 只读取市场回复所用的类型（Hashtable、DataTable 及其版本号 Version）
        /// </summary>
        private class ReplyBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared and the assembly name is ignored, so
                // "System.Data.DataTable" maps to typeof(DataTable) whatever assembly the stream
                // records.
                foreach (Type t in new Type[] { typeof(Hashtable), typeof(DataTable), typeof(Version) })
                {
                    if (t.FullName == typeName) return t;
                }
                // Any other type name in the stream stops deserialization with an exception
                // carrying that name.
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }
        #endregion
    }
}
