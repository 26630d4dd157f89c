using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// The settings dialog of the plain bond order panel (固收成交确认): the form keeps no settings of its own, so the dialog
    /// offers none and only closes.
    /// </summary>
    public class FixedParamForm : FlatForm
    {
        public FixedParamForm()
        {
            Text = "固定收益交易设置";
            ClientSize = new Size(320, 120);
            var label = new OLabel { Text = "当前界面没有可设置的参数。", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            var close = new OFlatButtonH30 { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, EButtonType = EButtonTypeH30.Primary };
            Controls.Add(label);
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
