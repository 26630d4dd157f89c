/*
 * Edits one trade setting, whether price and yield are linked, through a single shared dialog.
 * Each load copies OutRightRepoTradeParam.Instance.NeedUnion into the check box. Only the OK
 * button writes it back, so closing with Cancel or Esc leaves the setting as it was.
 */
using System;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The outright-repo deal confirm settings (as MatchConfirmParamForm for matches): whether price
    /// and yield follow each other (联动, OutRightRepoTradeParam.NeedUnion). A shared instance, made
    /// anew after it is closed.
    /// </summary>
    public class OutRightRepoConfirmParamForm : FlatForm
    {
        /// <summary>
        /// Kept between uses. Instance replaces it once the form has been closed and disposed,
        /// because a disposed form cannot be shown again.
        /// </summary>
        private static OutRightRepoConfirmParamForm instance;
        private readonly OCheckBox chkLianDong = new OCheckBox { Text = "价格与收益率联动", AutoSize = true, Left = 24, Top = 24 };

        public static OutRightRepoConfirmParamForm Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new OutRightRepoConfirmParamForm();
                }
                return instance;
            }
        }

        private OutRightRepoConfirmParamForm()
        {
            Text = "成交确认设置";
            ClientSize = new System.Drawing.Size(378, 159);
            var buttons = new OPanel { Dock = DockStyle.Bottom, Height = 50, BackColorStyle = PnlBackColorEnum.FormBackColor };
            var ok = new OFlatButtonH30 { Text = "确定", DialogResult = DialogResult.OK, EButtonType = EButtonTypeH30.Confirm, Width = 80, Left = 180, Top = 10 };
            var cancel = new OFlatButtonH30 { Text = "取消", DialogResult = DialogResult.Cancel, EButtonType = EButtonTypeH30.Cancel, Width = 80, Left = 270, Top = 10 };
            ok.Click += btnOK_Click;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(chkLianDong);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer the trade parameters are not read, so the check box keeps its
            // default.
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            chkLianDong.Checked = OutRightRepoTradeParam.Instance.NeedUnion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs only when OK is clicked. The value goes onto the shared parameter object, which
            // later loads of this form read back.
            OutRightRepoTradeParam.Instance.NeedUnion = chkLianDong.Checked;
        }
    }
}
