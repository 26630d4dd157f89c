using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The base of the client's panels: a background style, and handlers run again and again at
    /// their intervals on the panel's thread (the "visible" ones only while the panel is shown)
    /// until the panel is disposed or the handler removed.
    /// </summary>
    public class OUserControl : UserControl
    {
        /// <summary>The background of a panel.</summary>
        public enum UserctrlBackColorEnums
        {
            Default,
            BackColor,
            Style_1,
            Transparency
        }

        private readonly List<AutoRun> _autoRuns = new List<AutoRun>();
        private Timer _timer;

        public UserctrlBackColorEnums BackColorStyle { get; set; }

        /// <summary>Runs the handler every interval milliseconds (and at once when runNow).</summary>
        protected void RegisterAutoRunHandler(Action handler, int interval, bool runNow = false)
        {
            Register(handler, interval, false, runNow);
        }

        /// <summary>Runs the handler every interval milliseconds while the panel is shown (and at once when runNow).</summary>
        protected void RegisterVisibleAutoRunHandler(Action handler, int interval, bool runNow = false)
        {
            Register(handler, interval, true, runNow);
        }

        /// <summary>Stops running a registered handler.</summary>
        protected void RemoveHandler(Action handler)
        {
            _autoRuns.RemoveAll(a => a.Handler == handler);
        }

        /// <summary>Runs a handler now, on the panel's thread.</summary>
        protected void RunHandlerNow(Action handler)
        {
            if (IsDisposed) return;
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(handler);
            else
                handler();
        }

        private void Register(Action handler, int interval, bool onlyVisible, bool runNow)
        {
            RemoveHandler(handler);
            _autoRuns.Add(new AutoRun { Handler = handler, Interval = interval, OnlyVisible = onlyVisible, Due = Environment.TickCount + interval });
            if (_timer == null)
            {
                _timer = new Timer { Interval = 100 };
                _timer.Tick += (s, e) => Tick();
                _timer.Start();
            }
            if (runNow) RunHandlerNow(handler);
        }

        private void Tick()
        {
            if (IsDisposed) return;
            int now = Environment.TickCount;
            foreach (var run in _autoRuns.ToArray())
            {
                if (now - run.Due < 0) continue;
                run.Due = now + run.Interval;
                if (run.OnlyVisible && !Visible) continue;
                run.Handler();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
            base.Dispose(disposing);
        }

        private class AutoRun
        {
            public Action Handler;
            public int Interval;
            public bool OnlyVisible;
            public int Due;
        }
    }
}
