using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using System;
using System.IO;

namespace WinFrmTalk
{
    /// <summary>
    /// The client's log, written through log4net to logs/WinFrmTalk.log beside the program.
    /// </summary>
    public static class LogUtils
    {
        private static readonly ILog log;

        static LogUtils()
        {
            var layout = new PatternLayout("%date [%thread] %-5level %message%newline");
            layout.ActivateOptions();
            var appender = new RollingFileAppender
            {
                File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "WinFrmTalk.log"),
                AppendToFile = true,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "2MB",
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout,
            };
            appender.ActivateOptions();
            BasicConfigurator.Configure(appender);
            log = LogManager.GetLogger(typeof(LogUtils));
        }

        /// <summary>
        /// A trace line.
        /// </summary>
        public static void Log(string msg)
        {
            log.Debug(msg);
        }

        public static void Error(string msg)
        {
            log.Error(msg);
        }

        /// <summary>
        /// A line worth keeping: what the client asked for and got.
        /// </summary>
        public static void Save(string msg)
        {
            log.Info(msg);
        }
    }
}
