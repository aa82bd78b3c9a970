/*
 * Appends timestamped DEBUG, INFO or ERROR entries, each tagged with a class name, to one log file
 * per day under App_Data. The folder is created if it does not exist.
 */
using System;
using System.Web;
using System.IO;



namespace WxPayAPI
{
    /// <summary>
    /// Log 的摘要说明
    /// </summary>
    public class Log
    {
        public static string path = System.Web.Hosting.HostingEnvironment.MapPath("~/App_Data/");

        /// <summary>
        /// Serializes appends from concurrent requests in this process so that entries do not
        /// interleave.
        /// </summary>
        private static readonly object writeLock = new object();


        public static void Debug(string className, string content)
        {
            WriteLog("DEBUG", className, content);
        }

        public static void Info(string className, string content)
        {
            WriteLog("INFO", className, content);
        }

        public static void Error(string className, string content)
        {
            WriteLog("ERROR", className, content);
        }

        protected static void WriteLog(string type, string className, string content)
        {
    
             if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            var time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
            // Each day gets its own file, named from the date with a _wx suffix, and every entry
            // is followed by a blank line.
            var filename = path + "/" + DateTime.Now.ToString("yyyy-MM-dd_wx") + ".log";
            lock (writeLock)
            {
                using (StreamWriter sr = File.AppendText(filename))
                {
                    string write_content = time + " " + type + " " + className + ": " + content;
                    sr.WriteLine(write_content);
                    sr.WriteLine();
                }
            }
        }
            
    }
}
