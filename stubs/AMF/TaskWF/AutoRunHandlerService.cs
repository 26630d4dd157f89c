// Stand-in for the AMF host's timed-task service: each registered task runs on a pool thread
// every Interval milliseconds; a task's exception is logged and the timer goes on.
using System;
using System.Collections.Generic;
using System.Threading;
using AMF.GlobalContext;

namespace AMF.TaskWF
{
    public class AutoRunHandlerService : IAutoRunHandlerService
    {
        private readonly List<Timer> _timers = new List<Timer>();

        public void RegisterHandler(AutoRunHandler handler)
        {
            var timer = new Timer(state => Run(handler), null, handler.RunAtOnce ? 0 : handler.Interval, handler.Interval);
            lock (_timers) _timers.Add(timer);
        }

        private static void Run(AutoRunHandler handler)
        {
            try
            {
                handler.Action();
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("AutoRun", handler.Action.Method.Name, ex);
            }
        }
    }
}
