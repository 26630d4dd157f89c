namespace O.BizControl.Bank
{
	partial class RateExchangeOrderPanel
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.nudPrincipalBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.btnTemplateDel = new O.BizControl.BaseControl.OFlatButton();
            this.btnTemplateSave = new O.BizControl.BaseControl.OFlatButton();
            this.cbxTemplateName = new O.BizControl.BaseControl.OLabelComboBox();
            this.rbtlstEntrustDirection = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.dtpFirstBeginDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdPayDateAdjust = new ComboDictionary();
            this.cbdPayDaysType = new ComboDictionary();
            this.dtpEndDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpBeginDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdPayLimitTime = new ComboDictionary();
            this.cmbFund = new ComboFund();
            this.cmbAsset = new OComboAsset();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.pnlFloat = new O.BizControl.BaseControl.OPanel();
            this.lbnuIrsRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cbdRateType = new ComboDictionary();
            this.cbdCalMethod = new ComboDictionary();
            this.dtpFirstRateDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdRatePeriod = new ComboDictionary();
            this.cbdPayPeriodFloat = new ComboDictionary();
            this.dtpFirstPayDateFloat = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdDayTypeFloat = new ComboDictionary();
            this.lbsFloatRate = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.pnlFix = new O.BizControl.BaseControl.OPanel();
            this.lnumFixRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lbsFixRate = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.dtpFirstPayDateFix = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cbdPayPeriodFix = new ComboDictionary();
            this.cbdDayTypeFix = new ComboDictionary();
            this.pnlbtn = new O.BizControl.BaseControl.OPanel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnIrsReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnIrsOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.pnlFee = new O.BizControl.BaseControl.OPanel();
            this.cbdRemark = new ComboRemark();
            this.dtpTradeDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.prblInsPriority = new O.BizControl.BaseControl.InsPriRadioBtnList();
            this.cboTrader = new ComboTrader();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.pnlFloat.SuspendLayout();
            this.pnlFix.SuspendLayout();
            this.pnlbtn.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.nudPrincipalBalance);
            this.pnlMain.Controls.Add(this.btnTemplateDel);
            this.pnlMain.Controls.Add(this.btnTemplateSave);
            this.pnlMain.Controls.Add(this.cbxTemplateName);
            this.pnlMain.Controls.Add(this.rbtlstEntrustDirection);
            this.pnlMain.Controls.Add(this.btnLinkMan);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.dtpFirstBeginDate);
            this.pnlMain.Controls.Add(this.cbdPayDateAdjust);
            this.pnlMain.Controls.Add(this.cbdPayDaysType);
            this.pnlMain.Controls.Add(this.dtpEndDate);
            this.pnlMain.Controls.Add(this.dtpBeginDate);
            this.pnlMain.Controls.Add(this.cbdPayLimitTime);
            this.pnlMain.Controls.Add(this.cmbFund);
            this.pnlMain.Controls.Add(this.cmbAsset);
            this.pnlMain.Controls.Add(this.pbOrder);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(670, 206);
            this.pnlMain.TabIndex = 1;
            // 
            // nudPrincipalBalance
            // 
            this.nudPrincipalBalance.ErrorMessage = "名义本金不能为空";
            this.nudPrincipalBalance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudPrincipalBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPrincipalBalance.LabelText = "名义本金(万)：";
            this.nudPrincipalBalance.LabelUnitWidth = 35;
            this.nudPrincipalBalance.Location = new System.Drawing.Point(34, 174);
            this.nudPrincipalBalance.Name = "nudPrincipalBalance";
            this.nudPrincipalBalance.NumericUpDownUnit = "万";
            this.nudPrincipalBalance.Size = new System.Drawing.Size(275, 28);
            this.nudPrincipalBalance.TabIndex = 8;
            this.btnIrsOrder.SetValidateFailText(this.nudPrincipalBalance, "名义本金不能为空");
            this.btnIrsOrder.SetValidateGroup(this.nudPrincipalBalance, "ValidationGroup");
            this.nudPrincipalBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudPrincipalBalance_HSValidating);
            // 
            // btnTemplateDel
            // 
            this.btnTemplateDel.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Style2;
            this.btnTemplateDel.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btnTemplateDel.Location = new System.Drawing.Point(270, 141);
            this.btnTemplateDel.Name = "btnTemplateDel";
            this.btnTemplateDel.Size = new System.Drawing.Size(39, 30);
            this.btnTemplateDel.TabIndex = 7;
            this.btnTemplateDel.Text = "删";
            this.btnTemplateDel.Click += new System.EventHandler(this.btnTemplateDel_Click);
            // 
            // btnTemplateSave
            // 
            this.btnTemplateSave.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Style2;
            this.btnTemplateSave.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btnTemplateSave.Location = new System.Drawing.Point(228, 141);
            this.btnTemplateSave.Name = "btnTemplateSave";
            this.btnTemplateSave.Size = new System.Drawing.Size(39, 30);
            this.btnTemplateSave.TabIndex = 6;
            this.btnTemplateSave.Text = "存";
            this.btnTemplateSave.Click += new System.EventHandler(this.btnTemplateSave_Click);
            // 
            // cbxTemplateName
            // 
            this.cbxTemplateName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbxTemplateName.LabelText = "模板：";
            this.cbxTemplateName.Location = new System.Drawing.Point(34, 142);
            this.cbxTemplateName.Name = "cbxTemplateName";
            this.cbxTemplateName.Size = new System.Drawing.Size(191, 28);
            this.cbxTemplateName.TabIndex = 5;
            this.cbxTemplateName.ValueChanged += new System.EventHandler(this.cbxTemplateName_ValueChanged);
            // 
            // rbtlstEntrustDirection
            // 
            this.rbtlstEntrustDirection.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstEntrustDirection.LabelName = "交易方向：";
            this.rbtlstEntrustDirection.Location = new System.Drawing.Point(38, 110);
            this.rbtlstEntrustDirection.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstEntrustDirection.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstEntrustDirection.Name = "rbtlstEntrustDirection";
            this.rbtlstEntrustDirection.RadioButtonName1 = "付";
            this.rbtlstEntrustDirection.RadioButtonName2 = "收";
            this.rbtlstEntrustDirection.Size = new System.Drawing.Size(271, 28);
            this.rbtlstEntrustDirection.TabIndex = 4;
            this.rbtlstEntrustDirection.UsableRange = O.BizControl.BaseControl.OUsableRange.All;
            this.rbtlstEntrustDirection.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstEntrustDirection_SelectValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Style4;
            this.btnLinkMan.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(243, 78);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(66, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = O.BizControl.Bank.Properties.Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.oTradeRival.InsertNullItem = true;
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalId";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手：";
            this.oTradeRival.Location = new System.Drawing.Point(34, 78);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Required = true;
            this.oTradeRival.Size = new System.Drawing.Size(206, 28);
            this.oTradeRival.TabIndex = 2;
            this.btnIrsOrder.SetValidateGroup(this.oTradeRival, "ValidationGroup");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.LockedChanged += new System.EventHandler(this.oTradeRival_LockedChanged);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // dtpFirstBeginDate
            // 
            this.dtpFirstBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstBeginDate.CustomFormat = "yyyy/MM/dd";
            this.dtpFirstBeginDate.Enabled = false;
            this.dtpFirstBeginDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpFirstBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstBeginDate.LabelText = "收息起始日：";
            this.dtpFirstBeginDate.LabelWidth = 80;
            this.dtpFirstBeginDate.Location = new System.Drawing.Point(365, 110);
            this.dtpFirstBeginDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFirstBeginDate.Name = "dtpFirstBeginDate";
            this.dtpFirstBeginDate.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpFirstBeginDate.Radius = 2;
            this.dtpFirstBeginDate.Size = new System.Drawing.Size(286, 28);
            this.dtpFirstBeginDate.TabIndex = 12;
            this.dtpFirstBeginDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFirstBeginDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdPayDateAdjust
            // 
            this.cbdPayDateAdjust.DictionaryNo = 60610;
            this.cbdPayDateAdjust.EnableLockMode = true;
            this.cbdPayDateAdjust.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdPayDateAdjust.LabelText = "支付日调整：";
            this.cbdPayDateAdjust.LabelWidth = 80;
            this.cbdPayDateAdjust.Location = new System.Drawing.Point(365, 174);
            this.cbdPayDateAdjust.Name = "cbdPayDateAdjust";
            this.cbdPayDateAdjust.Required = true;
            this.cbdPayDateAdjust.Size = new System.Drawing.Size(286, 28);
            this.cbdPayDateAdjust.TabIndex = 14;
            this.btnIrsOrder.SetValidateGroup(this.cbdPayDateAdjust, "ValidationGroup");
            this.cbdPayDateAdjust.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cbdPayDateAdjust_ValueChanged);
            // 
            // cbdPayDaysType
            // 
            this.cbdPayDaysType.DictionaryNo = 60609;
            this.cbdPayDaysType.EnableLockMode = true;
            this.cbdPayDaysType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdPayDaysType.LabelText = "天数计息规则：";
            this.cbdPayDaysType.LabelWidth = 95;
            this.cbdPayDaysType.Location = new System.Drawing.Point(350, 142);
            this.cbdPayDaysType.Name = "cbdPayDaysType";
            this.cbdPayDaysType.Required = true;
            this.cbdPayDaysType.Size = new System.Drawing.Size(301, 28);
            this.cbdPayDaysType.TabIndex = 13;
            this.btnIrsOrder.SetValidateGroup(this.cbdPayDaysType, "ValidationGroup");
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.CustomFormat = "yyyy/MM/dd";
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.LabelText = "截止日：";
            this.dtpEndDate.Location = new System.Drawing.Point(375, 78);
            this.dtpEndDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpEndDate.Radius = 2;
            this.dtpEndDate.Size = new System.Drawing.Size(275, 28);
            this.dtpEndDate.TabIndex = 11;
            this.dtpEndDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpEndDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.AllowEmpty = false;
            this.dtpBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpBeginDate.CustomFormat = "yyyy/MM/dd";
            this.dtpBeginDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBeginDate.LabelText = "起始日：";
            this.dtpBeginDate.Location = new System.Drawing.Point(375, 46);
            this.dtpBeginDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpBeginDate.Radius = 2;
            this.dtpBeginDate.Size = new System.Drawing.Size(275, 28);
            this.dtpBeginDate.TabIndex = 10;
            this.dtpBeginDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpBeginDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpBeginDate.ValueChanged += new System.EventHandler(this.dtpBeginDate_ValueChanged);
            // 
            // cbdPayLimitTime
            // 
            this.cbdPayLimitTime.DictionaryNo = 60116;
            this.cbdPayLimitTime.EnableLockMode = true;
            this.cbdPayLimitTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdPayLimitTime.LabelText = "起息期限：";
            this.cbdPayLimitTime.Location = new System.Drawing.Point(375, 14);
            this.cbdPayLimitTime.Name = "cbdPayLimitTime";
            this.cbdPayLimitTime.Required = true;
            this.cbdPayLimitTime.Size = new System.Drawing.Size(275, 28);
            this.cbdPayLimitTime.TabIndex = 9;
            this.cbdPayLimitTime.VisibleKeyName = "BankDictionaryId";
            this.btnIrsOrder.SetValidateGroup(this.cbdPayLimitTime, "ValidationGroup");
            this.cbdPayLimitTime.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cbdPayLimitTime_ValueChanged);
            // 
            // cmbFund
            // 
            this.cmbFund.AllowEmpty = false;
            this.cmbFund.CompanyID = null;
            this.cmbFund.EnableLockMode = true;
            this.cmbFund.ErrorMessage = "基金不能为空";
            this.cmbFund.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbFund.LabelText = "基金：";
            this.cmbFund.Location = new System.Drawing.Point(34, 14);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(15, 10, 3, 3);
            this.cmbFund.MarketLimit = "532|4601|533|4635|4542";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.NeedCheckCreditFlag = false;
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(275, 28);
            this.cmbFund.TabIndex = 0;
            this.btnIrsOrder.SetValidateGroup(this.cmbFund, "ValidationGroup");
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AllowEmpty = false;
            this.cmbAsset.AssetLabelText = "资产账户：";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "组合：";
            this.cmbAsset.EnableLockMode = true;
            this.cmbAsset.ErrorMessage = "资产账户不能为空";
            this.cmbAsset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.Location = new System.Drawing.Point(34, 46);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAsset.MarketLimit = "532|4601|533|4635|4542";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.NeedCheckCreditFlag = false;
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(275, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnIrsOrder.SetValidateGroup(this.cmbAsset, "ValidationGroup");
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.BackGray;
            this.pbOrder.ImageStyle = default(O.Common.Skin.OSkinManager.ImageSetEnum);
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 126;
            this.pbOrder.TabStop = false;
            // 
            // pnlFloat
            // 
            this.pnlFloat.Controls.Add(this.lbnuIrsRate);
            this.pnlFloat.Controls.Add(this.cbdRateType);
            this.pnlFloat.Controls.Add(this.cbdCalMethod);
            this.pnlFloat.Controls.Add(this.dtpFirstRateDate);
            this.pnlFloat.Controls.Add(this.cbdRatePeriod);
            this.pnlFloat.Controls.Add(this.cbdPayPeriodFloat);
            this.pnlFloat.Controls.Add(this.dtpFirstPayDateFloat);
            this.pnlFloat.Controls.Add(this.cbdDayTypeFloat);
            this.pnlFloat.Controls.Add(this.lbsFloatRate);
            this.pnlFloat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFloat.Location = new System.Drawing.Point(0, 206);
            this.pnlFloat.Name = "pnlFloat";
            this.pnlFloat.Size = new System.Drawing.Size(670, 140);
            this.pnlFloat.TabIndex = 6;
            // 
            // lbnuIrsRate
            // 
            this.lbnuIrsRate.DataRangeType = HSUCF.Controls.NumericRangeType.Allow_NegativeStruct;
            this.lbnuIrsRate.EnableEnterSubtract = true;
            this.lbnuIrsRate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbnuIrsRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lbnuIrsRate.LabelText = "收付息差值(BP)：";
            this.lbnuIrsRate.LabelUnitWidth = 35;
            this.lbnuIrsRate.Location = new System.Drawing.Point(34, 45);
            this.lbnuIrsRate.MaxAllow = true;
            this.lbnuIrsRate.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.lbnuIrsRate.Name = "lbnuIrsRate";
            this.lbnuIrsRate.NumericUpDownUnit = "";
            this.lbnuIrsRate.Size = new System.Drawing.Size(275, 28);
            this.lbnuIrsRate.TabIndex = 2;
            this.lbnuIrsRate.ThousandsSeparator = true;
            this.btnIrsOrder.SetValidateGroup(this.lbnuIrsRate, "ValidationGroup");
            // 
            // cbdRateType
            // 
            this.cbdRateType.DictionaryNo = 40403;
            this.cbdRateType.EnableLockMode = true;
            this.cbdRateType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdRateType.LabelText = "浮动利率类型：";
            this.cbdRateType.Location = new System.Drawing.Point(34, 13);
            this.cbdRateType.Name = "cbdRateType";
            this.cbdRateType.Required = true;
            this.cbdRateType.Size = new System.Drawing.Size(275, 28);
            this.cbdRateType.TabIndex = 1;
            this.btnIrsOrder.SetValidateGroup(this.cbdRateType, "ValidationGroup");
            // 
            // cbdCalMethod
            // 
            this.cbdCalMethod.DictionaryNo = 60068;
            this.cbdCalMethod.EnableLockMode = true;
            this.cbdCalMethod.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdCalMethod.LabelText = "浮动利率计算方式：";
            this.cbdCalMethod.Location = new System.Drawing.Point(375, 13);
            this.cbdCalMethod.Name = "cbdCalMethod";
            this.cbdCalMethod.Required = true;
            this.cbdCalMethod.Size = new System.Drawing.Size(275, 28);
            this.cbdCalMethod.TabIndex = 5;
            this.btnIrsOrder.SetValidateGroup(this.cbdCalMethod, "ValidationGroup");
            // 
            // dtpFirstRateDate
            // 
            this.dtpFirstRateDate.AllowEmpty = false;
            this.dtpFirstRateDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstRateDate.CustomFormat = "yyyy/MM/dd";
            this.dtpFirstRateDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpFirstRateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstRateDate.LabelText = "浮动利率确定日：";
            this.dtpFirstRateDate.LabelWidth = 120;
            this.dtpFirstRateDate.Location = new System.Drawing.Point(324, 109);
            this.dtpFirstRateDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFirstRateDate.Name = "dtpFirstRateDate";
            this.dtpFirstRateDate.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpFirstRateDate.Radius = 2;
            this.dtpFirstRateDate.Size = new System.Drawing.Size(327, 28);
            this.dtpFirstRateDate.TabIndex = 8;
            this.dtpFirstRateDate.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFirstRateDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdRatePeriod
            // 
            this.cbdRatePeriod.DictionaryNo = 60114;
            this.cbdRatePeriod.EnableLockMode = true;
            this.cbdRatePeriod.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdRatePeriod.LabelText = "利率重置频率：";
            this.cbdRatePeriod.Location = new System.Drawing.Point(34, 109);
            this.cbdRatePeriod.Name = "cbdRatePeriod";
            this.cbdRatePeriod.Required = true;
            this.cbdRatePeriod.Size = new System.Drawing.Size(275, 28);
            this.cbdRatePeriod.TabIndex = 4;
            this.btnIrsOrder.SetValidateGroup(this.cbdRatePeriod, "ValidationGroup");
            this.cbdRatePeriod.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cbdRatePeriod_HSValidating);
            // 
            // cbdPayPeriodFloat
            // 
            this.cbdPayPeriodFloat.DictionaryNo = 60067;
            this.cbdPayPeriodFloat.EnableLockMode = true;
            this.cbdPayPeriodFloat.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdPayPeriodFloat.LabelText = "收息频率：";
            this.cbdPayPeriodFloat.Location = new System.Drawing.Point(34, 77);
            this.cbdPayPeriodFloat.Name = "cbdPayPeriodFloat";
            this.cbdPayPeriodFloat.Required = true;
            this.cbdPayPeriodFloat.Size = new System.Drawing.Size(275, 28);
            this.cbdPayPeriodFloat.TabIndex = 3;
            this.btnIrsOrder.SetValidateGroup(this.cbdPayPeriodFloat, "ValidationGroup");
            this.cbdPayPeriodFloat.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cbdPayPeriodFloat_ValueChanged);
            this.cbdPayPeriodFloat.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cbdPayPeriodFloat_HSValidating);
            // 
            // dtpFirstPayDateFloat
            // 
            this.dtpFirstPayDateFloat.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstPayDateFloat.CustomFormat = "yyyy/MM/dd";
            this.dtpFirstPayDateFloat.Enabled = false;
            this.dtpFirstPayDateFloat.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpFirstPayDateFloat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstPayDateFloat.LabelText = "首次支付日期：";
            this.dtpFirstPayDateFloat.LabelWidth = 120;
            this.dtpFirstPayDateFloat.Location = new System.Drawing.Point(324, 77);
            this.dtpFirstPayDateFloat.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFirstPayDateFloat.Name = "dtpFirstPayDateFloat";
            this.dtpFirstPayDateFloat.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpFirstPayDateFloat.Radius = 2;
            this.dtpFirstPayDateFloat.Size = new System.Drawing.Size(327, 28);
            this.dtpFirstPayDateFloat.TabIndex = 7;
            this.dtpFirstPayDateFloat.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFirstPayDateFloat.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdDayTypeFloat
            // 
            this.cbdDayTypeFloat.DictionaryNo = 40362;
            this.cbdDayTypeFloat.EnableLockMode = true;
            this.cbdDayTypeFloat.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdDayTypeFloat.LabelText = "浮动利率基准：";
            this.cbdDayTypeFloat.Location = new System.Drawing.Point(375, 45);
            this.cbdDayTypeFloat.Name = "cbdDayTypeFloat";
            this.cbdDayTypeFloat.Required = true;
            this.cbdDayTypeFloat.Size = new System.Drawing.Size(275, 28);
            this.cbdDayTypeFloat.TabIndex = 6;
            this.btnIrsOrder.SetValidateGroup(this.cbdDayTypeFloat, "ValidationGroup");
            // 
            // lbsFloatRate
            // 
            this.lbsFloatRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbsFloatRate.IsLineVisible = true;
            this.lbsFloatRate.LabelInterval = 0;
            this.lbsFloatRate.LabelText = "浮动利率";
            this.lbsFloatRate.LineInterval = 0;
            this.lbsFloatRate.LineLabelInterval = 0;
            this.lbsFloatRate.LineSize = new System.Drawing.Size(1, 5);
            this.lbsFloatRate.LineStyle = O.BizControl.BaseControl.LineType.DashLine;
            this.lbsFloatRate.Location = new System.Drawing.Point(23, -1);
            this.lbsFloatRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbsFloatRate.MaximumSize = new System.Drawing.Size(1300, 14);
            this.lbsFloatRate.MinimumSize = new System.Drawing.Size(100, 14);
            this.lbsFloatRate.Name = "lbsFloatRate";
            this.lbsFloatRate.Size = new System.Drawing.Size(625, 14);
            this.lbsFloatRate.SkinType = O.BizControl.BaseControl.SkinType.Novice;
            this.lbsFloatRate.TabIndex = 0;
            this.lbsFloatRate.TabStop = false;
            // 
            // pnlFix
            // 
            this.pnlFix.Controls.Add(this.lnumFixRate);
            this.pnlFix.Controls.Add(this.lbsFixRate);
            this.pnlFix.Controls.Add(this.dtpFirstPayDateFix);
            this.pnlFix.Controls.Add(this.cbdPayPeriodFix);
            this.pnlFix.Controls.Add(this.cbdDayTypeFix);
            this.pnlFix.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFix.Location = new System.Drawing.Point(0, 346);
            this.pnlFix.Name = "pnlFix";
            this.pnlFix.Size = new System.Drawing.Size(670, 76);
            this.pnlFix.TabIndex = 7;
            // 
            // lnumFixRate
            // 
            this.lnumFixRate.DecimalPlaces = 4;
            this.lnumFixRate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnumFixRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.lnumFixRate.LabelText = "固定利率(%)：";
            this.lnumFixRate.LabelUnitWidth = 24;
            this.lnumFixRate.Location = new System.Drawing.Point(34, 13);
            this.lnumFixRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.lnumFixRate.Name = "lnumFixRate";
            this.lnumFixRate.NumericUpDownUnit = "%";
            this.lnumFixRate.Size = new System.Drawing.Size(275, 28);
            this.lnumFixRate.TabIndex = 1;
            this.btnIrsOrder.SetValidateGroup(this.lnumFixRate, "ValidationGroup");
            this.lnumFixRate.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.lnumFixRate_HSValidating);
            // 
            // lbsFixRate
            // 
            this.lbsFixRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbsFixRate.IsLineVisible = true;
            this.lbsFixRate.LabelInterval = 0;
            this.lbsFixRate.LabelText = "固定利率";
            this.lbsFixRate.LineInterval = 0;
            this.lbsFixRate.LineLabelInterval = 0;
            this.lbsFixRate.LineSize = new System.Drawing.Size(1, 5);
            this.lbsFixRate.LineStyle = O.BizControl.BaseControl.LineType.DashLine;
            this.lbsFixRate.Location = new System.Drawing.Point(23, -1);
            this.lbsFixRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbsFixRate.MaximumSize = new System.Drawing.Size(1300, 14);
            this.lbsFixRate.MinimumSize = new System.Drawing.Size(100, 14);
            this.lbsFixRate.Name = "lbsFixRate";
            this.lbsFixRate.Size = new System.Drawing.Size(613, 14);
            this.lbsFixRate.SkinType = O.BizControl.BaseControl.SkinType.Novice;
            this.lbsFixRate.TabIndex = 0;
            this.lbsFixRate.TabStop = false;
            // 
            // dtpFirstPayDateFix
            // 
            this.dtpFirstPayDateFix.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstPayDateFix.CustomFormat = "yyyy/MM/dd";
            this.dtpFirstPayDateFix.Enabled = false;
            this.dtpFirstPayDateFix.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpFirstPayDateFix.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstPayDateFix.LabelText = "首次支付日期：";
            this.dtpFirstPayDateFix.LabelWidth = 120;
            this.dtpFirstPayDateFix.Location = new System.Drawing.Point(324, 45);
            this.dtpFirstPayDateFix.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpFirstPayDateFix.Name = "dtpFirstPayDateFix";
            this.dtpFirstPayDateFix.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpFirstPayDateFix.Radius = 2;
            this.dtpFirstPayDateFix.Size = new System.Drawing.Size(327, 28);
            this.dtpFirstPayDateFix.TabIndex = 4;
            this.dtpFirstPayDateFix.Today = new System.DateTime(2018, 6, 5, 16, 41, 12, 481);
            this.dtpFirstPayDateFix.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            // 
            // cbdPayPeriodFix
            // 
            this.cbdPayPeriodFix.DictionaryNo = 60067;
            this.cbdPayPeriodFix.EnableLockMode = true;
            this.cbdPayPeriodFix.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdPayPeriodFix.LabelText = "收息频率：";
            this.cbdPayPeriodFix.Location = new System.Drawing.Point(34, 45);
            this.cbdPayPeriodFix.Name = "cbdPayPeriodFix";
            this.cbdPayPeriodFix.Required = true;
            this.cbdPayPeriodFix.Size = new System.Drawing.Size(275, 28);
            this.cbdPayPeriodFix.TabIndex = 2;
            this.btnIrsOrder.SetValidateGroup(this.cbdPayPeriodFix, "ValidationGroup");
            this.cbdPayPeriodFix.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cbdPayPeriodFix_ValueChanged);
            this.cbdPayPeriodFix.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cbdPayPeriodFix_HSValidating);
            // 
            // cbdDayTypeFix
            // 
            this.cbdDayTypeFix.DictionaryNo = 40362;
            this.cbdDayTypeFix.EnableLockMode = true;
            this.cbdDayTypeFix.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cbdDayTypeFix.LabelText = "固定利率基准：";
            this.cbdDayTypeFix.Location = new System.Drawing.Point(375, 13);
            this.cbdDayTypeFix.Name = "cbdDayTypeFix";
            this.cbdDayTypeFix.Required = true;
            this.cbdDayTypeFix.Size = new System.Drawing.Size(275, 28);
            this.cbdDayTypeFix.TabIndex = 3;
            this.btnIrsOrder.SetValidateGroup(this.cbdDayTypeFix, "ValidationGroup");
            // 
            // pnlbtn
            // 
            this.pnlbtn.Controls.Add(this.btnSetting);
            this.pnlbtn.Controls.Add(this.btnIrsReset);
            this.pnlbtn.Controls.Add(this.btnIrsOrder);
            this.pnlbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbtn.Location = new System.Drawing.Point(0, 525);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(670, 35);
            this.pnlbtn.TabIndex = 9;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.SettingGridMenu;
            this.btnSetting.Location = new System.Drawing.Point(468, 9);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnIrsReset
            // 
            this.btnIrsReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIrsReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Cancle;
            this.btnIrsReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnIrsReset.Location = new System.Drawing.Point(493, 2);
            this.btnIrsReset.Name = "btnIrsReset";
            this.btnIrsReset.Size = new System.Drawing.Size(76, 30);
            this.btnIrsReset.TabIndex = 2;
            this.btnIrsReset.TabStop = false;
            this.btnIrsReset.Text = "重置";
            this.btnIrsReset.Click += new System.EventHandler(this.btnIrsReset_Click);
            // 
            // btnIrsOrder
            // 
            this.btnIrsOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIrsOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.New;
            this.btnIrsOrder.EnabledValidate = true;
            this.btnIrsOrder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnIrsOrder.Location = new System.Drawing.Point(575, 2);
            this.btnIrsOrder.Name = "btnIrsOrder";
            this.btnIrsOrder.Size = new System.Drawing.Size(76, 30);
            this.btnIrsOrder.TabIndex = 3;
            this.btnIrsOrder.Text = "发送";
            this.btnIrsOrder.ValidateGroup = "ValidationGroup";
            this.btnIrsOrder.Click += new System.EventHandler(this.btnIrsOrder_Click);
            // 
            // pnlFee
            // 
            this.pnlFee.Controls.Add(this.cbdRemark);
            this.pnlFee.Controls.Add(this.dtpTradeDate);
            this.pnlFee.Controls.Add(this.prblInsPriority);
            this.pnlFee.Controls.Add(this.cboTrader);
            this.pnlFee.Controls.Add(this.oLabelSeparatorLine1);
            this.pnlFee.Controls.Add(this.nudTotalFee);
            this.pnlFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFee.Location = new System.Drawing.Point(0, 422);
            this.pnlFee.Name = "pnlFee";
            this.pnlFee.Size = new System.Drawing.Size(670, 103);
            this.pnlFee.TabIndex = 8;
            // 
            // cbdRemark
            // 
            this.cbdRemark.EnableLockMode = true;
            this.cbdRemark.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbdRemark.LabelText = "备注：";
            this.cbdRemark.Location = new System.Drawing.Point(375, 11);
            this.cbdRemark.Name = "cbdRemark";
            this.cbdRemark.Size = new System.Drawing.Size(275, 28);
            this.cbdRemark.TabIndex = 4;
            this.cbdRemark.Title = "备注：";
            // 
            // dtpTradeDate
            // 
            this.dtpTradeDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpTradeDate.CustomFormat = "yyyy/MM/dd";
            this.dtpTradeDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpTradeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTradeDate.LabelText = "交易日期：";
            this.dtpTradeDate.Location = new System.Drawing.Point(375, 45);
            this.dtpTradeDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpTradeDate.Name = "dtpTradeDate";
            this.dtpTradeDate.NullValue = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpTradeDate.Radius = 2;
            this.dtpTradeDate.Size = new System.Drawing.Size(275, 28);
            this.dtpTradeDate.TabIndex = 5;
            this.dtpTradeDate.Today = new System.DateTime(2018, 6, 13, 8, 59, 8, 748);
            this.dtpTradeDate.Value = new System.DateTime(2018, 8, 9, 0, 0, 0, 0);
            this.dtpTradeDate.ValueChanged += new System.EventHandler(this.dtpTradeDate_ValueChanged);
            // 
            // prblInsPriority
            // 
            this.prblInsPriority.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.prblInsPriority.Location = new System.Drawing.Point(34, 72);
            this.prblInsPriority.MaximumSize = new System.Drawing.Size(400, 28);
            this.prblInsPriority.MinimumSize = new System.Drawing.Size(180, 28);
            this.prblInsPriority.Name = "prblInsPriority";
            this.prblInsPriority.Padding = new System.Windows.Forms.Padding(1);
            this.prblInsPriority.Size = new System.Drawing.Size(275, 28);
            this.prblInsPriority.TabIndex = 3;
            // 
            // cboTrader
            // 
            this.cboTrader.EnableLockMode = true;
            this.cboTrader.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cboTrader.LabelText = "交易员：";
            this.cboTrader.Location = new System.Drawing.Point(34, 42);
            this.cboTrader.Name = "cboTrader";
            this.cboTrader.Size = new System.Drawing.Size(275, 28);
            this.cboTrader.TabIndex = 2;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = O.BizControl.BaseControl.LineType.DashLine;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(23, -3);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(625, 14);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Novice;
            this.oLabelSeparatorLine1.TabIndex = 0;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.nudTotalFee.Size = new System.Drawing.Size(275, 28);
            this.nudTotalFee.TabIndex = 1;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // RateExchangeOrderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFee);
            this.Controls.Add(this.pnlFix);
            this.Controls.Add(this.pnlFloat);
            this.Controls.Add(this.pnlbtn);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RateExchangeOrderPanel";
            this.Size = new System.Drawing.Size(670, 560);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.pnlFloat.ResumeLayout(false);
            this.pnlFix.ResumeLayout(false);
            this.pnlbtn.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
        private O.BizControl.BaseControl.OPanel pnlMain;
        private ComboFund cmbFund;
        private OComboAsset cmbAsset;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private ComboDictionary cbdPayLimitTime;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpBeginDate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpEndDate;
        private ComboDictionary cbdPayDaysType;
        private ComboDictionary cbdPayDateAdjust;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstBeginDate;
        private O.BizControl.BaseControl.OPanel pnlFloat;
        private O.BizControl.BaseControl.OPanel pnlFix;
        private O.BizControl.BaseControl.OPanel pnlbtn;
        private O.BizControl.BaseControl.OPanel pnlFee;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstEntrustDirection;
        private O.BizControl.BaseControl.OLabelComboBox cbxTemplateName;
        private O.BizControl.BaseControl.OFlatButton btnTemplateSave;
        private O.BizControl.BaseControl.OFlatButton btnTemplateDel;
        private O.BizControl.BaseControl.OLabelSeparatorLine lbsFloatRate;
        private ComboDictionary cbdRateType;
        private ComboDictionary cbdCalMethod;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstRateDate;
        private ComboDictionary cbdRatePeriod;
        private ComboDictionary cbdPayPeriodFloat;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstPayDateFloat;
        private ComboDictionary cbdDayTypeFloat;
        private O.BizControl.BaseControl.OLabelSeparatorLine lbsFixRate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstPayDateFix;
        private ComboDictionary cbdPayPeriodFix;
        private ComboDictionary cbdDayTypeFix;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalFee;
        private O.BizControl.BaseControl.OFlatButtonH30 btnIrsReset;
        private O.BizControl.BaseControl.OFlatButtonH30 btnIrsOrder;
        private ComboTrader cboTrader;
        private O.BizControl.BaseControl.InsPriRadioBtnList prblInsPriority;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpTradeDate;
        private O.BizControl.BaseControl.OButton btnSetting;
        private ComboRemark cbdRemark;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudPrincipalBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown lnumFixRate;
        private O.BizControl.BaseControl.OLabelNumericUpDown lbnuIrsRate;
    }
}
