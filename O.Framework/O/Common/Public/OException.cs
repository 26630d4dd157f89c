using System;

namespace O.Common.Public
{
    /// <summary>
    /// A failure to show the user: a title, and the message (or the message of the exception it
    /// wraps).
    /// </summary>
    public class OException : Exception
    {
        public OException(string title, string message)
            : this(title, message, true)
        {
        }

        public OException(string title, Exception innerException)
            : this(title, innerException, true)
        {
        }

        public OException(string title, string message, bool needLog)
            : base(message)
        {
            Title = title;
            NeedLog = needLog;
        }

        public OException(string title, Exception innerException, bool needLog = true)
            : base(innerException == null ? title : innerException.Message, innerException)
        {
            Title = title;
            NeedLog = needLog;
        }

        public string Title { get; private set; }

        /// <summary>Whether the thrower wants the failure kept in the log.</summary>
        public bool NeedLog { get; private set; }
    }
}
