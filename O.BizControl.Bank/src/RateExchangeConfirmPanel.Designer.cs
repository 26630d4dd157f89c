using O.BizControl.Bank.Properties;

namespace O.BizControl.Bank
{
    partial class RateExchangeConfirmPanel
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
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
            this.nudPrincipalBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cbdPayDateType = new ComboDictionary();
            this.rbtlstEntrustDirection = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.cbdLimitTime = new ComboDictionary();
            this.cbdPayDayType = new ComboDictionary();
            this.dtpFirstRateDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpEndDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpBeginDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.cboInsAsset = new OComboAsset();
            this.cboInsFund = new ComboFund();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtOutDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.lnumFixRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.btnEsc = new O.BizControl.BaseControl.OFlatButtonH30();
            this.PnlFloat = new O.BizControl.BaseControl.OPanel();
            this.lbnumRateDiff = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lbsFloatRate = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.cbdRateType = new ComboDictionary();
            this.cbdCalMethod = new ComboDictionary();
            this.dtpFloatFirstRateDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdRatePeriod = new ComboDictionary();
            this.cbdPayPeriodFloat = new ComboDictionary();
            this.dtpFisrtPayDateFloat = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdDayTypeFloat = new ComboDictionary();
            this.pnlFix = new O.BizControl.BaseControl.OPanel();
            this.lbsFixRate = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.dtpFisrtPayDateFix = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdPayPeriodFix = new ComboDictionary();
            this.cbdDayTypeFix = new ComboDictionary();
            this.pnlFee = new O.BizControl.BaseControl.OPanel();
            this.txtInsRemark = new O.BizControl.BaseControl.OLabelTextBox();
            this.cboTradeRemark = new ComboRemark();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.PnlFloat.SuspendLayout();
            this.pnlFix.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.nudPrincipalBalance);
            this.pnlMain.Controls.Add(this.cbdPayDateType);
            this.pnlMain.Controls.Add(this.rbtlstEntrustDirection);
            this.pnlMain.Controls.Add(this.cbdLimitTime);
            this.pnlMain.Controls.Add(this.cbdPayDayType);
            this.pnlMain.Controls.Add(this.dtpFirstRateDate);
            this.pnlMain.Controls.Add(this.dtpEndDate);
            this.pnlMain.Controls.Add(this.dtpBeginDate);
            this.pnlMain.Controls.Add(this.btnLinkMan);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.cboInsAsset);
            this.pnlMain.Controls.Add(this.cboInsFund);
            this.pnlMain.Controls.Add(this.pbOrder);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(700, 206);
            this.pnlMain.TabIndex = 0;
            // 
            // nudPrincipalBalance
            // 
            this.nudPrincipalBalance.Enabled = false;
            this.nudPrincipalBalance.Font = new System.Drawing.Font("", 10F);
            this.nudPrincipalBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrincipalBalance.LabelText = "名义本金(万)：";
            this.nudPrincipalBalance.LabelUnitWidth = 35;
            this.nudPrincipalBalance.Location = new System.Drawing.Point(34, 142);
            this.nudPrincipalBalance.MaxAllow = true;
            this.nudPrincipalBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPrincipalBalance.Name = "nudPrincipalBalance";
            this.nudPrincipalBalance.NumericUpDownUnit = Resources.RMBWanYuan;
            this.nudPrincipalBalance.Required = true;
            this.nudPrincipalBalance.Size = new System.Drawing.Size(295, 28);
            this.nudPrincipalBalance.TabIndex = 5;
            this.nudPrincipalBalance.ThousandsSeparator = true;
            this.nudPrincipalBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudPrincipalBalance_HSValidating);
            // 
            // cbdPayDateType
            // 
            this.cbdPayDateType.DictionaryNo = 60610;
            this.cbdPayDateType.Enabled = false;
            this.cbdPayDateType.EnableLockMode = true;
            this.cbdPayDateType.Font = new System.Drawing.Font("", 10F);
            this.cbdPayDateType.LabelText = "支付日调整：";
            this.cbdPayDateType.LabelWidth = 80;
            this.cbdPayDateType.Location = new System.Drawing.Point(375, 142);
            this.cbdPayDateType.Name = "cbdPayDateType";
            this.cbdPayDateType.Required = true;
            this.cbdPayDateType.Size = new System.Drawing.Size(305, 28);
            this.cbdPayDateType.TabIndex = 11;
            // 
            // rbtlstEntrustDirection
            // 
            this.rbtlstEntrustDirection.ColumnWidth = 100;
            this.rbtlstEntrustDirection.Enabled = false;
            this.rbtlstEntrustDirection.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstEntrustDirection.LabelName = "交易方向：";
            this.rbtlstEntrustDirection.Location = new System.Drawing.Point(37, 110);
            this.rbtlstEntrustDirection.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstEntrustDirection.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstEntrustDirection.Name = "rbtlstEntrustDirection";
            this.rbtlstEntrustDirection.RadioButtonName1 = "付";
            this.rbtlstEntrustDirection.RadioButtonName2 = "收";
            this.rbtlstEntrustDirection.Size = new System.Drawing.Size(292, 28);
            this.rbtlstEntrustDirection.TabIndex = 4;
            this.rbtlstEntrustDirection.UsableRange = O.BizControl.BaseControl.OUsableRange.First;
            this.rbtlstEntrustDirection.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstEntrustDirection_SelectValueChanged);
            // 
            // cbdLimitTime
            // 
            this.cbdLimitTime.DictionaryNo = 60116;
            this.cbdLimitTime.Enabled = false;
            this.cbdLimitTime.EnableLockMode = true;
            this.cbdLimitTime.Font = new System.Drawing.Font("", 10F);
            this.cbdLimitTime.LabelText = "起息期限：";
            this.cbdLimitTime.Location = new System.Drawing.Point(34, 174);
            this.cbdLimitTime.Name = "cbdLimitTime";
            this.cbdLimitTime.Size = new System.Drawing.Size(295, 28);
            this.cbdLimitTime.TabIndex = 6;
            // 
            // cbdPayDayType
            // 
            this.cbdPayDayType.DictionaryNo = 60609;
            this.cbdPayDayType.Enabled = false;
            this.cbdPayDayType.EnableLockMode = true;
            this.cbdPayDayType.Font = new System.Drawing.Font("", 10F);
            this.cbdPayDayType.LabelText = "天数计息规则：";
            this.cbdPayDayType.LabelWidth = 95;
            this.cbdPayDayType.Location = new System.Drawing.Point(360, 110);
            this.cbdPayDayType.Name = "cbdPayDayType";
            this.cbdPayDayType.Size = new System.Drawing.Size(320, 28);
            this.cbdPayDayType.TabIndex = 10;
            // 
            // dtpFirstRateDate
            // 
            this.dtpFirstRateDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstRateDate.CustomFormat = "yyyy/MM/dd";
            this.dtpFirstRateDate.Enabled = false;
            this.dtpFirstRateDate.Font = new System.Drawing.Font("", 10F);
            this.dtpFirstRateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstRateDate.LabelText = "收息起始日：";
            this.dtpFirstRateDate.LabelWidth = 80;
            this.dtpFirstRateDate.Location = new System.Drawing.Point(375, 78);
            this.dtpFirstRateDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFirstRateDate.Name = "dtpFirstRateDate";
            this.dtpFirstRateDate.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpFirstRateDate.Radius = 2;
            this.dtpFirstRateDate.Size = new System.Drawing.Size(305, 28);
            this.dtpFirstRateDate.TabIndex = 9;
            this.dtpFirstRateDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFirstRateDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.CustomFormat = "yyyy/MM/dd";
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Font = new System.Drawing.Font("", 10F);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.LabelText = "截止日：";
            this.dtpEndDate.Location = new System.Drawing.Point(385, 46);
            this.dtpEndDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpEndDate.Radius = 2;
            this.dtpEndDate.Size = new System.Drawing.Size(295, 28);
            this.dtpEndDate.TabIndex = 8;
            this.dtpEndDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpEndDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.AllowEmpty = false;
            this.dtpBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpBeginDate.CustomFormat = "yyyy/MM/dd";
            this.dtpBeginDate.Font = new System.Drawing.Font("", 10F);
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.LabelText = "起始日：";
            this.dtpBeginDate.Location = new System.Drawing.Point(385, 14);
            this.dtpBeginDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpBeginDate.Radius = 2;
            this.dtpBeginDate.Size = new System.Drawing.Size(295, 28);
            this.dtpBeginDate.TabIndex = 7;
            this.dtpBeginDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpBeginDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpBeginDate.ValueChanged += new System.EventHandler(this.dtpBeginDate_ValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Link;
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(265, 78);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(64, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.ErrorMessage = "";
            this.oTradeRival.Font = new System.Drawing.Font("", 10F);
            this.oTradeRival.InsertNullItem = true;
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "CodeLNameCLN";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手：";
            this.oTradeRival.Location = new System.Drawing.Point(34, 78);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(228, 28);
            this.oTradeRival.TabIndex = 2;
            this.btnConfirm.SetValidateFailText(this.oTradeRival, "");
            this.btnConfirm.SetValidateGroup(this.oTradeRival, "");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // cboInsAsset
            // 
            this.cboInsAsset.AllowEmpty = false;
            this.cboInsAsset.AssetLabelText = "资产账户：";
            this.cboInsAsset.ComboFund = null;
            this.cboInsAsset.ComboLabelText = "组合：";
            this.cboInsAsset.Enabled = false;
            this.cboInsAsset.EnableLockMode = true;
            this.cboInsAsset.Font = new System.Drawing.Font("", 10F);
            this.cboInsAsset.FundID = null;
            this.cboInsAsset.Location = new System.Drawing.Point(34, 46);
            this.cboInsAsset.MarketLimit = "";
            this.cboInsAsset.Name = "cboInsAsset";
            this.cboInsAsset.NeedCheckCreditFlag = false;
            this.cboInsAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsAsset.Size = new System.Drawing.Size(295, 28);
            this.cboInsAsset.TabIndex = 1;
            // 
            // cboInsFund
            // 
            this.cboInsFund.AllowEmpty = false;
            this.cboInsFund.CompanyID = null;
            this.cboInsFund.Enabled = false;
            this.cboInsFund.EnableLockMode = true;
            this.cboInsFund.ErrorMessage = "";
            this.cboInsFund.Font = new System.Drawing.Font("", 10F);
            this.cboInsFund.LabelText = "基金：";
            this.cboInsFund.Location = new System.Drawing.Point(34, 14);
            this.cboInsFund.MarketLimit = "";
            this.cboInsFund.Name = "cboInsFund";
            this.cboInsFund.NeedCheckCreditFlag = false;
            this.cboInsFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsFund.Size = new System.Drawing.Size(295, 28);
            this.cboInsFund.TabIndex = 0;
            this.cboInsFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsFund_ValueChanged);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 124;
            this.pbOrder.TabStop = false;
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlBtn.Controls.Add(this.btnConfirm);
            this.pnlBtn.Controls.Add(this.btnEsc);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 495);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(700, 35);
            this.pnlBtn.TabIndex = 1;
            // 
            // btnConfirm
            // 
            this.btnConfirm.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Confirm;
            this.btnConfirm.EnabledValidate = true;
            this.btnConfirm.Font = new System.Drawing.Font("", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(604, 2);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(76, 30);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.ValidateGroup = "";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtOutDealNo
            // 
            this.txtOutDealNo.CustomErrorMessage = "";
            this.txtOutDealNo.CustomRegExp = "";
            this.txtOutDealNo.ErrorMessage = "";
            this.txtOutDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtOutDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtOutDealNo.LabelText = "成交编号：";
            this.txtOutDealNo.LabelWidth = 95;
            this.txtOutDealNo.Location = new System.Drawing.Point(8, 43);
            this.txtOutDealNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutDealNo.Name = "txtOutDealNo";
            this.txtOutDealNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.txtOutDealNo.Size = new System.Drawing.Size(320, 28);
            this.txtOutDealNo.TabIndex = 1;
            this.btnConfirm.SetValidateFailText(this.txtOutDealNo, "");
            this.btnConfirm.SetValidateGroup(this.txtOutDealNo, "");
            this.txtOutDealNo.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtOutDealNo_HSValidating);
            // 
            // lnumFixRate
            // 
            this.lnumFixRate.DecimalPlaces = 4;
            this.lnumFixRate.Font = new System.Drawing.Font("", 10F);
            this.lnumFixRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.lnumFixRate.LabelText = "固定利率(%)：";
            this.lnumFixRate.LabelUnitWidth = 24;
            this.lnumFixRate.Location = new System.Drawing.Point(33, 12);
            this.lnumFixRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.lnumFixRate.Name = "lnumFixRate";
            this.lnumFixRate.NumericUpDownUnit = "%";
            this.lnumFixRate.Size = new System.Drawing.Size(295, 28);
            this.lnumFixRate.TabIndex = 1;
            this.btnConfirm.SetValidateGroup(this.lnumFixRate, "");
            this.lnumFixRate.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.lnumFixRate_HSValidating);
            this.lnumFixRate.Leave += new System.EventHandler(this.lnumFixRate_Leave);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEsc.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Cancel;
            this.btnEsc.Font = new System.Drawing.Font("", 10F);
            this.btnEsc.Location = new System.Drawing.Point(522, 2);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new System.Drawing.Size(76, 30);
            this.btnEsc.TabIndex = 1;
            this.btnEsc.Text = "取消";
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // PnlFloat
            // 
            this.PnlFloat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PnlFloat.Controls.Add(this.lbnumRateDiff);
            this.PnlFloat.Controls.Add(this.lbsFloatRate);
            this.PnlFloat.Controls.Add(this.cbdRateType);
            this.PnlFloat.Controls.Add(this.cbdCalMethod);
            this.PnlFloat.Controls.Add(this.dtpFloatFirstRateDate);
            this.PnlFloat.Controls.Add(this.cbdRatePeriod);
            this.PnlFloat.Controls.Add(this.cbdPayPeriodFloat);
            this.PnlFloat.Controls.Add(this.dtpFisrtPayDateFloat);
            this.PnlFloat.Controls.Add(this.cbdDayTypeFloat);
            this.PnlFloat.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlFloat.Location = new System.Drawing.Point(0, 206);
            this.PnlFloat.Name = "PnlFloat";
            this.PnlFloat.Size = new System.Drawing.Size(700, 141);
            this.PnlFloat.TabIndex = 2;
            // 
            // lbnumRateDiff
            // 
            this.lbnumRateDiff.DataRangeType = HSUCF.Controls.NumericRangeType.All;
            this.lbnumRateDiff.Font = new System.Drawing.Font("", 10F);
            this.lbnumRateDiff.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lbnumRateDiff.LabelText = "收付息差值(BP)：";
            this.lbnumRateDiff.LabelUnitWidth = 35;
            this.lbnumRateDiff.Location = new System.Drawing.Point(34, 46);
            this.lbnumRateDiff.MaxAllow = true;
            this.lbnumRateDiff.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.lbnumRateDiff.Name = "lbnumRateDiff";
            this.lbnumRateDiff.NumericUpDownUnit = "";
            this.lbnumRateDiff.Size = new System.Drawing.Size(295, 28);
            this.lbnumRateDiff.TabIndex = 1;
            this.lbnumRateDiff.ThousandsSeparator = true;
            this.lbnumRateDiff.Leave += new System.EventHandler(this.lbnumRateDiff_Leave);
            this.lbnumRateDiff.EnableEnterSubtract = true;
            // 
            // lbsFloatRate
            // 
            this.lbsFloatRate.Font = new System.Drawing.Font("", 9F);
            this.lbsFloatRate.IsLineVisible = true;
            this.lbsFloatRate.LabelInterval = 0;
            this.lbsFloatRate.LabelText = "浮动利率";
            this.lbsFloatRate.LineInterval = 0;
            this.lbsFloatRate.LineLabelInterval = 0;
            this.lbsFloatRate.LineSize = new System.Drawing.Size(1, 5);
            this.lbsFloatRate.LineStyle = O.BizControl.BaseControl.LineType.Solid;
            this.lbsFloatRate.Location = new System.Drawing.Point(22, 0);
            this.lbsFloatRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbsFloatRate.MaximumSize = new System.Drawing.Size(1300, 14);
            this.lbsFloatRate.MinimumSize = new System.Drawing.Size(100, 14);
            this.lbsFloatRate.Name = "lbsFloatRate";
            this.lbsFloatRate.Size = new System.Drawing.Size(625, 14);
            this.lbsFloatRate.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.lbsFloatRate.TabIndex = 145;
            this.lbsFloatRate.TabStop = false;
            // 
            // cbdRateType
            // 
            this.cbdRateType.DictionaryNo = 40403;
            this.cbdRateType.Enabled = false;
            this.cbdRateType.EnableLockMode = true;
            this.cbdRateType.Font = new System.Drawing.Font("", 10F);
            this.cbdRateType.LabelText = "浮动利率类型：";
            this.cbdRateType.Location = new System.Drawing.Point(34, 14);
            this.cbdRateType.Name = "cbdRateType";
            this.cbdRateType.Size = new System.Drawing.Size(295, 28);
            this.cbdRateType.TabIndex = 0;
            // 
            // cbdCalMethod
            // 
            this.cbdCalMethod.DictionaryNo = 60068;
            this.cbdCalMethod.Enabled = false;
            this.cbdCalMethod.EnableLockMode = true;
            this.cbdCalMethod.Font = new System.Drawing.Font("", 10F);
            this.cbdCalMethod.LabelText = "浮动利率计算方式：";
            this.cbdCalMethod.Location = new System.Drawing.Point(385, 14);
            this.cbdCalMethod.Name = "cbdCalMethod";
            this.cbdCalMethod.Size = new System.Drawing.Size(295, 28);
            this.cbdCalMethod.TabIndex = 4;
            // 
            // dtpFloatFirstRateDate
            // 
            this.dtpFloatFirstRateDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpFloatFirstRateDate.CustomFormat = "yyyy/MM/dd";
            this.dtpFloatFirstRateDate.Enabled = false;
            this.dtpFloatFirstRateDate.Font = new System.Drawing.Font("", 10F);
            this.dtpFloatFirstRateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFloatFirstRateDate.LabelText = "浮动利率确定日：";
            this.dtpFloatFirstRateDate.LabelWidth = 120;
            this.dtpFloatFirstRateDate.Location = new System.Drawing.Point(335, 110);
            this.dtpFloatFirstRateDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFloatFirstRateDate.Name = "dtpFloatFirstRateDate";
            this.dtpFloatFirstRateDate.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpFloatFirstRateDate.Radius = 2;
            this.dtpFloatFirstRateDate.Size = new System.Drawing.Size(345, 28);
            this.dtpFloatFirstRateDate.TabIndex = 7;
            this.dtpFloatFirstRateDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFloatFirstRateDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdRatePeriod
            // 
            this.cbdRatePeriod.DictionaryNo = 60114;
            this.cbdRatePeriod.Enabled = false;
            this.cbdRatePeriod.EnableLockMode = true;
            this.cbdRatePeriod.Font = new System.Drawing.Font("", 10F);
            this.cbdRatePeriod.LabelText = "利率重置频率：";
            this.cbdRatePeriod.Location = new System.Drawing.Point(34, 110);
            this.cbdRatePeriod.Name = "cbdRatePeriod";
            this.cbdRatePeriod.Size = new System.Drawing.Size(295, 28);
            this.cbdRatePeriod.TabIndex = 3;
            // 
            // cbdPayPeriodFloat
            // 
            this.cbdPayPeriodFloat.DictionaryNo = 60067;
            this.cbdPayPeriodFloat.Enabled = false;
            this.cbdPayPeriodFloat.EnableLockMode = true;
            this.cbdPayPeriodFloat.Font = new System.Drawing.Font("", 10F);
            this.cbdPayPeriodFloat.LabelText = "收息频率：";
            this.cbdPayPeriodFloat.Location = new System.Drawing.Point(34, 78);
            this.cbdPayPeriodFloat.Name = "cbdPayPeriodFloat";
            this.cbdPayPeriodFloat.Size = new System.Drawing.Size(295, 28);
            this.cbdPayPeriodFloat.TabIndex = 2;
            // 
            // dtpFisrtPayDateFloat
            // 
            this.dtpFisrtPayDateFloat.BackColor = System.Drawing.Color.Transparent;
            this.dtpFisrtPayDateFloat.CustomFormat = "yyyy/MM/dd";
            this.dtpFisrtPayDateFloat.Enabled = false;
            this.dtpFisrtPayDateFloat.Font = new System.Drawing.Font("", 10F);
            this.dtpFisrtPayDateFloat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisrtPayDateFloat.LabelText = "首次支付日期：";
            this.dtpFisrtPayDateFloat.LabelWidth = 120;
            this.dtpFisrtPayDateFloat.Location = new System.Drawing.Point(335, 78);
            this.dtpFisrtPayDateFloat.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFisrtPayDateFloat.Name = "dtpFisrtPayDateFloat";
            this.dtpFisrtPayDateFloat.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpFisrtPayDateFloat.Radius = 2;
            this.dtpFisrtPayDateFloat.Size = new System.Drawing.Size(345, 28);
            this.dtpFisrtPayDateFloat.TabIndex = 6;
            this.dtpFisrtPayDateFloat.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFisrtPayDateFloat.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdDayTypeFloat
            // 
            this.cbdDayTypeFloat.DictionaryNo = 40362;
            this.cbdDayTypeFloat.Enabled = false;
            this.cbdDayTypeFloat.EnableLockMode = true;
            this.cbdDayTypeFloat.Font = new System.Drawing.Font("", 10F);
            this.cbdDayTypeFloat.LabelText = "浮动利率基准：";
            this.cbdDayTypeFloat.Location = new System.Drawing.Point(385, 46);
            this.cbdDayTypeFloat.Name = "cbdDayTypeFloat";
            this.cbdDayTypeFloat.Size = new System.Drawing.Size(295, 28);
            this.cbdDayTypeFloat.TabIndex = 5;
            // 
            // pnlFix
            // 
            this.pnlFix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlFix.Controls.Add(this.lnumFixRate);
            this.pnlFix.Controls.Add(this.lbsFixRate);
            this.pnlFix.Controls.Add(this.dtpFisrtPayDateFix);
            this.pnlFix.Controls.Add(this.cbdPayPeriodFix);
            this.pnlFix.Controls.Add(this.cbdDayTypeFix);
            this.pnlFix.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFix.Location = new System.Drawing.Point(0, 347);
            this.pnlFix.Name = "pnlFix";
            this.pnlFix.Size = new System.Drawing.Size(700, 75);
            this.pnlFix.TabIndex = 3;
            // 
            // lbsFixRate
            // 
            this.lbsFixRate.Font = new System.Drawing.Font("", 9F);
            this.lbsFixRate.IsLineVisible = true;
            this.lbsFixRate.LabelInterval = 0;
            this.lbsFixRate.LabelText = "固定利率";
            this.lbsFixRate.LineInterval = 0;
            this.lbsFixRate.LineLabelInterval = 0;
            this.lbsFixRate.LineSize = new System.Drawing.Size(1, 5);
            this.lbsFixRate.LineStyle = O.BizControl.BaseControl.LineType.Solid;
            this.lbsFixRate.Location = new System.Drawing.Point(22, -2);
            this.lbsFixRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbsFixRate.MaximumSize = new System.Drawing.Size(1300, 14);
            this.lbsFixRate.MinimumSize = new System.Drawing.Size(100, 14);
            this.lbsFixRate.Name = "lbsFixRate";
            this.lbsFixRate.Size = new System.Drawing.Size(625, 14);
            this.lbsFixRate.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.lbsFixRate.TabIndex = 150;
            this.lbsFixRate.TabStop = false;
            // 
            // dtpFisrtPayDateFix
            // 
            this.dtpFisrtPayDateFix.BackColor = System.Drawing.Color.Transparent;
            this.dtpFisrtPayDateFix.CustomFormat = "yyyy/MM/dd";
            this.dtpFisrtPayDateFix.Enabled = false;
            this.dtpFisrtPayDateFix.Font = new System.Drawing.Font("", 10F);
            this.dtpFisrtPayDateFix.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisrtPayDateFix.LabelText = "首次支付日期：";
            this.dtpFisrtPayDateFix.LabelWidth = 120;
            this.dtpFisrtPayDateFix.Location = new System.Drawing.Point(335, 44);
            this.dtpFisrtPayDateFix.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFisrtPayDateFix.Name = "dtpFisrtPayDateFix";
            this.dtpFisrtPayDateFix.NullValue = new System.DateTime?(new System.DateTime(2018, 8, 9, 0, 0, 0, 0));
            this.dtpFisrtPayDateFix.Radius = 2;
            this.dtpFisrtPayDateFix.Size = new System.Drawing.Size(345, 28);
            this.dtpFisrtPayDateFix.TabIndex = 4;
            this.dtpFisrtPayDateFix.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFisrtPayDateFix.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdPayPeriodFix
            // 
            this.cbdPayPeriodFix.DictionaryNo = 60067;
            this.cbdPayPeriodFix.Enabled = false;
            this.cbdPayPeriodFix.EnableLockMode = true;
            this.cbdPayPeriodFix.Font = new System.Drawing.Font("", 10F);
            this.cbdPayPeriodFix.LabelText = "收息频率：";
            this.cbdPayPeriodFix.Location = new System.Drawing.Point(34, 44);
            this.cbdPayPeriodFix.Name = "cbdPayPeriodFix";
            this.cbdPayPeriodFix.Size = new System.Drawing.Size(295, 28);
            this.cbdPayPeriodFix.TabIndex = 2;
            // 
            // cbdDayTypeFix
            // 
            this.cbdDayTypeFix.DictionaryNo = 40362;
            this.cbdDayTypeFix.Enabled = false;
            this.cbdDayTypeFix.EnableLockMode = true;
            this.cbdDayTypeFix.Font = new System.Drawing.Font("", 10F);
            this.cbdDayTypeFix.LabelText = "固定利率基准：";
            this.cbdDayTypeFix.Location = new System.Drawing.Point(385, 12);
            this.cbdDayTypeFix.Name = "cbdDayTypeFix";
            this.cbdDayTypeFix.Size = new System.Drawing.Size(295, 28);
            this.cbdDayTypeFix.TabIndex = 3;
            // 
            // pnlFee
            // 
            this.pnlFee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlFee.Controls.Add(this.txtInsRemark);
            this.pnlFee.Controls.Add(this.cboTradeRemark);
            this.pnlFee.Controls.Add(this.txtOutDealNo);
            this.pnlFee.Controls.Add(this.oLabelSeparatorLine1);
            this.pnlFee.Controls.Add(this.nudTotalFee);
            this.pnlFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFee.Location = new System.Drawing.Point(0, 422);
            this.pnlFee.Name = "pnlFee";
            this.pnlFee.Size = new System.Drawing.Size(700, 73);
            this.pnlFee.TabIndex = 4;
            // 
            // txtInsRemark
            // 
            this.txtInsRemark.Enabled = false;
            this.txtInsRemark.Font = new System.Drawing.Font("", 10F);
            this.txtInsRemark.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtInsRemark.LabelText = "指令备注：";
            this.txtInsRemark.Location = new System.Drawing.Point(385, 9);
            this.txtInsRemark.Name = "txtInsRemark";
            this.txtInsRemark.Size = new System.Drawing.Size(295, 28);
            this.txtInsRemark.TabIndex = 2;
            // 
            // cboTradeRemark
            // 
            this.cboTradeRemark.EnableLockMode = true;
            this.cboTradeRemark.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboTradeRemark.LabelText = "交易备注：";
            this.cboTradeRemark.Location = new System.Drawing.Point(385, 43);
            this.cboTradeRemark.Name = "cboTradeRemark";
            this.cboTradeRemark.Size = new System.Drawing.Size(295, 28);
            this.cboTradeRemark.TabIndex = 3;
            this.cboTradeRemark.Title = "";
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
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(22, -3);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(625, 14);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 157;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Font = new System.Drawing.Font("", 10F);
            this.nudTotalFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalFee.LabelText = "总费用(元)：";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.Location = new System.Drawing.Point(34, 11);
            this.nudTotalFee.Margin = new System.Windows.Forms.Padding(0);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(295, 28);
            this.nudTotalFee.TabIndex = 0;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // RateExchangeConfirmPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFee);
            this.Controls.Add(this.pnlFix);
            this.Controls.Add(this.PnlFloat);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RateExchangeConfirmPanel";
            this.Size = new System.Drawing.Size(700, 530);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.PnlFloat.ResumeLayout(false);
            this.pnlFix.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private ComboFund cboInsFund;
        private OComboAsset cboInsAsset;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpBeginDate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpEndDate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstRateDate;
        private ComboDictionary cbdPayDayType;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private ComboDictionary cbdLimitTime;
        private O.BizControl.BaseControl.OPanel PnlFloat;
        private O.BizControl.BaseControl.OPanel pnlFix;
        private O.BizControl.BaseControl.OLabelSeparatorLine lbsFloatRate;
        private ComboDictionary cbdRateType;
        private ComboDictionary cbdCalMethod;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFloatFirstRateDate;
        private ComboDictionary cbdRatePeriod;
        private ComboDictionary cbdPayPeriodFloat;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFisrtPayDateFloat;
        private ComboDictionary cbdDayTypeFloat;
        private O.BizControl.BaseControl.OPanel pnlFee;
        private O.BizControl.BaseControl.OLabelSeparatorLine lbsFixRate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFisrtPayDateFix;
        private ComboDictionary cbdPayPeriodFix;
        private ComboDictionary cbdDayTypeFix;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalFee;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstEntrustDirection;
        private ComboDictionary cbdPayDateType;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudPrincipalBalance;
        private O.BizControl.BaseControl.OLabelTextBox txtOutDealNo;
        private ComboRemark cboTradeRemark;
        private O.BizControl.BaseControl.OLabelTextBox txtInsRemark;
        private O.BizControl.BaseControl.OFlatButtonH30 btnConfirm;
        private O.BizControl.BaseControl.OFlatButtonH30 btnEsc;
        private O.BizControl.BaseControl.OLabelNumericUpDown lbnumRateDiff;
        private O.BizControl.BaseControl.OLabelNumericUpDown lnumFixRate;
    }
}
