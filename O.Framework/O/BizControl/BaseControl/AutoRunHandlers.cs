using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A control's periodically run handlers: each runs on a timer of its own while the control is
    /// shown (on the UI thread or a pool thread), and at once when asked (RunHandlerNow).
    /// </summary>
    public class AutoRunHandlers
    {
        private readonly Control _owner;
        private readonly Dictionary<Action, System.Windows.Forms.Timer> _timers = new Dictionary<Action, System.Windows.Forms.Timer>();

        public AutoRunHandlers(Control owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Runs the handler every interval milliseconds while the control is shown: on the UI
        /// thread, or else on a pool thread (one run at a time), where the handler marshals its own
        /// UI work.
        /// </summary>
        public void Register(Action handler, int interval, bool runOnUIThread = true)
        {
            Remove(handler);
            var timer = new System.Windows.Forms.Timer { Interval = Math.Max(interval, 1) };
            int running = 0;
            timer.Tick += (s, e) =>
            {
                if (_owner.IsDisposed || !_owner.Visible) return;
                if (runOnUIThread)
                {
                    handler();
                    return;
                }
                if (Interlocked.Exchange(ref running, 1) == 1) return;
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { handler(); }
                    finally { Interlocked.Exchange(ref running, 0); }
                });
            };
            _timers[handler] = timer;
            timer.Start();
        }

        public void Remove(Action handler)
        {
            System.Windows.Forms.Timer timer;
            if (!_timers.TryGetValue(handler, out timer)) return;
            timer.Stop();
            timer.Dispose();
            _timers.Remove(handler);
        }

        /// <summary>Runs the handler now, on the control's thread.</summary>
        public void RunNow(Action handler)
        {
            if (_owner.InvokeRequired && _owner.IsHandleCreated)
                _owner.BeginInvoke(handler);
            else
                handler();
        }

        public void Clear()
        {
            foreach (var timer in _timers.Values)
            {
                timer.Stop();
                timer.Dispose();
            }
            _timers.Clear();
        }
    }
}
