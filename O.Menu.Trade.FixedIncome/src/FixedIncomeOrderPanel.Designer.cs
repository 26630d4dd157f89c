using HSUCF.Controls;
using O.BizControl.BaseControl;
using O.Common.Public;
using O.Common.Skin;

namespace O.Menu.Trade.FixedIncome
{
    partial class FixedIncomeOrderPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.insPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.rbclearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.btn_reset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtOpponentCode = new O.BizControl.BaseControl.OLabelComboBox();
            this.btn_order = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtEngagedNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.insDirction = new O.EquityCommon.ComboEntrustDirection();
            this.insStock = new O.BizControl.ComboStockHorizontal();
            this.txtRivalSeat = new O.BizControl.BaseControl.OLabelComboBox();
            this.ne_amount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudnum = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lblBalance = new O.BizControl.BaseControl.OLabel();
            this.insFund = new O.BizControl.ComboFund();
            this.cobInsAsset = new O.BizControl.OComboAsset();
            this.oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudTotalPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.rivalSelect1 = new O.EquityCommon.RivalSelect();
            this.oTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // insPrice
            // 
            this.insPrice.DecimalPlaces = 3;
            this.insPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insPrice.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.insPrice.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.insPrice.LabelText = "Price";
            this.insPrice.LabelUnitWidth = 24;
            this.insPrice.Location = new System.Drawing.Point(24, 174);
            this.insPrice.Margin = new System.Windows.Forms.Padding(9, 3, 0, 0);
            this.insPrice.MaxAllow = true;
            this.insPrice.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.insPrice.Name = "insPrice";
            this.insPrice.NumericUpDownUnit = HSConstants.UNIT_REN_MIN_YIYUAN;
            this.insPrice.Size = new System.Drawing.Size(284, 28);
            this.insPrice.TabIndex = 5;
            this.btn_order.SetValidateGroup(this.insPrice, "orderGroup");
            this.insPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.insPrice_HSValidating);
            this.insPrice.ValueChanged += new System.EventHandler(this.insPrice_ValueChanged);
            this.insPrice.Leave += new System.EventHandler(this.insPrice_Leave);
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Location = new System.Drawing.Point(318, 10);
            this.oSeparateLabel4.Margin = new System.Windows.Forms.Padding(10, 10, 3, 0);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel4, 6);
            this.oSeparateLabel4.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel4.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.Size = new System.Drawing.Size(1, 195);
            this.oSeparateLabel4.TabIndex = 8;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(641, 10);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 10, 3, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel2, 6);
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 195);
            this.oSeparateLabel2.TabIndex = 129;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // rbclearSpeed
            // 
            this.rbclearSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbclearSpeed.Enabled = false;
            this.rbclearSpeed.Font = new System.Drawing.Font("Microsoft YaHei", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbclearSpeed.LabelName = "Clear speed";
            this.rbclearSpeed.Location = new System.Drawing.Point(24, 142);
            this.rbclearSpeed.Margin = new System.Windows.Forms.Padding(9, 6, 0, 0);
            this.rbclearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbclearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbclearSpeed.Name = "rbclearSpeed";
            this.rbclearSpeed.RadioButtonName1 = "T+0";
            this.rbclearSpeed.RadioButtonName2 = "T+1";
            this.rbclearSpeed.Size = new System.Drawing.Size(284, 28);
            this.rbclearSpeed.TabIndex = 4;
            // 
            // btn_reset
            // 
            this.btn_reset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btn_reset.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.btn_reset.Location = new System.Drawing.Point(961, 43);
            this.btn_reset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btn_reset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(76, 30);
            this.btn_reset.TabIndex = 15;
            this.btn_reset.Text = "Reset";
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // txtOpponentCode
            // 
            this.txtOpponentCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentCode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOpponentCode.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtOpponentCode.LabelText = "Opponent code";
            this.txtOpponentCode.LabelWidth = 71;
            this.txtOpponentCode.Location = new System.Drawing.Point(646, 109);
            this.txtOpponentCode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOpponentCode.MaxLength = 32;
            this.txtOpponentCode.Name = "txtOpponentCode";
            this.txtOpponentCode.Size = new System.Drawing.Size(284, 28);
            this.txtOpponentCode.TabIndex = 12;
            this.btn_order.SetValidateGroup(this.txtOpponentCode, "orderGroup");
            this.txtOpponentCode.ValueChanged += new System.EventHandler(this.txtOpponentCode_ValueChanged);
            // 
            // btn_order
            // 
            this.btn_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_order.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Primary;
            this.btn_order.EnabledValidate = true;
            this.btn_order.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.btn_order.Location = new System.Drawing.Point(961, 7);
            this.btn_order.MaximumSize = new System.Drawing.Size(76, 30);
            this.btn_order.MinimumSize = new System.Drawing.Size(76, 30);
            this.btn_order.Name = "btn_order";
            this.btn_order.Size = new System.Drawing.Size(76, 30);
            this.btn_order.TabIndex = 14;
            this.btn_order.Text = "Order";
            this.btn_order.ValidateGroup = "orderGroup";
            this.btn_order.Click += new System.EventHandler(this.btn_order_Click);
            // 
            // txtEngagedNo
            // 
            this.txtEngagedNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEngagedNo.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtEngagedNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtEngagedNo.LabelText = "Engaged no.";
            this.txtEngagedNo.LabelWidth = 71;
            this.txtEngagedNo.Location = new System.Drawing.Point(646, 76);
            this.txtEngagedNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtEngagedNo.MaxLength = 32;
            this.txtEngagedNo.Name = "txtEngagedNo";
            this.txtEngagedNo.Size = new System.Drawing.Size(284, 28);
            this.txtEngagedNo.TabIndex = 11;
            this.btn_order.SetValidateGroup(this.txtEngagedNo, "orderGroup");
            this.txtEngagedNo.Leave += new System.EventHandler(this.txtEngagedNo_Leave);
            // 
            // txtDealNo
            // 
            this.txtDealNo.AllowEmpty = false;
            this.txtDealNo.CustomErrorMessage = "Invalid deal no.";
            this.txtDealNo.CustomRegExp = "^.+$";
            this.txtDealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDealNo.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealNo.LabelText = "Deal no.";
            this.txtDealNo.LabelWidth = 71;
            this.txtDealNo.Location = new System.Drawing.Point(646, 142);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "txtDealNo";
            this.txtDealNo.Size = new System.Drawing.Size(284, 28);
            this.txtDealNo.TabIndex = 13;
            this.txtDealNo.Leave += new System.EventHandler(this.txtDealNo_Leave);
            // 
            // insDirction
            // 
            this.insDirction.AllowEmpty = false;
            this.insDirction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insDirction.Enabled = false;
            this.insDirction.Excludes = null;
            this.insDirction.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.insDirction.LabelText = "Direction";
            this.insDirction.Location = new System.Drawing.Point(24, 109);
            this.insDirction.Margin = new System.Windows.Forms.Padding(9, 3, 0, 0);
            this.insDirction.MarketNo = "";
            this.insDirction.Name = "insDirction";
            this.insDirction.Size = new System.Drawing.Size(284, 28);
            this.insDirction.StockTypeID = "";
            this.insDirction.TabIndex = 3;
            this.btn_order.SetValidateGroup(this.insDirction, "orderGroup");
            this.insDirction.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.insDirction_HSValidating);
            this.insDirction.Leave += new System.EventHandler(this.InsDirection_Leave);
            // 
            // insStock
            // 
            this.insStock.AllowEmpty = false;
            this.insStock.AssetTypeLimit = "";
            this.insStock.CaptionCode = "Bond";
            this.insStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insStock.EmptyTextTip = null;
            this.insStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.insStock.Enabled = false;
            this.insStock.EnableWhiteList = false;
            this.insStock.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.insStock.Location = new System.Drawing.Point(24, 76);
            this.insStock.Margin = new System.Windows.Forms.Padding(9, 3, 0, 1);
            this.insStock.MarketLimit = "1,2";
            this.insStock.MarketNo = 0;
            this.insStock.Name = "insStock";
            this.insStock.Size = new System.Drawing.Size(284, 29);
            this.insStock.StockTypeLimit = "";
            this.insStock.TabIndex = 2;
            this.insStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Bond;
            this.btn_order.SetValidateGroup(this.insStock, "orderGroup");
            this.insStock.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.insStock_HSValidating);
            this.insStock.HSValueChanged += new System.EventHandler(this.insStock_HSValueChanged);
            // 
            // txtRivalSeat
            // 
            this.txtRivalSeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalSeat.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalSeat.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.txtRivalSeat.LabelText = "Rival seat";
            this.txtRivalSeat.LabelWidth = 71;
            this.txtRivalSeat.Location = new System.Drawing.Point(646, 43);
            this.txtRivalSeat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalSeat.MaxLength = 20;
            this.txtRivalSeat.Name = "txtRivalSeat";
            this.txtRivalSeat.Size = new System.Drawing.Size(284, 28);
            this.txtRivalSeat.TabIndex = 10;
            this.btn_order.SetValidateGroup(this.txtRivalSeat, "orderGroup");
            this.txtRivalSeat.Leave += new System.EventHandler(this.txtRivalSeat_Leave);
            // 
            // ne_amount
            // 
            this.ne_amount.DecimalPlaces = 2;
            this.ne_amount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ne_amount.Enabled = false;
            this.ne_amount.ErrorMessage = "Invalid amount";
            this.ne_amount.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.ne_amount.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ne_amount.LabelText = "Amount";
            this.ne_amount.LabelUnitWidth = 24;
            this.ne_amount.LabelWidth = 80;
            this.ne_amount.Location = new System.Drawing.Point(327, 109);
            this.ne_amount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ne_amount.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.ne_amount.Name = "ne_amount";
            this.ne_amount.NumericUpDownUnit = HSConstants.UNIT_REN_MIN_YIYUAN;
            this.ne_amount.Size = new System.Drawing.Size(304, 28);
            this.ne_amount.TabIndex = 7;
            this.ne_amount.ThousandsSeparator = true;
            this.btn_order.SetValidateFailText(this.ne_amount, "Invalid amount");
            this.btn_order.SetValidateGroup(this.ne_amount, "orderGroup");
            this.ne_amount.ValueChanged += new System.EventHandler(this.ne_amount_ValueChanged);
            // 
            // nudnum
            // 
            this.nudnum.DataRangeType = HSUCF.Controls.NumericRangeType.PositiveInteger;
            this.nudnum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudnum.ErrorMessage = "Invalid quantity";
            this.nudnum.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudnum.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudnum.LabelText = "Quantity";
            this.nudnum.LabelUnitWidth = 24;
            this.nudnum.LabelWidth = 80;
            this.nudnum.Location = new System.Drawing.Point(327, 76);
            this.nudnum.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudnum.MaxAllow = true;
            this.nudnum.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.nudnum.Name = "nudnum";
            this.nudnum.NumericUpDownUnit = "Unit";
            this.nudnum.Size = new System.Drawing.Size(304, 28);
            this.nudnum.TabIndex = 6;
            this.nudnum.ThousandsSeparator = true;
            this.btn_order.SetValidateFailText(this.nudnum, "Invalid quantity");
            this.btn_order.SetValidateGroup(this.nudnum, "orderGroup");
            this.nudnum.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudnum_HSValidating);
            this.nudnum.Leave += new System.EventHandler(this.nudnum_Leave);
            // 
            // lblBalance
            // 
            this.lblBalance.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Border;
            this.lblBalance.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.lblBalance.Location = new System.Drawing.Point(407, 136);
            this.lblBalance.Margin = new System.Windows.Forms.Padding(80, 0, 0, 6);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(224, 29);
            this.lblBalance.TabIndex = 127;
            this.lblBalance.Text = "";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // insFund
            // 
            this.insFund.AllowEmpty = false;
            this.insFund.CompanyID = null;
            this.insFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insFund.Enabled = false;
            this.insFund.Excludes = null;
            this.insFund.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.insFund.LabelText = "Fund";
            this.insFund.Location = new System.Drawing.Point(24, 10);
            this.insFund.Margin = new System.Windows.Forms.Padding(9, 10, 0, 0);
            this.insFund.MarketLimit = "1,2,5";
            this.insFund.Name = "insFund";
            this.insFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.insFund.Size = new System.Drawing.Size(284, 28);
            this.insFund.TabIndex = 0;
            this.insFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.insFund_ValueChanged);
            // 
            // cobInsAsset
            // 
            this.cobInsAsset.AllowEmpty = false;
            this.cobInsAsset.AssetLabelText = "Asset unit";
            this.cobInsAsset.ComboFund = null;
            this.cobInsAsset.ComboLabelText = "Portfolio";
            this.cobInsAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cobInsAsset.Enabled = false;
            this.cobInsAsset.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.cobInsAsset.FundID = null;
            this.cobInsAsset.ItemIndex = -1;
            this.cobInsAsset.Location = new System.Drawing.Point(24, 43);
            this.cobInsAsset.Margin = new System.Windows.Forms.Padding(9, 3, 0, 0);
            this.cobInsAsset.MarketLimit = "1,2,5";
            this.cobInsAsset.Name = "cobInsAsset";
            this.cobInsAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cobInsAsset.Size = new System.Drawing.Size(284, 28);
            this.cobInsAsset.TabIndex = 1;
            // 
            // oTableLayoutPanel1
            // 
            this.oTableLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Default;
            this.oTableLayoutPanel1.ColumnCount = 9;
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.2258F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.5129F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.26131F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.oTableLayoutPanel1.Controls.Add(this.nudYield, 3, 1);
            this.oTableLayoutPanel1.Controls.Add(this.nudTotalPrice, 3, 0);
            this.oTableLayoutPanel1.Controls.Add(this.insFund, 1, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cobInsAsset, 1, 1);
            this.oTableLayoutPanel1.Controls.Add(this.insStock, 1, 2);
            this.oTableLayoutPanel1.Controls.Add(this.insDirction, 1, 3);
            this.oTableLayoutPanel1.Controls.Add(this.rbclearSpeed, 1, 4);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel4, 2, 0);
            this.oTableLayoutPanel1.Controls.Add(this.insPrice, 1, 5);
            this.oTableLayoutPanel1.Controls.Add(this.txtEngagedNo, 5, 2);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentCode, 5, 3);
            this.oTableLayoutPanel1.Controls.Add(this.txtDealNo, 5, 4);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel2, 4, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudnum, 3, 2);
            this.oTableLayoutPanel1.Controls.Add(this.ne_amount, 3, 3);
            this.oTableLayoutPanel1.Controls.Add(this.lblBalance, 3, 4);
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalSeat, 5, 1);
            this.oTableLayoutPanel1.Controls.Add(this.btn_reset, 7, 1);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel1, 6, 0);
            this.oTableLayoutPanel1.Controls.Add(this.btn_order, 7, 0);
            this.oTableLayoutPanel1.Controls.Add(this.pbOrder, 0, 0);
            this.oTableLayoutPanel1.Controls.Add(this.rivalSelect1, 5, 0);
            this.oTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1366, 236);
            this.oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(970, 236);
            this.oTableLayoutPanel1.Name = "oTableLayoutPanel1";
            this.oTableLayoutPanel1.RowCount = 6;
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.oTableLayoutPanel1.Size = new System.Drawing.Size(1100, 236);
            this.oTableLayoutPanel1.TabIndex = 0;
            // 
            // nudYield
            // 
            this.nudYield.DataRangeType = HSUCF.Controls.NumericRangeType.Decimal;
            this.nudYield.DecimalPlaces = 4;
            this.nudYield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYield.Enabled = false;
            this.nudYield.ErrorMessage = "Invalid yield";
            this.nudYield.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudYield.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudYield.LabelText = "Yield";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 80;
            this.nudYield.Location = new System.Drawing.Point(327, 43);
            this.nudYield.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudYield.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "%";
            this.nudYield.Size = new System.Drawing.Size(304, 28);
            this.nudYield.TabIndex = 159;
            this.nudYield.TabStop = false;
            this.nudYield.ThousandsSeparator = true;
            // 
            // nudTotalPrice
            // 
            this.nudTotalPrice.DecimalPlaces = 3;
            this.nudTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTotalPrice.Enabled = false;
            this.nudTotalPrice.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.nudTotalPrice.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudTotalPrice.LabelText = "Full price";
            this.nudTotalPrice.LabelUnitWidth = 24;
            this.nudTotalPrice.LabelWidth = 80;
            this.nudTotalPrice.Location = new System.Drawing.Point(327, 10);
            this.nudTotalPrice.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.nudTotalPrice.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudTotalPrice.Name = "nudTotalPrice";
            this.nudTotalPrice.NumericUpDownUnit = HSConstants.UNIT_REN_MIN_YIYUAN;
            this.nudTotalPrice.Size = new System.Drawing.Size(304, 28);
            this.nudTotalPrice.TabIndex = 158;
            this.nudTotalPrice.TabStop = false;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(945, 10);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(15, 10, 3, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel1, 6);
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 195);
            this.oSeparateLabel1.TabIndex = 132;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(15, 24);
            this.pbOrder.TabIndex = 157;
            this.pbOrder.TabStop = false;
            // 
            // rivalSelect1
            // 
            this.rivalSelect1.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rivalSelect1.LabelContext = "Rival";
            this.rivalSelect1.LabelWidth = 71;
            this.rivalSelect1.Location = new System.Drawing.Point(646, 10);
            this.rivalSelect1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.rivalSelect1.Name = "rivalSelect1";
            this.rivalSelect1.Size = new System.Drawing.Size(284, 28);
            this.rivalSelect1.TabIndex = 8;
            // 
            // FixedIncomeOrderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oTableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FixedIncomeOrderPanel";
            this.Size = new System.Drawing.Size(1100, 236);
            this.Load += new System.EventHandler(this.BlockOrderPanel_Load);
            this.oTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OLabelNumericUpDown insPrice;
        private O.EquityCommon.ComboEntrustDirection insDirction;
        private O.BizControl.OComboAsset cobInsAsset;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel4;
        private O.BizControl.ComboStockHorizontal insStock;
        private O.BizControl.ComboFund insFund;
        private O.BizControl.BaseControl.OLabelTextBox txtEngagedNo;
        private O.BizControl.BaseControl.OLabelTextBox txtDealNo;
        private O.BizControl.BaseControl.OFlatButtonH30 btn_reset;
        private O.BizControl.BaseControl.OFlatButtonH30 btn_order;
        private O.BizControl.BaseControl.OLabelComboBox txtOpponentCode;
        private O.BizControl.BaseControl.OLabel lblBalance;
        private O.BizControl.BaseControl.ODoubleRadioButton rbclearSpeed;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OTableLayoutPanel oTableLayoutPanel1;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudnum;
        private O.BizControl.BaseControl.OLabelNumericUpDown ne_amount;
        private O.BizControl.BaseControl.OLabelComboBox txtRivalSeat;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudYield;
        private O.EquityCommon.RivalSelect rivalSelect1;
    }
}
