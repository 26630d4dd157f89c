using System;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's dialogs: fixed size, centred on its owner; handlers may run periodically while it is shown.</summary>
    public class FlatForm : Form
    {
        private bool _escCloseForm = true;

        /// <summary>Whether Esc closes the dialog (as Cancel).</summary>
        public bool EscCloseForm
        {
            get { return _escCloseForm; }
            set { _escCloseForm = value; }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && _escCloseForm)
            {
                DialogResult = DialogResult.Cancel;
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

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

        /// <summary>
        /// Runs the handler every interval milliseconds while the dialog is shown: on the UI thread,
        /// or else on a pool thread (one run at a time), where the handler marshals its own UI work.
        /// </summary>
        public void RegisterVisibleAutoRunHandler(Action handler, int interval = 1000, bool runOnUIThread = true)
        {
            var autoRun = _autoRun ?? (_autoRun = new AutoRunHandlers(this));
            autoRun.Register(handler, interval, runOnUIThread);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _autoRun != null) _autoRun.Clear();
            base.Dispose(disposing);
        }
    }
}
