using System;
using System.Linq;
using System.Configuration;
using System.Web;
using System.Xml;

namespace IXTEZO.OConfig2
{
    /// <summary>
    /// 系统配置文件
    /// </summary>
    public static class AppWebConfigSet
    {
        private const string CONFIG_PATH = "~/config/Appsetting.config";
        /// <summary>
        /// 修改web设置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="newValue"></param>
        /// <param name="path"></param>
        public static void SetAppWebConfig(string key, string newValue, string path)
        {
            // Frame 5 is inspected to detect a call that arrives through a reflective Invoke, such
            // as template code; that request is ended with a notice and nothing is written.
            System.Diagnostics.StackTrace ss = new System.Diagnostics.StackTrace();
            System.Reflection.MethodBase mm = ss.GetFrame(5).GetMethod();
            if (mm != null && mm.Name.Contains("Invoke"))
            {
                //有可能是调用代码触发的修改,System_MyTempletePost不修改,所以跳过，
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.Write("<div style='position:fixed;top:0px;width:100%;height:100%;text-align:center;background-color:white;color:green;font-weight:bold;border-bottom:5px solid #999;'><br>为了安全，请不要在模版里面修改配置！<br><br></div>");
                HttpContext.Current.Response.Flush();
                HttpContext.Current.Response.End();
                return;
            }

            if (string.IsNullOrEmpty(path))
            {
                // An empty path falls back to web.config, while the two-argument overload always
                // passes CONFIG_PATH.
                path = "\\web.config";
            }
            path = System.Web.HttpContext.Current.Server.MapPath(path);

            string absXPath = "/appSettings/add[@key='{0}']";

            XmlDocument xmlDocU = new XmlDocument();
            xmlDocU.XmlResolver = null;
            xmlDocU.Load(path);

            XmlNode xmlNode = xmlDocU.SelectSingleNode(string.Format(absXPath, key));
            if (xmlNode == null)
            {
                // A missing key is added by cloning the first child of the root, so the file needs
                // at least one existing add element carrying key and value attributes; an empty
                // root makes the clone throw.
                xmlNode = xmlDocU.DocumentElement;
                if (xmlNode != null)
                {
                    xmlNode = xmlNode.ChildNodes[0].Clone();
                    xmlNode.Attributes["key"].Value = key;
                    xmlDocU.DocumentElement.AppendChild(xmlNode);
                }
            }
            // The property cache is cleared and the appSettings cache takes the new value: the
            // configuration system keeps the file's old values until the application restarts.
            xmlNode.Attributes["value"].Value = newValue;

            //清除客户端的缓存
            IXTEZO.ComUtls.RemoveCache("__obvilix__" + key);
            IXTEZO.ComUtls.SetCache("__obvilix___" + key, newValue);

            xmlDocU.Save(path);

        }

        /// <summary>
        /// 自动判断资源文件还是web.config文件，进行赋值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="newValue"></param>
        public static void SetAppWebConfig(string key, string newValue)
        {
            SetAppWebConfig(key, newValue, CONFIG_PATH);
        }
        /// <summary>
        /// 获取Web配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetAppWebConfig(string key)
        {
            //从缓存读取
            string cachekey = "__obvilix___" + key;
            // Values are cached under "__obvilix___" plus the key; a missing setting is cached as an
            // empty string so repeated misses skip the configuration lookup.
            object obj = IXTEZO.ComUtls.GetCache(cachekey);
            if (obj == null)
            {
                obj = System.Configuration.ConfigurationManager.AppSettings[key];
                if (obj == null) obj = string.Empty;
                IXTEZO.ComUtls.SetCache(cachekey, obj.ToString());
            }
            return obj.ToString();
        }
    }

}
