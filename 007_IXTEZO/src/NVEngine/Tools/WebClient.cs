using System;

namespace NVEngine.Tools
{
    /// <summary>
    /// 下载模板文件用的 WebClient
    /// </summary>
    public class WebClient : System.Net.WebClient
    {
        /// <summary>
        /// 文件或地址的扩展名(含点)，无扩展名时为空串，如 http://x/a.zip?v=1 得 .zip
        /// </summary>
        public static string GetExt(string file)
        {
            string name = file.Split('?', '#')[0];
            name = name.Substring(name.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
            int dot = name.LastIndexOf('.');
            return dot < 0 ? string.Empty : name.Substring(dot);
        }
    }
}
