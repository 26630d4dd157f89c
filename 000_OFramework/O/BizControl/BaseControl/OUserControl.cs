using System;
using System.Threading;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's panels.</summary>
    public class OUserControl : UserControl
    {
        /// <summary>
        /// Runs a handler every interval milliseconds while the control is visible, until it is
        /// disposed: on the UI thread, or else on a pool thread (one run at a time), where the handler
        /// marshals its own UI work.
        /// </summary>
        protected void RegisterVisibleAutoRunHandler(Action handler, int interval, bool runOnUIThread)
        {
            var timer = new System.Windows.Forms.Timer { Interval = interval };
            int running = 0;
            timer.Tick += (s, e) =>
            {
                if (!Visible) return;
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
            Disposed += (s, e) => timer.Dispose();
            timer.Start();
        }
    }
}
