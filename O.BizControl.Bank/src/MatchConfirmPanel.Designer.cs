namespace O.BizControl.Bank
{
    partial class MatchConfirmPanel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.btnEdit = new O.BizControl.BaseControl.OFlatButtonH30();
            this.txtOutDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.nudFaceBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudFullPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudNetPrice = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cboInsStock = new ComboStockHorizontal();
            this.cboInsAsset = new OComboAsset();
            this.cboInsFund = new ComboFund();
            this.oTradeRival = new O.FixBizCommon.OTradeRival();
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.pbConfirm = new O.BizControl.BaseControl.OPictureBox();
            this.nudTotalFee = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.nudSettleBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.cboTradeRemark = new ComboRemark();
            this.txtInsRemark = new O.BizControl.BaseControl.OLabelTextBox();
            this.rblstClearSpeed = new O.BizControl.BaseControl.ODoubleRadioButton();
            this.lblSettleBalanceChinese = new O.BizControl.BaseControl.OLabel();
            this.nudTotalInterest = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.cboSettleType = new ComboDictionary();
            this.nudYield = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudNetDrift = new O.BizControl.BaseControl.OLabelNumericEditor();
            this.dtpSettleDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.cboInsEntDirection = new O.FixBizCommon.ComboEntrustDirection();
            this.btnLinkMan = new O.BizControl.BaseControl.OFlatButton();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlBtn.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnEdit);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 351);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(595, 40);
            this.pnlBtn.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Edit;
            this.btnEdit.EnabledValidate = true;
            this.btnEdit.Font = new System.Drawing.Font("", 10F);
            this.btnEdit.Location = new System.Drawing.Point(508, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(76, 30);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "";
            this.btnEdit.ValidateGroup = "";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtOutDealNo
            // 
            this.txtOutDealNo.CustomErrorMessage = "";
            this.txtOutDealNo.CustomRegExp = "";
            this.txtOutDealNo.ErrorMessage = "";
            this.txtOutDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtOutDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtOutDealNo.LabelText = "成交编号";
            this.txtOutDealNo.LabelWidth = 95;
            this.txtOutDealNo.Location = new System.Drawing.Point(294, 173);
            this.txtOutDealNo.MaxLength = 63;
            this.txtOutDealNo.Name = "txtOutDealNo";
            this.txtOutDealNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.txtOutDealNo.Size = new System.Drawing.Size(288, 28);
            this.txtOutDealNo.TabIndex = 18;
            this.btnEdit.SetValidateFailText(this.txtOutDealNo, "");
            this.btnEdit.SetValidateGroup(this.txtOutDealNo, "");
            this.txtOutDealNo.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.txtOutDealNo_HSValidating);
            // 
            // nudFaceBalance
            // 
            this.nudFaceBalance.Enabled = false;
            this.nudFaceBalance.Font = new System.Drawing.Font("", 10F);
            this.nudFaceBalance.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudFaceBalance.LabelText = "券面总额";
            this.nudFaceBalance.LabelUnitWidth = 35;
            this.nudFaceBalance.Location = new System.Drawing.Point(319, 13);
            this.nudFaceBalance.MaxAllow = true;
            this.nudFaceBalance.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudFaceBalance.Name = "nudFaceBalance";
            this.nudFaceBalance.NumericUpDownUnit = "元";
            this.nudFaceBalance.Size = new System.Drawing.Size(263, 28);
            this.nudFaceBalance.TabIndex = 13;
            this.nudFaceBalance.ThousandsSeparator = true;
            this.btnEdit.SetValidateGroup(this.nudFaceBalance, "");
            this.nudFaceBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFaceBalance_HSValidating);
            this.nudFaceBalance.ValueChanged += new System.EventHandler(this.nudFaceBalance_ValueChanged);
            this.nudFaceBalance.Leave += new System.EventHandler(this.nudFaceBalance_Leave);
            // 
            // nudFullPrice
            // 
            this.nudFullPrice.DecimalPlaces = 4;
            this.nudFullPrice.Font = new System.Drawing.Font("", 10F);
            this.nudFullPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudFullPrice.LabelText = "推荐全价";
            this.nudFullPrice.LabelUnitWidth = 24;
            this.nudFullPrice.Location = new System.Drawing.Point(19, 309);
            this.nudFullPrice.MaxAllow = true;
            this.nudFullPrice.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudFullPrice.Name = "nudFullPrice";
            this.nudFullPrice.NumericUpDownUnit = "元";
            this.nudFullPrice.Size = new System.Drawing.Size(263, 28);
            this.nudFullPrice.TabIndex = 12;
            this.btnEdit.SetValidateGroup(this.nudFullPrice, "");
            this.nudFullPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudFullPrice_HSValidating);
            this.nudFullPrice.ValueChanged += new System.EventHandler(this.nudFullPrice_ValueChanged);
            this.nudFullPrice.Leave += new System.EventHandler(this.nudFullPrice_Leave);
            // 
            // nudNetPrice
            // 
            this.nudNetPrice.DecimalPlaces = 4;
            this.nudNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudNetPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudNetPrice.LabelText = "交易价格";
            this.nudNetPrice.LabelUnitWidth = 24;
            this.nudNetPrice.LabelWidth = 85;
            this.nudNetPrice.Location = new System.Drawing.Point(4, 244);
            this.nudNetPrice.MaxAllow = true;
            this.nudNetPrice.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudNetPrice.Name = "nudNetPrice";
            this.nudNetPrice.NumericUpDownUnit = "元";
            this.nudNetPrice.Size = new System.Drawing.Size(196, 28);
            this.nudNetPrice.TabIndex = 9;
            this.btnEdit.SetValidateGroup(this.nudNetPrice, "");
            this.nudNetPrice.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudNetPrice_HSValidating);
            this.nudNetPrice.ValueChanged += new System.EventHandler(this.nudNetPrice_ValueChanged);
            this.nudNetPrice.Leave += new System.EventHandler(this.nudNetPrice_Leave);
            // 
            // cboInsStock
            // 
            this.cboInsStock.AllowEmpty = false;
            this.cboInsStock.AssetTypeLimit = "";
            this.cboInsStock.CaptionCode = "";
            this.cboInsStock.EmptyTextTip = null;
            this.cboInsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cboInsStock.Enabled = false;
            this.cboInsStock.EnableWhiteList = false;
            this.cboInsStock.Font = new System.Drawing.Font("", 10F);
            this.cboInsStock.Location = new System.Drawing.Point(19, 112);
            this.cboInsStock.MarketLimit = "";
            this.cboInsStock.MarketNo = 0;
            this.cboInsStock.Name = "cboInsStock";
            this.cboInsStock.Size = new System.Drawing.Size(263, 28);
            this.cboInsStock.StockTypeLimit = "";
            this.cboInsStock.TabIndex = 5;
            this.cboInsStock.TabStop = false;
            this.cboInsStock.UsableRange = O.BizControl.BaseControl.OUsableRange.ReadOnly;
            this.btnEdit.SetValidateGroup(this.cboInsStock, "");
            this.cboInsStock.HSValueChanged += new System.EventHandler(this.cboInsStock_HSValueChanged);
            // 
            // cboInsAsset
            // 
            this.cboInsAsset.AllowEmpty = false;
            this.cboInsAsset.AssetLabelText = "组        合";
            this.cboInsAsset.ComboFund = null;
            this.cboInsAsset.ComboLabelText = "资产管理产品";
            this.cboInsAsset.Enabled = false;
            this.cboInsAsset.Font = new System.Drawing.Font("", 10F);
            this.cboInsAsset.FundID = null;
            this.cboInsAsset.Location = new System.Drawing.Point(19, 46);
            this.cboInsAsset.MarketLimit = "";
            this.cboInsAsset.Name = "cboInsAsset";
            this.cboInsAsset.NeedCheckCreditFlag = false;
            this.cboInsAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsAsset.Size = new System.Drawing.Size(260, 28);
            this.cboInsAsset.TabIndex = 1;
            this.cboInsAsset.TabStop = false;
            this.btnEdit.SetValidateGroup(this.cboInsAsset, "");
            this.cboInsAsset.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsAsset_ValueChanged);
            this.cboInsAsset.LockedChanged += new System.EventHandler(this.cboInsAsset_LockedChanged);
            // 
            // cboInsFund
            // 
            this.cboInsFund.AllowEmpty = false;
            this.cboInsFund.CompanyID = null;
            this.cboInsFund.Enabled = false;
            this.cboInsFund.Font = new System.Drawing.Font("", 10F);
            this.cboInsFund.LabelText = "资 金 账 户";
            this.cboInsFund.Location = new System.Drawing.Point(19, 13);
            this.cboInsFund.MarketLimit = "";
            this.cboInsFund.Name = "cboInsFund";
            this.cboInsFund.NeedCheckCreditFlag = false;
            this.cboInsFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cboInsFund.Size = new System.Drawing.Size(260, 28);
            this.cboInsFund.TabIndex = 0;
            this.cboInsFund.TabStop = false;
            this.btnEdit.SetValidateGroup(this.cboInsFund, "");
            this.cboInsFund.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsFund_ValueChanged);
            this.cboInsFund.LockedChanged += new System.EventHandler(this.cboInsFund_LockedChanged);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("", 10F);
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "RivalCode";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手";
            this.oTradeRival.Location = new System.Drawing.Point(19, 79);
            this.oTradeRival.Name = "oTradeRival";
            this.oTradeRival.Size = new System.Drawing.Size(196, 28);
            this.oTradeRival.TabIndex = 2;
            this.btnEdit.SetValidateGroup(this.oTradeRival, "");
            this.oTradeRival.VisibleColumnNames = "RivalCode,RivalName";
            this.oTradeRival.LockedChanged += new System.EventHandler(this.oTradeRival_LockedChanged);
            this.oTradeRival.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.oTradeRival_HSValidating);
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.pbConfirm);
            this.pnlMain.Controls.Add(this.oTradeRival);
            this.pnlMain.Controls.Add(this.nudTotalFee);
            this.pnlMain.Controls.Add(this.oSeparateLabel3);
            this.pnlMain.Controls.Add(this.nudSettleBalance);
            this.pnlMain.Controls.Add(this.cboTradeRemark);
            this.pnlMain.Controls.Add(this.txtOutDealNo);
            this.pnlMain.Controls.Add(this.txtInsRemark);
            this.pnlMain.Controls.Add(this.rblstClearSpeed);
            this.pnlMain.Controls.Add(this.lblSettleBalanceChinese);
            this.pnlMain.Controls.Add(this.nudTotalInterest);
            this.pnlMain.Controls.Add(this.cboSettleType);
            this.pnlMain.Controls.Add(this.nudFaceBalance);
            this.pnlMain.Controls.Add(this.nudFullPrice);
            this.pnlMain.Controls.Add(this.nudYield);
            this.pnlMain.Controls.Add(this.nudNetPrice);
            this.pnlMain.Controls.Add(this.nudNetDrift);
            this.pnlMain.Controls.Add(this.dtpSettleDate);
            this.pnlMain.Controls.Add(this.cboInsEntDirection);
            this.pnlMain.Controls.Add(this.cboInsStock);
            this.pnlMain.Controls.Add(this.btnLinkMan);
            this.pnlMain.Controls.Add(this.oSeparateLabel1);
            this.pnlMain.Controls.Add(this.cboInsAsset);
            this.pnlMain.Controls.Add(this.cboInsFund);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(595, 351);
            this.pnlMain.TabIndex = 0;
            // 
            // pbConfirm
            // 
            this.pbConfirm.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Transparent;
            this.pbConfirm.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.None;
            this.pbConfirm.Location = new System.Drawing.Point(0, 0);
            this.pbConfirm.Name = "pbConfirm";
            this.pbConfirm.Size = new System.Drawing.Size(24, 24);
            this.pbConfirm.TabIndex = 126;
            this.pbConfirm.TabStop = false;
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
            this.nudTotalFee.LabelText = "手续费";
            this.nudTotalFee.LabelUnitWidth = 24;
            this.nudTotalFee.Location = new System.Drawing.Point(319, 245);
            this.nudTotalFee.Name = "nudTotalFee";
            this.nudTotalFee.NumericUpDownUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(263, 28);
            this.nudTotalFee.TabIndex = 19;
            this.nudTotalFee.ThousandsSeparator = true;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Location = new System.Drawing.Point(300, 239);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel3.Size = new System.Drawing.Size(281, 1);
            this.oSeparateLabel3.TabIndex = 18;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // nudSettleBalance
            // 
            this.nudSettleBalance.DecimalPlaces = 2;
            this.nudSettleBalance.Enabled = false;
            this.nudSettleBalance.Font = new System.Drawing.Font("", 10F);
            this.nudSettleBalance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSettleBalance.LabelText = "结算金额";
            this.nudSettleBalance.LabelUnitWidth = 24;
            this.nudSettleBalance.Location = new System.Drawing.Point(319, 112);
            this.nudSettleBalance.Name = "nudSettleBalance";
            this.nudSettleBalance.NumericUpDownUnit = "元";
            this.nudSettleBalance.Size = new System.Drawing.Size(263, 28);
            this.nudSettleBalance.TabIndex = 16;
            this.nudSettleBalance.TabStop = false;
            this.nudSettleBalance.ThousandsSeparator = true;
            this.nudSettleBalance.ValueChanged += new System.EventHandler(this.nudSettleBalance_ValueChanged);
            // 
            // cboTradeRemark
            // 
            this.cboTradeRemark.EnableLockMode = true;
            this.cboTradeRemark.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboTradeRemark.LabelText = "交易备注";
            this.cboTradeRemark.Location = new System.Drawing.Point(320, 279);
            this.cboTradeRemark.Name = "cboTradeRemark";
            this.cboTradeRemark.Size = new System.Drawing.Size(263, 28);
            this.cboTradeRemark.TabIndex = 20;
            this.cboTradeRemark.Title = "";
            // 
            // txtInsRemark
            // 
            this.txtInsRemark.Enabled = false;
            this.txtInsRemark.Font = new System.Drawing.Font("", 10F);
            this.txtInsRemark.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtInsRemark.LabelText = "指令备注";
            this.txtInsRemark.Location = new System.Drawing.Point(319, 206);
            this.txtInsRemark.Name = "txtInsRemark";
            this.txtInsRemark.ReadOnly = true;
            this.txtInsRemark.Size = new System.Drawing.Size(263, 28);
            this.txtInsRemark.TabIndex = 17;
            this.txtInsRemark.TabStop = false;
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.Enabled = false;
            this.rblstClearSpeed.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rblstClearSpeed.LabelName = "清算速度";
            this.rblstClearSpeed.Location = new System.Drawing.Point(23, 178);
            this.rblstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rblstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rblstClearSpeed.Name = "rblstClearSpeed";
            this.rblstClearSpeed.RadioButtonName1 = "T+0";
            this.rblstClearSpeed.RadioButtonName2 = "T+1";
            this.rblstClearSpeed.Size = new System.Drawing.Size(259, 28);
            this.rblstClearSpeed.TabIndex = 7;
            this.rblstClearSpeed.TabStop = false;
            this.rblstClearSpeed.UsableRange = O.BizControl.BaseControl.OUsableRange.ReadOnly;
            this.rblstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_SelectValueChanged);
            this.rblstClearSpeed.LockStateChanged += new System.EventHandler<System.EventArgs>(this.rblstClearSpeed_LockStateChanged);
            // 
            // lblSettleBalanceChinese
            // 
            this.lblSettleBalanceChinese.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Normal;
            this.lblSettleBalanceChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblSettleBalanceChinese.Font = new System.Drawing.Font("", 10F);
            this.lblSettleBalanceChinese.Location = new System.Drawing.Point(389, 140);
            this.lblSettleBalanceChinese.Name = "lblSettleBalanceChinese";
            this.lblSettleBalanceChinese.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblSettleBalanceChinese.Size = new System.Drawing.Size(193, 28);
            this.lblSettleBalanceChinese.TabIndex = 17;
            this.lblSettleBalanceChinese.Text = "￥0.00";
            this.lblSettleBalanceChinese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTotalInterest
            // 
            this.nudTotalInterest.DecimalPlaces = 2;
            this.nudTotalInterest.Enabled = false;
            this.nudTotalInterest.Font = new System.Drawing.Font("", 10F);
            this.nudTotalInterest.LabelText = "应计利息";
            this.nudTotalInterest.LabelUnitWidth = 24;
            this.nudTotalInterest.LabelWidth = 80;
            this.nudTotalInterest.Location = new System.Drawing.Point(309, 79);
            this.nudTotalInterest.Name = "nudTotalInterest";
            this.nudTotalInterest.NumericEditorUnit = "元";
            this.nudTotalInterest.Size = new System.Drawing.Size(273, 28);
            this.nudTotalInterest.TabIndex = 15;
            this.nudTotalInterest.TabStop = false;
            this.nudTotalInterest.ThousandsSeparator = true;
            this.nudTotalInterest.UsableRange = O.BizControl.BaseControl.OUsableRange.ReadOnly;
            // 
            // cboSettleType
            // 
            this.cboSettleType.DictionaryNo = 470023;
            this.cboSettleType.Enabled = false;
            this.cboSettleType.Font = new System.Drawing.Font("", 10F);
            this.cboSettleType.LabelText = "券款对付";
            this.cboSettleType.Location = new System.Drawing.Point(319, 46);
            this.cboSettleType.Name = "cboSettleType";
            this.cboSettleType.Size = new System.Drawing.Size(263, 28);
            this.cboSettleType.TabIndex = 14;
            this.cboSettleType.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboSettleType_ValueChanged);
            this.cboSettleType.LockedChanged += new System.EventHandler(this.cboSettleType_LockedChanged);
            // 
            // nudYield
            // 
            this.nudYield.DecimalPlaces = 4;
            this.nudYield.Font = new System.Drawing.Font("", 10F);
            this.nudYield.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudYield.LabelText = "参考收益";
            this.nudYield.LabelUnitWidth = 24;
            this.nudYield.LabelWidth = 95;
            this.nudYield.Location = new System.Drawing.Point(-6, 277);
            this.nudYield.MaxAllow = true;
            this.nudYield.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudYield.Name = "nudYield";
            this.nudYield.NumericUpDownUnit = "%";
            this.nudYield.Size = new System.Drawing.Size(287, 28);
            this.nudYield.TabIndex = 11;
            this.nudYield.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudYield_HSValidating);
            this.nudYield.ValueChanged += new System.EventHandler(this.nudYield_ValueChanged);
            this.nudYield.Leave += new System.EventHandler(this.nudYield_Leave);
            // 
            // nudNetDrift
            // 
            this.nudNetDrift.DataRangeType = HSUCF.Controls.NumericRangeType.Custom;
            this.nudNetDrift.DecimalPlaces = 2;
            this.nudNetDrift.Enabled = false;
            this.nudNetDrift.Font = new System.Drawing.Font("", 10F);
            this.nudNetDrift.LabelText = "偏离度";
            this.nudNetDrift.LabelUnitWidth = 24;
            this.nudNetDrift.LabelWidth = 0;
            this.nudNetDrift.Location = new System.Drawing.Point(200, 244);
            this.nudNetDrift.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudNetDrift.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudNetDrift.Name = "nudNetDrift";
            this.nudNetDrift.NumericEditorUnit = "%";
            this.nudNetDrift.Size = new System.Drawing.Size(82, 28);
            this.nudNetDrift.TabIndex = 10;
            this.nudNetDrift.TabStop = false;
            this.nudNetDrift.UsableRange = O.BizControl.BaseControl.OUsableRange.ReadOnly;
            // 
            // dtpSettleDate
            // 
            this.dtpSettleDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpSettleDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSettleDate.Enabled = false;
            this.dtpSettleDate.Font = new System.Drawing.Font("", 10F);
            this.dtpSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSettleDate.LabelText = "结算日期";
            this.dtpSettleDate.Location = new System.Drawing.Point(19, 211);
            this.dtpSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dtpSettleDate.Name = "dtpSettleDate";
            this.dtpSettleDate.NullValue = new System.DateTime(2018, 9, 3, 0, 0, 0, 0);
            this.dtpSettleDate.Radius = 2;
            this.dtpSettleDate.Size = new System.Drawing.Size(263, 28);
            this.dtpSettleDate.TabIndex = 8;
            this.dtpSettleDate.TabStop = false;
            this.dtpSettleDate.Today = new System.DateTime(2018, 9, 3, 14, 17, 18, 596);
            this.dtpSettleDate.Value = new System.DateTime(2018, 9, 3, 0, 0, 0, 0);
            this.dtpSettleDate.ValueChanged += new System.EventHandler(this.dtpSettleDate_ValueChanged);
            // 
            // cboInsEntDirection
            // 
            this.cboInsEntDirection.AllowEmpty = false;
            this.cboInsEntDirection.Enabled = false;
            this.cboInsEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cboInsEntDirection.LabelText = "方       向";
            this.cboInsEntDirection.Location = new System.Drawing.Point(19, 145);
            this.cboInsEntDirection.MarketNo = "";
            this.cboInsEntDirection.Name = "cboInsEntDirection";
            this.cboInsEntDirection.Size = new System.Drawing.Size(263, 28);
            this.cboInsEntDirection.StockTypeID = "";
            this.cboInsEntDirection.TabIndex = 6;
            this.cboInsEntDirection.TabStop = false;
            this.cboInsEntDirection.ValueChanged += new System.EventHandler<HSUCF.Controls.ComboBoxValueChangedEventArgs>(this.cboInsEntDirection_ValueChanged);
            this.cboInsEntDirection.LockedChanged += new System.EventHandler(this.cboInsEntDirection_LockedChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Link;
            this.btnLinkMan.Enabled = false;
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(219, 79);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 4;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = global::O.BizControl.Bank.Properties.Resources.EmptyContact;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(291, 18);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 325);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // MatchConfirmPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MatchConfirmPanel";
            this.Size = new System.Drawing.Size(595, 391);
            this.pnlBtn.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbConfirm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OFlatButtonH30 btnEdit;
        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.FixBizCommon.OTradeRival oTradeRival;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTotalFee;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudSettleBalance;
        private ComboRemark cboTradeRemark;
        private O.BizControl.BaseControl.OLabelTextBox txtOutDealNo;
        private O.BizControl.BaseControl.OLabelTextBox txtInsRemark;
        private O.BizControl.BaseControl.ODoubleRadioButton rblstClearSpeed;
        private O.BizControl.BaseControl.OLabel lblSettleBalanceChinese;
        private O.BizControl.BaseControl.OLabelNumericEditor nudTotalInterest;
        private ComboDictionary cboSettleType;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFaceBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudFullPrice;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudYield;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudNetPrice;
        private O.BizControl.BaseControl.OLabelNumericEditor nudNetDrift;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpSettleDate;
        private O.FixBizCommon.ComboEntrustDirection cboInsEntDirection;
        private ComboStockHorizontal cboInsStock;
        private O.BizControl.BaseControl.OFlatButton btnLinkMan;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private OComboAsset cboInsAsset;
        private ComboFund cboInsFund;
        private O.BizControl.BaseControl.OPictureBox pbConfirm;
    }
}
