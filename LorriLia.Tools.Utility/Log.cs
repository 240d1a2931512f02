/*
 * Buffers tab-separated log lines in memory and appends them to one dated text file. Each Write
 * maps its LogState to a LogLevel and drops the entry when that level ranks above the limit set by
 * RestrictLogLevel. Kept entries are queued under a lock. An Error, FatalError or Fail entry
 * writes the whole queue at once, while other entries wait for Flush, Dispose or process exit.
 * Every public constructor ends in the private one, which fixes the folder and file path and can
 * prune old files.
 */
using System.Diagnostics;
using System.DirectoryServices;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// Order matters: Write compares these by numeric value, with OFF as 0 and ALL as 6, so a
    /// larger limit lets more entries through.
    /// </summary>
    public enum LogLevel { OFF, FATAL, ERROR, WARNING, INFO, DEBUG, ALL }

    public enum LogState
    {
        None, Pass, Fail, Warning, Debug, Title,
        SubTitle, Error, FatalError, Info, Event, Property,
        Function, Method,
        Assembly, InfoHeader, Generic, Shrink,
        LOGDEBUG, Trace, Medium, Informational, Stack, enmInfo
    }
}

namespace LorriLia.Tools.Utility
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// A text log: one file a day in its folder, each entry a line with its time, state,
    /// title and message. Entries above the level set by RestrictLogLevel are dropped.
    /// </summary>
    public class Log : IDisposable
    {
        /// <summary>
        /// Guards pending. Flush takes it again from inside Write, which works because C# locks are
        /// re-entrant on the same thread.
        /// </summary>
        private readonly object sync = new object();
        private readonly StringBuilder pending = new StringBuilder();
        private LogLevel level = LogLevel.ALL;

        public string FolderPath { get; private set; }
        public string FilePath { get; private set; }
        public string XmlFilePath { get; private set; }

        /// <summary>A log named after the program, in a "log" folder beside it.</summary>
        public Log(string name)
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"), name, 0)
        {
        }

        /// <summary>A log named "log", in a "log" folder beside the program.</summary>
        public Log()
            : this("log")
        {
        }

        /// <summary>A log in the given folder, whose files older than removeDays are deleted.</summary>
        public Log(string folder, int removeDays)
            : this(folder, "log", removeDays)
        {
        }

        /// <summary>A named log of one site (safeName) under logFolder; xmlFilePath is its settings file.</summary>
        public Log(string xmlFilePath, string logFolder, string logName, string safeName)
            : this(string.IsNullOrEmpty(safeName) ? logFolder : Path.Combine(logFolder, safeName), logName, 0)
        {
            XmlFilePath = xmlFilePath;
        }

        private Log(string folder, string name, int removeDays)
        {
            // Backslashes become the platform separator and trailing separators are dropped, so
            // "logs\" on Linux becomes "logs". CreateDirectory does nothing if the folder already
            // exists.
            FolderPath = folder.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
            Directory.CreateDirectory(FolderPath);
            // The date is read once here, so FilePath stays the file of the construction day for
            // the whole life of the instance.
            FilePath = Path.Combine(FolderPath, string.Format("{0}_{1:yyyyMMdd}.log", name, DateTime.Now));
            // Entries still held when the program ends are written then.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Flush();
            // Only the folder-and-days constructor passes a positive value. With removeDays 7, any
            // .log file in the folder last written more than seven days ago is deleted, whatever
            // log name it has.
            if (removeDays > 0)
            {
                foreach (string file in Directory.GetFiles(FolderPath, "*.log"))
                {
                    if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-removeDays))
                        File.Delete(file);
                }
            }
        }

        public LogLevel LogLevel
        {
            get { return level; }
        }

        public void RestrictLogLevel(LogLevel logLevel)
        {
            level = logLevel;
        }

        private static LogLevel LevelOf(LogState state)
        {
            switch (state)
            {
                case LogState.FatalError: return LogLevel.FATAL;
                case LogState.Error:
                case LogState.Fail: return LogLevel.ERROR;
                case LogState.Warning: return LogLevel.WARNING;
                case LogState.Debug:
                case LogState.LOGDEBUG:
                case LogState.Trace:
                case LogState.Function:
                case LogState.Method:
                case LogState.Property: return LogLevel.DEBUG;
                default: return LogLevel.INFO;
            }
        }

        public void Write(LogState state, string title, string message)
        {
            Write(state, title, message, null);
        }

        public void Write(LogState state, string title, string message, object data)
        {
            // For example, with the limit WARNING (3), a Debug entry maps to DEBUG (5) and is
            // dropped, while Error maps to ERROR (2) and is kept.
            if (LevelOf(state) > level || level == LogLevel.OFF)
                return;
            // The fields are the time with milliseconds, the state name, the title and the
            // message, separated by tabs. When data is given, it is added as a fifth field through
            // its ToString.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}\t{3}", DateTime.Now, state, title, message);
            if (data != null)
                line += "\t" + data;
            lock (sync)
            {
                pending.AppendLine(line);
                // Failures push the queue to disk now, together with every earlier buffered line,
                // so all of it reaches the file before this call returns.
                if (state == LogState.Error || state == LogState.FatalError || state == LogState.Fail)
                    Flush();
            }
        }

        /// <summary>A SQL Server error with where it happened and the statement that raised it.</summary>
        public void Write(int lineNumber, int errorClass, int number, string message, string procedure, string source, string sql)
        {
            // Logged as an Error, so it is written at once. The SQL statement goes in the data
            // field after the message.
            Write(LogState.Error, "SQL " + number,
                string.Format("{0} (line {1}, class {2}, procedure {3}, source {4})", message, lineNumber, errorClass, procedure, source), sql);
        }

        public void WriteError(string title, string message) { Write(LogState.Error, title, message); }
        public void WriteError(string title, string message, object data) { Write(LogState.Error, title, message, data); }
        public void WriteWarning(string title, string message) { Write(LogState.Warning, title, message); }
        public void WriteWarning(string title, string message, object data) { Write(LogState.Warning, title, message, data); }
        public void WriteInfo(string title, string message) { Write(LogState.Info, title, message); }
        public void WritePass(string title, string message) { Write(LogState.Pass, title, message); }
        public void WriteDebug(string title, string message) { Write(LogState.Debug, title, message); }
        public void WriteDebug(string title, string message, object data) { Write(LogState.Debug, title, message, data); }
        public void WriteEvent(string title, string message) { Write(LogState.Event, title, message); }
        public void WriteSubTitle(string title, string message) { Write(LogState.SubTitle, title, message); }
        public void WriteProperty(string name, string value) { Write(LogState.Property, name, value); }

        public void WriteFunction(string name, params string[] args)
        {
            Write(LogState.Function, name, string.Join(", ", args));
        }

        /// <summary>Logs the calling method with the values it was given.</summary>
        public void WriteMethod(params object[] args)
        {
            // Frame 1 is the method that called WriteMethod, so that method's declaring type and
            // name become the title.
            var method = new System.Diagnostics.StackFrame(1).GetMethod();
            string name = method == null ? string.Empty : method.DeclaringType + "." + method.Name;
            // A null array, as from WriteMethod(null), logs an empty message instead of making
            // Join throw.
            Write(LogState.Method, name, args == null ? string.Empty : string.Join(", ", args));
        }

        public void Flush()
        {
            lock (sync)
            {
                // Skips touching the file when nothing is queued. AppendAllText creates the file
                // on the first write.
                if (pending.Length == 0)
                    return;
                File.AppendAllText(FilePath, pending.ToString());
                // The queue is cleared only after the append returns, so if the append throws, the
                // lines stay queued for the next Flush.
                pending.Clear();
            }
        }

        public void Dispose()
        {
            Flush();
        }
    }
}
