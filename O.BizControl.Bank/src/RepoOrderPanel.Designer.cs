using HSUCF.Controls;
namespace O.BizControl.Bank
{
    partial class RepoOrderPanel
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
            this.pnlButton = new O.BizControl.BaseControl.OPanel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.nudRepoBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cboTrader = new O.BizControl.Bank.ComboTrader();
            this.nudRepoRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.btnRisk = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.nudDueBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lblInsBalance = new O.BizControl.BaseControl.OLabel();
            this.nudHoldDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.dtpDueSettlement = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cmbFirstSettlement = new O.BizControl.Bank.ComboDictionary();
            this.cmbDueSettlement = new O.BizControl.Bank.ComboDictionary();
            this.cmbRemark = new O.BizControl.Bank.ComboRemark();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.rbtlstClearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.cmbAsset = new O.BizControl.Bank.OComboAsset();
            this.rbtlstEntrustDirection = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.cmbFund = new O.BizControl.Bank.ComboFund();
            this.nudRealRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.dtpFirstSettlement = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlFee = new O.BizControl.BaseControl.OPanel();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.OSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlOrder = new O.BizControl.BaseControl.OPanel();
            this.pnlFee1 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.insPriRBtnList = new O.BizControl.BaseControl.InsPriRadioBtnList();
            this.dtpTradeDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.pnlButton.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.pnlFee1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnSetting);
            this.pnlButton.Controls.Add(this.btnOrder);
            this.pnlButton.Controls.Add(this.btnRisk);
            this.pnlButton.Controls.Add(this.btnReset);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 347);
            this.pnlButton.Margin = new System.Windows.Forms.Padding(7, 9, 7, 9);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(635, 40);
            this.pnlButton.TabIndex = 118;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.SettingButtonStyle;
            this.btnSetting.Location = new System.Drawing.Point(352, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 4;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.EOrder;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOrder.Location = new System.Drawing.Point(542, 6);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.Text = "委托";
            this.btnOrder.ValidateGroup = "ins";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // nudRepoBalance
            // 
            this.nudRepoBalance.DecimalPlaces = 4;
            this.nudRepoBalance.ErrorMessage = "报价不可为空";
            this.nudRepoBalance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudRepoBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudRepoBalance.LabelText = "委托金额：";
            this.nudRepoBalance.LabelUnitWidth = 36;
            this.nudRepoBalance.LabelWidth = 95;
            this.nudRepoBalance.Location = new System.Drawing.Point(15, 241);
            this.nudRepoBalance.Margin = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.nudRepoBalance.MaxAllow = true;
            this.nudRepoBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudRepoBalance.Name = "nudRepoBalance";
            this.nudRepoBalance.NumericUpDownUnit = "万元";
            this.nudRepoBalance.Size = new System.Drawing.Size(292, 28);
            this.nudRepoBalance.TabIndex = 9;
            this.nudRepoBalance.ThousandsSeparator = true;
            this.btnRisk.SetValidateGroup(this.nudRepoBalance, "ins");
            this.btnOrder.SetValidateGroup(this.nudRepoBalance, "ins");
            this.nudRepoBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudRepoBalance_HSValidating);
            this.nudRepoBalance.ValueChanged += new System.EventHandler(this.nudRepoBalance_ValueChanged);
            this.nudRepoBalance.Leave += new System.EventHandler(this.nudRepoBalance_Leave);
            // 
            // cboTrader
            // 
            this.cboTrader.EnableLockMode = true;
            this.cboTrader.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cboTrader.LabelText = "交易员：";
            this.cboTrader.LabelWidth = 95;
            this.cboTrader.Location = new System.Drawing.Point(8, 2);
            this.cboTrader.Margin = new System.Windows.Forms.Padding(3, 2, 15, 2);
            this.cboTrader.Name = "cboTrader";
            this.cboTrader.Size = new System.Drawing.Size(292, 28);
            this.cboTrader.TabIndex = 17;
            this.btnRisk.SetValidateGroup(this.cboTrader, "ins");
            this.btnOrder.SetValidateGroup(this.cboTrader, "ins");
            this.cboTrader.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.cboTrader_HSValidating);
            // 
            // nudRepoRate
            // 
            this.nudRepoRate.DecimalPlaces = 4;
            this.nudRepoRate.ErrorMessage = "报价不可为空";
            this.nudRepoRate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudRepoRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudRepoRate.LabelText = "委托利率：";
            this.nudRepoRate.LabelUnitWidth = 24;
            this.nudRepoRate.LabelWidth = 95;
            this.nudRepoRate.Location = new System.Drawing.Point(15, 208);
            this.nudRepoRate.Margin = new System.Windows.Forms.Padding(15, 3, 0, 3);
            this.nudRepoRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudRepoRate.Name = "nudRepoRate";
            this.nudRepoRate.NumericUpDownUnit = "%";
            this.nudRepoRate.Size = new System.Drawing.Size(194, 28);
            this.nudRepoRate.TabIndex = 7;
            this.btnRisk.SetValidateGroup(this.nudRepoRate, "ins");
            this.btnOrder.SetValidateGroup(this.nudRepoRate, "ins");
            this.nudRepoRate.Value = new decimal(new int[] {
            999999,
            0,
            0,
            262144});
            this.nudRepoRate.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudRepoRate_HSValidating);
            this.nudRepoRate.ValueChanged += new System.EventHandler(this.nudRepoRate_ValueChanged);
            // 
            // nudDays
            // 
            this.nudDays.ErrorMessage = "报价不可为空";
            this.nudDays.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.LabelText = "回购期限：";
            this.nudDays.LabelUnitWidth = 24;
            this.nudDays.LabelWidth = 95;
            this.nudDays.Location = new System.Drawing.Point(15, 109);
            this.nudDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nudDays.MaxAllow = true;
            this.nudDays.Maximum = new decimal(new int[] {
            365,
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
            this.nudDays.Size = new System.Drawing.Size(292, 28);
            this.nudDays.TabIndex = 4;
            this.btnRisk.SetValidateGroup(this.nudDays, "ins");
            this.btnOrder.SetValidateGroup(this.nudDays, "ins");
            this.nudDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDays.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudDays_HSValidating);
            this.nudDays.ValueChanged += new System.EventHandler(this.nudDays_ValueChanged);
            // 
            // btnRisk
            // 
            this.btnRisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRisk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.ERisk;
            this.btnRisk.EnabledValidate = true;
            this.btnRisk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRisk.Location = new System.Drawing.Point(460, 6);
            this.btnRisk.Name = "btnRisk";
            this.btnRisk.Size = new System.Drawing.Size(76, 30);
            this.btnRisk.TabIndex = 1;
            this.btnRisk.TabStop = false;
            this.btnRisk.Text = "风控";
            this.btnRisk.ValidateGroup = "ins";
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.EReset;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.Location = new System.Drawing.Point(378, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 2;
            this.btnReset.TabStop = false;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // nudDueBalance
            // 
            this.nudDueBalance.DecimalPlaces = 2;
            this.nudDueBalance.Enabled = false;
            this.nudDueBalance.ErrorMessage = "到期应还金额不可为空";
            this.nudDueBalance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudDueBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDueBalance.LabelText = "到期应还：";
            this.nudDueBalance.LabelUnitWidth = 24;
            this.nudDueBalance.LabelWidth = 95;
            this.nudDueBalance.Location = new System.Drawing.Point(328, 76);
            this.nudDueBalance.Margin = new System.Windows.Forms.Padding(3, 3, 15, 0);
            this.nudDueBalance.Name = "nudDueBalance";
            this.nudDueBalance.NumericUpDownUnit = "元";
            this.nudDueBalance.Size = new System.Drawing.Size(292, 28);
            this.nudDueBalance.TabIndex = 14;
            this.nudDueBalance.ThousandsSeparator = true;
            this.nudDueBalance.ValueChanged += new System.EventHandler(this.nudDueBalance_ValueChanged);
            // 
            // lblInsBalance
            // 
            this.lblInsBalance.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.BorderColor;
            this.lblInsBalance.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblInsBalance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInsBalance.Location = new System.Drawing.Point(423, 104);
            this.lblInsBalance.Margin = new System.Windows.Forms.Padding(0, 0, 15, 2);
            this.lblInsBalance.Name = "lblInsBalance";
            this.lblInsBalance.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblInsBalance.Size = new System.Drawing.Size(197, 28);
            this.lblInsBalance.TabIndex = 1;
            this.lblInsBalance.Text = "￥0.00";
            this.lblInsBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudHoldDays
            // 
            this.nudHoldDays.Enabled = false;
            this.nudHoldDays.ErrorMessage = "报价不可为空";
            this.nudHoldDays.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudHoldDays.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHoldDays.LabelText = "占款天数：";
            this.nudHoldDays.LabelUnitWidth = 24;
            this.nudHoldDays.LabelWidth = 95;
            this.nudHoldDays.Location = new System.Drawing.Point(328, 136);
            this.nudHoldDays.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.nudHoldDays.MaxAllow = true;
            this.nudHoldDays.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudHoldDays.Name = "nudHoldDays";
            this.nudHoldDays.NumericUpDownUnit = "天";
            this.nudHoldDays.Size = new System.Drawing.Size(292, 28);
            this.nudHoldDays.TabIndex = 15;
            this.nudHoldDays.ValueChanged += new System.EventHandler(this.nudHoldDays_ValueChanged);
            // 
            // dtpDueSettlement
            // 
            this.dtpDueSettlement.AllowEmpty = false;
            this.dtpDueSettlement.BackColor = System.Drawing.Color.Transparent;
            this.dtpDueSettlement.CustomFormat = "yyyy-MM-dd";
            this.dtpDueSettlement.Enabled = false;
            this.dtpDueSettlement.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpDueSettlement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueSettlement.LabelText = "到期结算：";
            this.dtpDueSettlement.LabelWidth = 95;
            this.dtpDueSettlement.Location = new System.Drawing.Point(15, 307);
            this.dtpDueSettlement.Margin = new System.Windows.Forms.Padding(15, 2, 3, 5);
            this.dtpDueSettlement.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpDueSettlement.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpDueSettlement.Name = "dtpDueSettlement";
            this.dtpDueSettlement.NullValue = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            this.dtpDueSettlement.Radius = 2;
            this.dtpDueSettlement.Size = new System.Drawing.Size(292, 28);
            this.dtpDueSettlement.TabIndex = 11;
            this.dtpDueSettlement.Value = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            // 
            // cmbFirstSettlement
            // 
            this.cmbFirstSettlement.DictionaryNo = 470023;
            this.cmbFirstSettlement.EnableLockMode = true;
            this.cmbFirstSettlement.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbFirstSettlement.LabelText = "首次清算速度：";
            this.cmbFirstSettlement.LabelWidth = 95;
            this.cmbFirstSettlement.Location = new System.Drawing.Point(328, 10);
            this.cmbFirstSettlement.Margin = new System.Windows.Forms.Padding(3, 10, 15, 3);
            this.cmbFirstSettlement.Name = "cmbFirstSettlement";
            this.cmbFirstSettlement.Size = new System.Drawing.Size(292, 28);
            this.cmbFirstSettlement.TabIndex = 12;
            this.cmbFirstSettlement.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFirstSettlement_ValueChanged);
            // 
            // cmbDueSettlement
            // 
            this.cmbDueSettlement.DictionaryNo = 470023;
            this.cmbDueSettlement.EnableLockMode = true;
            this.cmbDueSettlement.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbDueSettlement.LabelText = "到期清算速度：";
            this.cmbDueSettlement.LabelWidth = 95;
            this.cmbDueSettlement.Location = new System.Drawing.Point(328, 43);
            this.cmbDueSettlement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbDueSettlement.Name = "cmbDueSettlement";
            this.cmbDueSettlement.Size = new System.Drawing.Size(292, 28);
            this.cmbDueSettlement.TabIndex = 13;
            this.cmbDueSettlement.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbDueSettlement_ValueChanged);
            // 
            // cmbRemark
            // 
            this.cmbRemark.EnableLockMode = true;
            this.cmbRemark.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbRemark.LabelText = "委托理由：";
            this.cmbRemark.LabelWidth = 95;
            this.cmbRemark.Location = new System.Drawing.Point(8, 34);
            this.cmbRemark.Margin = new System.Windows.Forms.Padding(3, 3, 15, 3);
            this.cmbRemark.Name = "cmbRemark";
            this.cmbRemark.Size = new System.Drawing.Size(292, 28);
            this.cmbRemark.TabIndex = 18;
            this.cmbRemark.Title = "委托理由";
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.ContactVIP;
            this.btnLinkMan.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(244, 76);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = O.BizControl.Bank.Properties.Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnRivalTrader_Click);
            // 
            // rbtlstClearSpeed
            // 
            this.rbtlstClearSpeed.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstClearSpeed.LabelName = "清算速度：";
            this.rbtlstClearSpeed.Location = new System.Drawing.Point(44, 175);
            this.rbtlstClearSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtlstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstClearSpeed.Name = "rbtlstClearSpeed";
            this.rbtlstClearSpeed.RadioButtonName1 = "T + 0";
            this.rbtlstClearSpeed.RadioButtonName2 = "T + 1";
            this.rbtlstClearSpeed.Size = new System.Drawing.Size(263, 28);
            this.rbtlstClearSpeed.TabIndex = 6;
            this.rbtlstClearSpeed.UsableRange = O.BizControl.BaseControl.OUsableRange.IncludeAll;
            this.rbtlstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstClearSpeed_SelectValueChanged);
            // 
            // cmbAsset
            // 
            this.cmbAsset.AllowEmpty = false;
            this.cmbAsset.AssetLabelText = "投资组合：";
            this.cmbAsset.ComboFund = null;
            this.cmbAsset.ComboLabelText = "组合分级：";
            this.cmbAsset.EnableLockMode = true;
            this.cmbAsset.ErrorMessage = "请选择投资组合";
            this.cmbAsset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 95;
            this.cmbAsset.Location = new System.Drawing.Point(15, 43);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAsset.MarketLimit = "4502";
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.NeedCheckCreditFlag = false;
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(292, 28);
            this.cmbAsset.TabIndex = 1;
            this.cmbAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            // 
            // rbtlstEntrustDirection
            // 
            this.rbtlstEntrustDirection.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstEntrustDirection.LabelName = "委托方向：";
            this.rbtlstEntrustDirection.Location = new System.Drawing.Point(44, 142);
            this.rbtlstEntrustDirection.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstEntrustDirection.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstEntrustDirection.Name = "rbtlstEntrustDirection";
            this.rbtlstEntrustDirection.RadioButtonName1 = "正回购";
            this.rbtlstEntrustDirection.RadioButtonName2 = "逆回购";
            this.rbtlstEntrustDirection.Size = new System.Drawing.Size(263, 28);
            this.rbtlstEntrustDirection.TabIndex = 5;
            this.rbtlstEntrustDirection.UsableRange = O.BizControl.BaseControl.OUsableRange.IncludeAll;
            this.rbtlstEntrustDirection.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstEntrustDirection_SelectValueChanged);
            // 
            // cmbFund
            // 
            this.cmbFund.AllowEmpty = false;
            this.cmbFund.CompanyID = null;
            this.cmbFund.EnableLockMode = true;
            this.cmbFund.ErrorMessage = "请选择银行间交易账户";
            this.cmbFund.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbFund.LabelText = "银行间账户：";
            this.cmbFund.LabelWidth = 95;
            this.cmbFund.Location = new System.Drawing.Point(15, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(15, 10, 3, 3);
            this.cmbFund.MarketLimit = "4502";
            this.cmbFund.Name = "cmbFund";
            this.cmbFund.NeedCheckCreditFlag = false;
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(292, 28);
            this.cmbFund.TabIndex = 0;
            this.cmbFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            // 
            // nudRealRate
            // 
            this.nudRealRate.DecimalPlaces = 4;
            this.nudRealRate.Enabled = false;
            this.nudRealRate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudRealRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudRealRate.LabelText = "实际利率：";
            this.nudRealRate.LabelUnitWidth = 24;
            this.nudRealRate.LabelWidth = 0;
            this.nudRealRate.Location = new System.Drawing.Point(208, 208);
            this.nudRealRate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.nudRealRate.Name = "nudRealRate";
            this.nudRealRate.NumericUpDownUnit = "%";
            this.nudRealRate.Size = new System.Drawing.Size(99, 28);
            this.nudRealRate.TabIndex = 8;
            this.nudRealRate.Value = new decimal(new int[] {
            999999,
            0,
            0,
            262144});
            // 
            // dtpFirstSettlement
            // 
            this.dtpFirstSettlement.AllowEmpty = false;
            this.dtpFirstSettlement.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstSettlement.CustomFormat = "yyyy-MM-dd";
            this.dtpFirstSettlement.Enabled = false;
            this.dtpFirstSettlement.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpFirstSettlement.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstSettlement.LabelText = "首次结算：";
            this.dtpFirstSettlement.LabelWidth = 95;
            this.dtpFirstSettlement.Location = new System.Drawing.Point(15, 274);
            this.dtpFirstSettlement.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.dtpFirstSettlement.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpFirstSettlement.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpFirstSettlement.Name = "dtpFirstSettlement";
            this.dtpFirstSettlement.NullValue = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            this.dtpFirstSettlement.Radius = 2;
            this.dtpFirstSettlement.Size = new System.Drawing.Size(292, 28);
            this.dtpFirstSettlement.TabIndex = 10;
            this.dtpFirstSettlement.Value = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            this.dtpFirstSettlement.Leave += new System.EventHandler(this.dtpFirstSettlement_Leave);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(317, 10);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(7, 10, 6, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 325);
            this.oSeparateLabel1.TabIndex = 117;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // pnlFee
            // 
            this.pnlFee.Controls.Add(this.nudTotalFee);
            this.pnlFee.Controls.Add(this.OSeparateLabel2);
            this.pnlFee.Location = new System.Drawing.Point(3, 100);
            this.pnlFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlFee.Name = "pnlFee";
            this.pnlFee.Size = new System.Drawing.Size(304, 73);
            this.pnlFee.TabIndex = 124;
            // 
            // nudTotalFee
            // 
            this.nudTotalFee.DecimalPlaces = 2;
            this.nudTotalFee.ErrorMessage = "报价不可为空";
            this.nudTotalFee.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.nudTotalFee.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTotalFee.LabelText = "到期费用：";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.LabelWidth = 95;
            this.nudTotalFee.Location = new System.Drawing.Point(5, 6);
            this.nudTotalFee.Margin = new System.Windows.Forms.Padding(0, 5, 15, 3);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(292, 28);
            this.nudTotalFee.TabIndex = 112;
            this.nudTotalFee.ValueChanged += new System.EventHandler(this.nudTotalFee_ValueChanged);
            // 
            // OSeparateLabel2
            // 
            this.OSeparateLabel2.Location = new System.Drawing.Point(0, 0);
            this.OSeparateLabel2.Name = "OSeparateLabel2";
            this.OSeparateLabel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.OSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.OSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.OSeparateLabel2.Size = new System.Drawing.Size(292, 1);
            this.OSeparateLabel2.TabIndex = 111;
            this.OSeparateLabel2.UseBorderColorStyle = true;
            // 
            // pnlOrder
            // 
            this.pnlOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlOrder.Controls.Add(this.pnlFee1);
            this.pnlOrder.Controls.Add(this.dtpTradeDate);
            this.pnlOrder.Controls.Add(this.oTradeRival);
            this.pnlOrder.Controls.Add(this.pbOrder);
            this.pnlOrder.Controls.Add(this.nudDueBalance);
            this.pnlOrder.Controls.Add(this.lblInsBalance);
            this.pnlOrder.Controls.Add(this.btnLinkMan);
            this.pnlOrder.Controls.Add(this.oSeparateLabel1);
            this.pnlOrder.Controls.Add(this.dtpFirstSettlement);
            this.pnlOrder.Controls.Add(this.nudRealRate);
            this.pnlOrder.Controls.Add(this.cmbFund);
            this.pnlOrder.Controls.Add(this.rbtlstEntrustDirection);
            this.pnlOrder.Controls.Add(this.cmbAsset);
            this.pnlOrder.Controls.Add(this.rbtlstClearSpeed);
            this.pnlOrder.Controls.Add(this.nudDays);
            this.pnlOrder.Controls.Add(this.nudRepoRate);
            this.pnlOrder.Controls.Add(this.nudRepoBalance);
            this.pnlOrder.Controls.Add(this.cmbDueSettlement);
            this.pnlOrder.Controls.Add(this.cmbFirstSettlement);
            this.pnlOrder.Controls.Add(this.dtpDueSettlement);
            this.pnlOrder.Controls.Add(this.nudHoldDays);
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOrder.Location = new System.Drawing.Point(0, 0);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(635, 347);
            this.pnlOrder.TabIndex = 116;
            // 
            // pnlFee1
            // 
            this.pnlFee1.Controls.Add(this.oSeparateLabel3);
            this.pnlFee1.Controls.Add(this.cboTrader);
            this.pnlFee1.Controls.Add(this.cmbRemark);
            this.pnlFee1.Controls.Add(this.insPriRBtnList);
            this.pnlFee1.Controls.Add(this.pnlFee);
            this.pnlFee1.Location = new System.Drawing.Point(320, 201);
            this.pnlFee1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlFee1.Name = "pnlFee1";
            this.pnlFee1.Size = new System.Drawing.Size(304, 208);
            this.pnlFee1.TabIndex = 127;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.oSeparateLabel3.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.Size = new System.Drawing.Size(292, 1);
            this.oSeparateLabel3.TabIndex = 111;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // insPriRBtnList
            // 
            this.insPriRBtnList.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.insPriRBtnList.LabelWidth = 95;
            this.insPriRBtnList.Location = new System.Drawing.Point(7, 69);
            this.insPriRBtnList.MaximumSize = new System.Drawing.Size(400, 28);
            this.insPriRBtnList.MinimumSize = new System.Drawing.Size(180, 28);
            this.insPriRBtnList.Name = "insPriRBtnList";
            this.insPriRBtnList.Padding = new System.Windows.Forms.Padding(1);
            this.insPriRBtnList.Size = new System.Drawing.Size(292, 28);
            this.insPriRBtnList.TabIndex = 19;
            // 
            // dtpTradeDate
            // 
            this.dtpTradeDate.AllowEmpty = false;
            this.dtpTradeDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpTradeDate.CustomFormat = "yyyy-MM-dd";
            this.dtpTradeDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtpTradeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTradeDate.LabelText = "交易日期：";
            this.dtpTradeDate.LabelWidth = 95;
            this.dtpTradeDate.Location = new System.Drawing.Point(328, 170);
            this.dtpTradeDate.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.dtpTradeDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpTradeDate.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpTradeDate.Name = "dtpTradeDate";
            this.dtpTradeDate.NullValue = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            this.dtpTradeDate.Radius = 2;
            this.dtpTradeDate.Size = new System.Drawing.Size(292, 28);
            this.dtpTradeDate.TabIndex = 16;
            this.dtpTradeDate.Value = new System.DateTime(2017, 8, 25, 0, 0, 0, 0);
            this.dtpTradeDate.ValueChanged += new System.EventHandler(this.dtpTradeDate_ValueChanged);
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
            this.oTradeRival.KeyName = "ClientInfo";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手：";
            this.oTradeRival.LabelWidth = 95;
            this.oTradeRival.Location = new System.Drawing.Point(15, 76);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(226, 28);
            this.oTradeRival.TabIndex = 2;
            this.oTradeRival.VisibleColumnNames = "Basic|RivalName|RivalCode";
            this.oTradeRival.Leave += new System.EventHandler(this.oTradeRival_Leave);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.NONE;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "pbOrder";
            this.pbOrder.Size = new System.Drawing.Size(24, 24);
            this.pbOrder.TabIndex = 125;
            this.pbOrder.TabStop = false;
            // 
            // RepoOrderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOrder);
            this.Controls.Add(this.pnlButton);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RepoOrderPanel";
            this.Size = new System.Drawing.Size(635, 387);
            this.pnlButton.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.pnlFee1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OFlatSplitButton cmb_numtype;
        private ComboRemark comboRemark1;
        private O.BizControl.BaseControl.OPanel pnlButton;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OFlatButtonH30 btnRisk;
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudDueBalance;
        private O.BizControl.BaseControl.OLabel lblInsBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudHoldDays;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpDueSettlement;
        private ComboDictionary cmbFirstSettlement;
        private ComboDictionary cmbDueSettlement;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoBalance;
        private ComboTrader cboTrader;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoRate;
        private ComboRemark cmbRemark;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudDays;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstClearSpeed;
        private OComboAsset cmbAsset;
        private O.BizControl.BaseControl.ODoubleRadioButton rbtlstEntrustDirection;
        private ComboFund cmbFund;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRealRate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstSettlement;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OPanel pnlFee;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel2;
        private O.BizControl.BaseControl.OPanel pnlOrder;
        private O.BizControl.BaseControl.InsPriRadioBtnList insPriRBtnList;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalFee;
        private O.BizControl.BaseControl.OButton btnSetting;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OPanel pnlFee1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpTradeDate;
    }
}
