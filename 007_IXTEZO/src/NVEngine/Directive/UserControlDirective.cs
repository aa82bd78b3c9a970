using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.UI;

namespace NVEngine.Directive
{
    /// <summary>
    /// 在模板中加载用户控件(.ascx)
    /// </summary>
    public static class UserControlDirective
    {
        /// <summary>
        /// 执行用户控件并返回其 HTML。hd 中的项按名称(不分大小写)赋给控件的公共属性；
        /// noCache 为 false 时结果按路径和参数缓存 10 分钟
        /// </summary>
        public static string LoadUserControl(string path, HybridDictionary hd, bool noCache)
        {
            string key = null;
            if (!noCache)
            {
                StringBuilder sb = new StringBuilder("__UserControlDirective_").Append(path.ToLower());
                if (hd != null)
                {
                    foreach (DictionaryEntry entry in hd) sb.Append('&').Append(entry.Key).Append('=').Append(entry.Value);
                }
                key = sb.ToString();
                string cached = IXTEZO.ComUtls.GetCache(key) as string;
                if (cached != null) return cached;
            }

            ControlPage page = new ControlPage();
            Control control = page.LoadControl(path);
            if (hd != null)
            {
                foreach (DictionaryEntry entry in hd)
                {
                    PropertyInfo property = control.GetType().GetProperty(entry.Key.ToString(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (property != null && property.CanWrite)
                    {
                        property.SetValue(control, Convert.ChangeType(entry.Value, property.PropertyType), null);
                    }
                }
            }
            page.Controls.Add(control);
            string html;
            using (StringWriter writer = new StringWriter())
            {
                HttpContext.Current.Server.Execute(page, writer, false);
                html = writer.ToString();
            }
            if (key != null) IXTEZO.ComUtls.AddCache(key, html, DateTime.Now.AddMinutes(10));
            return html;
        }

        /// <summary>
        /// 承载控件的页面；没有 form 也允许呈现服务器控件
        /// </summary>
        private class ControlPage : Page
        {
            public override void VerifyRenderingInServerForm(Control control)
            {
            }
        }
    }
}
