using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// The settings dialog of the expiry order form (到期购回/返售): the form keeps no settings of its own, so the dialog
    /// offers none and only closes.
    /// </summary>
    public class InsExpiredParamForm : FlatForm
    {
        public InsExpiredParamForm()
        {
            Text = "到期委托设置";
            ClientSize = new Size(320, 120);
            var label = new OLabel { Text = "当前界面没有可设置的参数。", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            var close = new OFlatButtonH30 { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, EButtonType = EButtonTypeH30.Primary };
            Controls.Add(label);
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
