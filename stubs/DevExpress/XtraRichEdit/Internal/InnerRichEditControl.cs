// Stand-in for DevExpress.XtraRichEdit.Internal.InnerRichEditControl: the core of a rich edit
// control: the RichTextBox with the document, and Save As through the formats it can write
// (plain text and RTF), as the exporters calculator picks them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Office.Internal;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Internal
{
    public class InnerRichEditControl : IExportManagerService<DocumentFormat, bool>
    {
        public InnerRichEditControl(RichEditControl owner)
        {
            Owner = owner;
            Box = new RichTextBox { Dock = DockStyle.Fill };
            Document = new Document(Box, owner.ReportException);
        }

        public RichEditControl Owner { get; private set; }
        public Document Document { get; private set; }
        internal RichTextBox Box { get; private set; }

        public virtual bool SaveDocumentAs(IWin32Window parent)
        {
            return ExportDocumentCore(parent, service => service.GetExporters());
        }

        /// <summary>Asks for a file in one of the calculated formats and writes the document there.</summary>
        protected bool ExportDocumentCore(IWin32Window parent, ExportersCalculator<DocumentFormat, bool> calculator)
        {
            var exporters = calculator(this);
            if (exporters.Count == 0) return false;
            using (var dialog = new SaveFileDialog { Filter = string.Join("|", exporters.Select(e => e.Filter).ToArray()), FilterIndex = 1 })
            {
                if (dialog.ShowDialog(parent) != DialogResult.OK) return false;
                using (var stream = File.Create(dialog.FileName))
                    return exporters[dialog.FilterIndex - 1].SaveDocument(stream);
            }
        }

        List<IExporter<DocumentFormat, bool>> IExportManagerService<DocumentFormat, bool>.GetExporters()
        {
            // This stub offers only plain text and RTF, while DevExpress's Save As also writes
            // formats such as DOCX and HTML.
            return new List<IExporter<DocumentFormat, bool>>
            {
                new Exporter(DocumentFormat.PlainText, "文本文件 (*.txt)|*.txt", () => Encoding.UTF8.GetBytes(Document.GetText().Replace("\n", "\r\n"))),
                new Exporter(DocumentFormat.Rtf, "RTF 文档 (*.rtf)|*.rtf", () => Encoding.ASCII.GetBytes(Document.GetRtf())),
            };
        }

        private class Exporter : IExporter<DocumentFormat, bool>
        {
            private readonly Func<byte[]> _content;

            public Exporter(DocumentFormat format, string filter, Func<byte[]> content)
            {
                Format = format;
                Filter = filter;
                _content = content;
            }

            public DocumentFormat Format { get; private set; }
            public string Filter { get; private set; }

            public bool SaveDocument(Stream stream)
            {
                var bytes = _content();
                stream.Write(bytes, 0, bytes.Length);
                return true;
            }
        }
    }
}
