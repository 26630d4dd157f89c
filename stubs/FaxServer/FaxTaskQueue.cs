// Stand-in for the fax server's task queue (the fax server and its device are not in this tree):
// a task, a document and the numbers to fax it to, is recorded as one line of FaxTasks.txt in the
// document's folder (task id, document, numbers separated by ';'), where a fax server takes it up.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FaxServer
{
    public static class FaxTaskQueue
    {
        public const string QueueFileName = "FaxTasks.txt";

        /// <summary>Queues the document for the numbers; returns the task id.</summary>
        public static string Submit(string documentPath, IList<string> faxNumbers)
        {
            if (!File.Exists(documentPath)) throw new FileNotFoundException("传真文件不存在", documentPath);
            if (faxNumbers == null || faxNumbers.Count == 0) throw new ArgumentException("没有传真号码", "faxNumbers");
            var id = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            var queue = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(documentPath)), QueueFileName);
            File.AppendAllText(queue, string.Format("{0}\t{1}\t{2}{3}", id, documentPath, string.Join(";", faxNumbers), Environment.NewLine), Encoding.UTF8);
            return id;
        }
    }
}
