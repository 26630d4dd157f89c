// Stand-in for AMF.TaskWF.AutoRunHandler (AMF host framework): a task the host runs every
// Interval milliseconds, first at once when RunAtOnce.
using System;

namespace AMF.TaskWF
{
    public class AutoRunHandler
    {
        public AutoRunHandler(Action action, bool runAtOnce, int interval)
        {
            Action = action;
            RunAtOnce = runAtOnce;
            Interval = interval;
        }

        public Action Action { get; private set; }
        public bool RunAtOnce { get; private set; }
        public int Interval { get; private set; }
    }
}
