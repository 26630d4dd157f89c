/*
 * Holds a settable success flag and an exception. On a new instance they start as false and null.
 */
using System;

namespace O.Menu.Manage.RiskQuery
{
    public class StatusChangeResult
    {
        private bool _success;

        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        private Exception _innerException;

        public Exception InnerException
        {
            get { return _innerException; }
            set { _innerException = value; }
        }
    }
}
