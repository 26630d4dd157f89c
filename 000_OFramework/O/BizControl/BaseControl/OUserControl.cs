using System.Threading;
using System.Windows.Forms;
using System;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Thread;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's panels.</summary>
    public class OUserControl : UserControl
    {
        /// <summary>The skin's background of a panel.</summary>
        public enum UserctrlBackColorEnums
        {
            None,
            磨砂玻璃窗口色
        }

        public UserctrlBackColorEnums BackColorStyle { get; set; }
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

        /// <summary>Runs a recurring method now (the method itself where none is registered for it).</summary>
        protected void RunHandlerNow(Action handler)
        {
            GContext.Get<IAutoRunHandlerService>().RunHandlerNow(handler);
        }

        protected void RemoveHandler(Action handler)
        {
            GContext.Get<IAutoRunHandlerService>().RemoveHandler(handler);
        }
    }
}
