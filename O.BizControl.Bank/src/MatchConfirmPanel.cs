/*
 * Drives a single bond deal-confirmation view: a host loads one instruction row through
 * SetControlText, the user edits the deal number, prices, yield, face amount, rival and contact,
 * and Edit hands a copy of the edited row back through BtnEditEvent. Handlers write control values
 * into one working MatchConfirmIn, and a shared _isSetting flag stops them from doing so while
 * SetControlText fills the controls. Net price, full price and yield are linked through the
 * accrued interest held in _interest when MatchTradeParam.Instance.NeedUnion is set, and every
 * recalculation ends in CalcSettleBlance. For a batch, btnConfirm_Click checks that each bond's
 * buy and sell face totals match, asks the user, and passes the list to the presenter, whose
 * callbacks re-enable the buttons and report the result.
 */
#region Using

using HSUCF.Controls;
using O.BizCommon.BusiCommon;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using O.BizControl.Bank.Properties;

#endregion

namespace O.BizControl.Bank
{
    /// <summary>
    /// 债券成交确认
    /// </summary>
    [ToolboxItem(true)]
    public partial class MatchConfirmPanel : OUserControl, IMatchConfirmView
    {
        #region 字段
        /// <summary>
        /// Presenter that does the confirmation and option saving; it is only created outside
        /// design mode, so it is null in the designer.
        /// </summary>
        private IMatchConfirmPresenter localPres;
        /// <summary>
        /// Bond data for the loaded row, set by SetControlText; a non-null value is what lets
        /// CalcSettleBlance add accrued interest, and stockConfirmCheck reads its maturity date.
        /// </summary>
        private IBondQueryCache bondPropertyCache;
        /// <summary>
        /// Quote data for the loaded row, set by SetControlText; its LastPrice is the base for the
        /// drift shown next to the net price.
        /// </summary>
        private IStockQueryCache bankStockCache;
        /// <summary>
        /// Accrued interest per unit for the current settle date, set by SetControlText; it is the
        /// gap between net and full price and the factor for total interest.
        /// </summary>
        private double _interest = 0;
        /// <summary>
        /// Working copy of the row on screen; handlers write into it, and Edit passes a clone of it
        /// on.
        /// </summary>
        private MatchConfirmIn localMatchIns;   //数据实体

        #endregion

        #region 属性
        /// <summary>
        /// Events in this region are raised toward the host; the two Get...EventHandler delegates
        /// work the other way, letting the panel ask the host for its Esc and Confirm buttons.
        /// </summary>
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);
        public event AssetChangedEventHandler AssetChanged;
        public delegate void StockChangeEventHandler(object sender, StockChangeEventArgs args);
        public event StockChangeEventHandler StockChanged;
        public delegate void DialogCloseHandler(object sender);
        public event DialogCloseHandler DialogClosed;
        public event Action<object, EventArgs> ConfirmFinishedEvent;
        public delegate void ClearSpeedChangedEventHandler(object sender, ClearSpeedEventArgs args);
        public event ClearSpeedChangedEventHandler ClearSpeedChanged;
        public delegate void YieldChangedEventHandler(object sender, YieldEventArgs args);
        public event YieldChangedEventHandler YieldChanged;
        public delegate void BtnEditEventHandler(object sender, MatchConfirmIn args);
        public event BtnEditEventHandler BtnEditEvent;
        /// <summary>
        /// GetBtnConfirmEvent is called without a null check in several methods, so a host must
        /// subscribe before confirming, loading options or getting results, or those calls throw.
        /// </summary>
        public delegate OFlatButtonH30 GetBtnEscEventHandler();
        public event GetBtnEscEventHandler GetBtnEscEvent;
        public delegate OFlatButtonH30 GetBtnConfirmEventHandler();
        public event GetBtnConfirmEventHandler GetBtnConfirmEvent;

        /// <summary>
        /// True while SetControlText pushes values into the controls, so the ValueChanged and Leave
        /// handlers that would copy values back or start linked recalculation do nothing.
        /// </summary>
        private bool _isSetting = false;
        #endregion


        #region 构造函数
        /// <summary>
        /// The constructor builds the working row before InitializeComponent so that handlers fired
        /// while the designer code assigns initial values find a non-null object.
        /// </summary>
        public MatchConfirmPanel()
        {

            localMatchIns = new MatchConfirmIn();

            InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                localPres = new MatchConfirmPresenter(this);
            }

        }
        #endregion

        #region 事件
        #region 重载
        /// <summary>
        /// Skips all data work in design mode; at run time it sets the icon, fills and restricts
        /// the combos, and then makes the host Confirm button a tab stop.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            GetImageFile();

            InitView();

            ConfirmOptionLoad();
        }

        /// <summary>
        /// Restricts the bond combo to the SH market and the given stock type limit and the
        /// direction combo to buy and sell only, reloads the combos, and selects the first settle
        /// type.
        /// </summary>
        private void InitView()
        {
            cboInsFund.RefreshData();
            oTradeRival.KeyName = "RivalCode";
            oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            cboInsStock.MarketLimit = ((int)EnumMarket.EM_TradeMarket_SH).ToString();
            cboInsStock.StockTypeLimit = "1400";
            cboInsEntDirection.MarketNo = ((int)EnumMarket.EM_TradeMarket_SH).ToString();
            cboInsEntDirection.Includes = ((int)EnumBuySell.EM_BuySell_Buy) + "," +
                ((int)EnumBuySell.EM_BuySell_Sell);
            cboInsEntDirection.RefreshData();
            cboSettleType.RefreshData();
            cboSettleType.SelectedIndex = 0;
        }

        private void GetImageFile()
        {
            pbConfirm.ImageStyle = OSkinManager.ImageSetEnum.pop_msg_management;
        }

        #region 资产组合
        /// <summary>
        /// Only a fund that differs from the one already in the working row triggers insFundChange,
        /// so re-selecting the same fund does not refilter assets.
        /// </summary>
        private void cboInsFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            if (!this._isSetting)
            {
                //基金改变
                if (localMatchIns.FundId != Convert.ToInt32(cboInsFund.Value))
                {
                    insFundChange();
                }
            }
        }

        /// <summary>
        /// Records the lock state for the next entry; unlocking the fund also unlocks the asset,
        /// which in turn unlocks the rival through cboInsAsset_LockedChanged.
        /// </summary>
        private void cboInsFund_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.FundIsLocked = cboInsFund.IsLocked;
            if (!cboInsFund.IsLocked)
            {
                cboInsAsset.IsLocked = false;
            }
        }

        private void cboInsAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            if (!this._isSetting)
            {
                //资产改变
                if (localMatchIns.CombiId != cboInsAsset.ComboId)
                {
                    insAssetChange();
                }
            }
        }

        /// <summary>
        /// Lock rules chain: locking the asset locks the fund, unlocking it unlocks the rival;
        /// together with the rival and fund handlers, locking the rival locks asset and fund, and
        /// unlocking the fund frees asset and rival.
        /// </summary>
        private void cboInsAsset_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.AssetIsLocked = cboInsAsset.IsLocked;

            if (cboInsAsset.IsLocked)
            {
                cboInsFund.IsLocked = true;
            }
            else
            {
                oTradeRival.IsLocked = false;
            }
        }
        #endregion

        #region 交易对手
        /// <summary>
        /// RivalNo is taken from the selected item, or 0 when nothing is selected; an empty text
        /// also clears the rival code and contact, while a new non-empty code is adopted through
        /// insTradeRivalChange.
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                TradeRival oItem = oTradeRival.GetSelectItem() as TradeRival;
                if (oItem == null)
                {
                    localMatchIns.RivalNo = 0;
                }
                else
                {
                    localMatchIns.RivalNo = oItem.RivalId;
                }

                if (string.IsNullOrEmpty(oTradeRival.Value))
                {
                    localMatchIns.RivalCode = string.Empty;
                    ResetLinkMan();
                }

                //交易对手改变
                if (!string.IsNullOrEmpty(oTradeRival.Value) && oTradeRival.Value != localMatchIns.RivalCode)
                {
                    insTradeRivalChange();
                }
            }
        }

        /// <summary>
        /// Locking the rival locks the asset, which then locks the fund.
        /// </summary>
        private void oTradeRival_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.TradeRivalLocked = oTradeRival.IsLocked;
            if (oTradeRival.IsLocked)
            {
                cboInsAsset.IsLocked = true;
            }
        }

        /// <summary>
        /// An empty rival fails validation, with the message built from the label text.
        /// </summary>
        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                e.ErrorMessage = oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }
        #endregion

        private void txtOutDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Only a bond code that differs from the working row's code reloads the bond, so the price
        /// fields are not cleared when the same bond is chosen again.
        /// </summary>
        private void cboInsStock_HSValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                if (localMatchIns.StockCode != cboInsStock.StockCode)
                {
                    insStockChange();
                }
            }
        }

        /// <summary>
        /// SetColor runs even while _isSetting is true, so the buy or sell colors follow a
        /// direction set by SetControlText; only the model update is guarded.
        /// </summary>
        private void cboInsEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            SetColor();
            if (!this._isSetting)
            {
                insDirectChange();
            }
        }

        private void cboInsEntDirection_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.EntDirectionLocked = cboInsEntDirection.IsLocked;
        }

        private void rblstClearSpeed_SelectValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                insClearSpeedChange();
            }
        }

        private void rblstClearSpeed_LockStateChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.ClearSpeedLocked = oTradeRival.IsLocked;
        }

        /// <summary>
        /// Only the settle date changes here; the date-dependent yield and full price are
        /// recomputed by insClearSpeedChange calling netPriceLeave after it sets this picker.
        /// </summary>
        private void dtpSettleDate_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                // The settle date follows the picker; instruction start and end dates stay as loaded.
                localMatchIns.SettleDate = dtpSettleDate.Value.DateToInt();
            }
        }

        /// <summary>
        /// 按价成交，净价
        /// </summary>
        private void nudNetPrice_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                // The board record is only null-checked; the drift itself uses
                // bankStockCache.LastPrice and falls to 0 when there is no board or no positive
                // last price.
                IStockCache oBoard = GContext.Get<IClientCacheReader>().Stock.GetPK(localMatchIns.StockCode, localMatchIns.MarketNo);
                if (oBoard != null && bankStockCache.LastPrice > 0)
                {
                    // Drift is the relative gap to the last price in percent: with a last price of
                    // 100 and a net price of 101 the ratio is 0.01 and the field shows 1.
                    double dNetPrice = Convert.ToDouble(nudNetPrice.Value);
                    nudNetDrift.Value = Convert.ToDecimal(
                        NumberHelper.DoubleDivision(dNetPrice - bankStockCache.LastPrice,
                        bankStockCache.LastPrice, 4) * 100.0);
                }
                else
                {
                    nudNetDrift.Value = 0;
                }
                // Stores the raw net price; rounding to 4 places and the linked updates happen on
                // Leave in netPriceLeave.
                localMatchIns.InsPrice = nudNetPrice.ToDouble();
            }
        }

        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                netPriceLeave();
            }
        }

        /// <summary>
        /// A net price of zero or below fails validation.
        /// </summary>
        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            //净价应大于0
            if (nudNetPrice.Value <= 0)
            {
                e.ErrorMessage = Resources.NetPriceZeroTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// 按价成交，收益率
        /// </summary>
        private void nudYield_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                // A yield typed before any bond is loaded is not stored.
                if (string.IsNullOrEmpty(localMatchIns.StockCode))
                {
                    return;
                }
                localMatchIns.Yield = nudYield.ToDouble(); ;
            }
        }

        private void nudYield_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                yieldLeave();
            }
        }

        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        /// <summary>
        /// 按价成交，全价
        /// </summary>
        private void nudFullPrice_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                localMatchIns.FullPrice = nudFullPrice.ToDouble();
            }
        }

        private void nudFullPrice_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                fullPriceLeave();
            }
        }

        /// <summary>
        /// Full price must not be below net price once both are rounded to 4 places, since full
        /// price is net price plus accrued interest.
        /// </summary>
        private void nudFullPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (GetRoundValue(nudFullPrice.ToDouble(), 4) < GetRoundValue(nudNetPrice.ToDouble(), 4))
            {
                e.ErrorMessage = Resources.FullPriceZero;
                e.Result = false;
            }
        }

        /// <summary>
        /// 价格/交易基础
        /// </summary>
        private void nudFaceBalance_ValueChanged(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                faceBalanceChange();
            }
        }

        private void nudFaceBalance_Leave(object sender, EventArgs e)
        {
            if (!this._isSetting)
            {
                faceBalanceLeave();
            }
        }

        /// <summary>
        /// A face amount below 10 fails validation; the field steps by 10.
        /// </summary>
        private void nudFaceBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            //交易基础大于10
            if (nudFaceBalance.Value < 10)
            {
                e.ErrorMessage = Resources.BondFaceBalanceMinTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        private void cboSettleType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            if (!this._isSetting)
            {
                // The settle type combo value is stored as a single character and also remembered
                // as the last settle type for the next entry.
                localMatchIns.FirstSettleType = Convert.ToChar(cboSettleType.Value);
                MatchLastRecordEntity.Instance.LastSettleType = localMatchIns.FirstSettleType.ToString();
            }
        }

        private void cboSettleType_LockedChanged(object sender, EventArgs e)
        {
            MatchLastRecordEntity.Instance.SettleTypeLocked = cboSettleType.IsLocked;
        }
        #endregion

        #region 余额
        private void nudSettleBalance_ValueChanged(object sender, EventArgs e)
        {
            // The amount-in-words label updates on every change, including values set by
            // SetControlText, because it sits outside the _isSetting guard.
            lblSettleBalanceChinese.Text = ChineseNumberHelper.DisplayValue(nudSettleBalance.Value, DisplayType.Money, "元");  //大写显示
            if (!this._isSetting)
            {
                localMatchIns.SettleBalance = nudSettleBalance.ToDouble();
            }
        }
        #endregion

        #region 交易联系人
        /// <summary>
        /// Needs a rival code; the dialog lists that rival's contacts, and a chosen id of -1 means
        /// no contact, which resets the button text.
        /// </summary>
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(localMatchIns.RivalCode))
            {
                return;
            }
            ITradeRivalCache tr = GContext.Get<IClientCacheReader>().TradeRival.GetPK(localMatchIns.RivalNo);
            RivalTraderForm frmRivalTrader = new RivalTraderForm(localMatchIns.RivalCode);
            if (frmRivalTrader.ShowDialog(FindForm()) == DialogResult.OK)
            {
                localMatchIns.LinkManNo = frmRivalTrader.GetLinkManId();
                if (localMatchIns.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localMatchIns.LinkManNo).Linkman;
                }

            }
            else
            {
                // On cancel the current contact id is kept, and the text is reset only when that
                // id no longer resolves in the contact cache.
                var linkman = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localMatchIns.LinkManNo);
                if (linkman == null || linkman.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The dialog is disposed on both paths after its result has been read.
            frmRivalTrader.Dispose();
        }
        #endregion

        #region 确认成交
        /// <summary>
        /// Moving focus to the button first fires Leave on the field being edited, so its rounding
        /// and linked recalculation run before the checks read the values.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnEdit.Focus();
            if (!stockConfirmCheck())
            {
                return;
            }
            // The drift is copied into the row here because the drift field is only ever set by
            // code and never written back by a handler.
            localMatchIns.DiffNetPrice = nudNetDrift.Value;
            if (BtnEditEvent != null)
            {
                // The host receives a clone, so later edits in this panel do not change the row it
                // stores.
                BtnEditEvent(sender, (MatchConfirmIn)localMatchIns.Clone());
            }
        }

        /// <summary>
        /// Focusing the host Confirm button commits a pending field edit through its Leave handler;
        /// both buttons stay disabled until ConfirmResult, FailHandle or a refused
        /// ConfirmRiskConfirm enables them again.
        /// </summary>
        public void btnConfirm_Click(object sender, List<MatchConfirmIn> listData)
        {
            GetBtnConfirmEvent().Focus();

            if (!matchCheckParams(listData))
            {
                return;
            }
            using (MatchShowListYesNo frmData = new MatchShowListYesNo(listData))
            {
                if (frmData.ShowDialog(this) == DialogResult.OK)
                {
                    btnEdit.Enabled = false;
                    GetBtnConfirmEvent().Enabled = false;
                    localPres.MatchConfirm(listData);
                }
            }
        }

        public void btnEsc_Click(object sender, EventArgs e)
        {
            if (DialogClosed != null)
            {
                DialogClosed(this);
            }
        }

        public void btnSet_Click(object sender, EventArgs e)
        {
            // The options dialog is a shared instance; it is saved through the presenter only on
            // OK and disposed either way.
            if (MatchConfirmParamForm.Instance.ShowDialog(FindForm()) == DialogResult.OK)
            {
                localPres.ConfirmOptionSave(MatchTradeParam.Instance);
            }
            MatchConfirmParamForm.Instance.Dispose();
        }

        /// <summary>
        /// Rejects an empty list, any row without a rival (stopping at the first), and any bond
        /// whose summed buy face amounts differ from its summed sell face amounts.
        /// </summary>
        private bool matchCheckParams(List<MatchConfirmIn> listData)
        {
            if (listData == null || listData.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), "请输入要成交的信息！", true);
                return false;
            }

            // Buy and sell totals are keyed by bond code plus direction; stockConfirmList keeps
            // one match flag per bond code.
            Dictionary<string, long> buyCheckList = new Dictionary<string, long>();
            Dictionary<string, long> sellCheckList = new Dictionary<string, long>();
            Dictionary<string, bool> stockConfirmList = new Dictionary<string, bool>();

            for (int i = 0; i < listData.Count; i++)
            {
                if (listData[i].RivalNo <= 0)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), string.Format("券 {0} 的交易对手必须填写！", listData[i].StockCode), true);
                    return false;
                }
                string code = listData[i].StockCode;
                int direct = listData[i].EntrustDirection;
                // Every code enters the flag list as unmatched, so a bond that only has rows of a
                // direction other than buy or sell stays unmatched.
                if (!stockConfirmList.ContainsKey(code))
                {
                    stockConfirmList.Add(code, false);
                }
                string byKey = string.Format("{0}_{1}", listData[i].StockCode, (int)EnumBuySell.EM_BuySell_Buy);
                string slKey = string.Format("{0}_{1}", listData[i].StockCode, (int)EnumBuySell.EM_BuySell_Sell);
                if (direct == (int)EnumBuySell.EM_BuySell_Buy)
                {
                    if (buyCheckList.ContainsKey(byKey))
                    {
                        buyCheckList[byKey] += listData[i].FaceNumber;
                    }
                    else
                    {
                        buyCheckList.Add(byKey, listData[i].FaceNumber);
                    }
                    // The flag is recomputed from the running totals after each row, so the last
                    // row of a code decides it: buy 10, sell 5, sell 5 ends at 10 against 10 and
                    // passes, while buy 10, sell 10, buy 5 ends at 15 against 10 and fails.
                    if (sellCheckList.ContainsKey(slKey) && sellCheckList[slKey] == buyCheckList[byKey])
                    {
                        stockConfirmList[code] = true;
                    }
                    else
                    {
                        stockConfirmList[code] = false;
                    }

                }
                else if (direct == (int)EnumBuySell.EM_BuySell_Sell)
                {
                    if (sellCheckList.ContainsKey(slKey))
                    {
                        sellCheckList[slKey] += listData[i].FaceNumber;
                    }
                    else
                    {
                        sellCheckList.Add(slKey, listData[i].FaceNumber);
                    }
                    if (buyCheckList.ContainsKey(byKey) && buyCheckList[byKey] == sellCheckList[slKey])
                    {
                        stockConfirmList[code] = true;
                    }
                    else
                    {
                        stockConfirmList[code] = false;
                    }
                }
            }
            // The first unmatched bond stops the check; its name from the SH stock cache is shown
            // when found, otherwise the code.
            foreach (var key in stockConfirmList.Keys)
            {
                if (!stockConfirmList[key])
                {
                    IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(key, (int)EnumMarket.EM_TradeMarket_SH);
                    if (stock != null && !stock.IsNull())
                    {
                        OMsgBoxUtility.ShowTips(FindForm(), string.Format("券 {0} 的买卖数量未一一匹配！", stock.StockName), true);
                    }
                    else
                    {
                        OMsgBoxUtility.ShowTips(FindForm(), string.Format("券 {0} 的买卖数量未一一匹配！", key), true);
                    }
                    return false;
                }
            }

            return true;
        }
        #endregion

        #endregion

        #region 业务逻辑
        /// <summary>
        /// 基金改变
        /// </summary>
        private void insFundChange()
        {
            // Convert.ToInt32 of the combo value gives the fund id; only a positive id narrows the
            // asset combo to that fund.
            localMatchIns.FundId = Convert.ToInt32(cboInsFund.Value);
            if (localMatchIns.FundId > 0)
            {
                //用所选的基金进行过滤
                cboInsAsset.FundID = localMatchIns.FundId.ToString();
                cboInsAsset.RefreshData();
            }
        }

        /// <summary>
        /// 资产改变
        /// </summary>
        private void insAssetChange()
        {
            // Both asset and combination ids are read from the asset combo, and the host is told
            // so it can refresh data for the new combination.
            localMatchIns.AssetId = Convert.ToInt32(cboInsAsset.AssetId);
            localMatchIns.CombiId = Convert.ToInt32(cboInsAsset.ComboId);
            if (AssetChanged != null)
            {
                AssetChanged(this, new AssetCombiEventArgs()
                {
                    FundId = localMatchIns.FundId,
                    AssetId = localMatchIns.AssetId,
                    CombiId = localMatchIns.CombiId
                });
            }

            // A new asset clears face amount, interest and settle balance in both the controls and
            // the working row, so a later amount must be entered again.
            nudFaceBalance.Clear();
            nudTotalInterest.Clear();
            nudSettleBalance.Clear();
            localMatchIns.FaceNumber = 0;
            localMatchIns.SettleBalance = 0;
        }

        /// <summary>
        /// 交易对手改变
        /// </summary>
        private void insTradeRivalChange()
        {
            // Any change of rival drops the chosen contact, since contacts belong to one rival.
            ResetLinkMan();
            TradeRival oItem = oTradeRival.GetSelectItem() as TradeRival;
            if (oItem == null)
            {
                localMatchIns.RivalCode = string.Empty;
            }
            else
            {
                localMatchIns.RivalCode = oItem.RivalCode;
            }
        }

        private void ResetLinkMan()
        {
            localMatchIns.LinkManNo = 0;
            btnLinkMan.Text = Resources.EmptyContact;

        }

        /// <summary>
        /// 债券改变
        /// </summary>
        private void insStockChange()
        {
            // An empty bond code leaves the row unchanged; otherwise the row takes the bond's
            // cache data and all prices and the face amount are reset before the host hears of the
            // change.
            if (string.IsNullOrEmpty(cboInsStock.StockCode))
            {
                return;
            }
            localMatchIns.StockUpdate(GContext.Get<IClientCacheReader>().Stock.GetPK(cboInsStock.StockCode, localMatchIns.MarketNo));
            ResetPriceNumber();
            if (StockChanged != null)
            {
                StockChangeEventArgs args = new StockChangeEventArgs()
                {
                    CombiId = localMatchIns.CombiId,
                    ReportCode = localMatchIns.StockCode,
                    MarketNo = localMatchIns.MarketNo,
                    EntrustDirection = localMatchIns.EntrustDirection
                };
                StockChanged(this, args);
            }
            if (ClearSpeedChanged != null)
            {
                // The clear-speed event is also raised here with the current interest and a null
                // sender, so the host can refresh settle-date dependent values.
                ClearSpeedEventArgs args = new ClearSpeedEventArgs() { BondInterest = _interest };
                ClearSpeedChanged(null, args);
            }
        }

        /// <summary>
        /// 委托方向改变
        /// </summary>
        private void insDirectChange()
        {
            // The host is notified only when both a combination and a bond are set, since its
            // check needs both.
            localMatchIns.EntrustDirection = Convert.ToInt32(cboInsEntDirection.Value);

            //调用资金核查
            if (StockChanged != null && (localMatchIns.CombiId > 0 && !string.IsNullOrEmpty(localMatchIns.StockCode)))
            {
                StockChangeEventArgs args = new StockChangeEventArgs()
                {
                    CombiId = localMatchIns.CombiId,
                    ReportCode = localMatchIns.StockCode,
                    MarketNo = localMatchIns.MarketNo,
                    EntrustDirection = localMatchIns.EntrustDirection
                };
                StockChanged(this, args);
            }
        }

        /// <summary>
        /// 清算速度改变
        /// </summary>
        private void insClearSpeedChange()
        {
            // Clear speed 0 settles on the instruction begin date, any other value on the next
            // trade date after it.
            localMatchIns.ClearSpeed = this.rblstClearSpeed.ItemValue;
            if (localMatchIns.ClearSpeed == 0)
            {
                // Setting the picker runs dtpSettleDate_ValueChanged, which stores the new settle
                // date before netPriceLeave computes the yield for it.
                dtpSettleDate.Value = FormHelper.IntToDate(localMatchIns.InsBeginDate);
            }
            else
            {
                dtpSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(localMatchIns.InsBeginDate, 1));
            }
            if (ClearSpeedChanged != null)
            {
                ClearSpeedEventArgs oArgs = new ClearSpeedEventArgs() { BondInterest = _interest };
                ClearSpeedChanged(null, oArgs);
            }

            // Recomputing from the net price keeps full price, yield and settle balance in step
            // with the new settle date.
            netPriceLeave();
        }

        /// <summary>
        /// 净价离开后
        /// </summary>
        private void netPriceLeave()
        {
            //净价保留小数点后4位
            localMatchIns.InsPrice = GetRoundValue(nudNetPrice.ToDouble(), 4);
            // The rounded value is written back so the field shows exactly what the row stores.
            nudNetPrice.Value = (decimal)localMatchIns.InsPrice;

            // With linkage on, full price is net price plus interest, both at 4 places: net
            // 99.1235 with interest 1.23456 (1.2346) gives 100.3581; the yield is then derived
            // from that full price and shown as a percent.
            if (MatchTradeParam.Instance.NeedUnion)//联动标志
            {
                nudFullPrice.Value = (decimal)GetRoundValue(nudNetPrice.ToDouble() + GetRoundValue(_interest, 4), 4);
                localMatchIns.FullPrice = nudFullPrice.ToDouble();
                nudYield.Value = (decimal)BankCommonPresenter.CalcYield(localMatchIns.StockCode, localMatchIns.MarketNo, localMatchIns.SettleDate, nudFullPrice.ToDouble(), localMatchIns.YieldType) * 100;
                localMatchIns.Yield = nudYield.ToDouble();
                if (YieldChanged != null)
                {
                    YieldEventArgs args = new YieldEventArgs() { @yield = nudYield.ToDouble() };
                    YieldChanged(null, args);
                }
            }
            CalcSettleBlance();
        }

        /// <summary>
        /// 收益率发生改变后
        /// </summary>
        private void yieldLeave()
        {
            // The yield is kept in percent in both the field and the row, and is divided by 100
            // before being passed to CalcFullPrice.
            localMatchIns.Yield = nudYield.ToDouble();

            if (YieldChanged != null)
            {
                YieldEventArgs args = new YieldEventArgs() { @yield = nudYield.ToDouble() };
                YieldChanged(null, args);
            }

            if (MatchTradeParam.Instance.NeedUnion)//联动标志
            {
                nudFullPrice.Value = (decimal)BankCommonPresenter.CalcFullPrice(localMatchIns.StockCode, localMatchIns.MarketNo, localMatchIns.SettleDate, localMatchIns.Yield / 100.0, localMatchIns.YieldType);
                localMatchIns.FullPrice = nudFullPrice.ToDouble();
                // Net price is the derived full price minus interest rounded to 4 places, the
                // inverse of netPriceLeave.
                nudNetPrice.Value = (decimal)GetRoundValue(nudFullPrice.ToDouble() - GetRoundValue(_interest, 4), 4);
                localMatchIns.InsPrice = nudNetPrice.ToDouble();
            }

            CalcSettleBlance();
        }

        /// <summary>
        /// Rounds half away from zero rather than the default banker's rounding of Math.Round.
        /// </summary>
        private double GetRoundValue(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 全价发生改变，离开后
        /// </summary>
        private void fullPriceLeave()
        {
            // Same linkage as netPriceLeave with full price as the input: net becomes full minus
            // rounded interest, and the yield comes from the rounded full price.
            localMatchIns.FullPrice = GetRoundValue(nudFullPrice.ToDouble(), 4);
            nudFullPrice.Value = (decimal)localMatchIns.FullPrice;

            if (MatchTradeParam.Instance.NeedUnion)
            {
                nudNetPrice.Value = (decimal)GetRoundValue(nudFullPrice.ToDouble() - GetRoundValue(_interest, 4), 4);
                localMatchIns.InsPrice = nudNetPrice.ToDouble();
                nudYield.Value = (decimal)BankCommonPresenter.CalcYield(localMatchIns.StockCode, localMatchIns.MarketNo, localMatchIns.SettleDate, localMatchIns.FullPrice, localMatchIns.YieldType) * 100;
                localMatchIns.Yield = nudYield.ToDouble();
                if (YieldChanged != null)
                {
                    YieldEventArgs args = new YieldEventArgs() { @yield = nudYield.ToDouble() };
                    YieldChanged(null, args);
                }
            }
            CalcSettleBlance();
        }

        /// <summary>
        /// 面值发生改变
        /// </summary>
        private void faceBalanceChange()
        {
            // The face amount in the row is the whole-number value of the field.
            localMatchIns.FaceNumber = Convert.ToInt64(nudFaceBalance.Value);
            CalcSettleBlance();
        }

        /// <summary>
        /// Total interest is FaceNumber * 100 * interest, but only when bond data was loaded;
        /// settle balance adds FaceNumber * 100 * net price. For 10 units at net 99.5 with interest
        /// 1.2: 1200 interest and 99500 + 1200 = 100700.
        /// </summary>
        private void CalcSettleBlance()
        {
            double total = 0;
            if (bondPropertyCache != null)
            {
                total = localMatchIns.FaceNumber * 100 * _interest;
            }
            nudTotalInterest.Value = (decimal)GetRoundValue(total, 2);
            nudSettleBalance.Value = (decimal)GetRoundValue(localMatchIns.FaceNumber * 100 * localMatchIns.InsPrice + total, 2);
            localMatchIns.TotalInterest = nudTotalInterest.ToDouble();
            localMatchIns.SettleBalance = nudSettleBalance.ToDouble();
        }

        /// <summary>
        /// Caps the entered face amount at the instruction's undealt amount and writes the result
        /// back to the field and the row.
        /// </summary>
        private void faceBalanceLeave()
        {
            long alloableAmount = 0;
            // GetUnDealAmount returns 0 for an unknown instruction, so the cap is then 0.
            long insAmount = Convert.ToInt64(GetUnDealAmount(localMatchIns.InsId, localMatchIns.InsStockId));
            alloableAmount = NumberHelper.StockNumberFormat(Convert.ToInt64(nudFaceBalance.Value));
            if (alloableAmount > insAmount)
                alloableAmount = insAmount;
            // A value above the field maximum is lowered by one increment before it is assigned.
            if (alloableAmount > nudFaceBalance.Maximum)
            {
                alloableAmount = alloableAmount - Convert.ToInt64(nudFaceBalance.Increment);
            }
            nudFaceBalance.Value = Convert.ToDecimal(alloableAmount);
            localMatchIns.FaceNumber = alloableAmount;

            CalcSettleBlance();
        }

        private bool stockConfirmCheck()
        {
            // The instruction price comes from the first BankInsStock record for the instruction
            // id; First throws when the cache has no record for it.
            var insPrice = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.Get1(localMatchIns.InsId).First().InsPrice;
            // Buying above or selling below the instruction price needs the user's confirmation;
            // declining cancels the edit.
            if (localMatchIns.InsPrice > insPrice && localMatchIns.EntrustDirection == (int)EnumBuySell.EM_BuySell_Buy)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.UpToInsPrice))
                {
                    return false;
                }
            }
            else if (localMatchIns.InsPrice < insPrice && localMatchIns.EntrustDirection == (int)EnumBuySell.EM_BuySell_Sell)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), Resources.DownToInsPrice))
                {
                    return false;
                }
            }
            // The face amount is capped again here, so Edit never passes more than the undealt
            // amount.
            faceBalanceLeave();
            if (!string.IsNullOrEmpty(txtOutDealNo.Value))
            {
                localMatchIns.OutDealNo = txtOutDealNo.Value;
            }
            else
            {
                localMatchIns.OutDealNo = string.Empty;
            }
            localMatchIns.TradeRemark = cboTradeRemark.Text;

            //交割总费用
            localMatchIns.TotalFee = nudTotalFee.ToDouble();

            //债券是否到期
            if (bondPropertyCache.MaturityDate < localMatchIns.SettleDate)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondExpired, bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
                {
                    return false;
                }
            }
            //债券是否将要到期
            else if (bondPropertyCache.MaturityDate < localMatchIns.InsEndDate + 3)
            {
                if (!OMsgBoxUtility.ShowConfirmYesNo(FindForm(), string.Format(Resources.BondWillMaturity, bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd"))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a multi-line summary of code, name, direction, net price, face amount, settle
        /// balance and fund, then the combination or the asset depending on whether the operator
        /// works with combinations.
        /// </summary>
        private string GetConfirmMessage()
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendFormat(Resources.TipStockCodeXX, localMatchIns.StockCode, Environment.NewLine);
            strBuilder.AppendFormat(Resources.TipStockNameXX, localMatchIns.StockName, Environment.NewLine);
            IEntrustDirectionCache oEntDirection = GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(localMatchIns.EntrustDirection);
            strBuilder.AppendFormat(Resources.TipEntDirectionXX, oEntDirection.EntrustDirectionName, Environment.NewLine);
            strBuilder.AppendFormat(Resources.TipNetPriceXX, localMatchIns.InsPrice, Environment.NewLine);
            strBuilder.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(localMatchIns.FaceNumber, 0) + "元", Environment.NewLine);
            strBuilder.AppendFormat(Resources.TipSettleBalanceXX, NumberHelper.DisplayMoney(localMatchIns.SettleBalance, 2) + "元", Environment.NewLine);

            IFundCache oFund = GContext.Get<IClientCacheReader>().Fund.GetPK(localMatchIns.FundId);
            strBuilder.AppendFormat(Resources.TipFundXX, oFund.FundName, Environment.NewLine);
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                ICombiCache oCombi = GContext.Get<IClientCacheReader>().Combi.GetPK(localMatchIns.CombiId);
                strBuilder.AppendFormat(Resources.TipCombiX, oCombi.CombiName);
            }
            else
            {
                IAssetCache oAsset = GContext.Get<IClientCacheReader>().Asset.GetPK(localMatchIns.AssetId);
                strBuilder.AppendFormat(Resources.TipAssetX, oAsset.AssetName);
            }
            return strBuilder.ToString();
        }

        // 关闭数据源
        public void Close()
        {

        }

        //当失败时设置焦点
        private void OnFailSetFocus()
        {
            nudNetPrice.Focus();
        }

        // 将交易价格重置为0
        private void ResetPriceNumber()
        {
            nudNetPrice.Clear();
            localMatchIns.InsPrice = 0;
            nudNetDrift.Clear();
            nudYield.Clear();
            localMatchIns.Yield = 0;
            nudFullPrice.Clear();
            localMatchIns.FullPrice = 0;
            nudFaceBalance.Clear();
            localMatchIns.FaceNumber = 0;
        }

        /// <summary>
        /// An empty direction keeps the current colors; buy gives the buy style to the four
        /// editable number fields, any other direction the sale style.
        /// </summary>
        private void SetColor()
        {
            if (string.IsNullOrEmpty(cboInsEntDirection.Value))
            {
                return;
            }

            if (Convert.ToInt32(cboInsEntDirection.Value) == (int)EnumBuySell.EM_BuySell_Buy)
            {
                nudNetPrice.SaleStype = SaleStyle.Buy;
                nudYield.SaleStype = SaleStyle.Buy;
                nudFullPrice.SaleStype = SaleStyle.Buy;
                nudFaceBalance.SaleStype = SaleStyle.Buy;
            }
            else
            {
                nudNetPrice.SaleStype = SaleStyle.Sale;
                nudYield.SaleStype = SaleStyle.Sale;
                nudFullPrice.SaleStype = SaleStyle.Sale;
                nudFaceBalance.SaleStype = SaleStyle.Sale;
            }
        }

        /// <summary>
        /// Loads one row into the panel with the handlers muted; the working row becomes
        /// entity.Clone(), so the caller's instance is not changed by later edits.
        /// </summary>
        public void SetControlText(MatchConfirmIn entity)
        {
            this._isSetting = true;
            localMatchIns = new MatchConfirmIn();
            localMatchIns = (MatchConfirmIn)entity.Clone();

            cboInsFund.Value = entity.FundId.ToString();
            // The asset combo is keyed by combination id when the operator works with
            // combinations, otherwise by asset id.
            cboInsAsset.Value = GContext.Get<IAppSession>().OperatorInfo.CombiEnable ? entity.CombiId.ToString() : entity.AssetId.ToString();
            rblstClearSpeed.ItemValue = entity.ClearSpeed;

            if (entity.ClearSpeed == 0)
            {
                dtpSettleDate.Value = FormHelper.IntToDate(entity.InsBeginDate);
            }
            else
            {
                dtpSettleDate.Value = FormHelper.IntToDate(BankCommonPresenter.GetNextTradeDate(entity.InsBeginDate, 1));
            }

            cboSettleType.Value = entity.FirstSettleType.ToString();
            txtOutDealNo.Value = entity.OutDealNo;
            cboTradeRemark.Text = entity.TradeRemark;

            // Bond and quote data and the accrued interest are fetched once here, the interest for
            // the settle date chosen just above, and are reused by every later calculation.
            bondPropertyCache = GContext.Get<IClientCacheReader>().BondQuery.GetPK(entity.MarketNo, entity.StockCode, true);
            bankStockCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(entity.MarketNo, entity.StockCode);
            _interest = BankCommonPresenter.GetAssureInterest(FindForm(), entity.StockCode, (int)EnumMarket.EM_TradeMarket_SH, dtpSettleDate.Value.DateToInt());

            // When the rival is in the cache it becomes the combo's only item so it can be shown
            // and selected; otherwise only its code is set as the value.
            if (localMatchIns.RivalNo > 0)
            {
                var rival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(localMatchIns.RivalNo, true);
                if (rival != null && !rival.IsNull())
                {
                    oTradeRival.DataSource = new List<TradeRival>() {
                        new TradeRival()
                        {
                            RivalId = rival.RivalId,
                            RivalCode = rival.RivalCode,
                            RivalName = rival.TraderivalName
                        }
                    };
                    oTradeRival.Value = rival.RivalCode;
                }
                else
                {
                    oTradeRival.Value = localMatchIns.RivalCode;
                }
            }
            else
            {
                oTradeRival.Value = localMatchIns.RivalCode;
            }

            // The rival is fixed for a loaded row.
            oTradeRival.Enabled = false;
            var linkman = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localMatchIns.LinkManNo);
            btnLinkMan.Text = (linkman == null || linkman.IsNull()) ? Resources.EmptyContact : linkman.Linkman;
            IStockCache stock = GContext.Get<IClientCacheReader>().Stock.GetPK(localMatchIns.StockCode, localMatchIns.MarketNo);
            // Without a stock record the method stops after clearing _isSetting, leaving bond,
            // direction, prices and amounts unloaded.
            if (stock == null || stock.IsNull())
            {
                this._isSetting = false;
                return;
            }
            cboInsStock.SelectedStockCache = stock;

            if (StockChanged != null)
            {
                StockChangeEventArgs argsStock = new StockChangeEventArgs()
                {
                    CombiId = localMatchIns.CombiId,
                    ReportCode = localMatchIns.StockCode,
                    MarketNo = localMatchIns.MarketNo,
                    EntrustDirection = localMatchIns.EntrustDirection
                };
                StockChanged(this, argsStock);
            }

            cboInsEntDirection.Value = localMatchIns.EntrustDirection.ToString();
            nudNetPrice.Value = (decimal)localMatchIns.InsPrice;
            nudNetDrift.Value = localMatchIns.DiffNetPrice;
            nudYield.Value = (decimal)localMatchIns.Yield;
            nudFullPrice.Value = (decimal)localMatchIns.FullPrice;
            // The face field shows the instruction's undealt amount instead of the row's
            // FaceNumber, and because the handlers are muted the row keeps its own FaceNumber
            // until faceBalanceLeave runs.
            nudFaceBalance.Value = (decimal)GetUnDealAmount(entity.InsId, entity.InsStockId);

            nudTotalInterest.Value = (decimal)localMatchIns.TotalInterest;
            nudSettleBalance.Value = (decimal)localMatchIns.SettleBalance;
            txtInsRemark.Value = localMatchIns.Remark;
            nudTotalFee.Value = (decimal)localMatchIns.TotalFee;

            if (YieldChanged != null)
            {
                YieldEventArgs argsYield = new YieldEventArgs() { @yield = nudYield.ToDouble() };
                YieldChanged(null, argsYield);
            }

            if (ClearSpeedChanged != null)
            {
                ClearSpeedEventArgs args = new ClearSpeedEventArgs() { BondInterest = _interest };
                ClearSpeedChanged(null, args);
            }

            // Focus starts on the full price field, and _isSetting is cleared only after all
            // values and events are done.
            nudFullPrice.Focus();
            this._isSetting = false;
        }

        /// <summary>
        /// 获得可用额
        /// </summary>
        /// <param name="insId"></param>
        /// <param name="insStockId"></param>
        /// <returns></returns>
        private double GetUnDealAmount(int insId, int insStockId)
        {
            // Amounts are in units of one hundredth of the displayed value: an instruction of 5000
            // with 2000 dealt leaves 30.
            O.BizCommon.FixCache.IBankInsStockCache data = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.GetPK(insId, insStockId);
            if (data.IsNull())
                return 0;
            return (data.InsAmount - data.DealAmount) / 100.0;
        }

        /// <summary>
        /// May be called from another thread; BeginInvoke queues the UI work without waiting for
        /// it.
        /// </summary>
        public void FailHandle(Exception ex)
        {
            if (IsDisposed || Disposing)
                return;
            BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }

        private void InnerFailHandle(Exception ex)
        {
            // The control can be disposed between queuing and running, so the state is checked
            // again on the UI thread.
            if (IsDisposed || Disposing)
                return;
            btnEdit.Enabled = true;
            GetBtnConfirmEvent().Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        /// <summary>
        /// 校验界面初始化完成（提示信息加载完成）
        /// </summary>
        public void ConfirmOptionLoad()
        {
            if (IsDisposed || Disposing)
                return;
            // Invoke runs this on the UI thread and waits for it to finish before returning.
            if (InvokeRequired)
            {
                Invoke(new Action(ConfirmOptionLoad));
                return;
            }

            GetBtnConfirmEvent().TabStop = true;

        }

        /// <summary>
        /// 成交确认结果
        /// </summary>
        /// <param name="listResult">确认结果</param>
        public void ConfirmResult(List<BankConfirmResult> listResult)
        {

            if (IsDisposed || Disposing)
                return;
            if (InvokeRequired)
            {
                Invoke(new Action<List<BankConfirmResult>>(ConfirmResult), listResult);
                return;
            }
            // Both buttons are enabled again whatever the result; any entry with a non-zero
            // ErrorNo moves focus to the net price, otherwise the host is told the confirmation
            // finished.
            btnEdit.Enabled = true;
            GetBtnConfirmEvent().Enabled = true;
            BankConfirmResult.Show(listResult, true);

            if (listResult.Exists(p => p.ErrorNo != 0))
            {
                OnFailSetFocus();
            }
            else
            {
                if (ConfirmFinishedEvent != null)
                {
                    ConfirmFinishedEvent(this, null);
                }
            }
        }

        /// <summary>
        /// 成交确认风控提示
        /// </summary>
        /// <param name="args">提示信息集合</param>
        /// <returns>是否确认继续执行</returns>
        public bool ConfirmRiskConfirm(List<RuleInfo> args)
        {

            // Invoke returns the UI-thread answer so a caller on another thread gets the user's
            // decision.
            if (InvokeRequired)
                return (bool)Invoke(new Func<List<RuleInfo>, bool>(ConfirmRiskConfirm), args);

            // RuleJudge.Judge shows the risk rules and returns true when the confirmation may go
            // on.
            if (RuleJudge.Judge(args, 1, true, TriggerRuleSource.TradeFix, FindForm(), true, Resources.委托方向, Resources.券面总额, Resources.净价, Resources.成交确认))
            {
                return true;
            }

            //风控不通过 可以交易
            btnEdit.Enabled = true;
            GetBtnConfirmEvent().Enabled = true;
            return false;
        }

        #endregion
    }
}
