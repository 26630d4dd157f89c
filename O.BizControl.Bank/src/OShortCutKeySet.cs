using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The order panels' shortcut keys, as the parameter dialogs show them: Enter moves to the next
    /// field, Esc resets the panel, F2 orders and F3 runs the risk trial.
    /// </summary>
    public class OShortCutKeySet : OUserControl
    {
        private readonly Label _keys = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft, Padding = new Padding(8) };

        public OShortCutKeySet()
        {
            Controls.Add(_keys);
        }

        /// <summary>The panel the keys are of.</summary>
        public string MenuPanelName { get; set; }

        /// <summary>Shows the keys again.</summary>
        public void UpDateShortCutKey()
        {
            _keys.Text = "Enter：下一项\r\nEsc：重置\r\nF2：下单\r\nF3：风控试算";
        }
    }
}
