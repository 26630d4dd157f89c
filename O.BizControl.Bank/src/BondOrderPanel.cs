/*
 * Windows Forms entry panel that builds one bond order for a single market (MarketEnum.XSHB_XH) in
 * a BondOrderIn object, localBondIns, and hands it to a presenter. Each input's change or leave
 * handler copies its value into localBondIns. It then recomputes dependent values: settle date
 * from clear speed, accrued interest, and settle balance. When BondInsParam.NeedUnion is set, it
 * also links net price, full price and yield. Account, stock, clear-speed and yield changes are
 * announced to other views through four events. The last-used choices are kept in
 * BondLastRecordEntity, and localIsInit decides whether handlers restore them or save new ones.
 * The presenter replies through the public callbacks at the end, which marshal onto the UI thread
 * before touching controls.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using DevExpress.Utils;
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using Context = O.Common.GlobalContext;
#endregion

namespace O.BizControl.Bank
{
    /// <summary>
    /// 债券订单录入控件
    /// </summary>
    [ToolboxItem(true)]
    public class BondOrderPanel : OUserControl, IBondOrderView
    {
        #region Var
        /// <summary>
        /// 参考Presenter
        /// </summary>
        private IBondPresenter localPres = null;

        /// <summary>
        /// 债券缓存
        /// </summary>
        private IBondQueryCache bondPropertyCache = null;

        /// <summary>
        /// 银行缓存
        /// </summary>
        private IStockQueryCache bankStockCache = null;

        /// <summary>
        /// 当前券利息的值
        /// </summary>
        private double interest = 0;

        /// <summary>
        /// 本地赋值交易订单
        /// </summary>
        private BondOrderIn localBondIns = new BondOrderIn();

        /// <summary>
        /// 界面初始化
        /// </summary>
        private bool localIsInit = true;

        /// <summary>
        /// 控件整体的原始坐标集，用于对鼠标选中方向以及顺序进行变换时定位要素的显示。
        /// </summary>
        List<Point> locations = new List<Point>();

        /// <summary>
        /// 要素列表
        /// </summary>
        Dictionary<int, Control> controls = new Dictionary<int, Control>();

        /// <summary>
        /// 表示是重置引起的控件值变化，此时不触发事件
        /// </summary>
        private bool isReset = false;

        #endregion

        #region event
        /// <summary>
        /// 通知his用户/账户切换
        /// </summary>
        public event AssetChangedEventHandler AssetChanged
        {
            // The explicit add/remove accessors store subscribers in a private delegate field, so
            // the class can null-check and invoke that field directly instead of going through the
            // event.
            add { _assetChanged += value; }
            remove { _assetChanged -= value; }
        }
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);
        /// <summary>
        /// Backing delegate for AssetChanged; it is null while nobody subscribes, so every raise
        /// site checks it first. Init and insAssetChange raise it with the current fund, asset and
        /// combination ids.
        /// </summary>
        AssetChangedEventHandler _assetChanged = null;

        /// <summary>
        /// 通知his报价/标的券变化
        /// </summary>
        public event StockChangeEventHandler StockChanged
        {
            add { _stockChanged += value; }
            remove { _stockChanged -= value; }
        }
        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);
        /// <summary>
        /// Backing delegate for StockChanged. insStockChange, insDirectChange and reset raise it
        /// with the combination, stock code, market and entrust direction; after reset the stock
        /// fields are already cleared.
        /// </summary>
        StockChangeEventHandler _stockChanged = null;

        /// <summary>
        /// 清算速度发生改变时触发，通知净价、全价
        /// </summary>
        public event ClearSpeedChangedEventHandler ClearSpeedChanged
        {
            add { _clearSpeedChanged += value; }
            remove { _clearSpeedChanged -= value; }
        }
        public delegate void ClearSpeedChangedEventHandler(object sender, ClearSpeedEventArgs args);
        /// <summary>
        /// Backing delegate for ClearSpeedChanged. insStockChange and insClearSpeedChange raise it
        /// with a null sender and the accrued interest just fetched for the current settle date.
        /// </summary>
        ClearSpeedChangedEventHandler _clearSpeedChanged = null;

        /// <summary>
        /// Carries the yield in percent units, as shown in nudYield, not as the fraction the
        /// presenter's yield functions return.
        /// </summary>
        public event YieldChangedEventHandler YieldChanged
        {
            add { _yieldChanged += value; }
            remove { _yieldChanged -= value; }
        }
        public delegate void YieldChangedEventHandler(object sender, YieldEventArgs args);
        /// <summary>
        /// Raised with a null sender by netPriceLeave, yieldLeave and fullPriceLeave after the
        /// yield has been recomputed or committed.
        /// </summary>
        YieldChangedEventHandler _yieldChanged = null;

        public delegate void DialogCloseHandler(object sender);
        #endregion

        #region 窗体装置区

        /// <summary>
        /// The presenter is created only outside design mode, so in the designer localPres stays
        /// null and none of the presenter calls below may run there.
        /// </summary>
        public BondOrderPanel()
        {
            InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                // The presenter receives this panel as its view and reports back through
                // FailHandle, OrderResult and the OrderRisk callbacks.
                localPres = new BondPresenter(this);
            }
        }

        /// <summary>
        /// 载入窗体时
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Design-time loads stop after base.OnLoad, because everything below reads the global
            // context and client caches, which are not available in the designer.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            GetImageFile();

            // Begin, end and settle dates all start on the session's business date, as an integer
            // date. Setting the settle picker fires dtpSettleDate_ValueChanged, which writes the
            // same integer back into SettleDate.
            localBondIns.InsBeginDate = Context.GContext.Get<IAppSession>().BizDate.GetBizDate(5);
            localBondIns.InsEndDate = localBondIns.InsBeginDate;
            localBondIns.SettleDate = localBondIns.InsBeginDate;
            this.dtpSettleDate.Value = localBondIns.InsBeginDate.IntToDate();

            // Keeps the trade-date picker's minimum and value in step with the market's business
            // date whenever the market cache entry changes (see Market_Changed).
            Context.GContext.Get<IClientCacheReader>().Market.Changed += new CacheChangeHandler<IMarketCache>(Market_Changed);

            // The order matters. InitLocation lays out the optional rows and sets the trade date;
            // InitView fills and limits the combos; InitLastRecord can then select stored values
            // in filled lists and finally clears localIsInit.
            InitLocation();
            InitView();
            InitLastRecord();
            this.InsOptionLoad();
            // ClearSpeedFocus converts to the radio index, where 0 is the T+0 button that
            // insClearSpeedChange maps to settling on the begin date.
            rblstClearSpeed.ItemValue = Convert.ToInt32(BondInsParam.Instance.ClearSpeedFocus);
        }


        /// <summary>
        /// 初始化绑定Fund和Asset
        /// </summary>
        public void Init()
        {
            // Nothing is raised until an asset or combination has been chosen, because CombiId is
            // 0 before then. A host that subscribes late can call this to receive the current
            // account once.
            if (localBondIns.CombiId > 0 && _assetChanged != null)
            {
                _assetChanged(this, new AssetCombiEventArgs { FundId = localBondIns.FundId, AssetId = localBondIns.AssetId, CombiId = localBondIns.CombiId });
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitView()
        {
            // The fund list must be loaded before InitLastRecord tries to select the remembered
            // fund in it.
            this.cboInsFund.RefreshData();

            oTradeRival.KeyName = "RIVAL_CODE";
            oTradeRival.VisibleColumnNames = "RIVAL_CODE#RIVAL_NAME";

            // This replaces the designer's "XSHG|XSHE" limit with the integer of the panel's
            // single market, written as a string.
            cboInsStock.MarketLimit = ((int)(MarketEnum.XSHB_XH)).ToString();
            cboInsStock.StockTypeLimit = "1|c|128|3";

            cboInsEntDirection.MarketNo = ((int)(MarketEnum.XSHB_XH)).ToString();
            // Only buy-out and sell-out are offered; the two codes are joined with '#', the same
            // separator used for VisibleColumnNames.
            cboInsEntDirection.Includes = string.Concat(EntrustDirectionDefineEntity.EnumBuyOut, "#", EntrustDirectionDefineEntity.EnumSellOut);
            cboInsEntDirection.RefreshData();

            cboSettleType.RefreshData();
            // Selecting the first settlement type goes through cboSettleType_ValueChanged when the
            // selection changes. That handler stores FirstSettleType and refreshes the fee, which
            // just clears it while FaceNumber is 0.
            cboSettleType.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化面板控件
        /// </summary>
        private void InitLocation()
        {
            // The three original positions are captured before any row is hidden. locationChange
            // later hands them out in key order to the controls that remain.
            locations.Add(this.cboTrader.Location);
            locations.Add(this.cboInsRemark.Location);
            locations.Add(this.pnlFee.Location);

            // 设定交易时间范围
            this.dtpTradeDate.MinDate = Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate.IntToDate();
            // MinDate is assigned before Value, so the business date is never rejected as below an
            // older minimum. When the value changes, dtpTradeDate_ValueChanged copies it into
            // InsBeginDate and InsEndDate and recomputes the clear speed.
            this.dtpTradeDate.Value = Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate.IntToDate();

            #region 设定交易员启停
            // Only when the trader feature is on does cboTrader take layout slot 1.
            // IsNoTradeBySelf then removes the logged-in operator from the trader list.
            if (PubSysParamHelper.IsSetTrader)
            {
                controls.Add(1, this.cboTrader);

                if (PubSysParamHelper.IsNoTradeBySelf)
                {
                    int operatorNo = Context.GContext.Get<IAppSession>().OperatorNo;
                    this.cboTrader.ExcludeOperator = operatorNo.ToString();
                }
            }
            else
            {
                // With the trader feature off, the combo is hidden and skipped by Tab. Its
                // validation handler is detached, so an empty trader can no longer fail
                // cboTrader_HSValidating.
                this.cboTrader.Visible = false;
                this.cboTrader.TabStop = false;
                this.cboTrader.HSValidating -= this.cboTrader_HSValidating;
                this.btnOrder.SetValidateGroup(this.cboTrader, string.Empty);
            }
            #endregion

            #region 设定备注启停
            // The remark combo always holds key 2, so it moves up into slot 0 when the trader row
            // is absent.
            controls.Add(2, this.cboInsRemark);
            #endregion

            #region 设定业务优先权启停
            if (!PubSysParamHelper.InsPriorityEnabled)
            {
                this.prblInsPriority.Visible = false;
                this.prblInsPriority.TabStop = false;

                // The hidden priority row is 33 pixels high, so the fee box moves up by that much;
                // with the designer layout its Y goes from 38 to 5.
                this.pnlFee1.Location = new Point(this.pnlFee1.Location.X, this.pnlFee1.Location.Y - 33);
            }
            #endregion

            #region 设定下单时间启停
            if (!PubSysParamHelper.InsDateEnabled)
            {
                this.dtpTradeDate.Visible = false;
                this.dtpTradeDate.TabStop = false;

                // The same 33-pixel shift moves the right-hand group from Y 209 to 176, which is
                // the row the hidden trade-date picker occupied.
                this.pnlFee2.Location = new Point(this.pnlFee2.Location.X, this.pnlFee2.Location.Y - 33);
            }
            #endregion

            #region 顺序备注显示
            // The fee panel always holds key 3, the last of the ordered slots.
            controls.Add(3, this.pnlFee);
            #endregion

            locationChange();
        }

        /// <summary>
        /// 调整面板上控件顺序以及上下相对位置
        /// </summary>
        private void locationChange()
        {
            // Entries are placed in ascending key order into the positions recorded by
            // InitLocation. For example, with the trader off, the remark moves to (11,0) and
            // pnlFee to (11,32). The dictionary must never hold more entries than locations, or
            // locations[i] would throw.
            int i = 0;
            foreach (var item in from x in controls orderby x.Key ascending select x)
            {
                item.Value.Location = locations[i];
                i++;
            }
        }

        /// <summary>
        /// 初始化上一次记录
        /// </summary>
        private void InitLastRecord()
        {
            #region 填充引用缓存
            // The sentinel "unknown" means nothing has been stored yet: the first item is selected
            // and then recorded. Selecting a fund fires cboInsFund_ValueChanged while localIsInit
            // is still true, so insFundChange restores LastAsset instead of picking the first
            // asset.
            if (BondLastRecordEntity.Instance.LastFund == "unknown")
            {
                this.cboInsFund.ItemIndex = 0;
                BondLastRecordEntity.Instance.LastFund = this.cboInsFund.Value;
            }
            else
            {
                this.cboInsFund.Value = BondLastRecordEntity.Instance.LastFund;
            }

            // This runs after the fund has been restored, so the asset list is already filtered by
            // that fund when the stored asset is selected.
            if (BondLastRecordEntity.Instance.LastAsset == "unknown")
            {
                this.cboInsAsset.ItemIndex = 0;
                BondLastRecordEntity.Instance.LastAsset = this.cboInsAsset.Value;
            }
            else
            {
                this.cboInsAsset.Value = BondLastRecordEntity.Instance.LastAsset;
            }

            if (BondLastRecordEntity.Instance.LastEntDirection == "unknown")
            {
                this.cboInsEntDirection.ItemIndex = 0;
                BondLastRecordEntity.Instance.LastEntDirection = this.cboInsEntDirection.Value;
            }
            else
            {
                this.cboInsEntDirection.Value = BondLastRecordEntity.Instance.LastEntDirection;
            }

            // Lock states are restored after the values. The LockedChanged handlers write them
            // straight back to BondLastRecordEntity and also cascade between fund and asset.
            this.cboInsFund.IsLocked = BondLastRecordEntity.Instance.FundIsLocked;
            this.cboInsAsset.IsLocked = BondLastRecordEntity.Instance.AssetIsLocked;

            this.cboInsEntDirection.IsLocked = BondLastRecordEntity.Instance.EntDirectionLocked;

            #endregion

            // From now on, the fund, asset and rival change handlers treat changes as user
            // actions: they pick the first dependent item and save the new choice as the last
            // record.
            this.localIsInit = false;
        }

        /// <summary>
        /// 图片获取
        /// </summary>
        private void GetImageFile()
        {
            // Switches the panel icon to the bond-order image from the skin manager.
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.债券订单;
        }

        #endregion

        #region 窗体控件事件

        /// <summary>
        /// 订单录入-市场缓存发生变化触发
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="opType"></param>
        private void Market_Changed(IMarketCache entity, CacheOperateType opType)
        {
            // Cache changes for other markets are ignored; only this market's business date drives
            // the trade-date picker.
            if (entity.MarketNo == (int)MarketEnum.XSHB_XH)
            {
                // 设定交易时间范围
                this.dtpTradeDate.MinDate = Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate.IntToDate();
                this.dtpTradeDate.Value = Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate.IntToDate();
            }
        }

        /// <summary>
        /// 订单录入-交易日期发生变化则执行的事件
        /// </summary>
        private void dtpTradeDate_ValueChanged(object sender, EventArgs e)
        {
            // Begin and end dates are always the same day. The clear speed is recomputed because
            // the settle date and accrued interest are derived from the begin date.
            localBondIns.InsBeginDate = this.dtpTradeDate.Value.DateToInt();
            localBondIns.InsEndDate = localBondIns.InsBeginDate;
            insClearSpeedChange();
        }

        /// <summary>
        /// 订单录入-资金账户发生变化触发
        /// </summary>
        private void cboInsFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Comparing against the stored FundId keeps a re-selection of the same fund from
            // resetting the asset list. The combo's string value is parsed with Convert.ToInt32.
            if (localBondIns.FundId != Convert.ToInt32(this.cboInsFund.Value))
            {
                insFundChange();
            }
        }

        /// <summary>
        /// 订单录入-资金账户锁定发生变化触发
        /// </summary>
        private void cboInsFund_LockedChanged(object sender, EventArgs e)
        {
            // Unlocking the fund also unlocks the asset. Together with cboInsAsset_LockedChanged,
            // which locks the fund whenever the asset is locked, this keeps the asset from staying
            // locked while the fund is free.
            BondLastRecordEntity.Instance.FundIsLocked = this.cboInsFund.IsLocked;
            if (!this.cboInsFund.IsLocked)
            {
                this.cboInsAsset.IsLocked = false;
            }
        }

        /// <summary>
        /// 订单录入-资产账户发生变化触发
        /// </summary>
        private void cboInsAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The combination id is the change test, so picking another entry with the same
            // ComboId does not clear the amounts.
            if (localBondIns.CombiId != this.cboInsAsset.ComboId)
            {
                insAssetChange();
            }
        }

        /// <summary>
        /// 订单录入-资产账户锁定发生变化触发
        /// </summary>
        private void cboInsAsset_LockedChanged(object sender, EventArgs e)
        {
            BondLastRecordEntity.Instance.AssetIsLocked = this.cboInsAsset.IsLocked;
            // Locking the asset forces the fund lock on. Unlocking the asset releases the
            // trade-rival lock instead and leaves the fund lock alone.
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
        /// 订单录入-状态验证是非合法的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboInsAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // An empty asset fails validation. The message names the combination label or the
            // asset label depending on whether the operator works with combinations.
            if (string.IsNullOrEmpty(this.cboInsAsset.Value))
            {
                e.Result = false;
                if (Context.GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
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
        /// 订单录入-交易对手锁定发生变化触发
        /// </summary>
        private void cboTradeRival_LockedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 订单录入-交易对手发生变化触发
        /// </summary>
        private void cboTradeRival_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 订单录入-交易对手锁定发生变化触发
        /// </summary>
        private void oTradeRival_LockedChanged(object sender, EventArgs e)
        {
            // Only the lock flag is remembered here; the rival value itself is saved in
            // insTradeRivalChange.
            BondLastRecordEntity.Instance.TradeRivalLocked = this.oTradeRival.IsLocked;
        }

        /// <summary>
        /// 订单录入-交易对手发生变化触发
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            // RivalNo follows the selected TradeRival item and drops to 0 when no item is
            // selected. It is updated on every change, even when the rival code stays the same.
            var tradeRivalCache = this.oTradeRival.GetSelectItem() as TradeRival;
            if (tradeRivalCache != null)
            {
                localBondIns.RivalNo = tradeRivalCache.RivalId;
            }
            else
            {
                localBondIns.RivalNo = 0;
            }

            // Clearing the rival also empties RivalCode and the contact, because a contact belongs
            // to a rival.
            if (string.IsNullOrEmpty(this.oTradeRival.Value))
            {
                localBondIns.RivalCode = string.Empty;
                ResetLinkMan();
            }

            // A new, different code goes through insTradeRivalChange, which resets the contact
            // before storing the code.
            if (!string.IsNullOrEmpty(this.oTradeRival.Value) && this.oTradeRival.Value != localBondIns.RivalCode)
            {
                insTradeRivalChange();
            }
        }

        /// <summary>
        /// 订单录入-标的券发生变化触发
        /// </summary>
        private void cboInsStock_HSValueChanged(object sender, EventArgs e)
        {
            // Reacts only when the report code actually differs from the order's stock, so
            // re-selecting the same bond keeps entered prices.
            if (localBondIns.StockCode != this.cboInsStock.StockCode)
            {
                insStockChange();
            }
        }

        /// <summary>
        /// 订单录入-委托方向发生变化触发
        /// </summary>
        private void cboInsEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Colors are set first; insDirectChange then records the direction, notifies listeners
            // and refreshes the fee.
            SetColor();
            insDirectChange();
        }

        /// <summary>
        /// 订单录入-委托方向锁定发生变化触发
        /// </summary>
        private void cboInsEntDirection_LockedChanged(object sender, EventArgs e)
        {
            BondLastRecordEntity.Instance.EntDirectionLocked = this.cboInsEntDirection.IsLocked;
        }

        /// <summary>
        /// 订单录入-清算速度锁定发生变化触发
        /// </summary>
        private void rblstClearSpeed_LockStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 订单录入-清算速度发生选中值发生变化
        /// </summary>
        private void rblstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            // The radio value is read inside insClearSpeedChange, which moves the settle date and
            // reprices.
            insClearSpeedChange();
        }

        /// <summary>
        /// 订单录入-结算日期值发生变化触发
        /// </summary>
        private void dtpSettleDate_ValueChanged(object sender, EventArgs e)
        {
            // Stored as an integer date; insClearSpeedChange sets this picker, so SettleDate
            // follows the clear speed.
            localBondIns.SettleDate = this.dtpSettleDate.Value.DateToInt();
        }

        /// <summary>
        /// 订单录入-净价发生光标移出触发
        /// </summary>
        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            // Rounding and the linked full-price and yield recalculation run only when focus
            // leaves, not on every keystroke.
            netPriceLeave();
        }

        /// <summary>
        /// 订单录入-净价发生变化触发
        /// </summary>
        private void nudNetPrice_ValueChanged(object sender, EventArgs e)
        {
            // The drift is the net price's percent deviation from the quote's LastPrice, cut to 4
            // decimals before scaling. For example, net 101 against last 100 gives 0.01, shown as
            // 1.00. A missing quote or a LastPrice of 0 or less shows 0 and avoids dividing by
            // zero.
            var stockCache = Context.GContext.Get<IClientCacheReader>().Stock.GetPK(localBondIns.StockCode, localBondIns.MarketNo);
            if (stockCache != null && bankStockCache != null && bankStockCache.LastPrice > 0)
            {
                double netPrice = Convert.ToDouble(this.nudNetPrice.Value);
                nudNetDrift.Value = Convert.ToDecimal(NumberHelper.DoubleDivision(netPrice - bankStockCache.LastPrice, bankStockCache.LastPrice, 4, RoundMode.直接舍弃) * 100);
            }
            else
            {
                this.nudNetDrift.Value = 0;
            }

            // The unrounded value is stored on every change; netPriceLeave later rounds it to 4
            // places.
            localBondIns.InsPrice = this.nudNetPrice.ToDouble();
        }

        /// <summary>
        /// 订单录入-净价状态验证是非合法触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero or negative net price fails validation for both the order and the risk
            // button.
            if (this.nudNetPrice.ToDouble() <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// 订单录入-收益率状态验证是非合法触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        /// <summary>
        /// 订单录入-收益率值发生变化触发
        /// </summary>
        private void nudYield_ValueChanged(object sender, EventArgs e)
        {
            // Without a bond there is no valuation yield, so the drift and order yield are left as
            // they are.
            if (string.IsNullOrEmpty(localBondIns.StockCode))
            {
                return;
            }

            if (bondPropertyCache.ValuateYieldRate > 0)
            {
                // ValuateYieldRate is a fraction and the input is a percent, so it is scaled by
                // 100 first. For example, input 3.3 against 0.03 gives (3.3 − 3) × 100 / 3 = 10.
                this.nudYieldDrift.Value = (decimal)((Convert.ToDouble(this.nudYield.Value) - (bondPropertyCache.ValuateYieldRate * 100)) * 100 / (bondPropertyCache.ValuateYieldRate * 100));
            }
            else
            {
                this.nudYieldDrift.Value = 0;
            }

            localBondIns.Yield = this.nudYield.ToDouble();
        }

        /// <summary>
        /// 订单录入-收益率发生光标移出触发
        /// </summary>
        private void nudYield_Leave(object sender, EventArgs e)
        {
            // Leaving the yield box commits it and, when NeedUnion is on, prices the bond from it.
            yieldLeave();
        }

        /// <summary>
        /// 订单录入-收益率类型发生变化触发
        /// </summary>
        private void rblstYieldType_SelectValueChanged(object sender, EventArgs e)
        {
            // A change of simple or compound yield reprices from the current yield through
            // yieldLeave.
            yieldTypeChange();
        }

        /// <summary>
        /// 订单录入-全价值发生变化触发
        /// </summary>
        private void nudFullPrice_ValueChanged(object sender, EventArgs e)
        {
            // Only mirrors the value; the linked net price and yield are recalculated in
            // fullPriceLeave.
            localBondIns.FullPrice = this.nudFullPrice.ToDouble();
        }

        /// <summary>
        /// 订单录入-全价状态验证是非合法触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFullPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Both prices are rounded to 4 places first, so the full price may equal the net price
            // but not fall below it. For example, 100.00004 against 100.0000 passes.
            if (GetRoundValue(this.nudFullPrice.ToDouble(), 4) < GetRoundValue(this.nudNetPrice.ToDouble(), 4))
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        /// <summary>
        /// 订单录入-全价发生光标移出触发
        /// </summary>
        private void nudFullPrice_Leave(object sender, EventArgs e)
        {
            // Rounding and the linked net-price and yield recalculation happen on leave.
            fullPriceLeave();
        }

        /// <summary>
        /// 订单录入-券面总额值发生变化触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFaceBalance_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 订单录入-券面总额发生光标移出触发
        /// </summary>
        private void nudFaceBalance_Leave(object sender, EventArgs e)
        {
            // Normalization and the settle-amount recalculation happen on leave, not while typing.
            faceBalanceLeave();
        }

        /// <summary>
        /// 订单录入-券面总额状态验证是非合法触发<10
        /// </summary>
        private void nudFaceBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // At least 10 face units are required, matching the control's increment of 10.
            if (this.nudFaceBalance.Value < 10)
            {
                e.ErrorMessage = Resources.BondFaceBalanceMinTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// 订单录入-结算方式发生变化触发
        /// </summary>
        private void cboSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The dictionary value is taken as a single character and stored as the first
            // settlement type. It is also remembered for the next session, and the fee is
            // recomputed because it can depend on the settlement type.
            localBondIns.FirstSettleType = Convert.ToChar(this.cboSettleType.Value);
            BondLastRecordEntity.Instance.LastSettleType = localBondIns.FirstSettleType.ToString();

            RefreshFeeFromServer();
        }

        /// <summary>
        /// 订单录入-结算方式锁定发生变化触发
        /// </summary>
        private void cboSettleType_LockedChanged(object sender, EventArgs e)
        {
            BondLastRecordEntity.Instance.SettleTypeLocked = this.cboSettleType.IsLocked;
        }

        /// <summary>
        /// 订单录入-结算金额发生变化触发
        /// </summary>
        private void nudSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            // Every settle-amount change updates the spelled-out amount label in yuan and asks the
            // server for a new fee.
            localBondIns.SettleBalance = this.nudSettleBalance.ToDouble();
            lblSettleBalanceChinese.Text = ChineseNumberHelper.DisplayValue(this.nudSettleBalance.Value, DisplayType.小数, "元");
            RefreshFeeFromServer();
        }

        /// <summary>
        /// 订单录入-交易员发生选中值变化触发
        /// </summary>
        private void cboTrader_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Validation also writes the trader into the order. When the trader feature is off,
            // the order gets trader 0 and validation passes. Otherwise, a missing trader (0 or
            // less) fails.
            localBondIns.TradeOperator = this.cboTrader.OperatorNo;
            if (!PubSysParamHelper.IsSetTrader)
            {
                localBondIns.TradeOperator = 0;
                return;
            }

            if (localBondIns.TradeOperator <= 0)
            {
                e.Result = false;
                e.ErrorMessage = Resources.TraderErrorMessage;
            }
        }

        /// <summary>
        /// 订单录入-联系人按钮被点击触发事件
        /// </summary>
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            // Contacts are looked up per rival, so the dialog only opens once a rival code is set.
            if (string.IsNullOrEmpty(localBondIns.RivalCode))
            {
                return;
            }

            Context.GContext.Get<IClientCacheReader>().TradeRival.GetPK(localBondIns.RivalNo, true);
            // On OK, a returned id of -1 means no contact and the button shows the empty-contact
            // text; any other id shows that contact's name from the cache. On cancel, the text is
            // reset only when the current LinkManNo has no cache record, for example 0 after
            // ResetLinkMan.
            RivalTraderForm rivalTrader = new RivalTraderForm(localBondIns.RivalCode);
            var res = rivalTrader.ShowDialog(this.FindForm());
            if (res == DialogResult.OK)
            {
                localBondIns.LinkManNo = rivalTrader.GetLinkManId();
                if (localBondIns.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    btnLinkMan.Text = Context.GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localBondIns.LinkManNo).Linkman;
                }
            }
            else
            {
                var linkData = Context.GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localBondIns.LinkManNo);
                if (linkData == null || linkData.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The dialog is disposed after each use, whatever the result.
            rivalTrader.Dispose();
        }

        /// <summary>
        /// 订单录入-下单按钮被点击
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Priority is read only at submit time; no handler tracks it while it changes.
            localBondIns.InsPriority = this.prblInsPriority.ItemValue;

            // Moving focus to the button fires Leave on the focused input, so its rounding and
            // repricing run before the checks read localBondIns.
            this.btnOrder.Focus();

            // The order of checks matters: dates, face amount and maturity first, then available
            // cash or bonds, then a Yes/No confirmation that defaults to No. Any refusal returns
            // with the button still enabled.
            if (!stockInsCheck())
            {
                return;
            }

            if (!EnableCheck())
            {
                return;
            }

            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmInsOrderTitle, FocusedMessageBoxButton.No, true, GetConfirmMessage()))
            {
                return;
            }

            // Disabled against double submission. OrderResult, FailHandle, OrderRiskErrorNoFail
            // and a rejected OrderRiskConfirm enable it again.
            btnOrder.Enabled = false;

            #region 回写
            // The chosen rival is appended to the history once, matched by RivalId. The history is
            // saved on every order, even when no rival is selected.
            var tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            if (tradeRivalCache != null)
            {
                var historyItem = TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId);
                if (!historyItem)
                {
                    TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival
                    {
                        RivalId = tradeRivalCache.RivalId,
                        RivalName = tradeRivalCache.RivalName,
                        RivalCode = tradeRivalCache.RivalCode
                    });
                }
            }
            TradeRivalHistoryItem.Instance.Save();
            #endregion

            // The result comes back through OrderResult, or FailHandle on an exception, possibly
            // from another thread.
            localPres.InsOrder(localBondIns);
        }

        /// <summary>
        /// 订单录入-风险测算按钮被点击
        /// </summary>
        private void btnRisk_Click(object sender, EventArgs e)
        {
            // The risk check runs only stockInsCheck. It skips the availability check and the
            // confirmation and does not disable any button; the outcome arrives through the
            // OrderRisk callbacks.
            this.btnRisk.Focus();

            if (!stockInsCheck())
            {
                return;
            }

            localPres.OrderRisk(this.FindForm(), localBondIns);
        }

        /// <summary>
        /// 订单录入-重置按钮被点击
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            reset();
        }

        /// <summary>
        /// 订单录入-设置按钮被点击
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // 中开后写入缓存并保存
            if (BondInsParamForm.Instance.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // Options are saved through the presenter only when the dialog returns OK; the
                // form's Dispose is called either way.
                localPres.InsOptionSave(BondInsParam.Instance);
            }
            BondInsParamForm.Instance.Dispose();
        }

        /// <summary>
        /// 点击持仓的债券代码自动新增订单
        /// </summary>
        /// <param name="args"></param>
        public void PositionDoubleClick(BondPositionEntity args)
        {
            // A null position, or a bond code not in this market's stock cache, is ignored.
            if (args == null)
            {
                return;
            }

            var cacheData = Context.GContext.Get<IClientCacheReader>().Stock.GetPK(args.BondCode, (int)MarketEnum.XSHB_XH);
            if (cacheData == null || cacheData.IsNull())
            {
                return;
            }

            this.cboInsStock.SelectedStockCache = cacheData;// 触发标的券变化事件

            // insStockChange is also called directly, so the order, caches, prices and events are
            // refreshed for the position's bond even if the combo handler found the same stock
            // code.
            insStockChange();
            // Sell-out is set after the stock, so the StockChanged raised by insDirectChange
            // carries the new bond and the sell direction together.
            this.cboInsEntDirection.Value = EntrustDirectionDefineEntity.EnumSellOut.ToString();
            nudNetPrice.Focus();
        }
        #endregion

        #region 窗体业务处理区

        /// <summary>
        /// 资金账户发生变化触发的处理
        /// </summary>
        private void insFundChange()
        {
            // The asset list is filtered and reloaded only for a positive fund id. During start-up
            // the stored asset is restored; afterwards the first asset is taken and the fund is
            // remembered.
            localBondIns.FundId = Convert.ToInt32(this.cboInsFund.Value);
            if (localBondIns.FundId > 0)
            {
                this.cboInsAsset.FundID = localBondIns.FundId.ToString();
                this.cboInsAsset.RefreshData();
                if (localIsInit)
                {
                    this.cboInsAsset.Value = BondLastRecordEntity.Instance.LastAsset;
                }
                else
                {
                    this.cboInsAsset.ItemIndex = 0;
                    BondLastRecordEntity.Instance.LastFund = localBondIns.FundId.ToString();
                }
            }
        }

        /// <summary>
        /// 资产账户发生变化触发的处理
        /// </summary>
        private void insAssetChange()
        {
            // Both ids come from the asset combo. When combinations are enabled, the remembered
            // asset is the combination id; otherwise it is the asset id.
            localBondIns.AssetId = Convert.ToInt32(this.cboInsAsset.AssetId);
            localBondIns.CombiId = Convert.ToInt32(this.cboInsAsset.ComboId);

            // Listeners are told about every asset change before the rival is touched, even when
            // AssetId is 0.
            if (_assetChanged != null)
            {
                _assetChanged(this, new AssetCombiEventArgs { FundId = localBondIns.FundId, AssetId = localBondIns.AssetId, CombiId = localBondIns.CombiId });
            }

            // With a real asset, start-up restores the stored rival, and later changes select the
            // first rival item.
            if (localBondIns.AssetId > 0)
            {
                if (localIsInit)
                {
                    oTradeRival.Value = BondLastRecordEntity.Instance.LastTradeRival;
                }
                else
                {
                    oTradeRival.ItemIndex = 0;
                    BondLastRecordEntity.Instance.LastAsset = Context.GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? localBondIns.CombiId.ToString() : localBondIns.AssetId.ToString();
                }
            }
            // A new account invalidates the amounts: the face, interest and settle boxes are
            // cleared, and FaceNumber and SettleBalance are set to 0 in the order.
            this.nudFaceBalance.Clear();

            this.nudTotalInterest.Clear();
            this.nudSettleBalance.Clear();

            localBondIns.FaceNumber = 0;
            localBondIns.SettleBalance = 0;

            // The trader list is limited to the chosen combination, but only while the trader
            // feature is on.
            if (PubSysParamHelper.IsSetTrader)
            {
                this.cboTrader.CombiID = localBondIns.CombiId.ToString();
            }
        }

        /// <summary>
        /// 交易对手发生变化触发的处理
        /// </summary>
        private void insTradeRivalChange()
        {
            // During start-up the rival value came from the last record, so it is saved back only
            // for later changes.
            if (!localIsInit)
            {
                BondLastRecordEntity.Instance.LastRivalTrader = oTradeRival.Value;
            }

            ResetLinkMan();
            localBondIns.RivalCode = this.oTradeRival.Value;
        }

        /// <summary>
        /// 恢复联系人初始化数据
        /// </summary>
        private void ResetLinkMan()
        {
            // LinkManNo 0 plus the empty-contact text is the "no contact" state that
            // btnLinkMan_Click checks against the cache.
            localBondIns.LinkManNo = 0;
            btnLinkMan.Text = Resources.EmptyContact;
        }

        /// <summary>
        /// 标的券发生变化触发的处理
        /// </summary>
        private void insStockChange()
        {
            // An empty report code, as after ClearStockCode, leaves the order untouched.
            if (string.IsNullOrEmpty(cboInsStock.Stock.ReportCode))
            {
                return;
            }

            // The order takes its stock fields (code, market, name) from the stock cache. The
            // bond-property and quote caches loaded next are keyed by those fields.
            localBondIns.StockUpdate(Context.GContext.Get<IClientCacheReader>().Stock.GetPK(cboInsStock.Stock.ReportCode, cboInsStock.Stock.MarketNo));

            bondPropertyCache = Context.GContext.Get<IClientCacheReader>().BondQuery.GetPK(localBondIns.MarketNo, localBondIns.StockCode, true);
            bankStockCache = Context.GContext.Get<IClientCacheReader>().StockQuery.GetPK(localBondIns.MarketNo, localBondIns.StockCode);

            // The direction is re-read here so the StockChanged event below carries it even if it
            // has not changed since the last stock.
            localBondIns.EntrustDirection = Convert.ToInt32(this.cboInsEntDirection.Value);
            ResetPriceNumber();
            // SetYieldType reads bondPropertyCache, so it must run after the cache is loaded
            // above.
            SetYieldType();

            if (_stockChanged != null)
            {
                _stockChanged(this, new StockChangeEventArgs { CombiId = localBondIns.CombiId, ReportCode = localBondIns.StockCode, MarketNo = localBondIns.MarketNo, EntrustDirection = localBondIns.EntrustDirection });
            }

            // Accrued interest is fetched for the current SettleDate, which the clear speed has
            // already set. Listeners get the same value through ClearSpeedChanged.
            interest = BankCommonPresenter.GetAssureInterest(this.FindForm(), localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate);

            if (_clearSpeedChanged != null)
            {
                _clearSpeedChanged(null, new ClearSpeedEventArgs { BondInterest = interest });
            }
        }

        /// <summary>
        /// 委托方向发生变化触发的处理
        /// </summary>
        private void insDirectChange()
        {
            localBondIns.EntrustDirection = Convert.ToInt32(this.cboInsEntDirection.Value);
            BondLastRecordEntity.Instance.LastEntDirection = this.cboInsEntDirection.Value;
            if (_stockChanged != null)
            {
                // When a listener exists but no combination or stock is chosen yet, the method
                // returns here, so the fee refresh below is skipped as well.
                if (localBondIns.CombiId <= 0 || string.IsNullOrEmpty(localBondIns.StockCode))
                {
                    return;
                }
                _stockChanged(this, new StockChangeEventArgs { CombiId = localBondIns.CombiId, ReportCode = localBondIns.StockCode, MarketNo = localBondIns.MarketNo, EntrustDirection = localBondIns.EntrustDirection });
            }

            RefreshFeeFromServer();
        }

        /// <summary>
        /// 清算速度发生变化触发的处理
        /// </summary>
        private void insClearSpeedChange()
        {
            // Radio value 0 (T+0) settles on the begin date; any other value settles on the next
            // trade date after it. Setting the picker updates SettleDate through
            // dtpSettleDate_ValueChanged.
            localBondIns.ClearSpeed = this.rblstClearSpeed.ItemValue;
            if (localBondIns.ClearSpeed == 0)
            {
                this.dtpSettleDate.Value = localBondIns.InsBeginDate.IntToDate();
            }
            else
            {
                this.dtpSettleDate.Value = BankCommonPresenter.GetNextTradeDate(localBondIns.InsBeginDate, 1).IntToDate();
            }

            // Interest is fetched for the picker's new date and then sent to listeners.
            // netPriceLeave then reprices with it.
            interest = BankCommonPresenter.GetAssureInterest(this.FindForm(), localBondIns.StockCode, localBondIns.MarketNo, this.dtpSettleDate.DateIntegerValue);

            if (_clearSpeedChanged != null)
            {
                _clearSpeedChanged(null, new ClearSpeedEventArgs { BondInterest = interest });
            }

            netPriceLeave();
        }

        /// <summary>
        /// 净价发生光标移出触发
        /// </summary>
        private void netPriceLeave()
        {
            // The net price is rounded to 4 places away from zero and written back, so the box and
            // the order hold the same value.
            localBondIns.InsPrice = GetRoundValue(this.nudNetPrice.ToDouble(), 4);
            this.nudNetPrice.Value = (decimal)localBondIns.InsPrice;

            if (BondInsParam.Instance.NeedUnion)
            {
                // Full = net + interest, each rounded to 4 places. For example, net 99.5 with
                // interest 1.23456 gives 99.5 + 1.2346 = 100.7346. The yield is computed from that
                // full price as a fraction and multiplied by 100 for the percent box.
                this.nudFullPrice.Value = (decimal)GetRoundValue(this.nudNetPrice.ToDouble() + GetRoundValue(interest, 4), 4);
                localBondIns.FullPrice = this.nudFullPrice.ToDouble();

                this.nudYield.Value = (decimal)BankCommonPresenter.CalcYield(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate, this.nudFullPrice.ToDouble(), localBondIns.YieldType) * 100M;
                localBondIns.Yield = this.nudYield.ToDouble();

                if (_yieldChanged != null)
                {
                    _yieldChanged(null, new YieldEventArgs { yield = this.nudYield.ToDouble() });
                }
            }

            // The settle amount is always refreshed, whether NeedUnion is on or off.
            CalcSettleBlance();
        }

        /// <summary>
        /// 利率发生光标移出触发
        /// </summary>
        private void yieldLeave()
        {
            // The typed percent is committed and sent to listeners before any repricing.
            localBondIns.Yield = this.nudYield.ToDouble();

            if (_yieldChanged != null)
            {
                _yieldChanged(null, new YieldEventArgs { yield = this.nudYield.ToDouble() });
            }

            if (BondInsParam.Instance.NeedUnion)
            {
                // The percent is divided by 100 before CalcFullPrice. The net price is then full
                // minus interest, rounded to 4 places; for example, 101.2346 − 1.2346 gives
                // 100.0000.
                this.nudFullPrice.Value = (decimal)BankCommonPresenter.CalcFullPrice(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate, localBondIns.Yield / 100, localBondIns.YieldType);
                localBondIns.FullPrice = this.nudFullPrice.ToDouble();

                this.nudNetPrice.Value = (decimal)GetRoundValue(this.nudFullPrice.ToDouble() - GetRoundValue(interest, 4), 4);
                localBondIns.InsPrice = this.nudNetPrice.ToDouble();
            }

            CalcSettleBlance();
        }

        /// <summary>
        /// 四舍五入
        /// </summary>
        /// <param name="value"></param>
        /// <param name="digits"></param>
        /// <returns></returns>
        private double GetRoundValue(double value, int digits)
        {
            // Away-from-zero rounding, unlike Math.Round's default to-even mode: 0.125 at 2 digits
            // becomes 0.13, not 0.12.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 利率类型发生变化触发
        /// </summary>
        private void yieldTypeChange()
        {
            // The first radio button (simple interest) maps to yield type '1', the second
            // (compound) to '2'. SetYieldType uses the same mapping.
            if (rblstYieldType.ItemValue == 0)
            {
                localBondIns.YieldType = '1';
            }
            else
            {
                localBondIns.YieldType = '2';
            }

            yieldLeave();
        }

        /// <summary>
        /// 全价发生光标移出触发
        /// </summary>
        private void fullPriceLeave()
        {
            // Rounded to 4 places and written back before the net price and yield are derived from
            // it.
            localBondIns.FullPrice = GetRoundValue(this.nudFullPrice.ToDouble(), 4);
            this.nudFullPrice.Value = (decimal)localBondIns.FullPrice;

            if (BondInsParam.Instance.NeedUnion)
            {
                // Net = full − interest, rounded to 4 places. The yield is computed from the
                // committed full price, then scaled to percent and sent to listeners.
                this.nudNetPrice.Value = (decimal)GetRoundValue(this.nudFullPrice.ToDouble() - GetRoundValue(interest, 4), 4);
                localBondIns.InsPrice = this.nudNetPrice.ToDouble();

                this.nudYield.Value = (decimal)BankCommonPresenter.CalcYield(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate, localBondIns.FullPrice, localBondIns.YieldType) * 100M;
                localBondIns.Yield = this.nudYield.ToDouble();

                if (_yieldChanged != null)
                {
                    _yieldChanged(null, new YieldEventArgs { yield = this.nudYield.ToDouble() });
                }
            }
            CalcSettleBlance();
        }

        /// <summary>
        /// 券面总额发生变化触发的处理
        /// </summary>
        private void faceBalanceChange()
        {
            localBondIns.FaceNumber = Convert.ToInt64(this.nudFaceBalance.Value);
            CalcSettleBlance();
        }

        /// <summary>
        /// 券面总额发生光标移出触发
        /// </summary>
        private void faceBalanceLeave()
        {
            long faceRes = 0;
            // The entered count goes through NumberHelper.StockNumberFormat with the amount mode
            // and 10. If the result exceeds the box's Maximum of 99999999, one Increment (10) is
            // subtracted; for example, 100000000 becomes 99999990.
            faceRes = (long)NumberHelper.StockNumberFormat(Convert.ToInt64(this.nudFaceBalance.Value), StockNumberMode.金额, 10);
            if (faceRes > this.nudFaceBalance.Maximum)
            {
                faceRes = faceRes - (Convert.ToInt64((this.nudFaceBalance.Increment)));
            }
            this.nudFaceBalance.Value = Convert.ToDecimal(faceRes);

            // Only here and in insAssetChange or ResetPriceNumber does FaceNumber change, so the
            // order's face count is set when focus leaves the box.
            localBondIns.FaceNumber = faceRes;

            CalcSettleBlance();
        }

        private void CalcSettleBlance()
        {
            double interestTemp = 0;
            // Prices and interest are per 100 of face, hence the factor of 100. For example, 1000
            // face units at interest 1.2346 and net 99.5 give interest 123460.00 and settle
            // 9,950,000 + 123,460 = 10,073,460.00. The unrounded interest field is used here.
            interestTemp = localBondIns.FaceNumber * 100 * interest;
            this.nudTotalInterest.Value = (decimal)GetRoundValue(interestTemp, 2);

            this.nudSettleBalance.Value = (decimal)GetRoundValue(localBondIns.FaceNumber * 100 * localBondIns.InsPrice + interestTemp, 2);

            // The order keeps the 2-decimal values exactly as shown in the boxes.
            localBondIns.TotalInterest = this.nudTotalInterest.ToDouble();
            localBondIns.SettleBalance = this.nudSettleBalance.ToDouble();
        }

        /// <summary>
        /// 重置
        /// </summary>
        private void reset()
        {
            try
            {
                // The flag is raised for the duration of the reset and cleared in finally, so an
                // exception cannot leave it set.
                isReset = true;
                // The rival, contact and stock are cleared, and listeners get a StockChanged with
                // the emptied stock fields. Account, direction and settlement type are kept for
                // the next order.
                oTradeRival.ItemIndex = -1;
                btnLinkMan.Text = Resources.EmptyContact;
                this.cboInsStock.ClearStockCode();
                localBondIns.StockClear();
                if (_stockChanged != null)
                {
                    _stockChanged(this, new StockChangeEventArgs { CombiId = localBondIns.CombiId, ReportCode = localBondIns.StockCode, MarketNo = localBondIns.MarketNo, EntrustDirection = localBondIns.EntrustDirection });
                }
                interest = 0;

                // The yield type goes back to the first (simple) choice and is disabled until a
                // bond with selectable yield types is chosen. The clear speed returns to the saved
                // default.
                rblstYieldType.SetSelectValue(0);
                rblstYieldType.Enabled = false;
                rblstClearSpeed.SetSelectValue(Convert.ToInt32(BondInsParam.Instance.ClearSpeedFocus));

                localBondIns.InsPrice = 0;
                this.nudNetPrice.Clear();
                localBondIns.Yield = 0;
                this.nudYield.Clear();
                localBondIns.FullPrice = 0;
                this.nudFullPrice.Clear();
                this.nudFaceBalance.Clear();
                this.nudTotalInterest.Clear();
                this.nudSettleBalance.Clear();
                this.cboInsRemark.ResetText();
                this.nudTotalFee.Clear();
                this.cboInsStock.Focus();
                cboInsRemark.Text = string.Empty;
            }
            finally
            {
                isReset = false;
            }
        }

        /// <summary>
        /// 录入订单时必要字段校验
        /// </summary>
        private bool stockInsCheck()
        {
            // If the session's business date has moved since the begin date was set, the dates are
            // synced again. The picker is used when date entry is enabled, otherwise the business
            // date. The clear speed is recomputed so the settle date and interest follow.
            if (localBondIns.InsBeginDate != Context.GContext.Get<IAppSession>().BizDate.GetBizDate(5))
            {
                if (PubSysParamHelper.InsDateEnabled)
                {
                    localBondIns.InsBeginDate = this.dtpTradeDate.Value.DateToInt();
                    localBondIns.InsEndDate = localBondIns.InsBeginDate;
                    insClearSpeedChange();
                }
                else
                {
                    localBondIns.InsBeginDate = Context.GContext.Get<IAppSession>().BizDate.GetBizDate(5);
                    localBondIns.InsEndDate = localBondIns.InsBeginDate;
                    insClearSpeedChange();
                }
            }
            // The face amount is normalized and the settle amount recalculated even if the face
            // box never lost focus.
            this.faceBalanceLeave();

            // A hidden trader combo means the feature is off, so the order carries trader 0.
            localBondIns.TradeOperator = this.cboTrader.Visible ? this.cboTrader.OperatorNo : 0;

            localBondIns.Remark = this.cboInsRemark.Text;
            // The flag is '1' while the risk button is enabled, '0' otherwise.
            localBondIns.RiskWarnFlag = this.btnRisk.Enabled ? '1' : '0';
            localBondIns.TotalFee = this.nudTotalFee.ToDouble();
            // Maturity and settle dates are compared as integers. Maturity before settlement asks
            // whether to continue with the expired-bond message. Maturity within SettleDate + 3
            // asks with the near-maturity message. Both default to Yes, and No aborts.
            if (bondPropertyCache.MaturityDate < localBondIns.SettleDate)
            {
                var result = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Resources.BondExpired, bondPropertyCache.MaturityDate.ToString("D")), FocusedMessageBoxButton.Yes, true);
                if (!result)
                {
                    return false;
                }
            }
            else if (bondPropertyCache.MaturityDate < localBondIns.SettleDate + 3)
            {
                var result = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), string.Format(Resources.BondWillMaturity, bondPropertyCache.MaturityDate.ToString("D")), FocusedMessageBoxButton.Yes, true);
                if (!result)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 可用可融检查
        /// </summary>
        private bool EnableCheck()
        {
            // 国内预警金额的不考虑 勾选则检查
            if (PubSysParamHelper.BankInsLackAvailableEnable && localBondIns.InsBeginDate == Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate)
            {
                // This check only runs when the system parameter is on and the order is for the
                // market's current business date.
                string res = string.Empty;
                // A buy compares settle amount plus fee with T0 or T1 available cash, chosen by
                // clear speed 0 or not. A sell compares the face count × 100 with the bonds
                // available to sell and shows that quantity divided by 100. For example, 500 face
                // units need 50000; with 30000 available the message shows 300.
                if (localBondIns.EntrustDirection == EntrustDirectionDefineEntity.EnumBuyOut)
                {
                    var availableCache = Context.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(localBondIns.AssetId, true);
                    if (localBondIns.ClearSpeed == 0)
                    {
                        if (availableCache.T0CashAvailableValue < localBondIns.SettleBalance + localBondIns.TotalFee)
                        {
                            res = string.Format(Resources.NotAllowOutInsBuy, availableCache.T0CashAvailableValue);
                        }
                    }
                    else
                    {
                        if (availableCache.T1CashAvailableValue < localBondIns.SettleBalance + localBondIns.TotalFee)
                        {
                            res = string.Format(Resources.NotAllowOutInsBuy, availableCache.T1CashAvailableValue);
                        }
                    }
                }
                else if (localBondIns.EntrustDirection == EntrustDirectionDefineEntity.EnumSellOut)
                {
                    var availableStockCache = Context.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsSellEnable.GetPK(localBondIns.CombiId, localBondIns.StockCode, (int)localBondIns.MarketNo, true);
                    var availableCache = Context.GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankOutInsAvail.GetPK(localBondIns.AssetId, true);
                    if (localBondIns.ClearSpeed == 0)
                    {
                        if (availableStockCache.T0StockEnableAmount < localBondIns.FaceNumber * 100)
                        {
                            res = string.Format(Resources.NotAllowOutInsSell, localBondIns.StockCode, (availableStockCache.T0StockEnableAmount / 100.0));
                        }
                    }
                    else
                    {
                        if (availableStockCache.T1StockEnableAmount < localBondIns.FaceNumber * 100)
                        {
                            res = string.Format(Resources.NotAllowOutInsSell, localBondIns.StockCode, (availableStockCache.T1StockEnableAmount / 100.0));
                        }
                    }
                }

                // A shortfall does not block by itself: the user may confirm and continue, and
                // only No stops the order. Other directions leave the message empty and pass.
                if (!string.IsNullOrEmpty(res))
                {
                    if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), res, FocusedMessageBoxButton.Yes, true))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 取得确认窗体显示的确认信息
        /// </summary>
        /// <returns></returns>
        private string GetConfirmMessage()
        {
            // Each resource format takes a value and a line break. The closing combination or
            // asset line takes only the name, so the text ends without a trailing break.
            StringBuilder sbData = new StringBuilder();

            sbData.AppendFormat(Resources.TipStockCodeXX, localBondIns.StockCode, Environment.NewLine);
            sbData.AppendFormat(Resources.TipStockNameXX, localBondIns.StockName, Environment.NewLine);
            sbData.AppendFormat(Resources.TipEntDirectionXX, Context.GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(localBondIns.EntrustDirection).EntrustDirectionName, Environment.NewLine);
            sbData.AppendFormat(Resources.TipInsNetPriceXX, NumberHelper.DisplayMoney(localBondIns.InsPrice, 4) + "元", Environment.NewLine);
            sbData.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(localBondIns.FaceNumber, 0) + "个", Environment.NewLine);
            sbData.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(localBondIns.SettleBalance, 2) + "元", Environment.NewLine);
            sbData.AppendFormat(Resources.TipFundXX, Context.GContext.Get<IClientCacheReader>().Fund.GetPK(localBondIns.FundId).FundName, Environment.NewLine);
            if (Context.GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                sbData.AppendFormat(Resources.TipCombiX, Context.GContext.Get<IClientCacheReader>().Combi.GetPK(localBondIns.CombiId).CombiName);
            }
            else
            {
                sbData.AppendFormat(Resources.TipAssetX, Context.GContext.Get<IClientCacheReader>().Asset.GetPK(localBondIns.AssetId).AssetName);
            }
            return sbData.ToString();
        }
        #endregion

        #region IView
        /// <summary>
        /// 关闭闲杂不理会的东西
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// 订单数据处理有异常时，将焦点定位在净价输入框
        /// </summary>
        private void OnFailSetFocus()
        {
            // Used after a failed order result, so the user can correct the price right away.
            this.nudNetPrice.Focus();
        }

        /// <summary>
        /// 风险测算窗体关闭时焦点设置
        /// </summary>
        private void AfterRiskSetFocus()
        {
            // TabStop on the two buttons is set by InsOptionLoad from the saved next-focus option,
            // so focus goes to whichever button is configured as next.
            if (this.btnRisk.TabStop)
            {
                this.btnRisk.Focus();
            }
            else
            {
                this.btnOrder.Focus();
            }
        }

        /// <summary>
        /// 根据债券属性设置利率类型
        /// </summary>
        private void SetYieldType()
        {
            // With no bond-property record, the yield type and the radio buttons stay as they are.
            if (bondPropertyCache == null)
            {
                return;
            }

            // The choice between simple and compound is offered when the investor operation type
            // is set and is neither '0' nor '2', or when the publisher operation type is set and
            // is not '0'. Otherwise the first button is forced and the type is '1'.
            if ((bondPropertyCache.InvestorOperationType != '\0' && bondPropertyCache.InvestorOperationType != '0' && bondPropertyCache.InvestorOperationType != '2')
                || (bondPropertyCache.PublisherOperationType != '\0' && bondPropertyCache.PublisherOperationType != '0'))
            {
                this.rblstYieldType.Enabled = true;
                if (rblstYieldType.ItemValue == 0)
                {
                    localBondIns.YieldType = '1';
                }
                else
                {
                    localBondIns.YieldType = '2';
                }
            }
            else
            {
                this.rblstYieldType.Enabled = false;
                rblstYieldType.ItemValue = 0;
                localBondIns.YieldType = '1';
            }
        }

        /// <summary>
        /// 从服务端立即计算
        /// </summary>
        private void RefreshFeeFromServer()
        {
            // With no face amount there is nothing to charge: the fee box and both fee parts are
            // cleared and the server is not asked.
            if (localBondIns.FaceNumber <= 0)
            {
                this.nudTotalFee.Clear();
                localBondIns.TradeFee = 0;
                localBondIns.SettleFee = 0;
                return;
            }

            // The server's answer comes back through UpdateFee.
            localPres.GetBankAllFee(localBondIns); // 计算费用总和
        }

        /// <summary>
        /// 更新费用
        /// </summary>
        /// <param name="result"></param>
        public void UpdateFee(LSOUTPUT_银行间公共_银行间费用计算 result)
        {
            // The total fee is the sum of the three fee parts in the first BankfeeOut entry.
            this.nudTotalFee.Value = Convert.ToDecimal(result.BankfeeOut[0].FeeJy + result.BankfeeOut[0].FeeJsfw + result.BankfeeOut[0].FeeJg);
        }

        /// <summary>
        /// 债券标的券发生变化时重置价格数值
        /// </summary>
        private void ResetPriceNumber()
        {
            // Only the price, yield, drift, face and fee fields are reset; interest and settle
            // boxes keep their values until the next CalcSettleBlance.
            this.nudNetPrice.Clear();
            localBondIns.InsPrice = 0;

            this.nudNetDrift.Clear();
            this.nudYield.Clear();
            localBondIns.Yield = 0;
            this.nudYieldDrift.Clear();

            this.nudFullPrice.Clear();
            localBondIns.FullPrice = 0;

            this.nudFaceBalance.Clear();
            localBondIns.FaceNumber = 0;

            this.nudTotalFee.Clear();
            localBondIns.TotalFee = 0;
        }

        /// <summary>
        /// 界面委托方向和字段颜色联动
        /// </summary>
        private void SetColor()
        {
            // An empty direction leaves the colors unchanged. Buy-out gets the buy style; any
            // other direction gets the sale style.
            if (string.IsNullOrEmpty(this.cboInsEntDirection.Value))
            {
                return;
            }

            if (Convert.ToInt32(this.cboInsEntDirection.Value) == Convert.ToInt32(EntrustDirectionDefineEntity.EnumBuyOut))
            {
                this.nudNetPrice.SaleStype = SaleStyle.Buy;

                this.nudYield.SaleStype = SaleStyle.Buy;
                this.nudFullPrice.SaleStype = SaleStyle.Buy;
                this.nudFaceBalance.SaleStype = SaleStyle.Buy;
            }
            else
            {
                this.nudNetPrice.SaleStype = SaleStyle.Sale;

                this.nudYield.SaleStype = SaleStyle.Sale;
                this.nudFullPrice.SaleStype = SaleStyle.Sale;
                this.nudFaceBalance.SaleStype = SaleStyle.Sale;
            }
        }
        #endregion 

        #region JustForPresenter
        /// <summary>
        ///  凡是从非UI线程调入UI线程的函数，都需要增加基类中InvokeRequired的处理
        /// </summary>
        /// <param name="ex"></param>
        public void FailHandle(Exception ex)
        {
            // BeginInvoke posts the call without waiting. The disposed check is repeated in
            // InnerFailHandle because the control can be disposed before the posted call runs.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            this.BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }
        private void InnerFailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Re-enables ordering before showing the exception, because btnOrder_Click disabled
            // the button.
            btnOrder.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 加载下单配置信息
        /// </summary>
        public void InsOptionLoad()
        {
            // Called directly from OnLoad, and possibly from the presenter on another thread;
            // Invoke re-enters synchronously on the UI thread.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.InsOptionLoad));
                return;
            }

            // Only the button chosen in the options keeps a tab stop, which also decides where
            // AfterRiskSetFocus puts focus.
            if (BondInsParam.Instance.NextFocus == Resources.Order)// 下单按钮
            {
                btnOrder.TabStop = true;
                btnRisk.TabStop = false;
            }
            else
            {
                btnRisk.TabStop = true;
                btnOrder.TabStop = false;
            }
        }

        /// <summary>
        /// 录单风控检查异常处理提示
        /// </summary>
        /// <param name="args"></param>
        public void OrderRiskErrorNoFail(string args)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(OrderRiskErrorNoFail), args);
                return;
            }

            // Shows the risk error as a tip, re-enables ordering and returns focus to the stock
            // box.
            OMsgBoxUtility.ShowTips(this.FindForm(), string.Format(O.BizControl.Bank.Properties.Resources.OrderRiskFailTip, O.BizControl.Bank.Properties.Resources.订单, args), true);
            btnOrder.Enabled = true;
            this.cboInsStock.Focus();
        }

        /// <summary>
        /// 录单风控检查失败回调
        /// </summary>
        /// <param name="args"></param>
        public void OrderRiskFail(List<RuleInfo> args)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<List<RuleInfo>>(OrderRiskFail), args);
                return;
            }

            // Shows the failed rules as a preview for order entry, with the direction, face,
            // net-price and instruction labels, then moves focus to the configured button.
            RuleJudge.JudgeForPreview(args, (int)RuleGroup.GroupType.PreviewOrder, true, TriggerRuleSource.订单录入, this.FindForm(), O.BizControl.Bank.Properties.Resources.委托方向, O.BizControl.Bank.Properties.Resources.券面总额, O.BizControl.Bank.Properties.Resources.净价, O.BizControl.Bank.Properties.Resources.指令);
            AfterRiskSetFocus();
        }

        /// <summary>
        /// 录单风控检查需要确认的情况
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            if (this.InvokeRequired)
            {
                // The answer must reach the calling thread, so the synchronous Invoke result is
                // cast back to bool. Unlike the other callbacks, this one has no disposed check.
                return (bool)this.Invoke(new Func<List<RuleInfo>, bool>(OrderRiskConfirm), args);
            }

            // The confirmation's default button follows the saved risk-focus option, compared with
            // the Order resource string.
            var defaultButton = BondInsParam.Instance.RiskFocus == Resources.Order;
            if (RuleJudge.Judge(args, (int)RuleGroup.GroupType.PreviewOrder, true, TriggerRuleSource.订单录入, this.FindForm(), defaultButton, O.BizControl.Bank.Properties.Resources.委托方向, O.BizControl.Bank.Properties.Resources.券面总额, O.BizControl.Bank.Properties.Resources.净价, O.BizControl.Bank.Properties.Resources.指令))// 含委托方向|券面总额|净价|指令
            {
                return true;
            }

            // A rejected confirmation re-enables ordering; true lets the presenter continue with
            // the order.
            btnOrder.Enabled = true;
            AfterRiskSetFocus();
            return false;
        }

        /// <summary>
        /// 录单风控检查成功回调
        /// </summary>
        public void OrderRiskSuss()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(OrderRiskSuss));
                return;
            }

            // Reports a passed risk check and returns focus to the configured button.
            OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RiskSuccess, true);
            AfterRiskSetFocus();
        }

        /// <summary>
        /// 订单处理结果回调
        /// </summary>
        /// <param name="result"></param>
        public void OrderResult(BankInsResult result)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<BankInsResult>(OrderResult), result);
                return;
            }

            // Ordering is re-enabled for any result. Error 0 clears the form for the next order;
            // any other error keeps the entries and focuses the net price.
            this.btnOrder.Enabled = true;
            if (result.ErrorNo == 0)
            {
                reset();
            }
            else
            {
                OnFailSetFocus();
            }

            BankInsResult.Show(new List<BankInsResult> { result }, true, null);

            // Resetting the trade date to the business date goes through dtpTradeDate_ValueChanged
            // when the value changes, so the begin date and clear speed follow.
            this.dtpTradeDate.Value = Context.GContext.Get<IClientCacheReader>().Market.GetPK((int)MarketEnum.XSHB_XH, false).BusinessDate.IntToDate();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before base disposal.
        /// </summary>
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, sets their layout and formats, adds the inputs to the
        /// validation groups of the order and risk buttons, and wires every handler above. These
        /// event hookups are the only links from the controls to this class's methods.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.dtpTradeDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.pnlFee2 = new O.BizControl.BaseControl.OPanel();
            this.cboTrader = new O.BizControl.Bank.ComboTrader();
            this.cboInsRemark = new O.BizControl.Bank.ComboRemark();
            this.pnlFee = new O.BizControl.BaseControl.OPanel();
            this.pnlFee1 = new O.BizControl.BaseControl.OPanel();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.prblInsPriority = new O.BizControl.BaseControl.InsPriRadioBtnList();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.nudNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.rblstYieldType = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.rblstClearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.nudSettleBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lblSettleBalanceChinese = new O.BizControl.BaseControl.OLabel();
            this.nudTotalInterest = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.cboSettleType = new O.BizControl.Bank.ComboDictionary();
            this.nudFaceBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudFullPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudYieldDrift = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudNetDrift = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.dtpSettleDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cboInsEntDirection = new O.FixBizCommon.ComboEntrustDirection();
            this.cboInsStock = new O.BizControl.Bank.ComboStockHorizontal();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.cboInsAsset = new O.BizControl.Bank.OComboAsset();
            this.cboInsFund = new O.BizControl.Bank.ComboFund();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnRisk = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.pnlMain.SuspendLayout();
            this.pnlFee2.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.pnlFee1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.dtpTradeDate);
            this.pnlMain.Controls.Add(this.pnlFee2);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.pbOrder);
            this.pnlMain.Controls.Add(this.nudNetPrice);
            this.pnlMain.Controls.Add(this.rblstYieldType);
            this.pnlMain.Controls.Add(this.rblstClearSpeed);
            this.pnlMain.Controls.Add(this.nudSettleBalance);
            this.pnlMain.Controls.Add(this.lblSettleBalanceChinese);
            this.pnlMain.Controls.Add(this.nudTotalInterest);
            this.pnlMain.Controls.Add(this.cboSettleType);
            this.pnlMain.Controls.Add(this.nudFaceBalance);
            this.pnlMain.Controls.Add(this.nudFullPrice);
            this.pnlMain.Controls.Add(this.nudYield);
            this.pnlMain.Controls.Add(this.nudYieldDrift);
            this.pnlMain.Controls.Add(this.nudNetDrift);
            this.pnlMain.Controls.Add(this.dtpSettleDate);
            this.pnlMain.Controls.Add(this.cboInsEntDirection);
            this.pnlMain.Controls.Add(this.cboInsStock);
            this.pnlMain.Controls.Add(this.btnLinkMan);
            this.pnlMain.Controls.Add(this.oSeparateLabel1);
            this.pnlMain.Controls.Add(this.cboInsAsset);
            this.pnlMain.Controls.Add(this.cboInsFund);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(627, 380);
            this.pnlMain.TabIndex = 0;
            // 
            // dtpTradeDate
            // 
            this.dtpTradeDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpTradeDate.CustomFormat = "yyyy-MM-dd";
            this.dtpTradeDate.Font = new System.Drawing.Font("宋体", 10F);
            this.dtpTradeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTradeDate.LabelText = "交易日期";
            this.dtpTradeDate.Location = new System.Drawing.Point(337, 176);
            this.dtpTradeDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpTradeDate.Name = "dtpTradeDate";
            this.dtpTradeDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpTradeDate.Radius = 2;
            this.dtpTradeDate.Size = new System.Drawing.Size(275, 28);
            this.dtpTradeDate.TabIndex = 18;
            this.dtpTradeDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpTradeDate.ValueChanged += new System.EventHandler(this.dtpTradeDate_ValueChanged);
            // 
            // pnlFee2
            // 
            this.pnlFee2.Controls.Add(this.cboTrader);
            this.pnlFee2.Controls.Add(this.cboInsRemark);
            this.pnlFee2.Controls.Add(this.pnlFee);
            this.pnlFee2.Location = new System.Drawing.Point(326, 209);
            this.pnlFee2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFee2.Name = "pnlFee2";
            this.pnlFee2.Size = new System.Drawing.Size(337, 210);
            this.pnlFee2.TabIndex = 125;
            // 
            // cboTrader
            // 
            this.cboTrader.EnableLockMode = true;
            this.cboTrader.Font = new System.Drawing.Font("宋体", 10F);
            this.cboTrader.LabelText = "交易员";
            this.cboTrader.Location = new System.Drawing.Point(11, 0);
            this.cboTrader.Name = "cboTrader";
            this.cboTrader.Size = new System.Drawing.Size(275, 28);
            this.cboTrader.TabIndex = 19;
            this.btnOrder.SetValidateGroup(this.cboTrader, "");
            this.btnRisk.SetValidateGroup(this.cboTrader, "");
            this.cboTrader.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cboTrader_HSValidating);
            // 
            // cboInsRemark
            // 
            this.cboInsRemark.EnableLockMode = true;
            this.cboInsRemark.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboInsRemark.LabelText = "备注";
            this.cboInsRemark.Location = new System.Drawing.Point(11, 32);
            this.cboInsRemark.Name = "cboInsRemark";
            this.cboInsRemark.Size = new System.Drawing.Size(275, 28);
            this.cboInsRemark.TabIndex = 20;
            this.cboInsRemark.Title = "成交备注";
            // 
            // pnlFee
            //             
            this.pnlFee.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.不透明;
            this.pnlFee.Controls.Add(this.pnlFee1);
            this.pnlFee.Controls.Add(this.prblInsPriority);
            this.pnlFee.Controls.Add(this.oSeparateLabel3);
            this.pnlFee.Location = new System.Drawing.Point(11, 65);
            this.pnlFee.Name = "pnlFee";
            this.pnlFee.Size = new System.Drawing.Size(290, 116);
            this.pnlFee.TabIndex = 123;
            // 
            // pnlFee1
            // 
            this.pnlFee1.Controls.Add(this.nudTotalFee);
            this.pnlFee1.Location = new System.Drawing.Point(0, 38);
            this.pnlFee1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFee1.Name = "pnlFee1";
            this.pnlFee1.Size = new System.Drawing.Size(337, 82);
            this.pnlFee1.TabIndex = 1;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Font = new System.Drawing.Font("宋体", 10F);
            this.nudTotalFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalFee.LabelText = "手续费";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.Location = new System.Drawing.Point(0, 0);
            this.nudTotalFee.Margin = new System.Windows.Forms.Padding(0);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(275, 28);
            this.nudTotalFee.TabIndex = 0;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // prblInsPriority
            // 
            this.prblInsPriority.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.prblInsPriority.Location = new System.Drawing.Point(-1, 6);
            this.prblInsPriority.MaximumSize = new System.Drawing.Size(400, 28);
            this.prblInsPriority.MinimumSize = new System.Drawing.Size(180, 28);
            this.prblInsPriority.Name = "prblInsPriority";
            this.prblInsPriority.Padding = new System.Windows.Forms.Padding(1);
            this.prblInsPriority.Size = new System.Drawing.Size(275, 28);
            this.prblInsPriority.TabIndex = 0;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.oSeparateLabel3.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.Size = new System.Drawing.Size(290, 1);
            this.oSeparateLabel3.TabIndex = 0;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("宋体", 10F);
            this.oTradeRival.InsertNullItem = true;
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RIVAL_CODE";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手";
            this.oTradeRival.Location = new System.Drawing.Point(34, 77);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(209, 28);
            this.oTradeRival.TabIndex = 2;
            this.oTradeRival.VisibleColumnNames = "RIVAL_CODE#RIVAL_NAME";
            this.oTradeRival.LockedChanged += new System.EventHandler(this.oTradeRival_LockedChanged);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.无背景;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.常规;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 124;
            this.pbOrder.TabStop = false;
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 4;
            this.nudNetPrice.Font = new System.Drawing.Font("宋体", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudNetPrice.LabelText = "净    价";
            this.nudNetPrice.LabelUnitWidth = 24;
            this.nudNetPrice.LabelWidth = 85;
            this.nudNetPrice.Location = new System.Drawing.Point(19, 242);
            this.nudNetPrice.MaxAllow = true;
            this.nudNetPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudNetPrice.Name = "nudNetPrice";
            this.nudNetPrice.NumericUpDownUnit = "元";
            this.nudNetPrice.Size = new System.Drawing.Size(208, 28);
            this.nudNetPrice.TabIndex = 8;
            this.btnOrder.SetValidateGroup(this.nudNetPrice, "");
            this.btnRisk.SetValidateGroup(this.nudNetPrice, "");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.ValueChanged += new System.EventHandler(this.nudNetPrice_ValueChanged);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // rblstYieldType
            // 
            this.rblstYieldType.Enabled = false;
            this.rblstYieldType.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rblstYieldType.LabelName = "利率类型";
            this.rblstYieldType.Location = new System.Drawing.Point(24, 308);
            this.rblstYieldType.MaximumSize = new System.Drawing.Size(500, 28);
            this.rblstYieldType.MinimumSize = new System.Drawing.Size(200, 28);
            this.rblstYieldType.Name = "rblstYieldType";
            this.rblstYieldType.RadioButtonName1 = "单利";
            this.rblstYieldType.RadioButtonName2 = "复利";
            this.rblstYieldType.Size = new System.Drawing.Size(285, 28);
            this.rblstYieldType.TabIndex = 12;
            this.rblstYieldType.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            this.rblstYieldType.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rblstYieldType_SelectValueChanged);
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rblstClearSpeed.LabelName = "清算速度";
            this.rblstClearSpeed.Location = new System.Drawing.Point(38, 176);
            this.rblstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rblstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rblstClearSpeed.Name = "rblstClearSpeed";
            this.rblstClearSpeed.RadioButtonName1 = "T+0";
            this.rblstClearSpeed.RadioButtonName2 = "T+1";
            this.rblstClearSpeed.Size = new System.Drawing.Size(271, 28);
            this.rblstClearSpeed.TabIndex = 6;
            this.rblstClearSpeed.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            this.rblstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_SelectValueChanged);
            this.rblstClearSpeed.LockStateChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_LockStateChanged);
            // 
            // nudSettleBalance
            // 
            this.nudSettleBalance.DecimalPlaces = 2;
            this.nudSettleBalance.Enabled = false;
            this.nudSettleBalance.Font = new System.Drawing.Font("宋体", 10F);
            this.nudSettleBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSettleBalance.LabelText = "结算金额";
            this.nudSettleBalance.LabelUnitWidth = 24;
            this.nudSettleBalance.LabelWidth = 80;
            this.nudSettleBalance.Location = new System.Drawing.Point(327, 111);
            this.nudSettleBalance.Name = "nudSettleBalance";
            this.nudSettleBalance.NumericUpDownUnit = "元";
            this.nudSettleBalance.Size = new System.Drawing.Size(285, 28);
            this.nudSettleBalance.TabIndex = 17;
            this.nudSettleBalance.TabStop = false;
            this.nudSettleBalance.ThousandsSeparator = true;
            this.nudSettleBalance.ValueChanged += new System.EventHandler(this.nudSettleBalance_ValueChanged);
            // 
            // lblSettleBalanceChinese
            // 
            this.lblSettleBalanceChinese.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.浅;
            this.lblSettleBalanceChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblSettleBalanceChinese.Font = new System.Drawing.Font("宋体", 10F);
            this.lblSettleBalanceChinese.Location = new System.Drawing.Point(407, 139);
            this.lblSettleBalanceChinese.Name = "lblSettleBalanceChinese";
            this.lblSettleBalanceChinese.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblSettleBalanceChinese.Size = new System.Drawing.Size(205, 28);
            this.lblSettleBalanceChinese.TabIndex = 18;
            this.lblSettleBalanceChinese.Text = "零圆整";
            this.lblSettleBalanceChinese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTotalInterest
            // 
            this.nudTotalInterest.DecimalPlaces = 2;
            this.nudTotalInterest.Enabled = false;
            this.nudTotalInterest.Font = new System.Drawing.Font("宋体", 10F);
            this.nudTotalInterest.LabelText = "应计利息";
            this.nudTotalInterest.LabelUnitWidth = 24;
            this.nudTotalInterest.LabelWidth = 80;
            this.nudTotalInterest.Location = new System.Drawing.Point(327, 77);
            this.nudTotalInterest.Name = "nudTotalInterest";
            this.nudTotalInterest.NumericEditorUnit = "元";
            this.nudTotalInterest.Size = new System.Drawing.Size(285, 28);
            this.nudTotalInterest.TabIndex = 16;
            this.nudTotalInterest.TabStop = false;
            this.nudTotalInterest.ThousandsSeparator = true;
            this.nudTotalInterest.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            // 
            // cboSettleType
            // 
            this.cboSettleType.DictionaryNo = 470023;
            this.cboSettleType.EnableLockMode = true;
            this.cboSettleType.Font = new System.Drawing.Font("宋体", 10F);
            this.cboSettleType.LabelText = "结算方式";
            this.cboSettleType.Location = new System.Drawing.Point(337, 45);
            this.cboSettleType.Name = "cboSettleType";
            this.cboSettleType.Size = new System.Drawing.Size(275, 28);
            this.cboSettleType.TabIndex = 15;
            this.cboSettleType.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboSettleType_ValueChanged);
            this.cboSettleType.LockedChanged += new System.EventHandler(this.cboSettleType_LockedChanged);
            // 
            // nudFaceBalance
            // 
            this.nudFaceBalance.Font = new System.Drawing.Font("宋体", 10F);
            this.nudFaceBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFaceBalance.LabelText = "券面总额";
            this.nudFaceBalance.LabelUnitWidth = 35;
            this.nudFaceBalance.Location = new System.Drawing.Point(337, 12);
            this.nudFaceBalance.MaxAllow = true;
            this.nudFaceBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudFaceBalance.Name = "nudFaceBalance";
            this.nudFaceBalance.NumericUpDownUnit = "个";
            this.nudFaceBalance.Size = new System.Drawing.Size(275, 28);
            this.nudFaceBalance.TabIndex = 14;
            this.nudFaceBalance.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudFaceBalance, "");
            this.btnRisk.SetValidateGroup(this.nudFaceBalance, "");
            this.nudFaceBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFaceBalance_HSValidating);
            this.nudFaceBalance.ValueChanged += new System.EventHandler(this.nudFaceBalance_ValueChanged);
            this.nudFaceBalance.Leave += new System.EventHandler(this.nudFaceBalance_Leave);
            // 
            // nudFullPrice
            // 
            this.nudFullPrice.DecimalPlaces = 4;
            this.nudFullPrice.Font = new System.Drawing.Font("宋体", 10F);
            this.nudFullPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFullPrice.LabelText = "全    价";
            this.nudFullPrice.LabelUnitWidth = 24;
            this.nudFullPrice.Location = new System.Drawing.Point(34, 342);
            this.nudFullPrice.MaxAllow = true;
            this.nudFullPrice.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudFullPrice.Name = "nudFullPrice";
            this.nudFullPrice.NumericUpDownUnit = "元";
            this.nudFullPrice.Size = new System.Drawing.Size(275, 28);
            this.nudFullPrice.TabIndex = 13;
            this.btnOrder.SetValidateGroup(this.nudFullPrice, "");
            this.btnRisk.SetValidateGroup(this.nudFullPrice, "");
            this.nudFullPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFullPrice_HSValidating);
            this.nudFullPrice.ValueChanged += new System.EventHandler(this.nudFullPrice_ValueChanged);
            this.nudFullPrice.Leave += new System.EventHandler(this.nudFullPrice_Leave);
            // 
            // nudYield
            // 
            this.nudYield.DecimalPlaces = 4;
            this.nudYield.Font = new System.Drawing.Font("宋体", 10F);
            this.nudYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudYield.LabelText = "收 益 率";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 95;
            this.nudYield.Location = new System.Drawing.Point(9, 275);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "%";
            this.nudYield.Size = new System.Drawing.Size(218, 28);
            this.nudYield.TabIndex = 10;
            this.nudYield.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudYield_HSValidating);
            this.nudYield.ValueChanged += new System.EventHandler(this.nudYield_ValueChanged);
            this.nudYield.Leave += new System.EventHandler(this.nudYield_Leave);
            // 
            // nudYieldDrift
            // 
            this.nudYieldDrift.DataRangeType = HSUCF.Controls.NumericRangeType.AllNumberAndAllowPositiveSymbol;
            this.nudYieldDrift.DecimalPlaces = 2;
            this.nudYieldDrift.Enabled = false;
            this.nudYieldDrift.Font = new System.Drawing.Font("宋体", 10F);
            this.nudYieldDrift.LabelText = "偏      离";
            this.nudYieldDrift.LabelUnitWidth = 24;
            this.nudYieldDrift.LabelWidth = 0;
            this.nudYieldDrift.Location = new System.Drawing.Point(227, 275);
            this.nudYieldDrift.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudYieldDrift.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudYieldDrift.Name = "nudYieldDrift";
            this.nudYieldDrift.NumericEditorUnit = "%";
            this.nudYieldDrift.Size = new System.Drawing.Size(82, 28);
            this.nudYieldDrift.TabIndex = 11;
            this.nudYieldDrift.TabStop = false;
            this.nudYieldDrift.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            // 
            // nudNetDrift
            // 
            this.nudNetDrift.DataRangeType = HSUCF.Controls.NumericRangeType.AllNumberAndAllowPositiveSymbol;
            this.nudNetDrift.DecimalPlaces = 2;
            this.nudNetDrift.Enabled = false;
            this.nudNetDrift.Font = new System.Drawing.Font("宋体", 10F);
            this.nudNetDrift.LabelText = "偏      离";
            this.nudNetDrift.LabelUnitWidth = 24;
            this.nudNetDrift.LabelWidth = 0;
            this.nudNetDrift.Location = new System.Drawing.Point(227, 242);
            this.nudNetDrift.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudNetDrift.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudNetDrift.Name = "nudNetDrift";
            this.nudNetDrift.NumericEditorUnit = "%";
            this.nudNetDrift.Size = new System.Drawing.Size(82, 28);
            this.nudNetDrift.TabIndex = 9;
            this.nudNetDrift.TabStop = false;
            this.nudNetDrift.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            // 
            // dtpSettleDate
            // 
            this.dtpSettleDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSettleDate.Enabled = false;
            this.dtpSettleDate.Font = new System.Drawing.Font("宋体", 10F);
            this.dtpSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSettleDate.LabelText = "结算日期";
            this.dtpSettleDate.Location = new System.Drawing.Point(34, 209);
            this.dtpSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpSettleDate.Name = "dtpSettleDate";
            this.dtpSettleDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpSettleDate.Radius = 2;
            this.dtpSettleDate.Size = new System.Drawing.Size(275, 28);
            this.dtpSettleDate.TabIndex = 7;
            this.dtpSettleDate.TabStop = false;
            this.dtpSettleDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpSettleDate.ValueChanged += new System.EventHandler(this.dtpSettleDate_ValueChanged);
            // 
            // cboInsEntDirection
            // 
            this.cboInsEntDirection.AllowEmpty = false;
            this.cboInsEntDirection.EnableLockMode = true;
            this.cboInsEntDirection.Font = new System.Drawing.Font("宋体", 10F);
            this.cboInsEntDirection.LabelText = "委托方向";
            this.cboInsEntDirection.Location = new System.Drawing.Point(34, 143);
            this.cboInsEntDirection.MarketNo = "";
            this.cboInsEntDirection.Name = "cboInsEntDirection";
            this.cboInsEntDirection.Size = new System.Drawing.Size(275, 28);
            this.cboInsEntDirection.StockTypeID = "";
            this.cboInsEntDirection.TabIndex = 5;
            this.cboInsEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsEntDirection_ValueChanged);
            this.cboInsEntDirection.LockedChanged += new System.EventHandler(this.cboInsEntDirection_LockedChanged);
            // 
            // cboInsStock
            // 
            this.cboInsStock.AllowEmpty = false;
            this.cboInsStock.AssetTypeLimit = "";
            this.cboInsStock.CaptionCode = "债券";
            this.cboInsStock.EmptyTextTip = null;
            this.cboInsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cboInsStock.Font = new System.Drawing.Font("宋体", 10F);
            this.cboInsStock.Location = new System.Drawing.Point(34, 110);
            this.cboInsStock.MarketLimit = "XSHG|XSHE";
            this.cboInsStock.MarketNo = 0;
            this.cboInsStock.Name = "cboInsStock";
            this.cboInsStock.Size = new System.Drawing.Size(275, 28);
            this.cboInsStock.StockTypeLimit = "";
            this.cboInsStock.TabIndex = 4;
            this.cboInsStock.UsableRange = O.BizControl.BaseControl.OUsableRange.净价录入;
            this.btnOrder.SetValidateGroup(this.cboInsStock, "");
            this.btnRisk.SetValidateGroup(this.cboInsStock, "");
            this.cboInsStock.HSValueChanged += new System.EventHandler(this.cboInsStock_HSValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.None;
            this.btnLinkMan.Font = new System.Drawing.Font("宋体", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(246, 77);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(319, 11);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.纵向;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 360);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // cboInsAsset
            // 
            this.cboInsAsset.AllowEmpty = false;
            this.cboInsAsset.AssetLabelText = "资产账户";
            this.cboInsAsset.ComboFund = null;
            this.cboInsAsset.ComboLabelText = "组合代码";
            this.cboInsAsset.EnableLockMode = true;
            this.cboInsAsset.Font = new System.Drawing.Font("宋体", 10F);
            this.cboInsAsset.FundID = null;
            this.cboInsAsset.Location = new System.Drawing.Point(34, 44);
            this.cboInsAsset.MarketLimit = "XSHG|XSHE";
            this.cboInsAsset.Name = "cboInsAsset";
            this.cboInsAsset.NeedCheckCreditFlag = false;
            this.cboInsAsset.OperateRight = O.BizControl.BaseControl.OperateRight.查看;
            this.cboInsAsset.Size = new System.Drawing.Size(275, 28);
            this.cboInsAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cboInsAsset, "");
            this.btnRisk.SetValidateGroup(this.cboInsAsset, "");
            this.cboInsAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsAsset_ValueChanged);
            this.cboInsAsset.LockedChanged += new System.EventHandler(this.cboInsAsset_LockedChanged);
            this.cboInsAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cboInsAsset_HSValidating);
            // 
            // cboInsFund
            // 
            this.cboInsFund.AllowEmpty = false;
            this.cboInsFund.CompanyID = null;
            this.cboInsFund.EnableLockMode = true;
            this.cboInsFund.ErrorMessage = "请选择资金账户";
            this.cboInsFund.Font = new System.Drawing.Font("宋体", 10F);
            this.cboInsFund.LabelText = "资金账户";
            this.cboInsFund.Location = new System.Drawing.Point(34, 11);
            this.cboInsFund.MarketLimit = "XSHG|XSHE";
            this.cboInsFund.Name = "cboInsFund";
            this.cboInsFund.NeedCheckCreditFlag = false;
            this.cboInsFund.OperateRight = O.BizControl.BaseControl.OperateRight.查看;
            this.cboInsFund.Size = new System.Drawing.Size(275, 28);
            this.cboInsFund.TabIndex = 0;
            this.btnOrder.SetValidateFailText(this.cboInsFund, "请选择资金账户");
            this.btnOrder.SetValidateGroup(this.cboInsFund, "");
            this.btnRisk.SetValidateGroup(this.cboInsFund, "");
            this.cboInsFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsFund_ValueChanged);
            this.cboInsFund.LockedChanged += new System.EventHandler(this.cboInsFund_LockedChanged);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnReset);
            this.pnlBtn.Controls.Add(this.btnRisk);
            this.pnlBtn.Controls.Add(this.btnOrder);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 380);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(627, 40);
            this.pnlBtn.TabIndex = 1;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.下单设置;
            this.btnSetting.Location = new System.Drawing.Point(344, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.重置;
            this.btnReset.Font = new System.Drawing.Font("宋体", 10F);
            this.btnReset.Location = new System.Drawing.Point(371, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnRisk
            // 
            this.btnRisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRisk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.测算;
            this.btnRisk.EnabledValidate = true;
            this.btnRisk.Font = new System.Drawing.Font("宋体", 10F);
            this.btnRisk.Location = new System.Drawing.Point(454, 6);
            this.btnRisk.Name = "btnRisk";
            this.btnRisk.Size = new System.Drawing.Size(76, 30);
            this.btnRisk.TabIndex = 1;
            this.btnRisk.Text = "测算";
            this.btnRisk.ValidateGroup = "";
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.下单;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOrder.Location = new System.Drawing.Point(537, 6);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.Text = "下单";
            this.btnOrder.ValidateGroup = "";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // BondOrderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BondOrderPanel";
            this.Size = new System.Drawing.Size(627, 420);
            this.pnlMain.ResumeLayout(false);
            this.pnlFee2.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.pnlFee1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private OButton btnSetting;
        private OFlatButton btnLinkMan;
        private OSeparateLabel oSeparateLabel1;
        /// <summary>
        /// Source of FundId; its ValueChanged starts the fund → asset → rival chain.
        /// </summary>
        private ComboFund cboInsFund; 
        /// <summary>
        /// Provides both AssetId and ComboId; the ComboId is the change test in
        /// cboInsAsset_ValueChanged.
        /// </summary>
        private OComboAsset cboInsAsset;
        /// <summary>
        /// Its report code and market select the bond; ClearStockCode in reset empties it.
        /// </summary>
        private ComboStockHorizontal cboInsStock;
        /// <summary>
        /// Limited to buy-out and sell-out; its value drives colors, fee and StockChanged.
        /// </summary>
        private O.FixBizCommon.ComboEntrustDirection cboInsEntDirection;
        /// <summary>
        /// Disabled for input; insClearSpeedChange sets it from the clear speed and begin date.
        /// </summary>
        private OLabelDateTimePicker dtpSettleDate;
        /// <summary>
        /// Read-only percent deviation of the net price from the quote's last price.
        /// </summary>
        private OLabelNumericEditor nudNetDrift;
        /// <summary>
        /// Read-only percent deviation of the yield from the bond's valuation yield.
        /// </summary>
        private OLabelNumericEditor nudYieldDrift;
        /// <summary>
        /// Four decimals, maximum 999; committed and linked to full price and yield on leave.
        /// </summary>
        private OLabelNumericUpDown nudNetPrice;
        /// <summary>
        /// Percent with four decimals, maximum 100; converted to a fraction for CalcFullPrice.
        /// </summary>
        private OLabelNumericUpDown nudYield;
        /// <summary>
        /// Four decimals, maximum 9999; must not round below the net price.
        /// </summary>
        private OLabelNumericUpDown nudFullPrice;
        /// <summary>
        /// Face count in steps of 10, minimum 10 by validation; FaceNumber is taken from it on
        /// leave.
        /// </summary>
        private OLabelNumericUpDown nudFaceBalance;
        private OPanel pnlMain;
        private OPanel pnlBtn;
        /// <summary>
        /// Disabled while an order is pending, and re-enabled by the presenter callbacks.
        /// </summary>
        private OFlatButtonH30 btnOrder;
        private OFlatButtonH30 btnRisk;
        private OFlatButtonH30 btnReset;

        /// <summary>
        /// The dictionary value's single character becomes FirstSettleType.
        /// </summary>
        private ComboDictionary cboSettleType;
        private OLabelNumericEditor nudTotalInterest;
        /// <summary>
        /// Disabled for input; CalcSettleBlance writes it, and its change refreshes the fee.
        /// </summary>
        private OLabelNumericUpDown nudSettleBalance;
        private OLabel lblSettleBalanceChinese;
        /// <summary>
        /// Index 0 is T+0 and any other index is T+1 in insClearSpeedChange and EnableCheck.
        /// </summary>
        private ODoubleRadioButton rblstClearSpeed;
        /// <summary>
        /// Disabled by default; SetYieldType enables it only for bonds whose operation types allow
        /// a choice.
        /// </summary>
        private ODoubleRadioButton rblstYieldType;
        /// <summary>
        /// Used only when the trader feature is on; filtered by combination in insAssetChange.
        /// </summary>
        private ComboTrader cboTrader;
        private ComboRemark cboInsRemark;
        private OPanel pnlFee;
        private OSeparateLabel oSeparateLabel3;
        private InsPriRadioBtnList prblInsPriority;
        private OPanel pnlFee1;
        /// <summary>
        /// Filled by UpdateFee; its value is copied into TotalFee during stockInsCheck.
        /// </summary>
        private OLabelNumericUpDown nudTotalFee;
        private OPictureBox pbOrder;
        private O.FixBizCommon.OTradeRival oTradeRival;
        /// <summary>
        /// Its minimum and value follow the market business date; hidden when date entry is
        /// disabled.
        /// </summary>
        private OLabelDateTimePicker dtpTradeDate;
        /// <summary>
        /// Holds the trader, remark and fee rows that locationChange rearranges.
        /// </summary>
        private OPanel pnlFee2;
        #endregion
    }
}
