/*
 * Lets the user confirm a bond trade against an existing bank instruction, then hands the order to
 * a presenter. SetConfirmPanel fills the controls and a shared PrimaryOrderIn from a
 * BankInsEntity. After that, each control's change handler writes its value into that same object
 * and recomputes the amount and the total price. btnConfirm_Click checks the data, asks the user
 * to confirm and passes the object to the presenter. The presenter's reply comes back through
 * ConfirmResult or FailHandle, which move to the UI thread and enable the button again.
 * AssetChanged and StockChanged tell outside listeners about selection changes; DialogClosed and
 * ConfirmFinishedEvent report cancel and success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System.Text;
using HSUCF.Controls;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 债券交易类业务执行成交面板
    /// </summary>
    [ToolboxItem(true)]
    public partial class PrimaryConfirmPanel : OUserControl, IPrimaryConfirmView
    {
        #region 变量及属性

        /// <summary>
        /// Presenter对象变量
        /// </summary>
        private IPrimaryConfirmPresenter localPres;

        /// <summary>
        /// 业务内容对象变量
        /// </summary>
        private PrimaryOrderIn localPrimaryIns;

        /// <summary>
        /// 券种属性
        /// </summary>
        private IBondQueryCache bondPropertyCache;

        /// <summary>
        /// 品种缓存
        /// </summary>
        private IStockQueryCache bankStockCache;

        /// <summary>
        /// 交易对手顺序号
        /// </summary>
        private int _rivalNo;

        /// <summary>
        /// 资产账户选择改变委托
        /// </summary>
        /// <param name="sender">事件发出对象</param>
        /// <param name="args">资产账户改变参数</param>
        public delegate void AssetChangedEventHandler(object sender, AssetCombiEventArgs args);

        /// <summary>
        /// 资产账户改变事件
        /// </summary>
        AssetChangedEventHandler _assetChanged;
        /// <summary>
        /// 资产账户选择改变事件
        /// </summary>
        public event AssetChangedEventHandler AssetChanged
        {
            // The accessors keep subscribers in the private delegate field, so the handlers below
            // can null-check it and invoke it directly instead of going through the event.
            add { _assetChanged += value; }
            remove { _assetChanged -= value; }
        }

        /// <summary>
        /// 证券选择改变委托
        /// </summary>
        /// <param name="sender">事件发出对象</param>
        /// <param name="args">证券选择改变参数</param>
        public delegate void StockChangeEventHandler(
            object sender, StockChangeEventArgs args);

        /// <summary>
        /// 证券选择改变事件
        /// </summary>
        StockChangeEventHandler _stockChanged;
        /// <summary>
        /// 证券选择改变事件
        /// </summary>
        public event StockChangeEventHandler StockChanged
        {
            // Same pattern as AssetChanged: InsStockChange and InsDirectChange invoke
            // _stockChanged only when it is non-null.
            add { _stockChanged += value; }
            remove { _stockChanged -= value; }
        }

        /// <summary>
        /// 关闭Dialog委托
        /// </summary>
        /// <param name="sender">事件发出对象</param>
        public delegate void DialogCloseHandler(object sender);
        /// <summary>
        /// 关闭Dialog事件
        /// </summary>
        DialogCloseHandler _dialogClosed;
        /// <summary>
        /// 关闭Dialog事件
        /// </summary>
        public event DialogCloseHandler DialogClosed
        {
            // Raised only by btnEsc_Click; the panel itself does nothing else on cancel.
            add { this._dialogClosed += value; }
            remove { this._dialogClosed -= value; }
        }

        /// <summary>
        /// 数据处理完成事件
        /// </summary>
        public event Action<object, EventArgs> ConfirmFinishedEvent;

        #endregion 变量及属性

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrimaryConfirmPanel()
        {
            // Created before InitializeComponent, so the order object already exists when the
            // designer code builds the controls and wires up the handlers that read and write it.
            localPrimaryIns = new PrimaryOrderIn();
            InitializeComponent();

            // In the designer no presenter is built and localPres stays null; only runtime
            // instances can submit an order.
            if (!FormHelper.IsDesignMode())
            {
                localPres = new PrimaryConfirmPresenter(this);
            }
        }

        #endregion 构造函数

        #region 处理方法

        /// <summary>
        /// 进入加载执行方法
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returns before the skin image and data loading, so the designer surface never
            // touches runtime caches.
            if (FormHelper.IsDesignMode()) return;
            pbOrder.ImageStyle = OSkinManager.ImageSetEnum.PrimaryOrder;

            // Order matters: InitView fills the lookup combos, then ConfirmOptionLoad sets up the
            // confirm button.
            InitView();
            ConfirmOptionLoad();
        }

        /// <summary>
        /// Loads the fund list. Sets the rival combo's key and visible columns. Limits the stock
        /// picker and the direction combo to market "5", with the stock types and direction filter
        /// as written. Selects the first settlement and fee-handling entries so both combos start
        /// with a value.
        /// </summary>
        private void InitView()
        {
            //资金账户加载
            this.cboInsFund.RefreshData();

            //交易对手
            this.oTradeRival.KeyName = "RivalName";
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";

            //市场加载
            this.cboInsStock.MarketLimit = 5.ToString();
            // The direction combo below uses the same market number as this stock filter; the two
            // must stay aligned.
            this.cboInsStock.StockTypeLimit = "10,11";

            //品种方向
            cboInsEntDirection.MarketNo = 5.ToString();
            cboInsEntDirection.Includes = 21.ToString();
            cboInsEntDirection.RefreshData();

            //第一结算方式
            cboSettleType.RefreshData();
            cboSettleType.SelectedIndex = 0;

            //首期手续费
            cboFeeDealType.RefreshData();
            cboFeeDealType.SelectedIndex = 0;
        }

        private void cboInsFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // An empty selection converts to 0. Choosing the same fund again does nothing, and the
            // asset list is refreshed only for a positive fund id.
            if (localPrimaryIns.FundId != Convert.ToInt32(cboInsFund.Value))
            {
                //资金账户联动资产账户
                localPrimaryIns.FundId = Convert.ToInt32(cboInsFund.Value);
                if (localPrimaryIns.FundId > 0)
                {
                    cboInsAsset.FundID = localPrimaryIns.FundId.ToString();
                    cboInsAsset.RefreshData();
                }
            }
        }

        private void cboInsAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Only a different combination is handled. Both the asset and combination ids are
            // re-read and sent to listeners together with the fund id. The face amount and total
            // are then cleared, so values typed for the previous account are not carried over.
            if (localPrimaryIns.CombiId != cboInsAsset.ComboId)
            {
                //资产账户改变
                localPrimaryIns.AssetId = Convert.ToInt32(cboInsAsset.AssetId);
                localPrimaryIns.CombiId = Convert.ToInt32(cboInsAsset.ComboId);

                if (_assetChanged != null)
                {
                    _assetChanged(this, new AssetCombiEventArgs
                    {
                        FundId = localPrimaryIns.FundId,
                        AssetId = localPrimaryIns.AssetId,
                        CombiId = localPrimaryIns.CombiId,
                    });
                }

                // The controls are cleared and the matching model fields are zeroed right after,
                // so screen and model agree.
                nudInsFaceBalance.Clear();
                nudTotalFee.Clear();

                localPrimaryIns.InsFaceBalance = 0;
                localPrimaryIns.TotalFee = 0;
            }
        }

        /// <summary>
        /// An empty rival fails validation with the label text plus the null-error resource. A
        /// non-empty value leaves e untouched and passes.
        /// </summary>
        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                e.ErrorMessage = oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }

        /// <summary>
        /// RivalNo follows the selected list item, or 0 when the typed text matches none.
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            //交易对手ID
            var rivalItem = oTradeRival.GetSelectItem() as TradeRival;
            if (rivalItem == null)
            {
                localPrimaryIns.RivalNo = 0;
            }
            else
            {
                localPrimaryIns.RivalNo = rivalItem.RivalId;
            }

            // Clearing the rival also drops the stored code and the contact.
            if (string.IsNullOrEmpty(oTradeRival.Value))
            {
                localPrimaryIns.RivalCode = string.Empty;
                ResetLinkMan();
            }

            // The contact is reset only when the rival actually changes; re-selecting the stored
            // code keeps it. If the typed text matches no list item, the code is emptied and the
            // method stops.
            if (!string.IsNullOrEmpty(oTradeRival.Value) && oTradeRival.Value != localPrimaryIns.RivalCode)
            {
                ResetLinkMan();

                //交易对手
                TradeRival rivalCache = oTradeRival.GetSelectItem() as TradeRival;
                if (rivalCache == null)
                {
                    localPrimaryIns.RivalCode = string.Empty;
                    return;
                }
                localPrimaryIns.RivalCode = rivalCache.RivalCode;
            }
        }

        /// <summary>
        /// A contact number of 0 means no contact; the button shows the empty-contact resource
        /// text.
        /// </summary>
        private void ResetLinkMan()
        {
            localPrimaryIns.LinkManNo = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }

        private void cboInsStock_HSValueChanged(object sender, EventArgs e)
        {
            // Reacts only when the picked code differs from the stored one, so re-raising the same
            // stock keeps the prices already entered.
            if (localPrimaryIns.StockCode != cboInsStock.StockCode)
            {
                InsStockChange();
            }
        }

        /// <summary>
        /// Without a report code, nothing changes. StockUpdate must run first: the bond-property
        /// and stock lookups below read MarketNo and StockCode from localPrimaryIns, which it sets.
        /// The current direction is then stored and every price, quantity and amount is reset to 0.
        /// Finally StockChanged goes out with combination, code, market and direction.
        /// </summary>
        private void InsStockChange()
        {
            if (string.IsNullOrEmpty(cboInsStock.Stock.ReportCode))
            {
                return;
            }
            //设置成交品种主键
            localPrimaryIns.StockUpdate(GContext.Get<IClientCacheReader>().Stock.GetPK(
                cboInsStock.Stock.ReportCode, cboInsStock.Stock.MarketNo, false));

            //获取品种属性
            bondPropertyCache = GContext.Get<IClientCacheReader>().BondQuery.GetPK(
                localPrimaryIns.MarketNo, localPrimaryIns.StockCode, true);
            //获取品种缓存
            bankStockCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(
                localPrimaryIns.MarketNo, localPrimaryIns.StockCode, false);

            //加载方向
            localPrimaryIns.EntrustDirection = Convert.ToInt32(cboInsEntDirection.Value);
            //重置价格及数量
            ResetPriceNumber();

            if (_stockChanged != null)
            {
                StockChangeEventArgs args = new StockChangeEventArgs
                {
                    CombiId = localPrimaryIns.CombiId,
                    ReportCode = localPrimaryIns.StockCode,
                    MarketNo = localPrimaryIns.MarketNo,
                    EntrustDirection = localPrimaryIns.EntrustDirection
                };
                _stockChanged(this, args);
            }
        }

        /// <summary>
        /// Each numeric control is cleared together with its model field, so no old price or amount
        /// survives a stock change.
        /// </summary>
        private void ResetPriceNumber()
        {
            nudInsPrice.Clear();
            localPrimaryIns.InsPrice = 0;
            nudInsFaceBalance.Clear();
            localPrimaryIns.InsFaceBalance = 0;
            nudInsBalance.Clear();
            localPrimaryIns.InsBalance = 0;
            nudFeeSx.Clear();
            localPrimaryIns.FeeSx = 0;
            nudTotalFee.Clear();
            localPrimaryIns.TotalFee = 0;
        }

        /// <summary>
        /// Colour first, then the model update and notification.
        /// </summary>
        private void cboInsEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            SetColor();
            InsDirectChange();
        }

        /// <summary>
        /// Whenever a direction is selected, the three entry fields get the Buy style, whatever the
        /// direction value is.
        /// </summary>
        private void SetColor()
        {
            if (string.IsNullOrEmpty(cboInsEntDirection.Value)) return;
            nudInsPrice.SaleStype = SaleStyle.Buy;
            nudInsFaceBalance.SaleStype = SaleStyle.Buy;
            nudInsBalance.SaleStype = SaleStyle.Buy;

        }

        /// <summary>
        /// The direction is stored even when no notification follows. The event fires only when
        /// there are listeners and both a positive combination id and a stock code exist; the early
        /// return skips just the notification.
        /// </summary>
        private void InsDirectChange()
        {
            localPrimaryIns.EntrustDirection = Convert.ToInt32(cboInsEntDirection.Value);
            if (_stockChanged != null)
            {
                if (localPrimaryIns.CombiId <= 0 || string.IsNullOrEmpty(localPrimaryIns.StockCode)) return;
                StockChangeEventArgs args = new StockChangeEventArgs
                {
                    CombiId = localPrimaryIns.CombiId,
                    ReportCode = localPrimaryIns.StockCode,
                    MarketNo = localPrimaryIns.MarketNo,
                    EntrustDirection = localPrimaryIns.EntrustDirection
                };
                _stockChanged(this, args);
            }
        }

        /// <summary>
        /// The price is rounded to 4 decimals before storing, then the amount and total are
        /// recomputed. For example 100.12345 becomes 100.1235.
        /// </summary>
        private void nudInsPrice_ValueChanged(object sender, EventArgs e)
        {
            var newValue = GetRoundValue(nudInsPrice.ToDouble(), 4);
            localPrimaryIns.InsPrice = newValue;
            CalBalance();
            CalTotalFee();
        }

        /// <summary>
        /// Normalises the face amount when focus leaves the field. If the formatted count exceeds
        /// Maximum (99999999), one Increment (10) is taken off; a formatted 100000000 would become
        /// 99999990. The result is written back to both control and model.
        /// </summary>
        private void nudInsFaceBalance_Leave(object sender, EventArgs e)
        {
            long faceBalance = 0;
            faceBalance = NumberHelper.StockNumberFormat(Convert.ToInt64(nudInsFaceBalance.Value));

            if (faceBalance > nudInsFaceBalance.Maximum)
            {
                faceBalance = faceBalance - Convert.ToInt64(nudInsFaceBalance.Increment);
            }

            nudInsFaceBalance.Value = Convert.ToDecimal(faceBalance);
            localPrimaryIns.InsFaceBalance = faceBalance;
        }

        /// <summary>
        /// Every edit stores the whole-number face amount, then the amount and total are
        /// recomputed.
        /// </summary>
        private void nudInsFaceBalance_ValueChanged(object sender, EventArgs e)
        {
            var newValue = Convert.ToInt64(nudInsFaceBalance.Value);
            localPrimaryIns.InsFaceBalance = newValue;
            CalBalance();
            CalTotalFee();
        }

        /// <summary>
        /// The amount is price × face count × 100, using the price re-read and rounded from the
        /// control rather than the stored one. Example: price 100.5 and face 10 give 100.5 × 10 ×
        /// 100 = 100500.
        /// </summary>
        private void CalBalance()
        {
            //券面金额
            var price = GetRoundValue(nudInsPrice.ToDouble(), 4);
            var faceBalance = Convert.ToInt64(nudInsFaceBalance.Value);
            localPrimaryIns.InsBalance = price * faceBalance * 100;

            this.nudInsBalance.Value = Convert.ToDecimal(GetRoundValue(localPrimaryIns.InsBalance, 2));
            // From 10000 upward the label shows the amount formatted by NumberHelper plus 元. Below
            // that it shows the ChineseNumberHelper form; 100500 takes the first branch.
            if (nudInsBalance.Value >= 10000)
            {
                this.lblInsBalanceChinese.Text =
                    NumberHelper.DisplayMoney(nudInsBalance.Value) + "元";
            }
            else
            {
                this.lblInsBalanceChinese.Text =
                    ChineseNumberHelper.DisplayValue(nudInsBalance.Value, DisplayType.BoundEn, "元");
            }
        }

        private void cboFeeDealType_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Convert.ToChar needs a one-character value from the dictionary combo.
            localPrimaryIns.FeeDealType = Convert.ToChar(cboFeeDealType.Value);
            // Codes '1' and '2' allow a fee to be typed. Code '3' forces the fee to 0 and locks
            // the field. Any other code leaves the field as it is. The total is recomputed in
            // every case.
            switch (localPrimaryIns.FeeDealType)
            {
                case '1':
                case '2':
                    nudFeeSx.Enabled = true;
                    break;
                case '3':
                    nudFeeSx.Value = 0;
                    nudFeeSx.Enabled = false;
                    break;
            }
            CalTotalFee();
        }

        private void nudFeeSx_ValueChanged(object sender, EventArgs e)
        {
            // The fee is stored rounded to 2 decimals, e.g. 12.345 becomes 12.35, then the total
            // is recomputed.
            var newValue = GetRoundValue(nudFeeSx.ToDouble(), 2);
            localPrimaryIns.FeeSx = newValue;
            CalTotalFee();
        }

        /// <summary>
        /// 计算手续费及总价款
        /// </summary>
        private void CalTotalFee()
        {
            // With InsBalance 100500 and fee 50, type '1' gives a total of 100450, while '2' and
            // '3' give 100500. Any other type leaves TotalFee as it was, but the display is still
            // refreshed from it.
            switch (localPrimaryIns.FeeDealType)
            {
                case '1': //从出入账金额中扣收
                    localPrimaryIns.TotalFee = localPrimaryIns.InsBalance - localPrimaryIns.FeeSx;
                    break;
                case '2': //从总价款中扣收
                case '3': //不存在
                    localPrimaryIns.TotalFee = localPrimaryIns.InsBalance;
                    break;
            }
            this.nudTotalFee.Value = Convert.ToDecimal(GetRoundValue(localPrimaryIns.TotalFee, 2));
        }

        /// <summary>
        /// 进位四舍五入计算
        /// </summary>
        /// <returns></returns>
        private double GetRoundValue(double value, int digits)
        {
            // Midpoints round away from zero rather than to even. 0.125 at 2 digits gives 0.13
            // here, where default rounding would give 0.12.
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        private void dtpPaymentDate_ValueChanged(object sender, EventArgs e)
        {
            // The model stores the date as an integer from DateToInt, not as a DateTime.
            localPrimaryIns.PaymentDate = dtpPaymentDate.Value.DateToInt();
        }

        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            // Needs a rival first. The GetPK call with true only loads the rival into the cache;
            // its return value is not used.
            if (string.IsNullOrEmpty(localPrimaryIns.RivalCode)) return;
            //加载交易对手
            GContext.Get<IClientCacheReader>().TradeRival.GetPK(localPrimaryIns.RivalNo, true);
            //加载联系人
            RivalTraderForm dlg = new RivalTraderForm(localPrimaryIns.RivalCode);
            // On OK, a contact id of -1 is stored as is and shows the empty-contact text; any
            // other id shows the cached contact name.
            if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                localPrimaryIns.LinkManNo = dlg.GetLinkManId();

                if (localPrimaryIns.LinkManNo == -1)
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    var linkManCache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localPrimaryIns.LinkManNo, false);
                    btnLinkMan.Text = linkManCache.Linkman;
                }
            }
            else
            {
                //联系人判断
                var linkManCache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localPrimaryIns.LinkManNo, false);
                // On cancel, the current contact stays. The button text is reset only when that
                // contact is not found in the cache.
                if (linkManCache == null || linkManCache.IsNull())
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            // The dialog is shown modally and disposed here once its result has been read.
            dlg.Dispose();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Moving focus to the button first makes the editor being left run its Leave handler,
            // such as face-amount normalisation, before the checks read the values.
            btnConfirm.Focus();

            //检查成交信息
            if (!CheckInsInfo()) return;

            // The confirm text is built after CheckInsInfo, so it shows the capped face amount and
            // the recomputed amount.
            bool isOk = OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmOrderTitle,
                FocusedMessageBoxButton.Yes, true, GetConfirmMessage(), false);

            if (!isOk)
            {
                return;
            }

            // Disabled to stop repeat submissions; ConfirmResult or InnerFailHandle enables it
            // again when the presenter answers.
            btnConfirm.Enabled = false;
            var tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            // Only a rival picked from the list and not yet in the history (matched by RivalId) is
            // added. The history is saved on every confirm, either way.
            if (tradeRivalCache != null
                && !TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(
                    p => p.RivalId == tradeRivalCache.RivalId))
            {
                TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(new TradeRival()
                {
                    RivalId = tradeRivalCache.RivalId,
                    RivalName = tradeRivalCache.RivalName,
                    RivalCode = tradeRivalCache.RivalCode
                });
            }

            TradeRivalHistoryItem.Instance.Save();

            // The presenter receives the shared order object itself, with every field filled by
            // the handlers and CheckInsInfo.
            localPres.PrimaryConfirm(localPrimaryIns);
        }

        /// <summary>
        /// 检查明细数据
        /// </summary>
        /// <returns></returns>
        private bool CheckInsInfo()
        {
            // Caps the face amount at the instruction's undealt count. Example: instruction amount
            // 500000 with 200000 dealt gives 3000, so an entry of 5000 becomes 3000. The Maximum
            // step-back of the Leave handler is applied too. The result goes to the control and
            // model, and the amount is recomputed.
            long faceBalance = 0;
            var unDealAmount = Convert.ToInt64(GetUnDealAmount(localPrimaryIns.InsId, localPrimaryIns.InsStockId));
            faceBalance = NumberHelper.StockNumberFormat(Convert.ToInt64(nudInsFaceBalance.Value));
            if (faceBalance > unDealAmount)
            {
                faceBalance = unDealAmount;
            }
            if (faceBalance > nudInsFaceBalance.Maximum)
            {
                faceBalance = faceBalance - Convert.ToInt64(nudInsFaceBalance.Increment);
            }
            nudInsFaceBalance.Value = Convert.ToDecimal(faceBalance);
            localPrimaryIns.InsFaceBalance = faceBalance;

            CalBalance();
            localPrimaryIns.SettleType = Convert.ToChar(cboSettleType.Value); //结算方式
            localPrimaryIns.InsRemark = txtPrimaryInsRemark.Text;             //成交备注
            // TotalFee is read back from the control; CalBalance does not update it, so it
            // reflects the last CalTotalFee.
            localPrimaryIns.TotalFee = this.nudTotalFee.ToDouble();           //总价款

            //到期日判断
            if (bondPropertyCache.MaturityDate < localPrimaryIns.PaymentDate)
            {
                // bondPropertyCache must have been loaded by SetConfirmPanel or InsStockChange.
                // When maturity falls before the payment date, the user must explicitly agree, or
                // the check fails.
                if (!(OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(),
                      string.Format(Resources.BondExpired,
                      bondPropertyCache.MaturityDate.ToString("yyyy-MM-dd")))))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 获得成交确认信息
        /// </summary>
        /// <returns></returns>
        private string GetConfirmMessage()
        {
            // Each resource format takes a value plus Environment.NewLine. The price uses 4
            // decimals, the face amount 0 with 张, and the amount 2 with 元. The last line names the
            // combination when the operator has combinations enabled, and the asset otherwise.
            StringBuilder msgStr = new StringBuilder();
            msgStr.AppendFormat(Resources.TipStockCodeXX, localPrimaryIns.StockCode, Environment.NewLine);
            msgStr.AppendFormat(Resources.TipStockNameXX, localPrimaryIns.StockName, Environment.NewLine);
            msgStr.AppendFormat(Resources.TipEntDirectionXX,
                GContext.Get<IClientCacheReader>().EntrustDirectionDefine.GetPK(
                localPrimaryIns.EntrustDirection, false).EntrustDirectionName, Environment.NewLine);
            msgStr.AppendFormat(Resources.TipNetPriceXX, NumberHelper.DisplayMoney(localPrimaryIns.InsPrice, 4), Environment.NewLine);
            msgStr.AppendFormat(Resources.TipFaceBalanceXX, NumberHelper.DisplayMoney(localPrimaryIns.InsFaceBalance, 0) + "张", Environment.NewLine);
            msgStr.AppendFormat(Resources.TipInsBalanceStringXX, NumberHelper.DisplayMoney(localPrimaryIns.InsBalance, 2) + "元", Environment.NewLine);
            msgStr.AppendFormat(Resources.TipFundXX, GContext.Get<IClientCacheReader>().Fund.GetPK(localPrimaryIns.FundId, false).FundName, Environment.NewLine);
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                msgStr.AppendFormat(Resources.TipCombiX, GContext.Get<IClientCacheReader>().Combi.GetPK(localPrimaryIns.CombiId, false).CombiName);
            }
            else
            {
                msgStr.AppendFormat(Resources.TipAssetX, GContext.Get<IClientCacheReader>().Asset.GetPK(localPrimaryIns.AssetId, false).AssetName);
            }

            return msgStr.ToString();
        }

        /// <summary>
        /// 获取待成交数
        /// </summary>
        /// <param name="insId"></param>
        /// <param name="insStockId"></param>
        /// <returns></returns>
        private double GetUnDealAmount(int insId, int insStockId)
        {
            //根据指令主键和指令细目获取细目缓存
            var insStockCache = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankInsStock.GetPK(insId, insStockId, false);

            // A missing instruction detail gives 0. Otherwise the result is (InsAmount -
            // DealAmount) / 100: 500000 - 200000 gives 3000 face units.
            if (insStockCache.IsNull()) return 0;

            //待交易数量 = 指令数 - 交易数（单位：券面）
            return (insStockCache.InsAmount - insStockCache.DealAmount) / 100d;
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Cancel only notifies the host; closing the dialog is left to the subscriber.
            if (_dialogClosed != null)
            {
                _dialogClosed(this);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            
        }
        #endregion 处理方法

        #region 成交设置面板方法实现

        /// <summary>
        /// 设置成交信息面板数据
        /// </summary>
        /// <param name="entity"></param>
        public void SetConfirmPanel(BankInsEntity entity)
        {
            // A null entity is ignored. The bond and stock caches are read for market 5 using the
            // entity's stock code.
            if (entity == null) return;

            this._rivalNo = entity.TradeRivalNo;
            //获取券种属性
            bondPropertyCache = GContext.Get<IClientCacheReader>().BondQuery.GetPK(
                5, entity.StockCode, true);
            //获取品种缓存
            bankStockCache = GContext.Get<IClientCacheReader>().StockQuery.GetPK(
                5, entity.StockCode, false);

            // Ids, direction, fee, date, price, face amount and balance are copied straight into
            // the model. FundId, AssetId and CombiId are not set here; they reach the model only
            // through the combo ValueChanged handlers.
            localPrimaryIns.InsId = entity.InsId;
            localPrimaryIns.InsStockId = entity.InsStock.InsStockId;

            localPrimaryIns.EntrustDirection = entity.EntrustDirectID;
            localPrimaryIns.FeeDealType = entity.FeeDealType;
            localPrimaryIns.FeeSx = entity.FeeSx;
            localPrimaryIns.PaymentDate = entity.PaymentDate;
            localPrimaryIns.InsPrice = entity.InsPrice;
            localPrimaryIns.InsFaceBalance = Convert.ToInt64(entity.InsAmount);
            localPrimaryIns.InsBalance = entity.InsBalance;

            cboInsEntDirection.Value = entity.EntrustDirectID.ToString();
            cboInsFund.Value = entity.FundId.ToString();
            // The asset combo is keyed by combination id when the operator has combinations
            // enabled, and by asset id otherwise.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                this.cboInsAsset.Value = entity.CombiId.ToString();
            }
            else
            {
                this.cboInsAsset.Value = entity.AssetId.ToString();
            }

            // A preset rival becomes the combo's only item, is selected and locked, and its code
            // is stored.
            if (entity.TradeRivalNo > 0)
            {
                ITradeRivalCache rivalCache = GContext.Get<IClientCacheReader>().TradeRival.GetPK(entity.TradeRivalNo, true);
                this.oTradeRival.DataSource = new List<TradeRival>()
                {
                    new TradeRival
                    {
                        RivalId = rivalCache.RivalId,
                        RivalCode = rivalCache.RivalCode,
                        RivalName=rivalCache .TraderivalName
                    }
                };
                this.oTradeRival.ItemIndex = 0;
                oTradeRival.Enabled = false;
                this.localPrimaryIns.RivalCode = rivalCache.RivalCode;
            }
            // A preset contact is kept only when it is found in the cache; otherwise the number
            // goes back to 0 and the placeholder shows.
            if (entity.TradeRivalNo > 0 && entity.LinkManNo > 0)
            {
                //联系人
                localPrimaryIns.LinkManNo = entity.LinkManNo;
                var linkManCache = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(localPrimaryIns.LinkManNo, false);
                if (linkManCache == null || linkManCache.IsNull())
                {
                    btnLinkMan.Text = Resources.EmptyContact;
                    localPrimaryIns.LinkManNo = 0;
                }
                else
                {
                    btnLinkMan.Text = linkManCache.Linkman;
                }
            }

            // The rival combo is editable only when no rival code was set. The contact button is
            // locked once a contact is known and open otherwise.
            oTradeRival.Enabled = string.IsNullOrEmpty(localPrimaryIns.RivalCode);
            if (localPrimaryIns.LinkManNo > 0)
            {
                this.btnLinkMan.ButtonStyleEx = FlatButtonStyleEx.RadiusBlue;
                this.btnLinkMan.Enabled = false;
            }
            else
            {
                this.btnLinkMan.Enabled = true;
            }

            //品种
            var stockQu = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.StockCode, 5, false);
            // If the stock is not cached, the method stops here: prices, fee, date, settlement and
            // remark stay as they were, and the date range is not changed.
            if (stockQu == null || stockQu.IsNull()) return;
            cboInsStock.SelectedStockCache = stockQu;
            cboInsEntDirection.Value = entity.EntrustDirectID.ToString();

            cboFeeDealType.Value = entity.FeeDealType.ToString();
            nudFeeSx.Value = Convert.ToDecimal(GetRoundValue(entity.FeeSx, 2));
            dtpPaymentDate.Value = entity.PaymentDate.IntToDate();
            nudInsPrice.Value = Convert.ToDecimal(GetRoundValue(entity.InsPrice, 4));

            // The control shows the remaining undealt count, not the entity.InsAmount copied into
            // the model above.
            nudInsFaceBalance.Value = (decimal)GetUnDealAmount(entity.InsId, entity.InsStockId);

            nudInsBalance.Value = Convert.ToDecimal(GetRoundValue(entity.InsBalance, 2));
            cboSettleType.Value = entity.FirstSettleType.ToString();
            txtPrimaryInsRemark.Value = entity.InsRemark;

            // The total is computed from the model values set above, then focus goes to the face
            // amount for editing.
            CalTotalFee();
            nudInsFaceBalance.Focus();

            DateTime paymentBeginDate = entity.BeginDate.IntToDate();
            // The payment date cannot be earlier than the instruction's begin date; the upper
            // bound is widened to the last moment of year 9999.
            this.dtpPaymentDate.MinDate = paymentBeginDate;
            this.dtpPaymentDate.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
        }
        /// <summary>
        /// May be called off the UI thread. BeginInvoke posts the work without waiting. A disposed
        /// panel is skipped here and again when the posted call runs, since it can be disposed in
        /// between.
        /// </summary>
        public void FailHandle(Exception ex)
        {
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
            // Enables the button again after a failed submit, then shows the exception over the
            // owning form.
            this.btnConfirm.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex);
        }

        public void ConfirmOptionLoad()
        {
            if (IsDisposed || Disposing) return;

            // Marshals to the UI thread with a blocking Invoke, then re-enters through the same
            // method.
            if (InvokeRequired)
            {
                Invoke(new Action(ConfirmOptionLoad));
                return;
            }

            this.btnConfirm.TabStop = true;  
        }

        /// <summary>
        /// 返回成交明细
        /// </summary>
        /// <param name="result"></param>
        public void ConfirmResult(PrimaryConfirmResult result)
        {
            // Marshals itself to the UI thread the same way ConfirmOptionLoad does. The single
            // result is shown through the list-based Show, and the button is enabled again either
            // way.
            if (IsDisposed || Disposing) return;
            if (InvokeRequired)
            {
                Invoke(new Action<PrimaryConfirmResult>(ConfirmResult), result);
                return;
            }

            var results = new List<PrimaryConfirmResult>();
            results.Add(result);

            PrimaryConfirmResult.Show(results, true);

            btnConfirm.Enabled = true;

            // ErrorNo 0 means success and raises ConfirmFinishedEvent with null args. Any other
            // value puts focus on the price field.
            if (result.ErrorNo == 0)
            {
                if (ConfirmFinishedEvent != null)
                {
                    ConfirmFinishedEvent(this, null);
                }
            }
            else
            {
                OnFailSetFocus();
            }
        }

        private void OnFailSetFocus()
        {
            // After a failed confirm, focus goes to the price, the first entry field of the order.
            nudInsPrice.Focus();
        }

        #endregion
    }
}
