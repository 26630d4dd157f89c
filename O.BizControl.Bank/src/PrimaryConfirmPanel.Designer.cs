namespace O.BizControl.Bank
{
    partial class PrimaryConfirmPanel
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButton();
            this.cboInsFund = new O.BizControl.Bank.ComboFund();
            this.cboInsAsset = new O.BizControl.Bank.OComboAsset();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.cboInsStock = new O.BizControl.Bank.ComboStockHorizontal();
            this.btnEsc = new O.BizControl.BaseControl.OFlatButton();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.txtPrimaryInsRemark = new O.BizControl.BaseControl.OLabelTextBox();
            this.dtpPaymentDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudFeeSx = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cboFeeDealType = new O.BizControl.Bank.ComboDictionary();
            this.lblInsBalanceChinese = new O.BizControl.BaseControl.OLabel();
            this.nudInsBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudInsFaceBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudInsPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cboSettleType = new O.BizControl.Bank.ComboDictionary();
            this.cboInsEntDirection = new O.FixBizCommon.ComboEntrustDirection();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.pnlBtn.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Controls.Add(this.btnEsc);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 220);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(892, 40);
            this.pnlBtn.TabIndex = 3;
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.Setting;
            this.btnSetting.Location = new System.Drawing.Point(667, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Visible = false;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Blue;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(790, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(90, 30);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.ValidateGroup = "";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // cboInsFund
            // 
            this.cboInsFund.AllowEmpty = false;
            this.cboInsFund.CompanyID = null;
            this.cboInsFund.Enabled = false;
            this.cboInsFund.Font = new System.Drawing.Font("", 10F);
            this.cboInsFund.LabelText = "资金账户";
            this.cboInsFund.Location = new System.Drawing.Point(34, 11);
            this.cboInsFund.MarketLimit = "";
            this.cboInsFund.Name = "cboInsFund";
            this.cboInsFund.NeedCheckCreditFlag = false;
            this.cboInsFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsFund.Size = new System.Drawing.Size(260, 28);
            this.cboInsFund.TabIndex = 127;
            this.cboInsFund.TabStop = false;
            this.btnConfirm.SetValidateGroup(this.cboInsFund, "");
            this.cboInsFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsFund_ValueChanged);
            // 
            // cboInsAsset
            // 
            this.cboInsAsset.AllowEmpty = false;
            this.cboInsAsset.AssetLabelText = "资产账户";
            this.cboInsAsset.ComboFund = null;
            this.cboInsAsset.ComboLabelText = "组合代码";
            this.cboInsAsset.Enabled = false;
            this.cboInsAsset.Font = new System.Drawing.Font("", 10F);
            this.cboInsAsset.FundID = null;
            this.cboInsAsset.Location = new System.Drawing.Point(34, 45);
            this.cboInsAsset.MarketLimit = "";
            this.cboInsAsset.Name = "cboInsAsset";
            this.cboInsAsset.NeedCheckCreditFlag = false;
            this.cboInsAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsAsset.Size = new System.Drawing.Size(260, 28);
            this.cboInsAsset.TabIndex = 128;
            this.cboInsAsset.TabStop = false;
            this.btnConfirm.SetValidateGroup(this.cboInsAsset, "");
            this.cboInsAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsAsset_ValueChanged);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("", 10F);
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalName";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手";
            this.oTradeRival.Location = new System.Drawing.Point(34, 79);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(196, 28);
            this.oTradeRival.TabIndex = 129;
            this.btnConfirm.SetValidateGroup(this.oTradeRival, "");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // cboInsStock
            // 
            this.cboInsStock.AllowEmpty = false;
            this.cboInsStock.AssetTypeLimit = "";
            this.cboInsStock.CaptionCode = "债券";
            this.cboInsStock.EmptyTextTip = null;
            this.cboInsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cboInsStock.Enabled = false;
            this.cboInsStock.EnableWhiteList = false;
            this.cboInsStock.Font = new System.Drawing.Font("", 10F);
            this.cboInsStock.LimitTradeBusin = "";
            this.cboInsStock.Location = new System.Drawing.Point(34, 113);
            this.cboInsStock.MarketLimit = "";
            this.cboInsStock.Name = "cboInsStock";
            this.cboInsStock.Size = new System.Drawing.Size(263, 28);
            this.cboInsStock.StockTypeLimit = "";
            this.cboInsStock.TabIndex = 131;
            this.cboInsStock.TabStop = false;
            this.cboInsStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.btnConfirm.SetValidateGroup(this.cboInsStock, "");
            this.cboInsStock.HSValueChanged += new System.EventHandler(this.cboInsStock_HSValueChanged);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsc.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Gray;
            this.btnEsc.Font = new System.Drawing.Font("", 10F);
            this.btnEsc.Location = new System.Drawing.Point(695, 6);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(90, 30);
            this.btnEsc.TabIndex = 2;
            this.btnEsc.TabStop = false;
            this.btnEsc.Text = "取消";
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oSeparateLabel2);
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Controls.Add(this.txtPrimaryInsRemark);
            this.oPanel1.Controls.Add(this.dtpPaymentDate);
            this.oPanel1.Controls.Add(this.nudTotalFee);
            this.oPanel1.Controls.Add(this.nudFeeSx);
            this.oPanel1.Controls.Add(this.cboFeeDealType);
            this.oPanel1.Controls.Add(this.lblInsBalanceChinese);
            this.oPanel1.Controls.Add(this.nudInsBalance);
            this.oPanel1.Controls.Add(this.nudInsFaceBalance);
            this.oPanel1.Controls.Add(this.nudInsPrice);
            this.oPanel1.Controls.Add(this.cboSettleType);
            this.oPanel1.Controls.Add(this.cboInsEntDirection);
            this.oPanel1.Controls.Add(this.cboInsStock);
            this.oPanel1.Controls.Add(this.oTradeRival);
            this.oPanel1.Controls.Add(this.btnLinkMan);
            this.oPanel1.Controls.Add(this.cboInsAsset);
            this.oPanel1.Controls.Add(this.cboInsFund);
            this.oPanel1.Controls.Add(this.pbOrder);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Font = new System.Drawing.Font("", 10F);
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(892, 220);
            this.oPanel1.TabIndex = 4;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(584, 11);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 198);
            this.oSeparateLabel2.TabIndex = 144;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(306, 11);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 198);
            this.oSeparateLabel1.TabIndex = 144;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // txtPrimaryInsRemark
            // 
            this.txtPrimaryInsRemark.Enabled = false;
            this.txtPrimaryInsRemark.Font = new System.Drawing.Font("", 10F);
            this.txtPrimaryInsRemark.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtPrimaryInsRemark.LabelText = "交易备注";
            this.txtPrimaryInsRemark.LabelWidth = 95;
            this.txtPrimaryInsRemark.Location = new System.Drawing.Point(592, 80);
            this.txtPrimaryInsRemark.Name = "txtPrimaryInsRemark";
            this.txtPrimaryInsRemark.ReadOnly = true;
            this.txtPrimaryInsRemark.Size = new System.Drawing.Size(288, 28);
            this.txtPrimaryInsRemark.TabIndex = 142;
            this.txtPrimaryInsRemark.TabStop = false;
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.AllowEmpty = false;
            this.dtpPaymentDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpPaymentDate.CustomFormat = "yyyy-MM-dd";
            this.dtpPaymentDate.EnableLockMode = true;
            this.dtpPaymentDate.Font = new System.Drawing.Font("", 10F);
            this.dtpPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPaymentDate.LabelText = "缴款日期";
            this.dtpPaymentDate.LabelWidth = 95;
            this.dtpPaymentDate.Location = new System.Drawing.Point(592, 45);
            this.dtpPaymentDate.MaxDate = new System.DateTime(9998, 12, 31, 23, 59, 0, 0);
            this.dtpPaymentDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.NullValue = new System.DateTime(2017, 11, 15, 0, 0, 0, 0);
            this.dtpPaymentDate.Radius = 2;
            this.dtpPaymentDate.Size = new System.Drawing.Size(288, 28);
            this.dtpPaymentDate.TabIndex = 141;
            this.dtpPaymentDate.Today = new System.DateTime(2017, 11, 7, 13, 51, 34, 940);
            this.dtpPaymentDate.Value = new System.DateTime(2017, 11, 15, 0, 0, 0, 0);
            this.dtpPaymentDate.ValueChanged += new System.EventHandler(this.dtpPaymentDate_ValueChanged);
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Enabled = false;
            this.nudTotalFee.Font = new System.Drawing.Font("", 10F);
            this.nudTotalFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTotalFee.LabelText = "总价款";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.LabelWidth = 95;
            this.nudTotalFee.Location = new System.Drawing.Point(592, 11);
            this.nudTotalFee.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudTotalFee.MaxAllow = true;
            this.nudTotalFee.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = "元";
            this.nudTotalFee.ReadOnly = true;
            this.nudTotalFee.Size = new System.Drawing.Size(288, 28);
            this.nudTotalFee.TabIndex = 140;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // nudFeeSx
            // 
            this.nudFeeSx.DecimalPlaces = 2;
            this.nudFeeSx.Font = new System.Drawing.Font("", 10F);
            this.nudFeeSx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFeeSx.LabelText = "手续费";
            this.nudFeeSx.LabelUnitWidth = 24;
            this.nudFeeSx.LabelWidth = 80;
            this.nudFeeSx.Location = new System.Drawing.Point(314, 174);
            this.nudFeeSx.MaxAllow = true;
            this.nudFeeSx.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudFeeSx.Name = "nudFeeSx";
            this.nudFeeSx.NumericUpDownUnit = "元";
            this.nudFeeSx.Size = new System.Drawing.Size(260, 28);
            this.nudFeeSx.TabIndex = 139;
            this.nudFeeSx.ValueChanged += new System.EventHandler(this.nudFeeSx_ValueChanged);
            // 
            // cboFeeDealType
            // 
            this.cboFeeDealType.DictionaryNo = 60117;
            this.cboFeeDealType.EnableLockMode = true;
            this.cboFeeDealType.Font = new System.Drawing.Font("", 10F);
            this.cboFeeDealType.LabelText = "手续费方式";
            this.cboFeeDealType.LabelWidth = 80;
            this.cboFeeDealType.Location = new System.Drawing.Point(314, 140);
            this.cboFeeDealType.Name = "cboFeeDealType";
            this.cboFeeDealType.Size = new System.Drawing.Size(260, 28);
            this.cboFeeDealType.TabIndex = 138;
            this.cboFeeDealType.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboFeeDealType_ValueChanged);
            // 
            // lblInsBalanceChinese
            // 
            this.lblInsBalanceChinese.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Normal;
            this.lblInsBalanceChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblInsBalanceChinese.Enabled = false;
            this.lblInsBalanceChinese.Font = new System.Drawing.Font("", 10F);
            this.lblInsBalanceChinese.Location = new System.Drawing.Point(393, 107);
            this.lblInsBalanceChinese.Margin = new System.Windows.Forms.Padding(83, 3, 3, 0);
            this.lblInsBalanceChinese.Name = "lblInsBalanceChinese";
            this.lblInsBalanceChinese.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblInsBalanceChinese.Size = new System.Drawing.Size(181, 28);
            this.lblInsBalanceChinese.TabIndex = 137;
            this.lblInsBalanceChinese.Text = "";
            this.lblInsBalanceChinese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudInsBalance
            // 
            this.nudInsBalance.DecimalPlaces = 2;
            this.nudInsBalance.Enabled = false;
            this.nudInsBalance.Font = new System.Drawing.Font("", 10F);
            this.nudInsBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInsBalance.LabelText = "分销金额";
            this.nudInsBalance.LabelUnitWidth = 24;
            this.nudInsBalance.LabelWidth = 80;
            this.nudInsBalance.Location = new System.Drawing.Point(314, 79);
            this.nudInsBalance.MaxAllow = true;
            this.nudInsBalance.Maximum = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.nudInsBalance.Name = "nudInsBalance";
            this.nudInsBalance.NumericUpDownUnit = "元";
            this.nudInsBalance.ReadOnly = true;
            this.nudInsBalance.Size = new System.Drawing.Size(260, 28);
            this.nudInsBalance.TabIndex = 136;
            this.nudInsBalance.ThousandsSeparator = true;
            // 
            // nudInsFaceBalance
            // 
            this.nudInsFaceBalance.Font = new System.Drawing.Font("", 10F);
            this.nudInsFaceBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudInsFaceBalance.LabelText = "券面总额";
            this.nudInsFaceBalance.LabelUnitWidth = 35;
            this.nudInsFaceBalance.LabelWidth = 80;
            this.nudInsFaceBalance.Location = new System.Drawing.Point(314, 45);
            this.nudInsFaceBalance.MaxAllow = true;
            this.nudInsFaceBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudInsFaceBalance.Name = "nudInsFaceBalance";
            this.nudInsFaceBalance.NumericUpDownUnit = "张";
            this.nudInsFaceBalance.Size = new System.Drawing.Size(260, 28);
            this.nudInsFaceBalance.TabIndex = 135;
            this.nudInsFaceBalance.ThousandsSeparator = true;
            this.nudInsFaceBalance.ValueChanged += new System.EventHandler(this.nudInsFaceBalance_ValueChanged);
            this.nudInsFaceBalance.Leave += new System.EventHandler(this.nudInsFaceBalance_Leave);
            // 
            // nudInsPrice
            // 
            this.nudInsPrice.DecimalPlaces = 4;
            this.nudInsPrice.Font = new System.Drawing.Font("", 10F);
            this.nudInsPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudInsPrice.LabelText = "分销价格";
            this.nudInsPrice.LabelUnitWidth = 24;
            this.nudInsPrice.LabelWidth = 80;
            this.nudInsPrice.Location = new System.Drawing.Point(314, 11);
            this.nudInsPrice.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.nudInsPrice.MaxAllow = true;
            this.nudInsPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudInsPrice.Name = "nudInsPrice";
            this.nudInsPrice.NumericUpDownUnit = "元";
            this.nudInsPrice.Size = new System.Drawing.Size(260, 28);
            this.nudInsPrice.TabIndex = 134;
            this.nudInsPrice.ThousandsSeparator = true;
            this.nudInsPrice.ValueChanged += new System.EventHandler(this.nudInsPrice_ValueChanged);
            // 
            // cboSettleType
            // 
            this.cboSettleType.DictionaryNo = 470023;
            this.cboSettleType.Enabled = false;
            this.cboSettleType.Font = new System.Drawing.Font("", 10F);
            this.cboSettleType.LabelText = "结算方式";
            this.cboSettleType.Location = new System.Drawing.Point(34, 181);
            this.cboSettleType.Name = "cboSettleType";
            this.cboSettleType.Size = new System.Drawing.Size(263, 28);
            this.cboSettleType.TabIndex = 133;
            // 
            // cboInsEntDirection
            // 
            this.cboInsEntDirection.AllowEmpty = false;
            this.cboInsEntDirection.Enabled = false;
            this.cboInsEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cboInsEntDirection.LabelText = "委托方向";
            this.cboInsEntDirection.Location = new System.Drawing.Point(34, 147);
            this.cboInsEntDirection.MarketNo = "";
            this.cboInsEntDirection.Name = "cboInsEntDirection";
            this.cboInsEntDirection.Size = new System.Drawing.Size(263, 28);
            this.cboInsEntDirection.StockTypeID = "";
            this.cboInsEntDirection.TabIndex = 132;
            this.cboInsEntDirection.TabStop = false;
            this.cboInsEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsEntDirection_ValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.RadiusBlue;
            this.btnLinkMan.Enabled = false;
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(233, 79);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 130;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = O.BizControl.Bank.Properties.Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 126;
            this.pbOrder.TabStop = false;
            // 
            // PrimaryConfirmPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PrimaryConfirmPanel";
            this.Size = new System.Drawing.Size(892, 260);
            this.pnlBtn.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OButton btnSetting;
        private O.BizControl.BaseControl.OFlatButton btnConfirm;
        private O.BizControl.BaseControl.OFlatButton btnEsc;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.BizControl.Bank.ComboFund cboInsFund;
        private O.BizControl.Bank.OComboAsset cboInsAsset;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private O.BizControl.Bank.ComboStockHorizontal cboInsStock;
        private O.FixBizCommon.ComboEntrustDirection cboInsEntDirection;
        private O.BizControl.Bank.ComboDictionary cboSettleType;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudInsPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudInsFaceBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudInsBalance;
        private O.BizControl.BaseControl.OLabel lblInsBalanceChinese;
        private O.BizControl.Bank.ComboDictionary cboFeeDealType;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFeeSx;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalFee;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpPaymentDate;
        private O.BizControl.BaseControl.OLabelTextBox txtPrimaryInsRemark;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
    }
}
