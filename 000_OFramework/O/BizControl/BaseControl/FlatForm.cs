using System;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's dialogs: fixed size, centred on its owner; handlers may run periodically while it is shown.</summary>
    public class FlatForm : Form
    {
        public FlatForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            BackColor = Color.White;
        }

        private AutoRunHandlers _autoRun;

        /// <summary>Runs the handler every interval milliseconds while the dialog is shown.</summary>
        public void RegisterVisibleAutoRunHandler(Action handler, int interval = 1000, bool runNow = false)
        {
            var autoRun = _autoRun ?? (_autoRun = new AutoRunHandlers(this));
            autoRun.Register(handler, interval);
            if (runNow) autoRun.RunNow(handler);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _autoRun != null) _autoRun.Clear();
            base.Dispose(disposing);
        }
    }
}
