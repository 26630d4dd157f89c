using System.Drawing;
using System.Windows.Forms;

namespace O.BizControl.BaseControl
{
    /// <summary>The base of the client's dialogs: fixed size, centred on its owner.</summary>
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
    }
}
