using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace NVEngine.Tools
{
    /// <summary>
    /// 调用 SOAP 1.1 Web 服务(document/literal)。命名空间、参数名和返回类型取自服务的 WSDL(url?WSDL)
    /// </summary>
    public static class CompileTools
    {
        private static readonly Dictionary<string, XmlDocument> Wsdls = new Dictionary<string, XmlDocument>();

        /// <summary>
        /// 调用 url 上的方法 methodName，按 WSDL 顺序传 args；返回 string、int、bool 或 byte[](base64Binary)，无返回值时为 null。
        /// className 不用：方法由服务地址和方法名确定
        /// </summary>
        public static object InvokeWebService(string url, string className, string methodName, object[] args, CookieContainer cookies)
        {
            XmlDocument wsdl = GetWsdl(url);
            string ns = wsdl.DocumentElement.GetAttribute("targetNamespace");
            XmlNamespaceManager nsm = new XmlNamespaceManager(wsdl.NameTable);
            nsm.AddNamespace("s", "http://www.w3.org/2001/XMLSchema");
            XmlNodeList names = wsdl.SelectNodes("//s:schema/s:element[@name='" + methodName + "']//s:element", nsm);
            StringBuilder body = new StringBuilder();
            for (int i = 0; args != null && i < args.Length && i < names.Count; i++)
            {
                body.AppendFormat("<{0}>{1}</{0}>", ((XmlElement)names[i]).GetAttribute("name"), SecurityElement.Escape(ToXml(args[i])));
            }
            byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + methodName + " xmlns=\"" + ns + "\">" + body + "</" + methodName + "></soap:Body></soap:Envelope>");

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + ns.TrimEnd('/') + "/" + methodName + "\"");
            if (cookies != null) request.CookieContainer = cookies;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            XmlNode result = Load(request).GetElementsByTagName(methodName + "Result", ns)[0];
            if (result == null) return null;

            XmlElement element = wsdl.SelectSingleNode("//s:schema/s:element[@name='" + methodName + "Response']//s:element", nsm) as XmlElement;
            string type = element == null ? string.Empty : element.GetAttribute("type");
            switch (type.Substring(type.IndexOf(':') + 1))
            {
                case "base64Binary": return Convert.FromBase64String(result.InnerText);
                case "int": return XmlConvert.ToInt32(result.InnerText);
                case "boolean": return XmlConvert.ToBoolean(result.InnerText);
                default: return result.InnerText;
            }
        }

        private static XmlDocument GetWsdl(string url)
        {
            XmlDocument wsdl;
            lock (Wsdls)
            {
                if (!Wsdls.TryGetValue(url, out wsdl))
                {
                    wsdl = Load(WebRequest.Create(url + "?WSDL"));
                    Wsdls[url] = wsdl;
                }
            }
            return wsdl;
        }

        private static XmlDocument Load(WebRequest request)
        {
            XmlDocument doc = new XmlDocument();
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                doc.Load(stream);
            }
            return doc;
        }

        private static string ToXml(object value)
        {
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is bool) return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
