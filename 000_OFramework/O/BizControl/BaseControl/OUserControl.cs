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

        /// <summary>Runs a method every interval milliseconds on this panel's thread while the panel is shown.</summary>
        protected void RegisterVisibleAutoRunHandler(Action handler, int interval, bool runAtOnce)
        {
            GContext.Get<IAutoRunHandlerService>().RegisterHandler(new AutoRunHandler(this, handler, true, interval, true));
            if (runAtOnce) RunHandlerNow(handler);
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
