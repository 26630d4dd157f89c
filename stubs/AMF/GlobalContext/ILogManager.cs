// Stand-in for AMF.GlobalContext.ILogManager (AMF host framework): the client's logs.
using System;

namespace AMF.GlobalContext
{
    public interface ILogManager
    {
        void LogPublic(string module, string message);
        void LogMenu(string menu, string message);
        void LogMenu_Warn(string menu, string message);
        void LogException(string module, string message, Exception ex);
    }
}
