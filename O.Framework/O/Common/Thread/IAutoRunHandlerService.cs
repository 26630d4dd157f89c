using System;

namespace O.Common.Thread
{
    /// <summary>Runs the client's recurring handlers.</summary>
    public interface IAutoRunHandlerService
    {
        void RegisterHandler(AutoRunHandler handler);

        /// <summary>Stops the handler registered for this method.</summary>
        void RemoveHandler(Action handler);

        /// <summary>Runs the handler registered for this method now (as it runs on its turns), and its next turn an interval later.</summary>
        void RunHandlerNow(Action handler);
    }
}
