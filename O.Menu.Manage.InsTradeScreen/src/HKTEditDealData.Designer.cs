using O.BizControl.BaseControl;

namespace O.Menu.Manage.InsTradeScreen
{
    partial class HKTEditDealData
    {
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private OPanel pnlFill;
        private OPanel oPanel1;
        private OSeparateLabel oSeparateLabel1;
        private OFlatButton btnCancel;
        private OFlatButton btnOK;
        private O.BizControl.ComboStockHorizontal txtStockCode;
        private O.BizControl.BaseControl.OLabelTextBox txtInsId;
        private O.BizControl.BaseControl.OLabelNumericUpDown txtUnDealNum;
        private OLabelNumericUpDown txtDealNum;
        private OLabelNumericUpDown txtDealPrice;
        private OLabelNumericUpDown txtDealAmount;
        private OLabel lblBalance;
        #region Windows Form Designer generated code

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
            this.pnlFill.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.hsColor3;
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
            this.lblBalance.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.hsColor1;
            this.lblBalance.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblBalance.Enabled = false;
            this.lblBalance.Font = new System.Drawing.Font("宋体", 10F);
            this.lblBalance.Location = new System.Drawing.Point(94, 247);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblBalance.Size = new System.Drawing.Size(268, 28);
            this.lblBalance.TabIndex = 119;
            this.lblBalance.Text = "零圆整";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDealAmount
            // 
            this.txtDealAmount.DecimalPlaces = 2;
            this.txtDealAmount.Enabled = false;
            this.txtDealAmount.Font = new System.Drawing.Font("宋体", 9F);
            this.txtDealAmount.FontSizeType = O.BizControl.BaseControl.FontSizeType.ExtraSmall;
            this.txtDealAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDealAmount.LabelText = "成交金额";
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
            this.txtDealPrice.ErrorMessage = "成交价格不能为0！";
            this.txtDealPrice.Font = new System.Drawing.Font("宋体", 9F);
            this.txtDealPrice.FontSizeType = O.BizControl.BaseControl.FontSizeType.ExtraSmall;
            this.txtDealPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDealPrice.LabelText = "成交价格";
            this.txtDealPrice.LabelUnitWidth = 24;
            this.txtDealPrice.Location = new System.Drawing.Point(24, 182);
            this.txtDealPrice.Name = "txtDealPrice";
            this.txtDealPrice.NumericUpDownUnit = "元";
            this.txtDealPrice.Size = new System.Drawing.Size(338, 28);
            this.txtDealPrice.TabIndex = 2;
            this.btnOK.SetValidateFailText(this.txtDealPrice, "成交价格不能为0！");
            this.btnOK.SetValidateGroup(this.txtDealPrice, "ValidateGroupHKT");
            this.txtDealPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nud_DealPrice_HSValidating);
            this.txtDealPrice.ValueChanged += new System.EventHandler(this.nud_DealPrice_ValueChanged);
            this.txtDealPrice.Leave += new System.EventHandler(this.txtDealPrice_Leave);
            // 
            // txtDealNum
            // 
            this.txtDealNum.ErrorMessage = "数量不能为0！";
            this.txtDealNum.Font = new System.Drawing.Font("宋体", 9F);
            this.txtDealNum.FontSizeType = O.BizControl.BaseControl.FontSizeType.ExtraSmall;
            this.txtDealNum.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDealNum.LabelText = "成交数量";
            this.txtDealNum.LabelUnitWidth = 24;
            this.txtDealNum.Location = new System.Drawing.Point(24, 144);
            this.txtDealNum.Name = "txtDealNum";
            this.txtDealNum.NumericUpDownUnit = "股";
            this.txtDealNum.Size = new System.Drawing.Size(338, 28);
            this.txtDealNum.TabIndex = 1;
            this.btnOK.SetValidateFailText(this.txtDealNum, "数量不能为0！");
            this.btnOK.SetValidateGroup(this.txtDealNum, "ValidateGroupHKT");
            this.txtDealNum.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nud_DealNum_HSValidating);
            this.txtDealNum.ValueChanged += new System.EventHandler(this.nud_DealNum_ValueChanged);
            // 
            // txtUnDealNum
            // 
            this.txtUnDealNum.Enabled = false;
            this.txtUnDealNum.Font = new System.Drawing.Font("宋体", 9F);
            this.txtUnDealNum.FontSizeType = O.BizControl.BaseControl.FontSizeType.ExtraSmall;
            this.txtUnDealNum.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtUnDealNum.LabelText = "未成交量";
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
            this.txtInsId.Font = new System.Drawing.Font("宋体", 9F);
            this.txtInsId.LabelText = "委托编号";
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
            this.txtStockCode.Font = new System.Drawing.Font("宋体", 9F);
            this.txtStockCode.FontSizeType = O.BizControl.BaseControl.FontSizeType.ExtraSmall;
            this.txtStockCode.Location = new System.Drawing.Point(24, 68);
            this.txtStockCode.MarketLimit = "港股通";
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Size = new System.Drawing.Size(338, 28);
            this.txtStockCode.StockTypeLimit = "";
            this.txtStockCode.TabIndex = 2;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.hsColor3;
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.oPanel1.Location = new System.Drawing.Point(0, 337);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(389, 50);
            this.oPanel1.TabIndex = 2;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.hsColor3;
            this.oSeparateLabel1.Size = new System.Drawing.Size(389, 1);
            this.oSeparateLabel1.TabIndex = 11;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.hsFlatBtnStyleEx2;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(298, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.hsFlatBtnStyleEx5;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.EnabledValidate = true;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOK.Location = new System.Drawing.Point(212, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确认";
            this.btnOK.ValidateGroup = "ValidateGroupHKT";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // HKTEditDealData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 387);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlFill);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "HKTEditDealData";
            this.Text = "股票成交";
            this.pnlFill.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
