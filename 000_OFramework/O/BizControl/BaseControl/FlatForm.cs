using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>
    /// The base of the client's dialogs: fixed size, centred on its owner. As under .NET, a button's
    /// DialogResult closes a modal dialog after the button's Click handlers ran, and not if one of
    /// them set DialogResult back to None (Mono closes it at once, before the handlers: there the
    /// close is held until they ran).
    /// </summary>
    public class FlatForm : Form
    {
        private static readonly bool _isMono = Type.GetType("Mono.Runtime") != null;
        private DialogResult _heldResult;
        private bool _resultSet;
        private bool _closeAllowed;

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
    }
}
