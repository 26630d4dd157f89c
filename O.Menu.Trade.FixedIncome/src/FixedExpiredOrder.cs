/*
 * Drives the order form for the expiry leg of a fixed-income repo deal. SetInitData copies the
 * passed-in deal into a FixedExpiredOrderEntity and fills the controls from it, mapping the
 * opening direction to the matching expiry direction. While the form is open, changes to the rate,
 * end date or occupied days recompute the interest and the amount due. On submit, SetEntity copies
 * the controls back into that same entity and hands it to the presenter. The presenter answers
 * through FailHandle, OrderResult or RecoverBtnOrder, which re-enable the order button and show
 * the outcome. On success, OrderResult also records the counterparty seat and trader code in
 * shared recent-value lists, refreshes the owner and closes the form.
 */
using O.Common.Public;

using O.BizCommon;
using O.BizCommon.Cache;
using O.BizControl;
using O.BizControl.Fixed;
using O.BizControl.GridControls;
using O.BizControl.BaseControl;
using O.BizControl.Print;
using HSUCF.Logger;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Thread;
using O.EquityCommon;
using O.EquityCommon.Print;
using O.EquityPrintAgent.Data;
using O.TradeCommon.Business;
using O.TradeCommon.CallBuss;
using O.TradeCommon.Security.EntrustInput;
using O.TradeCommon.StockPool;
using O.TradeCommon.BaseControl;
using O.Common.Skin;
using HSUCF.Controls;
using HSUCF.Communication;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// The view half of a view and presenter pair. The constructor creates the presenter with this
    /// form, and the presenter calls back through the IFixedExpiredOrderView members near the end
    /// of the class.
    /// </summary>
    public class FixedExpiredOrder : FlatForm, IFixedExpiredOrderView
    {
        #region 常量
        /// <summary>
        /// 交易对手录入记录最大数
        /// </summary>
        private const int OPPONENT_RECORD_MAX_COUNT = 8;

        /// <summary>
        /// 可操作的品种
        /// </summary>
        private const string STOCK_TYPE_LIMITE = "3,4,5,6,24,25,31,62,64,74,56,95,12,16,17,36,65,101,102,103,104,105,106";

        /// <summary>
        /// 可操作的市场
        /// </summary>
        private const string MARKET_LIMITE = "1,2";

        /// <summary>
        /// 禁选方向
        /// </summary>
        private const string ENTDIRECTION_STOCK_TYPE_LIMITE = "109";
        #endregion

        #region 成员变量

        /// <summary>
        /// The working entity that every handler reads and writes. SetInitData replaces it,
        /// SetEntity fills it before submit, and OrderResult builds the result row from it.
        /// </summary>
        private FixedExpiredOrderEntity localFixedExpiredOrderEntity;
        /// <summary>
        /// The arguments last given to SetInitData, kept so that Reset can rebuild the form from
        /// the same deal.
        /// </summary>
        private O.BizControl.Fixed.OrderFormEventArgs oldOrderEntity;
        /// <summary>
        /// Receives the entity to send through Order, and the shared counterparty lists to store
        /// through OpponentRecordSave.
        /// </summary>
        private IFixedExpiredOrderPresenter _pre;
        private bool isFirstLoad;

        /// <summary>
        /// A parameterless callback that the owner uses to refresh its own data.
        /// </summary>
        public delegate void CloseAfterFresh(); //关闭事件

        /// <summary>
        /// Raised when the user cancels and after an order that returns ErrorNo 0, in both cases
        /// just before the form closes.
        /// </summary>
        public event CloseAfterFresh CloseAfterFreshHandler;
        #endregion

        #region 控件

        /// <summary>
        /// Container for designer components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OTableLayoutPanel oTableLayoutPanel1;
        /// <summary>
        /// Holds the down payment. The designer disables it, so its value comes only from
        /// SetControlValue.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown labDownPay;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.ComboFund cmbFund;
        private O.BizControl.OComboAsset cmbAsset;
        private O.BizControl.ComboStockHorizontal cmbStock;
        private O.EquityCommon.ComboEntrustDirection cmbEntDirection;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel3;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        /// <summary>
        /// Holds the repo rate, which ControlValueChanged treats as percent per year. SetEntity
        /// stores it as RepoRate.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudNetPrice;
        /// <summary>
        /// Holds the computed repo interest, which SetEntity stores as RepoInterest. The designer
        /// makes it read-only with 2 decimal places.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalPrice;
        /// <summary>
        /// Holds the pledge amount, which SetEntity stores as PledgeNum. Its range allows
        /// negatives, so nudYield_HSValidating enforces a value above zero.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown nudYield;
        /// <summary>
        /// Holds the occupied days. The designer limits it to non-negative integers.
        /// </summary>
        private O.BizControl.BaseControl.OLabelNumericUpDown txtOccuoiedDays;
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdAmountDue;
        private O.BizControl.BaseControl.OLabelComboBox txtRivalSeat;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirst;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpEnd;
        private O.BizControl.BaseControl.OFlatButton oFlatButton1;
        private O.EquityCommon.RivalSelect oRival;
        private O.BizControl.BaseControl.OLabelTextBox txtDealNo;
        private O.BizControl.BaseControl.OLabelTextBox txtNo;
        private O.BizControl.BaseControl.OLabelComboBox txtRivalTradercode;

        #endregion

        #region 构造函数

        public FixedExpiredOrder()
        {
            // The presenter and the entity are created before InitializeComponent. The handlers
            // wired there, such as cmbFund_ValueChanged, may fire while the controls are being set
            // up, and they read the entity.
            _pre = new FixedExpiredOrderPresenter(this);
            localFixedExpiredOrderEntity = new FixedExpiredOrderEntity();
            InitializeComponent();

            // In the designer only the controls are built, because the setup below reads the
            // session and cache through GContext.
            if (FormHelper.IsDesignMode())
                return;

            // Lists are filtered and dates are seeded first. The counterparty combos are then
            // bound to the shared recent-value lists.
            InitControl();
            InitOpponentRecord();
        }


        #endregion

        #region 方法
        protected override void OnLoad(EventArgs e)
        {
            // Calling base.OnLoad first raises Load for any subscribers before the rival selector
            // is set.
            base.OnLoad(e);
            if (localFixedExpiredOrderEntity != null)
            {
                // An empty OpponentNo is treated as 0, so the rival selector is reset instead of
                // int.Parse throwing on the empty string. This runs after SetInitData, which can
                // replace the entity, so it shows the counterparty that was passed in.
                oRival.SetTradeRivalNo(int.Parse((localFixedExpiredOrderEntity.OpponentNo == "") ? "0" : localFixedExpiredOrderEntity.OpponentNo), localFixedExpiredOrderEntity.ContactId);
            }
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The market filter is set before RefreshData, so the fund list is loaded already
            // limited to markets 1 and 2.
            cmbFund.MarketLimit = MARKET_LIMITE;
            cmbFund.RefreshData();

            // The asset and stock combos only receive the filter here. The asset list is loaded
            // later, in cmbFund_ValueChanged, once a fund id is known.
            cmbAsset.MarketLimit = MARKET_LIMITE;
            cmbStock.MarketLimit = MARKET_LIMITE;

            // The direction list is restricted to the ids in STOCK_TYPE_LIMITE and then reloaded.
            cmbEntDirection.Includes = STOCK_TYPE_LIMITE;
            cmbEntDirection.RefreshData();

            // Both dates start at the Shanghai business date, so the occupied days begin at 0
            // until a deal is loaded.
            DateTime cDate = FormHelper.IntToDate(GContext.Get<IAppSession>().BizDate.ShBizDate, 0);
            dtpFirst.Value = cDate;
            // dtpEnd's ValueChanged is already wired by InitializeComponent. If this assignment
            // changes the value, it runs ControlValueChanged("OlabDpEndDay"), which sets the days
            // to 0 and the interest to 0.
            dtpEnd.Value = dtpFirst.Value;
        }

        /// <summary>
        /// 初始化交易对手记录
        /// </summary>
        private void InitOpponentRecord()
        {
            // The combos are cleared first and then bound to the singleton's lists. These are the
            // same list objects that saveOpponentRecord later reorders, so both sides share one
            // set of data.
            txtRivalSeat.Clear();
            txtRivalTradercode.Clear();
            txtRivalSeat.DataSource = RepoOpponentRecordEntity.Instance.OpponentSeatList;
            txtRivalTradercode.DataSource = RepoOpponentRecordEntity.Instance.OpponentNoList;
        }
        /// <summary>
        /// 根据变化的控件重新计算占用天数、回购利息及到期金额
        /// </summary>
        /// <param name="controlChangedType">变化的控件类型</param>
        private void ControlValueChanged(string controlChangedType)
        {
            // The string passed in names the control that changed. That control's value is taken
            // as given and the other two of rate, end date and days are derived from it. An
            // unknown string skips straight to the interest recalculation.
            if (controlChangedType == "NudNetPrice")
            {
                if (nudNetPrice.Value < 0)
                {
                    // A negative rate leaves interest and amount due at their previous values
                    // instead of recomputing them.
                    return;
                }
            }
            else if (controlChangedType == "OlabDpEndDay")
            {
                // TimeSpan.Days counts whole days and drops any time of day. A negative span is
                // shown as zero days rather than as a negative count.
                TimeSpan timeSpan = dtpEnd.Value - dtpFirst.Value;
                if (timeSpan.Days < 0)
                {
                    txtOccuoiedDays.Value = 0;
                }
                else
                {
                    // For example, a first date of 1 March and an end date of 8 March give a span
                    // of 7 days.
                    txtOccuoiedDays.Value = timeSpan.Days;
                }

            }
            else if (controlChangedType == "OlabNdOccupiedDays")
            {
                if (Convert.ToInt32(txtOccuoiedDays.Value) < 0)
                {
                    // A negative day count leaves the end date, interest and amount due untouched.
                    return;
                }
                // Moving the end date here raises dtpEnd's ValueChanged, which comes back into
                // this method through the "OlabDpEndDay" branch and recomputes the days from the
                // two dates.
                dtpEnd.Value = dtpFirst.Value.AddDays(Convert.ToDouble(txtOccuoiedDays.Value));
            }
            // Interest is down payment × rate (percent per year) × days ÷ 365, rounded to 2
            // places. For example, 1,000,000 at 2.5 for 7 days gives 1,000,000 × 2.5 × 7 / 365 /
            // 100 = 479.45. The three callers all fall through to this line, so it always uses the
            // days value left by the branch above.
            decimal mdecAmount = Math.Round((labDownPay.Value * nudNetPrice.Value * txtOccuoiedDays.Value / 365 / 100), 2);
            // nudTotalPrice holds 2 decimal places with a maximum of 999999999, so the rounded
            // interest fits its precision.
            nudTotalPrice.Value = mdecAmount;
            // The amount due is the rounded interest plus the down payment. It reads nudTotalPrice
            // back, so it carries whatever rounding or clamping that control applied.
            olabNdAmountDue.Value = nudTotalPrice.Value + labDownPay.Value;
        }

        /// <summary>
        /// 交易单元变化时需要重取交易单元下的资产以及拿到value值
        /// </summary>
        /// <param name="sender">对应控件</param>
        /// <param name="e">事件类型</param>
        private void cmbFund_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (localFixedExpiredOrderEntity != null)
            {
                // Convert.ToInt32 turns a null string into 0 but throws on a non-numeric one.
                localFixedExpiredOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
                // The asset list is reloaded only for a positive fund id. An empty or zero
                // selection keeps the previous asset list.
                if (localFixedExpiredOrderEntity.FundId > 0)
                {
                    // FundID is set before RefreshData so the reloaded list belongs to the newly
                    // chosen fund.
                    cmbAsset.FundID = localFixedExpiredOrderEntity.FundId.ToString();
                    cmbAsset.RefreshData();
                }
            }
        }

        /// <summary>
        /// 资产以及资产组合真正需要取到的值
        /// </summary>
        /// <param name="sender">对应控件</param>
        /// <param name="e"></param>
        private void cmbAsset_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (localFixedExpiredOrderEntity != null)
            {
                // Both ids are copied on every change. SetEntity copies them again at submit, so
                // the entity always leaves with the latest selection.
                localFixedExpiredOrderEntity.AssetId = cmbAsset.AssetId;
                localFixedExpiredOrderEntity.CombiId = cmbAsset.ComboId;
            }
        }

        /// <summary>
        /// 方向变化返回数据和设置对应价格颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbEntDirection_ValueChanged(object sender, HSUCF.Controls.ComboBoxValueChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbEntDirection.Value))
            {
                // Convert.ToInt32 throws if the value is not numeric. An empty value falls back to
                // the neutral colours.
                SetPriceAmountColor(Convert.ToInt32(cmbEntDirection.Value));
            }
            else
            {
                SetPriceAmountColor(0);
            }
        }

        /// <summary>
        /// Fires on every change of dtpEnd, including changes made by code in InitControl,
        /// SetControlValue and the occupied-days branch of ControlValueChanged.
        /// </summary>
        private void olabDpEndDay_ValueChanged(object sender, EventArgs e)
        {
            ControlValueChanged("OlabDpEndDay");
        }
        /// <summary>
        /// 设置下方数值颜色
        /// </summary>
        /// <param name="cmbEntDirection">委托方向</param>
        private void SetPriceAmountColor(int cmbEntDirection)
        {
            // Only the two expiry directions get buy or sale colouring. Every other direction uses
            // the normal style.
            switch (cmbEntDirection)
            {
                // The buy direction colours all five value controls alike, so the whole money
                // column switches style together.
                case (int)EntrustDirection.FixedExpiredBuyPledge:

                    labDownPay.SaleStype = SaleStyle.Buy;
                    nudNetPrice.SaleStype = SaleStyle.Buy;
                    nudTotalPrice.SaleStype = SaleStyle.Buy;
                    nudYield.SaleStype = SaleStyle.Buy;
                    olabNdAmountDue.SaleStype = SaleStyle.Buy;
                    break;
                case (int)EntrustDirection.FixedExpiredSalesPledge:
                    labDownPay.SaleStype = SaleStyle.Sale;
                    nudNetPrice.SaleStype = SaleStyle.Sale;
                    nudTotalPrice.SaleStype = SaleStyle.Sale;
                    nudYield.SaleStype = SaleStyle.Sale;
                    olabNdAmountDue.SaleStype = SaleStyle.Sale;
                    break;
                default:
                    labDownPay.SaleStype = SaleStyle.Normal;
                    nudNetPrice.SaleStype = SaleStyle.Normal;
                    nudTotalPrice.SaleStype = SaleStyle.Normal;
                    nudYield.SaleStype = SaleStyle.Normal;
                    olabNdAmountDue.SaleStype = SaleStyle.Normal;
                    break;

            }
            // Repaints the form at once so the new styles show without waiting for the next paint.
            this.Refresh();
        }
        /// <summary>
        /// Leaving the rate field recomputes interest and amount due. A negative rate stops in the
        /// first branch and leaves both values as they were.
        /// </summary>
        private void nudNetPrice_Leave(object sender, EventArgs e)
        {
            ControlValueChanged("NudNetPrice");
        }
        /// <summary>
        /// dtpEnd's Leave and ValueChanged both run the same branch, so leaving the picker repeats
        /// a calculation that has already been done.
        /// </summary>
        private void olabDpEndDay_Leave(object sender, EventArgs e)
        {
            ControlValueChanged("OlabDpEndDay");
        }

        /// <summary>
        /// Leaving the days field moves the end date to the first date plus that many days. The
        /// interest is then recomputed from the new days.
        /// </summary>
        private void olabNdOccupiedDays_Leave(object sender, EventArgs e)
        {
            ControlValueChanged("OlabNdOccupiedDays");
        }

        /// <summary>
        /// Each validation handler reports a failure by setting e.Result to false and giving a
        /// message built from the control's own label.
        /// </summary>
        private void cmbFund_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(cmbFund.Value))
            {
                e.Result = false;
                e.ErrorMessage = cmbFund.LabelText + "不允许为空";
            }
        }
        private void cmbAsset_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(cmbAsset.Value))
            {
                e.Result = false;

                // The message names the combination label when combinations are enabled for the
                // operator, and the asset label otherwise. This matches which id SetControlValue
                // puts into cmbAsset.
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    e.ErrorMessage = cmbAsset.ComboLabelText + "不允许为空";
                }
                else
                {
                    e.ErrorMessage = cmbAsset.AssetLabelText + "不允许为空";
                }
            }
        }
        private void cmbStock_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // SelectedStockCache is set in SetControlValue from the client stock cache. This check
            // rejects the order while that lookup has produced nothing.
            if (cmbStock.SelectedStockCache == null)
            {
                e.Result = false;
                e.ErrorMessage = cmbStock.CaptionCode + "不允许为空";
            }
        }
        /// <summary>
        /// A zero rate is rejected here. In ControlValueChanged, by contrast, a zero rate only
        /// produces zero interest.
        /// </summary>
        private void nudNetPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudNetPrice.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudNetPrice.LabelText + "必需大于零";
            }
        }

        /// <summary>
        /// The designer allows any value in nudYield, so this check is where a pledge amount of
        /// zero or below gets stopped.
        /// </summary>
        private void nudYield_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (nudYield.ToDouble() <= 0)
            {
                e.Result = false;
                e.ErrorMessage = nudYield.LabelText + "必需大于零";
            }
        }

        private void txtDealNo_HSValidating(object sender, HSValidatingEventArgs e)
        {
        }

        private void oRival_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero rival number or contact number counts as not selected, so both must be
            // non-zero for the order to pass.
            if (oRival.TradeRivalNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "对手方不允许为空！";
                return;
            }
            if (oRival.LinkManNo == 0)
            {
                e.Result = false;
                e.ErrorMessage = "联系人不允许为空！";
                return;
            }
        }
        private void txtRivalSeat_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // IsNullOrWhiteSpace means a seat made only of spaces fails as well.
            if (string.IsNullOrWhiteSpace(txtRivalSeat.Value))
            {
                e.Result = false;
                e.ErrorMessage = "对方席位不允许为空！";
                return;
            }
        }

        private void txtRivalTradercode_HSValidating(object sender, HSValidatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtRivalTradercode.Value))
            {
                e.Result = false;
                e.ErrorMessage = "对方交易编码不允许为空！";
                return;
            }
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the presenter reports back through OrderResult,
            // FailHandle or RecoverBtnOrder. This blocks a second submit while one is still in
            // flight.
            btnOrder.Enabled = false;
            // SetEntity runs first so the entity holds what the controls show. The presenter then
            // receives that same instance, and OrderResult reads from it later.
            SetEntity();
            _pre.Order(localFixedExpiredOrderEntity);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The owner's refresh is raised on cancel as well, before the form closes.
            if (CloseAfterFreshHandler != null)
                CloseAfterFreshHandler();
            // Closing without submitting discards the working entity.
            this.Close();
        }
        /// <summary>
        /// 设置实体类数据
        /// </summary>
        private void SetEntity()
        {
            // The rival combos may hold typed text that has not been committed to Value. It is
            // copied over first so that the entity reads what the user sees.
            txtRivalSeat.Value = txtRivalSeat.Text;
            txtRivalTradercode.Value = txtRivalTradercode.Text;

            // These conversions read string values. Convert.ToInt32 throws on text that is not
            // numeric.
            localFixedExpiredOrderEntity.FundId = Convert.ToInt32(cmbFund.Value);
            localFixedExpiredOrderEntity.AssetId = Convert.ToInt32(cmbAsset.AssetId);
            localFixedExpiredOrderEntity.CombiId = Convert.ToInt32(cmbAsset.ComboId);
            // Only StockCodeM is refreshed from the combo. StockCode, MarketNo, OldPayMentDate,
            // HgDays, HgSerialNo and MortgageRatio keep the values SetInitData gave them, and
            // OrderResult uses StockCode and MarketNo for the result row.
            localFixedExpiredOrderEntity.StockCodeM = cmbStock.StockCode;
            localFixedExpiredOrderEntity.StockName = cmbStock.StockName;
            localFixedExpiredOrderEntity.EntrustDirection = Convert.ToInt32(cmbEntDirection.Value);
            localFixedExpiredOrderEntity.DownPayment = Convert.ToDouble(labDownPay.Value);
            localFixedExpiredOrderEntity.RepoRate = Convert.ToDouble(nudNetPrice.Value);
            localFixedExpiredOrderEntity.RepoInterest = Convert.ToDouble(nudTotalPrice.Value);
            localFixedExpiredOrderEntity.PledgeNum = Convert.ToDouble(nudYield.Value);
            // The dates are sent as integers, the same form that SetControlValue converts back
            // through FormHelper.IntToDate.
            localFixedExpiredOrderEntity.DownPayMentDate = dtpFirst.DateIntegerValue;
            localFixedExpiredOrderEntity.PaymentDate = dtpEnd.DateIntegerValue;
            // The days are taken from the control, which ControlValueChanged and SetControlValue
            // keep in step with the two dates.
            localFixedExpiredOrderEntity.OccupiedDays = Convert.ToInt32(txtOccuoiedDays.Value);
            localFixedExpiredOrderEntity.AmountDue = Convert.ToDouble(olabNdAmountDue.Value);
            // The rival number is stored as text. OnLoad and SetControlValue parse it back to an
            // int.
            localFixedExpiredOrderEntity.OpponentNo = oRival.TradeRivalNo.ToString(); 
            localFixedExpiredOrderEntity.RivalTradercode = txtRivalTradercode.Value;
            localFixedExpiredOrderEntity.OpponentSeat = txtRivalSeat.Value.ToString();
            localFixedExpiredOrderEntity.DealNo = txtDealNo.Value.ToString();
            localFixedExpiredOrderEntity.EngagedNo = txtNo.Value;
            localFixedExpiredOrderEntity.ContactId = oRival.LinkManNo;
        }

        /// <summary>
        /// 重置为外部传入的数据
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // A fresh entity is built from the saved arguments, so any edits to rate, days or
            // counterparty are thrown away.
            SetInitData(oldOrderEntity);
            // Reset restores the passed-in deal but also clears the deal number, which is not part
            // of the passed-in data.
            txtDealNo.Value = string.Empty;
        }

        /// <summary>
        /// 此为从外部传过来的数据
        /// </summary>
        /// <param name="entity">
        /// 传过来的实体类
        /// </param>
        public void SetInitData(O.BizControl.Fixed.OrderFormEventArgs entity)
        {
            // The passed-in arguments are kept so that Reset can rebuild the form from them. Every
            // call replaces the working entity with a new one.
            oldOrderEntity = entity;
            // Several fields are renamed along the way. EntrustDirectID becomes EntrustDirection,
            // ImpawnAmount becomes PledgeNum, ActualHoldingDays becomes OccupiedDays, DueBalance
            // becomes AmountDue, RepoDays becomes HgDays and ConversionRatio becomes
            // MortgageRatio. EntrustDirection still holds the opening direction at this point.
            FixedExpiredOrderEntity repoEntity = new FixedExpiredOrderEntity
            {
                FundId = entity.FundId,
                AssetId = entity.AssetId,
                CombiId = entity.CombiId,
                StockCode = entity.StockCode,
                StockCodeM = entity.StockCodeM,
                MarketNo = entity.MarketNo,
                StockName = entity.StockName,
                EntrustDirection = entity.EntrustDirectID,
                DownPayment = entity.DownPayment,
                RepoRate = entity.RepoRate,
                RepoInterest = entity.RepoInterest,
                PledgeNum = entity.ImpawnAmount,
                DownPayMentDate = entity.DownPayMentDate,
                OldPayMentDate = entity.OldPayMentDate,
                OldOccupiedDays = entity.OldOccupiedDays,
                PaymentDate = entity.PaymentDate,
                OccupiedDays = entity.ActualHoldingDays,
                AmountDue = entity.DueBalance,
                RivalTradercode = entity.RivalTradercode,
                OpponentNo = entity.TradeRivalNo.ToString(),
                OpponentSeat = entity.RivalSeat,
                LinkMan = entity.Linkman,
                ContactId = entity.ContactId,
                HgDays = entity.RepoDays,
                EngagedNo=entity.EngagedNo,
                HgSerialNo = entity.HgSerialNo,
                MortgageRatio = entity.ConversionRatio
            };
            // The entity is replaced before SetControlValue runs, because that method reads every
            // value from the field.
            localFixedExpiredOrderEntity = repoEntity;
            SetControlValue();
        }
        /// <summary>
        /// 设置控件内容
        /// </summary>
        private void SetControlValue()
        {
            // The fund is set first. If this raises cmbFund_ValueChanged, the asset list is
            // reloaded for that fund before the asset or combination is selected just below.
            cmbFund.Value = localFixedExpiredOrderEntity.FundId.ToString();
            // An operator with combinations enabled selects by combination id. Otherwise the
            // selection is by asset id.
            if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable == true)
            {
                cmbAsset.Value = localFixedExpiredOrderEntity.CombiId.ToString();
            }
            else
            {
                cmbAsset.Value = localFixedExpiredOrderEntity.AssetId.ToString();
            }
            // The stock is looked up by code and market number in the client cache.
            cmbStock.SelectedStockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(localFixedExpiredOrderEntity.StockCodeM, localFixedExpiredOrderEntity.MarketNo, false);

            // The direction list is filtered and reloaded before Value is set, so the mapped
            // direction is in the list when it is selected.
            cmbEntDirection.Includes = STOCK_TYPE_LIMITE;
            cmbEntDirection.RefreshData();
            // The incoming direction, which is the opening leg, is mapped to the matching expiry
            // direction. Any other direction maps to 0.
            cmbEntDirection.Value = GetNeedEntrustDirect(localFixedExpiredOrderEntity.EntrustDirection).ToString();


            // The stored doubles are converted to decimal for the numeric controls. Each control
            // then shows them at its own number of decimal places.
            labDownPay.Value = Convert.ToDecimal(localFixedExpiredOrderEntity.DownPayment);
            nudNetPrice.Value = Convert.ToDecimal(localFixedExpiredOrderEntity.RepoRate);
            nudTotalPrice.Value = Convert.ToDecimal(localFixedExpiredOrderEntity.RepoInterest);
            nudYield.Value = Convert.ToDecimal(localFixedExpiredOrderEntity.PledgeNum);

            // A date of 0 means none was given. In that case the picker keeps its current value.
            if (localFixedExpiredOrderEntity.DownPayMentDate != 0)
            {
                dtpFirst.Value = FormHelper.IntToDate(localFixedExpiredOrderEntity.DownPayMentDate, 0);
            }

            if (localFixedExpiredOrderEntity.PaymentDate != 0)
            {
                // Setting dtpEnd raises its ValueChanged, which recomputes the days and interest
                // before the explicit recalculation below.
                dtpEnd.Value = FormHelper.IntToDate(localFixedExpiredOrderEntity.PaymentDate, 0);
            }


            // The occupied days are worked out again from the two dates, not taken from the
            // passed-in ActualHoldingDays. When a date is 0 the control keeps its earlier value,
            // which is the business date set in InitControl.
            TimeSpan timeSpan = dtpEnd.Value - dtpFirst.Value;

            // Example: a first date of 1 March and an end date of 31 March give 30 occupied days.
            txtOccuoiedDays.Value = Convert.ToDecimal(timeSpan.Days);
            // The seat and trader code are put into Value. SetEntity later copies the typed Text
            // over these values.
            txtRivalSeat.Value = localFixedExpiredOrderEntity.OpponentSeat;
            txtRivalTradercode.Value = localFixedExpiredOrderEntity.RivalTradercode;
            // Convert.ToInt32 turns a null string into 0 but throws on an empty one. OpponentNo is
            // filled from a number's ToString here, so it is never empty at this point.
            oRival.SetTradeRivalNo(Convert.ToInt32(localFixedExpiredOrderEntity.OpponentNo), localFixedExpiredOrderEntity.ContactId);

            // When the stock is on market 1, the engaged number is cleared and locked.
            if (cmbStock.MarketNo == 1)
            {
                // On other markets txtNo keeps whatever it held before. Its Enabled state is not
                // changed here.
                txtNo.Value = string.Empty;
                txtNo.Enabled = false;

            }
            // This is called with null arguments only to recompute interest and amount due from
            // the loaded rate. The handler ignores its arguments.
            nudNetPrice_Leave(null, null);
        }
        /// <summary>
        /// 获取需要的委托方向
        /// </summary>
        /// <param name="direct">传入的委托方向</param>
        /// <returns>给定义好的委托方向</returns>
        private int GetNeedEntrustDirect(int direct)
        {
            // FixedBuyOut maps to FixedExpiredBuyPledge and FixedSetOut maps to
            // FixedExpiredSalesPledge.
            EntrustDirection needDirect;

            switch (direct)
            {
                case (int)EntrustDirection.FixedBuyOut:
                    needDirect = EntrustDirection.FixedExpiredBuyPledge;
                    break;
                case (int)EntrustDirection.FixedSetOut:
                    needDirect = EntrustDirection.FixedExpiredSalesPledge;
                    break;
                default:
                    // 0 is the only integer that C# converts to an enum without a cast. It is what
                    // cmbEntDirection receives for an unmapped direction, and SetPriceAmountColor
                    // shows it with the normal style.
                    needDirect = 0;
                    break;
            }

            return (int)needDirect;
        }
        #endregion

        #region 实现接口方式
        /// <summary>
        /// 错误码处理
        /// </summary>
        /// <param name="ex"></param>
        void IFixedExpiredOrderView.FailHandle(Exception ex)
        {
            // The presenter may report from a worker thread. BeginInvoke moves the handling onto
            // the UI thread without blocking the caller.
            BeginInvoke(new System.Action<Exception>(InnerFailHandle), new object[] { ex });
        }


        /// <summary>
        /// The button is enabled again before the error dialog opens, so the user can retry once it
        /// is dismissed.
        /// </summary>
        private void InnerFailHandle(Exception ex)
        {
            btnOrder.Enabled = true;
            // FindForm supplies the owning form, so the message box has that form as its parent.
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// The method calls itself through Invoke when it is reached off the UI thread. The else
        /// branch then runs on the UI thread.
        /// </summary>
        public void OrderResult(O.BizControl.Fixed.OrderDetailOut args)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until the result dialog has been handled on the
                // UI thread.
                this.Invoke(new System.Action<O.BizControl.Fixed.OrderDetailOut>(OrderResult), new object[] { args });
            }
            else
            {
                // The result row mixes the working entity with what the presenter returned: InsId,
                // ErrorNo and ErrorInfo. Value passes DownPayment divided by 100 to the formatter,
                // so a down payment of 1,000,000 is formatted from 10,000.
                RepoTradeResultForm logData = new RepoTradeResultForm()
                {
                    AssetId = localFixedExpiredOrderEntity.AssetId,
                    ComboId = localFixedExpiredOrderEntity.CombiId,
                    FundId = localFixedExpiredOrderEntity.FundId,
                    DetailSequnce = args.InsId,
                    MarketNo = localFixedExpiredOrderEntity.MarketNo,
                    ReportCode = localFixedExpiredOrderEntity.StockCode,
                    StockName = localFixedExpiredOrderEntity.StockName,
                    Value = Convert.ToDouble(NumberHelper.StockNumberFormat(localFixedExpiredOrderEntity.DownPayment / 100d, StockNumberMode.Yuan, 1)),
                    Price = localFixedExpiredOrderEntity.RepoRate,
                    EntrustDirection = localFixedExpiredOrderEntity.EntrustDirection,
                    ErrorNo = args.ErrorNo,
                    ErrorInfo = args.ErrorInfo
                };

                btnOrder.Enabled = true;
                // Counterparty seat and trader code are remembered only when ErrorNo is 0. On an
                // error, focus returns to the rate instead.
                if (args.ErrorNo == 0)
                {
                    this.saveOpponentRecord();
                }
                else
                {
                    this.SetFailFocus();
                }

                // ShowCustomInfo takes a list, so the single result is wrapped in a one-element
                // list.
                List<RepoTradeResultForm> logList = new List<RepoTradeResultForm>
                {
                    logData
                };

                EquityCommon.ResultForm.ShowCustomInfo<RepoTradeResultForm>(this.FindForm(), logList, "确定", true, "委托结果", null, "");


                //交易完成后刷新背景窗体数据
                if (args.ErrorNo != 0)
                {
                    // After an error the form stays open with its values intact, so the user can
                    // correct them and submit again.
                    return;
                }
                if (CloseAfterFreshHandler != null)
                {
                    CloseAfterFreshHandler();
                }
                // The owner is refreshed before Close, while the form still exists.
                this.Close();
            }

        }

        /// <summary>
        /// 恢复按钮状态
        /// </summary>
        void IFixedExpiredOrderView.RecoverBtnOrder()
        {
            // Lets the presenter re-enable the button without a result or an exception. For
            // example, it can do this when it stops before sending the order.
            btnOrder.Enabled = true;
        }

        /// <summary>
        /// 设置失败焦点
        /// </summary>
        private void SetFailFocus()
        {
            // A read-only rate field is not focused.
            if (!nudNetPrice.ReadOnly)
            {
                // Focus goes to the rate because it is the main calculation input that the
                // designer leaves enabled.
                nudNetPrice.Focus();
            }

        }

        /// <summary>
        /// 保存交易对手记录
        /// </summary>
        private void saveOpponentRecord()
        {

            // These lists belong to the shared RepoOpponentRecordEntity.Instance, so the changes
            // also show in other forms that bind to the same lists before the save below is run.
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentSeatList, txtRivalSeat.Value);
            DealWithList(RepoOpponentRecordEntity.Instance.OpponentNoList, txtRivalTradercode.Value);

            // The lists are changed in memory first. The presenter then receives the whole
            // singleton to store.
            _pre.OpponentRecordSave(RepoOpponentRecordEntity.Instance);
        }


        /// <summary>
        /// 处理交易对手记录
        /// </summary>
        /// <param name="args">对应需要操作的交易对手记录集合</param>
        /// <param name="value">记录的数据</param>
        private void DealWithList(List<string> args, string value)
        {
            // Blank or whitespace values are never recorded, and the list is left in its existing
            // order.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // The list is kept newest first. It is reversed so the value can be appended at
                // the tail, which makes index 0 the oldest entry, and then reversed back. A value
                // already present is moved to the front instead of being stored twice.
                args.Reverse();
                // Example: a list of [B, A] with value A becomes [A, B] when reversed. A is found,
                // removed and appended, giving [B, A]. Reversing back gives [A, B], so A is now at
                // the front.
                if (!args.Contains(value))
                {
                    args.Add(value);
                }
                else
                {
                    args.Remove(value);
                    args.Add(value);
                }
                // At most OPPONENT_RECORD_MAX_COUNT entries are kept. Only one value is added per
                // call, so removing the single oldest entry is enough to stay at the limit.
                if (args.Count > OPPONENT_RECORD_MAX_COUNT)
                {
                    // Example: with 8 stored values and a new one, the count reaches 9.
                    // RemoveAt(0) drops the oldest entry before the list is reversed back.
                    args.RemoveAt(0);
                }
                args.Reverse();
            }
        }

        #endregion

        /// <summary>
        /// 设置参数
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The settings dialog is shown modally over the owning form. The using block disposes
            // it once it closes.
            using (InsExpiredParamForm frmParmSetting = new InsExpiredParamForm())
            {
                frmParmSetting.ShowDialog(this.FindForm());
            }

        }

        /// <summary>
        /// The designer components are released only when disposing is true. The base class then
        /// disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out an 8-column, 6-row table and wires every event handler the form uses. Most
        /// inputs start disabled. The rate, rival selector, engaged number, deal number and trader
        /// code are left enabled, so of the fields used in the calculation only the rate can be
        /// typed in.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.txtRivalTradercode = new O.BizControl.BaseControl.OLabelComboBox();
            this.txtNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.labDownPay = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.cmbFund = new O.BizControl.ComboFund();
            this.cmbAsset = new O.BizControl.OComboAsset();
            this.cmbStock = new O.BizControl.ComboStockHorizontal();
            this.cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.OSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtRivalSeat = new O.BizControl.BaseControl.OLabelComboBox();
            this.olabNdAmountDue = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOccuoiedDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudTotalPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oRival = new O.EquityCommon.RivalSelect();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.dtpFirst = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpEnd = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
            this.pnlMain.SuspendLayout();
            this.oTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1134, 222);
            this.pnlMain.TabIndex = 120;
            // 
            // oTableLayoutPanel1
            // 
            this.oTableLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Default;
            this.oTableLayoutPanel1.ColumnCount = 8;
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalTradercode, 5, 3);
            this.oTableLayoutPanel1.Controls.Add(this.txtNo, 5, 1);
            this.oTableLayoutPanel1.Controls.Add(this.txtDealNo, 5, 5);
            this.oTableLayoutPanel1.Controls.Add(this.labDownPay, 1, 4);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel1, 2, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbFund, 1, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbAsset, 1, 1);
            this.oTableLayoutPanel1.Controls.Add(this.cmbStock, 1, 2);
            this.oTableLayoutPanel1.Controls.Add(this.cmbEntDirection, 1, 3);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel2, 4, 0);
            this.oTableLayoutPanel1.Controls.Add(this.OSeparateLabel3, 6, 0);
            this.oTableLayoutPanel1.Controls.Add(this.pbOrder, 0, 0);
            this.oTableLayoutPanel1.Controls.Add(this.btnOrder, 7, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudNetPrice, 3, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudTotalPrice, 3, 1);
            this.oTableLayoutPanel1.Controls.Add(this.nudYield, 3, 2);
            this.oTableLayoutPanel1.Controls.Add(this.txtOccuoiedDays, 3, 5);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdAmountDue, 5, 0);
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalSeat, 5, 4);
            this.oTableLayoutPanel1.Controls.Add(this.btnReset, 7, 2);
            this.oTableLayoutPanel1.Controls.Add(this.dtpFirst, 3, 3);
            this.oTableLayoutPanel1.Controls.Add(this.dtpEnd, 3, 4);
            this.oTableLayoutPanel1.Controls.Add(this.btnCancel, 7, 1);
            this.oTableLayoutPanel1.Controls.Add(this.oRival, 5, 2);
            this.oTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1136, 304);
            this.oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(869, 200);
            this.oTableLayoutPanel1.Name = "oTableLayoutPanel1";
            this.oTableLayoutPanel1.RowCount = 6;
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.Size = new System.Drawing.Size(1134, 222);
            this.oTableLayoutPanel1.TabIndex = 0;
            // 
            // txtRivalTradercode
            // 
            this.txtRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalTradercode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalTradercode.Font = new System.Drawing.Font("", 10F);
            this.txtRivalTradercode.LabelText = "";
            this.txtRivalTradercode.LabelWidth = 108;
            this.txtRivalTradercode.Location = new System.Drawing.Point(687, 111);
            this.txtRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalTradercode.MaxLength = 32;
            this.txtRivalTradercode.Name = "txtRivalTradercode";
            this.txtRivalTradercode.Size = new System.Drawing.Size(315, 28);
            this.txtRivalTradercode.TabIndex = 165;
            this.btnOrder.SetValidateGroup(this.txtRivalTradercode, "");
            // 
            // txtNo
            // 
            this.txtNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNo.Font = new System.Drawing.Font("", 10F);
            this.txtNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtNo.LabelText = "";
            this.txtNo.LabelWidth = 108;
            this.txtNo.Location = new System.Drawing.Point(687, 43);
            this.txtNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtNo.MaxLength = 32;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(315, 28);
            this.txtNo.TabIndex = 12;
            this.btnOrder.SetValidateGroup(this.txtNo, "");
            // 
            // txtDealNo
            // 
            this.txtDealNo.AllowEmpty = false;
            this.txtDealNo.CustomErrorMessage = "";
            this.txtDealNo.CustomRegExp = "";
            this.txtDealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealNo.LabelText = "";
            this.txtDealNo.LabelWidth = 108;
            this.txtDealNo.Location = new System.Drawing.Point(687, 179);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "txtDealNo";
            this.txtDealNo.Size = new System.Drawing.Size(315, 28);
            this.txtDealNo.TabIndex = 15;
            // 
            // labDownPay
            // 
            this.labDownPay.DecimalPlaces = 2;
            this.labDownPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDownPay.Enabled = false;
            this.labDownPay.ErrorMessage = "";
            this.labDownPay.Font = new System.Drawing.Font("", 10F);
            this.labDownPay.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.labDownPay.LabelText = "";
            this.labDownPay.LabelUnitWidth = 24;
            this.labDownPay.LabelWidth = 90;
            this.labDownPay.Location = new System.Drawing.Point(18, 145);
            this.labDownPay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.labDownPay.MaxAllow = true;
            this.labDownPay.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.labDownPay.Name = "labDownPay";
            this.labDownPay.NumericUpDownUnit = "";
            this.labDownPay.Size = new System.Drawing.Size(312, 28);
            this.labDownPay.TabIndex = 4;
            this.labDownPay.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.labDownPay, "");
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(340, 11);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 10);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel1, 6);
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 200);
            this.oSeparateLabel1.TabIndex = 119;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // cmbFund
            // 
            this.cmbFund.CompanyID = null;
            this.cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFund.Enabled = false;
            this.cmbFund.Font = new System.Drawing.Font("", 10F);
            this.cmbFund.LabelText = "";
            this.cmbFund.LabelWidth = 90;
            this.cmbFund.Location = new System.Drawing.Point(18, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            this.cmbFund.MarketLimit = "";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(312, 28);
            this.cmbFund.TabIndex = 0;
            this.btnOrder.SetValidateGroup(this.cmbFund, "");
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbFund_HSValidating);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AssetLabelText = "";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "";
            this.cmbAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAsset.Enabled = false;
            this.cmbAsset.Font = new System.Drawing.Font("", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 90;
            this.cmbAsset.Location = new System.Drawing.Point(18, 43);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmbAsset.MarketLimit = "";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(312, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // cmbStock
            // 
            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.CaptionCode = "";
            this.cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmbStock.Enabled = false;
            this.cmbStock.Font = new System.Drawing.Font("", 10F);
            this.cmbStock.LabelWidth = 90;
            this.cmbStock.Location = new System.Drawing.Point(18, 77);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmbStock.MarketLimit = "";
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(312, 28);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 2;
            this.cmbStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Trade;
            this.btnOrder.SetValidateGroup(this.cmbStock, "");
            this.cmbStock.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbStock_HSValidating);
            // 
            // cmbEntDirection
            // 
            this.cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEntDirection.Enabled = false;
            this.cmbEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cmbEntDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbEntDirection.LabelText = "";
            this.cmbEntDirection.LabelWidth = 90;
            this.cmbEntDirection.Location = new System.Drawing.Point(18, 111);
            this.cmbEntDirection.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cmbEntDirection.MarketNo = "";
            this.cmbEntDirection.Name = "cmbEntDirection";
            this.cmbEntDirection.Size = new System.Drawing.Size(312, 28);
            this.cmbEntDirection.StockTypeID = "";
            this.cmbEntDirection.TabIndex = 3;
            this.btnOrder.SetValidateGroup(this.cmbEntDirection, "");
            this.cmbEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbEntDirection_ValueChanged);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(676, 11);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 11, 3, 10);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel2, 6);
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 201);
            this.oSeparateLabel2.TabIndex = 103;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // OSeparateLabel3
            // 
            this.OSeparateLabel3.Location = new System.Drawing.Point(1017, 11);
            this.OSeparateLabel3.Margin = new System.Windows.Forms.Padding(15, 11, 3, 10);
            this.OSeparateLabel3.Name = "OSeparateLabel3";
            this.oTableLayoutPanel1.SetRowSpan(this.OSeparateLabel3, 6);
            this.OSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.OSeparateLabel3.Size = new System.Drawing.Size(10, 201);
            this.OSeparateLabel3.TabIndex = 116;
            this.OSeparateLabel3.UseBorderColorStyle = true;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Order;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(15, 24);
            this.pbOrder.TabIndex = 156;
            this.pbOrder.TabStop = false;
            // 
            // btnOrder
            // 
            this.btnOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Confirm;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(1034, 7);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 16;
            this.btnOrder.Text = "确定";
            this.btnOrder.ValidateGroup = "";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtRivalSeat
            // 
            this.txtRivalSeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalSeat.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalSeat.Enabled = false;
            this.txtRivalSeat.Font = new System.Drawing.Font("", 10F);
            this.txtRivalSeat.LabelText = "";
            this.txtRivalSeat.LabelWidth = 108;
            this.txtRivalSeat.Location = new System.Drawing.Point(687, 145);
            this.txtRivalSeat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalSeat.MaxLength = 20;
            this.txtRivalSeat.Name = "txtRivalSeat";
            this.txtRivalSeat.Size = new System.Drawing.Size(315, 28);
            this.txtRivalSeat.TabIndex = 14;
            this.btnOrder.SetValidateGroup(this.txtRivalSeat, "");
            // 
            // olabNdAmountDue
            // 
            this.olabNdAmountDue.DecimalPlaces = 2;
            this.olabNdAmountDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdAmountDue.Enabled = false;
            this.olabNdAmountDue.ErrorMessage = "";
            this.olabNdAmountDue.Font = new System.Drawing.Font("", 10F);
            this.olabNdAmountDue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.olabNdAmountDue.LabelText = "";
            this.olabNdAmountDue.LabelUnitWidth = 24;
            this.olabNdAmountDue.LabelWidth = 108;
            this.olabNdAmountDue.Location = new System.Drawing.Point(687, 10);
            this.olabNdAmountDue.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.olabNdAmountDue.MaxAllow = true;
            this.olabNdAmountDue.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.olabNdAmountDue.Name = "olabNdAmountDue";
            this.olabNdAmountDue.NumericUpDownUnit = "";
            this.olabNdAmountDue.Size = new System.Drawing.Size(315, 28);
            this.olabNdAmountDue.TabIndex = 11;
            this.olabNdAmountDue.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.olabNdAmountDue, "");
            // 
            // txtOccuoiedDays
            // 
            this.txtOccuoiedDays.DataRangeType = HSUCF.Controls.NumericRangeType.NonNegativeInteger;
            this.txtOccuoiedDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOccuoiedDays.Enabled = false;
            this.txtOccuoiedDays.Font = new System.Drawing.Font("", 10F);
            this.txtOccuoiedDays.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtOccuoiedDays.LabelText = "";
            this.txtOccuoiedDays.LabelUnitWidth = 24;
            this.txtOccuoiedDays.LabelWidth = 92;
            this.txtOccuoiedDays.Location = new System.Drawing.Point(354, 179);
            this.txtOccuoiedDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtOccuoiedDays.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.txtOccuoiedDays.Name = "txtOccuoiedDays";
            this.txtOccuoiedDays.NumericUpDownUnit = "";
            this.txtOccuoiedDays.Size = new System.Drawing.Size(312, 28);
            this.txtOccuoiedDays.TabIndex = 10;
            this.btnOrder.SetValidateGroup(this.txtOccuoiedDays, "");
            this.txtOccuoiedDays.Leave += new System.EventHandler(this.olabNdOccupiedDays_Leave);
            // 
            // nudYield
            // 
            this.nudYield.DataRangeType = HSUCF.Controls.NumericRangeType.Any;
            this.nudYield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYield.Enabled = false;
            this.nudYield.ErrorMessage = "";
            this.nudYield.Font = new System.Drawing.Font("", 10F);
            this.nudYield.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudYield.LabelText = "";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 92;
            this.nudYield.Location = new System.Drawing.Point(354, 77);
            this.nudYield.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudYield.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "";
            this.nudYield.Size = new System.Drawing.Size(312, 28);
            this.nudYield.TabIndex = 7;
            this.nudYield.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudYield, "");
            this.nudYield.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudYield_HSValidating);
            // 
            // nudTotalPrice
            // 
            this.nudTotalPrice.DecimalPlaces = 2;
            this.nudTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTotalPrice.Enabled = false;
            this.nudTotalPrice.Font = new System.Drawing.Font("", 10F);
            this.nudTotalPrice.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTotalPrice.LabelText = "";
            this.nudTotalPrice.LabelUnitWidth = 24;
            this.nudTotalPrice.LabelWidth = 92;
            this.nudTotalPrice.Location = new System.Drawing.Point(354, 43);
            this.nudTotalPrice.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudTotalPrice.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nudTotalPrice.Name = "nudTotalPrice";
            this.nudTotalPrice.NumericUpDownUnit = "";
            this.nudTotalPrice.ReadOnly = true;
            this.nudTotalPrice.Size = new System.Drawing.Size(312, 28);
            this.nudTotalPrice.TabIndex = 6;
            this.btnOrder.SetValidateGroup(this.nudTotalPrice, "");
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 3;
            this.nudNetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudNetPrice.LabelText = "";
            this.nudNetPrice.LabelUnitWidth = 24;
            this.nudNetPrice.LabelWidth = 92;
            this.nudNetPrice.Location = new System.Drawing.Point(354, 10);
            this.nudNetPrice.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.nudNetPrice.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudNetPrice.Name = "nudNetPrice";
            this.nudNetPrice.NumericUpDownUnit = "";
            this.nudNetPrice.Size = new System.Drawing.Size(312, 28);
            this.nudNetPrice.TabIndex = 5;
            this.btnOrder.SetValidateGroup(this.nudNetPrice, "");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // oRival
            // 
            this.oRival.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oRival.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oRival.LabelContext = "";
            this.oRival.LabelWidth = 108;
            this.oRival.Location = new System.Drawing.Point(687, 77);
            this.oRival.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.oRival.Name = "oRival";
            this.oRival.Size = new System.Drawing.Size(315, 31);
            this.oRival.TabIndex = 13;
            this.btnOrder.SetValidateGroup(this.oRival, "");
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(1034, 77);
            this.btnReset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 18;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // dtpFirst
            // 
            this.dtpFirst.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirst.CustomFormat = "";
            this.dtpFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFirst.Enabled = false;
            this.dtpFirst.Font = new System.Drawing.Font("", 10F);
            this.dtpFirst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirst.LabelText = "";
            this.dtpFirst.LabelWidth = 92;
            this.dtpFirst.LoadTodayEachTime = false;
            this.dtpFirst.Location = new System.Drawing.Point(354, 111);
            this.dtpFirst.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.dtpFirst.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpFirst.Name = "dtpFirst";
            this.dtpFirst.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpFirst.Radius = 2;
            this.dtpFirst.Size = new System.Drawing.Size(312, 28);
            this.dtpFirst.TabIndex = 8;
            this.dtpFirst.Today = new System.DateTime(2018, 4, 3, 10, 42, 54, 215);
            this.dtpFirst.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // dtpEnd
            // 
            this.dtpEnd.BackColor = System.Drawing.Color.Transparent;
            this.dtpEnd.CustomFormat = "";
            this.dtpEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEnd.Enabled = false;
            this.dtpEnd.Font = new System.Drawing.Font("", 10F);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpEnd.LabelText = "";
            this.dtpEnd.LabelWidth = 92;
            this.dtpEnd.LoadTodayEachTime = false;
            this.dtpEnd.Location = new System.Drawing.Point(354, 145);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpEnd.Radius = 2;
            this.dtpEnd.Size = new System.Drawing.Size(312, 28);
            this.dtpEnd.TabIndex = 9;
            this.dtpEnd.Today = new System.DateTime(2018, 4, 3, 10, 42, 54, 237);
            this.dtpEnd.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpEnd.ValueChanged += new System.EventHandler(this.olabDpEndDay_ValueChanged);
            this.dtpEnd.Leave += new System.EventHandler(this.olabDpEndDay_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnCancel.Font = new System.Drawing.Font("", 10F);
            this.btnCancel.Location = new System.Drawing.Point(1034, 43);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // oFlatButton1
            // 
            this.oFlatButton1.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Link;
            this.oFlatButton1.Font = new System.Drawing.Font("", 9F);
            this.oFlatButton1.Location = new System.Drawing.Point(237, -1);
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.Size = new System.Drawing.Size(63, 28);
            this.oFlatButton1.TabIndex = 18;
            this.oFlatButton1.TabStop = false;
            this.oFlatButton1.Text = "";
            // 
            // FixedExpiredOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 255);
            this.Controls.Add(this.pnlMain);
            this.Name = "FixedExpiredOrder";
            this.Text = "";
            this.pnlMain.ResumeLayout(false);
            this.oTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
