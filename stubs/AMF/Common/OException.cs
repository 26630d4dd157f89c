// Stand-in for AMF.Common.OException (AMF host framework): a failure to show the user, with a title.
using System;

namespace AMF.Common
{
    public class OException : Exception
    {
        public OException(string title, string message, bool needLog)
            : base(message)
        {
            Title = title;
            NeedLog = needLog;
        }

        public OException(string title, Exception innerException, bool needLog)
            : base(innerException == null ? title : innerException.Message, innerException)
        {
            Title = title;
            NeedLog = needLog;
        }

        public string Title { get; private set; }
        public bool NeedLog { get; private set; }
    }
}
