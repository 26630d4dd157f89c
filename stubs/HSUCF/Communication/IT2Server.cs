// Stand-in for the T2 connection to the trading server: whatever answers a packed request by
// function id. The client's start registers the server stand-in here (UcfContext.T2.Server).
namespace HSUCF.Communication
{
    public interface IT2Server
    {
        /// <summary>Answers one request; returns 0, or the server's error_no with its error_info.</summary>
        int Call(int subSystem, int companyId, int functionId, byte[] request, out byte[] reply, out string errorInfo);
    }
}
