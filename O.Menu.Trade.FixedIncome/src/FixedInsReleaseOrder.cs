/*
 * A WinForms order form for a fixed-income issuance declaration. LoadDoubleClickData fills it from
 * an existing order, and the user can then adjust rate, end settlement date, day count and
 * counterparty fields. Edits to the net price, end date and occupied-days fields all go through
 * ControlValueChanged, which keeps the end date and day count in step and recomputes interest and
 * amount due. On submit, SetEntity copies the controls into the working entity, btnOrder_Click
 * checks the dates and hands the entity to the presenter's Order. The view members FailHandle,
 * OrderResult and RecoverBtnOrder re-enable the button, and OrderResult also shows the outcome and
 * closes the form. A clone taken at load is what ResetInsInfo restores from, and recently used
 * seats and trader codes are kept most-recent-first in shared lists trimmed past eight entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.Skin;
using HSUCF.Controls;
using O.Common.LogicService;
using O.BizControl;
using O.BizControl.Fixed;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.EquityCommon;
using O.Common.Thread;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固定收益发行申报
    /// </summary>
    public partial class FixedInsReleaseOrder : FlatForm, IFixedInsReleaseOrderView
    {
        /// <summary>
        /// Raised with no arguments just before the form closes, from both the exit button and
        /// OrderResult, so a subscriber can react before Close runs.
        /// </summary>
        public delegate void CloseAfterFresh();
        public event CloseAfterFresh CloseAfterFreshHandler;

        /// <summary>
        /// 对手方记录最大值
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;
        private const string STOCK_TYPE_LIMITE = "3,4,5,6,24,25,31,62,64,74,56,95,12,16,17,36,65,101,102,103,104,105,106";

        /*  修改过债券还是股票
         *  3	上证国债	021999	上海证券交易所	国债
            4	深证国债	001999	深证证券交易所	国债
            5	上证企债	022999	上海证券交易所	企业债
            6	上证公司	108999	上海证券交易所	公司债
            24	深证企债	001986	深证证券交易所	企业债
            25	深证公司	000999	深证证券交易所	公司债
            31	银行间债券	020999	银行间同业	国债
            62	中小企业集合债	104999	深证证券交易所	中小企业集合债券
            64	地方政府债券	101999	银行间同业	地方政府债
            74	上证企业债-固定收益交易账户	107999	上海证券交易所	企业债券
            56	深证企业债-固定收益交易账户	103999	深证证券交易所	企业债券
            95	一般公司债-固定收益交易账户	109999	深圳证券交易所	一般公司债
            12	上证附息国债	001493	上海证券交易所	国债
            16	上证贴现国债	001923	上海证券交易所	国债
            17	深证附息国债	001074	深证证券交易所	国债
            36	上证地方政府债	007999	上海证券交易所	地方政府债
            65	银行间企业债	105999	银行间同业	企业债
            101	银行间中期票据	102999	银行间同业	中期债
            102	银行间短期票据	113999	银行间同业	短期融资券
            103	证监会中小企业私募债	106999	上海证券交易所	证监会中小企业私募债
            104	证监会中小企业私募企业债	115999	上海证券交易所	证监会中小企业私募企业债
            105	银行间商业银行同业存单	031999	银行间同业	存放同业专用存单
            106	银行间定向工具	116999	银行间同业	定向工具
         */
        private const string MARKET_LIMITE = "1,2";
        /// <summary>
        /// 限制购回方向的债券品种
        /// #97 股票席位质押式协议交易申报
        /// </summary>
        private const string ENTDIRECTION_STOCK_TYPE_LIMITE = "109";

        /// <summary>
        /// 本地质押品申报实体
        /// </summary>
        private FixedInsReleaseOrderEntity localFixedInsReleaseOrderEntity;
        /// <summary>
        /// 本地质押品清空使用的对象
        /// </summary>
        private FixedInsReleaseOrderEntity localFixedInsReleaseOrderEntityCZ;
        /// <summary>
        /// 报价模块中的认购页面的Presenter
        /// </summary>
        private IFixedInsReleaseOrderPresenter localpre;

        private RepoInsTyle repoinstyle;

        public FixedInsReleaseOrder()
        {
            InitializeComponent();

            #region 设计模式处理

            // In design mode InitializeComponent still builds the layout, but the presenter, the
            // working entity and all session- and cache-backed setup are skipped, which is why
            // OnLoad checks the entity for null.
            if (FormHelper.IsDesignMode()) return;

            #endregion

            // Passes this form as the view, so the presenter can reach the
            // IFixedInsReleaseOrderView members.
            localpre = new FixedInsReleaseOrderPresenter(this);
            // Starts with an empty entity so OnLoad and the value-changed handlers have an object
            // to write into before LoadDoubleClickData replaces it.
            localFixedInsReleaseOrderEntity = new FixedInsReleaseOrderEntity();
            InitControl();
            // Binds the seat and trader combos to the shared recent-value lists that
            // saveOpponentRecord updates after a successful order.
            InitOpponentRecord();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Null only when the constructor returned early in design mode.
            if (localFixedInsReleaseOrderEntity != null)
            {
                //对手方
                txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsReleaseOrderEntity.OpponentNo == "" ? "0" : localFixedInsReleaseOrderEntity.OpponentNo), localFixedInsReleaseOrderEntity.ContactId);
                
                // The preceding call maps an empty OpponentNo to 0 because int.Parse rejects an
                // empty string; the rival selector is then enabled.
                txtOpponentNo.EnableControl();
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Fund and asset lists are limited to the markets in MARKET_LIMITE; the fund list is
            // loaded now, while the asset list waits for cmbFund_ValueChanged to supply a fund id.
            cmbFund.MarketLimit = MARKET_LIMITE;
            cmbFund.RefreshData();

            cmbAsset.MarketLimit = MARKET_LIMITE;

            //质押方向
            cmbEntDirection.Includes = ((int)EntrustDirection.EntrustDirctRepoBuy).ToString() + "," + ((int)EntrustDirection.EntrustDirctRepoSale).ToString();
            // Includes is set before RefreshData so that only the repo buy and repo sale
            // directions are loaded.
            cmbEntDirection.RefreshData();

            // Both the first settlement date and the earliest selectable end date come from the
            // session's BizDate.ShBizDate.
            oLabDpFirst.Value = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);
            olabDpEndDay.MinDate = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate);
            // Chained assignment: the old and end settlement dates both take the first settlement
            // date, so if the end picker raises ValueChanged here, ControlValueChanged computes 0
            // occupied days and zero interest.
            olabDpEndDay.Value = olabDpOldDay.Value = oLabDpFirst.Value;
        }

        /// <summary>
        /// 初始化对手方记录
        /// </summary>
        private void InitOpponentRecord()
        {
            // Any text is cleared before rebinding, and both combos are then given the singleton's
            // own List instances, so the in-place reordering done by DealWithList acts on the very
            // lists these combos show.
            txtOpponentSeat1.Clear();
            txtRivalTradercode.Clear();

            //对手方席位
            txtOpponentSeat1.DataSource = RepoOpponentRecordEntity.Instance.OpponentSeatList;

            //交易对手
            txtRivalTradercode.DataSource = RepoOpponentRecordEntity.Instance.OpponentNoList;
        }

        #region 数据变化事件
        /// <summary>
        /// 联动控件数值变化
        /// </summary>
        private void ControlValueChanged(string controlChangedType)
        {
            //价格大于零才联动

            //计算购回价格
            if (controlChangedType == "nudNetPrice")
            {
                // Only a negative rate stops the update; a zero rate still runs through and yields
                // zero interest, although nudNetPrice_HSValidating rejects it on submit.
                if (nudNetPrice.Value < 0) return;
            }

            //计算占款天数
            if (controlChangedType == "olabDpEndDay")
            {
                // The day count is the whole-day difference between end and first settlement date;
                // an end date 7 days after the first gives 7, and an end date before the first is
                // stored as 0.
                TimeSpan timeSpan = olabDpEndDay.Value - oLabDpFirst.Value;
                if (timeSpan.Days < 0)
                {
                    //以负数做利息会计算错误
                    olabNdOccupiedDays.Value = 0;
                }
                else
                {
                    olabNdOccupiedDays.Value = timeSpan.Days;
                }
            }

            //修改占款天数-联动-付款日
            if (controlChangedType == "olabNdOccupiedDays")
            {
                // The end date is then derived as the first date plus the day count, e.g. 30 days
                // puts it 30 days after the first date; if that change raises the end picker's
                // ValueChanged, this method runs again for olabDpEndDay and recomputes the same
                // day count.
                if (Convert.ToInt32(olabNdOccupiedDays.Value) < 0) return;
                olabDpEndDay.Value = oLabDpFirst.Value.AddDays(Convert.ToDouble(olabNdOccupiedDays.Value));
            }

            //利息=资金数量*(购回价格/100)*占款天数/365
            decimal reDecimal = Math.Round(labDownPay.Value * (nudNetPrice.Value / 100) * olabNdOccupiedDays.Value / 365, 2);
            // Example: amount 1,000,000, rate 3.5 and 7 days give 1,000,000 × 0.035 × 7 / 365 =
            // 671.2328…, stored as 671.23; Math.Round uses its default to-even rule at exact
            // midpoints. The interest is recomputed for every change type that gets past the
            // checks above.
            nudTotalPrice.Value = reDecimal;
            // Amount due is principal plus the rounded interest, 1,000,671.23 in the example; when
            // the value changes, olabNdAmountDue_ValueChanged also refreshes the olabAmountDue
            // text.
            olabNdAmountDue.Value = nudTotalPrice.Value + labDownPay.Value;
        }

        /// <summary>
        /// 组合发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFund_LockedChanged(object sender, EventArgs e)
        {
            //根据cmbFund的@Lock控制cmbAssset的@Lock
            if (!cmbFund.IsLocked)  cmbAsset.IsLocked = cmbFund.IsLocked;
        }

        /// <summary>
        /// 组合值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFund_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Convert.ToInt32 of a null Value gives 0, which skips the asset refresh below.
            localFixedInsReleaseOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            // The asset list is reloaded for the chosen fund only when the id is positive, so
            // clearing the fund leaves the previous asset list in place.
            if (localFixedInsReleaseOrderEntity.FundId > 0)
            {
                cmbAsset.FundID = localFixedInsReleaseOrderEntity.FundId.ToString();
                cmbAsset.RefreshData();
            }
        }

        /// <summary>
        /// 资产变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAsset_LockedChanged(object sender, EventArgs e)
        {
            //根据cmbAsset的@Lock控制cmbFund的@Lock
            if (cmbAsset.IsLocked) cmbFund.IsLocked = cmbAsset.IsLocked;
        }

        /// <summary>
        /// 资产发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAsset_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // Keeps the entity's asset and combo ids in step with the selection; SetEntity reads
            // them again from the control on submit.
            localFixedInsReleaseOrderEntity.AssetId = cmbAsset.AssetId;
            localFixedInsReleaseOrderEntity.Combid = cmbAsset.ComboId;
        }
        #endregion

        /// <summary>
        /// 质押方向值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbEntDirection_ValueChanged(object sender, ComboBoxValueChangedEventArgs e)
        {
            // An empty direction value maps to 0, which SetPriceAmountColor treats as the default
            // style.
            if (!string.IsNullOrEmpty(cmbEntDirection.Value))
                SetPriceAmountColor(Convert.ToInt32(cmbEntDirection.Value));
            else
                SetPriceAmountColor(0);
        }

        /// <summary>
        /// 质押数量值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labDownPay_ValueChanged(object sender, EventArgs e)
        {
            // Shows labDownPay's value again in the label beneath it, formatted by
            // ChineseNumberHelper with the 手 unit; the label follows every value change, including
            // ones made by code.
            lblInsBalanceRepo.Text = ChineseNumberHelper.DisplayValue(labDownPay.Value, DisplayType.Show_Type_Three, "手");
        }

        /// <summary>
        /// 到期金额值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olabNdAmountDue_ValueChanged(object sender, EventArgs e)
        {
            // Same display rule as labDownPay_ValueChanged, applied to the amount due and its
            // label above the separator column.
            olabAmountDue.Text = ChineseNumberHelper.DisplayValue(olabNdAmountDue.Value, DisplayType.Show_Type_Three, "手");
        }

        /// <summary>
        /// 付款日值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olabDpEndDay_ValueChanged(object sender, EventArgs e)
        {
            // Routes date picks into the shared recalculation; olabDpEndDay_Leave runs the same
            // call.
            ControlValueChanged("olabDpEndDay");
        }

        /// <summary>
        /// 设置价格和金额颜色
        /// </summary>
        private void SetPriceAmountColor(int cmbEntDirection)
        {
            // Only 111 and 112 get buy or sell styling; any other value, including 0 for an empty
            // selection, puts the five price and amount fields back to the default style.
            switch (cmbEntDirection)
            {
                case 111:
                    labDownPay.SaleStype = SaleStyle.SaleStyle_Buy;
                    nudNetPrice.SaleStype = SaleStyle.SaleStyle_Buy;
                    nudTotalPrice.SaleStype = SaleStyle.SaleStyle_Buy;
                    nudYield.SaleStype = SaleStyle.SaleStyle_Buy;
                    olabNdAmountDue.SaleStype = SaleStyle.SaleStyle_Buy;
                    break;
                case 112:
                    labDownPay.SaleStype = SaleStyle.SaleStyle_Sell;
                    nudNetPrice.SaleStype = SaleStyle.SaleStyle_Sell;
                    nudTotalPrice.SaleStype = SaleStyle.SaleStyle_Sell;
                    nudYield.SaleStype = SaleStyle.SaleStyle_Sell;
                    olabNdAmountDue.SaleStype = SaleStyle.SaleStyle_Sell;
                    break;
                default:
                    labDownPay.SaleStype = SaleStyle.SaleStyle_Default;
                    nudNetPrice.SaleStype = SaleStyle.SaleStyle_Default;
                    nudTotalPrice.SaleStype = SaleStyle.SaleStyle_Default;
                    nudYield.SaleStype = SaleStyle.SaleStyle_Default;
                    olabNdAmountDue.SaleStype = SaleStyle.SaleStyle_Default;
                    break;
            }
            // Refresh repaints the form and its children at once, so the new styles show without
            // waiting for the next paint.
            Refresh();  //立即刷新控件
        }

        /// <summary>
        /// 失去数据焦点，联动占款天数和回购利息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            // Leave and ValueChanged both run the same recalculation, so leaving the field after
            // an edit recalculates a second time with the same inputs.
            ControlValueChanged("nudNetPrice");
        }

        /// <summary>
        /// 数值变化，联动付款日和回购利息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNetPrice_ValueChanged_1(object sender, EventArgs e)
        {
            ControlValueChanged("nudNetPrice");
        }

        /// <summary>
        /// 失去数据焦点，联动付款日和回购利息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olabDpEndDay_Leave(object sender, EventArgs e)
        {
            ControlValueChanged("olabDpEndDay");
        }

        /// <summary>
        /// 失去数据焦点，联动付款日和回购利息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void olabNdOccupiedDays_Leave(object sender, EventArgs e)
        {
            // The day-count field has only a Leave handler, so a typed day count moves the end
            // date and interest only once focus leaves the field.
            ControlValueChanged("olabNdOccupiedDays");
        }

        #region 控件校验
        /// <summary>
        /// 帐户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbFund_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Failure is reported by setting e.Result to false with a message built from the
            // control's own label; an empty Value counts as no fund.
            if (string.IsNullOrEmpty(cmbFund.Value))
            {
                e.Result = false;
                e.ErrorMessage = cmbFund.LabelText + "不能为空";
            }
        }

        /// <summary>
        /// 标准券代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(cmbAsset.Value))
            {
                e.Result = false;
                // The message names whichever label is in use: the combo label when the operator
                // has CombiEnable set, otherwise the asset label.
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                    e.ErrorMessage = cmbAsset.ComboLabelText + "不能为空";
                else
                    e.ErrorMessage = cmbAsset.AssetLabelText + "不能为空";
            }
        }

        /// <summary>
        /// 债券名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbStock_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Validity depends on a resolved stock cache entry, not on any typed text.
            if (cmbStock.SelectedStockCache == null)
            {
                e.Result = false;
                e.ErrorMessage = cmbStock.CaptionCode + "不能为空";
            }
        }

        /// <summary>
        /// 购回价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Zero fails as well as negatives, so a zero rate gets through ControlValueChanged but
            // not submission.
            if (nudNetPrice.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudNetPrice.LabelText + "需大于0";
            }
        }

        /// <summary>
        /// 質押券到期收益率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Zero is rejected along with negatives.
            if (nudYield.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudYield.LabelText + "需大于0";
            }
        }

        /// <summary>
        /// 交易对手
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOpponentNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
            //交易对手
            if (txtOpponentNo.TradeRivalNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "交易对手不能为空";
                // Returning here means a missing counterparty reports only that error, not the
                // contact error as well.
                return;
            }
            //交易对手下的联系人
            if (txtOpponentNo.LinkManNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "交易对手下的联系人不能为空";
            }
        }

        /// <summary>
        /// 对手方交易员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRivalTradercode_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // Whitespace-only text counts as empty.
            if (string.IsNullOrWhiteSpace(txtRivalTradercode.Value))
            {
                e.Result = false;
                e.ErrorMessage = "对手方交易员不能为空";
            }

        }

        /// <summary>
        /// 成交编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 订单按钮单击响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            //禁用下单按钮
            btnOrder.Enabled = false;

            //将界面上数据赋值到实体上去
            SetEntity();
            // The date check applies only to the repo buy and repo sale directions; it compares
            // the integer date values SetEntity took from the pickers and rejects an end
            // settlement date on or before the old one.
            if (localFixedInsReleaseOrderEntity.EntrustDirection == (int)EntrustDirection.EntrustDirctRepoBuy ||
                localFixedInsReleaseOrderEntity.EntrustDirection == (int)EntrustDirection.EntrustDirctRepoSale)
            {
                if (localFixedInsReleaseOrderEntity.PaymentDate <= localFixedInsReleaseOrderEntity.OldPayMentDate)
                {
                    OMsgBoxUtility.ShowTips(FindForm(), OEquityErrorDefine.REPO_INSTIPE_ERROR21, true);
                    // The button disabled on entry is re-enabled before returning, since no
                    // presenter call is made to restore it.
                    btnOrder.Enabled = true;
                    return;
                }
            }
            //下单
            localpre.Order(localFixedInsReleaseOrderEntity);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oFlatButton2_Click(object sender, EventArgs e)
        {
            // Subscribers are notified before Close runs.
            if (CloseAfterFreshHandler != null)
                CloseAfterFreshHandler();
            Close();
        }

        /// <summary>
        /// 将界面的数据赋值进实体里面
        /// </summary>
        private void SetEntity()
        {
            // Both combos use the Simple style, so free typed text lives in Text; copying it into
            // Value makes the typed entry what the entity and saveOpponentRecord read.
            txtOpponentSeat1.Value = txtOpponentSeat1.Text;
            txtRivalTradercode.Value = txtRivalTradercode.Text;

            // Every field here is read again from the controls, overwriting what the value-changed
            // handlers stored; InsId, MarketNo, ContactId and the other load-only fields keep what
            // LoadDoubleClickData set.
            localFixedInsReleaseOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            localFixedInsReleaseOrderEntity.AssetId = Convert.ToInt32(cmbAsset.AssetId);
            localFixedInsReleaseOrderEntity.Combid = Convert.ToInt32(cmbAsset.ComboId);

            localFixedInsReleaseOrderEntity.ReportCode = cmbStock.StockCode;
            localFixedInsReleaseOrderEntity.StockName = cmbStock.StockName;
            localFixedInsReleaseOrderEntity.EntrustDirection = Convert.ToInt32(cmbEntDirection.Value);
            localFixedInsReleaseOrderEntity.DownPayment = Convert.ToDouble(labDownPay.Value);
            localFixedInsReleaseOrderEntity.RepoRate = Convert.ToDouble(nudNetPrice.Value);
            localFixedInsReleaseOrderEntity.RepoInterest = Convert.ToDouble(nudTotalPrice.Value);
            localFixedInsReleaseOrderEntity.PledgeNum = Convert.ToDouble(nudYield.Value);
            // Dates are stored through each picker's DateIntegerValue, the integer form
            // btnOrder_Click compares.
            localFixedInsReleaseOrderEntity.DownPayMentDate = oLabDpFirst.DateIntegerValue;
            localFixedInsReleaseOrderEntity.OldPayMentDate = olabDpOldDay.DateIntegerValue;
            localFixedInsReleaseOrderEntity.OldOccupiedDays = Convert.ToInt32(olabNdOccupyDays.Value);
            localFixedInsReleaseOrderEntity.PaymentDate = olabDpEndDay.DateIntegerValue;
            localFixedInsReleaseOrderEntity.OccupiedDays = Convert.ToInt32(olabNdOccupiedDays.Value);
            localFixedInsReleaseOrderEntity.AmountDue = Convert.ToDouble(olabNdAmountDue.Value);
            // OpponentNo is stored as text; OnLoad, ResetInsInfo and SetControlValue map an empty
            // string back to 0 before parsing it.
            localFixedInsReleaseOrderEntity.OpponentNo = txtOpponentNo.TradeRivalNo.ToString();
            localFixedInsReleaseOrderEntity.RivalTradercode = txtRivalTradercode.Value;
            localFixedInsReleaseOrderEntity.OpponentSeat = txtOpponentSeat1.Value.ToString();
            localFixedInsReleaseOrderEntity.EngagedNo = olabelEngagedNo.Value.ToString();
            localFixedInsReleaseOrderEntity.DealNo = txtDealNo.Value.ToString();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            ResetInsInfo();
        }

        /// <summary>
        /// 重置债券信息
        /// </summary>
        private void ResetInsInfo()
        {
            // Restores the fields from localFixedInsReleaseOrderEntityCZ. LoadDoubleClickData
            // assigns that field a separate copy of the loaded values.
            cmbFund.Value = localFixedInsReleaseOrderEntityCZ.FundId.ToString();

            // Writes the combo id when CombiEnable is set and the asset id otherwise, the same
            // rule SetControlValue uses.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                cmbAsset.Value = localFixedInsReleaseOrderEntityCZ.Combid.ToString();
            else
                cmbAsset.Value = localFixedInsReleaseOrderEntityCZ.AssetId.ToString();

            // The bond is found in the pledged-bond cache by the working entity's InsId and the
            // operator's company, then resolved to a stock entry by its report code and market
            // number.
            var cache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(b =>
                b.InsId == localFixedInsReleaseOrderEntity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            this.cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(cache.ReportCode, cache.MarketNo);

            //质押方向
            cmbEntDirection.Includes = localFixedInsReleaseOrderEntityCZ.EntrustDirection.ToString();
            // Includes is narrowed to the restored direction alone before reloading, so the
            // direction combo offers only that value.
            cmbEntDirection.RefreshData();

            // These assignments can set off the value-changed handlers; a change to nudNetPrice in
            // particular reruns ControlValueChanged with whatever day count and amount are shown
            // at that moment.
            labDownPay.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.DownPayment);
            nudNetPrice.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.RepoRate);
            nudTotalPrice.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.RepoInterest);
            nudYield.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.PledgeNum);

            // A stored date of 0 means none was loaded, and the picker keeps its current value.
            if (localFixedInsReleaseOrderEntityCZ.DownPayMentDate != 0)
                oLabDpFirst.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntityCZ.DownPayMentDate);
            if (localFixedInsReleaseOrderEntityCZ.OldPayMentDate != 0)
                olabDpOldDay.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntityCZ.OldPayMentDate);
            olabNdOccupyDays.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.OldOccupiedDays);

            if (localFixedInsReleaseOrderEntityCZ.PaymentDate != 0)
                olabDpEndDay.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntityCZ.PaymentDate);
            olabNdOccupiedDays.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntityCZ.OccupiedDays);

            // A loaded seat locks the field to that value; an empty one leaves the field open for
            // typing.
            if (string.IsNullOrEmpty(localFixedInsReleaseOrderEntity.OpponentSeat))
            {
                txtOpponentSeat1.Enabled = true;
            }
            else
            {
                txtOpponentSeat1.Enabled = false;
                txtOpponentSeat1.Value = localFixedInsReleaseOrderEntity.OpponentSeat;
            }

            // The engaged number field is enabled and filled only when MarketNo is 2; any other
            // market disables and clears it.
            if (localFixedInsReleaseOrderEntity.MarketNo == 2)
            {
                olabelEngagedNo.Enabled = true;
                olabelEngagedNo.Value = localFixedInsReleaseOrderEntity.EngagedNo;
            }
            else
            {
                olabelEngagedNo.Enabled = false;
                olabelEngagedNo.Clear();
            }
            txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsReleaseOrderEntity.OpponentNo == "" ? "0" : localFixedInsReleaseOrderEntity.OpponentNo), localFixedInsReleaseOrderEntity.ContactId);
        }

        /// <summary>
        /// 读取质押式回购购回参数设置
        /// </summary>
        public void InsOptionLoad()
        {
            // Returns quietly once the form is closing or closed, because Invoke on a disposed
            // control throws.
            if (this.IsDisposed || this.Disposing) return;

            // From a worker thread the method reruns itself on the UI thread through a blocking
            // Invoke, then returns.
            if (base.InvokeRequired)
            {
                base.Invoke(new Action(InsOptionLoad));
                return;
            }

            // Only one of the two buttons stays in the tab order: btnOrder when NextFocus is the
            // literal 确定, btnReset for any other value.
            if (RepoDelayTradeParams.Intance.NextFocus == "确定")
            {
                btnOrder.TabStop = true;
                btnReset.TabStop = false;
            }
            else
            {
                btnReset.TabStop = true;
                btnOrder.TabStop = false;
            }
        }
        #endregion

        #region IFixedInsReleaseOrderView接口实现
        /// <summary>
        /// 发生错误处理
        /// </summary>
        /// <param name="ex"></param>
        void IFixedInsReleaseOrderView.FailHandle(Exception ex)
        {
            // BeginInvoke posts the handler to the UI thread without waiting, so the caller is not
            // blocked; there is no InvokeRequired check, so the call is posted even from the UI
            // thread.
            BeginInvoke(new Action<Exception>(InnerFailHandle), new object[] { ex });
        }

        /// <summary>
        /// 加载异常
        /// </summary>
        /// <param name="ex"></param>
        private void InnerFailHandle(Exception ex)
        {
            // Re-enables the order button disabled in btnOrder_Click before showing the exception.
            btnOrder.Enabled = true;
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        /// <summary>
        /// 质押品购回交易申报结果返回
        /// </summary>
        /// <param name="args"></param>
        public void OrderResult(OrderDetailOut args)
        {
            // Marshals with a blocking Invoke, so the caller waits until the whole method, result
            // display and Close included, has run on the UI thread.
            if(this.InvokeRequired)
            {
                this.Invoke(new Action<OrderDetailOut>(OrderResult), args);
                return;
            }

            // The summary row takes the working entity's submitted values plus the reply's error
            // number and text, with DetailSequnce set from args.InsId; Value passes DownPayment
            // divided by 100, e.g. 1,000,000 becomes 10,000, through
            // NumberHelper.StockNumberFormat in StockHand mode.
            RepoTradeResultForm tempData = new RepoTradeResultForm()
            {
                AssetId = localFixedInsReleaseOrderEntity.AssetId,
                ComboId = localFixedInsReleaseOrderEntity.Combid,
                FundId = localFixedInsReleaseOrderEntity.FundId,
                InsId = localFixedInsReleaseOrderEntity.InsId,
                DetailSequnce = args.InsId,
                ReportCode = localFixedInsReleaseOrderEntity.ReportCode,
                MarketNo = localFixedInsReleaseOrderEntity.MarketNo,
                StockName = localFixedInsReleaseOrderEntity.StockName,
                Value = (double)NumberHelper.StockNumberFormat((double)localFixedInsReleaseOrderEntity.DownPayment / 100, StockNumberMode.StockHand, 1),
                Price = localFixedInsReleaseOrderEntity.RepoRate,
                EntrustDirection = localFixedInsReleaseOrderEntity.EntrustDirection,
                ErrorNo = args.ErrorNo,
                ErrorInfo = args.ErrorInfo
            };
            btnOrder.Enabled = true;

            // Error number 0 is success: the typed seat and trader go into the recent lists and
            // the fields are restored from the clone; any other number sends focus back to the
            // rate field.
            if (args.ErrorNo == 0)
            {
                //保存录入的对手方信息
                saveOpponentRecord();

                ResetInsInfo();
            }
            else
            {
                SetFailFocus();
            }

            string menuTitle = "发行申报";
            List<RepoTradeResultForm> results = new List<RepoTradeResultForm>() { tempData };
            ResultForm.ShowCustomInfo<RepoTradeResultForm>(FindForm(), results, menuTitle, true, "是否关闭质押式回购页面", "关闭", "继续委托");

            // The result is shown for success and failure alike, and in both cases the form then
            // notifies subscribers and closes.
            if (CloseAfterFreshHandler != null)
                CloseAfterFreshHandler();
            Close();
        }

        /// <summary>
        /// 回报
        /// </summary>
        void IFixedInsReleaseOrderView.RecoverBtnOrder()
        {
            // Sets Enabled directly, without the Invoke or BeginInvoke used by the other view
            // members.
            btnOrder.Enabled = true;
        }

        /// <summary>
        /// 失焦
        /// </summary>
        private void SetFailFocus()
        {
            // Focus is skipped when the rate field is read-only.
            if (!nudNetPrice.ReadOnly)
            {
                nudNetPrice.Focus();
            }
        }

        #region 对手方记录操作

        /// <summary>
        /// 保存交易对手方信息
        /// </summary>
        private void saveOpponentRecord()
        {
            //对手方席位记录处理逻辑
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentSeatList,txtOpponentSeat1.Value);

            //交易对手记录
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentNoList, txtRivalTradercode.Value);

            //发送请求
            localpre.OpponentRecordSave(RepoOpponentRecordEntity.Instance);
        }

        /// <summary>
        /// 对手方列表记录处理逻辑
        /// </summary>
        /// <param name="args"></param>
        /// <param name="value"></param>
        private void DealWithList(List<string> args,string value)
        {
            // Blank or whitespace values leave the list untouched.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // The list is kept most-recent-first; reversing puts the newest at the end so Add
                // can append, and leaves the oldest at index 0 for trimming.
                args.Reverse();

                // A repeated value is moved rather than duplicated. Example: [A, B, C] with B
                // reverses to [C, B, A], becomes [C, A, B], and reverses back to [B, A, C].
                if (!args.Contains(value))
                {
                    args.Add(value);
                }else
                {
                    args.Remove(value);
                    args.Add(value);
                }
                // At most one entry is dropped per call: with eight entries and a new value the
                // count reaches 9, index 0, the oldest, goes, and after the final reverse the new
                // value is first.
                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    args.RemoveAt(0);
                }

                args.Reverse();
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 设置控件数值
        /// </summary>
        private void SetControlValue()
        {

            //组合
            cmbFund.Value = localFixedInsReleaseOrderEntity.FundId.ToString();

            //资产，单资产还是多资产需要先判断
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable) //多资产
            {
                // This follows the cmbFund.Value assignment, whose ValueChanged handler reloads
                // cmbAsset for a positive fund id, so when that event fires the asset list belongs
                // to the right fund before this id is written.
                cmbAsset.Value = localFixedInsReleaseOrderEntity.Combid.ToString();
            }
            else //单资产
            {
                cmbAsset.Value = localFixedInsReleaseOrderEntity.AssetId.ToString();
            }

            // Same lookup as ResetInsInfo: a pledged-bond entry matching the entity's InsId and
            // the operator's company, resolved to a stock by report code and market number.
            var cache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().InsPledgedBond.Find(b =>
                b.InsId == localFixedInsReleaseOrderEntity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            this.cmbStock.SelectedStockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(cache.ReportCode, cache.MarketNo);

            //质押方向
            cmbEntDirection.Includes = localFixedInsReleaseOrderEntity.EntrustDirection.ToString();
            // Limits the direction combo to the loaded direction alone, replacing the repo buy and
            // sale pair set by InitControl.
            cmbEntDirection.RefreshData();

            labDownPay.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.DownPayment);
            nudNetPrice.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.RepoRate);
            nudTotalPrice.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.RepoInterest);
            nudYield.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.PledgeNum);

            // Zero dates are skipped so the pickers keep the business-date defaults from
            // InitControl.
            if (localFixedInsReleaseOrderEntity.DownPayMentDate != 0)
                oLabDpFirst.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntity.DownPayMentDate);
            if (localFixedInsReleaseOrderEntity.OldPayMentDate != 0)
                olabDpOldDay.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntity.OldPayMentDate);
            olabNdOccupyDays.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.OldOccupiedDays);

            if (localFixedInsReleaseOrderEntity.PaymentDate != 0)
                olabDpEndDay.Value = FormHelper.IntToDate(localFixedInsReleaseOrderEntity.PaymentDate);
            { olabNdOccupiedDays.Value = Convert.ToDecimal(localFixedInsReleaseOrderEntity.OccupiedDays); }

            if (string.IsNullOrEmpty(localFixedInsReleaseOrderEntity.OpponentSeat))
            {
                txtOpponentSeat1.Enabled = true;
            }
            else
            {
                txtOpponentSeat1.Enabled = false;
                txtOpponentSeat1.Value = localFixedInsReleaseOrderEntity.OpponentSeat;
            }

            // The trader code follows the same lock-or-open rule as the seat, but an empty value
            // also clears any leftover text.
            if (string.IsNullOrWhiteSpace(localFixedInsReleaseOrderEntity.RivalTradercode))
            {
                txtRivalTradercode.Enabled = true;
                txtRivalTradercode.Clear();
            }
            else
            {
                txtRivalTradercode.Enabled = false;
                txtRivalTradercode.Value = localFixedInsReleaseOrderEntity.RivalTradercode;
            }

            if (localFixedInsReleaseOrderEntity.MarketNo == 2)
            {
                olabelEngagedNo.Enabled = true;
                olabelEngagedNo.Value = localFixedInsReleaseOrderEntity.EngagedNo;
            }
            else
            {
                olabelEngagedNo.Enabled = false;
                olabelEngagedNo.Clear();
            }
            txtOpponentNo.SetTradeRivalNo(int.Parse(localFixedInsReleaseOrderEntity.OpponentNo == "" ? "0" : localFixedInsReleaseOrderEntity.OpponentNo), localFixedInsReleaseOrderEntity.ContactId);
            // Runs last so the occupied days, interest and amount due are recomputed from the
            // loaded dates, amount and rate; this replaces the OccupiedDays and RepoInterest
            // values written above.
            ControlValueChanged("olabDpEndDay");
        }

        /// <summary>
        /// 双击委托单进来时的数值加载
        /// </summary>
        /// <param name="entity"></param>
        public void LoadDoubleClickData(OrderFormEventArgs entity)
        {
            //参数进来的实体
            FixedInsReleaseOrderEntity fixedInsReleaseOrderEntity = new FixedInsReleaseOrderEntity()
            {
                FundId = entity.FundId,
                AssetId = entity.AssetId,
                Combid = entity.CombiId,
                ReportCode = entity.StockCode,
                StockName = entity.StockName,
                MarketNo = entity.MarketNo,
                EntrustDirection = entity.EntrustDirectID,
                DownPayment = entity.TransactionBalance,
                RepoRate = entity.RepoRate,
                RepoInterest = entity.RepoInterest,
                PledgeNum = entity.ImpawnAmount,
                DownPayMentDate = entity.DownPayMentDate,
                OldPayMentDate = entity.OldPayMentDate,
                PaymentDate = entity.PaymentDate,
                OccupiedDays = entity.ActualHoldingDays,
                AmountDue = entity.DueBalance,
                RivalTradercode = entity.RivalTradercode,
                OpponentNo = entity.TradeRivalNo.ToString(),
                OpponentSeat = entity.RivalSeat,
                ContactId = entity.ContactId,
                HgDays = entity.OldOccupiedDays,
                EngagedNo = entity.EngagedNo,
                InsId = entity.InsId,//债券主代码
                InsStockId = entity.InsStockId,//债券id
                HgSerialNo = 0,//回购品种序号
                MortgageRatio = entity.ConversionRatio,//折算率
            };

            //将匹配到的到期日和起息日相减得到首次计算占款天数
            var timeSpan = FormHelper.IntToDate(fixedInsReleaseOrderEntity.OldPayMentDate) - FormHelper.IntToDate(fixedInsReleaseOrderEntity.DownPayMentDate);

            // A zero or negative gap, an old payment date on or before the down payment date,
            // gives 0 days; a 7-day gap gives 7.
            fixedInsReleaseOrderEntity.OldOccupiedDays = timeSpan.Days > 0 ? timeSpan.Days : 0;

            // The working entity is this object. The reset source is a separate copy of the loaded values.
            localFixedInsReleaseOrderEntity = fixedInsReleaseOrderEntity;
            // The clone is taken before SetControlValue and before any edit, so a reset returns to
            // the values as loaded.
            localFixedInsReleaseOrderEntityCZ = fixedInsReleaseOrderEntity.Clone();

            //将实体赋值进控件里面
            SetControlValue();
        }
    }
}
