// Stand-in for the BitFactory.Logging library, which can't be had here. It holds only the members the
// program calls: each line is appended with its time and severity to a daily *.log file in the folder
// named by the appSettings key "LogDirectory" (default: the program's log folder). A message is formatted
// only when arguments are passed, since messages often carry JSON braces.
using System;
using System.Configuration;
using System.IO;

namespace BitFactory.Logging
{
    public enum LogSeverity
    {
        Debug,
        Info,
        Status,
        Warning,
        Error
    }

    public class Logger
    {
        private static readonly object _lock = new object();

        public void Log(LogSeverity severity, object message)
        {
            string directory = ConfigurationManager.AppSettings["LogDirectory"] ?? @"c:\avipnet\log";
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, severity, message);
            lock (_lock)
            {
                Directory.CreateDirectory(directory);
                File.AppendAllText(Path.Combine(directory, DateTime.Today.ToString("yyyy-MM-dd") + ".log"), line + Environment.NewLine);
            }
        }

        public void LogDebug(object message) { Log(LogSeverity.Debug, message); }

        public void LogInfo(object message) { Log(LogSeverity.Info, message); }

        public void LogWarning(object message) { Log(LogSeverity.Warning, message); }

        public void LogWarning(string format, params object[] args) { Log(LogSeverity.Warning, args.Length > 0 ? string.Format(format, args) : format); }

        public void LogError(object message) { Log(LogSeverity.Error, message); }
    }

    public class ConfigLogger : Logger
    {
        public static ConfigLogger Instance { get; } = new ConfigLogger();
    }
}
