/*
 * Loads a bank bond instruction into an editable bond order and keeps net price, full price,
 * yield, face amount and settlement amount consistent while the user edits. SetConfirmPanel loads
 * the bond caches and the per-unit accrued interest, then sets controls whose ValueChanged
 * handlers copy each value into the shared localBondIns order. The Leave handlers round the typed
 * value, recalculate the linked prices when NeedUnion is on, and end in CalcSettleBlance, which
 * all read the same interest field. btnConfirm_Click runs the confirmation checks, disables itself
 * and hands localBondIns to the presenter. The presenter answers through ConfirmResult, FailHandle
 * or OrderRiskConfirm, each of which marshals to the UI thread and re-enables the button where
 * needed. Public events tell the host about asset, stock, clearing speed, yield, close and
 * finished changes.
 */
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 债券交易面板
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class BondConfirmPanel : OUserControl, IBondConfirmView
    {
        #region 字段
        /// <summary>
        /// Market number used for every bond cache lookup in this panel and for the stock and
        /// direction filters set in InitView. It is converted to a string where the selectors
        /// expect text.
        /// </summary>
        private const int BondMarketNo = 5;
        /// <summary>
        /// Direction codes compared against localBondIns.EntrustDirection in SetColor, the
        /// instruction-price prompt and the balance warning. InitView limits the direction selector
        /// to exactly these two values.
        /// </summary>
        private const int EntrustDirectionBankBuy = 3;
        private const int EntrustDirectionBankSell = 4;

        /// <summary>
        /// Assigned only outside design mode, so every path that calls the presenter assumes the
        /// panel is running.
        /// </summary>
        private IBondConfirmPresenter localPres;
        /// <summary>
        /// Bond attributes for the loaded instruction, assigned in SetConfirmPanel and null before
        /// that. The yield drift, the maturity prompts and the yield-type rule read it, while
        /// CalcSettleBlance and GetYieldType treat null as no bond.
        /// </summary>
        private IBondQueryCache bondPropertyCache;
        /// <summary>
        /// Quote entry whose LastPrice is the base of the net-price drift. It is also assigned in
        /// SetConfirmPanel.
        /// </summary>
        private IStockQueryCache bankStockCache;
        /// <summary>
        /// Accrued interest per face unit for the settlement date, set once in SetConfirmPanel and
        /// 0 before that. It links net and full price and feeds total interest.
        /// </summary>
        private double interest;
        /// <summary>
        /// Counterparty number copied from the loaded instruction.
        /// </summary>
        private int _rivalNo;

        /// <summary>
        /// Single order object for the panel's lifetime. Handlers write into it field by field, and
        /// the same instance is passed to BondConfirm. Fields that a new instruction does not
        /// overwrite keep their earlier values.
        /// </summary>
        private BondOrderIn localBondIns;
        #endregion

        #region 控件

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private OPanel pnlMain;
        private ComboFund cboInsFund;
        private OComboAsset cboInsAsset;
        private OSeparateLabel oSeparateLabel1;
        private OFlatButton btnLinkMan;
        private ComboStockHorizontal cboInsStock;
        private ComboEntrustDirection cboInsEntDirection;
        private OLabelDateTimePicker dtpSettleDate;
        /// <summary>
        /// Read-only display of how far the net price is from the last price, as a percent.
        /// </summary>
        private OLabelNumericEditor nudNetDrift;
        /// <summary>
        /// Read-only display of how far the yield is from the valuation yield, as a percent.
        /// </summary>
        private OLabelNumericEditor nudYieldDrift;
        private OLabelNumericUpDown nudNetPrice;
        private OLabelNumericUpDown nudYield;
        private OLabelNumericUpDown nudFullPrice;
        /// <summary>
        /// Face amount in units. Its increment of 10 is also the step used by faceBalanceLeave and
        /// the minimum enforced by its validator.
        /// </summary>
        private OLabelNumericUpDown nudFaceBalance;
        private ComboDictionary cboSettleType;
        private OLabelNumericEditor nudTotalInterest;
        /// <summary>
        /// Disabled, so it is only ever set by CalcSettleBlance. Its ValueChanged keeps the order
        /// and the amount-in-words label in step.
        /// </summary>
        private OLabelNumericUpDown nudSettleBalance;
        private OLabel lblSettleBalanceChinese;
        private OPanel pnlBtn;
        private ODoubleRadioButton rblstClearSpeed;
        private OFlatButtonH30 btnEsc;
        private OFlatButtonH30 btnConfirm;
        private OLabelTextBox txtInsRemark;
        private ODoubleRadioButton rblstYieldType;
        private OLabelTextBox txtOutDealNo;
        private ComboRemark cboTradeRemark;
        private OSeparateLabel oSeparateLabel3;
        private OLabelNumericUpDown nudTotalFee;
        private OPictureBox pbOrder;
        private OButton oButton1;
        private OTradeRival oTradeRival;
        #endregion

        #region 构造

        public BondConfirmPanel()
        {
            // The order object is created before InitializeComponent, because handlers wired there
            // write into it.
            localBondIns = new BondOrderIn();
            InitializeComponent();
            // The presenter is created only at run time, and OnLoad skips setup at design time as
            // well.
            if (!FormHelper.IsDesignMode())
            {
                localPres = new BondConfirmPresenter(this);
            }
        }

        #region PanelControl Load

        /// <summary>
        /// Setup runs on first load rather than in the constructor, so the skin image, selector
        /// filters and option state are applied once the control is being shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            GetImageFile();
            // InitView must run before an instruction is loaded. Otherwise the stock and direction
            // selectors would not yet be limited to the bond market.
            InitView();
            ConfirmOptionLoad();
        }
        #endregion

        #region InitView

        /// <summary>
        /// Puts filters on the selectors and then refreshes them, so each list is rebuilt with its
        /// limits in place.
        /// </summary>
        private void InitView()
        {
            cboInsFund.RefreshData();
            // The counterparty selector is keyed by code and shows code and name columns. This
            // repeats what the designer already set.
            oTradeRival.KeyName = "RivalCode";
            oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            cboInsStock.MarketLimit = BondMarketNo.ToString();
            cboInsStock.StockTypeLimit = "BOND";
            cboInsEntDirection.MarketNo = BondMarketNo.ToString();
            // Only the bank buy and bank sell directions are offered, and both are limited to the
            // bond market number.
            cboInsEntDirection.Includes = string.Concat(EntrustDirectionBankBuy, ",", EntrustDirectionBankSell);
            // Refreshed after Includes and MarketNo are set, so only the two bank directions are
            // loaded.
            cboInsEntDirection.RefreshData();
            cboSettleType.RefreshData();
            // Picks the first settlement type as the default until an instruction supplies its
            // own.
            cboSettleType.SelectedIndex = 0;
        }
        #endregion

        #region GetImageFile

        private void GetImageFile()
        {
            // Only the picture's skin image is chosen here. The image itself comes from the skin
            // manager.
            pbOrder.ImageStyle = OSkinManager.ImageSetEnum.BondOrder;
        }
        #endregion

        #endregion

        #region 事件
        #region AssetChanged

        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);

        /// <summary>
        /// Backing delegate for AssetChanged. insAssetChange checks it for null before raising, so
        /// the event is optional for the host.
        /// </summary>
        private AssetChangedEventHandler _assetChanged;

        /// <summary>
        /// The accessors only forward to the backing field. Subscribers are called in the order
        /// they were added.
        /// </summary>
        public event AssetChangedEventHandler AssetChanged
        {
            add
            {
                _assetChanged += value;
            }
            remove
            {
                _assetChanged -= value;
            }
        }
        #endregion

        #region StockChanged

        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);

        /// <summary>
        /// Raised by insStockChange and insDirectChange with the combination, bond code, market and
        /// direction taken from localBondIns.
        /// </summary>
        private StockChangeEventHandler _stockChanged;

        public event StockChangeEventHandler StockChanged
        {
            add
            {
                _stockChanged += value;
            }
            remove
            {
                _stockChanged -= value;
            }
        }
        #endregion

        #region DialogClosed

        public delegate void DialogCloseHandler(object sender);

        /// <summary>
        /// Raised only by the Cancel button. The panel's own state is left untouched.
        /// </summary>
        private DialogCloseHandler _dialogClosed;

        public event DialogCloseHandler DialogClosed
        {
            add { _dialogClosed += value; }
            remove { _dialogClosed -= value; }
        }
        #endregion

        #region ConfirmFinishedEvent
        /// <summary>
        /// Raised with a null EventArgs, and only after a result whose ErrorNo is 0.
        /// </summary>
        public event Action<object, EventArgs> ConfirmFinishedEvent;
        #endregion

        #region ClearSpeedChanged

        public delegate void ClearSpeedChangedEventHandler(object sender, ClearSpeedEventArgs args);

        /// <summary>
        /// Raised with a null sender, carrying the current per-unit interest, after the stock, the
        /// clearing speed or a loaded instruction changes.
        /// </summary>
        private ClearSpeedChangedEventHandler _clearSpeedChanged;

        public event ClearSpeedChangedEventHandler ClearSpeedChanged
        {
            add
            {
                _clearSpeedChanged += value;
            }
            remove
            {
                _clearSpeedChanged -= value;
            }
        }
        #endregion

        #region YieldChanged

        public delegate void YieldChangedEventHandler(object sender, YieldEventArgs args);

        /// <summary>
        /// Raised with a null sender whenever the yield is recalculated or left. It is also raised
        /// once when an instruction is loaded.
        /// </summary>
        private YieldChangedEventHandler _yieldChanged;

        public event YieldChangedEventHandler YieldChanged
        {
            add
            {
                _yieldChanged += value;
            }
            remove
            {
                _yieldChanged -= value;
            }
        }
        #endregion

        #region 控件事件

        #region dtpSettleDate_ValueChanged

        /// <summary>
        /// Every programmatic date change, from SetConfirmPanel or insClearSpeedChange, passes
        /// through here. That keeps SettleDate in the int date form used by the yield and interest
        /// calculations.
        /// </summary>
        private void dtpSettleDate_ValueChanged(object sender, EventArgs e)
        {
            localBondIns.SettleDate = dtpSettleDate.Value.DateToInt();
        }
        #endregion

        #region cboInsFund_ValueChanged

        private void cboInsFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The fund id is compared first, so setting the same fund again does not refresh the
            // asset list.
            if (localBondIns.FundId != Convert.ToInt32(cboInsFund.Value))
            {
                insFundChange();
            }
        }
        #endregion

        #region cboInsFund_LockedChanged

        /// <summary>
        /// The lock states cascade. Unlocking the fund unlocks the asset. Locking the asset locks
        /// the fund, and unlocking it unlocks the counterparty. Locking the counterparty locks the
        /// asset.
        /// </summary>
        private void cboInsFund_LockedChanged(object sender, EventArgs e)
        {
            // The lock state is kept on the shared last-record entity, so it is remembered for the
            // next order.
            BondLastRecordEntity.Instance.FundIsLocked = cboInsFund.IsLocked;
            if (!cboInsFund.IsLocked)
            {
                cboInsAsset.IsLocked = false;
            }
        }
        #endregion

        #region cboInsAsset_ValueChanged

        private void cboInsAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The compared value is the combination id, so an asset change that keeps the same
            // combination does not clear the amounts.
            if (localBondIns.CombiId != cboInsAsset.ComboId)
            {
                insAssetChange();
            }
        }
        #endregion

        #region cboInsAsset_LockedChanged

        private void cboInsAsset_LockedChanged(object sender, EventArgs e)
        {
            // Remembered like the fund lock. The cascade then pushes this lock to its neighbours.
            BondLastRecordEntity.Instance.AssetIsLocked = cboInsAsset.IsLocked;
            if (cboInsAsset.IsLocked)
            {
                cboInsFund.IsLocked = true;
            }
            else
            {
                // Unlocking the asset releases the counterparty lock too. Together with the fund
                // handler, unlocking the fund frees all three.
                oTradeRival.IsLocked = false;
            }
        }
        #endregion

        #region oTradeRival_LockedChanged

        private void oTradeRival_LockedChanged(object sender, EventArgs e)
        {
            // Locking the counterparty locks the asset, which in turn locks the fund through
            // cboInsAsset_LockedChanged.
            BondLastRecordEntity.Instance.TradeRivalLocked = oTradeRival.IsLocked;
            if (oTradeRival.IsLocked)
            {
                cboInsAsset.IsLocked = true;
            }
        }
        #endregion

        #region oTradeRival_HSValidating

        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The counterparty is required. An empty value fails validation and puts the label
            // text in front of the generic empty-value message.
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                e.ErrorMessage = oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }
        #endregion

        #region txtOutDealNo_HSValidating

        private void txtOutDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }
        #endregion

        #region oTradeRival_ValueChanged

        /// <summary>
        /// RivalNo follows the selected item. An empty value also clears the code and the contact.
        /// A new non-empty code resets the contact through insTradeRivalChange.
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            // If the selected item is not a TradeRival, the cast gives null and RivalNo falls back
            // to 0.
            TradeRival rival = oTradeRival.GetSelectItem() as TradeRival;
            if (rival == null)
            {
                localBondIns.RivalNo = 0;
            }
            else
            {
                localBondIns.RivalNo = rival.RivalId;
            }
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                localBondIns.RivalCode = string.Empty;
                ResetLinkMan();
            }
            // Comparing with the stored code stops a re-selection of the same counterparty from
            // clearing an already chosen contact.
            if (!string.IsNullOrEmpty(oTradeRival.Value)
                && oTradeRival.Value != localBondIns.RivalCode)
            {
                insTradeRivalChange();
            }
        }
        #endregion

        #region cboInsStock_ValueChanged
        #region cboInsStock_SelectValueChanged

        private void cboInsStock_HSValueChanged(object sender, EventArgs e)
        {
            // The code is compared so that re-raising the same bond does not reset the prices the
            // user typed.
            if (localBondIns.StockCode != cboInsStock.StockCode)
            {
                insStockChange();
            }
        }
        #endregion
        #endregion

        #region cboInsEntDirection_ValueChanged

        private void cboInsEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The colours are updated before insDirectChange, so the editors show the new side
            // before listeners hear of the change.
            SetColor();
            insDirectChange();
        }
        #endregion

        #region cboInsEntDirection_LockedChanged

        private void cboInsEntDirection_LockedChanged(object sender, EventArgs e)
        {
            // Only the lock state is remembered. The direction value itself is stored by
            // insDirectChange.
            BondLastRecordEntity.Instance.EntDirectionLocked = cboInsEntDirection.IsLocked;
        }
        #endregion

        #region rblstClearSpeed_LockStateChanged

        private void rblstClearSpeed_LockStateChanged(object sender, EventArgs e)
        {
            // Stores a lock flag on the last-record entity for the clearing speed.
            BondLastRecordEntity.Instance.ClearSpeedLocked = oTradeRival.IsLocked;
        }
        #endregion

        #region rblstClearSpeed_SelectValueChanged

        private void rblstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            // A speed change moves the settlement date and reprices through insClearSpeedChange.
            insClearSpeedChange();
        }
        #endregion

        #region nudNetPrice_Leave

        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            // Leaving the net price is the point where rounding and the linked full-price and
            // yield recalculation happen.
            netPriceLeave();
        }
        #endregion

        #region nudNetPrice_ValueChanged

        private void nudNetPrice_ValueChanged(object sender, EventArgs e)
        {
            // The drift is a percent of the last price. For example, last 100 with net 101 gives
            // 0.0100 × 100 = 1.00. When there is no stock or no positive last price, the drift
            // shows 0.
            IStockCache localStock = GContext.Get<IClientCacheReader>().Stock.GetPK(localBondIns.StockCode, localBondIns.MarketNo, false);
            if (localStock != null && bankStockCache.LastPrice > 0)
            {
                Double netVal = Convert.ToDouble(nudNetPrice.Value);
                nudNetDrift.Value = Convert.ToDecimal(NumberHelper.DoubleDivision(netVal - bankStockCache.LastPrice, bankStockCache.LastPrice, 4, RoundMode.Round) * 100);
            }
            else
            {
                nudNetDrift.Value = 0;
            }
            // InsPrice follows every change unrounded. netPriceLeave later rounds it to 4 places
            // and writes it back.
            localBondIns.InsPrice = nudNetPrice.ToDouble();
        }
        #endregion

        #region nudNetPrice_HSValidating
        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A cleared or zero net price fails with the net-price message. Negative values fail
            // the same way.
            if (nudNetPrice.Value <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }
        #endregion
        #region nudYield_HSValidating

        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }
        #endregion

        #region nudYield_ValueChanged

        private void nudYield_ValueChanged(object sender, EventArgs e)
        {
            // With no bond loaded, nothing is computed and Yield is not stored.
            if (string.IsNullOrEmpty(localBondIns.StockCode))
            {
                return;
            }
            // The drift is computed only when a positive valuation yield exists. Otherwise it
            // shows 0, which avoids dividing by zero.
            if (bondPropertyCache.ValuateYieldRate > 0)
            {
                // ValuateYieldRate is a fraction, while the editor holds a percent. For example, a
                // valuation of 0.03 with a typed 3.5 gives (3.5 − 3) / 0.03 = 16.67, a percent of
                // the valuation yield.
                nudYieldDrift.Value =
                    Convert.ToDecimal(
                        (Convert.ToDouble(nudYield.Value) - bondPropertyCache.ValuateYieldRate * 100) / bondPropertyCache.ValuateYieldRate);
            }
            else
            {
                nudYieldDrift.Value = 0;
            }
            // Yield is stored on every change. yieldLeave also stores it before repricing.
            localBondIns.Yield = nudYield.ToDouble();
        }
        #endregion

        #region nudYield_Leave

        private void nudYield_Leave(object sender, EventArgs e)
        {
            yieldLeave();
        }
        #endregion

        #region rblstYieldType_SelectValueChanged

        private void rblstYieldType_SelectValueChanged(object sender, EventArgs e)
        {
            yieldTypeChange();
        }
        #endregion

        #region nudFullPrice_ValueChanged

        private void nudFullPrice_ValueChanged(object sender, EventArgs e)
        {
            // FullPrice follows the editor unrounded until fullPriceLeave rounds it.
            localBondIns.FullPrice = nudFullPrice.ToDouble();
        }
        #endregion

        #region nudFullPrice_Leave

        private void nudFullPrice_Leave(object sender, EventArgs e)
        {
            // Leaving the full price derives the net price and yield from it when NeedUnion is on.
            fullPriceLeave();
        }
        #endregion

        #region nudFullPrice_HSValidating

        private void nudFullPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Both prices are compared at 4 places, so a full price below the net price fails
            // validation, while equal prices pass.
            if (GetRoundValue(nudFullPrice.ToDouble(), 4) < GetRoundValue(nudNetPrice.ToDouble(), 4))
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }
        #endregion

        #region nudFaceBalance_ValueChanged

        private void nudFaceBalance_ValueChanged(object sender, EventArgs e)
        {
            // Each change recomputes total interest and the settlement amount, not only on Leave.
            faceBalanceChange();
        }
        #endregion

        #region nudFaceBalance_Leave

        private void nudFaceBalance_Leave(object sender, EventArgs e)
        {
            // On Leave, the typed amount is normalised and capped at what the instruction still
            // has open.
            faceBalanceLeave();
        }
        #endregion

        #region nudFaceBalance_HSValidating

        private void nudFaceBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // The minimum face amount is 10 units, which matches the editor's increment.
            if (nudFaceBalance.Value < 10)
            {
                e.ErrorMessage = Resources.BondFaceBalanceMinTip;
                e.Result = false;
            }
        }
        #endregion

        #region cboSettleType_ValueChanged

        private void cboSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // The settlement type is stored as a single char and also remembered in the
            // last-record entity for the next order.
            localBondIns.FirstSettleType = Convert.ToChar(cboSettleType.Value);
            // Stored as text, so the next order can preselect the same settlement type.
            BondLastRecordEntity.Instance.LastSettleType = localBondIns.FirstSettleType.ToString();
        }
        #endregion

        #region cboSettleType_Locked

        private void cboSettleType_LockedChanged(object sender, EventArgs e)
        {
            // The settlement type's lock state is remembered for the next order.
            BondLastRecordEntity.Instance.SettleTypeLocked = cboSettleType.IsLocked;
        }
        #endregion

        #region nudSettleBalance_ValueChanged

        private void nudSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            // Stores the settlement amount as shown, already rounded to 2 places by
            // CalcSettleBlance.
            localBondIns.SettleBalance = nudSettleBalance.ToDouble();
            // Shows the same amount in words with the yuan unit, refreshed on every change of the
            // amount.
            lblSettleBalanceChinese.Text = ChineseNumberHelper.DisplayValue(nudSettleBalance.Value, DisplayType.Money, Resources.Yuans);
        }
        #endregion

        #region btnLinkMan_Click

        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            // Without a counterparty code there is no list of contacts to choose from, so the
            // click does nothing.
            if (string.IsNullOrEmpty(localBondIns.RivalCode))
            {
                return;
            }
            // The linkman form is opened only when a counterparty code is set. When the dialog is
            // cancelled, the previous contact text is kept unless that contact no longer exists.
            GContext.Get<IClientCacheReader>().TradeRival.GetPK(localBondIns.RivalNo, true);
            // The contact form is keyed by the counterparty code stored in the order.
            RivalTraderForm linkmanForm = new RivalTraderForm(localBondIns.RivalCode);
            if (linkmanForm.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // The id from the form replaces LinkManNo, even when it is the no-contact value
                // −1.
                localBondIns.LinkManNo = linkmanForm.GetLinkManId();
                if (localBondIns.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    // A returned id of -1 means no contact. Any other id is looked up for its
                    // name.
                    btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localBondIns.LinkManNo, false).Linkman;
                }
            }
            else
            {
                // On cancel, the currently stored id is looked up again. Only when it no longer
                // resolves is the button text reset, and the id itself is kept.
                ITradeRivalLinkmanCache cache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localBondIns.LinkManNo, false);
                if (cache == null || cache.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The form is disposed on both the OK and the cancel path.
            linkmanForm.Dispose();
        }
        #endregion

        #region btnConfirm_Click

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Taking focus first makes the focused editor raise Leave, so a half-typed price,
            // yield or face amount is rounded and its linked fields recalculated before the checks
            // read them.
            btnConfirm.Focus();
            if (!stockConfirmCheck())
            {
                return;
            }
            if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.ConfirmOrderTitle, FocusedMessageBoxButton.No, true, GetConfirmMessage(), false))
            {
                return;
            }
            // The button stays disabled from here until ConfirmResult, InnerFailHandle or a failed
            // OrderRiskConfirm turns it back on, so one submit cannot be sent twice while the
            // presenter is still working.
            btnConfirm.Enabled = false;
            // The selected item is read again here, because the history keeps id, name and code,
            // which localBondIns does not all hold.
            TradeRival tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            // The counterparty is added to the history list at most once per rival id. The list is
            // saved on every confirm, even when nothing was added.
            if (tradeRivalCache != null && !TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(p => p.RivalId == tradeRivalCache.RivalId))
            {
                TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival
                {
                    RivalId = tradeRivalCache.RivalId,
                    RivalName = tradeRivalCache.RivalName,
                    RivalCode = tradeRivalCache.RivalCode,
                });
            }
            TradeRivalHistoryItem.Instance.Save();
            // The presenter gets the shared order object itself, with the values collected by the
            // checks above.
            localPres.BondConfirm(localBondIns);
        }
        #endregion

        #region btnEsc_Click

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Cancel only tells the host. Closing or hiding the panel is left to the subscriber.
            if (_dialogClosed != null)
            {
                _dialogClosed(this);
            }
        }
        #endregion

        #region oButton1_Click

        private void oButton1_Click(object sender, EventArgs e)
        {
            // The parameter form is a shared instance that is disposed after each showing.
            if (BondConfirmParamForm.Instance.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // Options are saved only when the dialog ends with OK. Cancel leaves the stored
                // parameters as they were.
                localPres.ConfirmOptionSave(BondTradeParam.Instance);
            }
            // Disposed after every showing, whatever the result.
            BondConfirmParamForm.Instance.Dispose();
        }
        #endregion
        #endregion

        public void PositionDoubleClick(BondPositionEntity args)
        {
            // A null position is ignored.
            if (args == null)
            {
                return;
            }
            // Double-clicking a position selects that bond, clears its prices and switches the
            // direction to sell, then moves focus to the net price.
            IStockCache localStock = GContext.Get<IClientCacheReader>().Stock.GetPK(args.BondCode, BondMarketNo, false);
            // A bond missing from the stock cache, or present only as a null object, leaves the
            // panel unchanged.
            if (localStock == null || localStock.IsNull())
            {
                return;
            }
            cboInsStock.SelectedStockCache = localStock;
            // Called directly after the selection, so prices are cleared and StockChanged and
            // ClearSpeedChanged are raised for the new bond.
            insStockChange();
            // Setting the value string runs the direction handler, which recolours the editors and
            // raises StockChanged when a combination is set.
            cboInsEntDirection.Value = EntrustDirectionBankSell.ToString();
            nudNetPrice.Focus();
        }

        #endregion

        #region 私有方法

        #region 界面转换成对象
        #region insFundChange

        /// <summary>
        /// 基金信息变更
        /// </summary>
        private void insFundChange()
        {
            // The fund id from the selector value is stored before anything depends on it.
            localBondIns.FundId = Convert.ToInt32(cboInsFund.Value);
            // Only a positive fund id narrows and refreshes the asset list. An id of 0 leaves the
            // list as it was.
            if (localBondIns.FundId > 0)
            {
                cboInsAsset.FundID = localBondIns.FundId.ToString();
                cboInsAsset.RefreshData();
            }
        }
        #endregion

        #region insAssetChange

        /// <summary>
        /// 账户（或组合）变更
        /// </summary>
        private void insAssetChange()
        {
            // Changing the account clears the face amount, interest and settlement amount, so none
            // carries over to another account.
            localBondIns.AssetId = Convert.ToInt32(cboInsAsset.AssetId);
            localBondIns.CombiId = Convert.ToInt32(cboInsAsset.ComboId);
            // Listeners get the fund, asset and combination together, so they can reload what
            // depends on the account.
            if (_assetChanged != null)
            {
                _assetChanged(this,
                    new AssetCombiEventArgs() { FundId = localBondIns.FundId, AssetId = localBondIns.AssetId, CombiId = localBondIns.CombiId });
            }
            // The on-screen editors are cleared here, and FaceNumber and SettleBalance are zeroed
            // in the order below. TotalInterest is not reset in the order.
            nudFaceBalance.Clear();
            nudTotalInterest.Clear();
            nudSettleBalance.Clear();
            localBondIns.FaceNumber = 0;
            localBondIns.SettleBalance = 0;
        }
        #endregion

        #region insTradeRivalChange

        /// <summary>
        /// 交易对手变更
        /// </summary>
        private void insTradeRivalChange()
        {
            // The contact is cleared first, so it is always reset, even when the new item cannot
            // be read as a counterparty.
            ResetLinkMan();
            TradeRival rival = oTradeRival.GetSelectItem() as TradeRival;
            if (rival == null)
            {
                // A value that is not a TradeRival leaves the order with no counterparty code,
                // which later disables the contact button's action.
                localBondIns.RivalCode = string.Empty;
                return;
            }
            localBondIns.RivalCode = rival.RivalCode;
        }
        #endregion

        #region ResetLinkMan

        /// <summary>
        /// Here 0 means no contact in the order. The contact form uses −1 for the same case.
        /// </summary>
        private void ResetLinkMan()
        {
            localBondIns.LinkManNo = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }
        #endregion

        #region insStockChange

        /// <summary>
        /// 证券代码变更
        /// </summary>
        private void insStockChange()
        {
            // A selection with no report code is ignored and leaves the current bond data in
            // place.
            if (string.IsNullOrEmpty(cboInsStock.Stock.ReportCode))
            {
                return;
            }
            // The order takes its bond fields from the stock cache entry for the selected report
            // code and market.
            localBondIns.StockUpdate(GContext.Get<IClientCacheReader>().Stock.GetPK(cboInsStock.Stock.ReportCode, cboInsStock.Stock.MarketNo, false));
            // Prices are cleared only after the bond fields are updated, so nothing from the
            // previous bond reaches the new one.
            ResetPriceNumber();
            // Decides whether the yield-type choice is available for this bond and sets YieldType
            // to match.
            GetYieldType();
            // The clearing-speed event is raised after the stock change as well, so listeners get
            // the current interest again.
            if (_stockChanged != null)
            {
                // Raised after the reset, so listeners see the new bond with empty prices.
                _stockChanged(this, new StockChangeEventArgs() { CombiId = localBondIns.CombiId, ReportCode = localBondIns.StockCode, MarketNo = localBondIns.MarketNo, EntrustDirection = localBondIns.EntrustDirection });
            }
            if (_clearSpeedChanged != null)
            {
                _clearSpeedChanged(null, new ClearSpeedEventArgs() { BondInterest = interest });
            }
        }
        #endregion

        #region insDirectChange

        /// <summary>
        /// 交易方向变更
        /// </summary>
        private void insDirectChange()
        {
            // The stock-change event is raised only once both a combination and a bond are set.
            localBondIns.EntrustDirection = Convert.ToInt32(cboInsEntDirection.Value);
            if (_stockChanged != null)
            {
                // Without a positive combination id or a bond code, listeners would get an
                // incomplete key, so the event is skipped.
                if (localBondIns.CombiId <= 0 || string.IsNullOrEmpty(localBondIns.StockCode))
                {
                    return;
                }
                _stockChanged(this, new StockChangeEventArgs() { CombiId = localBondIns.CombiId, ReportCode = localBondIns.StockCode, MarketNo = localBondIns.MarketNo, EntrustDirection = localBondIns.EntrustDirection });
            }
        }
        #endregion

        #region insClearSpeedChange

        /// <summary>
        /// Clearing speed 0 settles on the instruction's begin date, and any other speed settles on
        /// the next trade date after it. Setting the date updates SettleDate through its handler
        /// before netPriceLeave reprices with it.
        /// </summary>
        private void insClearSpeedChange()
        {
            // The speed comes from the radio item index: 0 for the first option and 1 for the
            // second.
            localBondIns.ClearSpeed = rblstClearSpeed.ItemValue;
            if (localBondIns.ClearSpeed == 0)
            {
                // At speed 0, the settlement date equals the instruction's begin date.
                dtpSettleDate.Value = FormHelper.IntToDate(localBondIns.InsBeginDate);
            }
            else
            {
                // Otherwise it is the next trade date after the begin date, taken from
                // BankCommonPresenter with a step of 1.
                dtpSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(localBondIns.InsBeginDate, 1));
            }
            if (_clearSpeedChanged != null)
            {
                // Raised after the date change and before repricing, with the interest already
                // held.
                _clearSpeedChanged(null, new ClearSpeedEventArgs() { BondInterest = interest });
            }
            // Repricing runs last, so the yield is recomputed for the new SettleDate.
            netPriceLeave();
        }

        #endregion
        #region netPriceLeave

        /// <summary>
        /// The net price is rounded to 4 places, away from zero, and written back. When NeedUnion
        /// is set, the full price becomes net + round4(interest). For example, 99.5 + 1.2346 =
        /// 100.7346. The yield is then recomputed from that full price, and CalcYield's fraction is
        /// scaled by 100 to a percent.
        /// </summary>
        private void netPriceLeave()
        {
            // Rounded to 4 places away from zero. For example, 99.12345 becomes 99.1235.
            localBondIns.InsPrice = Math.Round(nudNetPrice.ToDouble(), 4, MidpointRounding.AwayFromZero);
            // Writing the value back runs nudNetPrice_ValueChanged, which refreshes the net drift
            // for the rounded price.
            nudNetPrice.Value = Convert.ToDecimal(localBondIns.InsPrice);
            if (BondTradeParam.Instance.NeedUnion)
            {
                nudFullPrice.Value = Convert.ToDecimal(GetRoundValue(nudNetPrice.ToDouble() + GetRoundValue(interest, 4), 4));
                localBondIns.FullPrice = nudFullPrice.ToDouble();
                // CalcYield returns a fraction, and the editor shows a percent. For example,
                // 0.0352 becomes 3.52.
                nudYield.Value =
                    Convert.ToDecimal(BankCommonPresenter.CalcYield(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate,
                                                nudFullPrice.ToDouble(), localBondIns.YieldType)) * 100;
                // The yield is read back from the editor, so the order keeps the value the editor
                // accepted.
                localBondIns.Yield = nudYield.ToDouble();
                if (_yieldChanged != null)
                {
                    _yieldChanged(null, new YieldEventArgs() { yield = nudYield.ToDouble() });
                }
            }
            // The settlement amount is recomputed even when NeedUnion is off, because the net
            // price may have been rounded.
            CalcSettleBlance();
        }
        #endregion

        #region yieldLeave

        /// <summary>
        /// This works in the opposite direction to netPriceLeave: the yield percent is divided by
        /// 100 to get the full price, and the net price is the full price minus round4(interest).
        /// The settlement amount is always recomputed, linked or not.
        /// </summary>
        private void yieldLeave()
        {
            // The typed yield is stored as a percent. It is divided by 100 only when passed to
            // CalcFullPrice.
            localBondIns.Yield = nudYield.ToDouble();
            if (_yieldChanged != null)
            {
                _yieldChanged(null, new YieldEventArgs() { yield = nudYield.ToDouble() });
            }
            if (BondTradeParam.Instance.NeedUnion)
            {
                // The percent is turned into a fraction for the calculation. For example, 3.52
                // becomes 0.0352.
                nudFullPrice.Value = Convert.ToDecimal(BankCommonPresenter.CalcFullPrice(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate, localBondIns.Yield / 100, localBondIns.YieldType));
                localBondIns.FullPrice = nudFullPrice.ToDouble();
                // The net price is the full price minus the interest rounded to 4 places. For
                // example, 100.7346 − 1.2346 = 99.5000.
                nudNetPrice.Value = Convert.ToDecimal(GetRoundValue(nudFullPrice.ToDouble() - GetRoundValue(interest, 4), 4));
                localBondIns.InsPrice = nudNetPrice.ToDouble();
            }
            CalcSettleBlance();
        }
        #endregion

        #region GetRoundValue

        /// <summary>
        /// Rounds ties away from zero instead of to the even digit. For example, 0.125 at 2 places
        /// gives 0.13, where the default rounding would give 0.12.
        /// </summary>
        private double GetRoundValue(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region yieldTypeChange

        /// <summary>
        /// Radio item 0 maps to YieldType '1', and any other item maps to '2'. SetYieldType applies
        /// the reverse mapping.
        /// </summary>
        private void yieldTypeChange()
        {
            // The first radio option gives type '1', and the second gives '2'.
            if (rblstYieldType.ItemValue == 0)
            {
                localBondIns.YieldType = '1';
            }
            else
            {
                localBondIns.YieldType = '2';
            }
        }
        #endregion

        #region fullPriceLeave

        /// <summary>
        /// The full price is the input here. The net price is full price − round4(interest), and
        /// the yield comes from the full price. With NeedUnion off, only the rounding and the
        /// settlement recalculation happen.
        /// </summary>
        private void fullPriceLeave()
        {
            // Rounded to 4 places away from zero and written back, so the validator and the net
            // price use the same value.
            localBondIns.FullPrice = Math.Round(nudFullPrice.ToDouble(), 4, MidpointRounding.AwayFromZero);
            nudFullPrice.Value = Convert.ToDecimal(localBondIns.FullPrice);
            if (BondTradeParam.Instance.NeedUnion)
            {
                // This is the reverse of netPriceLeave: full price − round4(interest), rounded
                // again to 4 places.
                nudNetPrice.Value = Convert.ToDecimal(GetRoundValue(nudFullPrice.ToDouble() - GetRoundValue(interest, 4), 4));
                localBondIns.InsPrice = nudNetPrice.ToDouble();
                // The yield is computed from the rounded full price stored in the order, then
                // scaled from a fraction to a percent.
                nudYield.Value = Convert.ToDecimal(BankCommonPresenter.CalcYield(localBondIns.StockCode, localBondIns.MarketNo, localBondIns.SettleDate, localBondIns.FullPrice, localBondIns.YieldType)) * 100;
                localBondIns.Yield = nudYield.ToDouble();
                if (_yieldChanged != null)
                {
                    _yieldChanged(null, new YieldEventArgs() { yield = nudYield.ToDouble() });
                }
            }
            CalcSettleBlance();
        }
        #endregion

        #region faceBalanceChange

        /// <summary>
        /// 券面总额变更
        /// </summary>
        private void faceBalanceChange()
        {
            // The editor's decimal is converted to a whole number of face units for the order.
            localBondIns.FaceNumber = Convert.ToInt64(nudFaceBalance.Value);
            CalcSettleBlance();
        }
        #endregion

        #region CalcSettleBlance

        /// <summary>
        /// Every price, yield and face-amount path ends here, so the order's total interest and
        /// settlement amount always come from the latest FaceNumber, InsPrice and interest.
        /// </summary>
        private void CalcSettleBlance()
        {
            // Starts at 0, so total interest is 0 until a bond has been loaded.
            double totalInterest = 0;
            if (bondPropertyCache != null)
            {
                // Total interest is face units × 100 × per-unit interest. For example, 10 units
                // with interest 0.25 gives 250.00. When the bond cache is missing, interest counts
                // as 0.
                totalInterest = localBondIns.FaceNumber * 100 * interest;
            }
            // Interest is rounded to 2 places before display. The settlement amount below uses the
            // unrounded total.
            nudTotalInterest.Value = Convert.ToDecimal(GetRoundValue(totalInterest, 2));
            // The settlement amount is face units × 100 × net price plus total interest, rounded
            // to 2 places. For example, 10 × 100 × 100.5 + 250 = 100750.00. Setting these editors
            // also fires nudSettleBalance_ValueChanged, which refreshes the amount written in
            // words.
            nudSettleBalance.Value = Convert.ToDecimal(GetRoundValue(localBondIns.FaceNumber * 100 * localBondIns.InsPrice + totalInterest, 2));
            // Both values are read back from the editors, so the order holds what is displayed.
            localBondIns.TotalInterest = nudTotalInterest.ToDouble();
            localBondIns.SettleBalance = nudSettleBalance.ToDouble();
        }
        #endregion

        #region faceBalanceLeave

        /// <summary>
        /// Runs on Leave and again inside stockConfirmCheck, so the amount is normalised even if
        /// the editor never lost focus.
        /// </summary>
        private void faceBalanceLeave()
        {
            long faceNum = 0;
            // The remaining amount in face units is converted to a whole number and becomes the
            // upper cap.
            long leftFaceNum = Convert.ToInt64(GetUnDealAmount(localBondIns.InsId, localBondIns.InsStockId));
            // The typed amount is normalised to the face-amount step of 10, then capped at the
            // instruction's remaining amount. If that still exceeds the editor maximum, one
            // increment is taken off.
            faceNum = NumberHelper.StockNumberFormat(Convert.ToInt64(nudFaceBalance.Value), StockNumberMode.Auto, 10);
            // For example, with 300 units still open, a typed 450 stays 450 after formatting to
            // the step of 10 and is then cut to 300.
            if (faceNum > leftFaceNum)
            {
                faceNum = leftFaceNum;
            }
            if (faceNum > nudFaceBalance.Maximum)
            {
                // One increment of 10 is taken off. For example, 99999990 + 10 over the limit
                // becomes 99999990.
                faceNum = faceNum - Convert.ToInt64(nudFaceBalance.Increment);
            }
            // Writing the value back runs faceBalanceChange, and the explicit call below
            // recomputes the same amounts again with the final value.
            nudFaceBalance.Value = Convert.ToDecimal(faceNum);
            localBondIns.FaceNumber = faceNum;
            CalcSettleBlance();
        }
        #endregion

        #region stockConfirmCheck

        /// <summary>
        /// Checks run in a fixed order: price against the instruction, face-amount normalisation,
        /// copying the text fields, maturity, then balance. Each prompt can end the submit with
        /// false.
        /// </summary>
        private bool stockConfirmCheck()
        {
            #region 买入价格判断
            // First() throws if the instruction has no stock row in the cache.
            double bankInsPrice = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.Get1(localBondIns.InsId).First().InsPrice;
            // Buying above, or selling below, the instruction price needs an extra yes from the
            // user. Any "No" in this method stops the submit.
            if (localBondIns.InsPrice > bankInsPrice && localBondIns.EntrustDirection == EntrustDirectionBankBuy)
            {
                // A buy above the instruction price needs the user's confirmation to go on.
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.UpToInsPrice))
                {
                    return false;
                }
            }
            else if (localBondIns.InsPrice < bankInsPrice && localBondIns.EntrustDirection == EntrustDirectionBankSell)
            {
                // A sell below the instruction price needs the same confirmation.
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.DownToInsPrice))
                {
                    return false;
                }
            }
            #endregion
            #region 
            // Done before the balance check, so the sell comparison and the buy amount use the
            // capped face amount.
            faceBalanceLeave();
            if (!string.IsNullOrEmpty(txtOutDealNo.Value))
            {
                // An empty box gives an empty string in the order rather than a stale number from
                // an earlier confirm.
                localBondIns.OutDealNo = txtOutDealNo.Value;
            }
            else
            {
                localBondIns.OutDealNo = string.Empty;
            }
            // The remark is taken from the combo's text, so typed text that is not a list item is
            // also sent.
            localBondIns.TradeRemark = cboTradeRemark.Text;
            // The fee is read here and added to the settlement amount in the buy balance check.
            localBondIns.TotalFee = nudTotalFee.ToDouble();
            #endregion
            #region 是否到期
            // Settling after maturity asks with one message. Maturity within 3 of the end date, in
            // the int date form, asks with another.
            if (bondPropertyCache.MaturityDate < localBondIns.SettleDate)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondExpired, bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
                {
                    return false;
                }
            }
            else if (bondPropertyCache.MaturityDate < localBondIns.InsEndDate + 3)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondWillMaturity, bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
                {
                    return false;
                }
            }
            #endregion


            // The balance warning runs only when the system parameter is on. A buy compares cash
            // available at the chosen speed with settlement plus fee. A sell compares the sellable
            // amount, held at 100 times units, with face units × 100, and the message shows it
            // back in units.
            if (PubSysParamHelper.BankInsLackAvailableEnable)
            {
                // An empty message means no warning. Directions other than the two bank codes
                // leave it empty.
                string warnMsg = string.Empty;
                if (localBondIns.EntrustDirection == EntrustDirectionBankBuy)
                {
                    // For example, settlement 100750.00 plus a fee of 50.00 against 100000.00
                    // available produces the capital warning with 100000.00.
                    IBankTradeAvailCache bankTradeAvail = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeAvail.GetPK(localBondIns.AssetId);
                    if (localBondIns.ClearSpeed == 0)
                    {
                        // Speed 0 compares with T+0 available cash, and any other speed compares
                        // with T+1.
                        if (bankTradeAvail.T0CashAvailableValue < localBondIns.SettleBalance + localBondIns.TotalFee)
                        {
                            warnMsg = string.Format(Resources.UseCapital, bankTradeAvail.T0CashAvailableValue);
                        }
                    }
                    else
                    {
                        if (bankTradeAvail.T1CashAvailableValue < localBondIns.SettleBalance + localBondIns.TotalFee)
                        {
                            warnMsg = string.Format(Resources.UseCapital, bankTradeAvail.T1CashAvailableValue);
                        }
                    }
                }
                else if (localBondIns.EntrustDirection == EntrustDirectionBankSell)
                {
                    IBankTradeSellEnableCache bankTradeSellEnable = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeSellEnable.GetPK(localBondIns.CombiId, localBondIns.StockCode, localBondIns.MarketNo, '1', true);
                    IBankTradeAvailCache bankTradeAvail = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeAvail.GetPK(localBondIns.AssetId);
                    if (localBondIns.ClearSpeed == 0)
                    {
                        // For example, 300 face units are compared as 30000. An enable amount of
                        // 25000 warns and shows 250 units.
                        if (bankTradeSellEnable.T0StockEnableAmount < localBondIns.FaceNumber * 100)
                        {
                            warnMsg = string.Format(Resources.UseStockAmount, localBondIns.StockCode, bankTradeSellEnable.T0StockEnableAmount / 100D);
                        }
                    }
                    else
                    {
                        if (bankTradeSellEnable.T1StockEnableAmount < localBondIns.FaceNumber * 100)
                        {
                            warnMsg = string.Format(Resources.UseStockAmount, localBondIns.StockCode, bankTradeSellEnable.T1StockEnableAmount / 100D);
                        }
                    }
                }
                // At most one warning is asked. Answering no stops the submit, and answering yes
                // lets it go on.
                if (!string.IsNullOrEmpty(warnMsg))
                {
                    if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), warnMsg))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region GetConfirmMessage

        /// <summary>
        /// Builds the summary shown in the final yes/no dialog. Each line's format takes its value
        /// and a newline, and the last line, portfolio or asset, is left without one.
        /// </summary>
        private string GetConfirmMessage()
        {
            StringBuilder confirmText = new StringBuilder();
            confirmText.AppendFormat(Resources.TipStockCodeXX, localBondIns.StockCode, System.Environment.NewLine);
            confirmText.AppendFormat(Resources.TipStockNameXX, localBondIns.StockName, System.Environment.NewLine);
            confirmText.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(localBondIns.EntrustDirection, false).EntrustDirectionName, System.Environment.NewLine);
            confirmText.AppendFormat(Resources.TipNetPriceXX, localBondIns.InsPrice, System.Environment.NewLine);
            // The face amount is shown with 0 decimals and the unit resource, and the settlement
            // amount below with 2 decimals and the yuan unit.
            confirmText.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(localBondIns.FaceNumber, 0) + Resources.ZhangUnit, System.Environment.NewLine);
            confirmText.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(localBondIns.SettleBalance, 2) + Resources.Yuans, System.Environment.NewLine);
            confirmText.AppendFormat(Resources.TipFundXX, GContext.Get<IClientCacheReader>().Fund.GetPK(localBondIns.FundId, false).FundName, System.Environment.NewLine);
            // The same operator setting decides, here and in SetConfirmPanel, whether the account
            // is shown as a portfolio or as an asset unit.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                confirmText.AppendFormat(Resources.TipCombiX, GContext.Get<IClientCacheReader>().Combi.GetPK(localBondIns.CombiId, false).CombiName);
            }
            else
            {
                confirmText.AppendFormat(Resources.TipAssetX, GContext.Get<IClientCacheReader>().Asset.GetPK(localBondIns.AssetId, false).AssetName);
            }
            return confirmText.ToString();
        }
        #endregion

        #endregion

        #region 对象转换成界面
        public void Close()
        {
        }
        #region OnFailSetFocus
        private void OnFailSetFocus()
        {
            // After a failed result, focus goes to the net price, the first field a user usually
            // corrects.
            this.nudNetPrice.Focus();
        }
        #endregion
        #region SetYieldType

        /// <summary>
        /// Any type other than '2', including '1', selects the first option. This mirrors the
        /// mapping in yieldTypeChange.
        /// </summary>
        private void SetYieldType(char type)
        {
            if (type == '2')
            {
                rblstYieldType.ItemValue = 1;
            }
            else
            {
                rblstYieldType.ItemValue = 0;
            }
        }
        #endregion

        #region GetYieldType

        private void GetYieldType()
        {
            // With no bond attributes, YieldType keeps whatever value it already had.
            if (bondPropertyCache == null)
            {
                return;
            }
            // The yield-type choice is kept only when either operation type is non-'0'. Otherwise
            // the choice is locked to the first option, and YieldType becomes '1'.
            if (bondPropertyCache.InvestorOperationType != '0' ||
                bondPropertyCache.PublisherOperationType != '0')
            {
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
                // The choice is disabled and forced to the first option, so the radio and
                // YieldType stay in agreement.
                rblstYieldType.Enabled = false;
                rblstYieldType.ItemValue = 0;
                localBondIns.YieldType = '1';
            }
        }
        #endregion

        #region ResetPriceNumber

        /// <summary>
        /// Prices, yield, drifts and face amount are cleared together, both on screen and in the
        /// order, so no field from the previous bond carries over.
        /// </summary>
        private void ResetPriceNumber()
        {
            nudNetPrice.Clear();
            localBondIns.InsPrice = 0;
            nudNetDrift.Clear();
            nudYield.Clear();
            localBondIns.Yield = 0;
            nudYieldDrift.Clear();
            nudFullPrice.Clear();
            localBondIns.FullPrice = 0;
            nudFaceBalance.Clear();
            localBondIns.FaceNumber = 0;
        }
        #endregion

        #region SetColor

        /// <summary>
        /// Colours the four trade editors by side. An empty direction leaves the colours unchanged.
        /// </summary>
        private void SetColor()
        {
            // An empty value would fail the integer conversion below, so it returns first.
            if (string.IsNullOrEmpty(cboInsEntDirection.Value))
            {
                return;
            }
            // Only the bank buy direction uses buy colours, and every other value uses sell
            // colours.
            if (Convert.ToInt32(cboInsEntDirection.Value) == EntrustDirectionBankBuy)
            {
                nudNetPrice.SaleStype = SaleStyle.SaleBuy;
                nudYield.SaleStype = SaleStyle.SaleBuy;
                nudFullPrice.SaleStype = SaleStyle.SaleBuy;
                nudFaceBalance.SaleStype = SaleStyle.SaleBuy;
            }
            else
            {
                nudNetPrice.SaleStype = SaleStyle.SaleSale;
                nudYield.SaleStype = SaleStyle.SaleSale;
                nudFullPrice.SaleStype = SaleStyle.SaleSale;
                nudFaceBalance.SaleStype = SaleStyle.SaleSale;
            }
        }
        #endregion

        #region 设置面板值
        #region SetConfirmPanel

        /// <summary>
        /// 面板赋值
        /// </summary>
        /// <param name="entity"></param>
        public void SetConfirmPanel(BankInsEntity entity)
        {
            // A null entity leaves the panel unchanged.
            if (entity == null)
            {
                return;
            }
            // Kept as loaded. The order's RivalNo is set separately by the counterparty selector.
            _rivalNo = entity.TradeRivalNo;
            // Both caches are loaded before any control value is set. The ValueChanged handlers
            // fired below read bankStockCache.LastPrice and bondPropertyCache.ValuateYieldRate.
            bondPropertyCache = GContext.Get<IClientCacheReader>().BondQuery.GetPK(BondMarketNo, entity.StockCode, true);
            bankStockCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(BondMarketNo, entity.StockCode, false);
            // The date is set before the interest lookup below, because that lookup reads
            // dtpSettleDate. The date's own ValueChanged handler also copies it into SettleDate.
            localBondIns.InsBeginDate = entity.BeginDate;
            // The end date is set to the begin date. The maturity prompt in stockConfirmCheck
            // compares against this value plus 3.
            localBondIns.InsEndDate = localBondIns.InsBeginDate;
            dtpSettleDate.Value = FormHelper.IntToDate(entity.BeginDate);
            localBondIns.InsId = entity.InsId;
            // The instruction must carry its stock row. InsId and InsStockId later select the
            // remaining amount and the instruction price.
            localBondIns.InsStockId = entity.InsStock.InsStockId;
            localBondIns.ClearSpeed = entity.ClearSpeed;
            // Setting the fund first runs insFundChange, which points the asset list at this fund
            // before the asset value is set.
            cboInsFund.Value = entity.FundId.ToString();
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                // Setting the asset runs insAssetChange, which clears the amounts. This happens
                // before the face amount is set further down, so it is not lost.
                cboInsAsset.Value = entity.CombiId.ToString();
            }
            else
            {
                cboInsAsset.Value = entity.AssetId.ToString();
            }
            if (entity.TradeRivalNo > 0)
            {
                ITradeRivalCache rival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(entity.TradeRivalNo, true);
                // A single-item data source pins the instruction's counterparty, and the selector
                // is disabled so it cannot be changed.
                oTradeRival.DataSource = new List<TradeRival>() {new TradeRival(){
                        RivalId = rival.RivalId,
                        RivalCode = rival.RivalCode,
                        RivalName = rival.TraderivalName
                    } };
                oTradeRival.ItemIndex = 0;
                oTradeRival.Enabled = false;
                localBondIns.RivalCode = rival.RivalCode;
            }
            if (entity.TradeRivalNo > 0 && entity.LinkManNo > 0)
            {
                localBondIns.LinkManNo = entity.LinkManNo;
                ITradeRivalLinkmanCache linkManCache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localBondIns.LinkManNo, false);
                // A link man id that is missing from the cache is reset to 0, so a contact that no
                // longer exists is not sent.
                if (linkManCache == null || linkManCache.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                    localBondIns.LinkManNo = 0;
                }
                else
                {
                    btnLinkMan.Text = linkManCache.Linkman;
                }
            }
            // The counterparty selector stays editable only when the instruction named none. The
            // contact button is editable only when no valid link man was found.
            oTradeRival.Enabled = string.IsNullOrEmpty(localBondIns.RivalCode);
            // A valid contact from the instruction is fixed. With LinkManNo 0 the user can pick
            // one.
            btnLinkMan.Enabled = localBondIns.LinkManNo > 0 ? false : true;
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.StockCode, BondMarketNo, false);
            // If the bond is not in the stock cache, setup stops here, and direction, prices and
            // face amount stay at their defaults.
            if (stock == null || stock.IsNull())
            {
                return;
            }
            // The bond is selected before any price is set. If the selection runs insStockChange,
            // its reset comes first and the prices set below remain.
            cboInsStock.SelectedStockCache = stock;
            // The direction value runs SetColor and insDirectChange, which raise StockChanged once
            // combination and bond are known.
            cboInsEntDirection.Value = entity.EntrustDirectID.ToString();
            // Setting the speed can run insClearSpeedChange, which moves the settlement date to
            // the begin date or the next trade date. The interest below is then read for that
            // date.
            rblstClearSpeed.ItemValue = entity.ClearSpeed;
            // Accrued interest per unit is worked out once for the settlement date and held in the
            // interest field. Every later full-price, net-price and settlement calculation reads
            // it, and a change of clearing speed does not recompute it.
            interest = BankCommonPresenter.GetAssureInterest(FindForm(), entity.StockCode, BondMarketNo, dtpSettleDate.Value.DateToInt());
            // These editor values are written in order. Each ValueChanged stores them into the
            // order and updates the drifts.
            nudNetPrice.Value = Convert.ToDecimal(entity.InsPrice);
            nudYield.Value = Convert.ToDecimal(entity.MatureYield);
            // The yield type follows the instruction, mapped to the radio by SetYieldType.
            SetYieldType(entity.YieldType);
            nudFullPrice.Value = Convert.ToDecimal(entity.FullPrice);
            if (_yieldChanged != null)
            {
                _yieldChanged(null, new YieldEventArgs() { yield = nudYield.ToDouble() });
            }
            // This is set after interest is known, because its ValueChanged handler recomputes
            // total interest and settlement amount from interest.
            nudFaceBalance.Value = Convert.ToDecimal(GetUnDealAmount(entity.InsId, entity.InsStockId));
            // The settlement type is chosen from the instruction's char, passed as text.
            cboSettleType.Value = entity.FirstSettleType.ToString();
            txtInsRemark.Value = entity.InsRemark;
            // The fee is copied into the editor. The order's TotalFee is only filled during the
            // confirm checks.
            nudTotalFee.Value = Convert.ToDecimal(entity.TotalFee);
            if (_clearSpeedChanged != null)
            {
                _clearSpeedChanged(null, new ClearSpeedEventArgs() { BondInterest = interest });
            }
            // Focus goes to the face amount, so leaving it runs the normalisation and cap.
            nudFaceBalance.Focus();
        }
        #endregion

        #region GetUnDealAmount

        /// <summary>
        /// 剩余可交数量
        /// </summary>
        /// <param name="insId"></param>
        /// <param name="insStockId"></param>
        /// <returns></returns>
        private double GetUnDealAmount(int insId, int insStockId)
        {
            // The instruction's stock row is looked up by both ids.
            IBankInsStockCache insStock = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.GetPK(insId, insStockId, false);
            // The value is checked with IsNull rather than against null, so it relies on the cache
            // returning a null object instead of a null reference.
            if (insStock.IsNull())
            {
                return 0;
            }
            // Instruction amounts are held at 100 times the face-unit count. For example,
            // InsAmount 50000 with DealAmount 20000 gives 300 units still open. When the record is
            // missing, the result is 0.
            return (insStock.InsAmount - insStock.DealAmount)/100D;
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region CacheChanged

        public void FailHandle(Exception ex)
        {
            // A failure that arrives after the control is gone is dropped, because BeginInvoke
            // needs a live handle.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            // Failures may arrive off the UI thread, so they are queued with BeginInvoke. The
            // disposed check is repeated in the handler because the control can be disposed before
            // the queued call runs.
            this.BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }

        /// <summary>
        /// Runs on the UI thread. It re-enables the confirm button so the user can retry, then
        /// shows the exception.
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            btnConfirm.Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex);
        }

        #region ConfirmOptionLoad

        /// <summary>
        /// Only sets a tab stop on the confirm button. It can be called from any thread.
        /// </summary>
        public void ConfirmOptionLoad()
        {

            // A disposed control cannot be invoked, so the call returns first.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // Runs on the UI thread, which also lets the presenter call it from another
                // thread.
                this.Invoke(new Action(this.ConfirmOptionLoad));
                return;
            }

            btnConfirm.TabStop = true;

        }
        #endregion

        #region ConfirmResult

        /// <summary>
        /// Invoke is synchronous, so the caller waits until the result has been shown.
        /// </summary>
        public void ConfirmResult(BankConfirmResult result)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<BankConfirmResult>(this.ConfirmResult), result);
                return;
            }
            // The single result is wrapped in a list for the shared result display.
            BankConfirmResult.Show(new List<BankConfirmResult> { result }, true);
            // Re-enabled whether the result succeeded or failed, ending the disabled period
            // started in btnConfirm_Click.
            btnConfirm.Enabled = true;
            // Only ErrorNo 0 raises ConfirmFinishedEvent. Any other result returns focus to the
            // net price for correction.
            if (result.ErrorNo == 0)
            {
                if (ConfirmFinishedEvent != null)
                {
                    this.ConfirmFinishedEvent(this, null);
                }
            }
            else
            {
                this.OnFailSetFocus();
            }
        }
        #endregion

        #region OrderRiskConfirm

        public bool OrderRiskConfirm(List<RuleInfo> args)
        {
            if (this.InvokeRequired)
            {
                // Invoke is used rather than BeginInvoke because the caller needs the rule result
                // back. When the rules do not pass, the confirm button is enabled again.
                return (bool)this.Invoke(new Func<List<RuleInfo>, bool>(this.OrderRiskConfirm), args);
            }
            // Shows the rule results and asks for confirmation. It returns true only when the
            // rules are fully passed or accepted.
            bool isCompletePass = RuleJudge.Judge(args, 1, true, TriggerRuleSource.OrderInfoConfirm, FindForm(), true, Resources.委托方向, Resources.券面总额, Resources.净价, Resources.成交确认);
            if (isCompletePass == true)
            {
                return true;
            }
            // A failed or declined check re-enables the button here. On success it stays disabled
            // until ConfirmResult or a failure.
            btnConfirm.Enabled = true;
            return false;
        }
        #endregion

        #endregion

        #region OnDispose
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and then only if it
            // exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Creates the child controls, sets their layout and limits, and wires every handler above.
        /// Fund, asset, stock, direction, speed, settlement type and date start disabled or
        /// read-only, so only SetConfirmPanel fills them. The confirm button validates the controls
        /// in "ConfirmGroup" before its click runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new OPanel();
            this.oButton1 = new OButton();
            this.btnConfirm = new OFlatButtonH30();
            this.nudFaceBalance = new OLabelNumericUpDown();
            this.nudFullPrice = new OLabelNumericUpDown();
            this.nudNetPrice = new OLabelNumericUpDown();
            this.cboInsStock = new ComboStockHorizontal();
            this.cboInsAsset = new OComboAsset();
            this.cboInsFund = new ComboFund();
            this.txtOutDealNo = new OLabelTextBox();
            this.oTradeRival = new OTradeRival();
            this.btnEsc = new OFlatButtonH30();
            this.pnlMain = new OPanel();
            this.pbOrder = new OPictureBox();
            this.nudTotalFee = new OLabelNumericUpDown();
            this.oSeparateLabel3 = new OSeparateLabel();
            this.nudSettleBalance = new OLabelNumericUpDown();
            this.cboTradeRemark = new ComboRemark();
            this.rblstYieldType = new ODoubleRadioButton();
            this.txtInsRemark = new OLabelTextBox();
            this.rblstClearSpeed = new ODoubleRadioButton();
            this.lblSettleBalanceChinese = new OLabel();
            this.nudTotalInterest = new OLabelNumericEditor();
            this.cboSettleType = new ComboDictionary();
            this.nudYield = new OLabelNumericUpDown();
            this.nudYieldDrift = new OLabelNumericEditor();
            this.nudNetDrift = new OLabelNumericEditor();
            this.dtpSettleDate = new OLabelDateTimePicker();
            this.cboInsEntDirection = new ComboEntrustDirection();
            this.btnLinkMan = new OFlatButton();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.pnlBtn.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.oButton1);
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Controls.Add(this.btnEsc);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 376);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(615, 40);
            this.pnlBtn.TabIndex = 2;
            // 
            // oButton1
            // 
            this.oButton1.ButtonStyle = OButtonStyle.Setting;
            this.oButton1.Location = new System.Drawing.Point(414, 12);
            this.oButton1.Name = "oButton1";
            this.oButton1.Size = new System.Drawing.Size(18, 18);
            this.oButton1.TabIndex = 4;
            this.oButton1.Click += new System.EventHandler(this.oButton1_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.EButtonType = EButtonTypeH30.Confirm;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(524, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(76, 30);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "Confirm";
            this.btnConfirm.ValidateGroup = "ConfirmGroup";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // nudFaceBalance
            // 
            this.nudFaceBalance.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudFaceBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFaceBalance.LabelText = "Face amount";
            this.nudFaceBalance.LabelUnitWidth = 35;
            this.nudFaceBalance.Location = new System.Drawing.Point(339, 44);
            this.nudFaceBalance.MaxAllow = true;
            this.nudFaceBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudFaceBalance.Name = "nudFaceBalance";
            this.nudFaceBalance.NumericUpDownUnit = Resources.ZhangUnit;
            this.nudFaceBalance.Size = new System.Drawing.Size(263, 28);
            this.nudFaceBalance.TabIndex = 12;
            this.nudFaceBalance.ThousandsSeparator = true;
            this.btnConfirm.SetValidateGroup(this.nudFaceBalance, "ConfirmGroup");
            this.nudFaceBalance.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudFaceBalance_HSValidating);
            this.nudFaceBalance.ValueChanged += new System.EventHandler(this.nudFaceBalance_ValueChanged);
            this.nudFaceBalance.Leave += new System.EventHandler(this.nudFaceBalance_Leave);
            // 
            // nudFullPrice
            // 
            this.nudFullPrice.DecimalPlaces = 4;
            this.nudFullPrice.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudFullPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFullPrice.LabelText = "Full price";
            this.nudFullPrice.LabelUnitWidth = 24;
            this.nudFullPrice.Location = new System.Drawing.Point(339, 11);
            this.nudFullPrice.MaxAllow = true;
            this.nudFullPrice.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudFullPrice.Name = "nudFullPrice";
            this.nudFullPrice.NumericUpDownUnit = Resources.Yuans;
            this.nudFullPrice.Size = new System.Drawing.Size(263, 28);
            this.nudFullPrice.TabIndex = 11;
            this.btnConfirm.SetValidateGroup(this.nudFullPrice, "ConfirmGroup");
            this.nudFullPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudFullPrice_HSValidating);
            this.nudFullPrice.ValueChanged += new System.EventHandler(this.nudFullPrice_ValueChanged);
            this.nudFullPrice.Leave += new System.EventHandler(this.nudFullPrice_Leave);
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 4;
            this.nudNetPrice.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudNetPrice.LabelText = "Net price";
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
            this.nudNetPrice.NumericUpDownUnit = Resources.Yuans;
            this.nudNetPrice.Size = new System.Drawing.Size(196, 28);
            this.nudNetPrice.TabIndex = 8;
            this.btnConfirm.SetValidateGroup(this.nudNetPrice, "ConfirmGroup");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.ValueChanged += new System.EventHandler(this.nudNetPrice_ValueChanged);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // cboInsStock
            // 
            this.cboInsStock.AllowEmpty = false;
            this.cboInsStock.AssetTypeLimit = "";
            this.cboInsStock.CaptionCode = "Bond code";
            this.cboInsStock.EmptyTextTip = null;
            this.cboInsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cboInsStock.Enabled = false;
            this.cboInsStock.EnableWhiteList = false;
            this.cboInsStock.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cboInsStock.Location = new System.Drawing.Point(34, 110);
            this.cboInsStock.MarketLimit = "5";
            this.cboInsStock.MarketNo = 0;
            this.cboInsStock.Name = "cboInsStock";
            this.cboInsStock.Size = new System.Drawing.Size(263, 28);
            this.cboInsStock.StockTypeLimit = "";
            this.cboInsStock.TabIndex = 5;
            this.cboInsStock.TabStop = false;
            this.cboInsStock.UsableRange = OUsableRange.ReadOnly;
            this.btnConfirm.SetValidateGroup(this.cboInsStock, "ConfirmGroup");
            this.cboInsStock.HSValueChanged += new System.EventHandler(this.cboInsStock_HSValueChanged);
            // 
            // cboInsAsset
            // 
            this.cboInsAsset.AllowEmpty = false;
            this.cboInsAsset.AssetLabelText = "Asset unit";
            this.cboInsAsset.ComboFund = null;
            this.cboInsAsset.ComboLabelText = "Portfolio";
            this.cboInsAsset.Enabled = false;
            this.cboInsAsset.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cboInsAsset.FundID = null;
            this.cboInsAsset.Location = new System.Drawing.Point(34, 44);
            this.cboInsAsset.MarketLimit = "5";
            this.cboInsAsset.Name = "cboInsAsset";
            this.cboInsAsset.NeedCheckCreditFlag = false;
            this.cboInsAsset.OperateRight = OperateRight.Trade;
            this.cboInsAsset.Size = new System.Drawing.Size(260, 28);
            this.cboInsAsset.TabIndex = 1;
            this.cboInsAsset.TabStop = false;
            this.btnConfirm.SetValidateGroup(this.cboInsAsset, "ConfirmGroup");
            this.cboInsAsset.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cboInsAsset_ValueChanged);
            this.cboInsAsset.LockedChanged += new System.EventHandler(this.cboInsAsset_LockedChanged);
            // 
            // cboInsFund
            // 
            this.cboInsFund.AllowEmpty = false;
            this.cboInsFund.CompanyID = null;
            this.cboInsFund.Enabled = false;
            this.cboInsFund.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cboInsFund.LabelText = "Fund";
            this.cboInsFund.Location = new System.Drawing.Point(34, 11);
            this.cboInsFund.MarketLimit = "5";
            this.cboInsFund.Name = "cboInsFund";
            this.cboInsFund.NeedCheckCreditFlag = false;
            this.cboInsFund.OperateRight = OperateRight.Trade;
            this.cboInsFund.Size = new System.Drawing.Size(260, 28);
            this.cboInsFund.TabIndex = 0;
            this.cboInsFund.TabStop = false;
            this.btnConfirm.SetValidateGroup(this.cboInsFund, "ConfirmGroup");
            this.cboInsFund.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cboInsFund_ValueChanged);
            this.cboInsFund.LockedChanged += new System.EventHandler(this.cboInsFund_LockedChanged);
            // 
            // txtOutDealNo
            // 
            this.txtOutDealNo.CustomErrorMessage = "Invalid characters";
            this.txtOutDealNo.CustomRegExp = "^[A-Za-z0-9_-]*$";
            this.txtOutDealNo.ErrorMessage = "Invalid external deal number";
            this.txtOutDealNo.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtOutDealNo.FontSizeType = FontSizeType.Normal;
            this.txtOutDealNo.LabelText = "External deal no.";
            this.txtOutDealNo.LabelWidth = 95;
            this.txtOutDealNo.Location = new System.Drawing.Point(314, 204);
            this.txtOutDealNo.MaxLength = 63;
            this.txtOutDealNo.Name = "txtOutDealNo";
            this.txtOutDealNo.RegularMode = RegularValidationMode.Custom;
            this.txtOutDealNo.Size = new System.Drawing.Size(288, 28);
            this.txtOutDealNo.TabIndex = 14;
            this.btnConfirm.SetValidateFailText(this.txtOutDealNo, "Invalid external deal number");
            this.btnConfirm.SetValidateGroup(this.txtOutDealNo, "ConfirmGroup");
            this.txtOutDealNo.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.txtOutDealNo_HSValidating);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalCode";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "Counterparty";
            this.oTradeRival.Location = new System.Drawing.Point(34, 77);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(196, 28);
            this.oTradeRival.TabIndex = 2;
            this.btnConfirm.SetValidateGroup(this.oTradeRival, "ConfirmGroup");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.LockedChanged += new System.EventHandler(this.oTradeRival_LockedChanged);
            this.oTradeRival.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsc.EButtonType = EButtonTypeH30.Cancel;
            this.btnEsc.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.btnEsc.Location = new System.Drawing.Point(440, 6);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(76, 30);
            this.btnEsc.TabIndex = 2;
            this.btnEsc.TabStop = false;
            this.btnEsc.Text = "Cancel";
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.pbOrder);
            this.pnlMain.Controls.Add(this.nudTotalFee);
            this.pnlMain.Controls.Add(this.oSeparateLabel3);
            this.pnlMain.Controls.Add(this.nudSettleBalance);
            this.pnlMain.Controls.Add(this.cboTradeRemark);
            this.pnlMain.Controls.Add(this.txtOutDealNo);
            this.pnlMain.Controls.Add(this.rblstYieldType);
            this.pnlMain.Controls.Add(this.txtInsRemark);
            this.pnlMain.Controls.Add(this.rblstClearSpeed);
            this.pnlMain.Controls.Add(this.lblSettleBalanceChinese);
            this.pnlMain.Controls.Add(this.nudTotalInterest);
            this.pnlMain.Controls.Add(this.cboSettleType);
            this.pnlMain.Controls.Add(this.nudFaceBalance);
            this.pnlMain.Controls.Add(this.nudFullPrice);
            this.pnlMain.Controls.Add(this.nudYield);
            this.pnlMain.Controls.Add(this.nudNetPrice);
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
            this.pnlMain.Size = new System.Drawing.Size(615, 376);
            this.pnlMain.TabIndex = 0;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 125;
            this.pbOrder.TabStop = false;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudTotalFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalFee.LabelText = "Fee";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.Location = new System.Drawing.Point(339, 276);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = Resources.Yuans;
            this.nudTotalFee.Size = new System.Drawing.Size(263, 28);
            this.nudTotalFee.TabIndex = 16;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Location = new System.Drawing.Point(320, 270);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.Size = new System.Drawing.Size(281, 1);
            this.oSeparateLabel3.TabIndex = 123;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // nudSettleBalance
            // 
            this.nudSettleBalance.DecimalPlaces = 2;
            this.nudSettleBalance.Enabled = false;
            this.nudSettleBalance.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudSettleBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSettleBalance.LabelText = "Settlement amount";
            this.nudSettleBalance.LabelUnitWidth = 24;
            this.nudSettleBalance.Location = new System.Drawing.Point(339, 143);
            this.nudSettleBalance.Name = "nudSettleBalance";
            this.nudSettleBalance.NumericUpDownUnit = Resources.Yuans;
            this.nudSettleBalance.Size = new System.Drawing.Size(263, 28);
            this.nudSettleBalance.TabIndex = 104;
            this.nudSettleBalance.TabStop = false;
            this.nudSettleBalance.ThousandsSeparator = true;
            this.nudSettleBalance.ValueChanged += new System.EventHandler(this.nudSettleBalance_ValueChanged);
            // 
            // cboTradeRemark
            // 
            this.cboTradeRemark.EnableLockMode = true;
            this.cboTradeRemark.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboTradeRemark.LabelText = "Remark";
            this.cboTradeRemark.Location = new System.Drawing.Point(340, 310);
            this.cboTradeRemark.Name = "cboTradeRemark";
            this.cboTradeRemark.Size = new System.Drawing.Size(263, 28);
            this.cboTradeRemark.TabIndex = 18;
            this.cboTradeRemark.Title = "Trade remark";
            // 
            // rblstYieldType
            // 
            this.rblstYieldType.Enabled = false;
            this.rblstYieldType.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rblstYieldType.LabelName = "Yield type";
            this.rblstYieldType.Location = new System.Drawing.Point(24, 308);
            this.rblstYieldType.MaximumSize = new System.Drawing.Size(500, 28);
            this.rblstYieldType.MinimumSize = new System.Drawing.Size(200, 28);
            this.rblstYieldType.Name = "rblstYieldType";
            this.rblstYieldType.RadioButtonName1 = "Price";
            this.rblstYieldType.RadioButtonName2 = "Yield";
            this.rblstYieldType.Size = new System.Drawing.Size(273, 28);
            this.rblstYieldType.TabIndex = 10;
            this.rblstYieldType.TabStop = false;
            this.rblstYieldType.UsableRange = OUsableRange.ReadOnly;
            this.rblstYieldType.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rblstYieldType_SelectValueChanged);
            // 
            // txtInsRemark
            // 
            this.txtInsRemark.Enabled = false;
            this.txtInsRemark.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtInsRemark.FontSizeType = FontSizeType.Normal;
            this.txtInsRemark.LabelText = "Instruction remark";
            this.txtInsRemark.Location = new System.Drawing.Point(339, 237);
            this.txtInsRemark.Name = "txtInsRemark";
            this.txtInsRemark.ReadOnly = true;
            this.txtInsRemark.Size = new System.Drawing.Size(263, 28);
            this.txtInsRemark.TabIndex = 15;
            this.txtInsRemark.TabStop = false;
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.Enabled = false;
            this.rblstClearSpeed.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rblstClearSpeed.LabelName = "Clearing speed";
            this.rblstClearSpeed.Location = new System.Drawing.Point(38, 176);
            this.rblstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rblstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rblstClearSpeed.Name = "rblstClearSpeed";
            this.rblstClearSpeed.RadioButtonName1 = "T+0";
            this.rblstClearSpeed.RadioButtonName2 = "T+1";
            this.rblstClearSpeed.Size = new System.Drawing.Size(259, 28);
            this.rblstClearSpeed.TabIndex = 7;
            this.rblstClearSpeed.TabStop = false;
            this.rblstClearSpeed.UsableRange = OUsableRange.ReadOnly;
            this.rblstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_SelectValueChanged);
            this.rblstClearSpeed.LockStateChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_LockStateChanged);
            // 
            // lblSettleBalanceChinese
            // 
            this.lblSettleBalanceChinese.BorderColorStyle = LblBorderColorEnum.Border;
            this.lblSettleBalanceChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblSettleBalanceChinese.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.lblSettleBalanceChinese.Location = new System.Drawing.Point(409, 171);
            this.lblSettleBalanceChinese.Name = "lblSettleBalanceChinese";
            this.lblSettleBalanceChinese.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblSettleBalanceChinese.Size = new System.Drawing.Size(193, 28);
            this.lblSettleBalanceChinese.TabIndex = 105;
            this.lblSettleBalanceChinese.Text = "";
            this.lblSettleBalanceChinese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTotalInterest
            // 
            this.nudTotalInterest.DecimalPlaces = 2;
            this.nudTotalInterest.Enabled = false;
            this.nudTotalInterest.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudTotalInterest.LabelText = "Total interest";
            this.nudTotalInterest.LabelUnitWidth = 24;
            this.nudTotalInterest.LabelWidth = 80;
            this.nudTotalInterest.Location = new System.Drawing.Point(329, 110);
            this.nudTotalInterest.Name = "nudTotalInterest";
            this.nudTotalInterest.NumericEditorUnit = Resources.Yuans;
            this.nudTotalInterest.Size = new System.Drawing.Size(273, 28);
            this.nudTotalInterest.TabIndex = 103;
            this.nudTotalInterest.TabStop = false;
            this.nudTotalInterest.ThousandsSeparator = true;
            this.nudTotalInterest.UsableRange = OUsableRange.ReadOnly;
            // 
            // cboSettleType
            // 
            this.cboSettleType.DictionaryNo = 470023;
            this.cboSettleType.Enabled = false;
            this.cboSettleType.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cboSettleType.LabelText = "Settlement type";
            this.cboSettleType.Location = new System.Drawing.Point(339, 77);
            this.cboSettleType.Name = "cboSettleType";
            this.cboSettleType.Size = new System.Drawing.Size(263, 28);
            this.cboSettleType.TabIndex = 13;
            this.cboSettleType.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cboSettleType_ValueChanged);
            this.cboSettleType.LockedChanged += new System.EventHandler(this.cboSettleType_LockedChanged);
            // 
            // nudYield
            // 
            this.nudYield.DecimalPlaces = 4;
            this.nudYield.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudYield.LabelText = "Yield to maturity";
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
            this.nudYield.Size = new System.Drawing.Size(206, 28);
            this.nudYield.TabIndex = 9;
            this.nudYield.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudYield_HSValidating);
            this.nudYield.ValueChanged += new System.EventHandler(this.nudYield_ValueChanged);
            this.nudYield.Leave += new System.EventHandler(this.nudYield_Leave);
            // 
            // nudYieldDrift
            // 
            this.nudYieldDrift.DataRangeType = NumericRangeType.All;
            this.nudYieldDrift.DecimalPlaces = 2;
            this.nudYieldDrift.Enabled = false;
            this.nudYieldDrift.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudYieldDrift.LabelText = "Deviation";
            this.nudYieldDrift.LabelUnitWidth = 24;
            this.nudYieldDrift.LabelWidth = 0;
            this.nudYieldDrift.Location = new System.Drawing.Point(215, 275);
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
            this.nudYieldDrift.TabIndex = 102;
            this.nudYieldDrift.TabStop = false;
            this.nudYieldDrift.UsableRange = OUsableRange.ReadOnly;
            // 
            // nudNetDrift
            // 
            this.nudNetDrift.DataRangeType = NumericRangeType.All;
            this.nudNetDrift.DecimalPlaces = 2;
            this.nudNetDrift.Enabled = false;
            this.nudNetDrift.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudNetDrift.LabelText = "Deviation";
            this.nudNetDrift.LabelUnitWidth = 24;
            this.nudNetDrift.LabelWidth = 0;
            this.nudNetDrift.Location = new System.Drawing.Point(215, 242);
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
            this.nudNetDrift.TabIndex = 101;
            this.nudNetDrift.TabStop = false;
            this.nudNetDrift.UsableRange = OUsableRange.ReadOnly;
            // 
            // dtpSettleDate
            // 
            this.dtpSettleDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSettleDate.Enabled = false;
            this.dtpSettleDate.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.dtpSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSettleDate.LabelText = "Settlement date";
            this.dtpSettleDate.Location = new System.Drawing.Point(34, 209);
            this.dtpSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpSettleDate.Name = "dtpSettleDate";
            this.dtpSettleDate.NullValue = new System.DateTime(2018, 9, 3, 0, 0, 0, 0);
            this.dtpSettleDate.Radius = 2;
            this.dtpSettleDate.Size = new System.Drawing.Size(263, 28);
            this.dtpSettleDate.TabIndex = 100;
            this.dtpSettleDate.TabStop = false;
            this.dtpSettleDate.Today = new System.DateTime(2018, 9, 3, 11, 18, 54, 815);
            this.dtpSettleDate.Value = new System.DateTime(2018, 9, 3, 0, 0, 0, 0);
            this.dtpSettleDate.ValueChanged += new System.EventHandler(this.dtpSettleDate_ValueChanged);
            // 
            // cboInsEntDirection
            // 
            this.cboInsEntDirection.AllowEmpty = false;
            this.cboInsEntDirection.Enabled = false;
            this.cboInsEntDirection.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cboInsEntDirection.LabelText = "Direction";
            this.cboInsEntDirection.Location = new System.Drawing.Point(34, 143);
            this.cboInsEntDirection.MarketNo = "";
            this.cboInsEntDirection.Name = "cboInsEntDirection";
            this.cboInsEntDirection.Size = new System.Drawing.Size(263, 28);
            this.cboInsEntDirection.StockTypeID = "";
            this.cboInsEntDirection.TabIndex = 6;
            this.cboInsEntDirection.TabStop = false;
            this.cboInsEntDirection.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cboInsEntDirection_ValueChanged);
            this.cboInsEntDirection.LockedChanged += new System.EventHandler(this.cboInsEntDirection_LockedChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = FlatButtonStyleEx.Link;
            this.btnLinkMan.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(233, 77);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 4;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(306, 11);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 325);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // BondConfirmPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BondConfirmPanel";
            this.Size = new System.Drawing.Size(615, 416);
            this.pnlBtn.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
