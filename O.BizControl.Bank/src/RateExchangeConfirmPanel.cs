/*
 * Backs a confirmation panel for an interest rate swap order. SetIrsConfirmPanel loads a
 * BankInsEntity into the controls and then copies it into the shared RateExchangeOrderIn, which
 * the control event handlers keep updating as the user edits dates, rates, counterparty and
 * contact. Clicking confirm does the following in order: collect the free-text fields and fee,
 * optionally warn about available cash, ask for confirmation, record the selected counterparty in
 * the history cache, disable the button, and hand the order to the presenter. The presenter
 * answers through FailHandle or ConfirmResult, which may be called off the UI thread and marshal
 * onto it before re-enabling the button. The direction radio (item 0 or 1) decides throughout
 * whether the fixed leg maps to the owner or the rival fields of the order.
 */
using HSUCF.Controls;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.Print;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换录入/补录确认面板
    /// </summary>
    [ToolboxItem(true)]
    public partial class RateExchangeConfirmPanel : OUserControl, IRateExchangeConfirmView
    {
        #region 常量

        /// <summary>
        /// 控件默认值
        /// </summary>
        private const char DEFAULT_CHAR = '\0';

        #endregion 常量

        #region 变量

        /// <summary>
        /// 域控制
        /// </summary>
        private IRateExchangeConfirmPresenter localPresenter = null;

        /// <summary>
        /// 利率互换录入
        /// </summary>
        private RateExchangeOrderIn RateExchangeOrderIn;

        /// <summary>
        /// 确认面板关闭事件委托对象
        /// </summary>
        private DialogCloseHandler _dialogClosed;

        /// <summary>
        /// 确认面板关闭时间
        /// </summary>
        public event DialogCloseHandler DialogClosed
        {
            // Handlers are kept in the private _dialogClosed field, which btnEsc_Click invokes
            // with this panel as the sender.
            add
            {
                this._dialogClosed += value;
            }
            remove
            {
                this._dialogClosed -= value;
            }
        }

        /// <summary>
        /// Signature for DialogClosed; only the sender is passed, with no event arguments.
        /// </summary>
        public delegate void DialogCloseHandler(object sender);

        /// <summary>
        /// 录入成功触发的事件
        /// </summary>
        public event Action<object, EventArgs> ConfirmFinishedEvent;

        #endregion 变量

        #region 构造

        /// <summary>
        /// 构造函数
        /// </summary>
        public RateExchangeConfirmPanel()
        {
            // Created before InitializeComponent so the order object already exists when any
            // handler wired there reads or writes it.
            RateExchangeOrderIn = new RateExchangeOrderIn();

            InitializeComponent();

            // No presenter is created in design mode, so localPresenter stays null there.
            if (!FormHelper.IsDesignMode())
            {
                // 创建域控制类对象

                localPresenter = new RateExchangeConfirmPresenter(this);
            }
        }

        #endregion 构造

        #region 控件Load

        /// <summary>
        /// Load控件时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Init and SetColor read caches and the session through GContext, so both are skipped
            // in design mode.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Init fills the combos first; SetColor then applies the Buy or Sell style for the
            // current direction.
            Init();

            SetColor();
        }

        #endregion 控件Load

        #region 界面事件

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Cancel only raises DialogClosed and resets nothing in the order; with no subscriber
            // the click has no effect.
            if (this._dialogClosed != null)
            {
                this._dialogClosed(this);
            }
        }

        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Moving focus to the button makes the rate editors lose focus first, so
            // lnumFixRate_Leave and lbnumRateDiff_Leave write their scaled rates into the order
            // before it is checked and sent.
            btnConfirm.Focus();
            // 录入校验
            if (!stockConfirmCheck())
            {
                return;
            }

            // EnableCheck can stop the confirm here only when the cash check is switched on and
            // the user answers No to its warning.
            if (!EnableCheck())
            {
                return;
            }
            // The summary from GetConfirmMessage is shown with Yes focused; any answer other than
            // Yes leaves the order unsent and the button still enabled.
            if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), Resources.ConfirmOrderTitle,
                    FocusedMessageBoxButton.Yes, true, GetConfirmMessage(), false, 0))
            {
                return;
            }

            //同步交易对手并保存缓存 begin
            TradeRival tradeRivalCache = oTradeRival.GetSelectItem() as TradeRival;
            // Only a counterparty picked from the list is added to the history, and only once per
            // RivalId; a new TradeRival holding just the id, name and code is stored.
            if (tradeRivalCache != null)
            {
                if (!TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Exists(
                    p => p.RivalId == tradeRivalCache.RivalId))
                {
                    TradeRivalHistoryItem.Instance.tradeRivalHistoryList.Add(
                        new TradeRival()
                        {
                            RivalId = tradeRivalCache.RivalId,
                            RivalName = tradeRivalCache.RivalName,
                            RivalCode = tradeRivalCache.RivalCode
                        });
                }
            }
            // The history is saved on every confirmed click, even when nothing new was added.
            TradeRivalHistoryItem.Instance.Save();
            //同步交易对手并保存缓存 end
            // 防止多次提交
            this.btnConfirm.Enabled = false;
            // The button was disabled just above; FailHandle or ConfirmResult turns it back on
            // once the presenter answers.
            localPresenter.RateExchangeConfirm(RateExchangeOrderIn);
        }

        #endregion 界面事件

        #region 控件事件

        /// <summary>
        /// 外部成交编号校验
        /// </summary>
        private void txtOutDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        private void oTradeRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // An empty value fails, with the control's label text put in front of the common
            // empty-field message.
            if (string.IsNullOrEmpty(this.oTradeRival.Value))
            {
                e.ErrorMessage = this.oTradeRival.LabelText + Resources.ErrorNull;
                e.Result = false;
            }
        }

        /// <summary>
        /// 交易数量校验
        /// </summary>
        private void nudPrincipalBalance_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Principal must be at least 10 and a multiple of 10. Both checks run, so with 5 the
            // first fails and then the second also fails and replaces the message; 25 passes the
            // first but fails the second because 25 % 10 is 5.
            if (nudPrincipalBalance.Value < 10)
            {
                e.ErrorMessage = Resources.PrincipalBalanceMinTip;
                e.Result = false;
            }
            if (nudPrincipalBalance.Value % 10 > 0)
            {
                e.ErrorMessage = Resources.NotionalPrincipalBalanceRule;
                e.Result = false;
            }
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        private void cboInsAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Fails on an empty selection; the message uses ComboLabelText when the operator has
            // CombiEnable set and AssetLabelText otherwise.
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

        #region 选择数据后监听

        /// <summary>
        /// 证券账户
        /// </summary>
        private void cboInsFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Acts only when the chosen fund differs from the FundId already in the order, so the
            // same value arriving again does not reload the asset list.
            if (RateExchangeOrderIn.FundId != Convert.ToInt32(this.cboInsFund.Value))
            {
                insFundChange();
            }
        }

        /// <summary>
        /// 检查固定利率
        /// </summary>
        private void lnumFixRate_HSValidating(object sender, HSValidatingEventArgs e)
        {
            var temp = lnumFixRate.Value;
            // Zero and negative fixed rates are rejected.
            if (temp <= 0)
            {
                e.ErrorMessage = Resources.FixRateMinTip;
                e.Result = false;
            }
        }

        /// <summary>
        /// 合约期限
        /// </summary>
        private void dtpBeginDate_ValueChanged(object sender, EventArgs e)
        {
            // The order's calculation start date tracks the picker.
            RateExchangeOrderIn.NextCalDate = this.dtpBeginDate.Value.DateToInt();

            // Expiry must be recomputed before the first-pay-date helpers below, because they read
            // dtpEndDate as their end limit.
            ExpireDateChange();

            RateExchangeOrderIn.IrsFirstBeginDate = this.dtpBeginDate.Value.DateToInt();

            // The first rate date picker is kept equal to the start date.
            this.dtpFirstRateDate.Value = this.dtpBeginDate.Value;

            // With item 0 the rival leg is the floating one, so only the rival gets the floating
            // rate-fixing date and the owner's is cleared to 0; item 1 swaps them.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                RateExchangeOrderIn.OwnerFirstRateDate = 0;

                RateExchangeOrderIn.RivalFirstRateDate = this.dtpFloatFirstRateDate.Value.DateToInt();
            }
            else
            {
                RateExchangeOrderIn.OwnerFirstRateDate = this.dtpFloatFirstRateDate.Value.DateToInt();

                RateExchangeOrderIn.RivalFirstRateDate = 0;
            }

            // Both legs' first pay dates are recalculated from the new start and end dates.
            FixFirstPayDate();

            FloatFirstPayDate();
        }

        #endregion 选择数据后监听

        /// <summary>
        /// 买卖方向变化时设置颜色
        /// </summary>
        private void rbtlstEntrustDirection_SelectValueChanged(object sender, EventArgs e)
        {
            // Only colours change with the direction; rates already in the order keep the side
            // they were written to until a rate field is left again.
            SetColor();
        }

        /// <summary>
        /// 浮动利率利差失焦
        /// </summary>
        private void lbnumRateDiff_Leave(object sender, EventArgs e)
        {
            // The spread is entered in basis points and stored as a fraction: 25 BP becomes 25 /
            // 10000 = 0.0025. Item 0 makes the rival the floating side, so the spread goes to
            // RivalRate; otherwise it goes to OwnerRate.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                RateExchangeOrderIn.RivalRate = (double)this.lbnumRateDiff.Value / 10000;
            }
            else
            {
                RateExchangeOrderIn.OwnerRate = (double)this.lbnumRateDiff.Value / 10000;
            }
        }

        /// <summary>
        /// 固定利率方失焦事件
        /// </summary>
        private void lnumFixRate_Leave(object sender, EventArgs e)
        {
            // The fixed rate is entered in percent and stored as a fraction: 2.5 becomes 2.5 / 100
            // = 0.025. Item 0 makes the owner the fixed side, so OwnerRate; otherwise RivalRate.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                RateExchangeOrderIn.OwnerRate = (double)this.lnumFixRate.Value / 100;
            }
            else
            {
                RateExchangeOrderIn.RivalRate = (double)this.lnumFixRate.Value / 100;
            }
        }

        /// <summary>
        /// 下拉框值变化事件
        /// </summary>
        private void oTradeRival_ValueChanged(object sender, EventArgs e)
        {
            // RivalNo follows the selected list item and drops to 0 when the text matches no item.
            TradeRival cacheRival = oTradeRival.GetSelectItem() as TradeRival;
            if (cacheRival == null)
            {
                RateExchangeOrderIn.RivalNo = 0;
            }
            else
            {
                RateExchangeOrderIn.RivalNo = cacheRival.RivalId;
            }
            // 输入内容不合法时候
            if (string.IsNullOrEmpty(this.oTradeRival.Value))
            {
                // Clearing the text also clears the stored code and the chosen contact, because a
                // contact belongs to one counterparty.
                RateExchangeOrderIn.RivalCode = string.Empty;
                resetLinkMan();
            }

            // A non-empty value different from the stored code counts as a switch, which resets
            // the contact and stores the new code; the same code keeps the current contact.
            if (!string.IsNullOrEmpty(this.oTradeRival.Value) &&
                this.oTradeRival.Value != RateExchangeOrderIn.RivalCode)
            {
                insTradeRivalChange();
            }
        }

        /// <summary>
        /// 选择对手方联系人
        /// </summary>
        private void btnLinkMan_Click(object sender, EventArgs e)
        {
            // 交易对手为空时，不能选择对手方联系人
            if (string.IsNullOrEmpty(this.RateExchangeOrderIn.RivalCode))
            {
                // No dialog is opened without a counterparty code, since the contact dialog is
                // built from that code.
                return;
            }
            // 查询交易对手
            GContext.Get<IClientCacheReader>().TradeRival.GetPK(RateExchangeOrderIn.RivalNo, true);

            // ShowDialog does not dispose the form when it closes, so it is disposed explicitly at
            // the end.
            RivalTraderForm frm = new RivalTraderForm(RateExchangeOrderIn.RivalCode);
            if (frm.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // An id of -1 from the dialog means no contact, and the button shows the
                // empty-contact text; any other id is looked up in the cache for the contact's
                // name.
                this.RateExchangeOrderIn.ContactId = frm.GetLinkManId();
                if (RateExchangeOrderIn.ContactId == -1)
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
                else
                {
                    this.btnLinkMan.Text = GContext.Get<IClientCacheReader>().TradeRivalLinkman.
                        GetPK(RateExchangeOrderIn.ContactId).Linkman;
                }
            }
            else
            {
                // On cancel the stored ContactId is kept; the text is reset only when that id no
                // longer resolves in the cache.
                ITradeRivalLinkmanCache linkman = GContext.Get<IClientCacheReader>().TradeRivalLinkman.
                        GetPK(RateExchangeOrderIn.ContactId);
                if (linkman == null || linkman.IsNull())
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                }
            }
            frm.Dispose();
        }

        #endregion 控件事件

        #region 界面校验

        /// <summary>
        /// 利率互换录入确认校验
        /// </summary>
        /// <returns></returns>
        private bool stockConfirmCheck()
        {
            #region 基本信息必填项无异常

            // A blank deal number is stored as an empty string rather than null.
            if (!string.IsNullOrEmpty(this.txtOutDealNo.Value))
            {
                RateExchangeOrderIn.OutDealNo = this.txtOutDealNo.Value;
            }
            else
            {
                RateExchangeOrderIn.OutDealNo = string.Empty;
            }

            #endregion 基本信息必填项无异常

            #region 基本信息可选项无异常

            // The trade remark is read from the combo's Text rather than from a selected value.
            RateExchangeOrderIn.Remark = this.txtInsRemark.Value;
            RateExchangeOrderIn.TradeRemark = this.cboTradeRemark.Text;

            #endregion 基本信息可选项无异常

            #region 交易费用修正

            // The fee is copied as a double; EnableCheck compares this value with available cash.
            RateExchangeOrderIn.TotalFee = this.nudTotalFee.ToDouble();

            #endregion 交易费用修正

            // Returns true in every path, so in effect it only copies fields into the order.
            return true;
        }

        /// <summary>
        /// 生成确认提示消息
        /// </summary>
        /// <returns></returns>
        private string GetConfirmMessage()
        {
            StringBuilder sb = new StringBuilder();

            // Each line is a resource format string filled with one value and a newline; the
            // direction name comes from dictionary 610403, keyed by the numeric direction as text.
            sb.AppendFormat(Resources.TipEntDirectionXX, GContext.Get<IClientCacheReader>().Dictionary.GetPK(610403,
                    RateExchangeOrderIn.EntrustDirection.ToString()).SubDicName, Environment.NewLine);

            // Principal is shown with 0 decimals, followed by the unit text.
            sb.AppendFormat(Resources.TipNotionalPrincipalBalanceXX, 
                NumberHelper.DisplayMoney(RateExchangeOrderIn.NoPrincipalBalance, 0) + Resources.RMBWanYuan,
                Environment.NewLine);

            // Dates are stored as ints and converted to text only for display.
            sb.AppendFormat(Resources.TipFirstCalcDateXX, 
                RateExchangeOrderIn.NextCalDate.IntToDateStr(-1), Environment.NewLine);

            sb.AppendFormat(Resources.TipExpireDateXX, 
                RateExchangeOrderIn.ExpireDate.IntToDateStr(-1), Environment.NewLine);

            // Rates are shown from the controls as entered, in percent and BP, not from the scaled
            // order fields: a fixed rate of 2.5 shows as 2.5% while the order holds 0.025.
            sb.AppendFormat(Resources.TipFixRateXX, string.Format("{0}%", lnumFixRate.Value), Environment.NewLine);

            sb.AppendFormat(Resources.TipFloatRateXX,
                GContext.Get<IClientCacheReader>().Dictionary.GetPK(40403,
                    this.cbdRateType.Value).SubDicName, Environment.NewLine);

            sb.AppendFormat(Resources.TipIrsRateDiffXX, string.Format("{0}BP", lbnumRateDiff.Value), Environment.NewLine);

            // The fund name is looked up by the order's FundId, which insFundChange or
            // InitConfirmParam set.
            sb.AppendFormat(Resources.TipFundXX, 
                GContext.Get<IClientCacheReader>().Fund.GetPK(RateExchangeOrderIn.FundId).FundName, Environment.NewLine);
            // The last line names the combi or the asset according to CombiEnable, the same switch
            // that decides which id the asset combo holds.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                sb.AppendFormat(Resources.TipCombiX, 
                    GContext.Get<IClientCacheReader>().Combi.GetPK(RateExchangeOrderIn.CombiId).CombiName);
            }
            else
            {
                sb.AppendFormat(Resources.TipAssetX, 
                    GContext.Get<IClientCacheReader>().Asset.GetPK(RateExchangeOrderIn.AssetId).AssetName);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 提示确认
        /// </summary>
        /// <returns>true：继续录入；false：取消录入</returns>
        private bool EnableCheck()
        {
            // The check runs only when this system parameter is on; when it is off the method
            // always returns true.
            if (PubSysParamHelper.BankInsLackAvailableEnable)
            {
                string tipsInfo = string.Empty;
                // Available cash is read for the order's AssetId.
                O.BizCommon.FixCache.IBankTradeAvailCache availCache = GContext.Get<O.BizCommon.FixCache.IClientCacheReader>().BankTradeAvail.GetPK(
                    RateExchangeOrderIn.AssetId, true);
                // Warns only when the fee is positive and above T0 cash: a fee of 500 with 300
                // available warns, and a fee of 0 never does.
                if (availCache.T0CashAvailableValue < RateExchangeOrderIn.TotalFee && RateExchangeOrderIn.TotalFee > 0)
                {
                    tipsInfo = string.Format(Resources.PackCashAvailableEnoughTipsFormat, availCache.T0CashAvailableValue);
                }
                if (!string.IsNullOrEmpty(tipsInfo))
                {
                    // The warning defaults to No; answering No cancels the confirm, and Yes lets
                    // it continue.
                    if (!OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), tipsInfo, FocusedMessageBoxButton.No, true, null, false, 0))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 初始化选择数据
        /// </summary>
        private void Init()
        {
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.IrsConfirm;

            #region 基本信息

            // The fund list is loaded first; choosing a fund then loads its assets through
            // insFundChange.
            cboInsFund.RefreshData();
            // Reapplies the same lookup key and visible columns that InitializeComponent sets.
            this.oTradeRival.KeyName = new string(new char[] { 'C', 'o', 'd', 'e', 'L', 'N', 'a', 'm', 'e', 'C', 'L', 'N' });
            this.oTradeRival.VisibleColumnNames = new string(new char[] { 'R', 'i', 'v', 'a', 'l', 'C', 'o', 'd', 'e', ',', 'R', 'i', 'v', 'a', 'l', 'N', 'a', 'm', 'e' });
            #endregion 基本信息

            #region 确认书信息

            this.cbdCalMethod.RefreshData();
            this.cbdDayTypeFloat.RefreshData();
            this.cbdDayTypeFix.RefreshData();
            this.cbdPayDayType.RefreshData();
            this.cbdLimitTime.RefreshData();
            this.cbdRateType.RefreshData();
            // Comma-wrapped list of codes hidden from the floating rate type list; it is set after
            // RefreshData.
            this.cbdRateType.Excludes = ",IBOR3M,HxCross_FR007,HxCross_3MSHIBOR,HxCross_3MLIBOR,HxCross_3MHIBOR,HxCross_3MCNHHIBOR,HIBOR3M,HxRepo,SHIBOR12M,LPR5Y,SHIBOR6M,LPR1Y,";
            this.cbdPayDateType.RefreshData();
            this.cbdPayPeriodFloat.RefreshData();
            this.cbdPayPeriodFix.RefreshData();
            this.cbdRatePeriod.RefreshData();

            #endregion 确认书信息
        }

        /// <summary>
        /// 账户下拉框值变化事件
        /// </summary>
        private void insFundChange()
        {
            // FundId is overwritten before the check, so a value converting to 0 or less still
            // replaces the old id, but the asset list is reloaded only for positive ids.
            RateExchangeOrderIn.FundId = Convert.ToInt32(cboInsFund.Value);
            if (RateExchangeOrderIn.FundId > 0)
            {
                //受权限中心影响，不使用资产单元强制查询
                cboInsAsset.FundID = RateExchangeOrderIn.FundId.ToString();
                // FundID is assigned just before RefreshData, so the reload uses the new fund.
                cboInsAsset.RefreshData();                
            }
        }
        #endregion 界面校验 

        #region 录入失败设置焦点

        /// <summary>
        /// 录入失败设置焦点
        /// </summary>
        private void OnFailSetFocus()
        {
        }
        #endregion 录入失败设置焦点

        /// <summary>
        /// 设置字体颜色
        /// </summary>
        private void SetColor()
        {
            // Item 0 styles principal, spread and fixed rate as Buy; any other item styles them as
            // Sell.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                nudPrincipalBalance.SaleStype = SaleStyle.Buy;
                lbnumRateDiff.SaleStype = SaleStyle.Buy;
                lnumFixRate.SaleStype = SaleStyle.Buy;
            }
            else
            {
                nudPrincipalBalance.SaleStype = SaleStyle.Sell;
                lbnumRateDiff.SaleStype = SaleStyle.Sell;
                lnumFixRate.SaleStype = SaleStyle.Sell;
            }
        }

        /// <summary>
        /// 根据起息日和合约期限计算到期日
        /// </summary>
        private void ExpireDateChange()
        {
            // The expiry is derived from the start date and the term code in cbdLimitTime, then
            // written to both the order and dtpEndDate.
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            int expireDate = IrsCommonPresenter.GetExpireDate(beginDate, this.cbdLimitTime.Value);
            RateExchangeOrderIn.ExpireDate = expireDate;
            this.dtpEndDate.Value = FormHelper.IntToDate(expireDate, 0);
        }

        /// <summary>
        /// 计算浮动方首次支付日
        /// </summary>
        private void FloatFirstPayDate()
        {
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            string payPeriod = this.cbdPayPeriodFloat.Value;
            // The pay-date rule is passed as the first character of its dictionary value, or '\0'
            // when the combo is blank or whitespace.
            char payDateType = string.IsNullOrWhiteSpace(this.cbdPayDateType.Value) ? DEFAULT_CHAR : this.cbdPayDateType.Value[0];
            int endDate = this.dtpEndDate.Value.DateToInt();
            // GetPayDate takes the start date, frequency, rule and expiry. Item 0 makes the rival
            // the floating side, so the result goes to RivalFirstPayDate; otherwise it goes to
            // OwnerFirstPayDate.
            int firstPayDate = IrsCommonPresenter.GetPayDate(beginDate, payPeriod, payDateType, endDate);
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                RateExchangeOrderIn.RivalFirstPayDate = firstPayDate;
            }
            else
            {
                RateExchangeOrderIn.OwnerFirstPayDate = firstPayDate;
            }
            this.dtpFisrtPayDateFloat.Value = FormHelper.IntToDate(firstPayDate, 0);
        }

        /// <summary>
        /// 计算固定方首次支付日
        /// </summary>
        private void FixFirstPayDate()
        {
            int beginDate = this.dtpBeginDate.Value.DateToInt();
            string payPeriod = this.cbdPayPeriodFix.Value;
            char payDateType = string.IsNullOrWhiteSpace(this.cbdPayDateType.Value) ? DEFAULT_CHAR : this.cbdPayDateType.Value[0];
            int endDate = this.dtpEndDate.Value.DateToInt();
            // Same calculation as FloatFirstPayDate but with the fixed leg's frequency, and the
            // side mapping is reversed: item 0 fills OwnerFirstPayDate.
            int firstPayDate = IrsCommonPresenter.GetPayDate(beginDate, payPeriod, payDateType, endDate);
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                RateExchangeOrderIn.OwnerFirstPayDate = firstPayDate;
            }
            else
            {
                RateExchangeOrderIn.RivalFirstPayDate = firstPayDate;
            }
            this.dtpFisrtPayDateFix.Value = FormHelper.IntToDate(firstPayDate, 0);
        }

        /// <summary>
        /// 交易对手联系人重置
        /// </summary>
        private void resetLinkMan()
        {
            // ContactId 0 marks no contact here, while the dialog path uses -1; both leave the
            // button showing the empty-contact text.
            this.RateExchangeOrderIn.ContactId = 0;
            this.btnLinkMan.Text = Resources.EmptyContact;
        }

        /// <summary>
        /// 交易对手切换
        /// </summary>
        private void insTradeRivalChange()
        {
            // The contact is cleared before the code changes because it belonged to the previous
            // counterparty.
            resetLinkMan();
            RateExchangeOrderIn.RivalCode = oTradeRival.Value;
        }

        #region 接口方法

        /// <summary>
        /// 关闭方法
        /// </summary>
        public void Close()
        {
        }

        /// <summary>
        /// 设置利率互换确认面板
        /// </summary>
        /// <param name="entity">利率互换录入信息</param>
        public void SetIrsConfirmPanel(BankInsEntity entity)
        {
            // A null entity leaves the panel untouched, and InitConfirmParam is not reached.
            if (entity == null)
            {
                return;
            }
            //受权限中心影响，不使用资产单元强制查询
            this.cboInsFund.Value = entity.FundId.ToString();    
            // The asset combo holds a combi id or an asset id, depending on CombiEnable.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
            {
                this.cboInsAsset.Value = entity.CombiId.ToString();
            }
            else
            {
                this.cboInsAsset.Value = entity.AssetId.ToString();
            }
            #region 基本信息

            // A known counterparty replaces the list with one item built from the cache and is
            // locked. Its code is stored in the order, which later decides whether the picker
            // stays enabled.
            if (entity.TradeRivalNo > 0)
            {
                var tradeRival = GContext.Get<IClientCacheReader>().TradeRival.GetPK(entity.TradeRivalNo, true);
                this.oTradeRival.DataSource = new List<TradeRival> 
                { 
                    new TradeRival()
                    {
                        RivalId = tradeRival.RivalId, 
                        RivalCode = tradeRival.RivalCode, 
                        RivalName = tradeRival.TraderivalName,
                    } 
                };
                this.oTradeRival.ItemIndex = 0;
                this.oTradeRival.Enabled = false;
                RateExchangeOrderIn.RivalCode = tradeRival.RivalCode;
            }

            #region 交易对手联系人

            // A contact is taken only together with a counterparty; an id that no longer resolves
            // in the cache is dropped to 0 and the empty-contact text is shown.
            if (entity.TradeRivalNo > 0 && entity.LinkManNo > 0)
            {
                RateExchangeOrderIn.ContactId = entity.LinkManNo;
                ITradeRivalLinkmanCache linkman = GContext.Get<IClientCacheReader>().TradeRivalLinkman.GetPK(RateExchangeOrderIn.ContactId);
                if (linkman == null || linkman.IsNull())
                {
                    this.btnLinkMan.Text = Resources.EmptyContact;
                    RateExchangeOrderIn.ContactId = 0;
                }
                else
                {
                    this.btnLinkMan.Text = linkman.Linkman;
                }
            }

            #endregion 交易对手联系人

            //禁用设置
            this.oTradeRival.Enabled = string.IsNullOrEmpty(RateExchangeOrderIn.RivalCode);
            // The counterparty picker is enabled only when no code was stored, and the contact
            // button only when no valid contact was kept.
            if (RateExchangeOrderIn.ContactId > 0)
            {
                this.btnLinkMan.Enabled = false;
            }
            else
            {
                this.btnLinkMan.Enabled = true;
            }

            // EntrustDirectID 140 maps to radio item 0 and any other value to item 1; the same 140
            // test picks the rate scaling in InitConfirmParam.
            this.rbtlstEntrustDirection.ItemValue = entity.EntrustDirectID == 140 ? 0 : 1;

            this.nudPrincipalBalance.Value = (decimal)entity.NotionalPrincipalBalance;

            this.cbdLimitTime.Value = entity.IrsLimitTime.ToString();

            this.txtInsRemark.Value = entity.InsRemark;

            this.nudTotalFee.Value = (decimal)entity.TotalFee;

            #endregion 基本信息

            #region 确认书信息

            // With item 0 the owner's fields fill the fixed section and the rival's fill the
            // floating one; item 1 swaps them. In both branches the pay-date rule and day-count
            // combos come from the floating side's fields.
            if (this.rbtlstEntrustDirection.ItemValue == 0)
            {
                //固定方
                this.lnumFixRate.Value = (decimal)entity.OwnerRate;

                this.cbdDayTypeFix.Value = entity.OwnerDaytype.ToString();

                this.cbdPayPeriodFix.Value = entity.IrsOwnerPayPeriod.ToString();

                this.dtpFisrtPayDateFix.Value = FormHelper.IntToDate(entity.OwnerFirstPayDate);

                //浮动方
                this.cbdRateType.Value = entity.RivalRateType.ToString();

                this.cbdCalMethod.Value = entity.RivalCalcMethod.ToString();

                // Rates go into the controls unscaled; only InitConfirmParam divides them for the
                // order.
                this.lbnumRateDiff.Value = (decimal)(entity.RivalRate);

                this.cbdDayTypeFloat.Value = entity.RivalDaytype.ToString();

                this.cbdPayPeriodFloat.Value = entity.IrsRivalPayPeriod.ToString();

                this.dtpFisrtPayDateFloat.Value = FormHelper.IntToDate(entity.RivalFirstPayDate);

                this.cbdRatePeriod.Value = entity.IrsRivalRatePeriod.ToString();

                this.dtpFloatFirstRateDate.Value = FormHelper.IntToDate(entity.RivalFirstRateDate);

                this.cbdPayDateType.Value = entity.RivalPayDateType.ToString();

                this.cbdPayDayType.Value = entity.RivalCalcDaysType.ToString();
            }
            else
            {
                this.cbdPayDateType.Value = entity.OwnerPayDateType.ToString();

                this.cbdPayDayType.Value = entity.OwnerCalcDaysType.ToString();

                //浮动方
                this.cbdRateType.Value = entity.OwnerRateType.ToString();

                this.cbdCalMethod.Value = entity.OwnerCalcMethod.ToString();

                this.lbnumRateDiff.Value = (decimal)(entity.OwnerRate);

                this.cbdDayTypeFloat.Value = entity.OwnerDaytype.ToString();

                this.cbdPayPeriodFloat.Value = entity.IrsOwnerPayPeriod.ToString();

                this.dtpFisrtPayDateFloat.Value = FormHelper.IntToDate(entity.OwnerFirstPayDate);

                this.cbdRatePeriod.Value = entity.IrsOwnerRatePeriod.ToString();

                this.dtpFloatFirstRateDate.Value = FormHelper.IntToDate(entity.OwnerFirstRateDate);

                //固定方
                this.lnumFixRate.Value = (decimal)(entity.RivalRate) ;

                this.cbdDayTypeFix.Value = entity.RivalDaytype.ToString();

                this.cbdPayPeriodFix.Value = entity.IrsRivalPayPeriod.ToString();

                this.dtpFisrtPayDateFix.Value = FormHelper.IntToDate(entity.RivalFirstPayDate);
            }

            //合约期限
            this.dtpBeginDate.Value = FormHelper.IntToDate(entity.NextCalcDate);

            // The begin date is set before the end and first-rate dates, and those two are then
            // set from the entity, so they keep the stored values whatever the begin-date handler
            // computed.
            this.dtpEndDate.Value = FormHelper.IntToDate(entity.ExpireDate);

            //约定划款日期
            this.dtpFirstRateDate.Value = FormHelper.IntToDate(entity.FirstValueDate);

            #endregion 确认书信息

            // Runs last, so the order fields it sets take the entity's values over anything the
            // control handlers wrote while the values above were loaded.
            InitConfirmParam(entity);
        }

        /// <summary>
        /// 初始化录入确认要用的参数
        /// </summary>
        /// <param name="entity">利率互换录入信息</param>
        private void InitConfirmParam(BankInsEntity entity)
        {
            if (entity == null)
            {
                return;
            }
            RateExchangeOrderIn.InsId = entity.InsId;
            RateExchangeOrderIn.FundId = entity.FundId;
            RateExchangeOrderIn.CombiId = entity.CombiId;
            RateExchangeOrderIn.AssetId = entity.AssetId;
            RateExchangeOrderIn.InsPriority = entity.InsPriority;
            RateExchangeOrderIn.TradeOperator = entity.DirectOperator;

            RateExchangeOrderIn.RivalNo = entity.TradeRivalNo;
            RateExchangeOrderIn.EntrustDirection = entity.EntrustDirectID;

            RateExchangeOrderIn.NoPrincipalBalance = entity.NotionalPrincipalBalance;

            RateExchangeOrderIn.IrsLimitTime = entity.IrsLimitTime;

            RateExchangeOrderIn.NextCalDate = entity.NextCalcDate;

            RateExchangeOrderIn.ExpireDate = entity.ExpireDate;

            RateExchangeOrderIn.IrsFirstBeginDate = entity.FirstValueDate;
            // Scaling follows the side. With direction 140 the owner is the fixed leg, so its
            // percent rate is divided by 100 (2.5 to 0.025); otherwise the owner holds the spread
            // in BP, divided by 10000 (25 to 0.0025).
            if (entity.EntrustDirectID == 140)
            {
                RateExchangeOrderIn.OwnerRate = entity.OwnerRate / 100;
            }
            else
            {
                RateExchangeOrderIn.OwnerRate = entity.OwnerRate / 10000;
            }

            RateExchangeOrderIn.OwnerDayType = entity.OwnerDaytype;

            RateExchangeOrderIn.IrsOwnerPayPeriod = entity.IrsOwnerPayPeriod;

            RateExchangeOrderIn.OwnerFirstPayDate = entity.OwnerFirstPayDate;

            RateExchangeOrderIn.OwnerPayDateType = entity.OwnerPayDateType;

            RateExchangeOrderIn.OwnerCalcDaysType = entity.OwnerCalcDaysType;

            RateExchangeOrderIn.OwnerRateType = entity.OwnerRateType;

            RateExchangeOrderIn.OwnerCalcMethod = entity.OwnerCalcMethod;

            RateExchangeOrderIn.IrsOwnerRatePeriod = entity.IrsOwnerRatePeriod;

            RateExchangeOrderIn.OwnerFirstRateDate = entity.OwnerFirstRateDate;

            RateExchangeOrderIn.RivalRateType = entity.RivalRateType;

            RateExchangeOrderIn.RivalCalcMethod = entity.RivalCalcMethod;
            // The rival is scaled the opposite way, matching the two Leave handlers.
            if (entity.EntrustDirectID == 140)
            {
                RateExchangeOrderIn.RivalRate = entity.RivalRate / 10000;
            }
            else
            {
                RateExchangeOrderIn.RivalRate = entity.RivalRate / 100;
            }

            RateExchangeOrderIn.RivalDayType = entity.RivalDaytype;

            RateExchangeOrderIn.IrsRivalPayPeriod = entity.IrsRivalPayPeriod;

            RateExchangeOrderIn.RivalFirstPayDate = entity.RivalFirstPayDate;

            RateExchangeOrderIn.IrsRivalRatePeriod = entity.IrsRivalRatePeriod;

            RateExchangeOrderIn.RivalFirstRateDate = entity.RivalFirstRateDate;

            RateExchangeOrderIn.RivalPayDateType = entity.RivalPayDateType;

            RateExchangeOrderIn.RivalCalcDaysType = entity.RivalCalcDaysType;
        }

        #region 接口回调

        /// <summary>
        /// 失败状态转换
        /// </summary>
        public void FailHandle(Exception ex)
        {
            // BeginInvoke posts the work to the UI thread without waiting, so the disposal check
            // is repeated there because the panel may close in between.
            if (this.IsDisposed || this.Disposing) { return; }
            base.BeginInvoke(new Action<Exception>(InnerFailHandle), ex);
        }

        /// <summary>
        /// 失败状态转换
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            if (this.IsDisposed || this.Disposing) { return; }
            // Re-enables the confirm button disabled in btnConfirm_Click so the user can retry.
            this.btnConfirm.Enabled = true;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 输入条件options 开关
        /// </summary>
        public void ConfirmOptionLoad()
        {
            if (this.IsDisposed || this.Disposing) { return; }
            // Calls from another thread are re-run synchronously on the UI thread through Invoke.
            if (base.InvokeRequired)
            {
                this.Invoke(new Action(ConfirmOptionLoad));
                return;
            }
            this.btnConfirm.TabStop = true;
        }

        /// <summary>
        /// 确认录入结果
        /// </summary>
        /// <param name="result"></param>
        public void ConfirmResult(RateExchangeConfirmResult result)
        {
            if (this.IsDisposed || this.Disposing) { return; }
            if (base.InvokeRequired)
            {
                this.Invoke(new Action<RateExchangeConfirmResult>(ConfirmResult), result);
                return;
            }

            // The single result is wrapped in a list for RateExchangeConfirmResult.Show.
            List<RateExchangeConfirmResult> ls = new List<RateExchangeConfirmResult>
            {
                result
            };
            RateExchangeConfirmResult.Show(ls, true, null);
            // The button is re-enabled on success and failure alike; only ErrorNo 0 raises
            // ConfirmFinishedEvent, with null event args.
            this.btnConfirm.Enabled = true;
            if (result.ErrorNo == 0)
            {
                if (ConfirmFinishedEvent != null)
                {
                    ConfirmFinishedEvent(this, null);
                }
            }
            else
            {
                this.OnFailSetFocus();
            }
        }

        #endregion

        #endregion
    }
}
