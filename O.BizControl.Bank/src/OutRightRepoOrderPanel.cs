/*
 * Collects the fields of an interbank outright repo instruction into one shared
 * OutRightRepoInputParamEntity (_inputParam), which every control handler writes and which is
 * handed whole to the presenter for fee calculation, risk checks and order submission. Price
 * fields form a chain: net price, full price and yield on each leg convert into one another
 * through the per-unit accrued interest fields, the settlement balances follow from price times
 * amount, and the first and expire full prices are linked through the repo rate, with a
 * coupon-aware formula when a coupon falls inside the term. The constructor builds the presenter,
 * OnLoad runs the initialisation steps in a fixed order, and the presenter reports back through
 * the public methods UpdateFee, OrderRiskConfirm, OrderResult, Error and InsOptionLoad. Fund,
 * asset, lock state and rival choices are saved to OutRightRepoLastRecordEntity, and the isInit
 * flag keeps those saved values from being overwritten while they are being restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using O.BizCommon;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.BaseControl.Report;
using O.BizControl.Base;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.FixBizCommon;
using HSUCF.Controls;
using O.Common.Skin;
using O.Common.Thread;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class OutRightRepoOrderPanel : OUserControl, IOutRightRepoOrderView
    {

        #region 字段
        /// <summary>
        ///     融出证券的证券类别限制
        /// </summary>
        private const string CNS_OUTRIGHT_STOCKTYPE = "3,4,6,12,25,36,65,74";
        /// <summary>
        /// Bond record looked up in InsStockChanged for the selected pledged bond; btnOrder_Click
        /// compares its MaturityDate with the expire settle date. It stays null until a bond has
        /// been chosen.
        /// </summary>
        private IBondQueryCache _bankBond = null;
        /// <summary>
        /// True until InitLastRecord finishes. While it is true, fund and asset changes restore the
        /// saved last-record values instead of writing new ones, and rival choices are not saved.
        /// </summary>
        private bool isInit = true;
        /// <summary>
        /// Accrued interest per 100 of face value at the first settle date. Full price equals net
        /// price plus this value, and multiplying it by InsAmount * 100 gives FirstTotalInterest.
        /// </summary>
        private double _firstInterest;
        /// <summary>
        /// Accrued interest per 100 of face value at the expire settle date; it plays the same role
        /// on the expire leg that _firstInterest plays on the first leg.
        /// </summary>
        private double _expireInterest;
        /// <summary>
        /// Set by CalculatePayInterest when the presenter reports PaymentFlag '1'; it selects the
        /// coupon-aware formula in RepoRateChange and in CalculateRepoRate.
        /// </summary>
        private bool _isPayInterest;
        /// <summary>
        /// DayCount taken from the same payment result; it is zero whenever no coupon is paid
        /// within the term.
        /// </summary>
        private int _daysFromPayToSettle;
        /// <summary>
        /// Coupon per 100 of face value paid inside the repo term, or zero when there is none; it
        /// is subtracted from the first full price in both rate formulas.
        /// </summary>
        private double _halfWayInterest;
        private IOutRightRepoOrderPresenter _presenter;
        /// <summary>
        /// The single entity behind the whole panel: each handler copies its control's value into
        /// it, and the presenter reads it for fees, risk checks and the order itself.
        /// </summary>
        private OutRightRepoInputParamEntity _inputParam;
        #endregion

        #region 构造函数
        /// <summary>
        /// The entity is created before InitializeComponent so that it already exists when the
        /// designer code wires up and assigns the controls whose handlers write into it.
        /// </summary>
        public OutRightRepoOrderPanel()
        {
            _inputParam = new OutRightRepoInputParamEntity();
            InitializeComponent();

            // In design mode no presenter is built, so the designer can host the control without
            // creating any presenter.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // The presenter receives this view so that it can call the public callback methods
            // defined at the end of the class.
            _presenter = new OutRightRepoOrderPresenter(this);
        }

        #endregion

        #region 委托
        public delegate void FundAssetCombiChangeEventHandler(object sender, FundAssetCombiChangeEventArgs args);
        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);
        /// <summary>
        /// Carries the per-unit first-leg accrued interest; it is raised from InsStockChanged and
        /// from dptFirstSettleDate_ValueChanged once a bond is set.
        /// </summary>
        public delegate void FirstInterestChangeHandler(object sender, double interest);
        #endregion

        #region 事件
        /// <summary>
        ///     资产变更时触发
        /// </summary>
        public event FundAssetCombiChangeEventHandler FundAssetCombiChange;
        /// <summary>
        ///     证券变更触发
        /// </summary>
        public event StockChangeEventHandler StockChanged;
        /// <summary>
        ///     首期应计利息变化触发
        /// </summary>
        public event FirstInterestChangeHandler FirstInterestChange;
        #endregion

        /// <summary>
        /// Base load runs first, and the rest is skipped in the designer. The order of the steps
        /// matters: InitLocation sets the trade date, InitDefaultParam sets market, days and settle
        /// dates, InitControl fills the fund and settle-type lists, and InitLastRecord restores
        /// fund and asset from those lists and then clears isInit.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            this.InitLocation();
            this.InitDefaultParam();
            this.InitControl();
            this.InitLastRecord();

            // These two calls run once more after initialisation so that the expire date, the fee
            // and the direction colours match the controls even if no change event fired while the
            // controls were being filled.
            this.RepoDayChange();
            this.EntrustDirectionChange();
        }

        #region 界面事件

        #region 控件资产触发事件

        /// <summary>
        /// The value is compared with the stored fund id so that re-selecting the same fund does
        /// not reload the asset list.
        /// </summary>
        private void cmbFund_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (_inputParam.FundId != Convert.ToInt32(cmbFund.Value))
            {
                this.InsFundChange();
            }
        }

        /// <summary>
        /// Locking is coupled in one direction: unlocking the fund also unlocks the asset, and
        /// cmbAsset_LockedChanged locks the fund whenever the asset is locked, so the asset is
        /// never locked while the fund is unlocked. The state is saved for the next load.
        /// </summary>
        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            if (cmbFund.IsLocked == false)
            {
                cmbAsset.IsLocked = false;
            }
            OutRightRepoLastRecordEntity.Instance.FundIsLocked = cmbFund.IsLocked;
        }

        /// <summary>
        /// A blank fund fails the OrderGroup validation that btnOrder and btnRisk run before they
        /// act.
        /// </summary>
        private void cmbFund_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbFund.Value))
            {
                e.Result = false;
                e.ErrorMessage = Resources.NotChosen;
            }
        }

        private void cmbAsset_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            // Which id is compared depends on the operator's CombiEnable setting: the combination
            // id when it is on, the asset id otherwise. AssetChange only runs when the relevant id
            // differs.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? _inputParam.CombiId != cmbAsset.ComboId : _inputParam.AssetId != cmbAsset.AssetId)
            {
                this.AssetChange();
            }
        }

        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            if (cmbAsset.IsLocked)
            {
                cmbFund.IsLocked = true;
            }
            OutRightRepoLastRecordEntity.Instance.AssetIsLocked = cmbAsset.IsLocked;
        }

        private void cmbAsset_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(cmbAsset.Value))
            {
                e.Result = false;
                // The error message starts with the label of whichever field is in use,
                // combination or asset, and then adds the not-chosen text.
                e.ErrorMessage = (GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? cmbAsset.ComboLabelText : cmbAsset.AssetLabelText) + Resources.NotChosen;
            }
        }

        #endregion

        #region 交易对手及联系人

        private void oTradeRival_ValueChanged(object sender, System.EventArgs e)
        {
            // RivalNo is taken from the selected item, and falls back to 0 when the text matches
            // no item.
            TradeRival tradeRival = oTradeRival.GetSelectItem() as TradeRival;
            if (tradeRival == null)
            {
                _inputParam.RivalNo = 0;
            }
            else
            {
                _inputParam.RivalNo = tradeRival.RivalId;
            }

            #region 交易对手或联系人错误时重置
            // A cleared rival box also clears the stored code and the contact, so btnLinkMan_Click
            // will then return early.
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                _inputParam.RivalCode = string.Empty;
                this.ResetLinkMan();
            }
            #endregion

            // Only a new, non-empty code is acted on. It is saved as the last rival once
            // initialisation is over, and the contact is reset first because a contact belongs to
            // the previous rival.
            if (!string.IsNullOrEmpty(oTradeRival.Value) && oTradeRival.Value != _inputParam.RivalCode)
            {
                if (!this.isInit)
                {
                    OutRightRepoLastRecordEntity.Instance.LastRivalTrader = this.oTradeRival.Value;
                }

                this.ResetLinkMan();
                _inputParam.RivalCode = oTradeRival.Value;
            }
        }

        private void btnLinkMan_Click(object sender, System.EventArgs e)
        {
            // Without a rival code there is no contact list to choose from, so the dialog is not
            // opened.
            if (string.IsNullOrEmpty(_inputParam.RivalCode))
            {
                return;
            }
            var rivalCache = GContext.Get<IClientCacheReader>().TradeRival.GetPK(_inputParam.RivalNo, true);

            RivalTraderForm oForm = new RivalTraderForm(_inputParam.RivalCode);
            // On OK the dialog's contact id is stored. An id of -1 means no contact and shows the
            // empty-contact text; any other id shows that contact's name from the linkman cache.
            if (oForm.ShowDialog(FindForm()) == DialogResult.OK)
            {
                _inputParam.LinkManNo = oForm.GetLinkManId();
                if (_inputParam.LinkManNo == -1)
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    this.btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_inputParam.LinkManNo).Linkman;
                }
            }
            else
            {
                //取消时不更新联系人；若缓存中已无当前联系人，则显示为空联系人
                ITradeRivalLinkmanCache _linkmanPK = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(_inputParam.LinkManNo);
                // On cancel the stored id is kept, but the label falls back to the empty-contact
                // text when the cache has no record for it.
                if ((_linkmanPK == null) || (_linkmanPK.IsNull()))
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }

            }
            // The dialog is disposed on both paths once its result has been read.
            oForm.Dispose();
        }
        #endregion

        #region 融资期限变化
        private void nudDays_Leave(object sender, System.EventArgs e)
        {
            // The handler works on Leave instead of ValueChanged, so the expire date is
            // recalculated once when the user leaves the field, and only when the day count really
            // differs.
            if (_inputParam.RepoDays != this.nudDays.ToInt32())
            {
                this.RepoDayChange();
            }
        }

        #endregion

        #region 委托方向变化

        private void rbtlstEntrustDirection_SelectValueChanged(object sender, System.EventArgs e)
        {
            this.EntrustDirectionChange();
        }

        #endregion

        #region 清算速度变化

        private void rbtlstClearSpeed_SelectValueChanged(object sender, System.EventArgs e)
        {
            // ClearSpeed 0 puts the first settle date on the trade date; any other value puts it
            // one trading day later. Assigning the picker feeds dptFirstSettleDate_ValueChanged,
            // which then moves the expire date and the interest figures.
            _inputParam.ClearSpeed = rbtlstClearSpeed.ItemValue;
            if (_inputParam.ClearSpeed == 0)
            {
                dptFirstSettleDate.Value = _inputParam.InsBeginDate.IntToDate();
            }
            else
            {
                dptFirstSettleDate.Value = BankCommonPresenter.GetNextNTradeDate(_inputParam.InsBeginDate, 1).IntToDate();
            }
        }
        #endregion

        #region 回购利率变化
        private void nudRepoRate_ValueChanged(object sender, System.EventArgs e)
        {
            // The field shows a percentage and the entity keeps a fraction: 2.5 in the field
            // becomes 0.025.
            _inputParam.RepoRate = nudRepoRate.ToDouble() / 100;
        }

        private void nudRepoRate_Leave(object sender, System.EventArgs e)
        {
            // On Leave the rate is re-read and the expire full price is recomputed from it.
            this.RepoRateLeave();
        }

        #endregion

        #region 半年内利息变化
        private void nudHalfwayInterest_ValueChanged(object sender, System.EventArgs e)
        {
            // The halfway interest field is disabled and is only filled by code
            // (CalculatePayInterest, nudInsAmount_ValueChanged). Each change stores the total,
            // derives the rate from the current prices, and then lets RepoRateLeave recompute the
            // expire full price from that rate.
            _inputParam.PayInterest = (double)nudHalfwayInterest.Value;
            this.CalculateRepoRate();
            this.RepoRateLeave();
        }

        #endregion

        #region 融出证券变化

        private void InsStock_HSValueChanged(object sender, System.EventArgs e)
        {
            // Guards against re-running the whole price reset when the same bond code is selected
            // again.
            if (_inputParam.PledgeReportCode != InsStock.StockCode)
            {
                this.InsStockChanged();
            }
        }
        #endregion

        #region 融出数量

        private void nudTotalAmount_ValueChanged(object sender, System.EventArgs e)
        {
            _inputParam.FaceBalance = nudTotalAmount.ToDouble();
            // Face balance mirrors the amount field, and the label beside it spells the amount out
            // in Chinese monetary characters.
            lblTotalAmountChinese.Text = ChineseNumberHelper.DisplayValue(nudTotalAmount.Value, DisplayType.HanziMonetary, Resources.YuanYi);
        }

        private void nudInsAmount_Leave(object sender, System.EventArgs e)
        {
            long value1 = 0;
            // Rounds the entered amount through the stock-number format. If rounding pushes it
            // above the field's Maximum, one Increment (10 in the designer) is taken off so that
            // the assignment stays in range.
            value1 = NumberHelper.StockNumberFormat(Convert.ToInt64(nudInsAmount.Value), StockNumberMode.Round);
            if (value1 > nudInsAmount.Maximum)
                value1 = value1 - Convert.ToInt64(nudInsAmount.Increment);
            nudInsAmount.Value = Convert.ToDecimal(value1);
        }
        #endregion

        private void cmbTrader_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // The operator number is stored first. When the trader setting is off it is forced to
            // 0 and not validated; otherwise any non-positive number fails validation.
            _inputParam.TradeOperator = cmbTrader.OperatorNo;
            if (!PubSysParamHelper.IsSetTrader)
            {
                _inputParam.TradeOperator = 0;
                return;
            }

            if (_inputParam.TradeOperator <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.TraderErrorMessage;
            }
        }

        private void insPriRBtnList_ValueChanged(object sender, EventArgs e)
        {
            // Copies the selected priority value into the entity; the list is hidden when
            // instruction priority is disabled.
            _inputParam.InsPriority = insPriRBtnList.ItemValue;
        }

        #region 委托数量

        private void nudInsAmount_ValueChanged(object sender, System.EventArgs e)
        {
            // The amount is entered in units of ten thousand, so FaceBalance = InsAmount * 10000:
            // 500 becomes 5,000,000. The interest totals are computed before the balances because
            // each balance adds its leg's interest total.
            _inputParam.InsAmount = nudInsAmount.ToDouble();
            _inputParam.FaceBalance = _inputParam.InsAmount * 10000;

            nudTotalAmount.Value = Convert.ToDecimal(_inputParam.FaceBalance);
            this.CalculateFirstInterest();
            this.CalculateExpireInterest();
            this.CalculateFirstBalance();
            this.CalculateExpireBalance();
            this.CalculateTotalFee();

            // The halfway coupon total uses the same scale as the other totals, per-unit value
            // times InsAmount * 100. For example 1.5 per unit with an amount of 500 gives 75,000.
            nudHalfwayInterest.Value = (decimal)(double)(_halfWayInterest * _inputParam.InsAmount * 100);
        }

        private void nudInsAmount_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // A zero or negative amount fails the OrderGroup validation.
            if (nudInsAmount.Value <= 0)
            {
                e.ErrorMessage = Resources.InsAmountMoreThanZero;
                e.Result = false;
            }
        }
        #endregion

        private void btnRisk_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first lets the Leave handler of the field being edited
            // update _inputParam before the presenter reads it.
            btnRisk.Focus();
            _presenter.OrderRisk(this.FindForm(), _inputParam);
        }

        #region 指令下单
        private void btnOrder_Click(object sender, System.EventArgs e)
        {
            TradeRival tradeRivalCache;

            // A hidden trader box means the trader setting is off, so no operator is sent. The
            // risk flag is '1' while the risk button is enabled.
            _inputParam.TradeOperator = cmbTrader.Visible ? cmbTrader.OperatorNo : 0;
            _inputParam.Remark = cmbInsRemark.Text;
            _inputParam.RiskWarnFlag = btnRisk.Enabled ? '1' : '0';

            // If the bond matures before the expire settle date, the user must confirm. No is the
            // default button, and declining aborts the order.
            if (this._bankBond.MaturityDate < this._inputParam.ExpireSettleDate)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondExpired, this._bankBond.MaturityDate.ToString("yyyy-MM-dd")), FocusedMessageBoxButton.No, true))
                {
                    return;
                }
            }

            // The availability check can also abort the order, and so can the final confirmation
            // dialog whose body is built by GetConfirmMessage.
            if (!this.EnableCheck())
            {
                return;
            }

            if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.ConfirmInsOrderTitle, FocusedMessageBoxButton.Cancel, true, this.GetConfirmMessage()))
            {
                return;
            }

            // The button stays disabled until a callback re-enables it: OrderResult, Error, or
            // OrderRiskConfirm when the risk rules reject the order.
            this.btnOrder.Enabled = false;
            tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
            // The selected rival is appended to the history only when no entry with the same
            // RivalId exists, so repeated orders do not create duplicates. The history is saved on
            // every order.
            if (tradeRivalCache != null && !(TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId)))
            {
                TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival()
                {
                    RivalId = tradeRivalCache.RivalId,
                    RivalName = tradeRivalCache.RivalName,
                    RivalCode = tradeRivalCache.RivalCode
                });
            }

            TradeRivalHistoryItem.Instance.Save();
            _presenter.InsOrder(_inputParam);
        }
        #endregion

        #region 首次清算日变化
        private void dptFirstSettleDate_ValueChanged(object sender, System.EventArgs e)
        {
            // The expire date is RepoDays trading days after the new first date, and the
            // expire-leg interest is fetched for that date before the repo code is recalculated.
            _inputParam.FirstSettleDate = dptFirstSettleDate.Value.DateToInt();
            _inputParam.ExpireSettleDate = BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate, _inputParam.RepoDays);
            _expireInterest = BankCommonPresenter.GetAssureInterest(this.FindForm(), _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);
            this.CalculateReportCode();
            // The price chain only runs once a bond and a market are set. Pay interest is
            // recalculated first because FirstNetPriceChange, through FirstFullPriceChange and
            // RepoRateChange, uses the coupon fields.
            if (!string.IsNullOrEmpty(_inputParam.PledgeReportCode) && _inputParam.MarketNo > 0)
            {
                CalculatePayInterest();
                _firstInterest = BankCommonPresenter.GetAssureInterest(this.FindForm(), _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate);
                this.CalculateFirstInterest();
                this.FirstNetPriceChange();
                this.CalculateTotalFee();

                if (FirstInterestChange != null)
                {
                    FirstInterestChange(this, _firstInterest);
                }
            }
            // The expire picker is assigned last. Its own handler then works from the updated
            // first date, the refreshed coupon state and the first-leg prices.
            dptExpireSettleDate.Value = _inputParam.ExpireSettleDate.IntToDate();
        }
        #endregion

        #region 首次净价
        private void nudFirstNetPrice_Leave(object sender, System.EventArgs e)
        {
            // Leaving the net price field starts the first-leg chain: full price, yield, balance,
            // and then the expire leg through the rate.
            this.FirstNetPriceChange();
        }

        private void nudFirstNetPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // A net price of zero or less fails the OrderGroup validation.
            if (nudFirstNetPrice.ToDouble() <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }
        #endregion

        #region 首次全价

        private void nudFirstFullPrice_Leave(object sender, System.EventArgs e)
        {
            this.FirstFullPriceChange();
        }

        private void nudFirstFullPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Rejects a full price below the net price. Since full = net + accrued interest, this
            // would mean negative interest.
            if (nudFirstFullPrice.Value - nudFirstNetPrice.Value < 0)
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        #endregion

        #region 首次收益率
        private void nudFirstYield_Leave(object sender, System.EventArgs e)
        {
            // A zero yield clears both prices. Otherwise, when NeedUnion is set, the full price is
            // priced from the yield, passed as a fraction. The net price is rounded to 4 places
            // and the full price is then rebuilt from it: full 101.234567 with interest 1.2 gives
            // net 100.0346 and full 101.2346.
            _inputParam.FirstYield = nudFirstYield.ToDouble();
            if (_inputParam.FirstYield == 0)
            {
                _inputParam.FirstNetPrice = 0;
                nudFirstNetPrice.Value = 0;
                _inputParam.FirstFullPrice = 0;
                nudFirstFullPrice.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {
                    _inputParam.FirstFullPrice = GetRoundValue(BankCommonPresenter.CalcFullPrice(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate, _inputParam.FirstYield / 100, '1'), 6);
                    nudFirstFullPrice.Value = Convert.ToDecimal(_inputParam.FirstFullPrice);

                    _inputParam.FirstNetPrice = GetRoundValue(_inputParam.FirstFullPrice - _firstInterest, 4);
                    nudFirstNetPrice.Value = Convert.ToDecimal(_inputParam.FirstNetPrice);

                    _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                    nudFirstFullPrice.Value = Convert.ToDecimal(_inputParam.FirstFullPrice);

                    // The rebuilt full price then flows through FirstFullPriceChange, which
                    // updates the yield, the balance, the expire leg and the rate. Without
                    // NeedUnion only FirstYield is stored.
                    this.FirstFullPriceChange();
                }

            }
        }
        #endregion

        #region 首次计息天数利息总额

        private void nudFirstTotalInterest_Leave(object sender, System.EventArgs e)
        {
            // The stored total is rounded to 2 places before the comparison so that an unchanged
            // field, which shows 2 decimals, does not trigger a recalculation.
            if (GetRoundValue(_inputParam.FirstTotalInterest, 2) != nudFirstTotalInterest.ToDouble())
            {
                _inputParam.FirstTotalInterest = nudFirstTotalInterest.ToDouble();
                this.CalculateFirstBalance();

                if (_inputParam.InsAmount > 0)
                {
                    // The per-unit interest is backed out of the total the user typed: 60,000 /
                    // (500 * 100) = 1.2. The InsAmount > 0 guard avoids dividing by zero.
                    _firstInterest = _inputParam.FirstTotalInterest / (_inputParam.InsAmount * 100);
                    if (OutRightRepoInsParam.Instance.NeedUnion)
                    {
                        _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                        nudFirstFullPrice.Value = Convert.ToDecimal(_inputParam.FirstFullPrice);
                        this.FirstFullPriceChange();
                    }
                }
            }
        }
        #endregion

        #region 首次结算金额
        private void nudFirstSettleBalance_ValueChanged(object sender, System.EventArgs e)
        {
            // The balance field is disabled and filled by CalculateFirstBalance; a new balance
            // triggers a fee recalculation.
            _inputParam.FirstSettleBalance = nudFirstSettleBalance.ToDouble();
            this.CalculateTotalFee();
        }
        #endregion

        #region 首次清算方式
        private void cmbFirstSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The first and expire settle types are kept the same. The other box's handler is
            // detached while its index is set so that the two handlers do not call each other
            // back. Type '1' selects the first item and any other type the second.
            _inputParam.FirstSettleType = cmbFirstSettleType.Value[0];
            cmbExpireSettleType.ValueChanged -= cmbExpireSettleType_ValueChanged;
            _inputParam.ExpireSettleType = _inputParam.FirstSettleType;
            cmbExpireSettleType.SelectedIndex = _inputParam.ExpireSettleType == '1' ? 0 : 1;
            cmbExpireSettleType.ValueChanged += cmbExpireSettleType_ValueChanged;
            this.CalculateTotalFee();
        }
        #endregion

        #region 到期清算日变化
        private void dptExpireSettleDate_ValueChanged(object sender, System.EventArgs e)
        {
            // Without a bond or a market only the date and the repo code are updated. Otherwise
            // the coupon state and the expire interest are refreshed, the expire full price is
            // derived from the rate, and ExpireFullPriceChange then updates the net price, yield,
            // balance and the rate again.
            _inputParam.ExpireSettleDate = dptExpireSettleDate.Value.DateToInt();
            this.CalculateReportCode();
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode) || _inputParam.MarketNo == 0)
            {
                return;
            }
            CalculatePayInterest();
            _expireInterest = BankCommonPresenter.GetAssureInterest(this.FindForm(), _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);
            CalculateExpireInterest();
            this.RepoRateChange();
            this.ExpireFullPriceChange();
            this.CalculateTotalFee();
        }
        #endregion

        #region 到期净价
        private void nudExpireNetPrice_Leave(object sender, System.EventArgs e)
        {
            // Leaving the expire net price field starts the expire-leg chain, which ends by
            // recalculating the repo rate from the two full prices.
            this.ExpireNetPriceChange();
        }

        private void nudExpireNetPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // A zero or negative expire net price fails the OrderGroup validation.
            if (nudExpireNetPrice.ToDouble() <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }
        #endregion

        #region 到期全价

        private void nudExpireFullPrice_Leave(object sender, System.EventArgs e)
        {
            this.ExpireFullPriceChange();
        }

        private void nudExpireFullPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            // Rejects an expire full price below the expire net price, which would mean negative
            // accrued interest.
            if (nudExpireFullPrice.Value - nudExpireNetPrice.Value < 0)
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        #endregion

        #region 到期收益率

        private void nudExpireYield_Leave(object sender, System.EventArgs e)
        {
            // Mirrors nudFirstYield_Leave on the expire leg. With a yield of zero both expire
            // prices are cleared; with NeedUnion the full price comes from the yield and is
            // rebuilt through the 4-place net price.
            _inputParam.ExpireYield = nudExpireYield.ToDouble();
            if (_inputParam.ExpireYield == 0)
            {
                _inputParam.ExpireNetPrice = 0;
                nudExpireNetPrice.Value = 0;
                _inputParam.ExpireFullPrice = 0;
                nudExpireFullPrice.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {
                    _inputParam.ExpireFullPrice = GetRoundValue(BankCommonPresenter.CalcFullPrice(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate, _inputParam.ExpireYield / 100, '1'), 6);
                    nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);

                    _inputParam.ExpireNetPrice = GetRoundValue(_inputParam.ExpireFullPrice - _expireInterest, 4);
                    nudExpireNetPrice.Value = Convert.ToDecimal(_inputParam.ExpireNetPrice);

                    _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                    nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);

                    this.ExpireFullPriceChange();
                }

            }
        }
        #endregion

        #region 到期计息天数利息总额

        private void nudExpireTotalInterest_Leave(object sender, System.EventArgs e)
        {
            // Mirrors nudFirstTotalInterest_Leave: a typed total is stored, the balance is
            // recomputed, and the per-unit expire interest is backed out of the total when the
            // amount is positive.
            if (GetRoundValue(_inputParam.ExpireTotalInterest, 2) != nudExpireTotalInterest.ToDouble())
            {
                _inputParam.ExpireTotalInterest = nudExpireTotalInterest.ToDouble();
                this.CalculateExpireBalance();

                if (_inputParam.InsAmount > 0)
                {
                    _expireInterest = _inputParam.ExpireTotalInterest / (_inputParam.InsAmount * 100);
                    if (OutRightRepoInsParam.Instance.NeedUnion)
                    {
                        _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                        nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);
                        this.ExpireFullPriceChange();
                    }
                }
            }
        }
        #endregion

        #region 到期结算金额
        private void nudExpireSettleBalance_ValueChanged(object sender, System.EventArgs e)
        {
            // The expire balance is disabled for input and is written by CalculateExpireBalance;
            // here it is only copied into the entity.
            _inputParam.ExpireSettleBalance = nudExpireSettleBalance.ToDouble();
        }
        #endregion

        #region 到期清算方式
        private void cmbExpireSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Mirror of cmbFirstSettleType_ValueChanged: the first settle type is set to match,
            // with its handler detached so that no event ping-pong occurs.
            _inputParam.ExpireSettleType = cmbExpireSettleType.Value[0];
            cmbFirstSettleType.ValueChanged -= cmbFirstSettleType_ValueChanged;
            _inputParam.FirstSettleType = _inputParam.ExpireSettleType;
            cmbFirstSettleType.SelectedIndex = _inputParam.FirstSettleType == '1' ? 0 : 1;
            cmbFirstSettleType.ValueChanged += cmbFirstSettleType_ValueChanged;
            this.CalculateTotalFee();
        }
        #endregion


        #region 设置
        private void btnSetting_Click(object sender, System.EventArgs e)
        {
            // The settings dialog is a shared instance and is only saved through the presenter
            // when the user accepts. It is disposed after either result.
            if (OutRightRepoInsParamForm.Instance.ShowDialog(FindForm()) == DialogResult.OK)
            {
                _presenter.InsOptionSave(OutRightRepoInsParam.Instance);
            }
            OutRightRepoInsParamForm.Instance.Dispose();
        }
        #endregion

        #region 重置
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            this.Reset();
        }
        #endregion

        #region 清算费用
        private void nudTotalFee_ValueChanged(object sender, System.EventArgs e)
        {
            // The fee field accepts input and is also filled by UpdateFee; either way the value
            // ends up in TotalFee.
            _inputParam.TotalFee = nudTotalFee.ToDouble();
        }
        #endregion
        #endregion

        #region 日期
        private void dtpTradeDate_ValueChanged(object sender, System.EventArgs e)
        {
            // An instruction starts and ends on the trade date. TradeDateChange then moves the
            // first settle date according to the clear speed.
            _inputParam.InsBeginDate = dtpTradeDate.DateIntegerValue;
            _inputParam.InsEndDate = _inputParam.InsBeginDate;
            this.TradeDateChange();
        }

        #endregion

        #region 内部方法

        /// <summary>
        ///     初始界面
        /// </summary>
        private void InitLocation()
        {
            // With the trader setting off, the trader box is hidden and taken out of validation.
            // The remark box moves into its slot and the priority list into the remark's slot; the
            // priority list is moved first because it reads the remark's location before the
            // remark moves.
            if (!PubSysParamHelper.IsSetTrader)
            {
                cmbTrader.Visible = false;
                cmbTrader.TabStop = false;
                cmbTrader.HSValidating -= cmbTrader_HSValidating;
                btnOrder.SetValidateGroup(cmbTrader, string.Empty);
                insPriRBtnList.Location = new System.Drawing.Point(cmbInsRemark.Location.X, cmbInsRemark.Location.Y);
                cmbInsRemark.Location = new System.Drawing.Point(cmbTrader.Location.X, cmbTrader.Location.Y);
            }
            else if (PubSysParamHelper.IsNoTradeBySelf)
            {
                // Under the no-trading-by-self setting, the current operator is left out of the
                // trader choices.
                var _selfNo = GContext.Get<IAppSession>().OperatorNo;
                cmbTrader.ExcludeOperator = _selfNo.ToString();
            }

            if (!PubSysParamHelper.InsPriorityEnabled)
            {
                insPriRBtnList.Visible = false;
                insPriRBtnList.TabStop = false;
            }

            // The trade date cannot be set before the interbank business date and starts on it.
            // Setting the value runs dtpTradeDate_ValueChanged.
            this.dtpTradeDate.MinDate = GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.IB).BusinessDate.IntToDate();
            this.dtpTradeDate.Value = GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.IB).BusinessDate.IntToDate();
            if (!PubSysParamHelper.InsDateEnabled)
            {
                dtpTradeDate.Visible = false;
                dtpTradeDate.TabStop = false;
            }

        }

        /// <summary>
        ///     初始化默认参数
        /// </summary>
        private void InitDefaultParam()
        {
            // Limits the bond picker to the listed stock types, fixes the market to interbank and
            // starts as a one-day repo: the first settle date is the business date and the expire
            // date is one trading day later.
            InsStock.StockTypeLimit = CNS_OUTRIGHT_STOCKTYPE;
            _inputParam.MarketNo = (int)MarketEnum.IB;
            _inputParam.RepoDays = 1;
            nudDays.Value = 1;
            _inputParam.InsBeginDate = GContext.Get<IAppSession>().BizDate.GetBizDate((int)MarketEnum.IB);
            _inputParam.InsEndDate = _inputParam.InsBeginDate;
            _inputParam.FirstSettleDate = _inputParam.InsBeginDate;
            _inputParam.ExpireSettleDate = BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate, 1);
            dptFirstSettleDate.Value = _inputParam.FirstSettleDate.IntToDate();
            dptExpireSettleDate.Value = _inputParam.ExpireSettleDate.IntToDate();
            // The default clear speed comes from the saved order settings. Setting it runs
            // rbtlstClearSpeed_SelectValueChanged.
            rbtlstClearSpeed.ItemValue = Convert.ToInt32(OutRightRepoInsParam.Instance.ClearSpeedFocus);

        }

        /// <summary>
        ///     初始化控件
        /// </summary>
        private void InitControl()
        {
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.Pic_LogoPic_LargePic;

            //资金账户名称及编号
            cmbFund.RefreshData();

            //清算方式
            this.cmbFirstSettleType.RefreshData();
            // Both settle-type boxes start on their first item; with the handlers attached this
            // also keeps the entity's two types aligned.
            this.cmbFirstSettleType.SelectedIndex = 0;
            this.cmbExpireSettleType.RefreshData();
            this.cmbExpireSettleType.SelectedIndex = 0;
            
        }

        /// <summary>
        ///     初始上次下单记录
        /// </summary>
        private void InitLastRecord()
        {
            // FirstLoadValue marks that nothing has been saved yet; in that case the first fund is
            // chosen and saved as the last fund. Otherwise the saved fund is selected again.
            if (OutRightRepoLastRecordEntity.Instance.LastFund == Resources.FirstLoadValue)
            {
                this.cmbFund.ItemIndex = 0;
                OutRightRepoLastRecordEntity.Instance.LastFund = this.cmbFund.Value;
            }
            else
            {
                this.cmbFund.Value = OutRightRepoLastRecordEntity.Instance.LastFund;
            }

            // The asset follows the same rule: the first item on first load, otherwise the saved
            // asset.
            if (OutRightRepoLastRecordEntity.Instance.LastAsset == Resources.FirstLoadValue)
            {
                this.cmbAsset.ItemIndex = 0;
                OutRightRepoLastRecordEntity.Instance.LastAsset = this.cmbAsset.Value;
            }
            else
            {
                this.cmbAsset.Value = OutRightRepoLastRecordEntity.Instance.LastAsset;
            }

            // The lock states are restored after the values, and isInit is cleared last, so that
            // changes made during the restore do not overwrite the saved record.
            cmbFund.IsLocked = OutRightRepoLastRecordEntity.Instance.FundIsLocked;
            cmbAsset.IsLocked = OutRightRepoLastRecordEntity.Instance.AssetIsLocked;
            this.isInit = false;
        }

        /// <summary>
        ///     资金账户变化
        /// </summary>
        private void InsFundChange()
        {
            // A fund id of zero or less leaves the asset list alone. Otherwise the asset list is
            // filtered to the fund. During initialisation the saved asset is restored; later the
            // first asset is selected and the fund is saved as the last one.
            _inputParam.FundId = Convert.ToInt32(this.cmbFund.Value);
            if (_inputParam.FundId > 0)
            {
                this.cmbAsset.FundID = _inputParam.FundId.ToString();
                this.cmbAsset.RefreshData();

                //加载上次下单记录
                if (this.isInit)
                {
                    this.cmbAsset.Value = OutRightRepoLastRecordEntity.Instance.LastAsset;
                }
                else
                {
                    this.cmbAsset.ItemIndex = 0;

                    //保存上次下单记录                      
                    OutRightRepoLastRecordEntity.Instance.LastFund = _inputParam.FundId.ToString();
                }
            }
        }

        /// <summary>
        ///     资产变化
        /// </summary>
        private void AssetChange()
        {
            // Both ids are stored whatever the CombiEnable setting, since the presenter and the
            // cache lookups use one or the other.
            _inputParam.AssetId = this.cmbAsset.AssetId;
            _inputParam.CombiId = this.cmbAsset.ComboId;

            //加载上次下单记录
            if (this.isInit)
            {
                this.cmbAsset.Value = OutRightRepoLastRecordEntity.Instance.LastAsset;
            }
            else
            {
                //保存上次下单记录                      
                OutRightRepoLastRecordEntity.Instance.LastAsset = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? _inputParam.CombiId.ToString() : _inputParam.AssetId.ToString();
            }

            // With traders enabled, the trader list is filtered to the new combination.
            if (PubSysParamHelper.IsSetTrader)
            {
                cmbTrader.CombiID = _inputParam.CombiId.ToString();
            }

            // Listeners get the fund, asset and combination ids.
            if (FundAssetCombiChange != null)
            {
                this.FundAssetCombiChange(this, new FundAssetCombiChangeEventArgs()
                {
                    FundId = _inputParam.FundId,
                    AssetId = _inputParam.AssetId,
                    CombiId = _inputParam.CombiId,
                });
            }
        }

        /// <summary>
        ///     重置联系人
        /// </summary>
        private void ResetLinkMan()
        {
            // A link-man number of 0 means no contact is selected; the button text shows the
            // empty-contact label.
            _inputParam.LinkManNo = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }

        /// <summary>
        ///     融资期限变化
        /// </summary>
        private void RepoDayChange()
        {
            // The expire date is RepoDays trading days after the first settle date. Assigning the
            // picker runs dptExpireSettleDate_ValueChanged, which recomputes the repo code and the
            // expire leg.
            _inputParam.RepoDays = (int)nudDays.Value;
            dptExpireSettleDate.Value = BankCommonPresenter.GetNextNTradeDate(_inputParam.FirstSettleDate, _inputParam.RepoDays).IntToDate();
        }

        /// <summary>
        ///     委托方向变化
        /// </summary>
        private void EntrustDirectionChange()
        {
            // ItemValue 0 selects BondRepo and any other value ReverseBondRepo. The colours and
            // the fee are refreshed because both depend on the direction.
            _inputParam.EntrustDirection = rbtlstEntrustDirection.ItemValue == 0 ? (int)EntrustDirectionEnum.BondRepo : (int)EntrustDirectionEnum.ReverseBondRepo;
            this.SetColor();
            this.CalculateTotalFee();
        }

        /// <summary>
        ///     回购利率变化
        /// </summary>
        private void RepoRateChange()
        {
            // Without a coupon: ExpireFull = (rate / 365 * Useday + 1) * FirstFull; at 0.0365, 10
            // days and 100 this gives 100.1. With a coupon the accrual base is reduced by H * D /
            // Useday and H is deducted: with H 2 and D 5 this gives 0.001 * 99 + 98 = 98.099. The
            // result is not rounded here.
            if (_isPayInterest)
            {
                _inputParam.ExpireFullPrice = _inputParam.RepoRate / 365 * _inputParam.Useday * (_inputParam.FirstFullPrice - _halfWayInterest * _daysFromPayToSettle / _inputParam.Useday) + _inputParam.FirstFullPrice - _halfWayInterest;
            }
            else
            {
                _inputParam.ExpireFullPrice = (_inputParam.RepoRate / 365 * _inputParam.Useday + 1) * _inputParam.FirstFullPrice;
            }
            nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);
        }

        /// <summary>
        ///     回购利率Leave
        /// </summary>
        private void RepoRateLeave()
        {
            // The rate is read from the field again, since this method is also reached from the
            // halfway-interest handler. Without a bond the prices are left untouched.
            _inputParam.RepoRate = nudRepoRate.ToDouble() / 100;
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
            {
                return;
            }
            this.RepoRateChange();
            this.ExpireFullPriceChange();
        }

        /// <summary>
        ///     融出证券变化
        /// </summary>
        private void InsStockChanged()
        {
            // Code, name and market are taken from the picker, and the amount and interest values
            // that belonged to the previous bond are cleared.
            _inputParam.PledgeReportCode = InsStock.StockCode;
            _inputParam.StockName = InsStock.StockName;
            _inputParam.MarketNo = InsStock.MarketNo;

            this.ResetPriceNumber();
            // StockChanged is raised even when the code is empty, so listeners learn that the
            // selection was cleared.
            if (StockChanged != null)
            {
                this.StockChanged(this, new StockChangeEventArgs() { ReportCode = _inputParam.PledgeReportCode, MarketNo = _inputParam.MarketNo, CombiId = _inputParam.CombiId, EntrustDirection = _inputParam.EntrustDirection });
            }
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
            {
                return;
            }
            // Both legs' per-unit interest and the bond record are loaded for the new bond. The
            // coupon state is then refreshed before FirstNetPriceChange runs the price chain.
            _firstInterest = BankCommonPresenter.GetAssureInterest(this.FindForm(), _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate);
            _expireInterest = BankCommonPresenter.GetAssureInterest(this.FindForm(), _inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate);
            _bankBond = GContext.Get<IClientCacheReader>().BondQuery.GetPK(_inputParam.MarketNo, _inputParam.PledgeReportCode, false);
            CalculatePayInterest();
            this.FirstNetPriceChange();
            this.CalculateTotalFee();

            if (FirstInterestChange != null)
            {
                this.FirstInterestChange(this, _firstInterest);
            }
        }

        /// <summary>
        ///     设置颜色
        /// </summary>
        private void SetColor()
        {
            // Item 0, the repo direction, uses the back-colour style on the ten
            // direction-sensitive fields; the reverse direction uses the direction style.
            if (rbtlstEntrustDirection.ItemValue == 0)
            {
                nudDays.SaleStype = SaleStyle.BackColor;
                nudRepoRate.SaleStype = SaleStyle.BackColor;

                nudTotalAmount.SaleStype = SaleStyle.BackColor;
                nudInsAmount.SaleStype = SaleStyle.BackColor;
                nudFirstNetPrice.SaleStype = SaleStyle.BackColor;
                nudFirstFullPrice.SaleStype = SaleStyle.BackColor;
                nudFirstYield.SaleStype = SaleStyle.BackColor;

                nudExpireNetPrice.SaleStype = SaleStyle.BackColor;
                nudExpireFullPrice.SaleStype = SaleStyle.BackColor;
                nudExpireYield.SaleStype = SaleStyle.BackColor;
            }
            else
            {
                nudDays.SaleStype = SaleStyle.Direction;
                nudRepoRate.SaleStype = SaleStyle.Direction;

                nudTotalAmount.SaleStype = SaleStyle.Direction;
                nudInsAmount.SaleStype = SaleStyle.Direction;
                nudFirstNetPrice.SaleStype = SaleStyle.Direction;
                nudFirstFullPrice.SaleStype = SaleStyle.Direction;
                nudFirstYield.SaleStype = SaleStyle.Direction;

                nudExpireNetPrice.SaleStype = SaleStyle.Direction;
                nudExpireFullPrice.SaleStype = SaleStyle.Direction;
                nudExpireYield.SaleStype = SaleStyle.Direction;
            }
        }

        /// <summary>
        ///     首次净价变化
        /// </summary>
        private void FirstNetPriceChange()
        {
            // The net price is rounded to 4 places. A zero net price clears the full price and the
            // yield. With NeedUnion the full price is net + interest, and FirstFullPriceChange
            // finishes the chain; without it only the net price is stored.
            _inputParam.FirstNetPrice = GetRoundValue(nudFirstNetPrice.ToDouble(), 4);
            if (_inputParam.FirstNetPrice == 0)
            {
                _inputParam.FirstFullPrice = 0;
                nudFirstFullPrice.Value = 0;
                _inputParam.FirstYield = 0;
                nudFirstYield.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {
                    _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                    nudFirstFullPrice.Value = Convert.ToDecimal(_inputParam.FirstFullPrice);

                    this.FirstFullPriceChange();
                }
            }
        }

        /// <summary>
        ///     到期净价变化
        /// </summary>
        private void ExpireNetPriceChange()
        {
            _inputParam.ExpireNetPrice = GetRoundValue(nudExpireNetPrice.ToDouble(), 4);
            if (_inputParam.ExpireNetPrice == 0)
            {
                _inputParam.ExpireFullPrice = 0;
                nudExpireFullPrice.Value = 0;
                _inputParam.ExpireYield = 0;
                nudExpireYield.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {
                    _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                    nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);

                    this.ExpireFullPriceChange();
                }
            }
        }

        /// <summary>
        ///     首次全价变化
        /// </summary>
        private void FirstFullPriceChange()
        {
            // The full price is rounded to 6 places. A zero full price clears the net price and
            // the yield. With NeedUnion the net price is derived and the full price is rebuilt
            // from it, so that full - net equals the interest exactly, before the yield is
            // computed.
            _inputParam.FirstFullPrice = GetRoundValue(nudFirstFullPrice.ToDouble(), 6);
            if (_inputParam.FirstFullPrice == 0)
            {
                _inputParam.FirstNetPrice = 0;
                nudFirstNetPrice.Value = 0;
                _inputParam.FirstYield = 0;
                nudFirstYield.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {


                    _inputParam.FirstNetPrice = GetRoundValue(_inputParam.FirstFullPrice - _firstInterest, 4);
                    nudFirstNetPrice.Value = Convert.ToDecimal(_inputParam.FirstNetPrice);

                    _inputParam.FirstFullPrice = GetRoundValue(_inputParam.FirstNetPrice + _firstInterest, 6);
                    nudFirstFullPrice.Value = Convert.ToDecimal(_inputParam.FirstFullPrice);

                    CalculateFirstYield();
                }
            }
            // Whatever the branch, the balance is updated, the expire full price is moved to keep
            // the current rate, and ExpireFullPriceChange then derives the expire-leg values and
            // recomputes the rate from the rounded prices.
            CalculateFirstBalance();
            this.RepoRateChange();
            this.ExpireFullPriceChange();
        }

        /// <summary>
        ///     到期全价变化
        /// </summary>
        private void ExpireFullPriceChange()
        {
            // Expire-leg mirror of FirstFullPriceChange. It ends in CalculateRepoRate, so a change
            // on either leg finishes with a rate that matches the two full prices.
            _inputParam.ExpireFullPrice = GetRoundValue(nudExpireFullPrice.ToDouble(), 6);
            if (_inputParam.ExpireFullPrice == 0)
            {
                _inputParam.ExpireNetPrice = 0;
                nudExpireNetPrice.Value = 0;
                _inputParam.ExpireYield = 0;
                nudExpireYield.Value = 0;
            }
            else
            {
                if (OutRightRepoInsParam.Instance.NeedUnion)
                {
                    _inputParam.ExpireNetPrice = GetRoundValue(_inputParam.ExpireFullPrice - _expireInterest, 4);
                    nudExpireNetPrice.Value = Convert.ToDecimal(_inputParam.ExpireNetPrice);

                    _inputParam.ExpireFullPrice = GetRoundValue(_inputParam.ExpireNetPrice + _expireInterest, 6);
                    nudExpireFullPrice.Value = Convert.ToDecimal(_inputParam.ExpireFullPrice);

                    CalculateExpireYield();
                }
            }
            this.CalculateExpireBalance();
            this.CalculateRepoRate();
        }

        /// <summary>
        ///     计算首期利息
        /// </summary>
        private void CalculateFirstInterest()
        {
            // Per-unit interest times InsAmount * 100: 1.2 * 500 * 100 = 60,000.
            _inputParam.FirstTotalInterest = _firstInterest * _inputParam.InsAmount * 100;
            nudFirstTotalInterest.Value = Convert.ToDecimal(_inputParam.FirstTotalInterest);
        }

        /// <summary>
        ///     首次结算金额
        /// </summary>
        private void CalculateFirstBalance()
        {
            // Net price times InsAmount * 100 plus the interest total: 100.0346 * 50,000 =
            // 5,001,730, plus 60,000 gives 5,061,730.
            _inputParam.FirstSettleBalance = _inputParam.FirstNetPrice * _inputParam.InsAmount * 100 + _inputParam.FirstTotalInterest;
            nudFirstSettleBalance.Value = Convert.ToDecimal(_inputParam.FirstSettleBalance);
        }

        /// <summary>
        ///     计算到期利息
        /// </summary>
        private void CalculateExpireInterest()
        {
            _inputParam.ExpireTotalInterest = _expireInterest * _inputParam.InsAmount * 100;
            nudExpireTotalInterest.Value = Convert.ToDecimal(_inputParam.ExpireTotalInterest);
        }

        /// <summary>
        ///     到期结算金额
        /// </summary>
        private void CalculateExpireBalance()
        {
            _inputParam.ExpireSettleBalance = _inputParam.ExpireNetPrice * _inputParam.InsAmount * 100 + _inputParam.ExpireTotalInterest;
            nudExpireSettleBalance.Value = Convert.ToDecimal(_inputParam.ExpireSettleBalance);
        }

        /// <summary>
        ///     首次收益率
        /// </summary>
        private void CalculateFirstYield()
        {
            // A full price of zero or less is skipped. CalcYield returns a fraction, which is
            // multiplied by 100 for the percent field.
            if (_inputParam.FirstFullPrice <= 0)
            {
                return;
            }
            _inputParam.FirstYield = BankCommonPresenter.CalcYield(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.FirstSettleDate, _inputParam.FirstFullPrice, '1') * 100;
            nudFirstYield.Value = Convert.ToDecimal(_inputParam.FirstYield);
        }

        /// <summary>
        ///     到期收益率
        /// </summary>
        private void CalculateExpireYield()
        {
            // Same as CalculateFirstYield, priced at the expire settle date from the expire full
            // price.
            if (_inputParam.ExpireFullPrice <= 0)
            {
                return;
            }
            _inputParam.ExpireYield = BankCommonPresenter.CalcYield(_inputParam.PledgeReportCode, _inputParam.MarketNo, _inputParam.ExpireSettleDate, _inputParam.ExpireFullPrice, '1') * 100;
            nudExpireYield.Value = Convert.ToDecimal(_inputParam.ExpireYield);
        }

        /// <summary>
        ///     回购利率
        /// </summary>
        private void CalculateRepoRate()
        {
            // Every input must be present and positive; the Useday check also keeps the divisions
            // below from dividing by zero.
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode) || _inputParam.FirstFullPrice <= 0 || _inputParam.ExpireFullPrice <= 0
                || _inputParam.Useday == 0 || _inputParam.FirstNetPrice <= 0 || _inputParam.ExpireNetPrice <= 0)
            {
                return;
            }
            if (this._isPayInterest)
            {
                // This is the inverse of RepoRateChange. Without a coupon, (100.1 / 100 - 1) / (10
                // / 365) = 0.0365. With a coupon, (98.099 - 100 + 2) / (100 - 2 * 5 / 10) / (10 /
                // 365) gives the same 0.0365. The 365d literal keeps Useday / 365 from being an
                // integer division.
                _inputParam.RepoRate = (_inputParam.ExpireFullPrice - _inputParam.FirstFullPrice + _halfWayInterest) / (_inputParam.FirstFullPrice - _halfWayInterest * _daysFromPayToSettle / _inputParam.Useday) / (_inputParam.Useday / 365d);
            }
            else
            {
                _inputParam.RepoRate = (_inputParam.ExpireFullPrice / _inputParam.FirstFullPrice - 1) / (_inputParam.Useday / 365d);
            }
            // The fraction is stored, and the field receives it times 100 as a percentage.
            nudRepoRate.Value = Convert.ToDecimal(_inputParam.RepoRate) * 100;
        }

        /// <summary>
        ///     计算清算费用
        /// </summary>
        private void CalculateTotalFee()
        {
            // The fee needs a repo code, which CalculateReportCode sets. The presenter returns the
            // result through UpdateFee.
            if (string.IsNullOrEmpty(_inputParam.RepoReportCode))
            {
                return;
            }
            _presenter.GetBankAllFee(_inputParam);
        }

        /// <summary>
        ///     成交日期变化
        /// </summary>
        private void TradeDateChange()
        {
            // Reuses the clear-speed handler, with a null argument, to move the first settle date
            // onto the new trade date.
            this.rbtlstClearSpeed_SelectValueChanged(this, null);
        }

        /// <summary>
        ///     获取确认框确认内容
        /// </summary>
        /// <returns></returns>
        private string GetConfirmMessage()
        {
            // Each line fills a resource template with a value and a line break. Code and name
            // come from the repo code, not from the pledged bond; the last line names the
            // combination or the asset, depending on CombiEnable.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(Resources.TipStockCodeXX, _inputParam.RepoReportCode, Environment.NewLine);

            string stockName = GContext.Get<IClientCacheReader>().Stock.GetPK(_inputParam.RepoReportCode, _inputParam.MarketNo).StockName;
            sb.AppendFormat(Resources.TipStockNameXX, stockName, Environment.NewLine);

            string entrustDirection = GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(_inputParam.EntrustDirection).EntrustDirectionName;
            sb.AppendFormat(Resources.TipEntDirectionXX, entrustDirection, Environment.NewLine);

            sb.AppendFormat(Resources.TipHgDaysXX, _inputParam.RepoDays + Resources.Tian, Environment.NewLine);

            sb.AppendFormat(Resources.TipInsNetPriceXX, NumberHelper.DisplayMoney(_inputParam.FirstNetPrice, 4) + Resources.YuanYi, Environment.NewLine);

            sb.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(_inputParam.InsAmount, 0) + Resources.WanYuan, Environment.NewLine);

            sb.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(_inputParam.FirstSettleBalance, 2) + Resources.YuanYi, Environment.NewLine);

            string fundName = GContext.Get<IClientCacheReader>().Fund.GetPK(_inputParam.FundId).FundName;
            sb.AppendFormat(Resources.TipFundXX, fundName, Environment.NewLine);

            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                string combiName = GContext.Get<IClientCacheReader>().Combi.GetPK(_inputParam.CombiId).CombiName;
                sb.AppendFormat(Resources.TipCombiX, combiName);
            }
            else
            {
                string assetName = GContext.Get<IClientCacheReader>().Asset.GetPK(_inputParam.AssetId).AssetName;
                sb.AppendFormat(Resources.TipAssetX, assetName);
            }

            return sb.ToString();
        }

        /// <summary>
        ///     资券是否足够检查
        /// </summary>
        /// <returns></returns>
        private bool EnableCheck()
        {

            // The check only runs when the setting is on and the instruction is for the current
            // interbank business date; in every other case it passes.
            if (PubSysParamHelper.BankInsLackAvailableEnable)
            {
                if (_inputParam.InsBeginDate == GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.IB).BusinessDate)
                {
                    string message = string.Empty;

                    #region 逆回购资金不足判断
                    // Reverse repo compares the T0 or T1 available cash, chosen by the clear
                    // speed, with the first settle balance plus the fee.
                    if (_inputParam.EntrustDirection == (int)EntrustDirectionEnum.ReverseBondRepo)
                    {
                        var _bankOutInsFunds = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(_inputParam.AssetId, true);

                        if (_inputParam.ClearSpeed == 0)
                        {
                            if (_bankOutInsFunds.T0CashAvailableValue < _inputParam.FirstSettleBalance + _inputParam.TotalFee)
                            {
                                message += string.Format(Resources.ReverseBondRepoCanCashAmountEnableLackTip, _bankOutInsFunds.T0CashAvailableValue);
                            }
                        }
                        else
                        {
                            if (_bankOutInsFunds.T1CashAvailableValue < _inputParam.FirstSettleBalance + _inputParam.TotalFee)
                            {
                                message += string.Format(Resources.ReverseBondRepoCanCashAmountEnableLackTip, _bankOutInsFunds.T1CashAvailableValue);
                            }
                        }
                    }
                    #endregion

                    #region 正回购债券不足判断
                    else if (_inputParam.EntrustDirection == (int)EntrustDirectionEnum.BondRepo)
                    {
                        var _bankOutInsStockSellEnable = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsSellEnable.GetPK(_inputParam.CombiId, _inputParam.PledgeReportCode, _inputParam.MarketNo, true);
                        var _bankOutInsFund = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(_inputParam.AssetId, true);

                        if (_inputParam.ClearSpeed == 0)
                        {
                            // Repo compares the available bond quantity with FaceBalance / 100, so
                            // 5,000,000 of face value needs 50,000. The available figure is
                            // divided by 100 for the message.
                            if (_bankOutInsStockSellEnable.T0StockEnableAmount < _inputParam.FaceBalance / 100)
                            {
                                message += string.Format(Resources.BondRepoStockAmountEnableLackTip, _inputParam.PledgeReportCode, _bankOutInsStockSellEnable.T0StockEnableAmount / 100);
                            }
                        }
                        else
                        {
                            if (_bankOutInsStockSellEnable.T1StockEnableAmount < _inputParam.FaceBalance / 100)
                            {
                                message += string.Format(Resources.BondRepoStockAmountEnableLackTip, _inputParam.PledgeReportCode, _bankOutInsStockSellEnable.T1StockEnableAmount / 100);
                            }
                        }
                    }
                    #endregion

                    // Any shortfall message needs a confirmation whose default is No; declining
                    // returns false and stops the order.
                    if (!string.IsNullOrEmpty(message))
                    {
                        if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), message, FocusedMessageBoxButton.No, true))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        ///     重置
        /// </summary>
        private void ResetPriceNumber()
        {
            // Only the amount and the interest figures that depend on the bond are cleared;
            // prices, rate and dates stay.
            nudInsAmount.Clear();
            _inputParam.InsAmount = 0;

            nudFirstTotalInterest.Clear();
            _firstInterest = 0;

            nudExpireTotalInterest.Clear();
            _expireInterest = 0;

        }

        /// <summary>
        ///     重置
        /// </summary>
        private void Reset()
        {
            // Clears the bond, the rival and the rate and sets the term back to one day,
            // recomputing the expire date and the repo code. Fund, asset, direction, clear speed
            // and trade date keep their values.
            InsStock.ClearStockCode();
            _inputParam.PledgeReportCode = string.Empty;
            _firstInterest = 0;
            _expireInterest = 0;
            _isPayInterest = false;


            this.oTradeRival.ItemIndex = -1;
            _inputParam.RivalNo = 0;
            _inputParam.RivalCode = string.Empty;
            nudDays.Value = 1;
            _inputParam.RepoDays = 1;
            RepoDayChange();
            CalculateReportCode();

            nudRepoRate.Clear();
            _inputParam.RepoRate = 0;

            #region 界面赋值
            // Each field is cleared together with its entity value, so that the controls and
            // _inputParam agree after the reset.
            nudInsAmount.Clear();
            _inputParam.InsAmount = 0;

            nudFirstNetPrice.Clear();
            _inputParam.FirstNetPrice = 0;

            nudFirstFullPrice.Clear();
            _inputParam.FirstFullPrice = 0;

            nudFirstYield.Clear();
            _inputParam.FirstYield = 0;

            nudFirstTotalInterest.Clear();
            _inputParam.FirstTotalInterest = 0;

            nudFirstSettleBalance.Clear();
            _inputParam.FirstSettleBalance = 0;

            nudExpireSettleBalance.Clear();
            _inputParam.ExpireSettleBalance = 0;

            nudExpireNetPrice.Clear();
            _inputParam.ExpireNetPrice = 0;

            nudExpireFullPrice.Clear();
            _inputParam.ExpireFullPrice = 0;

            nudExpireYield.Clear();
            _inputParam.ExpireYield = 0;

            nudExpireTotalInterest.Clear();
            _inputParam.ExpireTotalInterest = 0;

            nudTotalFee.Clear();
            _inputParam.TotalFee = 0;
            #endregion
        }

        /// <summary>
        ///     计算回购代码
        /// </summary>
        private void CalculateReportCode()
        {
            // The thresholds count calendar days from the first settle date by the day field's
            // value, not trading days. A 10-day term is beyond 7 and within 14 and gets the third
            // code. A 30-day term that starts on the last day of a 31-day month followed by a
            // 28-day month runs past AddMonths(1), so it falls into the two-month band.
            if (_inputParam.RepoDays == 0)
            {
                return;
            }
            DateTime firstDate = _inputParam.FirstSettleDate.IntToDate();
            DateTime expireDate = firstDate.AddDays(Convert.ToInt32(nudDays.Value));

            if (nudDays.Value == 1)
            {
                _inputParam.RepoReportCode = "131800";
                return;
            }
            if (expireDate <= firstDate.AddDays(7))
            {
                _inputParam.RepoReportCode = "131810";
                return;
            }
            if (expireDate <= firstDate.AddDays(14))
            {
                _inputParam.RepoReportCode = "131811";
                return;
            }
            if (expireDate <= firstDate.AddDays(21))
            {
                _inputParam.RepoReportCode = "131809";
                return;
            }
            if (expireDate <= firstDate.AddMonths(1))
            {
                _inputParam.RepoReportCode = "131802";
                return;
            }
            if (expireDate <= firstDate.AddMonths(2))
            {
                _inputParam.RepoReportCode = "131803";
                return;
            }
            _inputParam.RepoReportCode = "131805";

        }

        /// <summary>
        ///     判断是否付息及计算半年内利息
        /// </summary>
        private void CalculatePayInterest()
        {
            // Without a bond the coupon state is left unchanged. Otherwise the presenter decides
            // whether a coupon falls within the term; with a coupon, the per-unit amount, the day
            // count and the scaled total are stored and shown, and without one all of them are set
            // to zero.
            if (string.IsNullOrEmpty(_inputParam.PledgeReportCode))
            {
                return;
            }
            var PayInterestResult = this._presenter.GetIsPayInterest(_inputParam);
            if (PayInterestResult.PaymentFlag == '1')
            {
                this._isPayInterest = true;
                this._daysFromPayToSettle = PayInterestResult.DayCount;
                this._halfWayInterest = this._presenter.GetHalfPayInterest(_inputParam);
                _inputParam.PayInterest = _halfWayInterest * _inputParam.InsAmount * 100;
                nudHalfwayInterest.Value = Convert.ToDecimal(_inputParam.PayInterest);
            }
            else
            {
                this._isPayInterest = false;
                this._daysFromPayToSettle = 0;
                this._halfWayInterest = 0;
                _inputParam.PayInterest = 0;
                nudHalfwayInterest.Value = 0;
            }
        }

        /// <summary>
        ///     风险检测之后设置焦点
        /// </summary>
        private void AfterRiskSetFocus()
        {
            // Focuses whichever button InsOptionLoad made the tab stop, so a rejected risk check
            // returns focus to where the user set it.
            if (this.btnRisk.TabStop)
            {
                this.btnRisk.Focus();
            }
            else
            {
                this.btnOrder.Focus();
            }
        }

        private double GetRoundValue(double value, int digits)
        {
            // Rounds midpoints away from zero rather than to even, so 2.5 at 0 digits becomes 3
            // and not 2.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 对外接口

        public void PositionDoubleClick(OutRightRepoInsPosisionEntity args)
        {
            // Fills the panel from a double-clicked position row: selects that bond in the
            // interbank market, sets the repo direction and takes the amount from the T0 or T1
            // enabled quantity according to the current clear speed.
            if (null == args)
            {
                return;
            }

            IStockCache stINfo = GContext.Get<IClientCacheReader>().Stock.GetPK(args.ReportCode, (int)MarketEnum.IB);

            //交易品种
            this.InsStock.SelectedStockCache = stINfo;

            //委托方向（正回购）
            rbtlstEntrustDirection.ItemValue = 0;

            // 清算速度
            if (_inputParam.ClearSpeed == 0)
            {
                nudInsAmount.Value = Convert.ToDecimal(args.T0EnableAmount);
            }
            else
            {
                nudInsAmount.Value = Convert.ToDecimal(args.T1EnableAmount);
            }
        }

        /// <summary>
        ///     风控警告确认框
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            // Re-enters on the UI thread when called from another thread. RiskFocus "0" asks
            // RuleJudge to focus the order choice.
            if (this.InvokeRequired)
                return (bool)Invoke(new Func<List<RuleInfo>, bool>(OrderRiskConfirm), args);

            bool isOrderFocus = OutRightRepoInsParam.Instance.RiskFocus == "0";

            // A true result from the rule check means the user allows the order to continue.
            // Otherwise the order button is enabled again and focus returns to the chosen button.
            if (RuleJudge.Judge(args, 1, true, TriggerRuleSource.Sure, this.FindForm(), isOrderFocus,
                Resources.委托方向,
                Resources.券面总额,
                Resources.净价,
                Resources.指令))
            {
                return true;
            }

            this.btnOrder.Enabled = true;

            AfterRiskSetFocus();
            return false;

        }

        /// <summary>
        ///     错误通知
        /// </summary>
        /// <param name="ex"></param>
        public void Error(Exception ex)
        {
            // Callbacks can arrive after the panel is closed, so a disposing or disposed panel
            // ignores them. Otherwise the order button is enabled again before the exception is
            // shown.
            if (this.Disposing || this.IsDisposed)
            {
                return;
            }

            this.btnOrder.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        public void InsOptionLoad()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(InsOptionLoad));
                return;
            }
            // NextFocus "0" makes the order button the tab stop after risk checks; any other value
            // makes the risk button the tab stop.
            if (OutRightRepoInsParam.Instance.NextFocus == "0")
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

        /// <summary>
        ///     更新清算费用
        /// </summary>
        public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result)
        {
            // The total fee is the sum of three fee components in the first row of the presenter's
            // result.
            nudTotalFee.Value = Convert.ToDecimal(result.BankfeeOut[0].FeeJy + result.BankfeeOut[0].FeeJsfw + result.BankfeeOut[0].FeeJg);
        }

        /// <summary>
        ///     下单结果
        /// </summary>
        /// <param name="result"></param>
        public void OrderResult(OutRightRepoInsResult result)
        {
            // Skips disposed panels and marshals to the UI thread. The order button is always
            // enabled again, and a zero ErrorNo resets the inputs for the next order.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (base.InvokeRequired)
            {
                base.Invoke(new Action<OutRightRepoInsResult>(OrderResult), result);
                return;
            }

            this.btnOrder.Enabled = true;

            if (result.ErrorNo == 0)
            {
                this.Reset();
            }

            new OutRightRepoInsResult();
            OutRightRepoInsResult.Show(new List<OutRightRepoInsResult>() { result }, true, null);
            // The trade date is set back to the interbank business date, which runs
            // dtpTradeDate_ValueChanged and recalculates the settle dates.
            this.dtpTradeDate.Value = GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.IB).BusinessDate.IntToDate();
        }
        #endregion
    }
}
