/*
 * Implements IThreadManager with named threads, returned unstarted for the caller to start.
 */
using System.Threading;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>Creates the client's named background threads.</summary>
    public class ThreadManager : IThreadManager
    {
        public Thread CreateThread(string name, ParameterizedThreadStart start)
        {
            // Background, so they never keep the process alive.
            return new Thread(start) { Name = name, IsBackground = true };
        }
    }
}
