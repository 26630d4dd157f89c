using System;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The interest-rate swap deal confirm dialog that the instruction hub opens (as PrimaryConfirmForm
    /// for primary-market deals): the instruction in a RateExchangeConfirmPanel, closed with OK once
    /// the deal is confirmed and with Cancel when the panel is left.
    /// </summary>
    public class RateExchangeConfirmForm : FlatForm
    {
        private readonly BankInsEntity _insEntity;
        private readonly RateExchangeConfirmPanel rateExchangeConfirmPanel = new RateExchangeConfirmPanel();

        public RateExchangeConfirmForm(BankInsEntity entity)
        {
            Text = "利率互换成交确认";
            rateExchangeConfirmPanel.Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(rateExchangeConfirmPanel.Width, rateExchangeConfirmPanel.Height);
            Controls.Add(rateExchangeConfirmPanel);
            if (!FormHelper.IsDesignMode())
            {
                _insEntity = entity;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            rateExchangeConfirmPanel.DialogClosed += CloseForm;
            rateExchangeConfirmPanel.ConfirmFinishedEvent += ConfirmOk;
            rateExchangeConfirmPanel.SetIrsConfirmPanel(_insEntity);
        }

        private void CloseForm(object sender)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void ConfirmOk(object sender, EventArgs args)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
