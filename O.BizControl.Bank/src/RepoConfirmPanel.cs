/*
 * Collects the confirmed terms of a pledged-repo deal and hands them to RepoConfirmPresenter.
 * SetRepoOrderPanel must run first: it builds the RepoOrderParam that ReadOrderParam later
 * completes, and until then the confirm button does nothing. Changes to amount, rate or days
 * redraw the due balance. AddMortgageStock replaces the pledge list that both the confirm check
 * and the pledge summary read. A confirm click disables the button and calls the presenter, which
 * answers through OrderRiskConfirm, ConfirmResult or FailHandle, each moving onto the UI thread
 * when needed; FailHandle and ConfirmResult re-enable the button, and OrderRiskConfirm does so
 * only when the rule check does not pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// The pledged-repo deal confirm panel of RepoConfirmForm (IRepoConfirmView, through
    /// RepoConfirmPresenter): the instruction's terms, the deal's terms to enter (deal number,
    /// amount, rate, days, settlement), and the pledged bonds chosen in the form's order-stock grid
    /// (AddMortgageStock). 确认 confirms the deal with them; the result is shown and a confirmed
    /// deal closes the form (ConfirmFinishedEvent).
    /// </summary>
    public class RepoConfirmPanel : OUserControl, IRepoConfirmView
    {
        public delegate void DialogCloseHandler(object sender);
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);

        /// <summary>
        /// Created only outside design mode. The view hands itself in so the presenter can call
        /// back the IRepoConfirmView methods below.
        /// </summary>
        private readonly RepoConfirmPresenter _presenter;
        private readonly Label lblIns = new Label { AutoSize = true, Left = 8, Top = 8 };
        private readonly OLabelTextBox txtOutDealNo = new OLabelTextBox { LabelText = "成交编号", AllowEmpty = false, Left = 8, Top = 34, Width = 260, Height = 26 };
        private readonly OLabelNumericUpDown nudRepoBalance = new OLabelNumericUpDown { LabelText = "回购金额", NumericUpDownUnit = "万元", DecimalPlaces = 4, Maximum = 99999999, ThousandsSeparator = true, Left = 8, Top = 64, Width = 260, Height = 26 };
        private readonly OLabelNumericUpDown nudRepoRate = new OLabelNumericUpDown { LabelText = "回购利率", NumericUpDownUnit = "%", DecimalPlaces = 4, Maximum = 100, Left = 8, Top = 94, Width = 260, Height = 26 };
        private readonly OLabelNumericUpDown nudDays = new OLabelNumericUpDown { LabelText = "回购天数", NumericUpDownUnit = "天", Maximum = 3650, Left = 8, Top = 124, Width = 260, Height = 26 };
        private readonly OLabelNumericUpDown nudTotalFee = new OLabelNumericUpDown { LabelText = "费用", NumericUpDownUnit = "元", DecimalPlaces = 2, Maximum = 99999999, Left = 280, Top = 34, Width = 260, Height = 26 };
        private readonly DateTimePicker dtpFirstSettle = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", Left = 356, Top = 66, Width = 184 };
        private readonly DateTimePicker dtpDueSettle = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd", Left = 356, Top = 96, Width = 184 };
        private readonly Label lblDueBalance = new Label { AutoSize = true, Left = 280, Top = 128 };
        private readonly Label lblPledge = new Label { AutoSize = true, Left = 8, Top = 156 };
        private readonly OFlatButtonH30 btnConfirm = new OFlatButtonH30 { Text = "确认", EButtonType = EButtonTypeH30.Confirm, Left = 380, Top = 180, Width = 75 };
        private readonly OFlatButtonH30 btnCancel = new OFlatButtonH30 { Text = "取消", EButtonType = EButtonTypeH30.Cancel, Left = 465, Top = 180, Width = 75 };
        /// <summary>
        /// Null until SetRepoOrderPanel runs. The same object is filled in by ReadOrderParam and
        /// passed to the presenter on each confirm.
        /// </summary>
        private RepoOrderParam _orderParam;
        /// <summary>
        /// Starts empty so the pledge summary and the confirm check work before any bonds are
        /// chosen.
        /// </summary>
        private List<RepoConfirmPreEntity> _pledges = new List<RepoConfirmPreEntity>();

        public RepoConfirmPanel()
        {
            Size = new Size(560, 220);
            Controls.AddRange(new Control[]
            {
                lblIns, txtOutDealNo, nudRepoBalance, nudRepoRate, nudDays, nudTotalFee,
                new Label { Text = "首期结算日", Left = 280, Top = 70, Width = 72 }, dtpFirstSettle,
                new Label { Text = "到期结算日", Left = 280, Top = 100, Width = 72 }, dtpDueSettle,
                lblDueBalance, lblPledge, btnConfirm, btnCancel
            });
            // In the designer the panel stops after laying out its controls, so no presenter is
            // made and no handlers are wired.
            if (FormHelper.IsDesignMode()) return;
            _presenter = new RepoConfirmPresenter(this);
            btnConfirm.Click += btnConfirm_Click;
            btnCancel.Click += (s, e) => { if (DialogClosed != null) DialogClosed(this); };
            nudRepoBalance.ValueChanged += (s, e) => ShowDueBalance();
            nudRepoRate.ValueChanged += (s, e) => ShowDueBalance();
            // Changing the day count moves the due settlement date in calendar days, not trade
            // days: a first settlement on the 10th plus 7 days gives the 17th.
            nudDays.ValueChanged += (s, e) =>
            {
                dtpDueSettle.Value = dtpFirstSettle.Value.AddDays((double)nudDays.Value);
                ShowDueBalance();
            };
        }

        public event DialogCloseHandler DialogClosed;
        public event Action<object, EventArgs> ConfirmFinishedEvent;
        public event AssetChangedEventHandler AssetChanged;

        /// <summary>Fills the panel from the instruction to confirm and tells the form its unit.</summary>
        public void SetRepoOrderPanel(BankInsEntity entity)
        {
            _orderParam = new RepoOrderParam
            {
                InsId = entity.InsId,
                InsStockId = entity.InsStockId,
                FundId = entity.FundId,
                AssetId = entity.AssetId,
                CombiId = entity.CombiId,
                MarketNo = (int)BondMarket.银行间市场,
                ReportCode = entity.StockCode,
                StockName = entity.StockName,
                EntrustDirection = entity.EntrustDirectID,
                TradeRivalNo = entity.TradeRivalNo,
                TradeRivalCode = entity.TradeRival.RivalCode,
                LinkManNo = entity.LinkManNo,
                ClearSpeed = entity.ClearSpeed,
                FirstSettleType = entity.FirstSettleType,
                ExpireSettleType = entity.ExpireSettleType,
                InsBeginDate = entity.BeginDate,
                InsEndDate = entity.EndDate
            };
            lblIns.Text = string.Format("指令序号：{0}    {1} {2}    {3}    交易对手：{4}", entity.InsId, entity.StockCode, entity.StockName,
                GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(entity.EntrustDirectID, false).EntrustDirectionName, entity.TradeRivalNoText);
            // The first settlement at the instruction's clearing speed (T+1 the next trade day), as the order panel sets it.
            var bizDate = GContext.Get<IAppSession>().BizDate.GetBizDate((int)BondMarket.银行间市场);
            // A clearing speed of 0 settles on the business date itself; any other value takes the
            // next trade day after it.
            var firstSettle = (entity.ClearSpeed == 0 ? bizDate : BankCommonPresenter.GetNextTradeDate(bizDate, 1)).IntToDate();
            // A result of DateTime.MinValue falls back to today, since a DateTimePicker rejects
            // dates before its MinDate, which lies after MinValue.
            dtpFirstSettle.Value = firstSettle == DateTime.MinValue ? DateTime.Today : firstSettle;
            // What of the instruction's principal is not dealt yet (万元).
            nudRepoBalance.Value = (decimal)Math.Max(0d, entity.UnDealAmount);
            nudRepoRate.Value = (decimal)entity.InsPrice;
            nudDays.Value = (decimal)entity.HgDays;
            // Set again here because ValueChanged fires only when the day count actually changes.
            // Without this, an instruction with the same days as the one before would leave the
            // due date based on the old first settlement.
            dtpDueSettle.Value = dtpFirstSettle.Value.AddDays(entity.HgDays);
            nudTotalFee.Value = (decimal)entity.TotalFee;
            ShowPledges();
            // Raised last, after the panel is filled, with the instruction's fund, asset and
            // combination for any listener.
            if (AssetChanged != null)
                AssetChanged(this, new AssetCombiEventArgs { FundId = entity.FundId, AssetId = entity.AssetId, CombiId = entity.CombiId });
        }

        /// <summary>Takes the pledged bonds chosen in the order-stock grid (their face total in 万元).</summary>
        public void AddMortgageStock(double totalAmount, List<RepoConfirmPreEntity> pledges)
        {
            // A null list becomes an empty one. The new list replaces any earlier choice, and only
            // entries marked Selected count later.
            _pledges = pledges ?? new List<RepoConfirmPreEntity>();
            ShowPledges();
        }

        /// <summary>The deal's clearing speed (0 for T+0).</summary>
        public int GetClearSpeed()
        {
            // Returns 0 when no instruction has been loaded yet.
            return _orderParam == null ? 0 : _orderParam.ClearSpeed;
        }

        public void FailHandle(Exception ex)
        {
            // A late answer for a panel already closed is dropped.
            if (IsDisposed || Disposing) return;
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread without making the calling thread
                // wait for the message box.
                BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            btnConfirm.Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        public void ConfirmResult(RepoConfirmResult result)
        {
            if (IsDisposed || Disposing) return;
            if (InvokeRequired)
            {
                // Invoke waits until the result has been shown on the UI thread before the caller
                // goes on.
                Invoke(new Action<RepoConfirmResult>(ConfirmResult), result);
                return;
            }
            RepoConfirmResult.Show(new List<RepoConfirmResult> { result }, true, FindForm());
            btnConfirm.Enabled = true;
            // ErrorNo 0 marks success, and only then is the host told the deal is confirmed.
            // ConfirmFinishedEvent is raised with null event args.
            if (result.ErrorNo == 0 && ConfirmFinishedEvent != null) ConfirmFinishedEvent(this, null);
        }

        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            if (InvokeRequired)
            {
                // The calling thread blocks until the rule check on the UI thread returns its
                // answer.
                return (bool)Invoke(new Func<List<RuleInfo>, bool>(OrderRiskConfirm), args);
            }
            if (RuleJudge.Judge(args, 1, true, TriggerRuleSource.OrderInfoConfirm, FindForm(), true, Resources.委托方向, Resources.回购金额, Resources.回购利率, Resources.成交确认))
            {
                return true;
            }
            // When the check does not pass, the button comes back for another try. A passing check
            // leaves it disabled while the presenter goes on.
            btnConfirm.Enabled = true;
            return false;
        }

        /// <summary>The deal's terms as entered, into the order parameters the presenter sends.</summary>
        internal RepoOrderParam ReadOrderParam()
        {
            _orderParam.OutDealNo = txtOutDealNo.Value.Trim();
            // Deal balance and repo balance both take the amount field, and below, RepoDays and
            // Useday both take the day count.
            _orderParam.DealBalance = nudRepoBalance.ToDouble();
            _orderParam.RepoBalance = nudRepoBalance.ToDouble();
            _orderParam.RepoRate = nudRepoRate.ToDouble();
            _orderParam.RepoDays = nudDays.ToInt32();
            _orderParam.Useday = nudDays.ToInt32();
            _orderParam.FirstSettlementDate = dtpFirstSettle.Value.Date;
            _orderParam.DueSettlementDate = dtpDueSettle.Value.Date;
            _orderParam.TotalFee = nudTotalFee.ToDouble();
            // DueHuankuanBalance is in yuan, while the balances above stay in 万元 as the amount
            // field shows them.
            _orderParam.DueHuankuanBalance = DueBalance();
            _orderParam.TradeRemark = "";
            return _orderParam;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Without a loaded instruction the click does nothing.
            if (_orderParam == null) return;
            // Checks run in order: deal number, then an amount above zero, then pledges. The first
            // failure shows its tip and stops the click.
            var check = txtOutDealNo.RaiseHSValidating();
            if (!check.Result)
            {
                OMsgBoxUtility.ShowTips(FindForm(), check.ErrorMessage, true);
                return;
            }
            if (nudRepoBalance.Value <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), nudRepoBalance.LabelText + Resources.ErrorNull, true);
                return;
            }
            // Pledged bonds are required only for the BondRepo direction; other directions may
            // confirm with none selected.
            if (!_pledges.Any(p => p.Selected) && _orderParam.EntrustDirection == (int)EntrustDirectionEnum.BondRepo)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.NotAddAnyPledgeStock, true);
                return;
            }
            // Disabled before the call so a second click cannot send the deal twice while the
            // presenter works; the callbacks above re-enable it.
            btnConfirm.Enabled = false;
            _presenter.RepoConfirm(ReadOrderParam(), _pledges);
        }

        /// <summary>What is paid back at the end: the amount with the rate's interest over the days (yuan).</summary>
        private double DueBalance()
        {
            // Simple interest on a 365-day year: 100 万元 at 2% for 7 days gives 1,000,000 × (1 +
            // 0.02 / 365 × 7) ≈ 1,000,383.56 yuan.
            return nudRepoBalance.ToDouble() * 10000 * (1 + nudRepoRate.ToDouble() / 100 / 365 * nudDays.ToDouble());
        }

        private void ShowDueBalance()
        {
            lblDueBalance.Text = "到期结算金额：" + NumberHelper.DisplayMoney(DueBalance(), 2) + "元";
        }

        private void ShowPledges()
        {
            var chosen = _pledges.Where(p => p.Selected).ToList();
            // Counts the selected bonds and sums their PositionAmount. For example, two bonds of
            // 500 and 300 give 2 and 800.00.
            lblPledge.Text = string.Format("质押券：{0}只，合计{1:N2}万元", chosen.Count, chosen.Sum(p => p.PositionAmount));
        }
    }
}
