/*
 * Hosts the interbank repo order-entry panel: the user picks account, portfolio, direction,
 * clearing speed, term, rate and amount, and the panel derives settlement dates, hold days, report
 * code, due amount and real rate into one shared RepoOrderParam. The control handlers write into
 * _orderParam and then run a calculation chain (term → due settlement date → hold days → due
 * amount and real rate). Order, risk pre-check, fee and option requests go to the RepoPresenter;
 * results come back through the IRepoOrderView methods, which marshal to the UI thread before
 * touching controls. OnLoad fixes the setup order, and the isInit flag stays true until
 * InitLastRecord has restored the last saved fund and portfolio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.FixBizCommon;
using HSUCF.Controls;
using GlobalContext = O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public partial class RepoOrderPanel : OUserControl,IRepoOrderView
    {
        /// <summary>
        /// Signature for AssetChanged; the args carry the fund, asset and combi ids that were just
        /// stored in _orderParam.
        /// </summary>
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);
        /// <summary>
        /// 通知文华编码表已经重载
        /// </summary>
        public delegate void ResetStockEventHandler();

        /// <summary>
        /// Raised by AssetChange each time the portfolio selection is applied, including during
        /// initial loading.
        /// </summary>
        [ Description("单元改变事件"), Category("业务控件扩展属性"), Browsable(true)]
        public event AssetChangedEventHandler AssetChanged;

        /// <summary>
        /// Raised with no arguments at the end of every Reset, so subscribers can reload their own
        /// state when the form is cleared.
        /// </summary>
        public event ResetStockEventHandler ResetStock;

        /// <summary>
        /// Presenter that receives order, risk, fee and option requests; it is created only at run
        /// time, so it is null in the designer.
        /// </summary>
        private IRepoPresenter localPres;

        /// <summary>
        /// Pledged positions for the current order: replaced by AddMortgageStock, cleared on reset
        /// or after a successful order, and passed to the presenter with each request.
        /// </summary>
        private List<RepoPreviewEntity> _pledgeSourceList = new List<RepoPreviewEntity>();

        //提前计算子控件位置
        private List<Point> locations = new List<Point>();
        /// <summary>
        /// True from construction until InitLastRecord finishes; while true, FundChange and
        /// AssetChange restore the saved portfolio instead of persisting the current choice.
        /// </summary>
        private bool isInit = true;
        private Dictionary<int, Control> controls = new Dictionary<int, Control>();
        /// <summary>
        /// Single mutable order model shared by every handler; the presenter receives this same
        /// instance, so its fields must be current before each request.
        /// </summary>
        private RepoOrderParam _orderParam = new RepoOrderParam();

        /// <summary>
        /// Reads the portfolio combo directly, not the copy kept in _orderParam.
        /// </summary>
        public int CurrentAssetId
        {
            get { return cmbAsset.AssetId; }
        }

        /// <summary>
        /// The designer builds the controls first; the design-mode check keeps the presenter from
        /// being created inside the designer.
        /// </summary>
        public RepoOrderPanel()
        {
            InitializeComponent();

            if (!FormHelper.IsDesignMode())
            {
                localPres = new RepoPresenter(this);
            }
        }

        /// <summary>
        /// The setup order matters: InitSettleControls sets the first settlement date before Reset
        /// recalculates the due date, InitControl loads the fund list before InitLastRecord selects
        /// from it, and SetColor reads the direction only after everything else is set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode()) return;

            //交易对手拼音首字母检索 缓存加载交易对手信息
            InitTradeRival();

            InitLocation();
            InitSettleControls();
            InitControl();
            InitEvent();
            Reset();
            InitLastRecord();
            SetColor();
        }

        /// <summary>
        /// Keeps the trade date in step with the interbank business date whenever the market cache
        /// changes; see Market_Changed.
        /// </summary>
        public void InitEvent()
        {
            GlobalContext.GContext.Get<IClientCacheReader>().Market.Changed += new CacheChangeHandler<IMarketCache>(Market_Changed);
        }

        /// <summary>
        /// 交易对手拼音首字母检索 缓存加载交易对手信息
        /// </summary>
        private void InitTradeRival()
        {
            oTradeRival.KeyName = "ClientInfo";
            oTradeRival.VisibleColumnNames = "Basic|RivalName|RivalCode";
        }

        /// <summary>
        /// Hides optional rows according to system parameters and shifts the rows beneath them up
        /// so no gaps remain. It also sets the trade-date picker to the current interbank business
        /// date, which is also its lower bound.
        /// </summary>
        private void InitLocation()
        {
            if (PubSysParamHelper.IsSetTrader)
            {
                if (PubSysParamHelper.IsNoTradeBySelf)
                {
                    int operatorno = GlobalContext.GContext.Get<IAppSession>().OperatorNo;
                    cboTrader.ExcludeOperator = operatorno.ToString();
                }
            }
            else
            {
                cboTrader.Visible = false;
                cboTrader.TabStop = false;
                // With no trader row, its validator is detached and it is removed from the order
                // button's "ins" group, so a hidden empty combo cannot block the order.
                cboTrader.HSValidating -= new System.EventHandler<HSValidatingEventArgs>(this.cboTrader_HSValidating);
                btnOrder.SetValidateGroup(cboTrader, string.Empty);

                // This shift has to happen before InsPriorityEnableChange, because that method
                // measures the gap from the positions as they stand after this shift.
                locationChange();
            }

            if (PubSysParamHelper.InsPriorityEnabled)
            {
            }
            else
            {
                insPriRBtnList.Visible = false;
                insPriRBtnList.TabStop = false;
                // With the designer positions the gap is 69 − 34 = 35 px, and it is still 35 after
                // locationChange, because both rows moved by the same 32 px. The fee panel
                // therefore moves up a further 35 px.
                InsPriorityEnableChange();
            }

            // 委托界面加入交易日期，默认为当前日期
            dtpTradeDate.MinDate = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);
            dtpTradeDate.Value = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);

            if (PubSysParamHelper.InsDateEnabled)
            {
            }
            else
            {
                dtpTradeDate.Visible = false;
                dtpTradeDate.TabStop = false;
                // Shifts the lower right block up 33 px to fill the space left by the hidden
                // trade-date row.
                pnlFee1.Location = new Point(pnlFee1.Location.X, pnlFee1.Location.Y - (33));
            }
        }

        /// <summary>
        /// Closes the gap left by the hidden trader combo. With the designer positions, dis = 34 −
        /// 2 = 32, so cmbRemark moves 34→2, insPriRBtnList 69→37 and pnlFee 100→68.
        /// </summary>
        private void locationChange()
        {
            //交易员被回收，下面的控件上移
            int dis = 0;
            dis = cmbRemark.Location.Y - cboTrader.Location.Y;
            cmbRemark.Location = new Point(cmbRemark.Location.X, cmbRemark.Location.Y - (dis));
            insPriRBtnList.Location = new Point(insPriRBtnList.Location.X, insPriRBtnList.Location.Y - (dis));
            pnlFee.Location = new Point(pnlFee.Location.X, pnlFee.Location.Y - (dis));
        }

        /// <summary>
        /// Closes the gap left by the hidden priority row by moving only the fee panel, using the
        /// current distance between the priority row and the remark row.
        /// </summary>
        public void InsPriorityEnableChange()
        {
            /*******************报单优先级功能************************/
            //优先级被回收，费用面板上移
            int dis1 = 0;
            dis1 = insPriRBtnList.Location.Y - cmbRemark.Location.Y;
            pnlFee.Location = new Point(pnlFee.Location.X, pnlFee.Location.Y - (dis1));
        }

        /// <summary>
        /// Starts with the trade date equal to the session's interbank business date, the first
        /// settlement on that same day and the due settlement on the next trading day. The
        /// direction is also read from the radio list into _orderParam.
        /// </summary>
        private void InitSettleControls()
        {
            _orderParam.InsBeginDate = GlobalContext.GContext.Get<IAppSession>().BizDate.GetBizDate((int)ExchangeType.NationalInterBankMarket);
            _orderParam.InsEndDate = _orderParam.InsBeginDate;
            // GetNextTradeDate with 1 gives the following trading day as an int date, which
            // IntToDate converts back to a DateTime.
            _orderParam.DueSettlementDate = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(_orderParam.InsBeginDate, 1), 0);
            _orderParam.FirstSettlementDate = FormHelper.IntToDate(_orderParam.InsBeginDate, 0);

            dtpFirstSettlement.Value = _orderParam.FirstSettlementDate;
            dtpDueSettlement.Value = _orderParam.DueSettlementDate;

            // Item value 0 maps to EntrustDirection.Buy and any other value maps to Sell; the same
            // mapping is repeated wherever the direction is read.
            _orderParam.EntrustDirection = rbtlstEntrustDirection.ItemValue == 0 ? (int)EntrustDirection.Buy : (int)EntrustDirection.Sell;
        }

        /// <summary>
        /// Loads the fund list and both settlement-type dictionaries, and selects the first entry
        /// of each settlement type, which fires their ValueChanged handlers and fills the settle
        /// types in _orderParam.
        /// </summary>
        private void InitControl()
        {
            pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.RepoButton;

            cmbFund.RefreshData();
            cmbFirstSettlement.RefreshData();
            cmbFirstSettlement.SelectedIndex = 0;

            cmbDueSettlement.RefreshData();
            cmbDueSettlement.SelectedIndex = 0;
        }

        /// <summary>
        /// Restores the last fund, portfolio and lock states kept in RepoLastRecordEntity, then
        /// ends initialisation by clearing isInit.
        /// </summary>
        private void InitLastRecord()
        {
            // "0" means no saved fund, so the first fund is selected and its value is stored as
            // the new last fund.
            if (RepoLastRecordEntity.Instance.LastFund == "0")
            {
                cmbFund.ItemIndex = 0;
                RepoLastRecordEntity.Instance.LastFund = cmbFund.Value;
            }
            else
                cmbFund.Value = RepoLastRecordEntity.Instance.LastFund;

            if (RepoLastRecordEntity.Instance.LastAsset == "0")
            {
                cmbAsset.ItemIndex = 0;
                RepoLastRecordEntity.Instance.LastAsset = cmbAsset.Value;
            }
            else
                cmbAsset.Value = RepoLastRecordEntity.Instance.LastAsset;

            cmbFund.IsLocked = RepoLastRecordEntity.Instance.FundIsLocked;
            cmbAsset.IsLocked = RepoLastRecordEntity.Instance.AssetIsLocked;

            // From here on, fund and portfolio changes are persisted instead of being overridden
            // by the saved portfolio.
            isInit = false;
        }

        /// <summary>
        /// 异常处理
        /// </summary>
        /// <param name="ex"></param>
        private void InnerFailHandle(Exception ex)
        {
            // Re-enables the order button that btnOrder_Click disabled, so the user can retry
            // after a failure.
            btnOrder.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// Focus goes to whichever of the risk and order buttons is currently a tab stop, as chosen
        /// by InsOptionLoad from the NextFocus option.
        /// </summary>
        private void AfterRiskSetFocus()
        {
            if (btnRisk.TabStop)
                btnRisk.Focus();
            else
                btnOrder.Focus();
        }

        /// <summary>
        /// 异常处理（复购界面特殊处理）
        /// </summary>
        private void OnFailSetFocus()
        {
            // Sends focus back to the term field so the user can correct the order after a
            // rejected submission.
            nudDays.Focus();
        }

        /// <summary>
        /// Asks the presenter for fees only when there is something to charge for; otherwise it
        /// zeroes the fee locally without a server call.
        /// </summary>
        private void RefreshFeeFromServer()
        {
            // Both conditions must hold to skip the call: no pledged positions and a non-positive
            // amount. A pledge list with a zero amount still goes to the server.
            if (_pledgeSourceList.Count == 0 && _orderParam.RepoBalance <= 0)
            {
                nudTotalFee.Value = 0;
                _orderParam.TotalFee = 0;
                return;
            }

            // The fee comes back through UpdateFee, which writes nudTotalFee; that change handler
            // then stores the fee and recalculates the real rate.
            localPres.GetBankAllFee(_orderParam, _pledgeSourceList);
        }

        /// <summary>
        /// Clears only the pledge list; the form fields are cleared separately by Reset.
        /// </summary>
        private void ResetPanel()
        {
            _pledgeSourceList.Clear();
       }

        /// <summary>
        /// Clears the chosen counterparty contact; it is called whenever the counterparty field is
        /// left, because a contact belongs to one counterparty.
        /// </summary>
        private void ResetLinkMan()
        {
            _orderParam.LinkManNo = 0;
            btnLinkMan.Text = Resources.EmptyContact;
        }

        /// <summary>
        /// 生成提示语
        /// </summary>
        /// <returns></returns>
        private string GetConfirmMessage()
        {
            // Builds one line each for direction, amount (shown with 4 decimals in 10k-yuan
            // units), rate, term and fund, and ends with either the combi name or the asset name.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(Resources.TipEntDirectionXX, GlobalContext.GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(
                _orderParam.EntrustDirection, false).EntrustDirectionName, Environment.NewLine);

            sb.AppendFormat(Resources.TipHgBalanceXX, NumberHelper.DisplayMoney(_orderParam.RepoBalance, 4) + "万元", Environment.NewLine);
            sb.AppendFormat(Resources.TipHgRateXX, NumberHelper.DisplayFormat(_orderParam.RepoRate, NumberDisplayFormat.NDF_Rate) + "%", Environment.NewLine);
            sb.AppendFormat(Resources.TipHgDaysXX, _orderParam.RepoDays + "天", Environment.NewLine);
            sb.AppendFormat(Resources.TipFundXX, GlobalContext.GContext.Get<IClientCacheReader>().Fund.GetPK(_orderParam.FundId, false).FundName, Environment.NewLine);

            // When the operator works by combi, the portfolio id stored in _orderParam.CombiId is
            // the one that names the target; otherwise the asset id is used.
            if (GlobalContext.GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                sb.AppendFormat(Resources.TipCombiX, GlobalContext.GContext.Get<IClientCacheReader>().Combi.GetPK(_orderParam.CombiId, false).CombiName);
            }
            else
            {
                sb.AppendFormat(Resources.TipAssetX, GlobalContext.GContext.Get<IClientCacheReader>().Asset.GetPK(_orderParam.AssetId, false).AssetName);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 委托前界面数据检查
        /// </summary>
        /// <returns></returns>
        private bool stockInsCheck()
        {
            // The trade date may be stale if the business date has rolled since the panel was
            // loaded. The start date is then taken from the trade-date picker or from the session,
            // and the settlement dates are recalculated from it.
            if (_orderParam.InsBeginDate != GlobalContext.GContext.Get<IAppSession>().BizDate.GetBizDate((int)ExchangeType.NationalInterBankMarket))
            {
                if (PubSysParamHelper.InsDateEnabled)
                {
                    _orderParam.InsBeginDate = dtpTradeDate.Value.DateToInt();
                    _orderParam.InsEndDate = _orderParam.InsBeginDate;
                    insClearSpeedChange();
                }
                else
                {
                    _orderParam.InsBeginDate = GlobalContext.GContext.Get<IAppSession>().BizDate.GetBizDate((int)ExchangeType.NationalInterBankMarket);
                    _orderParam.InsEndDate = _orderParam.InsBeginDate;
                    insClearSpeedChange();
                }
            }

            _orderParam.EntrustDirection = rbtlstEntrustDirection.ItemValue == 0 ? (int)EntrustDirection.Buy : (int)EntrustDirection.Sell;
            _orderParam.TradeOperator = cboTrader.Visible ? cboTrader.OperatorNo : 0;
            _orderParam.Remark = cmbRemark.Text;
            // Records whether the risk button was enabled at submit time, as the char flag '1' or
            // '0'.
            _orderParam.RiskWarnFlag = btnRisk.Enabled ? '1' : '0';

            _orderParam.InsPriority = insPriRBtnList.ItemValue;

            // Always returns true; the caller's early return on false is never taken.
            return true;
        }

        /// <summary>
        /// Clears entered values back to defaults: a 1-day term, zero rate, amount, fee and due
        /// amount, and no counterparty or contact. The clearing speed returns to the saved
        /// ClearSpeedFocus preference.
        /// </summary>
        private void Reset()
        {
            nudDays.Value = 1;
            // SetDaysChange acts only if 1 differs from the stored RepoDays, so a form that
            // already had a 1-day term keeps its computed dates.
            SetDaysChange();
            nudRepoRate.Value = 0;
            nudRealRate.Value = 0;
            nudRepoBalance.Value = 0;
            nudTotalFee.Value = 0;
            nudDueBalance.Value = 0;
            cmbRemark.Text = string.Empty;
            oTradeRival.ItemIndex = -1;
            btnLinkMan.Text = "选择";

            _orderParam.DealBalance = 0;
            _orderParam.DueHuankuanBalance = 0;
            _orderParam.Remark = string.Empty;
            _orderParam.TradeRivalCode = string.Empty;
            _orderParam.LinkManNo = 0;

            // The saved preference is a string converted to the radio item value, for example "1"
            // selects the second item.
            rbtlstClearSpeed.ItemValue = Convert.ToInt32(RepoInsParam.Instance.ClearSpeedFocus);
            _orderParam.ClearSpeed = rbtlstClearSpeed.ItemValue;

            // Notifies listeners only after every field and the model are cleared.
            if (ResetStock != null) ResetStock();
        }

        /// <summary>
        /// Applies a new fund: stores its id, filters the portfolio combo to that fund and picks a
        /// portfolio.
        /// </summary>
        private void FundChange()
        {
            _orderParam.FundId = cmbFund.Value.ToInt32();
            // A fund id of 0 or less, for example from an empty value, leaves the portfolio list
            // unfiltered.
            if (_orderParam.FundId > 0)
            {
                cmbAsset.FundID = _orderParam.FundId.ToString();
                cmbAsset.RefreshData();
                cmbAsset.ItemIndex = 0;
            }
            // 如果是初始化加载，从配置文件中读取资产单元
            if (isInit)
            {
                // During start-up the saved portfolio takes priority over the first item, and the
                // fund is not persisted because InitLastRecord handles that.
                cmbAsset.Value = RepoLastRecordEntity.Instance.LastAsset;
                return;
            }
            // After start-up, a fund change always moves to the first portfolio and saves the new
            // fund as the last one used.
            cmbAsset.ItemIndex = 0;
            RepoLastRecordEntity.Instance.LastFund = _orderParam.FundId.ToString();
        }

        /// <summary>
        /// Copies asset and combi ids from the combo, points the trader list at the combi, notifies
        /// AssetChanged listeners and persists the choice once start-up is over.
        /// </summary>
        private void AssetChange()
        {
            _orderParam.AssetId = cmbAsset.AssetId;
            _orderParam.CombiId = cmbAsset.ComboId;

            //非常重要
            if (PubSysParamHelper.IsSetTrader)
            {
                // The trader combo filters by combi id, so it must follow each portfolio change
                // when the trader row is in use.
                cboTrader.CombiID = _orderParam.CombiId.ToString();
            }

            // Subscribers receive the fund id as well, taken from the value FundChange stored
            // earlier.
            if (AssetChanged != null) AssetChanged(this, new AssetCombiEventArgs() { FundId = _orderParam.FundId, AssetId = _orderParam.AssetId, CombiId = _orderParam.CombiId });
            if (isInit)
            {
                cmbAsset.Value = RepoLastRecordEntity.Instance.LastAsset;
                return;
            }
            // Stores the combi id or the asset id, depending on which one the operator works by,
            // matching the comparison used in cmbAsset_ValueChanged.
            RepoLastRecordEntity.Instance.LastAsset = GlobalContext.GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? _orderParam.CombiId.ToString() : _orderParam.AssetId.ToString();
        }

        /// <summary>
        /// Runs the term-dependent chain only when the term actually changes: first the due
        /// settlement date (which also recalculates hold days and amounts), then the report code,
        /// then the stock name found from that code.
        /// </summary>
        private void SetDaysChange()
        {
            if (Convert.ToInt32(nudDays.Value) != _orderParam.RepoDays)
            {
                _orderParam.RepoDays = Convert.ToInt32(nudDays.Value);
                CalcDueSettleDate();
                CalcReportCode();
                CalcStockCode();
            }
        }

        /// <summary>
        /// Derives the due amount and the real rate from amount, rate, fee and hold days. With
        /// amount 100 (10k yuan), rate 2 %, 7 hold days and fee 100 yuan: due = 1,000,000 × (1 +
        /// 0.02/365 × 7) ≈ 1,000,383.56 yuan.
        /// </summary>
        private void CalRealRateAndDue()
        {
            // Returns early when hold days or amount is zero; this also keeps the divisions below
            // from dividing by zero.
            if (nudHoldDays.Value == 0 || nudRepoBalance.Value == 0) return;

            // The amount is held in 10k-yuan units and the rate in percent, so it is multiplied by
            // 10000 and divided by 100, and interest accrues on a 365-day year.
            nudDueBalance.Value = Convert.ToDecimal(_orderParam.RepoBalance * 10000 * (1 + _orderParam.RepoRate / 100 / 365 * nudHoldDays.ToDouble()));
            _orderParam.DueHuankuanBalance = nudDueBalance.ToDouble();

            // Fee as a fraction of the principal in yuan; in the example, 100 / 1,000,000 =
            // 0.0001.
            decimal discount = (nudTotalFee.Value / (nudRepoBalance.Value * 10000));
            // For Buy (item 0) the fee raises the rate and for Sell it lowers it. In the example
            // the result is (0.02 + 0.0001 × 365/7) × 100 ≈ 2.5214 % for Buy, or ≈ 1.4786 % for
            // Sell.
            if (rbtlstEntrustDirection.ItemValue == 0)
                nudRealRate.Value = ((nudRepoRate.Value / 100) + discount * 365 / nudHoldDays.Value) * 100;
            else
                nudRealRate.Value = ((nudRepoRate.Value / 100) - discount / nudHoldDays.Value * 365) * 100;
        }

        /// <summary>
        /// Maps the term to a repo report code by comparing the expiry date with calendar offsets
        /// from the interbank business date; a stored term of zero leaves the code as it is.
        /// </summary>
        private void CalcReportCode()
        {
            if (_orderParam.RepoDays == 0) return;

            DateTime today = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);
            // Expiry is counted from the market's business date, not from the settlement date, and
            // uses the term shown in the field.
            DateTime expireDate = today.AddDays(Convert.ToInt32(nudDays.Value));

            // A 10-day term passes 7 days but not 14, so it gives GC014. A 30-day term gives GC1M
            // when the next month is 31 days away, but GC2M when it is only 28 days away, because
            // AddMonths follows the calendar.
            if (nudDays.Value == 1)
                _orderParam.ReportCode = "GC001";
            else if (expireDate <= today.AddDays(7))
                _orderParam.ReportCode = "GC007";
            else if (expireDate <= today.AddDays(14))
                _orderParam.ReportCode = "GC014";
            else if (expireDate <= today.AddDays(21))
                _orderParam.ReportCode = "GC021";
            else if (expireDate <= today.AddMonths(1))
                _orderParam.ReportCode = "GC1M";
            else if (expireDate <= today.AddMonths(2))
                _orderParam.ReportCode = "GC2M";
            else if (expireDate <= today.AddMonths(3))
                _orderParam.ReportCode = "GC3M";
            else if (expireDate <= today.AddMonths(4))
                _orderParam.ReportCode = "GC4M";
            else if (expireDate <= today.AddMonths(6))
                _orderParam.ReportCode = "GC6M";
            else if (expireDate <= today.AddMonths(9))
                _orderParam.ReportCode = "GC9M";
            else
                _orderParam.ReportCode = "GC1Y";
        }

        /// <summary>
        /// Finds the interbank repo instrument whose trimmed report code equals
        /// _orderParam.ReportCode and stores its name, or an empty name when none is cached.
        /// </summary>
        private void CalcStockCode()
        {
            _orderParam.MarketNo = (int)ExchangeType.NationalInterBankMarket;
            // Matches on report code, repo stock type and the interbank market together; the first
            // match is used.
            IStockCache stock = GlobalContext.GContext.Get<IClientCacheReader>().Stock.Find(
                                 o => o.ReportCode.Trim() == _orderParam.ReportCode && o.StockType == (int)StockType.Repo
                                 && o.MarketNo == (int)ExchangeType.NationalInterBankMarket);
            if (stock == null || stock.IsNull())
            {
                _orderParam.StockName = string.Empty;
            }
            else
            {
                _orderParam.StockName = stock.StockName;
            }
        }

        /// <summary>
        /// Recalculates the first settlement date from the clearing speed and trade date, then
        /// cascades into the due date and amounts.
        /// </summary>
        private void insClearSpeedChange()
        {
            _orderParam.ClearSpeed = rbtlstClearSpeed.ItemValue;
            // Speed 0 settles on the trade date itself; any other value settles on the next
            // trading day after InsBeginDate.
            if (_orderParam.ClearSpeed == 0)
                dtpFirstSettlement.Value = FormHelper.IntToDate(_orderParam.InsBeginDate, 0);
            else
                dtpFirstSettlement.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(_orderParam.InsBeginDate, 1), 0);
            
            _orderParam.FirstSettlementDate = dtpFirstSettlement.Value;
            CalcDueSettleDate();
        }

        /// <summary>
        /// Sets the due settlement date and hold days from the first settlement date and the term,
        /// then updates the due amount and real rate.
        /// </summary>
        private void CalcDueSettleDate()
        {
            // A zero term collapses the due date onto the first settlement date with zero hold
            // days, so CalRealRateAndDue then returns without computing.
            if (_orderParam.RepoDays == 0)
            {
                dtpDueSettlement.Value = dtpFirstSettlement.Value;
                _orderParam.DueSettlementDate = _orderParam.FirstSettlementDate;
                nudHoldDays.Value = 0;
            }
            else
            {
                // The due date lies RepoDays trading days after the first settlement, so weekends
                // and holidays can make it later than a simple calendar count.
                int dueDate = BankCommonPresenter.GetNextNTradeDate(_orderParam.FirstSettlementDate.DateToInt(), _orderParam.RepoDays);
                dtpDueSettlement.Value = FormHelper.IntToDate(dueDate, 0);
                _orderParam.DueSettlementDate = FormHelper.IntToDate(dueDate, 0);
                // Hold days are calendar days between the two settlement dates. For example, a
                // Friday first settlement with a 1-day term gives Monday and 3 hold days when the
                // weekend is not trading.
                nudHoldDays.Value = (_orderParam.DueSettlementDate.Date - _orderParam.FirstSettlementDate.Date).Days;
            }

            // The nudHoldDays change above may already have refreshed the report code; this call
            // refreshes the amounts.
            CalRealRateAndDue();
        }

        /// <summary>
        /// Colours the rate and amount fields by direction: item 0 uses the buy style, any other
        /// item the sale style.
        /// </summary>
        private void SetColor()
        {
            if (rbtlstEntrustDirection.ItemValue == 0)
            {
                nudRepoRate.SaleStype = SaleStyle.Buy;
                nudRepoBalance.SaleStype = SaleStyle.Buy;
            }
            else
            {
                nudRepoRate.SaleStype = SaleStyle.Sale;
                nudRepoBalance.SaleStype = SaleStyle.Sale;
            }
        }

        /// <summary>
        /// 委托内容检查
        /// </summary>
        /// <returns></returns>
        private bool CheckDate()
        {
            // Finds the first pledged position whose OverDays date is on or before the due
            // settlement date; the user must confirm before such an order is sent.
            RepoPreviewEntity p = _pledgeSourceList.Find(
                d => DateTime.Compare(_orderParam.DueSettlementDate, FormHelper.IntToDate(d.OverDays, 0)) >= 0);
            if (p != null)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(Resources.CheckDateConfirm, p.StockName, FormHelper.IntToDate(p.OverDays, 0));
                if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmInsOrderTitle, FocusedMessageBoxButton.Button1, true, sb.ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 待出库可用检查
        /// </summary>
        /// <returns></returns>
        private bool EnableCheck()
        {
            // The check runs only when the parameter is on and the order is dated on the current
            // interbank business date; orders for later dates skip it.
            if (PubSysParamHelper.BankInsLackAvailableEnable && _orderParam.InsBeginDate == GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate)
            {
                string msg = string.Empty;
                // Sell orders check the portfolio's cash still to be released against amount ×
                // 10000 plus fee. Buy orders check each pledged position's available quantity.
                if (_orderParam.EntrustDirection == (int)EntrustDirection.Sell)
                {
                    //检查待出库专户余额

                    O.BizCommon.FixCache.IBankOutInsAvailCache outinsAvail = GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(_orderParam.AssetId, true);

                    if (_orderParam.ClearSpeed == 0)
                    {
                        // For example, an amount of 100 with a 50-yuan fee needs at least
                        // 1,000,050 yuan of T0 availability; otherwise the warning is shown.
                        if (outinsAvail.T0CashAvailableValue < _orderParam.RepoBalance * 10000 + _orderParam.TotalFee)
                        {
                            msg = string.Format("该专户银行间待出库余额（T0）为：{0}元，是否继续委托？", outinsAvail.T0CashAvailableValue);
                        }
                    }
                    else
                    {
                        if (outinsAvail.T1CashAvailableValue < _orderParam.RepoBalance * 10000 + _orderParam.TotalFee)
                        {
                            msg = string.Format("该专户银行间待出库余额（T1）为：{0}元，是否继续委托？", outinsAvail.T1CashAvailableValue);
                        }
                    }
                }
                else if (_orderParam.EntrustDirection == (int)EntrustDirection.Buy)
                {
                    //检查待出库部分可用
                    foreach (RepoPreviewEntity d in _pledgeSourceList)
                    {
                        O.BizCommon.FixCache.IBankOutInsSellEnableCache outinsSellEnableCache = GlobalContext.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsSellEnable.GetPK(d.ComboId, d.StockCode, d.MarketNo, true);
                        if (_orderParam.ClearSpeed == 0)
                        {
                            // The required quantity is PositionAmount × 100, and the message
                            // reports the cache amount divided by 100. Messages for several
                            // positions are appended into one prompt.
                            if (outinsSellEnableCache.T0StockEnableAmount < d.PositionAmount * 100)
                            {
                                msg += string.Format("待出库标的物{0}T0实际可用不足{1}张，是否继续委托？", d.StockCode, outinsSellEnableCache.T0StockEnableAmount / 100);
                            }
                        }
                        else
                        {
                            if (outinsSellEnableCache.T1StockEnableAmount < d.PositionAmount * 100)
                            {
                                msg += string.Format("待出库标的物{0}T1实际可用不足{1}张，是否继续委托？", d.StockCode, outinsSellEnableCache.T1StockEnableAmount / 100);
                            }
                        }
                    }
                }
                // One Yes/No prompt with No as the default; answering No cancels the order, and an
                // empty message means nothing was short.
                if (!string.IsNullOrEmpty(msg))
                {
                    if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), msg, FocusedMessageBoxButton.Button2, true)) return false;
                }
            }

            return true;
        }

        #region IRepoOrderView

        /// <summary>
        /// Re-applies the current portfolio, which refreshes the ids in _orderParam and raises
        /// AssetChanged.
        /// </summary>
        public void InitData()
        {
            AssetChange();
        }

        /// <summary>
        /// Keeps only the selected positions with a positive deal balance as the pledge list, and
        /// stores the total amount in both the field and _orderParam.
        /// </summary>
        public void AddMortgageStock(double args, List<RepoPreviewEntity> repoPreviewList)
        {
            _pledgeSourceList = repoPreviewList.FindAll(p => p.DealBalance > 0 && p.Selected);
            nudRepoBalance.Value = Convert.ToDecimal(args);
            _orderParam.RepoBalance = args;
        }

        public int GetClearSpeed()
        {
            return rbtlstClearSpeed.ItemValue;
        }

        /// <summary>
        /// BeginInvoke queues the handler without waiting, so the caller is not blocked while the
        /// error box is shown; nothing is queued once the control is disposed.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            this.BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }

        /// <summary>
        /// Reports risk expressions that could not be evaluated, re-enables the order button and
        /// returns focus to the term field; calls from other threads are re-run on the UI thread
        /// through Invoke.
        /// </summary>
        public void OrderRiskErrorNoFail(string args)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(OrderRiskErrorNoFail), args);
            }
            else
            {
                OMsgBoxUtility.ShowTips(FindForm(), string.Format("{0}：{1}", "以下风控表达式计算异常，不参与风控预审", args), true);

                btnOrder.Enabled = true;
                nudDays.Focus();
            }
        }

        public void OrderRiskFail(List<RuleInfo> args)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action<List<RuleInfo>>(OrderRiskFail), args);
            }
            else
            {

                // Shows the preview result of the rule check, passing the resource captions that
                // label direction, amount and rate.
                RuleJudge.JudgeForPreview(args, (int)BizType.Bank, true, TriggerRuleSource.Order, this.FindForm(), Resources.委托方向, Resources.回购金额, Resources.回购利率, Resources.指令);

                AfterRiskSetFocus();
            }
        }

        /// <summary>
        /// Blocks the calling thread until the user answers, because the synchronous Invoke returns
        /// the answer back to it; true lets the order proceed.
        /// </summary>
        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            if (InvokeRequired)
            {
                return (bool)this.Invoke(new Func<List<RuleInfo>, bool>(OrderRiskConfirm), args);
            }
            else
            {
                // The RiskFocus option "0" is passed to the rule dialog as its default choice.
                bool byDefault = RepoInsParam.Instance.RiskFocus == "0";

                if (RuleJudge.Judge(args, (int)BizType.Bank, true, TriggerRuleSource.Order, this.FindForm(), byDefault, Resources.委托方向, Resources.回购金额, Resources.回购利率, Resources.指令))
                {
                    return true;
                }
                else
                {
                    // When the user declines, the order button disabled in btnOrder_Click is
                    // re-enabled so the order can be edited and resent.
                    btnOrder.Enabled = true;
                    AfterRiskSetFocus();
                    return false;
                }
            }
        }

        public void OrderRiskSuss()
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action(OrderRiskSuss));
            }
            else
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), "直接委托风控成功，风控通过", true);
                AfterRiskSetFocus();
            }
        }

        public void OrderResult(RepoInsResult result)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action<RepoInsResult>(OrderResult), result);
            }
            else
            {
                // The order button is re-enabled in both the success and the failure case.
                this.btnOrder.Enabled = true;

                //如果界面全部委托成功，则清除界面中所列出的头寸列表
                if (result.ErrorNo == 0)
                {
                    // ErrorNo 0 clears the pledge list and then the form, so the next order starts
                    // empty.
                    ResetPanel();
                    Reset();
                }
                else//设置界面最终焦点
                {
                    OnFailSetFocus();
                }
                RepoInsResult.Show(new List<RepoInsResult>() { result });
                // The trade date always returns to the current business date after a result, even
                // if the user had chosen another date.
                dtpTradeDate.Value = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);
            }
        }

        public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result)
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action<LSOUTPUT_银行间公共_银行间费用计算>(UpdateFee), result);
            }
            else
            {
                // Sums the three fee components of the first output row; setting the field
                // triggers nudTotalFee_ValueChanged, which stores the fee and recalculates the
                // real rate.
                nudTotalFee.Value = Convert.ToDecimal(result.BankfeeOut[0].FeeJsfw + result.BankfeeOut[0].FeeJg + result.BankfeeOut[0].FeeJy);
            }
        }

        public void InsOptionLoad()
        {
            if (this.IsDisposed || this.Disposing)
                return;

            if (InvokeRequired)
            {
                this.Invoke(new Action(InsOptionLoad));
            }
            else
            {
                // NextFocus "0" makes the order button the tab stop; any other value makes the
                // risk button the tab stop. AfterRiskSetFocus follows the same choice.
                if (RepoInsParam.Instance.NextFocus == "0")
                {
                    this.btnOrder.TabStop = true;
                    this.btnRisk.TabStop = false;
                }
                else
                {
                    this.btnRisk.TabStop = true;
                    this.btnOrder.TabStop = false;
                }
            }
        }
        #endregion

        #region event

        private void Market_Changed(IMarketCache entity, CacheOperateType opType)
        {
            // Only updates for the interbank market move the trade date; updates for other markets
            // are ignored.
            if (entity.MarketNo == (int)ExchangeType.NationalInterBankMarket)
            {
                dtpTradeDate.MinDate = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);
                dtpTradeDate.Value = FormHelper.IntToDate(GlobalContext.GContext.Get<IClientCacheReader>().Market.GetPK((int)ExchangeType.NationalInterBankMarket, false).BusinessDate, 0);
            }
        }

        // 获取交易日期.
        private void dtpTradeDate_ValueChanged(object sender, EventArgs e)
        {
            // The start and end dates always match; the settlement dates are then recalculated
            // from the new start date.
            _orderParam.InsBeginDate = dtpTradeDate.Value.DateToInt();
            _orderParam.InsEndDate = _orderParam.InsBeginDate;

            // 重新计算结算日.
            insClearSpeedChange();
        }

        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            // Unlocking the fund also unlocks the portfolio, so a portfolio cannot stay locked
            // under an unlocked fund.
            if (!cmbFund.IsLocked) cmbAsset.IsLocked = false;
            RepoLastRecordEntity.Instance.FundIsLocked = cmbFund.IsLocked;
        }

        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            // Locking the portfolio also locks its fund; together with the fund handler this keeps
            // the rule "portfolio locked ⇒ fund locked".
            if (cmbAsset.IsLocked) cmbFund.IsLocked = true;
            RepoLastRecordEntity.Instance.AssetIsLocked = cmbAsset.IsLocked;
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // 验证按钮.
            btnOrder.Focus();

            // Checks run in this order: model refresh, pledge due-date warning, availability
            // warning, then the final confirmation; a No at any step stops the order before
            // anything is sent.
            if (!stockInsCheck()) return;
            if (!CheckDate()) return;
            if (!EnableCheck()) return;
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmInsOrderTitle, FocusedMessageBoxButton.Button1, true, GetConfirmMessage()))
            {
                return;
            }

            // Disabled until OrderResult, FailHandle, OrderRiskErrorNoFail or a declined risk
            // confirmation enables it again, so one click cannot send the order twice.
            btnOrder.Enabled = false;

            #region 交易对手代码输入后自动创建历史记录并保存
            TradeRival tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
            if (tradeRivalCache != null)
            {
                // A counterparty is added to the history only if its RivalId is not already there;
                // the history is saved whether or not anything was added.
                if (!TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId))
                {
                    TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival() { RivalId = tradeRivalCache.RivalId, RivalName = tradeRivalCache.RivalName, RivalCode = tradeRivalCache.RivalCode });
                }
            }
            TradeRivalHistoryItem.Instance.Save();
            #endregion

            // The same _orderParam and pledge list are handed over; results arrive through
            // OrderResult or the risk callbacks.
            localPres.InsOrder(_orderParam, _pledgeSourceList);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            _pledgeSourceList.Clear();
            Reset();
        }

        /// <summary>
        /// 风控预审
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRisk_Click(object sender, EventArgs e)
        {
            // 验证按钮.
            btnRisk.Focus();

            // The risk pre-check only refreshes the model; it skips the due-date, availability and
            // confirmation prompts used by btnOrder_Click.
            if (!stockInsCheck()) return;

            localPres.OrderRisk(this.FindForm(), _orderParam, _pledgeSourceList);
        }

        private void cmbFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Ignores a change event that reports the fund already stored, so selecting the same
            // fund again does not reset the portfolio.
            if (_orderParam.FundId != cmbFund.Value.ToInt32())
            {
                FundChange();
            }
        }

        private void nudDays_ValueChanged(object sender, EventArgs e)
        {
            SetDaysChange();
        }

        private void rbtlstEntrustDirection_SelectValueChanged(object sender, EventArgs e)
        {
            SetColor();
            // The direction changes the sign of the fee's effect, so the real rate is
            // recalculated.
            _orderParam.EntrustDirection = rbtlstEntrustDirection.ItemValue == 0 ? (int)EntrustDirection.Buy : (int)EntrustDirection.Sell;
            CalRealRateAndDue();
        }

        private void nudDueBalance_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the due amount into the label in the instruction-page display format with a
            // yuan suffix.
            lblInsBalance.Text = ChineseNumberHelper.DisplayValue(nudDueBalance.Value, DisplayType.InstructionPage, "元");
        }

        private void rbtlstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            insClearSpeedChange();
        }

        private void dtpFirstSettlement_Leave(object sender, EventArgs e)
        {
            DateTime lastValue = _orderParam.FirstSettlementDate;
            // Compares only the date part, so leaving the picker without changing the day does not
            // trigger a recalculation.
            if (lastValue.Date != this.dtpFirstSettlement.Value.Date)
            {
                _orderParam.FirstSettlementDate = this.dtpFirstSettlement.Value.Date;
                CalcDueSettleDate();
            }
        }

        private void cmbFirstSettlement_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Only the first character of the selected dictionary value is kept as the settlement
            // type.
            _orderParam.FirstSettleType = cmbFirstSettlement.Value[0];
        }

        private void cmbDueSettlement_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            _orderParam.ExpireSettleType = cmbDueSettlement.Value[0];
        }

        private void nudRepoRate_ValueChanged(object sender, EventArgs e)
        {
            // The rate is stored in percent, the same form that CalRealRateAndDue divides by 100.
            _orderParam.RepoRate = nudRepoRate.ToDouble();
            CalRealRateAndDue();
        }

        private void nudTotalFee_ValueChanged(object sender, EventArgs e)
        {
            _orderParam.TotalFee = nudTotalFee.ToDouble();
            CalRealRateAndDue();
        }

        private void nudHoldDays_ValueChanged(object sender, System.EventArgs e)
        {
            // Refreshes the report code and stock name only when the hold days really change;
            // CalcDueSettleDate usually causes this by setting the field.
            if (_orderParam.Useday != nudHoldDays.ToInt32())
            {
                _orderParam.Useday = nudHoldDays.ToInt32();
                CalcReportCode();
                CalcStockCode();
            }
        }


        private void oTradeRival_Leave(object sender, System.EventArgs e)
        {
            TradeRival tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
            // Both branches clear the contact, because a contact chosen for the previous
            // counterparty must not carry over.
            if (tradeRivalCache == null)
            {
                _orderParam.TradeRivalCode = string.Empty;
                _orderParam.TradeRivalNo = 0;
                ResetLinkMan();
            }
            else
            {
                _orderParam.TradeRivalCode = tradeRivalCache.RivalCode;
                _orderParam.TradeRivalNo = tradeRivalCache.RivalId;
                ResetLinkMan();
            }
        }

        private void nudRepoBalance_ValueChanged(object sender, System.EventArgs e)
        {
            _orderParam.RepoBalance = nudRepoBalance.ToDouble();
            // The fee is requested before the local recalculation, which therefore uses the old
            // fee until UpdateFee sets the new one.
            RefreshFeeFromServer();
            CalRealRateAndDue();
        }

        private void nudRepoBalance_Leave(object sender, System.EventArgs e)
        {
            _orderParam.RepoBalance = nudRepoBalance.ToDouble();
            // Requests the fee again on leave, but only for a positive amount; a zero amount keeps
            // whatever fee is shown.
            if (_orderParam.RepoBalance > 0)
                RefreshFeeFromServer();
        }

        private void nudDays_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Fails only for a negative term; the field's minimum of 1 already limits what can be
            // entered.
            if (nudDays.Value < 0)
            {
                e.ErrorMessage = Resources.PriceZeroTip;
                e.Result = false;
            }
        }

        private void nudRepoRate_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudRepoRate.Value <= 0)
            {
                e.ErrorMessage = Resources.PriceZeroTip;
                e.Result = false;
            }
        }

        private void nudRepoBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Any amount below 0.0001 (10k-yuan units), including zero, fails validation.
            if (Convert.ToDouble(nudRepoBalance.Value) < 0.0001)
            {
                e.ErrorMessage = Resources.FaceBalanceMinTip;
                e.Result = false;
            }
        }

        private void cboTrader_HSValidating(object sender, HSValidatingEventArgs e)
        {
            _orderParam.TradeOperator = cboTrader.OperatorNo;

            // When the trader row is not in use, the operator is reset to 0 and validation always
            // passes.
            if (!PubSysParamHelper.IsSetTrader)
            {
                _orderParam.TradeOperator = 0;
                return;
            }

            if (_orderParam.TradeOperator <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.TraderErrorMessage;
            }
        }

        private void btnRivalTrader_Click(object sender, EventArgs e)
        {
            // Without a selected counterparty code the contact dialog is not opened.
            if (string.IsNullOrEmpty(_orderParam.TradeRivalCode)) return;

            //强制刷新交易对手
            GlobalContext.GContext.Get<IClientCacheReader>().TradeRival.GetPK(_orderParam.TradeRivalNo, true);

            RivalTraderForm rivalTraderFormInstance = new RivalTraderForm(_orderParam.TradeRivalCode);
            if (rivalTraderFormInstance.ShowDialog(FindForm()) == DialogResult.OK)
            {
                _orderParam.LinkManNo = rivalTraderFormInstance.GetLinkManId();
                // A returned id of -1 means no contact was chosen, so the button shows the
                // empty-contact text.
                if (_orderParam.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    btnLinkMan.Text = GlobalContext.GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_orderParam.LinkManNo, false).Linkman;
                }
            }
            else
            {
                // On cancel, the button shows the empty text again if the stored contact id no
                // longer resolves in the cache; LinkManNo itself is left unchanged.
                ITradeRivalLinkmanCache t = GlobalContext.GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_orderParam.LinkManNo, false);
                if (t == null || t.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The dialog is created on each click and disposed here after use.
            rivalTraderFormInstance.Dispose();
        }

        private void cmbAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Compares combi ids when the operator works by combi and asset ids otherwise, so
            // AssetChange runs only for a real change in the id that matters.
            if (GlobalContext.GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? _orderParam.CombiId != cmbAsset.ComboId : _orderParam.AssetId != cmbAsset.AssetId)
            {
                AssetChange();
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The shared options form is saved through the presenter only when closed with OK, and
            // it is disposed after every use.
            if (RepoInsParamForm.Instance.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                localPres.InsOptionSave(RepoInsParam.Instance);
            }
            RepoInsParamForm.Instance.Dispose();
        }

        #endregion
    }
}
