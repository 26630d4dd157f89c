using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// A control's periodically run handlers: each runs on a timer of its own while the control is
    /// shown, and at once when asked (RunHandlerNow).
    /// </summary>
    public class AutoRunHandlers
    {
        private readonly Control _owner;
        private readonly Dictionary<Action, Timer> _timers = new Dictionary<Action, Timer>();

        public AutoRunHandlers(Control owner)
        {
            _owner = owner;
        }

        public void Register(Action handler, int interval)
        {
            Remove(handler);
            var timer = new Timer { Interval = Math.Max(interval, 1) };
            timer.Tick += (s, e) =>
            {
                if (_owner.IsDisposed || !_owner.Visible) return;
                handler();
            };
            _timers[handler] = timer;
            timer.Start();
        }

        public void Remove(Action handler)
        {
            Timer timer;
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
