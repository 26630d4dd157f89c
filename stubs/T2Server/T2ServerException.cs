// Stand-in for the trading server: a business error raised by a handler, answered to the client
// as the call's error_no and error_info.
using System;

namespace T2Server
{
    public class T2ServerException : Exception
    {
        public T2ServerException(int errorNo, string errorInfo)
            : base(errorInfo)
        {
            ErrorNo = errorNo;
            ErrorInfo = errorInfo;
        }

        public int ErrorNo { get; private set; }
        public string ErrorInfo { get; private set; }
    }
}
