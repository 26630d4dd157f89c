namespace O.Menu.Trade.FixedIncome
{
    partial class FixedInsReleaseOrder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtRivalTradercode = new O.BizControl.BaseControl.OLabelComboBox();
            this.olabelEngagedNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.labDownPay = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cmbFund = new O.BizControl.ComboFund();
            this.cmbAsset = new O.BizControl.OComboAsset();
            this.cmbStock = new O.BizControl.ComboStockHorizontal();
            this.cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
            this.nudNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudTotalPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.olabNdOccupyDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.olabNdOccupiedDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.olabNdAmountDue = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtOpponentSeat1 = new O.BizControl.BaseControl.OLabelComboBox();
            this.txtOpponentNo = new O.EquityCommon.RivalSelect();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oFlatButton2 = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oFlatButton1 = new O.BizControl.BaseControl.OFlatButton();
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.olabAmountDue = new O.BizControl.BaseControl.OLabel();
            this.lblInsBalanceRepo = new O.BizControl.BaseControl.OLabel();
            this.oLabelDateTimePicker1 = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.OSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.oLabDpFirst = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.olabDpOldDay = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.olabDpEndDay = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.pnlMain.SuspendLayout();
            this.oTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOrder
            // 
            this.btnOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Order;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOrder.Location = new System.Drawing.Point(1016, 7);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 18;
            this.btnOrder.Text = "发行申报";
            this.btnOrder.ValidateGroup = "order";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // txtRivalTradercode
            // 
            this.txtRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalTradercode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalTradercode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtRivalTradercode.LabelText = "对手方交易员";
            this.txtRivalTradercode.LabelWidth = 108;
            this.txtRivalTradercode.Location = new System.Drawing.Point(675, 112);
            this.txtRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtRivalTradercode.MaxLength = 32;
            this.txtRivalTradercode.Name = "txtRivalTradercode";
            this.txtRivalTradercode.Size = new System.Drawing.Size(309, 28);
            this.txtRivalTradercode.TabIndex = 175;
            this.btnOrder.SetValidateGroup(this.txtRivalTradercode, "order");
            // 
            // olabelEngagedNo
            // 
            this.olabelEngagedNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabelEngagedNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabelEngagedNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.olabelEngagedNo.LabelText = "约定号";
            this.olabelEngagedNo.LabelWidth = 108;
            this.olabelEngagedNo.Location = new System.Drawing.Point(675, 179);
            this.olabelEngagedNo.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.olabelEngagedNo.MaxLength = 32;
            this.olabelEngagedNo.Name = "olabelEngagedNo";
            this.olabelEngagedNo.Size = new System.Drawing.Size(309, 28);
            this.olabelEngagedNo.TabIndex = 16;
            this.btnOrder.SetValidateGroup(this.olabelEngagedNo, "order");
            // 
            // txtDealNo
            // 
            this.txtDealNo.AllowEmpty = false;
            this.txtDealNo.CustomErrorMessage = "成交编号格式不正确";
            this.txtDealNo.CustomRegExp = "^[0-9A-Za-z]*$";
            this.txtDealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDealNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealNo.LabelText = "成交编号";
            this.txtDealNo.LabelWidth = 108;
            this.txtDealNo.Location = new System.Drawing.Point(675, 211);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "txtDealNo";
            this.txtDealNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.txtDealNo.Size = new System.Drawing.Size(309, 28);
            this.txtDealNo.TabIndex = 17;
            // 
            // labDownPay
            // 
            this.labDownPay.DecimalPlaces = 2;
            this.labDownPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDownPay.Enabled = false;
            this.labDownPay.ErrorMessage = "输入值超出范围";
            this.labDownPay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labDownPay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.labDownPay.LabelText = "首期金额";
            this.labDownPay.LabelUnitWidth = 24;
            this.labDownPay.LabelWidth = 90;
            this.labDownPay.Location = new System.Drawing.Point(18, 142);
            this.labDownPay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.labDownPay.MaxAllow = true;
            this.labDownPay.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.labDownPay.Name = "labDownPay";
            this.labDownPay.NumericUpDownUnit = "手";
            this.labDownPay.Size = new System.Drawing.Size(306, 28);
            this.labDownPay.TabIndex = 4;
            this.labDownPay.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.labDownPay, "order");
            this.labDownPay.ValueChanged += new System.EventHandler(this.labDownPay_ValueChanged);
            // 
            // cmbFund
            // 
            this.cmbFund.CompanyID = null;
            this.cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFund.Enabled = false;
            this.cmbFund.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbFund.LabelText = "基金";
            this.cmbFund.LabelWidth = 90;
            this.cmbFund.Location = new System.Drawing.Point(18, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.cmbFund.MarketLimit = "";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(306, 28);
            this.cmbFund.TabIndex = 0;
            this.btnOrder.SetValidateGroup(this.cmbFund, "order");
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            this.cmbFund.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbFund_HSValidating);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AssetLabelText = "资产单元";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "组合";
            this.cmbAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAsset.Enabled = false;
            this.cmbAsset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 90;
            this.cmbAsset.Location = new System.Drawing.Point(18, 43);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbAsset.MarketLimit = "";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(306, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "order");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // cmbStock
            // 
            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.CaptionCode = "债券";
            this.cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cmbStock.Enabled = false;
            this.cmbStock.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbStock.LabelWidth = 90;
            this.cmbStock.Location = new System.Drawing.Point(18, 78);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbStock.MarketLimit = "1,2";
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(306, 31);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 2;
            this.cmbStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Trade;
            this.btnOrder.SetValidateGroup(this.cmbStock, "order");
            this.cmbStock.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbStock_HSValidating);
            // 
            // cmbEntDirection
            // 
            this.cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEntDirection.Enabled = false;
            this.cmbEntDirection.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbEntDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbEntDirection.LabelText = "质押方向";
            this.cmbEntDirection.LabelWidth = 90;
            this.cmbEntDirection.Location = new System.Drawing.Point(18, 112);
            this.cmbEntDirection.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbEntDirection.MarketNo = "";
            this.cmbEntDirection.Name = "cmbEntDirection";
            this.cmbEntDirection.Size = new System.Drawing.Size(306, 28);
            this.cmbEntDirection.StockTypeID = "";
            this.cmbEntDirection.TabIndex = 3;
            this.btnOrder.SetValidateGroup(this.cmbEntDirection, "order");
            this.cmbEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbEntDirection_ValueChanged);
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 3;
            this.nudNetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudNetPrice.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudNetPrice.LabelText = "购回价格";
            this.nudNetPrice.LabelUnitWidth = 24;
            this.nudNetPrice.LabelWidth = 90;
            this.nudNetPrice.Location = new System.Drawing.Point(18, 211);
            this.nudNetPrice.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudNetPrice.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudNetPrice.Name = "nudNetPrice";
            this.nudNetPrice.NumericUpDownUnit = "%";
            this.nudNetPrice.Size = new System.Drawing.Size(306, 28);
            this.nudNetPrice.TabIndex = 5;
            this.btnOrder.SetValidateGroup(this.nudNetPrice, "order");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.ValueChanged += new System.EventHandler(this.nudNetPrice_ValueChanged_1);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // nudTotalPrice
            // 
            this.nudTotalPrice.DecimalPlaces = 2;
            this.nudTotalPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTotalPrice.Enabled = false;
            this.nudTotalPrice.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudTotalPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalPrice.LabelText = "回购利息";
            this.nudTotalPrice.LabelUnitWidth = 24;
            this.nudTotalPrice.LabelWidth = 94;
            this.nudTotalPrice.Location = new System.Drawing.Point(348, 10);
            this.nudTotalPrice.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.nudTotalPrice.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudTotalPrice.Name = "nudTotalPrice";
            this.nudTotalPrice.NumericUpDownUnit = "手";
            this.nudTotalPrice.ReadOnly = true;
            this.nudTotalPrice.Size = new System.Drawing.Size(306, 28);
            this.nudTotalPrice.TabIndex = 6;
            this.btnOrder.SetValidateGroup(this.nudTotalPrice, "order");
            // 
            // nudYield
            // 
            this.nudYield.DataRangeType = HSUCF.Controls.NumericRangeType.Positive;
            this.nudYield.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYield.Enabled = false;
            this.nudYield.ErrorMessage = "输入值超出范围";
            this.nudYield.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudYield.LabelText = "质押数量";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 94;
            this.nudYield.Location = new System.Drawing.Point(348, 43);
            this.nudYield.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "张";
            this.nudYield.Size = new System.Drawing.Size(306, 28);
            this.nudYield.TabIndex = 7;
            this.nudYield.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudYield, "order");
            this.nudYield.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudYield_HSValidating);
            // 
            // olabNdOccupyDays
            // 
            this.olabNdOccupyDays.DataRangeType = HSUCF.Controls.NumericRangeType.Positive;
            this.olabNdOccupyDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdOccupyDays.Enabled = false;
            this.olabNdOccupyDays.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabNdOccupyDays.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabNdOccupyDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.olabNdOccupyDays.LabelText = "原占款天数";
            this.olabNdOccupyDays.LabelUnitWidth = 24;
            this.olabNdOccupyDays.LabelWidth = 94;
            this.olabNdOccupyDays.Location = new System.Drawing.Point(348, 142);
            this.olabNdOccupyDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabNdOccupyDays.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.olabNdOccupyDays.Name = "olabNdOccupyDays";
            this.olabNdOccupyDays.NumericUpDownUnit = "天";
            this.olabNdOccupyDays.Size = new System.Drawing.Size(306, 28);
            this.olabNdOccupyDays.TabIndex = 10;
            this.btnOrder.SetValidateGroup(this.olabNdOccupyDays, "order");
            // 
            // olabNdOccupiedDays
            // 
            this.olabNdOccupiedDays.DataRangeType = HSUCF.Controls.NumericRangeType.Positive;
            this.olabNdOccupiedDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdOccupiedDays.Enabled = false;
            this.olabNdOccupiedDays.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabNdOccupiedDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.olabNdOccupiedDays.LabelText = "占款天数";
            this.olabNdOccupiedDays.LabelUnitWidth = 24;
            this.olabNdOccupiedDays.LabelWidth = 94;
            this.olabNdOccupiedDays.Location = new System.Drawing.Point(348, 211);
            this.olabNdOccupiedDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabNdOccupiedDays.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.olabNdOccupiedDays.Name = "olabNdOccupiedDays";
            this.olabNdOccupiedDays.NumericUpDownUnit = "天";
            this.olabNdOccupiedDays.Size = new System.Drawing.Size(306, 28);
            this.olabNdOccupiedDays.TabIndex = 12;
            this.btnOrder.SetValidateGroup(this.olabNdOccupiedDays, "order");
            this.olabNdOccupiedDays.Leave += new System.EventHandler(this.olabNdOccupiedDays_Leave);
            // 
            // olabNdAmountDue
            // 
            this.olabNdAmountDue.DecimalPlaces = 2;
            this.olabNdAmountDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabNdAmountDue.Enabled = false;
            this.olabNdAmountDue.ErrorMessage = "输入值超出范围";
            this.olabNdAmountDue.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabNdAmountDue.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.olabNdAmountDue.LabelText = "到期金额";
            this.olabNdAmountDue.LabelUnitWidth = 24;
            this.olabNdAmountDue.LabelWidth = 108;
            this.olabNdAmountDue.Location = new System.Drawing.Point(678, 12);
            this.olabNdAmountDue.Margin = new System.Windows.Forms.Padding(3, 12, 0, 0);
            this.olabNdAmountDue.MaxAllow = true;
            this.olabNdAmountDue.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.olabNdAmountDue.Name = "olabNdAmountDue";
            this.olabNdAmountDue.NumericUpDownUnit = "手";
            this.olabNdAmountDue.Size = new System.Drawing.Size(306, 28);
            this.olabNdAmountDue.TabIndex = 13;
            this.olabNdAmountDue.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.olabNdAmountDue, "order");
            this.olabNdAmountDue.ValueChanged += new System.EventHandler(this.olabNdAmountDue_ValueChanged);
            // 
            // txtOpponentSeat1
            // 
            this.txtOpponentSeat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentSeat1.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOpponentSeat1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.txtOpponentSeat1.LabelText = "对手方席位";
            this.txtOpponentSeat1.LabelWidth = 108;
            this.txtOpponentSeat1.Location = new System.Drawing.Point(675, 142);
            this.txtOpponentSeat1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOpponentSeat1.MaxLength = 20;
            this.txtOpponentSeat1.Name = "txtOpponentSeat1";
            this.txtOpponentSeat1.Size = new System.Drawing.Size(309, 28);
            this.txtOpponentSeat1.TabIndex = 15;
            this.btnOrder.SetValidateGroup(this.txtOpponentSeat1, "order");
            // 
            // txtOpponentNo
            // 
            this.txtOpponentNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOpponentNo.LabelContext = "交易对手";
            this.txtOpponentNo.LabelWidth = 108;
            this.txtOpponentNo.Location = new System.Drawing.Point(675, 78);
            this.txtOpponentNo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.txtOpponentNo.Name = "txtOpponentNo";
            this.txtOpponentNo.Size = new System.Drawing.Size(309, 30);
            this.txtOpponentNo.TabIndex = 14;
            this.btnOrder.SetValidateGroup(this.txtOpponentNo, "order");
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.Location = new System.Drawing.Point(1016, 78);
            this.btnReset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // oFlatButton2
            // 
            this.oFlatButton2.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.oFlatButton2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.oFlatButton2.Location = new System.Drawing.Point(1016, 43);
            this.oFlatButton2.Name = "oFlatButton2";
            this.oFlatButton2.Size = new System.Drawing.Size(76, 30);
            this.oFlatButton2.TabIndex = 19;
            this.oFlatButton2.Text = "退出";
            this.oFlatButton2.Click += new System.EventHandler(this.oFlatButton2_Click);
            // 
            // oFlatButton1
            // 
            this.oFlatButton1.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Link;
            this.oFlatButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oFlatButton1.Location = new System.Drawing.Point(237, -1);
            this.oFlatButton1.Name = "oFlatButton1";
            this.oFlatButton1.Size = new System.Drawing.Size(63, 28);
            this.oFlatButton1.TabIndex = 18;
            this.oFlatButton1.TabStop = false;
            this.oFlatButton1.Text = "设置";
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTableLayoutPanel1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1139, 251);
            this.pnlMain.TabIndex = 120;
            // 
            // oTableLayoutPanel1
            // 
            this.oTableLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Default;
            this.oTableLayoutPanel1.ColumnCount = 9;
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalTradercode, 5, 3);
            this.oTableLayoutPanel1.Controls.Add(this.olabelEngagedNo, 5, 5);
            this.oTableLayoutPanel1.Controls.Add(this.olabAmountDue, 5, 1);
            this.oTableLayoutPanel1.Controls.Add(this.lblInsBalanceRepo, 1, 5);
            this.oTableLayoutPanel1.Controls.Add(this.txtDealNo, 5, 6);
            this.oTableLayoutPanel1.Controls.Add(this.oLabelDateTimePicker1, 8, 0);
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
            this.oTableLayoutPanel1.Controls.Add(this.nudNetPrice, 1, 6);
            this.oTableLayoutPanel1.Controls.Add(this.nudTotalPrice, 3, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudYield, 3, 1);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdOccupyDays, 3, 4);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdOccupiedDays, 3, 6);
            this.oTableLayoutPanel1.Controls.Add(this.olabNdAmountDue, 5, 0);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentSeat1, 5, 4);
            this.oTableLayoutPanel1.Controls.Add(this.btnReset, 7, 2);
            this.oTableLayoutPanel1.Controls.Add(this.oLabDpFirst, 3, 2);
            this.oTableLayoutPanel1.Controls.Add(this.olabDpOldDay, 3, 3);
            this.oTableLayoutPanel1.Controls.Add(this.olabDpEndDay, 3, 5);
            this.oTableLayoutPanel1.Controls.Add(this.oFlatButton2, 7, 1);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentNo, 5, 2);
            this.oTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1136, 304);
            this.oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(869, 200);
            this.oTableLayoutPanel1.Name = "oTableLayoutPanel1";
            this.oTableLayoutPanel1.RowCount = 7;
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.Size = new System.Drawing.Size(1136, 251);
            this.oTableLayoutPanel1.TabIndex = 0;
            // 
            // olabAmountDue
            // 
            this.olabAmountDue.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Border;
            this.olabAmountDue.BorderWidth = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.olabAmountDue.Dock = System.Windows.Forms.DockStyle.Right;
            this.olabAmountDue.Enabled = false;
            this.olabAmountDue.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabAmountDue.Location = new System.Drawing.Point(786, 40);
            this.olabAmountDue.Margin = new System.Windows.Forms.Padding(93, 0, 0, 0);
            this.olabAmountDue.Name = "olabAmountDue";
            this.olabAmountDue.Size = new System.Drawing.Size(198, 35);
            this.olabAmountDue.TabIndex = 174;
            this.olabAmountDue.Text = "";
            this.olabAmountDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInsBalanceRepo
            // 
            this.lblInsBalanceRepo.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Border;
            this.lblInsBalanceRepo.BorderWidth = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.lblInsBalanceRepo.Enabled = false;
            this.lblInsBalanceRepo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInsBalanceRepo.Location = new System.Drawing.Point(108, 174);
            this.lblInsBalanceRepo.Margin = new System.Windows.Forms.Padding(93, 0, 0, 0);
            this.lblInsBalanceRepo.Name = "lblInsBalanceRepo";
            this.lblInsBalanceRepo.Size = new System.Drawing.Size(216, 28);
            this.lblInsBalanceRepo.TabIndex = 173;
            this.lblInsBalanceRepo.Text = "";
            this.lblInsBalanceRepo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oLabelDateTimePicker1
            // 
            this.oLabelDateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.oLabelDateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.oLabelDateTimePicker1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabelDateTimePicker1.Enabled = false;
            this.oLabelDateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.oLabelDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.oLabelDateTimePicker1.LabelText = "首次结算日";
            this.oLabelDateTimePicker1.LabelWidth = 88;
            this.oLabelDateTimePicker1.Location = new System.Drawing.Point(1119, 3);
            this.oLabelDateTimePicker1.Name = "oLabelDateTimePicker1";
            this.oLabelDateTimePicker1.NullValue = new System.DateTime(2018, 9, 10, 0, 0, 0, 0);
            this.oLabelDateTimePicker1.Radius = 2;
            this.oLabelDateTimePicker1.Size = new System.Drawing.Size(14, 28);
            this.oLabelDateTimePicker1.TabIndex = 171;
            this.oLabelDateTimePicker1.Today = new System.DateTime(2018, 3, 2, 17, 27, 59, 877);
            this.oLabelDateTimePicker1.Value = new System.DateTime(2018, 9, 10, 0, 0, 0, 0);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(334, 11);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel1, 7);
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel1.TabIndex = 119;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(664, 11);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel2, 7);
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel2.TabIndex = 103;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // OSeparateLabel3
            // 
            this.OSeparateLabel3.Location = new System.Drawing.Point(999, 11);
            this.OSeparateLabel3.Margin = new System.Windows.Forms.Padding(15, 11, 3, 0);
            this.OSeparateLabel3.Name = "OSeparateLabel3";
            this.oTableLayoutPanel1.SetRowSpan(this.OSeparateLabel3, 7);
            this.OSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.OSeparateLabel3.Size = new System.Drawing.Size(1, 230);
            this.OSeparateLabel3.TabIndex = 116;
            this.OSeparateLabel3.UseBorderColorStyle = true;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Title;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(15, 24);
            this.pbOrder.TabIndex = 156;
            this.pbOrder.TabStop = false;
            // 
            // oLabDpFirst
            // 
            this.oLabDpFirst.BackColor = System.Drawing.Color.Transparent;
            this.oLabDpFirst.CustomFormat = "yyyy-MM-dd";
            this.oLabDpFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabDpFirst.Enabled = false;
            this.oLabDpFirst.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.oLabDpFirst.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.oLabDpFirst.LabelText = "首次结算日";
            this.oLabDpFirst.LabelWidth = 94;
            this.oLabDpFirst.LoadTodayEachTime = false;
            this.oLabDpFirst.Location = new System.Drawing.Point(348, 78);
            this.oLabDpFirst.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.oLabDpFirst.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.oLabDpFirst.Name = "oLabDpFirst";
            this.oLabDpFirst.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.oLabDpFirst.Radius = 2;
            this.oLabDpFirst.Size = new System.Drawing.Size(306, 28);
            this.oLabDpFirst.TabIndex = 8;
            this.oLabDpFirst.Today = new System.DateTime(2018, 3, 2, 17, 28, 0, 64);
            this.oLabDpFirst.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // olabDpOldDay
            // 
            this.olabDpOldDay.BackColor = System.Drawing.Color.Transparent;
            this.olabDpOldDay.CustomFormat = "yyyy-MM-dd";
            this.olabDpOldDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabDpOldDay.Enabled = false;
            this.olabDpOldDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabDpOldDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.olabDpOldDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabDpOldDay.LabelText = "原到期结算日";
            this.olabDpOldDay.LabelWidth = 94;
            this.olabDpOldDay.LoadTodayEachTime = false;
            this.olabDpOldDay.Location = new System.Drawing.Point(348, 112);
            this.olabDpOldDay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabDpOldDay.Name = "olabDpOldDay";
            this.olabDpOldDay.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.olabDpOldDay.Radius = 2;
            this.olabDpOldDay.Size = new System.Drawing.Size(306, 28);
            this.olabDpOldDay.TabIndex = 9;
            this.olabDpOldDay.Today = new System.DateTime(2018, 3, 2, 17, 28, 0, 80);
            this.olabDpOldDay.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // olabDpEndDay
            // 
            this.olabDpEndDay.BackColor = System.Drawing.Color.Transparent;
            this.olabDpEndDay.CustomFormat = "yyyy-MM-dd";
            this.olabDpEndDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.olabDpEndDay.Enabled = false;
            this.olabDpEndDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.olabDpEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.olabDpEndDay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.olabDpEndDay.LabelText = "到期结算日";
            this.olabDpEndDay.LabelWidth = 94;
            this.olabDpEndDay.LoadTodayEachTime = false;
            this.olabDpEndDay.Location = new System.Drawing.Point(348, 177);
            this.olabDpEndDay.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.olabDpEndDay.Name = "olabDpEndDay";
            this.olabDpEndDay.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.olabDpEndDay.Radius = 2;
            this.olabDpEndDay.Size = new System.Drawing.Size(306, 28);
            this.olabDpEndDay.TabIndex = 11;
            this.olabDpEndDay.Today = new System.DateTime(2018, 3, 2, 17, 28, 0, 95);
            this.olabDpEndDay.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.olabDpEndDay.ValueChanged += new System.EventHandler(this.olabDpEndDay_ValueChanged);
            this.olabDpEndDay.Leave += new System.EventHandler(this.olabDpEndDay_Leave);
            // 
            // FixedInsReleaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 284);
            this.Controls.Add(this.pnlMain);
            this.Name = "FixedInsReleaseOrder";
            this.Text = "固定收益发行申报";
            this.pnlMain.ResumeLayout(false);
            this.oTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        private O.BizControl.BaseControl.OFlatButtonH30 oFlatButton2;
        private O.BizControl.BaseControl.OTableLayoutPanel oTableLayoutPanel1;
        private O.BizControl.BaseControl.OLabelDateTimePicker oLabelDateTimePicker1;
        private O.BizControl.BaseControl.OLabelNumericUpDown labDownPay;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.ComboFund cmbFund;
        private O.BizControl.OComboAsset cmbAsset;
        private O.BizControl.ComboStockHorizontal cmbStock;
        private O.EquityCommon.ComboEntrustDirection cmbEntDirection;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel3;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudNetPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudYield;
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdOccupyDays;
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdOccupiedDays;
        private O.BizControl.BaseControl.OLabelNumericUpDown olabNdAmountDue;
        private O.BizControl.BaseControl.OLabelComboBox txtOpponentSeat1;
        private O.BizControl.BaseControl.OLabelDateTimePicker oLabDpFirst;
        private O.BizControl.BaseControl.OLabelDateTimePicker olabDpOldDay;
        private O.BizControl.BaseControl.OLabelDateTimePicker olabDpEndDay;
        private O.BizControl.BaseControl.OFlatButton oFlatButton1;
        private O.EquityCommon.RivalSelect txtOpponentNo;
        private O.BizControl.BaseControl.OLabelTextBox txtDealNo;
        private O.BizControl.BaseControl.OLabel lblInsBalanceRepo;
        private O.BizControl.BaseControl.OLabel olabAmountDue;
        private O.BizControl.BaseControl.OLabelTextBox olabelEngagedNo;
        private O.BizControl.BaseControl.OLabelComboBox txtRivalTradercode;
    }
}
