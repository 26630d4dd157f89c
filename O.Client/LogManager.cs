/*
 * Appends every log entry as one line, with time, kind, source and message, to a file named by the
 * day under the Log folder. Every public method passes its values to Write.
 */
using System;
using System.IO;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>Writes the client's logs, a file a day under Log\.</summary>
    public class LogManager : ILogManager
    {
        private readonly string _folder;
        /// <summary>
        /// Lets only one write run at a time from this instance, so lines from different threads
        /// don't mix.
        /// </summary>
        private readonly object _lock = new object();

        public LogManager(string workingPath)
        {
            // CreateDirectory also succeeds when the folder exists. FullName keeps the folder as
            // an absolute path.
            _folder = Directory.CreateDirectory(Path.Combine(workingPath, "Log")).FullName;
        }

        public void LogPublic(string module, string message) { Write("PUBLIC", module, message); }
        public void LogMenu(string menu, string message) { Write("MENU", menu, message); }
        public void LogMenu(L2Menu menu, string message) { Write("MENU", menu.ToString(), message); }
        public void LogMenu(L3Operation operation, string message) { Write("MENU", operation.ToString(), message); }
        public void LogMenu_Warn(string menu, string message) { Write("WARN", menu, message); }
        public void LogMenu_Error(string menu, string message) { Write("ERROR", menu, message); }
        public void LogException(string module, string message, Exception ex) { Write("EXCEPTION", module, message + " " + ex); }
        public void LogException(string module, string message, Exception ex, bool silent) { LogException(module, message, ex); }

        public T2LogContent GetNewT2LogContent() { return new T2LogContent(); }

        public void LogT2(T2LogContent item)
        {
            // The duration is cut to whole milliseconds by the cast, so 1.9 ms logs as 1. The
            // exception's message is added only when there is one.
            Write("T2", item.ServiceName, string.Format("功能号={0} 公司={1} 耗时={2}ms{3}", item.FunctionId, item.CompanyId,
                (long)(item.EndTime - item.BeginTime).TotalMilliseconds, item.Exception == null ? "" : " 异常=" + item.Exception.Message));
        }

        private void Write(string kind, string source, string message)
        {
            lock (_lock)
            {
                // The file name comes from the date and the line's time from the clock at the
                // moment of writing. A line written just after midnight goes into the new day's
                // file. AppendAllText creates the file when it is missing.
                File.AppendAllText(Path.Combine(_folder, DateTime.Today.ToString("yyyyMMdd") + ".log"),
                    string.Format("{0:HH:mm:ss.fff} [{1}] {2}: {3}{4}", DateTime.Now, kind, source, message, Environment.NewLine));
            }
        }
    }
}
