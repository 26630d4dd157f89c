// Stand-in for DevExpress.XtraRichEdit.RichEditControl: an RTF editor over a WinForms RichTextBox
// (its document, bookmarks included, in Document); print preview and export go through the
// private ComponentPrinter field "printer" (which a subclass may replace).
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : UserControl, IPrintable
    {
        private ComponentPrinter printer;
        private readonly InnerRichEditControl _innerControl;

        public RichEditControl()
        {
            LookAndFeel = new UserLookAndFeel();
            _innerControl = CreateInnerControl();
            Controls.Add(_innerControl.Box);
            printer = new ComponentPrinter(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public Document Document
        {
            get { return _innerControl.Document; }
        }

        /// <summary>Raised for a failure in loading or inserting a document; unhandled, it is thrown on.</summary>
        public event RichEditUnhandledExceptionEventHandler UnhandledException;

        protected virtual InnerRichEditControl CreateInnerControl()
        {
            return new InnerRichEditControl(this);
        }

        public void LoadDocument(string fileName, DocumentFormat documentFormat)
        {
            try
            {
                _innerControl.Document.Load(fileName, documentFormat);
            }
            catch (Exception ex)
            {
                if (!ReportException(ex)) throw;
            }
        }

        public void ShowPrintPreview()
        {
            printer.ShowPreview(LookAndFeel);
        }

        public void SaveDocumentAs()
        {
            _innerControl.SaveDocumentAs(FindForm());
        }

        PrintContent IPrintable.GetPrintContent()
        {
            return _innerControl.Document.GetPrintContent();
        }

        internal bool ReportException(Exception exception)
        {
            var handler = UnhandledException;
            if (handler == null) return false;
            var args = new RichEditUnhandledExceptionEventArgs(exception);
            handler(this, args);
            return args.Handled;
        }
    }
}
