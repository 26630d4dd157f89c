using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace O.Common.Thread
{
    /// <summary>
    /// A recurring piece of work: Handler runs every Interval milliseconds, on the UI thread of its
    /// Owner when RunOnUIThread, while the owner is alive (and shown, when OnlyWhenVisible).
    /// CustomCheckNeedExecute may skip a turn by setting Cancel.
    /// </summary>
    public class AutoRunHandler
    {
        public AutoRunHandler(Control owner, Action handler, bool runOnUIThread, int interval, bool onlyWhenVisible)
        {
            Owner = owner;
            Handler = handler;
            RunOnUIThread = runOnUIThread;
            Interval = interval;
            OnlyWhenVisible = onlyWhenVisible;
        }

        public AutoRunHandler(Action handler, bool runOnUIThread, int interval)
            : this(null, handler, runOnUIThread, interval, false)
        {
        }

        public Control Owner { get; private set; }
        public Action Handler { get; private set; }
        public bool RunOnUIThread { get; private set; }
        public int Interval { get; private set; }
        public bool OnlyWhenVisible { get; private set; }
        public CancelEventHandler CustomCheckNeedExecute { get; set; }
    }
}
