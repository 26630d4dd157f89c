// Stand-in for HSUCF's service-call error: the function id, the server's error_no and error_info.
using System;

namespace HSUCF.Communication
{
    public class ServiceCallerException : Exception
    {
        public ServiceCallerException(int functionId, int errorNo, string errorInfo)
            : this(functionId, errorNo, errorInfo, null)
        {
        }

        public ServiceCallerException(int functionId, int errorNo, string errorInfo, Exception inner)
            : base(errorInfo, inner)
        {
            FunctionId = functionId;
            ErrorNo = errorNo;
            ErrorInfo = errorInfo;
        }

        public int FunctionId { get; private set; }
        public int ErrorNo { get; private set; }
        public string ErrorInfo { get; private set; }
        public string FuncName { get; set; }
    }
}
