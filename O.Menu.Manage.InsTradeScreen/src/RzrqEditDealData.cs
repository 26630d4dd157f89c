/*
 * A dialog for entering a fill against an instruction. The constructor takes the instruction
 * entity, and optionally an export entity whose unentrusted amount replaces the instruction's. It
 * sets quantity limits, units and defaults, then loads them into the controls. Editing quantity or
 * price recomputes the amount and its spelled-out label through ChangeEvent. The OK button
 * validates the "deal" group through the HSValidating handlers wired in the designer, then copies
 * the control values into fields that callers read through the properties. DisplayUI must be set
 * before the form loads, because ShowTitle reads it only in OnLoad.
 */
using System;
using System.Windows.Forms;

using O.BizCommon.Cache;
using O.BizCommon.H5Service;
using O.BizControl;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.EquityCommon;

using HSUCF.Controls;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 成交录入Dialog对话框
    /// </summary>
    public partial class RzrqEditDealData : FlatForm
    {
        #region 字段

        private int marketNo;
        private string stockCode;
        private int insNo;
        private double unDealNum;
        private double dealNum;
        private double dealPrice;
        private double dealAmount;
        private int entrustNo;
        private string tip = "委托";

        #endregion 字段

        /// <summary>
        /// 成交录入界面
        /// </summary>
        /// <param name="entity">财务指令实体</param>
        public RzrqEditDealData(ComboInsEntity entity, InsExportEntity insExEntity = null)
        {
            // The controls are created here, so every control access below depends on this call
            // running first.
            this.InitializeComponent();
            double UnDealNumSum = entity.UnEntrustAmount;
            if (insExEntity != null)
            {
                UnDealNumSum = insExEntity.UnEntrustAmount;
            }
            // The cached stock supplies the stock type for the rule lookup and the report code for
            // the quote, and it becomes the combo's selection.
            IStockCache Stock = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.StockCode, entity.MarketNo, false);

            //委托数量保留设置
            RzrqCommFunc.InitSpotParam();
            RzrqStockTypeEntity rzrqEntity;

            IQuotationCache quoteCache;
            // When no rule is found, the units and increment keep their designer defaults: 股, with
            // a step of 100.
            rzrqEntity = RzrqCommFunc.GetSpotTradeStockTypeRule(Convert.ToString(entity.MarketNo), Convert.ToString(Stock.StockType));

            if (rzrqEntity != null)
            {
                quoteCache = GContext.Get<IH5Service>().GetSnapShotOnly(Stock.ReportCode, Convert.ToInt32(Stock.MarketNo), ProxyQuotationType.Normal);

                txtUnDealNum.NumericUpDownUnit = rzrqEntity.NumUnit;
                txtDealNum.NumericUpDownUnit = rzrqEntity.NumUnit;
                // The step is set to the lot size from the quote snapshot, so each arrow click
                // moves the quantity by one lot.
                this.txtDealNum.Increment = Convert.ToDecimal(quoteCache.AmountPerHand);
            }

            #region 可成交数

            // The remaining amount caps the quantity. For example, with 3000 remaining the box
            // cannot exceed 3000. With zero remaining the maximum is 0, so the only value left
            // fails the nonzero check in nud_DealNum_HSValidating.
            if (UnDealNumSum != 0)
            {
                this.txtDealNum.Maximum = Convert.ToDecimal(UnDealNumSum);
                this.txtDealNum.MaxAllow = true;
            }
            else
            {
                txtDealNum.Maximum = 0;
            }

            #endregion 可成交数
            this.marketNo = entity.MarketNo;
            this.stockCode = entity.StockCode;
            this.insNo = entity.InsId;
            this.unDealNum = UnDealNumSum;
            this.entrustNo = entity.EntrustDirectID;
            // Fill quantity defaults to the whole remainder, so pressing OK without edits records
            // a full fill.
            this.dealNum = this.unDealNum;

            // For direction 70 the price is fixed to the instruction price and locked, and only
            // the quantity is editable.
            if (entity.EntrustDirectID == 70)
            {
                this.dealPrice = entity.InsPrice;
                this.txtDealPrice.Enabled = false;
                this.txtDealAmount.Enabled = false;
                this.txtDealNum.LabelText = "成交数";
                this.txtUnDealNum.LabelText = "可成交数";
            }
            else if (entity.EntrustDirectID == 69)
            {
                //回购拦截window.export的回购金额已减去费用
                this.unDealNum = entity.UnEntrustBalance;
                // In this branch the remaining value and the price both become the unentrusted
                // balance. dealNum was copied before this reassignment, so the quantity box still
                // shows the instruction's remaining amount.
                this.dealPrice = entity.UnEntrustBalance;
                this.txtUnDealNum.LabelText = "成交金额";
                this.txtUnDealNum.NumericUpDownUnit = "元";
                this.txtDealPrice.LabelText = "返回金额";
                this.txtDealPrice.Value = Convert.ToDecimal(entity.UnEntrustBalance);
                this.txtStockCode.Enabled = false;
                this.txtUnDealNum.Enabled = false;
                this.txtDealNum.Enabled = false;
                this.txtDealAmount.Enabled = false;
            }
            else
            {
                this.txtDealPrice.Enabled = true;
                if (entity.InsPrice == 0)
                {
                    this.dealPrice = entity.InsPrice;
                }
                else
                {
                    dealPrice = entity.InsPrice;
                }
            }
            this.txtInsId.Value = insNo.ToString();
            this.txtStockCode.SelectedStockCache = Stock;
            this.txtStockCode.MarketNo = marketNo;
            this.txtStockCode.StockCode = stockCode;
            // Setting these values raises the ValueChanged handlers wired in the designer, so the
            // amount and its label are computed before the dialog is shown.
            this.txtUnDealNum.Value = Convert.ToDecimal(unDealNum);
            this.txtDealNum.Value = Convert.ToDecimal(dealNum);
            this.txtDealPrice.Value = Convert.ToDecimal(dealPrice);
        }

        /// <summary>
        /// 是否返回友商界面  0 默认  1 返回
        /// </summary>
        private int bf;

        /// <summary>
        /// Only ShowTitle reads this value, and only a value of 1 has any effect: it relabels the
        /// form for repo fill reporting.
        /// </summary>
        public int DisplayUI
        {
            get { return bf; }
            set { bf = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowTitle();
        }

        /// <summary>
        /// 显示标题
        /// </summary>
        private void ShowTitle()
        {
            if (this.DisplayUI == 1)
            {
                this.Text = "回购成交回报";
                this.txtDealNum.LabelText = "成交金额";
                this.txtDealPrice.LabelText = "返回金额";
                this.txtDealAmount.LabelText = "手续费用";
                // tip prefixes the validation messages. With this value, a zero quantity reports
                // "成交金额数必须大于零".
                tip = "成交金额";
            }
        }

        #region 属性

        public double UnDealNum
        {
            get { return unDealNum; }
            set { unDealNum = value; }
        }

        public double DealNum
        {
            get { return dealNum; }
            set { dealNum = value; }
        }

        public double DealPrice
        {
            get { return dealPrice; }
            set { dealPrice = value; }
        }

        public double DealAmount
        {
            get { return dealAmount; }
            set { dealAmount = value; }
        }

        #endregion 属性

        #region 成交数验证

        /// <summary>
        /// 成交数验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_DealNum_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A false result stops the OK button, because btnOK validates the "deal" group this
            // control belongs to.
            if (txtDealNum.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = tip + "数必须大于零";
            }
        }

        #endregion 成交数验证

        #region 成交价验证

        /// <summary>
        /// 成交价验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_DealPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // With the default tip this message reads "委托成交价必须大于零".
            if (txtDealPrice.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = tip + "成交价必须大于零";
            }
        }

        #endregion 成交价验证

        /// <summary>
        /// 成交数值改变后，重新计算成交金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_DealNum_ValueChanged(object sender, EventArgs e)
        {
            ChangeEvent();
        }

        /// <summary>
        /// 成交价值改变后，重新计算成交金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_DealPrice_ValueChanged(object sender, EventArgs e)
        {
            ChangeEvent();
        }

        private void ChangeEvent()
        {
            // Amount is quantity times price, for example 1000 × 12.50 = 12500. Because 12500 ≥
            // 10000, the label uses the ten-thousand money style rounded to 2 places. Smaller
            // amounts are written out as Chinese number text followed by 元.
            this.txtDealAmount.Value = this.txtDealNum.Value * this.txtDealPrice.Value;
            if (this.txtDealAmount.Value >= 10000)
            {
                this.lblBalance.Text = O.Common.Public.NumberHelper.DisplayMoney(this.txtDealAmount.Value, O.Common.Public.MoneyShowStyle.TenThousand, 2, O.Common.Public.RoundMode.Round) + "元";
            }
            else
            {
                this.lblBalance.Text = O.Common.Public.ChineseNumberHelper.DisplayValue(this.txtDealAmount.Value, O.Common.Public.DisplayType.None, "元");
            }
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has DialogResult OK, so the dialog closes after this handler. Callers then
            // read the properties. Before OK, dealAmount stays 0.
            this.dealNum = Convert.ToDouble(this.txtDealNum.Value);
            this.dealPrice = Convert.ToDouble(this.txtDealPrice.Value);
            this.dealAmount = Convert.ToDouble(this.txtDealAmount.Value);
        }
    }
}
