// Stand-in for DevExpress.XtraRichEdit.RichEditUnhandledExceptionEventArgs: a failure the rich edit
// control reports; Handled keeps it from being thrown on.
using System;

namespace DevExpress.XtraRichEdit
{
    public class RichEditUnhandledExceptionEventArgs : EventArgs
    {
        public RichEditUnhandledExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }
}
