using System;

namespace O.Common.GlobalContext
{
    /// <summary>The client's logs: public, menu, exception and T2 call logs.</summary>
    public interface ILogManager
    {
        void LogPublic(string module, string message);
        void LogMenu(string menu, string message);
        void LogMenu(L2Menu menu, string message);
        void LogMenu(L3Operation operation, string message);
        void LogMenu_Warn(string menu, string message);
        void LogMenu_Error(string menu, string message);
        void LogException(string module, string message, Exception ex);
        /// <summary>The same entry; silent: the failure happened in background work that tells no one.</summary>
        void LogException(string module, string message, Exception ex, bool silent);
        T2LogContent GetNewT2LogContent();
        void LogT2(T2LogContent item);
    }
}
