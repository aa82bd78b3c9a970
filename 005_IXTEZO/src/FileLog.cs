using System;
using System.IO;
using log4net.Core;

/// <summary>
/// 文件日志：log4net 无法初始化时使用，按天写入 App_Data\Log\yyyy-MM-dd.log
/// </summary>
public class FileLog : LogImpl
{
    public FileLog() : base(new FileLogger())
    {
    }

    private class FileLogger : ILogger
    {
        private static readonly object Sync = new object();
        private readonly log4net.Repository.ILoggerRepository _repository = new log4net.Repository.Hierarchy.Hierarchy();

        public string Name { get { return "FileLog"; } }

        public log4net.Repository.ILoggerRepository Repository { get { return _repository; } }

        public bool IsEnabledFor(Level level)
        {
            return true;
        }

        public void Log(LoggingEvent logEvent)
        {
            Log(null, logEvent.Level, logEvent.MessageObject, logEvent.ExceptionObject);
        }

        public void Log(Type callerStackBoundaryDeclaringType, Level level, object message, Exception exception)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Log");
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}\r\n", DateTime.Now, level, message,
                exception == null ? "" : "\r\n" + exception);
            lock (Sync)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line);
            }
        }
    }
}
