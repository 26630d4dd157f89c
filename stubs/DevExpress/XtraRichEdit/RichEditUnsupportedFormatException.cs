// Stand-in for DevExpress.XtraRichEdit.RichEditUnsupportedFormatException: a file that is not in
// the format it was loaded as.
using System;

namespace DevExpress.XtraRichEdit
{
    public class RichEditUnsupportedFormatException : Exception
    {
        public RichEditUnsupportedFormatException(string message)
            : base(message)
        {
        }
    }
}
