using System;
using System.Drawing;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.Common.Thread;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The base of the client's panels: a skin background, and handlers run periodically while the
    /// panel is shown (RegisterVisibleAutoRunHandler) or at once (RunHandlerNow).
    /// </summary>
    public class OUserControl : UserControl
    {
        private UserctrlBackColorEnums _backColorStyle;
        private AutoRunHandlers _autoRun;

        /// <summary>The panel backgrounds of the skin.</summary>
        public enum UserctrlBackColorEnums
        {
            Default,
            /// <summary>The light blue of management screens.</summary>
            Lightbule,
            None,
            磨砂玻璃窗口色,
            Control,
            Controlbkg,
            FormBackColor,
            PlainBackColor_240_240_240,
            White,
            Transparent,
            透明色 = Transparent,
            面板浅灰底,
            BackColor,
            Style_1,
            Transparency,
            /// <summary>The system's face colour.</summary>
            SysFace
        }

        public UserctrlBackColorEnums BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                switch (value)
                {
                    case UserctrlBackColorEnums.Lightbule:
                        BackColor = Color.FromArgb(234, 242, 252);
                        break;
                    case UserctrlBackColorEnums.White:
                    case UserctrlBackColorEnums.FormBackColor:
                        BackColor = Color.White;
                        break;
                    case UserctrlBackColorEnums.Transparent:
                    case UserctrlBackColorEnums.Transparency:
                        SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                        BackColor = Color.Transparent;
                        break;
                    case UserctrlBackColorEnums.PlainBackColor_240_240_240:
                    case UserctrlBackColorEnums.面板浅灰底:
                    case UserctrlBackColorEnums.Controlbkg:
                        BackColor = Color.FromArgb(240, 240, 240);
                        break;
                }
            }
        }

        private AutoRunHandlers AutoRun
        {
            get { return _autoRun ?? (_autoRun = new AutoRunHandlers(this)); }
        }

        /// <summary>
        /// Runs the handler every interval milliseconds while the panel is shown, until it is
        /// disposed: on the UI thread, or else on a pool thread (one run at a time), where the
        /// handler marshals its own UI work.
        /// </summary>
        public void RegisterVisibleAutoRunHandler(Action handler, int interval = 1000, bool runOnUIThread = true)
        {
            AutoRun.Register(handler, interval, runOnUIThread);
        }

        /// <summary>Runs a handler every interval milliseconds (shown or not) until it is removed or the control disposed.</summary>
        protected void RegisterAutoRunHandler(Action handler, int interval, bool runOnUIThread)
        {
            GContext.Get<IAutoRunHandlerService>().RegisterHandler(new AutoRunHandler(this, handler, runOnUIThread, interval, false));
        }

        /// <summary>Stops the handler, whichever way it was registered.</summary>
        public void RemoveHandler(Action handler)
        {
            AutoRun.Remove(handler);
            IAutoRunHandlerService service;
            if (GContext.TryGet(out service)) service.RemoveHandler(handler);
        }

        /// <summary>Runs the handler now, on the panel's thread.</summary>
        public void RunHandlerNow(Action handler)
        {
            AutoRun.RunNow(handler);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _autoRun != null) _autoRun.Clear();
            base.Dispose(disposing);
        }
    }
}
