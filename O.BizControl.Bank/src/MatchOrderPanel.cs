/*
 * Edits one bond match instruction for market 5 and checks a batch of such instructions before a
 * risk check or sending. Control handlers copy user input into the shared MatchOrderIn held in
 * localMatchIns, and the leave handlers rebuild net price, full price, yield, total interest and
 * settlement balance from the accrued interest kept in _interest. The host wires the events:
 * BtnAddEvent receives a clone for its grid, the GetBtn* getters return the host's buttons, and
 * btnRisk_Click and btnOrder_Click pass the grid's list to the presenter. The public callbacks
 * near the end report results on the UI thread and enable the buttons again.
 */
namespace O.BizControl.Bank
{
    using O.BizCommon.Cache;
    using O.BizControl;
    using O.BizControl.BaseControl;
    using O.BizControl.Bank.Properties;
    using O.BizControl.Print;
    using O.Common.GlobalContext;
    using O.Common.LogicService;
    using O.Common.LogicServiceFIX;
    using O.Common.Public;
    using O.Common.Skin;
    using O.Common.Thread;
    using O.FixBizCommon;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    [ToolboxItem(true)]
    public partial class MatchOrderPanel : OUserControl, IMatchOrderView
    {
        /// <summary>
        /// Created in the constructor only at run time. It runs the risk check, order sending,
        /// option saving and fee request, and calls back into this view.
        /// </summary>
        private IMatchPresenter localPres;
        /// <summary>
        /// Bond properties of the chosen bond, loaded in insStockChange. stockInsCheck reads its
        /// MaturityDate, so a bond must have gone through insStockChange before Add.
        /// </summary>
        private IBondQueryCache bondPropertyCache;
        /// <summary>
        /// Quote data of the chosen bond, also loaded in insStockChange. Its LastPrice is the base
        /// for the drift shown in nudNetPrice_ValueChanged.
        /// </summary>
        private IStockQueryCache bankStockCache;
        /// <summary>
        /// Accrued interest per unit of the chosen bond for the current settlement date. It is
        /// fetched again on every bond, clear speed or loaded-instruction change, and it feeds the
        /// net/full price conversion and CalcSettleBlance. reset puts it back to 0.
        /// </summary>
        private double _interest = 0.0;
        /// <summary>
        /// The instruction being edited. Handlers write control values into it, btnAdd_Click passes
        /// a Clone of it to the host, and SetControlText replaces it with a Clone of a stored
        /// instruction.
        /// </summary>
        private MatchOrderIn localMatchIns = new MatchOrderIn();
        /// <summary>
        /// True until InitLastRecord ends. While it is true, insFundChange and insAssetChange
        /// restore the remembered asset and trade rival. Afterwards they pick the first item and
        /// record the new choice instead.
        /// </summary>
        private bool localIsInit = true;
        /// <summary>
        /// Designer positions of the trader, remark and fee slots. InitLocation captures them
        /// before any control is moved.
        /// </summary>
        private List<Point> locations = new List<Point>();
        /// <summary>
        /// Controls to place in those slots, keyed by display order. locationChange assigns slots
        /// in ascending key order, so a missing key moves every later control up one slot.
        /// </summary>
        private Dictionary<int, Control> controls = new Dictionary<int, Control>();
        /// <summary>
        /// Backing delegates for the events declared below. The class invokes these fields
        /// directly, and the three GetBtn* getters are called without a null check, so the host
        /// must subscribe them before they are used.
        /// </summary>
        private AssetChangedEventHandler _assetChanged;
        private StockChangeEventHandler _stockChanged;
        private ClearSpeedChangedEventHandler _clearSpeedChanged;
        private YieldChangedEventHandler _yieldChanged;
        private BtnAddEventHandler _btnAddEvent;
        private GetBtnDeleteEventHandler _getBtnDeleteEvent;
        private GetBtnRiskEventHandler _getBtnRiskEvent;
        private GetBtnOrderEventHandler _getBtnOrderEvent;
        private ResetGridEventHandler _resetGrid;
        private bool _isReset = false;
        /// <summary>
        /// Set while SetControlText writes stored values into the controls. The value-changed and
        /// leave handlers test it, so loading an instruction neither copies values back nor starts
        /// recalculation.
        /// </summary>
        private bool _isSetting = false;
        /// <summary>
        /// SetControlEnable(false) clears this flag, so reset keeps the current clear speed instead
        /// of restoring the configured default.
        /// </summary>
        private bool _isResetrblstClearSpeed = true;

        /// <summary>
        /// Explicit add/remove accessors keep each handler list in a private field that the class
        /// can test for null and invoke itself.
        /// </summary>
        public event AssetChangedEventHandler AssetChanged
        {
            add
            {
                this._assetChanged += value;
            }
            remove
            {
                this._assetChanged -= value;
            }
        }

        public event BtnAddEventHandler BtnAddEvent
        {
            add
            {
                this._btnAddEvent += value;
            }
            remove
            {
                this._btnAddEvent -= value;
            }
        }

        public event ClearSpeedChangedEventHandler ClearSpeedChanged
        {
            add
            {
                this._clearSpeedChanged += value;
            }
            remove
            {
                this._clearSpeedChanged -= value;
            }
        }

        public event GetBtnDeleteEventHandler GetBtnDeleteEvent
        {
            add
            {
                this._getBtnDeleteEvent += value;
            }
            remove
            {
                this._getBtnDeleteEvent -= value;
            }
        }

        public event GetBtnOrderEventHandler GetBtnOrderEvent
        {
            add
            {
                this._getBtnOrderEvent += value;
            }
            remove
            {
                this._getBtnOrderEvent -= value;
            }
        }

        public event GetBtnRiskEventHandler GetBtnRiskEvent
        {
            add
            {
                this._getBtnRiskEvent += value;
            }
            remove
            {
                this._getBtnRiskEvent -= value;
            }
        }

        public event ResetGridEventHandler ResetGridEvent
        {
            add
            {
                this._resetGrid += value;
            }
            remove
            {
                this._resetGrid -= value;
            }
        }

        public event StockChangeEventHandler StockChanged
        {
            add
            {
                this._stockChanged += value;
            }
            remove
            {
                this._stockChanged -= value;
            }
        }

        public event YieldChangedEventHandler YieldChanged
        {
            add
            {
                this._yieldChanged += value;
            }
            remove
            {
                this._yieldChanged -= value;
            }
        }

        /// <summary>
        /// In design mode no presenter is created, so localPres stays null there.
        /// </summary>
        public MatchOrderPanel()
        {
            this.InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                this.localPres = new MatchPresenter(this);
            }
        }

        /// <summary>
        /// Start-up order matters. The dates are set to market 5's business date before
        /// InitLocation and InitView run. InitLastRecord restores the remembered fund, asset and
        /// direction while localIsInit is still true. InsOptionLoad calls the host's risk and order
        /// button getters, so the host must have subscribed them before loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!FormHelper.IsDesignMode())
            {
                this.GetImageFile();
                // Begin, end and settlement dates all start at the business date.
                // insClearSpeedChange later moves the settlement date when the clear speed is not
                // 0.
                this.localMatchIns.InsBeginDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
                this.localMatchIns.InsEndDate = this.localMatchIns.InsBeginDate;
                this.localMatchIns.SettleDate = this.localMatchIns.InsBeginDate;
                this.dtpSettleDate.Value = FormHelper.IntToDate(this.localMatchIns.InsBeginDate, 0);
                // Keeps the trade date picker in step with market 5 whenever the market cache
                // changes.
                GContext.Get<IClientCacheReader>().Market.Changed += new CacheChangeHandler<IMarketCache>(this.Market_Changed);
                this.InitLocation();
                this.InitView();
                this.InitLastRecord();
                this.InsOptionLoad();
                // ClearSpeedFocus from the saved options chooses the starting clear speed, and
                // reset restores the same value.
                this.rblstClearSpeed.ItemValue = Convert.ToInt32(MatchInsParam.Instance.ClearSpeedFocus);
            }
        }

        /// <summary>
        /// Raises AssetChanged again with the current fund, asset and combination ids. While
        /// CombiId is 0 or below, nothing is raised.
        /// </summary>
        public void Init()
        {
            if (this.localMatchIns.CombiId > 0)
            {
                AssetChangedEventHandler assetChanged = this._assetChanged;
                if (assetChanged != null)
                {
                    assetChanged(this, new AssetCombiEventArgs { FundId = this.localMatchIns.FundId, AssetId = this.localMatchIns.AssetId, CombiId = this.localMatchIns.CombiId });
                }
            }
        }

        private void InitView()
        {
            // The fund list is loaded first. The rival combo then shows trader id, code and short
            // name columns and uses Short_Name as its key.
            this.cboInsFund.RefreshData();
            ((HSUCF.Controls.hsLabelComboBox) this.oTradeRival).KeyName = "Short_Name";
            ((HSUCF.Controls.hsLabelComboBox) this.oTradeRival).VisibleColumnNames = "Trader_Id,Trader_Code,Short_Name";
            // The bond list and entrust directions are limited to market 5. Directions 3 and 4 are
            // the only ones used in the match checks, listed with the ',' the confirm panels put
            // between them.
            this.cboInsStock.MarketLimit = 5.ToString();
            this.cboInsStock.StockTypeLimit = 0x2761c.ToString();
            this.cboInsEntDirection.MarketNo = 5.ToString();
            ((HSUCF.Controls.hsLabelComboBox) this.cboInsEntDirection).Includes = string.Format("{0}{1}{2}", 3, ",", 4);
            this.cboInsEntDirection.RefreshData();
            // Settle types are loaded, and the first entry is selected below.
            this.cboSettleType.RefreshData();
            ((HSUCF.Controls.hsLabelComboBox) this.cboSettleType).SelectedIndex = 0;
        }

        /// <summary>
        /// Captures the three slot positions first. It then hides the controls that system
        /// parameters turn off and compacts the rest with locationChange. Example: with IsSetTrader
        /// false, controls holds only keys 2 and 3, so cboInsRemark moves to cboTrader's slot and
        /// pnlFee moves to cboInsRemark's slot.
        /// </summary>
        private void InitLocation()
        {
            this.locations.Add(this.cboTrader.Location);
            this.locations.Add(this.cboInsRemark.Location);
            this.locations.Add(this.pnlFee.Location);
            // The trade date cannot go before market 5's business date and starts on it.
            this.dtpTradeDate.MinDate = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate, 0);
            this.dtpTradeDate.Value = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate, 0);
            // Without trader setting, the trader combo is hidden, its validation handler is
            // detached and btnAdd.SetValidateGroup gives it an empty group.
            if (!PubSysParamHelper.IsSetTrader)
            {
                this.cboTrader.Visible = false;
                this.cboTrader.TabStop = false;
                ((HSUCF.Controls.hsLabelComboBox) this.cboTrader).HSValidating -= new EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cboTrader_HSValidating);
                this.btnAdd.SetValidateGroup(this.cboTrader, string.Empty);
            }
            else
            {
                this.controls.Add(1, this.cboTrader);
                // With IsNoTradeBySelf, the current operator is excluded from the trader list.
                if (PubSysParamHelper.IsNoTradeBySelf)
                {
                    int operatorNo = GContext.Get<IAppSession>().OperatorNo;
                    this.cboTrader.ExcludeOperator = operatorNo.ToString();
                }
            }
            if (!PubSysParamHelper.InsPriorityEnabled)
            {
                this.prblInsPriority.Visible = false;
                this.prblInsPriority.TabStop = false;
                // Hiding the priority list moves pnlFee1 up by 0x21 (33) pixels. The trade date
                // case below does the same for pnlFee2.
                this.pnlFee1.Location = new Point(this.pnlFee1.Location.X, this.pnlFee1.Location.Y - 0x21);
            }
            if (!PubSysParamHelper.InsDateEnabled)
            {
                this.dtpTradeDate.Visible = false;
                this.dtpTradeDate.TabStop = false;
                this.pnlFee2.Location = new Point(this.pnlFee2.Location.X, this.pnlFee2.Location.Y - 0x21);
            }
            this.controls.Add(2, this.cboInsRemark);
            this.controls.Add(3, this.pnlFee);
            this.locationChange();
        }

        /// <summary>
        /// Assigns one location per control in ascending key order. controls never holds more than
        /// the three entries that locations has, because InitLocation adds at most keys 1 to 3.
        /// </summary>
        private void locationChange()
        {
            int index = 0;
            foreach (KeyValuePair<int, Control> pair in from x in this.controls orderby x.Key
                select x)
            {
                pair.Value.Location = this.locations[index];
                index++;
            }
        }

        /// <summary>
        /// Restores fund, asset and direction from MatchLastRecordEntity. The value "manual" means
        /// the first item is selected, and for fund and asset that item is also stored back as the
        /// remembered value. Lock flags are restored last, then localIsInit is cleared so later
        /// changes count as new choices.
        /// </summary>
        private void InitLastRecord()
        {
            if (MatchLastRecordEntity.Instance.LastFund == "manual")
            {
                this.cboInsFund.ItemIndex = 0;
                MatchLastRecordEntity.Instance.LastFund = this.cboInsFund.Value;
            }
            else
            {
                this.cboInsFund.Value = MatchLastRecordEntity.Instance.LastFund;
            }
            if (MatchLastRecordEntity.Instance.LastAsset == "manual")
            {
                this.cboInsAsset.ItemIndex = 0;
                MatchLastRecordEntity.Instance.LastAsset = this.cboInsAsset.Value;
            }
            else
            {
                this.cboInsAsset.Value = MatchLastRecordEntity.Instance.LastAsset;
            }
            if (MatchLastRecordEntity.Instance.LastEntDirection == "manual")
            {
                this.cboInsEntDirection.ItemIndex = 0;
                MatchLastRecordEntity.Instance.LastAsset = this.cboInsAsset.Value;
            }
            else
            {
                this.cboInsEntDirection.Value = MatchLastRecordEntity.Instance.LastEntDirection;
            }
            this.cboInsFund.IsLocked = MatchLastRecordEntity.Instance.FundIsLocked;
            this.cboInsAsset.IsLocked = MatchLastRecordEntity.Instance.AssetIsLocked;
            this.cboInsEntDirection.IsLocked = MatchLastRecordEntity.Instance.EntDirectionLocked;
            this.localIsInit = false;
        }

        private void GetImageFile()
        {
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.BankMatch;
        }

        /// <summary>
        /// Runs insFundChange only when the combo's value, converted with Convert.ToInt32, differs
        /// from the stored FundId.
        /// </summary>
        private void cboInsFund_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (!(this._isSetting || (this.localMatchIns.FundId == Convert.ToInt32(this.cboInsFund.Value))))
            {
                this.insFundChange();
            }
        }

        /// <summary>
        /// The lock state is remembered. Unlocking the fund also unlocks the asset, and
        /// cboInsAsset_LockedChanged locks the fund when the asset is locked, which keeps the two
        /// locks in step.
        /// </summary>
        private void cboInsFund_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.FundIsLocked = this.cboInsFund.IsLocked;
            if (!this.cboInsFund.IsLocked)
            {
                this.cboInsAsset.IsLocked = false;
            }
        }

        /// <summary>
        /// Only a change of combination id leads to insAssetChange.
        /// </summary>
        private void cboInsAsset_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (!(this._isSetting || (this.localMatchIns.CombiId == this.cboInsAsset.ComboId)))
            {
                this.insAssetChange();
            }
        }

        private void cboInsAsset_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.AssetIsLocked = this.cboInsAsset.IsLocked;
            if (this.cboInsAsset.IsLocked)
            {
                this.cboInsFund.IsLocked = true;
            }
            else
            {
                this.oTradeRival.IsLocked = false;
            }
        }

        /// <summary>
        /// An empty asset fails validation. The message uses the combination label when the
        /// operator works with combinations, and the asset label otherwise.
        /// </summary>
        private void cboInsAsset_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboInsAsset.Value))
            {
                e.Result = false;
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    e.ErrorMessage = this.cboInsAsset.ComboLabelText + Resources.ErrorNull;
                }
                else
                {
                    e.ErrorMessage = this.cboInsAsset.AssetLabelText + Resources.ErrorNull;
                }
            }
        }

        /// <summary>
        /// Keeps RivalNo and RivalCode in step with the rival combo. RivalNo comes from the
        /// selected TradeRival, or is 0 when nothing is selected. An empty value also clears the
        /// code and the link man, and a different non-empty code goes through insTradeRivalChange.
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                TradeRival localTraderival = this.oTradeRival.GetSelectItem() as TradeRival;
                if (localTraderival == null)
                {
                    this.localMatchIns.RivalNo = 0;
                }
                else
                {
                    this.localMatchIns.RivalNo = localTraderival.RivalId;
                }
                if (string.IsNullOrEmpty(this.oTradeRival.Value))
                {
                    this.localMatchIns.RivalCode = string.Empty;
                    this.ResetLinkMan();
                }
                if (!(string.IsNullOrEmpty(this.oTradeRival.Value) || (this.oTradeRival.Value == this.localMatchIns.RivalCode)))
                {
                    this.insTradeRivalChange();
                }
            }
        }

        /// <summary>
        /// An empty rival fails here. matchCheckParams separately rejects any instruction whose
        /// RivalNo is 0 or below.
        /// </summary>
        private void oTradeRival_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(this.oTradeRival.Value))
            {
                e.ErrorMessage = this.oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }

        /// <summary>
        /// Only the lock state is remembered; locking does not change any instruction value.
        /// </summary>
        private void oTradeRival_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.TradeRivalLocked = this.oTradeRival.IsLocked;
        }

        /// <summary>
        /// Only a change of bond code leads to insStockChange.
        /// </summary>
        private void cboInsStock_HSValueChanged(object sender, EventArgs e)
        {
            if (!(this._isSetting || (this.localMatchIns.StockCode == this.cboInsStock.StockCode)))
            {
                this.insStockChange();
            }
        }

        /// <summary>
        /// SetColor runs before the _isSetting check, so the amount fields follow the direction's
        /// style even while SetControlText loads an instruction.
        /// </summary>
        private void cboInsEntDirection_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            this.SetColor();
            if (!this._isSetting)
            {
                this.insDirectChange();
            }
        }

        private void cboInsEntDirection_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.EntDirectionLocked = this.cboInsEntDirection.IsLocked;
        }

        private void rblstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.insClearSpeedChange();
            }
        }

        private void rblstClearSpeed_LockStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the picker's date as an integer date in SettleDate, which insStockChange and the
        /// yield and price calculations read.
        /// </summary>
        private void dtpSettleDate_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.localMatchIns.SettleDate = ((DateTime) this.dtpSettleDate.Value).DateToInt();
            }
        }

        /// <summary>
        /// Shows how far the net price is from the bond's last price, as a percentage. The ratio is
        /// rounded to four decimals before scaling: price 101.00 against last 100.00 gives 1/100 =
        /// 0.0100, shown as 1.00. Without a quote or a last price above 0, the drift is 0.
        /// </summary>
        private void nudNetPrice_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                IStockCache stockcache = GContext.Get<IClientCacheReader>().Stock.GetPK(this.localMatchIns.StockCode, this.localMatchIns.MarketNo, false);
                if (((stockcache != null) && (this.bankStockCache != null)) && (this.bankStockCache.LastPrice > 0.0))
                {
                    double nudNetPrice = Convert.ToDouble(this.nudNetPrice.Value);
                    this.nudNetDrift.Value = Convert.ToDecimal((double) (NumberHelper.DoubleDivision(nudNetPrice - this.bankStockCache.LastPrice, this.bankStockCache.LastPrice, 4, RoundMode.AwayFromZero) * 100.0));
                }
                else
                {
                    this.nudNetDrift.Value = 0M;
                }
                this.localMatchIns.InsPrice = this.nudNetPrice.ToDouble();
            }
        }

        /// <summary>
        /// Leaving the net price field rounds it and, with NeedUnion set, derives full price and
        /// yield through netPriceLeave.
        /// </summary>
        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.netPriceLeave();
            }
        }

        /// <summary>
        /// A net price of 0 or below fails validation.
        /// </summary>
        private void nudNetPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (this.nudNetPrice.ToDouble() <= 0.0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// Yield is stored only after a bond has been chosen.
        /// </summary>
        private void nudYield_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting && !string.IsNullOrEmpty(this.localMatchIns.StockCode))
            {
                this.localMatchIns.Yield = this.nudYield.ToDouble();
            }
        }

        private void nudYield_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.yieldLeave();
            }
        }

        private void nudYield_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
        }

        private void rblstYieldType_SelectValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.yieldTypeChange();
            }
        }

        /// <summary>
        /// Stores the full price as typed; fullPriceLeave rounds it later.
        /// </summary>
        private void nudFullPrice_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.localMatchIns.FullPrice = this.nudFullPrice.ToDouble();
            }
        }

        private void nudFullPrice_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.fullPriceLeave();
            }
        }

        /// <summary>
        /// Full price may not be below net price once both are rounded to four decimals. Full
        /// 99.4999 against net 99.5 fails, and equal values pass.
        /// </summary>
        private void nudFullPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (this.GetRoundValue(this.nudFullPrice.ToDouble(), 4) < this.GetRoundValue(this.nudNetPrice.ToDouble(), 4))
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        private void nudFaceBalance_ValueChanged(object sender, EventArgs e)
        {
        }

        private void nudFaceBalance_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.faceBalanceLeave();
            }
        }

        /// <summary>
        /// A face amount below 10 fails validation.
        /// </summary>
        private void nudFaceBalance_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (this.nudFaceBalance.Value < 10M)
            {
                e.ErrorMessage = Resources.BondFaceBalanceMinTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// Stores the first character of the settle type value, remembers the choice and asks for a
        /// new fee.
        /// </summary>
        private void cboSettleType_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (!this._isSetting)
            {
                this.localMatchIns.FirstSettleType = Convert.ToChar(this.cboSettleType.Value);
                MatchLastRecordEntity.Instance.LastSettleType = this.localMatchIns.FirstSettleType.ToString();
                this.RefreshFeeFromServer();
            }
        }

        private void cboSettleType_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.SettleTypeLocked = this.cboSettleType.IsLocked;
        }

        /// <summary>
        /// The amount written in Chinese words is refreshed even while loading. The stored balance
        /// and the fee request change only on user edits.
        /// </summary>
        private void nudSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            this.lblSettleBalanceChinese.Text = ChineseNumberHelper.DisplayValue(this.nudSettleBalance.Value, DisplayType.YuanAcronym, "元");
            if (!this._isSetting)
            {
                this.localMatchIns.SettleBalance = this.nudSettleBalance.ToDouble();
                this.RefreshFeeFromServer();
            }
        }

        /// <summary>
        /// A new trade date becomes both the begin date and the end date. insClearSpeedChange then
        /// makes the settlement date, interest and derived prices follow it.
        /// </summary>
        private void dtpTradeDate_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                this.localMatchIns.InsBeginDate = ((DateTime) this.dtpTradeDate.Value).DateToInt();
                this.localMatchIns.InsEndDate = this.localMatchIns.InsBeginDate;
                this.insClearSpeedChange();
            }
        }

        /// <summary>
        /// Reads the operator from the trader combo during validation. With trader setting off,
        /// TradeOperator is forced to 0; otherwise an operator number of 0 or below fails.
        /// </summary>
        private void cboTrader_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            this.localMatchIns.TradeOperator = this.cboTrader.OperatorNo;
            if (!PubSysParamHelper.IsSetTrader)
            {
                this.localMatchIns.TradeOperator = 0;
            }
            else if (this.localMatchIns.TradeOperator <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.TraderErrorMessage;
            }
        }

        /// <summary>
        /// Works only once a rival code is set. OK takes the chosen link man, where -1 means none.
        /// On cancel, the button falls back to the empty-contact text only when the current
        /// LinkManNo is not in the link man cache.
        /// </summary>
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.localMatchIns.RivalCode))
            {
                GContext.Get<IClientCacheReader>().TradeRival.GetPK(this.localMatchIns.RivalNo, true);
                RivalTraderForm form = new RivalTraderForm(this.localMatchIns.RivalCode);
                if (form.ShowDialog(base.FindForm()) == DialogResult.OK)
                {
                    this.localMatchIns.LinkManNo = form.GetLinkManId();
                    if (this.localMatchIns.LinkManNo == -1)
                    {
                        this.btnLinkMan.Text = Resources.EmptyContact;
                    }
                    else
                    {
                        this.btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.localMatchIns.LinkManNo, false).Linkman;
                    }
                }
                else
                {
                    ITradeRivalLinkmanCache itraderivalLinkmancache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.localMatchIns.LinkManNo, false);
                    if ((itraderivalLinkmancache == null) || itraderivalLinkmancache.IsNull())
                    {
                        this.btnLinkMan.Text = Resources.EmptyContact;
                    }
                }
                form.Dispose();
            }
        }

        /// <summary>
        /// Focusing btnAdd first moves focus off the field being edited, so that field's Leave
        /// handler (for example netPriceLeave or faceBalanceLeave) updates localMatchIns before
        /// stockInsCheck reads it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Priority is read when Add is pressed, not when the list changes.
            this.localMatchIns.InsPriority = this.prblInsPriority.ItemValue;
            this.btnAdd.Focus();
            if (this.stockInsCheck())
            {
                TradeRival tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
                string str = this.btnLinkMan.Text == Resources.EmptyContact ? "" : this.btnLinkMan.Text;
                if (tradeRivalCache != null)
                {
                    // The rival is added to the saved history only when its RivalId is not listed
                    // yet. The history is saved after every Add that passes stockInsCheck.
                    if (!TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId))
                    {
                        TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival { RivalId = tradeRivalCache.RivalId, RivalName = tradeRivalCache.RivalName, RivalCode = tradeRivalCache.RivalCode });
                    }
                    this.localMatchIns.RivalName = tradeRivalCache.RivalName;
                    this.localMatchIns.LinkManName = str;
                }
                else
                {
                    this.localMatchIns.RivalName = "";
                    this.localMatchIns.LinkManName = (str == null) ? "" : str;
                }
                TradeRivalHistoryItem.Instance.Save();
                // Keeps the drift shown on screen, so SetControlText can show it again.
                this.localMatchIns.DiffNetPrice = this.nudNetDrift.Value;
                if (this._btnAddEvent != null)
                {
                    // The host receives a Clone, and localMatchIns stays in the panel for the next
                    // instruction.
                    this._btnAddEvent(sender, (MatchOrderIn) this.localMatchIns.Clone());
                }
            }
        }

        /// <summary>
        /// The host calls this with its grid's instructions. The risk check starts only when the
        /// batch passes matchCheckParams.
        /// </summary>
        public void btnRisk_Click(object sender, List<MatchOrderIn> listData)
        {
            if (this.matchCheckParams(listData))
            {
                this.localPres.OrderRisk(base.FindForm(), listData);
            }
        }

        /// <summary>
        /// Runs after the batch passes matchCheckParams and the user confirms the list. Add, Order
        /// and Delete stay disabled until OrderResult, InnerFailHandle, OrderRiskErrorNoFail or a
        /// rejecting OrderRiskConfirm enables them again.
        /// </summary>
        public void btnOrder_Click(object sender, List<MatchOrderIn> listData)
        {
            if (this.matchCheckParams(listData))
            {
                using (MatchShowListYesNo showListYesNo = new MatchShowListYesNo(listData))
                {
                    if (showListYesNo.ShowDialog(this) == DialogResult.OK)
                    {
                        this.btnAdd.Enabled = false;
                        this._getBtnOrderEvent().Enabled = false;
                        this._getBtnDeleteEvent().Enabled = false;
                        this.localPres.InsOrder(listData);
                    }
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            this.reset(false);
        }

        /// <summary>
        /// Options are saved through the presenter only on OK. The dialog instance is disposed
        /// after each showing.
        /// </summary>
        public void btnSetting_Click(object sender, EventArgs e)
        {
            if (MatchInsParamForm.Instance.ShowDialog(base.FindForm()) == DialogResult.OK)
            {
                this.localPres.InsOptionSave(MatchInsParam.Instance);
            }
            MatchInsParamForm.Instance.Dispose();
        }

        /// <summary>
        /// Only changes to market 5 matter, whatever the operation type. The trade date and its
        /// minimum return to that market's business date.
        /// </summary>
        private void Market_Changed(IMarketCache entity, CacheOperateType opType)
        {
            if (entity.MarketNo == 5)
            {
                this.dtpTradeDate.MinDate = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate, 0);
                this.dtpTradeDate.Value = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate, 0);
            }
        }

        /// <summary>
        /// Starts an instruction from a bond position. The bond is looked up in market 5,
        /// insStockChange is run directly, the direction is set to 4 and focus moves to the net
        /// price. A bond that is not in the cache is ignored.
        /// </summary>
        public void PositionDoubleClick(BondPositionEntity args)
        {
            if (args != null)
            {
                IStockCache stockcache = GContext.Get<IClientCacheReader>().Stock.GetPK(args.BondCode, 5, false);
                if (((stockcache != null) && !stockcache.IsNull()))
                {
                    this.cboInsStock.SelectedStockCache = stockcache;
                    this.insStockChange();
                    ((HSUCF.Controls.hsLabelComboBox) this.cboInsEntDirection).Value = 4.ToString();
                    this.nudNetPrice.Focus();
                }
            }
        }

        /// <summary>
        /// Rejects a batch that is empty, has an instruction without a rival, or has a bond whose
        /// direction 3 and direction 4 face totals differ. It shows one tip and returns false at
        /// the first problem. Example for bond X: 3 with 1000, then 4 with 600, then 4 with 400
        /// sets the flag false, false, true, because 600 + 400 equals 1000, so the batch passes.
        /// </summary>
        private bool matchCheckParams(List<MatchOrderIn> listData)
        {
            if ((listData == null) || (listData.Count <= 0))
            {
                OMsgBoxUtility.ShowTips(base.FindForm(), "确认指令为空，请重新操作指令", true);
                return false;
            }
            // direction3Totals sums face amounts of direction 3 per bond, direction4Totals sums direction 4,
            // and matchedByBond records per bond whether the two totals were equal after the last
            // instruction seen for it.
            Dictionary<string, long> direction3Totals = new Dictionary<string, long>();
            Dictionary<string, long> direction4Totals = new Dictionary<string, long>();
            Dictionary<string, bool> matchedByBond = new Dictionary<string, bool>();
            for (int i = 0; i < listData.Count; i++)
            {
                // The rival check runs inside the loop, so a missing rival on any instruction is
                // reported before a mismatch, which is only reported after the loop.
                if (listData[i].RivalNo <= 0)
                {
                    OMsgBoxUtility.ShowTips(base.FindForm(), string.Format("债券代码为【{0}】的指令没有交易对手，请修改后发送", listData[i].StockCode), true);
                    return false;
                }
                string stockCode = listData[i].StockCode;
                int entrustDirection = listData[i].EntrustDirection;
                if (!matchedByBond.ContainsKey(stockCode))
                {
                    matchedByBond.Add(stockCode, false);
                }
                // Both keys are built from the current bond code, one with direction 3 and one
                // with direction 4, so each bond has its own pair of totals.
                string direction3Key = string.Format("AssemNo1:{0},entrustDirection:{1}", listData[i].StockCode, 3);
                string key = string.Format("AssemNo1:{0},entrustDirection:{1}", listData[i].StockCode, 4);
                if (entrustDirection == 3)
                {
                    if (direction3Totals.ContainsKey(direction3Key))
                    {
                        direction3Totals[direction3Key] = direction3Totals[direction3Key] + listData[i].FaceNumber;
                    }
                    else
                    {
                        direction3Totals.Add(direction3Key, listData[i].FaceNumber);
                    }
                    // The flag is recomputed from the current totals on each direction 3 or 4
                    // instruction. After the loop it therefore reflects the bond's final totals,
                    // as long as one 3 or 4 was seen.
                    if (direction4Totals.ContainsKey(key) && (direction4Totals[key] == direction3Totals[direction3Key]))
                    {
                        matchedByBond[stockCode] = true;
                    }
                    else
                    {
                        matchedByBond[stockCode] = false;
                    }
                    continue;
                }
                // Directions other than 3 and 4 still register the bond as unmatched through
                // matchedByBond but never change the totals, so that bond is rejected unless a later
                // 3 or 4 sets it true.
                if (entrustDirection != 4)
                {
                    continue;
                }
                if (direction4Totals.ContainsKey(key))
                {
                    direction4Totals[key] = direction4Totals[key] + listData[i].FaceNumber;
                }
                else
                {
                    direction4Totals.Add(key, listData[i].FaceNumber);
                }
                if (direction3Totals.ContainsKey(direction3Key) && (direction3Totals[direction3Key] == direction4Totals[key]))
                {
                    matchedByBond[stockCode] = true;
                    continue;
                }
                matchedByBond[stockCode] = false;
            }
            // The first unmatched bond ends the check. Its name is shown when the bond is in
            // market 5's stock cache, and its code otherwise.
            foreach (string stockCode in matchedByBond.Keys)
            {
                if (!matchedByBond[stockCode])
                {
                    IStockCache stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(stockCode, 5, false);
                    if ((stockCache != null) && !stockCache.IsNull())
                    {
                        OMsgBoxUtility.ShowTips(base.FindForm(), string.Format("债券【{0}】存在不匹配指令，无法发送", stockCache.StockName), true);
                    }
                    else
                    {
                        OMsgBoxUtility.ShowTips(base.FindForm(), string.Format("债券【{0}】存在不匹配指令，无法发送", stockCode), true);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A fund id of 0 or below leaves the asset list unchanged. Otherwise the asset list is
        /// filtered to the fund. During start-up the remembered asset is selected; afterwards the
        /// first asset is picked and the fund is remembered.
        /// </summary>
        private void insFundChange()
        {
            this.localMatchIns.FundId = Convert.ToInt32(this.cboInsFund.Value);
            if (this.localMatchIns.FundId > 0)
            {
                this.cboInsAsset.FundID = this.localMatchIns.FundId.ToString();
                this.cboInsAsset.RefreshData();
                if (this.localIsInit)
                {
                    this.cboInsAsset.Value = MatchLastRecordEntity.Instance.LastAsset;
                }
                else
                {
                    this.cboInsAsset.ItemIndex = 0;
                    MatchLastRecordEntity.Instance.LastFund = this.localMatchIns.FundId.ToString();
                }
            }
        }

        /// <summary>
        /// Raises AssetChanged with the new fund, asset and combination ids before the rival is
        /// chosen. The asset change then clears face amount, total interest and settlement balance
        /// in both the controls and the model. When traders are set, it also points the trader list
        /// at the new combination.
        /// </summary>
        private void insAssetChange()
        {
            this.localMatchIns.AssetId = Convert.ToInt32(this.cboInsAsset.AssetId);
            this.localMatchIns.CombiId = Convert.ToInt32(this.cboInsAsset.ComboId);
            if (this._assetChanged != null)
            {
                this._assetChanged(this, new AssetCombiEventArgs {
                    FundId = this.localMatchIns.FundId,
                    AssetId = this.localMatchIns.AssetId,
                    CombiId = this.localMatchIns.CombiId
                });
            }
            if (this.localMatchIns.AssetId > 0)
            {
                if (this.localIsInit)
                {
                    this.oTradeRival.Value = MatchLastRecordEntity.Instance.LastTradeRival;
                }
                else
                {
                    this.oTradeRival.ItemIndex = 0;
                    // With combinations enabled the combination id is remembered, and the asset id
                    // otherwise.
                    MatchLastRecordEntity.Instance.LastAsset = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? this.localMatchIns.CombiId.ToString() : this.localMatchIns.AssetId.ToString();
                }
            }
            this.nudFaceBalance.Clear();
            this.nudTotalInterest.Clear();
            this.nudSettleBalance.Clear();
            this.localMatchIns.FaceNumber = 0L;
            this.localMatchIns.TotalInterest = 0.0;
            this.localMatchIns.SettleBalance = 0.0;
            if (PubSysParamHelper.IsSetTrader)
            {
                this.cboTrader.CombiID = this.localMatchIns.CombiId.ToString();
            }
        }

        /// <summary>
        /// Resets the link man, which belongs to the previous rival, and then stores the new code.
        /// The choice is remembered only after start-up.
        /// </summary>
        private void insTradeRivalChange()
        {
            if (!this.localIsInit)
            {
                MatchLastRecordEntity.Instance.LastRivalTrader = this.oTradeRival.Value;
            }
            this.ResetLinkMan();
            this.localMatchIns.RivalCode = this.oTradeRival.Value;
        }

        private void ResetLinkMan()
        {
            this.localMatchIns.LinkManNo = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }

        /// <summary>
        /// Order matters. The two cache lookups use the MarketNo and StockCode held after
        /// StockUpdate. Prices are cleared before StockChanged is raised. The interest for the
        /// stored SettleDate is fetched last and passed on through ClearSpeedChanged.
        /// </summary>
        private void insStockChange()
        {
            if (!string.IsNullOrEmpty(this.cboInsStock.Stock.ReportCode))
            {
                this.localMatchIns.StockUpdate(GContext.Get<IClientCacheReader>().Stock.GetPK(this.cboInsStock.Stock.ReportCode, this.cboInsStock.Stock.MarketNo, false));
                this.bondPropertyCache = GContext.Get<IClientCacheReader>().BondQuery.GetPK(this.localMatchIns.MarketNo, this.localMatchIns.StockCode, true);
                this.bankStockCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(this.localMatchIns.MarketNo, this.localMatchIns.StockCode, false);
                this.localMatchIns.EntrustDirection = Convert.ToInt32(this.cboInsEntDirection.Value);
                this.ResetPriceNumber();
                this.SetYieldType();
                if (this._stockChanged != null)
                {
                    StockChangeEventArgs args2 = new StockChangeEventArgs {
                        CombiId = this.localMatchIns.CombiId,
                        ReportCode = this.localMatchIns.StockCode,
                        MarketNo = this.localMatchIns.MarketNo,
                        EntrustDirection = this.localMatchIns.EntrustDirection
                    };
                    this._stockChanged(this, args2);
                }
                // Interest uses the SettleDate held in localMatchIns, not the picker's value.
                this._interest = BankCommonPresenter.GetAssureInterest(base.FindForm(), this.localMatchIns.StockCode, this.localMatchIns.MarketNo, this.localMatchIns.SettleDate);
                this.localMatchIns.Interest = this._interest;
                if (this._clearSpeedChanged != null)
                {
                    ClearSpeedEventArgs args3 = new ClearSpeedEventArgs {
                        BondInterest = this._interest
                    };
                    this._clearSpeedChanged(null, args3);
                }
            }
        }

        /// <summary>
        /// When StockChanged has subscribers but the combination or the bond is missing, the method
        /// returns before ClearSpeedChanged and the fee refresh. With no subscribers, it goes on to
        /// both.
        /// </summary>
        private void insDirectChange()
        {
            this.localMatchIns.EntrustDirection = Convert.ToInt32(this.cboInsEntDirection.Value);
            MatchLastRecordEntity.Instance.LastEntDirection = this.cboInsEntDirection.Value;
            if (this._stockChanged != null)
            {
                if ((this.localMatchIns.CombiId <= 0) || string.IsNullOrEmpty(this.localMatchIns.StockCode))
                {
                    return;
                }
                StockChangeEventArgs args2 = new StockChangeEventArgs {
                    CombiId = this.localMatchIns.CombiId,
                    ReportCode = this.localMatchIns.StockCode,
                    MarketNo = this.localMatchIns.MarketNo,
                    EntrustDirection = this.localMatchIns.EntrustDirection
                };
                this._stockChanged(this, args2);
            }
            if (this._clearSpeedChanged != null)
            {
                ClearSpeedEventArgs args3 = new ClearSpeedEventArgs {
                    BondInterest = this._interest
                };
                this._clearSpeedChanged(null, args3);
            }
            this.RefreshFeeFromServer();
        }

        /// <summary>
        /// Clear speed 0 settles on the begin date. Any other value settles on
        /// GetNextTradeDate(begin, 1). Interest is fetched for the picker's new date, and
        /// netPriceLeave then recomputes full price, yield and settlement balance with it.
        /// </summary>
        private void insClearSpeedChange()
        {
            this.localMatchIns.ClearSpeed = this.rblstClearSpeed.ItemValue;
            if (this.localMatchIns.ClearSpeed == 0)
            {
                this.dtpSettleDate.Value = FormHelper.IntToDate(this.localMatchIns.InsBeginDate, 0);
            }
            else
            {
                this.dtpSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(this.localMatchIns.InsBeginDate, 1), 0);
            }
            this._interest = BankCommonPresenter.GetAssureInterest(base.FindForm(), this.localMatchIns.StockCode, this.localMatchIns.MarketNo, this.dtpSettleDate.DateIntegerValue);
            this.localMatchIns.Interest = this._interest;
            if (this._clearSpeedChanged != null)
            {
                ClearSpeedEventArgs args2 = new ClearSpeedEventArgs {
                    BondInterest = this._interest
                };
                this._clearSpeedChanged(null, args2);
            }
            this.netPriceLeave();
        }

        /// <summary>
        /// Rounds the net price to four decimals and writes it back. With NeedUnion, the full price
        /// is net price plus interest, each rounded to four decimals: net 99.5 and interest 1.23456
        /// give 99.5 + 1.2346 = 100.7346. Yield is computed from that full price and shown
        /// multiplied by 100, and YieldChanged passes on the value shown.
        /// </summary>
        private void netPriceLeave()
        {
            this.localMatchIns.InsPrice = this.GetRoundValue(this.nudNetPrice.ToDouble(), 4);
            this.nudNetPrice.Value = (decimal) this.localMatchIns.InsPrice;
            if (MatchInsParam.Instance.NeedUnion)
            {
                this.nudFullPrice.Value = (decimal) this.GetRoundValue((this.nudNetPrice.ToDouble() + this.GetRoundValue(this._interest, 4)), 4);
                this.localMatchIns.FullPrice = this.nudFullPrice.ToDouble();
                this.nudYield.Value = ((decimal) BankCommonPresenter.CalcYield(this.localMatchIns.StockCode, this.localMatchIns.MarketNo, this.localMatchIns.SettleDate, this.nudFullPrice.ToDouble(), this.localMatchIns.YieldType)) * 100M;
                this.localMatchIns.Yield = this.nudYield.ToDouble();
                if (this._yieldChanged != null)
                {
                    YieldEventArgs args2 = new YieldEventArgs {
                        yield = this.nudYield.ToDouble()
                    };
                    this._yieldChanged(null, args2);
                }
            }
            this.CalcSettleBlance();
        }

        /// <summary>
        /// The reverse path of netPriceLeave. The shown yield is divided by 100 for CalcFullPrice,
        /// and the net price is full price minus the interest rounded to four decimals, so full
        /// 100.7346 with interest 1.23456 gives 99.5.
        /// </summary>
        private void yieldLeave()
        {
            this.localMatchIns.Yield = this.nudYield.ToDouble();
            if (this._yieldChanged != null)
            {
                YieldEventArgs args2 = new YieldEventArgs {
                    yield = this.nudYield.ToDouble()
                };
                this._yieldChanged(null, args2);
            }
            if (MatchInsParam.Instance.NeedUnion)
            {
                this.nudFullPrice.Value = (decimal) BankCommonPresenter.CalcFullPrice(this.localMatchIns.StockCode, this.localMatchIns.MarketNo, this.localMatchIns.SettleDate, this.localMatchIns.Yield / 100.0, this.localMatchIns.YieldType);
                this.localMatchIns.FullPrice = this.nudFullPrice.ToDouble();
                this.nudNetPrice.Value = (decimal) this.GetRoundValue((this.nudFullPrice.ToDouble() - this.GetRoundValue(this._interest, 4)), 4);
                this.localMatchIns.InsPrice = this.nudNetPrice.ToDouble();
            }
            this.CalcSettleBlance();
        }

        /// <summary>
        /// Rounds halves away from zero rather than to even: 0.125 to two digits gives 0.13, not
        /// 0.12.
        /// </summary>
        private double GetRoundValue(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        private void yieldTypeChange()
        {
        }

        /// <summary>
        /// Rounds the full price to four decimals. With NeedUnion, the net price becomes full price
        /// minus the rounded interest, and yield is computed from the rounded full price.
        /// </summary>
        private void fullPriceLeave()
        {
            this.localMatchIns.FullPrice = this.GetRoundValue(this.nudFullPrice.ToDouble(), 4);
            this.nudFullPrice.Value = (decimal) this.localMatchIns.FullPrice;
            if (MatchInsParam.Instance.NeedUnion)
            {
                this.nudNetPrice.Value = (decimal) this.GetRoundValue((this.nudFullPrice.ToDouble() - this.GetRoundValue(this._interest, 4)), 4);
                this.localMatchIns.InsPrice = this.nudNetPrice.ToDouble();
                this.nudYield.Value = ((decimal) BankCommonPresenter.CalcYield(this.localMatchIns.StockCode, this.localMatchIns.MarketNo, this.localMatchIns.SettleDate, this.localMatchIns.FullPrice, this.localMatchIns.YieldType)) * 100M;
                this.localMatchIns.Yield = this.nudYield.ToDouble();
                if (this._yieldChanged != null)
                {
                    YieldEventArgs args2 = new YieldEventArgs {
                        yield = this.nudYield.ToDouble()
                    };
                    this._yieldChanged(null, args2);
                }
            }
            this.CalcSettleBlance();
        }

        private void faceBalanceChange()
        {
            this.localMatchIns.FaceNumber = Convert.ToInt64(this.nudFaceBalance.Value);
            this.CalcSettleBlance();
        }

        /// <summary>
        /// Normalises the typed face amount, stores it and recomputes the totals. stockInsCheck
        /// also calls it, so every Add uses the normalised amount.
        /// </summary>
        private void faceBalanceLeave()
        {
            long faceNumber = 0L;
            // faceNumber is the lot-rounded face amount in units of ten thousand.
            faceNumber = NumberHelper.StockNumberFormat(Convert.ToInt64(this.nudFaceBalance.Value), StockNumberMode.LotNumber, 10);
            // A rounded value above the control's Maximum is lowered by one Increment before it is
            // written back.
            if (faceNumber > this.nudFaceBalance.Maximum)
            {
                faceNumber -= Convert.ToInt64(this.nudFaceBalance.Increment);
            }
            this.nudFaceBalance.Value = Convert.ToDecimal(faceNumber);
            this.localMatchIns.FaceNumber = faceNumber;
            this.CalcSettleBlance();
        }

        /// <summary>
        /// Total interest is FaceNumber × 100 × _interest, and settlement balance is FaceNumber ×
        /// 100 × InsPrice plus total interest, each rounded to two decimals. Example: face 1000,
        /// price 100.5 and interest 1.2345 give 123450.00 and 10050000 + 123450 = 10173450.00. The
        /// model then reads both values back from the controls.
        /// </summary>
        private void CalcSettleBlance()
        {
            double totalInterest = (this.localMatchIns.FaceNumber * 100L) * this._interest;
            this.nudTotalInterest.Value = (decimal) this.GetRoundValue(totalInterest, 2);
            this.nudSettleBalance.Value = (decimal) this.GetRoundValue(((this.localMatchIns.FaceNumber * 100L) * this.localMatchIns.InsPrice) + totalInterest, 2);
            this.localMatchIns.TotalInterest = this.nudTotalInterest.ToDouble();
            this.localMatchIns.SettleBalance = this.nudSettleBalance.ToDouble();
        }

        /// <summary>
        /// Clears bond, prices, amounts, remark and fee for the next instruction, but keeps fund,
        /// asset, direction, settle type, trader and dates. With bIsClearGrid set, it also empties
        /// the host grid through ResetGridEvent. Focus ends on the bond field.
        /// </summary>
        private void reset(bool bIsClearGrid)
        {
            try
            {
                if (bIsClearGrid && (this._resetGrid != null))
                {
                    this._resetGrid();
                }
                this._isReset = true;
                this.oTradeRival.ItemIndex = -1;
                this.btnLinkMan.Text = Resources.EmptyContact;
                this.cboInsStock.ClearStockCode();
                this.localMatchIns.StockClear();
                this._interest = 0.0;
                this.localMatchIns.Interest = 0.0;
                // The clear speed returns to the configured default only while SetControlEnable
                // has left it enabled.
                if (this._isResetrblstClearSpeed)
                {
                    this.rblstClearSpeed.SetSelectValue(Convert.ToInt32(MatchInsParam.Instance.ClearSpeedFocus));
                }
                this.localMatchIns.InsPrice = 0.0;
                this.nudNetPrice.Clear();
                this.localMatchIns.Yield = 0.0;
                this.nudYield.Clear();
                this.localMatchIns.FullPrice = 0.0;
                this.nudFullPrice.Clear();
                this.nudFaceBalance.Clear();
                this.nudTotalInterest.Clear();
                this.nudSettleBalance.Clear();
                this.cboInsRemark.ResetText();
                this.nudTotalFee.Clear();
                this.cboInsStock.Focus();
                this.cboInsRemark.Text = string.Empty;
            }
            finally
            {
                // Cleared in finally, so the flag does not stay set if a control throws while
                // being cleared.
                this._isReset = false;
            }
        }

        /// <summary>
        /// Enables or disables the fund, asset, clear speed, date, settle type, trader and priority
        /// fields. Disabling also stops reset from changing the clear speed.
        /// </summary>
        public void SetControlEnable(bool bIsEnable)
        {
            this.cboInsFund.Enabled = bIsEnable;
            this.cboInsAsset.Enabled = bIsEnable;
            this.rblstClearSpeed.Enabled = bIsEnable;
            this.dtpSettleDate.Enabled = bIsEnable;
            this.cboSettleType.Enabled = bIsEnable;
            this.dtpTradeDate.Enabled = bIsEnable;
            this.cboTrader.Enabled = bIsEnable;
            this.prblInsPriority.Enabled = bIsEnable;
            this._isResetrblstClearSpeed = bIsEnable;
        }

        /// <summary>
        /// Loads a stored instruction into the controls with _isSetting on, so the change handlers
        /// neither copy values back nor recalculate. StockChanged and ClearSpeedChanged are raised
        /// here instead. Total interest is recomputed from the freshly fetched interest, while
        /// settlement balance and fee are shown as stored.
        /// </summary>
        public void SetControlText(MatchOrderIn obj)
        {
            this._isSetting = true;
            this.localMatchIns = new MatchOrderIn();
            this.localMatchIns = (MatchOrderIn) obj.Clone();
            bool refetchInterest = true;
            // refetchInterest is always true, so accrued interest is always fetched again for the stored
            // settlement date instead of using the saved Interest. The market is fixed at 5 here.
            this._interest = refetchInterest ? BankCommonPresenter.GetAssureInterest(base.FindForm(), obj.StockCode, 5, obj.SettleDate) : this.localMatchIns.Interest;
            if (this.localMatchIns.RivalNo > 0)
            {
                // The rival combo gets a one-item data source built from the rival cache, so the
                // stored RivalCode can be selected in the line after this block.
                ITradeRivalCache itraderivalcache = GContext.Get<IClientCacheReader>().TradeRival.GetPK(this.localMatchIns.RivalNo, true);
                if ((itraderivalcache != null) && !itraderivalcache.IsNull())
                {
                    this.oTradeRival.DataSource = new List<TradeRival> { new TradeRival { RivalId = itraderivalcache.RivalId, RivalCode = itraderivalcache.RivalCode, RivalName = itraderivalcache.TraderivalName } };
                }
            }
            this.oTradeRival.Value = this.localMatchIns.RivalCode;
            ITradeRivalLinkmanCache itraderivalLinkmancache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(this.localMatchIns.LinkManNo, false);
            this.btnLinkMan.Text = (itraderivalLinkmancache == null) || itraderivalLinkmancache.IsNull() ? Resources.EmptyContact : itraderivalLinkmancache.Linkman;
            IStockCache stockcache = GContext.Get<IClientCacheReader>().Stock.GetPK(this.localMatchIns.StockCode, this.localMatchIns.MarketNo, false);
            if ((stockcache != null) && !stockcache.IsNull())
            {
                this.cboInsStock.SelectedStockCache = stockcache;
                if (this._stockChanged != null)
                {
                    StockChangeEventArgs args2 = new StockChangeEventArgs {
                        CombiId = this.localMatchIns.CombiId,
                        ReportCode = this.localMatchIns.StockCode,
                        MarketNo = this.localMatchIns.MarketNo,
                        EntrustDirection = this.localMatchIns.EntrustDirection
                    };
                    this._stockChanged(this, args2);
                }
                if (this._clearSpeedChanged != null)
                {
                    ClearSpeedEventArgs args3 = new ClearSpeedEventArgs {
                        BondInterest = this._interest
                    };
                    this._clearSpeedChanged(null, args3);
                }
                // These fields are filled only when the bond is in the stock cache. Otherwise the
                // controls keep their previous values while localMatchIns holds the loaded
                // instruction.
                this.cboInsEntDirection.Value = this.localMatchIns.EntrustDirection.ToString();
                this.nudNetPrice.Value = (decimal) this.localMatchIns.InsPrice;
                this.nudNetDrift.Value = this.localMatchIns.DiffNetPrice;
                this.nudYield.Value = (decimal) this.localMatchIns.Yield;
                this.nudFullPrice.Value = (decimal) this.localMatchIns.FullPrice;
                this.nudFaceBalance.Value = this.localMatchIns.FaceNumber;
                if (refetchInterest)
                {
                    double totalInterest = (this.localMatchIns.FaceNumber * 100L) * this._interest;
                    this.nudTotalInterest.Value = (decimal) this.GetRoundValue(totalInterest, 2);
                }
                else
                {
                    this.nudTotalInterest.Value = (decimal) this.localMatchIns.TotalInterest;
                }
                this.nudSettleBalance.Value = (decimal) this.localMatchIns.SettleBalance;
                this.cboInsRemark.Text = this.localMatchIns.Remark;
                this.nudTotalFee.Value = (decimal) this.localMatchIns.TotalFee;
            }
            // Reset whether or not the bond was found in the cache, so the change handlers write
            // into localMatchIns again.
            this._isSetting = false;
        }

        /// <summary>
        /// Prepares localMatchIns for Add and asks about maturity. If the begin date is no longer
        /// market 5's business date, it takes the trade picker's date when dates are enabled, or
        /// the business date otherwise, and reruns insClearSpeedChange.
        /// </summary>
        private bool stockInsCheck()
        {
            if (this.localMatchIns.InsBeginDate != GContext.Get<IAppSession>().BizDate.GetBizDate(5))
            {
                if (PubSysParamHelper.InsDateEnabled)
                {
                    this.localMatchIns.InsBeginDate = ((DateTime) this.dtpTradeDate.Value).DateToInt();
                    this.localMatchIns.InsEndDate = this.localMatchIns.InsBeginDate;
                    this.insClearSpeedChange();
                }
                else
                {
                    this.localMatchIns.InsBeginDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
                    this.localMatchIns.InsEndDate = this.localMatchIns.InsBeginDate;
                    this.insClearSpeedChange();
                }
            }
            this.faceBalanceLeave();
            // TradeOperator is the chosen trader only while the trader combo is visible, and 0
            // otherwise.
            this.localMatchIns.TradeOperator = this.cboTrader.Visible ? this.cboTrader.OperatorNo : 0;
            this.localMatchIns.Remark = this.cboInsRemark.Text;
            // RiskWarnFlag records whether the host's risk button is enabled at Add time.
            this.localMatchIns.RiskWarnFlag = this._getBtnRiskEvent().Enabled ? '1' : '0';
            this.localMatchIns.TotalFee = this.nudTotalFee.ToDouble();
            // Maturity before the settlement date asks one question, and maturity before
            // SettleDate + 3 asks another. Declining either one cancels the Add.
            if (this.bondPropertyCache.MaturityDate < this.localMatchIns.SettleDate)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(base.FindForm(), string.Format(Resources.BondExpired, this.bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
                {
                    return false;
                }
            }
            else if ((this.bondPropertyCache.MaturityDate < (this.localMatchIns.SettleDate + 3)) && !OMsgBoxUtility.ShowConfirmYesNo(base.FindForm(), string.Format(Resources.BondWillMaturity, this.bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a summary of the instruction, one resource line each. The fund line reads the
        /// fund cache, and the last line shows the combination or the asset depending on
        /// CombiEnable.
        /// </summary>
        private string GetConfirmMessage()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat(Resources.TipStockCodeXX, this.localMatchIns.StockCode, Environment.NewLine);
            builder.AppendFormat(Resources.TipStockNameXX, this.localMatchIns.StockName, Environment.NewLine);
            builder.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(this.localMatchIns.EntrustDirection, false).EntrustDirectionName, Environment.NewLine);
            builder.AppendFormat(Resources.TipInsNetPriceXX, NumberHelper.DisplayMoney((double) this.localMatchIns.InsPrice, 4) + "元", Environment.NewLine);
            builder.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney((double) this.localMatchIns.FaceNumber, 0) + "万", Environment.NewLine);
            builder.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney((double) this.localMatchIns.SettleBalance, 2) + "元", Environment.NewLine);
            builder.AppendFormat(Resources.TipFundXX, GContext.Get<IClientCacheReader>().Fund.GetPK(this.localMatchIns.FundId, false).FundName, Environment.NewLine);
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                builder.AppendFormat(Resources.TipCombiX, GContext.Get<IClientCacheReader>().Combi.GetPK(this.localMatchIns.CombiId, false).CombiName);
            }
            else
            {
                builder.AppendFormat(Resources.TipAssetX, GContext.Get<IClientCacheReader>().Asset.GetPK(this.localMatchIns.AssetId, false).AssetName);
            }
            return builder.ToString();
        }

        public void Close()
        {
        }

        private void OnFailSetFocus()
        {
            this.nudNetPrice.Focus();
        }

        /// <summary>
        /// Focuses whichever of the risk and order buttons InsOptionLoad made a tab stop.
        /// </summary>
        private void AfterRiskSetFocus()
        {
            OFlatButtonH30 riskButton = this._getBtnRiskEvent();
            if (riskButton.TabStop)
            {
                riskButton.Focus();
            }
            else
            {
                this._getBtnOrderEvent().Focus();
            }
        }

        private void SetYieldType()
        {
        }

        /// <summary>
        /// Fees are requested only for a positive face amount; otherwise the fee field is cleared.
        /// </summary>
        private void RefreshFeeFromServer()
        {
            if (this.localMatchIns.FaceNumber > 0L)
            {
                this.localPres.GetBankAllFee(this.localMatchIns);
            }
            else
            {
                this.nudTotalFee.Clear();
            }
        }

        /// <summary>
        /// Total fee is the sum of FeeJy, FeeJsfw and FeeJg from the first BankfeeOut row, so the
        /// result must hold at least one row.
        /// </summary>
        public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result)
        {
            this.nudTotalFee.Value = Convert.ToDecimal((result.BankfeeOut[0].FeeJy + result.BankfeeOut[0].FeeJsfw) + result.BankfeeOut[0].FeeJg);
        }

        /// <summary>
        /// Clears price, drift, yield, face amount and fee in both the controls and the model when
        /// a new bond is chosen. Total interest and settlement balance are not changed here.
        /// </summary>
        private void ResetPriceNumber()
        {
            this.nudNetPrice.Clear();
            this.localMatchIns.InsPrice = 0.0;
            this.nudNetDrift.Clear();
            this.nudYield.Clear();
            this.localMatchIns.Yield = 0.0;
            this.nudFullPrice.Clear();
            this.localMatchIns.FullPrice = 0.0;
            this.nudFaceBalance.Clear();
            this.localMatchIns.FaceNumber = 0L;
            this.nudTotalFee.Clear();
            this.localMatchIns.TotalFee = 0.0;
        }

        /// <summary>
        /// Direction 3 shows the amount fields in the sale style, and any other direction in the
        /// purchase style. An empty direction leaves the styles unchanged.
        /// </summary>
        private void SetColor()
        {
            if (!string.IsNullOrEmpty(this.cboInsEntDirection.Value))
            {
                if (Convert.ToInt32(this.cboInsEntDirection.Value) == 3)
                {
                    this.nudNetPrice.SaleStype = SaleStyle.Sales;
                    this.nudYield.SaleStype = SaleStyle.Sales;
                    this.nudFullPrice.SaleStype = SaleStyle.Sales;
                    this.nudFaceBalance.SaleStype = SaleStyle.Sales;
                }
                else
                {
                    this.nudNetPrice.SaleStype = SaleStyle.Purchase;
                    this.nudYield.SaleStype = SaleStyle.Purchase;
                    this.nudFullPrice.SaleStype = SaleStyle.Purchase;
                    this.nudFaceBalance.SaleStype = SaleStyle.Purchase;
                }
            }
        }

        /// <summary>
        /// Can be called from any thread. BeginInvoke queues InnerFailHandle on the UI thread
        /// without waiting, and both methods skip a disposed control because disposal may happen
        /// between queueing and running.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                base.BeginInvoke(new Action<Exception>(this.InnerFailHandle), new object[] { ex });
            }
        }

        /// <summary>
        /// Enables Add, Order and Delete again before showing the exception.
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                this.btnAdd.Enabled = true;
                this._getBtnOrderEvent().Enabled = true;
                this._getBtnDeleteEvent().Enabled = true;
                OMsgBoxUtility.ShowException(base.FindForm(), ex, true);
            }
        }

        /// <summary>
        /// Runs itself again on the UI thread through Invoke when needed. NextFocus "Order" makes
        /// only the order button a tab stop; any other value makes only the risk button one.
        /// </summary>
        public void InsOptionLoad()
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new Action(this.InsOptionLoad));
                }
                else
                {
                    OFlatButtonH30 riskButton = this._getBtnRiskEvent();
                    OFlatButtonH30 orderButton = this._getBtnOrderEvent();
                    if (MatchInsParam.Instance.NextFocus == "Order")
                    {
                        orderButton.TabStop = true;
                        riskButton.TabStop = false;
                    }
                    else
                    {
                        riskButton.TabStop = true;
                        orderButton.TabStop = false;
                    }
                }
            }
        }

        /// <summary>
        /// Called when the risk check cannot run. It shows the tip, enables the buttons again and
        /// focuses the bond field.
        /// </summary>
        public void OrderRiskErrorNoFail(string args)
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new Action<string>(this.OrderRiskErrorNoFail), new object[] { args });
                }
                else
                {
                    OMsgBoxUtility.ShowTips(base.FindForm(), string.Format(Resources.MessageCannotCheckName, Resources.风控检查, args), true);
                    this.btnAdd.Enabled = true;
                    this._getBtnOrderEvent().Enabled = true;
                    this._getBtnDeleteEvent().Enabled = true;
                    this.cboInsStock.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the failed rules as a preview, then moves focus to the risk or order button.
        /// </summary>
        public void OrderRiskFail(List<RuleInfo> args)
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new Action<List<RuleInfo>>(this.OrderRiskFail), new object[] { args });
                }
                else
                {
                    RuleJudge.JudgeForPreview(args, 1, true, TriggerRuleSource.BankInsView, base.FindForm(), Resources.委托方向, Resources.券面总额, Resources.净价, Resources.指令);
                    this.AfterRiskSetFocus();
                }
            }
        }

        /// <summary>
        /// Unlike the other callbacks, it has no disposed check and waits on the UI thread so it
        /// can return the user's decision. focusOn is true when RiskFocus is "Order". When
        /// RuleJudge.Judge returns false, the buttons are enabled again and focus moves on; true
        /// leaves them disabled.
        /// </summary>
        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            if (base.InvokeRequired)
            {
                return (bool) base.Invoke(new Func<List<RuleInfo>, bool>(this.OrderRiskConfirm), new object[] { args });
            }
            bool focusOn = MatchInsParam.Instance.RiskFocus == "Order";
            if (RuleJudge.Judge(args, 1, true, TriggerRuleSource.BankInsView, base.FindForm(), focusOn, Resources.委托方向, Resources.券面总额, Resources.净价, Resources.指令))
            {
                return true;
            }
            this.btnAdd.Enabled = true;
            this._getBtnOrderEvent().Enabled = true;
            this._getBtnDeleteEvent().Enabled = true;
            this.AfterRiskSetFocus();
            return false;
        }

        /// <summary>
        /// Reports a passed risk check and moves focus to the next button.
        /// </summary>
        public void OrderRiskSuss()
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new Action(this.OrderRiskSuss));
                }
                else
                {
                    OMsgBoxUtility.ShowTips(base.FindForm(), Resources.MessageCheckSuccess, true);
                    this.AfterRiskSetFocus();
                }
            }
        }

        /// <summary>
        /// Enables the buttons again. When no result has a non-zero ErrorNo, which includes an
        /// empty list, the panel and host grid are reset; otherwise focus goes to the net price.
        /// Results are shown in both cases, and the trade date returns to market 5's business date.
        /// </summary>
        public void OrderResult(List<BankInsResult> listResult)
        {
            if (!base.IsDisposed && !base.Disposing)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new Action<List<BankInsResult>>(this.OrderResult), new object[] { listResult });
                }
                else
                {
                    this.btnAdd.Enabled = true;
                    this._getBtnOrderEvent().Enabled = true;
                    this._getBtnDeleteEvent().Enabled = true;
                    if (!listResult.Exists(p => p.ErrorNo != 0))
                    {
                        this.reset(true);
                    }
                    else
                    {
                        this.OnFailSetFocus();
                    }
                    new BankInsResult();
                    BankInsResult.Show(listResult, true, null);
                    this.dtpTradeDate.Value = FormHelper.IntToDate(GContext.Get<IClientCacheReader>().Market.GetPK(5, false).BusinessDate, 0);
                }
            }
        }

        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);

        public delegate void BtnAddEventHandler(object sender, MatchOrderIn args);

        public delegate void ClearSpeedChangedEventHandler(object sender, ClearSpeedEventArgs args);

        public delegate void DialogCloseHandler(object sender);

        /// <summary>
        /// The host answers these getters with its own delete, order and risk buttons. They are
        /// invoked without a null check.
        /// </summary>
        public delegate OFlatButtonH30 GetBtnDeleteEventHandler();

        public delegate OFlatButtonH30 GetBtnOrderEventHandler();

        public delegate OFlatButtonH30 GetBtnRiskEventHandler();

        public delegate void ResetGridEventHandler();

        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);

        public delegate void YieldChangedEventHandler(object sender, YieldEventArgs args);
    }
}
