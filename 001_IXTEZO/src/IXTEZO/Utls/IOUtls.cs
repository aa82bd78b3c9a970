using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

namespace IXTEZO.Utls
{
    /// <summary>
    /// 文件读写常用方法
    /// </summary>
    public static class IOUtls
    {
        /// <summary>
        /// 虚拟路径转物理路径；没有请求和宿主时以应用程序目录为根
        /// </summary>
        public static string GetMapPath(string path)
        {
            if (HttpContext.Current != null) return HttpContext.Current.Server.MapPath(path);
            if (HostingEnvironment.IsHosted) return HostingEnvironment.MapPath(path);
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('~', '/', '\\'));
        }

        /// <summary>
        /// 读文件（UTF-8），文件不存在时返回空串
        /// </summary>
        public static string ReadFile(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : string.Empty;
        }

        /// <summary>
        /// 写文件（UTF-8），目录不存在时创建
        /// </summary>
        public static void WriteFile(string path, string content)
        {
            WriteFile(path, content, Encoding.UTF8);
        }

        /// <summary>
        /// 读模板 template，替换标签 tags（见 ComUtls.ReplaceTag）后写入目录 target 下的 file；路径为虚拟路径
        /// </summary>
        public static void WriteFile(string file, string template, string target, string encoding, IDictionary tags)
        {
            string html = ComUtls.ReplaceTag(ReadFile(GetMapPath(template)), tags);
            WriteFile(Path.Combine(GetMapPath(target), file), html, Encoding.GetEncoding(encoding));
        }

        private static void WriteFile(string path, string content, Encoding encoding)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content, encoding);
        }
    }
}
