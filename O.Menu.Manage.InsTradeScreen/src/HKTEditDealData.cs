/*
 * Opens a deal-entry dialog for one order on the 港股通 market. The constructor reads the order's
 * remaining quantity, looks up the stock, its trade settings and a quotation snapshot, and
 * prefills the read-only order number, stock and remaining quantity plus the editable deal
 * quantity and price. Every change to quantity or price recomputes the amount and its wording in
 * Chinese numerals. OK copies the control values into the fields that the properties expose, so
 * callers read DealNum, DealPrice and DealAmount after the dialog closes. DisplayUI must be set
 * before the form loads for its relabelling to apply.
 */
using System;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.BizCommon.H5Service;
using O.EquityCommon;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizControl.BaseControl;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 港股通成交
    /// </summary>
    public partial class HKTEditDealData : FlatForm
    {

        #region "变量声明
        //市场号
        private int marketNo;
        //证券代码
        private string stockCode;
        //委托编号
        private int insNo;
        //未成交数量
        private double unDealNum;
        //成交数量
        private double dealNum;
        //成交价格
        private double dealPrice;
        //成交金额
        private double dealAmount;
        //错误信息提示
        private string tip;
        //此组件的国资窗UI仅仅为了兼容三方O32买入卖出界面，其他情况还是正常调用此组件的O8UI
        private int bh;
        #endregion

        #region "属性"
        /// <summary>
        /// 未成交数量
        /// </summary>
        public double UnDealNum
        {
            get { return unDealNum; }
            set { unDealNum = value; }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public double DealNum
        {
            get { return dealNum; }
            set { dealNum = value; }
        }

        /// <summary>
        /// 成交价格
        /// </summary>
        public double DealPrice
        {
            get { return dealPrice; }
            set { dealPrice = value; }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        public double DealAmount
        {
            get { return dealAmount; }
            set { dealAmount = value; }
        }

        /// <summary>
        /// 是否是国资
        /// </summary>
        public int DisplayUI
        {
            // Only the value 1 changes anything, in ShowTitle; any other value keeps the default
            // labels.
            get { return bh; }
            set { bh = value; }
        }
        #endregion

        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="entity">委托对象</param>
        /// <param name="insExEntity">新交易模式EX对象</param>
        public HKTEditDealData(ComboInsEntity entity, InsExportEntity insExEntity = null)
        {
            tip = "成交";
            IStockCache stock;
            SpotEntrustEntity st;
            IQuotationCache quotation;
            // The remaining quantity comes from the order entity, but a non-null insExEntity
            // overrides it.
            double _count = entity.UnEntrustAmount;
            if (insExEntity != null)
            {
                _count = insExEntity.UnEntrustAmount;
            }

            InitializeComponent();

            // Both the trade lookup and the snapshot are keyed off the cached stock record, not
            // the raw entity. The snapshot's AmountPerHand sets the quantity step.
            stock = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.StockCode, entity.MarketNo, false);
            //获取股票交易数据
            st = BusinessComm.GetTradeBusiness(stock.MarketNo, stock.StockType, entity.EntrustDirectID);
            //快照
            quotation = GContext.Get<IH5Service>().GetSnapShotOnly(stock.ReportCode, Convert.ToInt32(stock.MarketNo), ProxyQuotationType.Quotation);

            // Without trade settings, both quantity fields keep their designer unit.
            if (st != null)
            {
                txtUnDealNum.NumericUpDownUnit = st.NumUnit;
                txtDealNum.NumericUpDownUnit = st.NumUnit;
            }

            //设置成交数量的步长
            txtDealNum.Increment = Convert.ToDecimal(quotation.AmountPerHand);

            // A nonzero remaining count caps the deal quantity, e.g. 1500 gives Maximum 1500 and
            // an initial value of 1500. With zero, Maximum is 0, so the quantity stays 0 and its
            // validation always fails.
            if (_count != 0)
            {
                txtDealNum.Maximum = Convert.ToDecimal(_count);
                //允许最大值溢出
                txtDealNum.MaxAllow = true;
            }
            else
            {
                txtDealNum.Maximum = 0;
            }
            //初始化值
            marketNo = entity.MarketNo;
            stockCode = entity.StockCode;
            insNo = entity.InsId;
            unDealNum = _count;
            dealPrice = entity.InsPrice;
            txtInsId.Value = insNo.ToString();
            txtStockCode.SelectedStockCache = stock;
            txtStockCode.MarketNo = entity.MarketNo;
            txtStockCode.StockCode = entity.StockCode;
            txtUnDealNum.Value = Convert.ToDecimal(unDealNum);
            txtDealPrice.Value = Convert.ToDecimal(dealPrice);
            // Setting price and then quantity fires ValueChanged each time, so the amount and its
            // wording are already computed when the form first shows, e.g. 1500 × 12.34 =
            // 18510.00.
            txtDealNum.Value = Convert.ToDecimal(unDealNum);

        }
        #endregion

        #region "基础方法"

        protected override void OnLoad(EventArgs e)
        {
            //重写Onload事件
            base.OnLoad(e);
            // Runs at load rather than in the constructor, so a DisplayUI value assigned after
            // construction still takes effect.
            ShowTitle();
        }
        /// <summary>
        /// 为了兼容国资窗的配置改变UI
        /// </summary>
        private void ShowTitle()
        {
            if (DisplayUI == 1)
            {
                this.Text = "委托成交";
                txtDealNum.LabelText = "成交数量";
                txtDealPrice.LabelText = "成交价格";
                txtDealAmount.LabelText = "成交金额";
                // tip feeds the validation messages, so they read 委托… instead of 成交….
                tip = "委托";
            }
        }
        #endregion

        #region "控件事件"
        private void nud_DealNum_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (txtDealNum.Value == 0)
            {
                // Both validators are in the group that btnOK checks, because the designer enables
                // validation on it. A zero quantity or price therefore reports this message.
                e.Result = false;
                e.ErrorMessage = tip + "数量不能为0，" + "\r\n";
            }
        }

        private void nud_DealPrice_HSValidating(object sender, HSUCF.Controls.HSValidatingEventArgs e)
        {
            if (txtDealPrice.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = tip +"价格不能为0，" + "\r\n";
            }
        }

        private void nud_DealNum_ValueChanged(object sender, EventArgs e)
        {
            ChangeEvent();
        }

        private void nud_DealPrice_ValueChanged(object sender, EventArgs e)
        {
            ChangeEvent();
        }

        private void ChangeEvent()
        {
            // Amount is the decimal product of the two spinners. The amount field shows two
            // decimal places.
            txtDealAmount.Value = txtDealNum.Value * (txtDealPrice.Value);
            // Shows the same amount in Chinese numerals with a fractional part and the unit 元.
            lblBalance.Text = ChineseNumberHelper.DisplayValue(txtDealAmount.Value, DisplayType.Fraction, " 元 ");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only copies values; the dialog result comes from the button's OK DialogResult.
            // Before OK, DealPrice still holds the order price set in the constructor.
            dealNum = Convert.ToDouble(txtDealNum.Value);
            dealPrice = Convert.ToDouble(txtDealPrice.Value);
            dealAmount = Convert.ToDouble(txtDealAmount.Value);
        }
        #endregion

        private void txtDealPrice_Leave(object sender, EventArgs e)
        {
            
        }

      









    }
}
