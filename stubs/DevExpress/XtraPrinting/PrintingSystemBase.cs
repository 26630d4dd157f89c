// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase: the pages of the document a link
// created, the visibility of the preview's commands, and export of the pages.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> _visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public PrintingSystemBase()
        {
            Pages = new List<PrintedPage>();
        }

        internal List<PrintedPage> Pages { get; set; }

        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility)
        {
            foreach (var command in commands) _visibility[command] = visibility;
        }

        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandVisibility visibility;
            return _visibility.TryGetValue(command, out visibility) ? visibility : CommandVisibility.All;
        }

        internal void Export(ExportTarget target, string filePath)
        {
            if (target != ExportTarget.Pdf) throw new NotSupportedException(target.ToString());
            PdfExport.Write(Pages, filePath);
        }
    }
}
