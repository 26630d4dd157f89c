using System.Threading;
using System.Windows.Forms;
using System;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Thread;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's panels.</summary>
    public class OUserControl : UserControl
    {
        /// <summary>The backgrounds a panel takes from the skin.</summary>
        public enum UserctrlBackColorEnums
        {
            Default,
            /// <summary>The light blue of management screens.</summary>
            Lightbule,
            None,
            磨砂玻璃窗口色,
        BackColor,
        Style_1,
        Transparency
    }

        private UserctrlBackColorEnums _backColorStyle;

        public UserctrlBackColorEnums BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                if (value == UserctrlBackColorEnums.Lightbule) BackColor = Color.FromArgb(234, 242, 252);
            }
        }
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

        /// <summary>Runs a handler every interval milliseconds (shown or not) until it is removed or the control disposed.</summary>
        protected void RegisterAutoRunHandler(Action handler, int interval, bool runOnUIThread)
        {
            GContext.Get<IAutoRunHandlerService>().RegisterHandler(new AutoRunHandler(this, handler, runOnUIThread, interval, false));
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
