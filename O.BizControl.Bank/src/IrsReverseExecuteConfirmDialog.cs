/*
 * Shows one IRS reverse record read-only, takes a counterparty, an amount and a contract number
 * from the user, and on confirm turns them into an IrsReverseInParam. The caller must set Entity
 * before the form loads, because OnLoad copies its fields into the controls. After the dialog
 * closes with OK, the caller reads ReverseInParam. The validating handlers check the three
 * editable inputs.
 */
using System;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.FixBizCommon;

using HSUCF.Controls;

namespace O.BizControl.Bank
{
    public partial class IrsReverseExecuteConfirmDialog : FlatForm
    {
        public IrsReverseExecuteConfirmDialog()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // At design time Entity is still null, so returning here keeps InitDialogView from
            // dereferencing it.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // The dictionary combos are refreshed first, so the code values assigned from Entity
            // are applied to the reloaded lists.
            InitViewData();
            InitDialogView();
        }

        // 刷新View数据
        private void InitViewData()
        {
            cbdExchangeType.RefreshData();
            cbdContraStatus.RefreshData();
            cbdIrsLimitTime.RefreshData();
        }

        // 刷新Dialog界面
        private void InitDialogView()
        {
            // The editable amount starts at the remaining notional balance, which is also the
            // upper limit its validator enforces.
            lnumContraAmont.Value = (decimal)Entity.NotionalPrincipalBalance;
            cbdExchangeType.Value = Entity.RateExchangeType.ToString();
            lnumContraedAmount.Value = (decimal)Entity.ContraAmount;
            cbdContraStatus.Value = Entity.ContraStatus.ToString();
            lnumRSBalance.Value = (decimal)Entity.InitNotionalBalance;
            dtpBeginDate.Value = FormHelper.IntToDate(Entity.NextCalDate, 0);
            dtpExpireDate.Value = FormHelper.IntToDate(Entity.ExpireDate, 0);
            cbdIrsLimitTime.Value = Entity.IrsLimitTime.ToString();
        }

        #region Button Event
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            TradeRival _tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            // A counterparty is added to the history only if no entry has the same RivalId. Save
            // runs whether or not anything was added.
            if (_tradeRivalCache != null && !TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == _tradeRivalCache.RivalId))
            {
                TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival
                {
                    RivalId = _tradeRivalCache.RivalId,
                    RivalName = _tradeRivalCache.RivalName,
                    RivalCode = _tradeRivalCache.RivalCode
                });
            }
            TradeRivalHistoryItem.Instance.Save();

            // The request carries the entity's DealNo together with the user's contract number,
            // amount and counterparty id.
            IrsReverseInParam _inParam = new IrsReverseInParam();
            _inParam.DealNo = Entity.DealNo;
            _inParam.ContraContactNo = ltxtContraPactNo.Value;
            _inParam.NotionalPrincipalBalance = (double)lnumContraAmont.Value;
            _inParam.IrsContraRivalId = _tradeRivalCache.RivalId;

            this.ReverseInParam = _inParam;

            // Setting OK closes the modal dialog; ReverseInParam is already assigned by this
            // point.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        // 合约金额
        private void lnumContraAmont_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // 输入金额不能为0
            if (lnumContraAmont.Value == 0)
            {
                // Both checks run. With a balance of 100, an amount of 0 fails only this one, and
                // an amount of 150 fails only the second.
                e.Result = false;
                e.ErrorMessage = lnumContraAmont.LabelText + Properties.Resources.ContraMinAmount;
            }

            // 合约金额大于交易剩余金额
            if ((double)lnumContraAmont.Value > Entity.NotionalPrincipalBalance)
            {
                e.Result = false;
                e.ErrorMessage = Properties.Resources.ContraMaxAmount;
            }
        }

        // 合约Party1
        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                e.ErrorMessage = oTradeRival.LabelText + Properties.Resources.ErrorNull;
                e.Result = false;
            }    
        }

        private void ltxtContraPactNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Whitespace-only input is rejected here, even though the designer's ".+" pattern
            // would accept a single space.
            if (string.IsNullOrWhiteSpace(ltxtContraPactNo.Value))
            {
                e.Result = false;
                e.ErrorMessage = ltxtContraPactNo.LabelText + Properties.Resources.ErrorNull;
            }
        }
        #endregion

        /// <summary>
        /// This must be non-null before the form loads.
        /// </summary>
        public IrsReverseEntity Entity { get; set; }

        /// <summary>
        /// Stays null unless Execute was clicked.
        /// </summary>
        public IrsReverseInParam ReverseInParam { get; set; }
    }
}
