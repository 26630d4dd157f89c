using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The base of the client's dialogs: fixed size, centred on its owner; handlers may run
    /// periodically while it is shown. As under .NET, a button's DialogResult closes a modal dialog
    /// after the button's Click handlers ran, and not if one of them set DialogResult back to None
    /// (Mono closes it at once, before the handlers: there the close is held until they ran).
    /// </summary>
    public class FlatForm : Form
    {
        private static readonly bool _isMono = Type.GetType("Mono.Runtime") != null;
        private DialogResult _heldResult;
        private bool _resultSet;
        private bool _closeAllowed;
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

        /// <summary>The dialog's result; setting it closes a modal dialog (None keeps it open).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set
            {
                _resultSet = true;
                _closeAllowed = true;
                base.DialogResult = value;
                _closeAllowed = false;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_isMono && Modal && !_closeAllowed && e.CloseReason == CloseReason.UserClosing && base.DialogResult != DialogResult.None)
            {
                // A button set the result: hold the close until its Click handlers ran.
                e.Cancel = true;
                _heldResult = base.DialogResult;
                _resultSet = false;
                BeginInvoke(new Action(CloseWithHeldResult));
                return;
            }
            base.OnFormClosing(e);
        }

        private void CloseWithHeldResult()
        {
            if (_resultSet) return;
            DialogResult = _heldResult;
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
