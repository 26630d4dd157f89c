/*
 * Presents a dialog for entering or confirming a fill (quantity, price and amount) against one
 * instruction. The constructor takes the remaining quantity, looks up the cached stock and its
 * business rules, configures the numeric fields, and picks a default price. Editing quantity or
 * price recomputes the amount and its caption through ChangeEvent. The validation handlers reject
 * zero inputs, and btnOK_Click copies the final values into fields that the caller reads through
 * DealNum, DealPrice and DealAmount. DisplayUI must be set before the form loads, because
 * ShowTitle reads it only once, in OnLoad.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using HSUCF.Controls;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.Common.GlobalContext;
using O.BizCommon.Cache;
using O.EquityCommon;
using O.BizCommon.H5Service;

namespace O.Menu.Manage.InsTradeScreen
{
    public class EditDealData : FlatForm
    {
        #region 公共属性信息
        private int marketNo;

        private string stockCode;

        private int insNo;

        /// <summary>
        /// Remaining quantity chosen in the constructor; it also becomes the upper bound and the
        /// default for the deal quantity.
        /// </summary>
        private double unDealNum;

        /// <summary>
        /// 未成交数量
        /// </summary>
        public double UnDealNum
        {
            get { return unDealNum; }
            set { unDealNum = value; }
        }

        /// <summary>
        /// Written only by btnOK_Click, so it stays 0 until OK is clicked.
        /// </summary>
        private double dealNum;
        /// <summary>
        /// 成交数量.
        /// </summary>
        public double DealNum
        {
            get { return dealNum; }
            set { dealNum = value; }
        }

        /// <summary>
        /// Holds the constructor's default price until btnOK_Click overwrites it with the field
        /// value.
        /// </summary>
        private double dealPrice;
        /// <summary>
        /// 成交价格.
        /// </summary>
        public double DealPrice
        {
            get { return dealPrice; }
            set { dealPrice = value; }
        }


        private double dealAmount;
        /// <summary>
        /// 成交金额.
        /// </summary>
        public double DealAmount
        {
            get { return dealAmount; }
            set { dealAmount = value; }
        }

        /// <summary>
        /// Holds entity.EntrustDirectID; it selects the amount formula in ChangeEvent and whether a
        /// zero price passes validation.
        /// </summary>
        private int entrustNo;

        private H5Service _h5Service;
        #endregion

        #region Constructor

        /// <summary>
        /// Prefix of both validation messages; ShowTitle replaces it when DisplayUI is 1.
        /// </summary>
        private string tip = "确认数据";

        public EditDealData(ComboInsEntity entity, InsExportEntity insExEntity = null)
        {
            InitializeComponent();

            double unDealAmount = entity.UnEntrustAmount;
            // A supplied export entity overrides the instruction's remaining quantity.
            if (insExEntity != null)
            {
                unDealAmount = insExEntity.UnEntrustAmount;
            }
            
            IStockCache resStock = GContext.Get<IClientCacheReader>().Stock.GetPK(entity.StockCode, entity.MarketNo, false);

            // When no business rule is found, the fields keep the designer defaults: quantity step
            // 100, price step 1, two decimals.
            var bs = SingleInsComm.GetBusiness(resStock.MarketNo, resStock.StockType, entity.EntrustDirectID);
            if (bs != null)
            {
                txtUnDealNum.NumericUpDownUnit = bs.NumUnit;
                txtDealNum.NumericUpDownUnit = bs.NumUnit;

                txtDealNum.Increment = (decimal)bs.MinVolume;

                txtDealPrice.Increment = Convert.ToDecimal(bs.PriceInterval);
                // Decimal places equal the digits after the point in the interval's text, e.g.
                // "0.01": length 4 minus index 1 minus 1 gives 2.
                txtDealPrice.DecimalPlaces = (bs.PriceInterval.ToString().Length
                    - bs.PriceInterval.ToString().IndexOf(".")) - 1;

            }
            // A zero remaining quantity sets the maximum to 0, so the quantity can only be 0 and
            // nud_DealNum_HSValidating will then reject it.
            if (unDealAmount != 0)
            {
                txtDealNum.Maximum = Convert.ToDecimal(unDealAmount);
                txtDealNum.MaxAllow = true;
            }
            else
            {
                txtDealNum.Maximum = 0;
            }

            this.marketNo = entity.MarketNo;
            this.stockCode = entity.StockCode;

            this.txtStockCode.SelectedStockCache = resStock;
            this.txtStockCode.MarketNo = entity.MarketNo;
            this.txtStockCode.StockCode = entity.StockCode;

            this.insNo = entity.InsId;

            this.unDealNum = unDealAmount;
            this.entrustNo = entity.EntrustDirectID;

            // For directions 30 and 31 the price is fixed to the instruction price and cannot be
            // edited.
            if (entity.EntrustDirectID == 31 || entity.EntrustDirectID == 30)
            {
                this.dealPrice = entity.InsPrice;
                this.txtDealPrice.Enabled = false;
            }
            else
            {
                this.txtDealPrice.Enabled = true;

                // A zero instruction price is replaced by the last price from a bid-side snapshot
                // only when the business rule supports unlimited price; otherwise it stays 0.
                if (entity.InsPrice == 0)
                {
                    if (bs != null && bs.SupportUnlimitedPrice)
                    {
                        _h5Service = GContext.Get<IH5Service>() as H5Service;

                        var snapShot = _h5Service.GetSnapShot(entity.StockCode, entity.MarketNo, true, ProxyQuotationType.BID, true);

                        this.dealPrice = snapShot.LastPrice;
                    }
                    else
                    {
                        this.dealPrice = entity.InsPrice;
                    }
                }
                else
                {
                    this.dealPrice = entity.InsPrice;
                }
            }

            this.txtInsId.Value = insNo.ToString();
            this.txtUnDealNum.Value = Convert.ToDecimal(this.unDealNum);
            // The quantity defaults to the full remaining quantity; this is set after Maximum so
            // the value falls within the new bound.
            this.txtDealNum.Value = Convert.ToDecimal(this.unDealNum);
            this.txtDealPrice.Value = Convert.ToDecimal(this.dealPrice);


        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Must run after base.OnLoad, once the caller has had the chance to set DisplayUI.
            this.ShowTitle();
        }

        private void ShowTitle()
        {
            // Only the value 1 changes the title, the labels and the message prefix; any other
            // value keeps the designer texts.
            if (this.DisplayUI == 1)
            {
                this.Text = "数据确认";
                txtDealNum.LabelText = "成交数量：";
                txtDealPrice.LabelText = "成交价格：";
                txtDealAmount.LabelText = "成交金额：";
                this.tip = "请检查";
                return;
            }
        }

        private int bg;
        public int DisplayUI
        {
            get
            {
                return bg;
            }
            set
            {
                bg = value;
            }
        }

        #region 事件
        private void nud_DealNum_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero quantity fails with the tip prefix plus the quantity label text.
            if (this.txtDealNum.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = tip + "成交数量";
            }
        }

        private void nud_DealPrice_HSValidating(object sender, HSValidatingEventArgs e)
        {
            // A zero price passes for directions 30 and 31, because their price comes from the
            // instruction and the field is disabled.
            if (this.entrustNo != 31
                && this.entrustNo != 30
                && this.txtDealPrice.Value == 0)
            {
                e.Result = false;
                e.ErrorMessage = tip + "成交价格";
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

        /// <summary>
        /// The amount field is filled only here, from both ValueChanged handlers.
        /// </summary>
        private void ChangeEvent()
        {
            // Direction 6 ignores the price: quantity 5 gives 5 × 100 = 500. Otherwise quantity
            // 1000 at price 12.34 gives 12340.
            if (entrustNo == 6)
            {
                txtDealAmount.Value = txtDealNum.Value * 100;
            }
            else
            {
                txtDealAmount.Value = txtDealNum.Value * txtDealPrice.Value;
            }
            // Amounts of 10000 or more use a two-decimal money format; smaller ones use
            // ChineseNumberHelper. Both append the 元 unit.
            if (this.txtDealAmount.Value >= 10000)
                this.lblBalance.Text = NumberHelper.DisplayMoney(txtDealAmount.Value, MoneyShowStyle.Number, 2) + "元";
            else
                this.lblBalance.Text = ChineseNumberHelper.DisplayValue(txtDealAmount.Value, DisplayType.Rel, "元");
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Decimal field values are converted to double; the caller reads them through the
            // public properties after the dialog closes with OK.
            this.dealNum = Convert.ToDouble(txtDealNum.Value);
            this.dealPrice = Convert.ToDouble(txtDealPrice.Value);
            this.dealAmount = Convert.ToDouble(txtDealAmount.Value);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private O.BizControl.BaseControl.OPanel pnlFill;
        private O.BizControl.ComboStockHorizontal txtStockCode;
        private O.BizControl.BaseControl.OLabelTextBox txtInsId;
        private O.BizControl.BaseControl.OLabelNumericUpDown txtUnDealNum;
        private O.BizControl.BaseControl.OLabelNumericUpDown txtDealNum;
        private O.BizControl.BaseControl.OLabelNumericUpDown txtDealPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown txtDealAmount;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OFlatButton btnCancel;
        private O.BizControl.BaseControl.OFlatButton btnOK;
        private O.BizControl.BaseControl.OLabel lblBalance;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlFill = new O.BizControl.BaseControl.OPanel();
            this.lblBalance = new O.BizControl.BaseControl.OLabel();
            this.txtDealAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtDealPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtDealNum = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtUnDealNum = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtInsId = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtStockCode = new O.BizControl.ComboStockHorizontal();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButton();
            this.btnOK = new O.BizControl.BaseControl.OFlatButton();
            this.pnlFill.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFill
            // 
            this.pnlFill.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Gray;
            this.pnlFill.Controls.Add(this.lblBalance);
            this.pnlFill.Controls.Add(this.txtDealAmount);
            this.pnlFill.Controls.Add(this.txtDealPrice);
            this.pnlFill.Controls.Add(this.txtDealNum);
            this.pnlFill.Controls.Add(this.txtUnDealNum);
            this.pnlFill.Controls.Add(this.txtInsId);
            this.pnlFill.Controls.Add(this.txtStockCode);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 33);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(389, 354);
            this.pnlFill.TabIndex = 1;
            // 
            // lblBalance
            // 
            this.lblBalance.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.White;
            this.lblBalance.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblBalance.Enabled = false;
            this.lblBalance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBalance.Location = new System.Drawing.Point(94, 247);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblBalance.Size = new System.Drawing.Size(268, 28);
            this.lblBalance.TabIndex = 119;
            this.lblBalance.Text = "0.00";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDealAmount
            // 
            this.txtDealAmount.DecimalPlaces = 2;
            this.txtDealAmount.Enabled = false;
            this.txtDealAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDealAmount.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDealAmount.LabelText = "成交金额：";
            this.txtDealAmount.LabelUnitWidth = 24;
            this.txtDealAmount.Location = new System.Drawing.Point(24, 220);
            this.txtDealAmount.Name = "txtDealAmount";
            this.txtDealAmount.NumericUpDownUnit = "元";
            this.txtDealAmount.Size = new System.Drawing.Size(338, 28);
            this.txtDealAmount.TabIndex = 6;
            // 
            // txtDealPrice
            // 
            this.txtDealPrice.DecimalPlaces = 2;
            this.txtDealPrice.ErrorMessage = "价格不能为空";
            this.txtDealPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDealPrice.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDealPrice.LabelText = "成交价格：";
            this.txtDealPrice.LabelUnitWidth = 24;
            this.txtDealPrice.Location = new System.Drawing.Point(24, 182);
            this.txtDealPrice.Name = "txtDealPrice";
            this.txtDealPrice.NumericUpDownUnit = "元";
            this.txtDealPrice.Size = new System.Drawing.Size(338, 28);
            this.txtDealPrice.TabIndex = 2;
            this.btnOK.SetValidateFailText(this.txtDealPrice, "价格不能为空");
            this.btnOK.SetValidateGroup(this.txtDealPrice, "Validate");
            this.txtDealPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nud_DealPrice_HSValidating);
            this.txtDealPrice.ValueChanged += new System.EventHandler(this.nud_DealPrice_ValueChanged);
            // 
            // txtDealNum
            // 
            this.txtDealNum.ErrorMessage = "请输入成交数量";
            this.txtDealNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDealNum.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealNum.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDealNum.LabelText = "成交数量：";
            this.txtDealNum.LabelUnitWidth = 24;
            this.txtDealNum.Location = new System.Drawing.Point(24, 144);
            this.txtDealNum.Name = "txtDealNum";
            this.txtDealNum.NumericUpDownUnit = "股";
            this.txtDealNum.Size = new System.Drawing.Size(338, 28);
            this.txtDealNum.TabIndex = 1;
            this.btnOK.SetValidateFailText(this.txtDealNum, "请输入成交数量");
            this.btnOK.SetValidateGroup(this.txtDealNum, "Validate");
            this.txtDealNum.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nud_DealNum_HSValidating);
            this.txtDealNum.ValueChanged += new System.EventHandler(this.nud_DealNum_ValueChanged);
            // 
            // txtUnDealNum
            // 
            this.txtUnDealNum.Enabled = false;
            this.txtUnDealNum.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtUnDealNum.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtUnDealNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtUnDealNum.LabelText = "委托数量：";
            this.txtUnDealNum.LabelUnitWidth = 24;
            this.txtUnDealNum.Location = new System.Drawing.Point(24, 106);
            this.txtUnDealNum.Name = "txtUnDealNum";
            this.txtUnDealNum.NumericUpDownUnit = "股";
            this.txtUnDealNum.Size = new System.Drawing.Size(338, 28);
            this.txtUnDealNum.TabIndex = 3;
            // 
            // txtInsId
            // 
            this.txtInsId.Enabled = false;
            this.txtInsId.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtInsId.LabelText = "委托编号：";
            this.txtInsId.Location = new System.Drawing.Point(24, 30);
            this.txtInsId.Name = "txtInsId";
            this.txtInsId.Size = new System.Drawing.Size(338, 28);
            this.txtInsId.TabIndex = 1;
            // 
            // txtStockCode
            // 
            this.txtStockCode.AllowEmpty = false;
            this.txtStockCode.AssetTypeLimit = "";
            this.txtStockCode.EmptyTextTip = null;
            this.txtStockCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.txtStockCode.Enabled = false;
            this.txtStockCode.EnableWhiteList = false;
            this.txtStockCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStockCode.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtStockCode.Location = new System.Drawing.Point(24, 68);
            this.txtStockCode.MarketLimit = "";
            this.txtStockCode.MarketNo = 0;
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Size = new System.Drawing.Size(338, 28);
            this.txtStockCode.StockTypeLimit = "";
            this.txtStockCode.TabIndex = 2;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Gray;
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oPanel1.Location = new System.Drawing.Point(0, 337);
            this.oPanel1.Name = "pnlConfirmButton";
            this.oPanel1.Size = new System.Drawing.Size(389, 50);
            this.oPanel1.TabIndex = 2;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.White;
            this.oSeparateLabel1.Size = new System.Drawing.Size(389, 1);
            this.oSeparateLabel1.TabIndex = 11;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancel.Location = new System.Drawing.Point(298, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Highlight;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.EnabledValidate = true;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOK.Location = new System.Drawing.Point(212, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.ValidateGroup = "Validate";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // EditDealData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 387);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlFill);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "EditDealData";
            this.Text = "修改成交数据";
            this.pnlFill.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
