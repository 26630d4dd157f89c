namespace O.BizControl.Bank
{
    partial class OutRightRepoConfirmPanel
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
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.txtOutDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.txtRemark = new O.BizControl.BaseControl.OLabelTextBox();
            this.oSeparateLabel5 = new O.BizControl.BaseControl.OSeparateLabel();
            this.nudInsAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudTotalAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lblTotalAmountChinese = new O.BizControl.BaseControl.OLabel();
            this.nudHalfwayInterest = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudRepoRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.InsStock = new ComboStockHorizontal();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.cmbFund = new ComboFund();
            this.rbtlstEntrustDirection = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.cmbAsset = new OComboAsset();
            this.rbtlstClearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.nudDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.panlSettle = new O.BizControl.BaseControl.OPanel();
            this.nudExpireFullPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudFirstFullPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oLabelSeparatorLine2 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.cmbExpireSettleType = new ComboDictionary();
            this.cmbFirstSettleType = new ComboDictionary();
            this.nudExpireTotalInterest = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudFirstTotalInterest = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudExpireSettleBalance = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudExpireYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudExpireNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.dptExpireSettleDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.nudFirstSettleBalance = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.nudFirstYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudFirstNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.dptFirstSettleDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnReset = new O.BizControl.BaseControl.OFlatButton();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButton();
            this.pnlFee = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.panlSettle.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.txtOutDealNo);
            this.pnlMain.Controls.Add(this.txtRemark);
            this.pnlMain.Controls.Add(this.oSeparateLabel5);
            this.pnlMain.Controls.Add(this.nudInsAmount);
            this.pnlMain.Controls.Add(this.nudTotalAmount);
            this.pnlMain.Controls.Add(this.lblTotalAmountChinese);
            this.pnlMain.Controls.Add(this.nudHalfwayInterest);
            this.pnlMain.Controls.Add(this.nudRepoRate);
            this.pnlMain.Controls.Add(this.oSeparateLabel1);
            this.pnlMain.Controls.Add(this.InsStock);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.btnLinkMan);
            this.pnlMain.Controls.Add(this.cmbFund);
            this.pnlMain.Controls.Add(this.rbtlstEntrustDirection);
            this.pnlMain.Controls.Add(this.cmbAsset);
            this.pnlMain.Controls.Add(this.rbtlstClearSpeed);
            this.pnlMain.Controls.Add(this.nudDays);
            this.pnlMain.Controls.Add(this.pbOrder);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(649, 257);
            this.pnlMain.TabIndex = 0;
            // 
            // txtOutDealNo
            // 
            this.txtOutDealNo.CustomErrorMessage = "";
            this.txtOutDealNo.CustomRegExp = "";
            this.txtOutDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtOutDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtOutDealNo.LabelText = "成交编号：";
            this.txtOutDealNo.LabelWidth = 95;
            this.txtOutDealNo.Location = new System.Drawing.Point(340, 148);
            this.txtOutDealNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutDealNo.Name = "txtOutDealNo";
            this.txtOutDealNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.txtOutDealNo.Size = new System.Drawing.Size(296, 28);
            this.txtOutDealNo.TabIndex = 10;
            this.btnConfirm.SetValidateGroup(this.txtOutDealNo, "ConfirmGroup");
            this.txtOutDealNo.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtOutDealNo_HSValidating);
            this.txtOutDealNo.ValueChanged += new System.EventHandler(this.txtOutDealNo_ValueChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Enabled = false;
            this.txtRemark.Font = new System.Drawing.Font("", 10F);
            this.txtRemark.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtRemark.LabelText = "交易备注：";
            this.txtRemark.LabelWidth = 95;
            this.txtRemark.Location = new System.Drawing.Point(340, 181);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(296, 28);
            this.txtRemark.TabIndex = 11;
            this.txtRemark.ValueChanged += new System.EventHandler(this.txtRemark_ValueChanged);
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Location = new System.Drawing.Point(37, 214);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.Size = new System.Drawing.Size(600, 1);
            this.oSeparateLabel5.TabIndex = 144;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // nudInsAmount
            // 
            this.nudInsAmount.Font = new System.Drawing.Font("", 10F);
            this.nudInsAmount.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudInsAmount.LabelText = "券面总额：";
            this.nudInsAmount.LabelUnitWidth = 35;
            this.nudInsAmount.LabelWidth = 95;
            this.nudInsAmount.Location = new System.Drawing.Point(340, 219);
            this.nudInsAmount.MaxAllow = true;
            this.nudInsAmount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudInsAmount.Name = "nudInsAmount";
            this.nudInsAmount.NumericUpDownUnit = "张";
            this.nudInsAmount.Size = new System.Drawing.Size(296, 28);
            this.nudInsAmount.TabIndex = 13;
            this.nudInsAmount.ThousandsSeparator = true;
            this.btnConfirm.SetValidateGroup(this.nudInsAmount, "ConfirmGroup");
            this.nudInsAmount.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudInsAmount_HSValidating);
            this.nudInsAmount.ValueChanged += new System.EventHandler(this.nudInsAmount_ValueChanged);
            this.nudInsAmount.Leave += new System.EventHandler(this.nudInsAmount_Leave);
            // 
            // nudTotalAmount
            // 
            this.nudTotalAmount.DecimalPlaces = 2;
            this.nudTotalAmount.Enabled = false;
            this.nudTotalAmount.Font = new System.Drawing.Font("", 10F);
            this.nudTotalAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalAmount.LabelText = "指令金额：";
            this.nudTotalAmount.LabelUnitWidth = 24;
            this.nudTotalAmount.LabelWidth = 95;
            this.nudTotalAmount.Location = new System.Drawing.Point(340, 83);
            this.nudTotalAmount.Name = "nudTotalAmount";
            this.nudTotalAmount.NumericUpDownUnit = "元";
            this.nudTotalAmount.Size = new System.Drawing.Size(296, 28);
            this.nudTotalAmount.TabIndex = 9;
            this.nudTotalAmount.TabStop = false;
            this.nudTotalAmount.ThousandsSeparator = true;
            this.nudTotalAmount.ValueChanged += new System.EventHandler(this.nudTotalAmount_ValueChanged);
            // 
            // lblTotalAmountChinese
            // 
            this.lblTotalAmountChinese.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Border;
            this.lblTotalAmountChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblTotalAmountChinese.Font = new System.Drawing.Font("", 10F);
            this.lblTotalAmountChinese.Location = new System.Drawing.Point(435, 111);
            this.lblTotalAmountChinese.Name = "lblTotalAmountChinese";
            this.lblTotalAmountChinese.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTotalAmountChinese.Size = new System.Drawing.Size(201, 28);
            this.lblTotalAmountChinese.TabIndex = 139;
            this.lblTotalAmountChinese.Text = "";
            this.lblTotalAmountChinese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudHalfwayInterest
            // 
            this.nudHalfwayInterest.DecimalPlaces = 2;
            this.nudHalfwayInterest.Enabled = false;
            this.nudHalfwayInterest.Font = new System.Drawing.Font("", 10F);
            this.nudHalfwayInterest.LabelText = "中途付息：";
            this.nudHalfwayInterest.LabelUnitWidth = 24;
            this.nudHalfwayInterest.LabelWidth = 95;
            this.nudHalfwayInterest.Location = new System.Drawing.Point(340, 49);
            this.nudHalfwayInterest.Name = "nudHalfwayInterest";
            this.nudHalfwayInterest.NumericEditorUnit = "元";
            this.nudHalfwayInterest.Size = new System.Drawing.Size(296, 28);
            this.nudHalfwayInterest.TabIndex = 8;
            this.nudHalfwayInterest.TabStop = false;
            this.nudHalfwayInterest.ThousandsSeparator = true;
            this.nudHalfwayInterest.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudHalfwayInterest.ValueChanged += new System.EventHandler(this.nudHalfwayInterest_ValueChanged);
            // 
            // nudRepoRate
            // 
            this.nudRepoRate.DataRangeType = HSUCF.Controls.NumericRangeType.Percentage;
            this.nudRepoRate.DecimalPlaces = 4;
            this.nudRepoRate.EnableEnterSubtract = true;
            this.nudRepoRate.ErrorMessage = "";
            this.nudRepoRate.Font = new System.Drawing.Font("", 10F);
            this.nudRepoRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudRepoRate.LabelText = "回购利率：";
            this.nudRepoRate.LabelUnitWidth = 24;
            this.nudRepoRate.LabelWidth = 95;
            this.nudRepoRate.Location = new System.Drawing.Point(340, 16);
            this.nudRepoRate.Margin = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.nudRepoRate.MaxAllow = true;
            this.nudRepoRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudRepoRate.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.nudRepoRate.Name = "nudRepoRate";
            this.nudRepoRate.NumericUpDownUnit = "%";
            this.nudRepoRate.Size = new System.Drawing.Size(296, 28);
            this.nudRepoRate.TabIndex = 7;
            this.nudRepoRate.ThousandsSeparator = true;
            this.nudRepoRate.ValueChanged += new System.EventHandler(this.nudRepoRate_ValueChanged);
            this.nudRepoRate.Leave += new System.EventHandler(this.nudRepoRate_Leave);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(329, 19);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 190);
            this.oSeparateLabel1.TabIndex = 135;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // InsStock
            // 
            this.InsStock.AllowEmpty = false;
            this.InsStock.AssetTypeLimit = "";
            this.InsStock.CaptionCode = "";
            this.InsStock.EmptyTextTip = null;
            this.InsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.InsStock.Enabled = false;
            this.InsStock.Font = new System.Drawing.Font("", 10F);
            this.InsStock.LabelWidth = 65;
            this.InsStock.Location = new System.Drawing.Point(37, 219);
            this.InsStock.MarketLimit = "";
            this.InsStock.MarketNo = 0;
            this.InsStock.Name = "InsStock";
            this.InsStock.Size = new System.Drawing.Size(278, 28);
            this.InsStock.StockTypeLimit = "";
            this.InsStock.TabIndex = 12;
            this.InsStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.btnConfirm.SetValidateFailText(this.InsStock, "");
            this.btnConfirm.SetValidateGroup(this.InsStock, "ConfirmGroup");
            this.InsStock.HSValueChanged += new System.EventHandler(this.InsStock_HSValueChanged);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("", 10F);
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalId";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手：";
            this.oTradeRival.LabelWidth = 65;
            this.oTradeRival.Location = new System.Drawing.Point(38, 82);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(213, 28);
            this.oTradeRival.TabIndex = 2;
            this.btnConfirm.SetValidateGroup(this.oTradeRival, "ConfirmGroup");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Normal3;
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(253, 82);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = O.BizControl.Bank.Properties.Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // cmbFund
            // 
            this.cmbFund.AllowEmpty = false;
            this.cmbFund.CompanyID = null;
            this.cmbFund.EnableLockMode = true;
            this.cmbFund.ErrorMessage = "";
            this.cmbFund.Font = new System.Drawing.Font("", 10F);
            this.cmbFund.LabelText = "银行间账户：";
            this.cmbFund.LabelWidth = 65;
            this.cmbFund.Location = new System.Drawing.Point(38, 16);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(15, 10, 3, 3);
            this.cmbFund.MarketLimit = "4502";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.NeedCheckCreditFlag = false;
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(278, 28);
            this.cmbFund.TabIndex = 0;
            this.btnConfirm.SetValidateFailText(this.cmbFund, "");
            this.btnConfirm.SetValidateGroup(this.cmbFund, "ConfirmGroup");
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            this.cmbFund.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbFund_HSValidating);
            // 
            // rbtlstEntrustDirection
            // 
            this.rbtlstEntrustDirection.Enabled = false;
            this.rbtlstEntrustDirection.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstEntrustDirection.LabelName = "委托方向：";
            this.rbtlstEntrustDirection.Location = new System.Drawing.Point(37, 148);
            this.rbtlstEntrustDirection.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstEntrustDirection.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstEntrustDirection.Name = "rbtlstEntrustDirection";
            this.rbtlstEntrustDirection.RadioButtonName1 = "正回购";
            this.rbtlstEntrustDirection.RadioButtonName2 = "逆回购";
            this.rbtlstEntrustDirection.Size = new System.Drawing.Size(278, 28);
            this.rbtlstEntrustDirection.TabIndex = 5;
            this.rbtlstEntrustDirection.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.rbtlstEntrustDirection.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstEntrustDirection_SelectValueChanged);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AllowEmpty = false;
            this.cmbAsset.AssetLabelText = "投资组合：";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "组合分级：";
            this.cmbAsset.EnableLockMode = true;
            this.cmbAsset.ErrorMessage = "";
            this.cmbAsset.Font = new System.Drawing.Font("", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 65;
            this.cmbAsset.Location = new System.Drawing.Point(38, 49);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAsset.MarketLimit = "4502";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.NeedCheckCreditFlag = false;
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(278, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnConfirm.SetValidateGroup(this.cmbAsset, "ConfirmGroup");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // rbtlstClearSpeed
            // 
            this.rbtlstClearSpeed.Enabled = false;
            this.rbtlstClearSpeed.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstClearSpeed.LabelName = "清算速度：";
            this.rbtlstClearSpeed.Location = new System.Drawing.Point(37, 181);
            this.rbtlstClearSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtlstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstClearSpeed.Name = "rbtlstClearSpeed";
            this.rbtlstClearSpeed.RadioButtonName1 = "T + 0";
            this.rbtlstClearSpeed.RadioButtonName2 = "T + 1";
            this.rbtlstClearSpeed.Size = new System.Drawing.Size(278, 28);
            this.rbtlstClearSpeed.TabIndex = 6;
            this.rbtlstClearSpeed.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.rbtlstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstClearSpeed_SelectValueChanged);
            // 
            // nudDays
            // 
            this.nudDays.Enabled = false;
            this.nudDays.ErrorMessage = "";
            this.nudDays.Font = new System.Drawing.Font("", 10F);
            this.nudDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.LabelText = "回购天数：";
            this.nudDays.LabelUnitWidth = 24;
            this.nudDays.LabelWidth = 95;
            this.nudDays.Location = new System.Drawing.Point(8, 115);
            this.nudDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nudDays.MaxAllow = true;
            this.nudDays.Maximum = new decimal(new int[] {
            91,
            0,
            0,
            0});
            this.nudDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.Name = "nudDays";
            this.nudDays.NumericUpDownUnit = "天";
            this.nudDays.Size = new System.Drawing.Size(307, 28);
            this.nudDays.TabIndex = 4;
            this.nudDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.Leave += new System.EventHandler(this.nudDays_Leave);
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
            // panlSettle
            // 
            this.panlSettle.Controls.Add(this.nudExpireFullPrice);
            this.panlSettle.Controls.Add(this.nudFirstFullPrice);
            this.panlSettle.Controls.Add(this.oLabelSeparatorLine2);
            this.panlSettle.Controls.Add(this.oLabelSeparatorLine1);
            this.panlSettle.Controls.Add(this.cmbExpireSettleType);
            this.panlSettle.Controls.Add(this.cmbFirstSettleType);
            this.panlSettle.Controls.Add(this.nudExpireTotalInterest);
            this.panlSettle.Controls.Add(this.nudFirstTotalInterest);
            this.panlSettle.Controls.Add(this.nudExpireSettleBalance);
            this.panlSettle.Controls.Add(this.nudExpireYield);
            this.panlSettle.Controls.Add(this.nudExpireNetPrice);
            this.panlSettle.Controls.Add(this.dptExpireSettleDate);
            this.panlSettle.Controls.Add(this.oSeparateLabel2);
            this.panlSettle.Controls.Add(this.nudFirstSettleBalance);
            this.panlSettle.Controls.Add(this.nudFirstYield);
            this.panlSettle.Controls.Add(this.nudFirstNetPrice);
            this.panlSettle.Controls.Add(this.dptFirstSettleDate);
            this.panlSettle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panlSettle.Location = new System.Drawing.Point(0, 258);
            this.panlSettle.Name = "panlSettle";
            this.panlSettle.Size = new System.Drawing.Size(649, 234);
            this.panlSettle.TabIndex = 1;
            // 
            // nudExpireFullPrice
            // 
            this.nudExpireFullPrice.DecimalPlaces = 4;
            this.nudExpireFullPrice.Font = new System.Drawing.Font("", 10F);
            this.nudExpireFullPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudExpireFullPrice.LabelText = "到期交易全价：";
            this.nudExpireFullPrice.LabelUnitWidth = 24;
            this.nudExpireFullPrice.LabelWidth = 0;
            this.nudExpireFullPrice.Location = new System.Drawing.Point(534, 67);
            this.nudExpireFullPrice.MaxAllow = true;
            this.nudExpireFullPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudExpireFullPrice.Name = "nudExpireFullPrice";
            this.nudExpireFullPrice.NumericUpDownUnit = "元";
            this.nudExpireFullPrice.Size = new System.Drawing.Size(105, 28);
            this.nudExpireFullPrice.TabIndex = 23;
            this.btnConfirm.SetValidateGroup(this.nudExpireFullPrice, "ConfirmGroup");
            this.nudExpireFullPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudExpireFullPrice_HSValidating);
            this.nudExpireFullPrice.Leave += new System.EventHandler(this.nudExpireFullPrice_Leave);
            // 
            // nudFirstFullPrice
            // 
            this.nudFirstFullPrice.DecimalPlaces = 4;
            this.nudFirstFullPrice.Font = new System.Drawing.Font("", 10F);
            this.nudFirstFullPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFirstFullPrice.LabelText = "债券全价：";
            this.nudFirstFullPrice.LabelUnitWidth = 24;
            this.nudFirstFullPrice.LabelWidth = 0;
            this.nudFirstFullPrice.Location = new System.Drawing.Point(204, 67);
            this.nudFirstFullPrice.MaxAllow = true;
            this.nudFirstFullPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudFirstFullPrice.Name = "nudFirstFullPrice";
            this.nudFirstFullPrice.NumericUpDownUnit = "元";
            this.nudFirstFullPrice.Size = new System.Drawing.Size(109, 28);
            this.nudFirstFullPrice.TabIndex = 16;
            this.btnConfirm.SetValidateGroup(this.nudFirstFullPrice, "ConfirmGroup");
            this.nudFirstFullPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFirstFullPrice_HSValidating);
            this.nudFirstFullPrice.Leave += new System.EventHandler(this.nudFirstFullPrice_Leave);
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = O.BizControl.BaseControl.LineType.Solid;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(346, 5);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(293, 14);
            this.oLabelSeparatorLine2.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine2.TabIndex = 150;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = O.BizControl.BaseControl.LineType.Solid;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(16, 5);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(298, 14);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 149;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // cmbExpireSettleType
            // 
            this.cmbExpireSettleType.DictionaryNo = 470023;
            this.cmbExpireSettleType.EnableLockMode = true;
            this.cmbExpireSettleType.Font = new System.Drawing.Font("", 10F);
            this.cmbExpireSettleType.LabelText = "到期结算方式：";
            this.cmbExpireSettleType.LabelWidth = 85;
            this.cmbExpireSettleType.Location = new System.Drawing.Point(343, 200);
            this.cmbExpireSettleType.Name = "cmbExpireSettleType";
            this.cmbExpireSettleType.Size = new System.Drawing.Size(296, 28);
            this.cmbExpireSettleType.TabIndex = 27;
            this.cmbExpireSettleType.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbExpireSettleType_ValueChanged);
            // 
            // cmbFirstSettleType
            // 
            this.cmbFirstSettleType.DictionaryNo = 470023;
            this.cmbFirstSettleType.EnableLockMode = true;
            this.cmbFirstSettleType.Font = new System.Drawing.Font("", 10F);
            this.cmbFirstSettleType.LabelText = "首次结算方式：";
            this.cmbFirstSettleType.LabelWidth = 85;
            this.cmbFirstSettleType.Location = new System.Drawing.Point(13, 200);
            this.cmbFirstSettleType.Name = "cmbFirstSettleType";
            this.cmbFirstSettleType.Size = new System.Drawing.Size(300, 28);
            this.cmbFirstSettleType.TabIndex = 20;
            this.cmbFirstSettleType.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFirstSettleType_ValueChanged);
            // 
            // nudExpireTotalInterest
            // 
            this.nudExpireTotalInterest.DecimalPlaces = 2;
            this.nudExpireTotalInterest.Enabled = false;
            this.nudExpireTotalInterest.Font = new System.Drawing.Font("", 10F);
            this.nudExpireTotalInterest.LabelText = "应计利息：";
            this.nudExpireTotalInterest.LabelUnitWidth = 24;
            this.nudExpireTotalInterest.LabelWidth = 85;
            this.nudExpireTotalInterest.Location = new System.Drawing.Point(343, 133);
            this.nudExpireTotalInterest.Name = "nudExpireTotalInterest";
            this.nudExpireTotalInterest.NumericEditorUnit = "元";
            this.nudExpireTotalInterest.Size = new System.Drawing.Size(296, 28);
            this.nudExpireTotalInterest.TabIndex = 25;
            this.nudExpireTotalInterest.ThousandsSeparator = true;
            this.nudExpireTotalInterest.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudExpireTotalInterest.Leave += new System.EventHandler(this.nudExpireTotalInterest_Leave);
            // 
            // nudFirstTotalInterest
            // 
            this.nudFirstTotalInterest.DecimalPlaces = 2;
            this.nudFirstTotalInterest.Enabled = false;
            this.nudFirstTotalInterest.Font = new System.Drawing.Font("", 10F);
            this.nudFirstTotalInterest.LabelText = "应计利息：";
            this.nudFirstTotalInterest.LabelUnitWidth = 24;
            this.nudFirstTotalInterest.LabelWidth = 85;
            this.nudFirstTotalInterest.Location = new System.Drawing.Point(13, 134);
            this.nudFirstTotalInterest.Name = "nudFirstTotalInterest";
            this.nudFirstTotalInterest.NumericEditorUnit = "元";
            this.nudFirstTotalInterest.Size = new System.Drawing.Size(300, 28);
            this.nudFirstTotalInterest.TabIndex = 18;
            this.nudFirstTotalInterest.ThousandsSeparator = true;
            this.nudFirstTotalInterest.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudFirstTotalInterest.Leave += new System.EventHandler(this.nudFirstTotalInterest_Leave);
            // 
            // nudExpireSettleBalance
            // 
            this.nudExpireSettleBalance.DecimalPlaces = 2;
            this.nudExpireSettleBalance.Font = new System.Drawing.Font("", 10F);
            this.nudExpireSettleBalance.LabelText = "到期结算金额：";
            this.nudExpireSettleBalance.LabelUnitWidth = 24;
            this.nudExpireSettleBalance.LabelWidth = 85;
            this.nudExpireSettleBalance.Location = new System.Drawing.Point(343, 166);
            this.nudExpireSettleBalance.Name = "nudExpireSettleBalance";
            this.nudExpireSettleBalance.NumericEditorUnit = "元";
            this.nudExpireSettleBalance.Size = new System.Drawing.Size(296, 28);
            this.nudExpireSettleBalance.TabIndex = 26;
            this.nudExpireSettleBalance.TabStop = false;
            this.nudExpireSettleBalance.ThousandsSeparator = true;
            this.nudExpireSettleBalance.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudExpireSettleBalance.ValueChanged += new System.EventHandler(this.nudExpireSettleBalance_ValueChanged);
            // 
            // nudExpireYield
            // 
            this.nudExpireYield.DecimalPlaces = 4;
            this.nudExpireYield.Font = new System.Drawing.Font("", 10F);
            this.nudExpireYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudExpireYield.LabelText = "到期收益率：";
            this.nudExpireYield.LabelUnitWidth = 24;
            this.nudExpireYield.LabelWidth = 85;
            this.nudExpireYield.Location = new System.Drawing.Point(343, 101);
            this.nudExpireYield.MaxAllow = true;
            this.nudExpireYield.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudExpireYield.Name = "nudExpireYield";
            this.nudExpireYield.NumericUpDownUnit = "%";
            this.nudExpireYield.Size = new System.Drawing.Size(296, 28);
            this.nudExpireYield.TabIndex = 24;
            this.nudExpireYield.ThousandsSeparator = true;
            this.nudExpireYield.Leave += new System.EventHandler(this.nudExpireYield_Leave);
            // 
            // nudExpireNetPrice
            // 
            this.nudExpireNetPrice.DecimalPlaces = 4;
            this.nudExpireNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudExpireNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudExpireNetPrice.LabelText = "到期交易净价：";
            this.nudExpireNetPrice.LabelUnitWidth = 24;
            this.nudExpireNetPrice.LabelWidth = 85;
            this.nudExpireNetPrice.Location = new System.Drawing.Point(343, 67);
            this.nudExpireNetPrice.MaxAllow = true;
            this.nudExpireNetPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudExpireNetPrice.Name = "nudExpireNetPrice";
            this.nudExpireNetPrice.NumericUpDownUnit = "元";
            this.nudExpireNetPrice.Size = new System.Drawing.Size(190, 28);
            this.nudExpireNetPrice.TabIndex = 22;
            this.btnConfirm.SetValidateGroup(this.nudExpireNetPrice, "ConfirmGroup");
            this.nudExpireNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudExpireNetPrice_HSValidating);
            this.nudExpireNetPrice.Leave += new System.EventHandler(this.nudExpireNetPrice_Leave);
            // 
            // dptExpireSettleDate
            // 
            this.dptExpireSettleDate.BackColor = System.Drawing.Color.Transparent;
            this.dptExpireSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dptExpireSettleDate.Enabled = false;
            this.dptExpireSettleDate.Font = new System.Drawing.Font("", 10F);
            this.dptExpireSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptExpireSettleDate.LabelText = "到期结算日期：";
            this.dptExpireSettleDate.LabelWidth = 85;
            this.dptExpireSettleDate.Location = new System.Drawing.Point(343, 34);
            this.dptExpireSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.Name = "dptExpireSettleDate";
            this.dptExpireSettleDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.Radius = 2;
            this.dptExpireSettleDate.Size = new System.Drawing.Size(296, 28);
            this.dptExpireSettleDate.TabIndex = 21;
            this.dptExpireSettleDate.TabStop = false;
            this.dptExpireSettleDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.ValueChanged += new System.EventHandler(this.dptExpireSettleDate_ValueChanged);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(328, 34);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 190);
            this.oSeparateLabel2.TabIndex = 136;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // nudFirstSettleBalance
            // 
            this.nudFirstSettleBalance.DecimalPlaces = 2;
            this.nudFirstSettleBalance.Font = new System.Drawing.Font("", 10F);
            this.nudFirstSettleBalance.LabelText = "首期结算金额：";
            this.nudFirstSettleBalance.LabelUnitWidth = 24;
            this.nudFirstSettleBalance.LabelWidth = 85;
            this.nudFirstSettleBalance.Location = new System.Drawing.Point(13, 166);
            this.nudFirstSettleBalance.Name = "nudFirstSettleBalance";
            this.nudFirstSettleBalance.NumericEditorUnit = "元";
            this.nudFirstSettleBalance.Size = new System.Drawing.Size(300, 28);
            this.nudFirstSettleBalance.TabIndex = 19;
            this.nudFirstSettleBalance.TabStop = false;
            this.nudFirstSettleBalance.ThousandsSeparator = true;
            this.nudFirstSettleBalance.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudFirstSettleBalance.ValueChanged += new System.EventHandler(this.nudFirstSettleBalance_ValueChanged);
            // 
            // nudFirstYield
            // 
            this.nudFirstYield.DecimalPlaces = 4;
            this.nudFirstYield.Font = new System.Drawing.Font("", 10F);
            this.nudFirstYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFirstYield.LabelText = "首期收益率：";
            this.nudFirstYield.LabelUnitWidth = 24;
            this.nudFirstYield.LabelWidth = 85;
            this.nudFirstYield.Location = new System.Drawing.Point(13, 101);
            this.nudFirstYield.MaxAllow = true;
            this.nudFirstYield.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudFirstYield.Name = "nudFirstYield";
            this.nudFirstYield.NumericUpDownUnit = "%";
            this.nudFirstYield.Size = new System.Drawing.Size(300, 28);
            this.nudFirstYield.TabIndex = 17;
            this.nudFirstYield.ThousandsSeparator = true;
            this.nudFirstYield.Leave += new System.EventHandler(this.nudFirstYield_Leave);
            // 
            // nudFirstNetPrice
            // 
            this.nudFirstNetPrice.DecimalPlaces = 4;
            this.nudFirstNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudFirstNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFirstNetPrice.LabelText = "首期交易净价：";
            this.nudFirstNetPrice.LabelUnitWidth = 24;
            this.nudFirstNetPrice.LabelWidth = 85;
            this.nudFirstNetPrice.Location = new System.Drawing.Point(13, 67);
            this.nudFirstNetPrice.MaxAllow = true;
            this.nudFirstNetPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudFirstNetPrice.Name = "nudFirstNetPrice";
            this.nudFirstNetPrice.NumericUpDownUnit = "元";
            this.nudFirstNetPrice.Size = new System.Drawing.Size(190, 28);
            this.nudFirstNetPrice.TabIndex = 15;
            this.btnConfirm.SetValidateGroup(this.nudFirstNetPrice, "ConfirmGroup");
            this.nudFirstNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFirstNetPrice_HSValidating);
            this.nudFirstNetPrice.Leave += new System.EventHandler(this.nudFirstNetPrice_Leave);
            // 
            // dptFirstSettleDate
            // 
            this.dptFirstSettleDate.BackColor = System.Drawing.Color.Transparent;
            this.dptFirstSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dptFirstSettleDate.Enabled = false;
            this.dptFirstSettleDate.Font = new System.Drawing.Font("", 10F);
            this.dptFirstSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptFirstSettleDate.LabelText = "首期结算日期：";
            this.dptFirstSettleDate.LabelWidth = 85;
            this.dptFirstSettleDate.Location = new System.Drawing.Point(13, 34);
            this.dptFirstSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.Name = "dptFirstSettleDate";
            this.dptFirstSettleDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.Radius = 2;
            this.dptFirstSettleDate.Size = new System.Drawing.Size(300, 28);
            this.dptFirstSettleDate.TabIndex = 14;
            this.dptFirstSettleDate.TabStop = false;
            this.dptFirstSettleDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.ValueChanged += new System.EventHandler(this.dptFirstSettleDate_ValueChanged);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnReset);
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 531);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(649, 40);
            this.pnlBtn.TabIndex = 2;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.Setting;
            this.btnSetting.Location = new System.Drawing.Point(424, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 31;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Normal;
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(448, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 30);
            this.btnReset.TabIndex = 30;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Highlight;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(543, 6);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(90, 30);
            this.btnConfirm.TabIndex = 29;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.ValidateGroup = "ConfirmGroup";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // pnlFee
            // 
            this.pnlFee.Controls.Add(this.oSeparateLabel4);
            this.pnlFee.Controls.Add(this.nudTotalFee);
            this.pnlFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFee.Location = new System.Drawing.Point(0, 492);
            this.pnlFee.Name = "pnlFee";
            this.pnlFee.Size = new System.Drawing.Size(649, 39);
            this.pnlFee.TabIndex = 145;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel4.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.Size = new System.Drawing.Size(649, 1);
            this.oSeparateLabel4.TabIndex = 139;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Font = new System.Drawing.Font("", 10F);
            this.nudTotalFee.LabelText = "总费用：";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.LabelWidth = 85;
            this.nudTotalFee.Location = new System.Drawing.Point(13, 5);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericEditorUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(300, 28);
            this.nudTotalFee.TabIndex = 28;
            this.nudTotalFee.ThousandsSeparator = true;
            this.nudTotalFee.UsableRange = O.BizControl.BaseControl.OUsableRange.Bank;
            this.nudTotalFee.ValueChanged += new System.EventHandler(this.nudTotalFee_ValueChanged);
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 257);
            this.oSeparateLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Size = new System.Drawing.Size(649, 1);
            this.oSeparateLabel3.TabIndex = 146;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // OutRightRepoConfirmPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFee);
            this.Controls.Add(this.panlSettle);
            this.Controls.Add(this.oSeparateLabel3);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "OutRightRepoConfirmPanel";
            this.Size = new System.Drawing.Size(649, 571);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.panlSettle.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.BizControl.BaseControl.OPanel panlSettle;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private ComboFund cmbFund;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstEntrustDirection;
        private OComboAsset cmbAsset;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstClearSpeed;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudDays;
        private ComboStockHorizontal InsStock;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoRate;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalAmount;
        private O.BizControl.BaseControl.OLabel lblTotalAmountChinese;
        private O.BizControl.BaseControl.OLabelNumericEditor nudHalfwayInterest;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudInsAmount;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFirstNetPrice;
        private O.BizControl.BaseControl.OLabelDateTimePicker dptFirstSettleDate;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OLabelNumericEditor nudFirstSettleBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFirstYield;
        private O.BizControl.BaseControl.OLabelNumericEditor nudExpireSettleBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudExpireYield;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudExpireNetPrice;
        private O.BizControl.BaseControl.OLabelDateTimePicker dptExpireSettleDate;
        private O.BizControl.BaseControl.OPanel pnlFee;
        private O.BizControl.BaseControl.OLabelNumericEditor nudTotalFee;
        private O.BizControl.BaseControl.OFlatButton btnReset;
        private O.BizControl.BaseControl.OFlatButton btnConfirm;
        private O.BizControl.BaseControl.OLabelNumericEditor nudExpireTotalInterest;
        private O.BizControl.BaseControl.OLabelNumericEditor nudFirstTotalInterest;
        private ComboDictionary cmbExpireSettleType;
        private ComboDictionary cmbFirstSettleType;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel4;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine2;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel5;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudExpireFullPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFirstFullPrice;
        private O.BizControl.BaseControl.OLabelTextBox txtOutDealNo;
        private O.BizControl.BaseControl.OLabelTextBox txtRemark;
        private O.BizControl.BaseControl.OButton btnSetting;
    }
}
