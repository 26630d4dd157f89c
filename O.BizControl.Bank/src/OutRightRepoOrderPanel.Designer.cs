using HSUCF.Controls;
using O.BizControl.Bank.Properties;
using O.BizControl.BaseControl;
using O.Common.Skin;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    partial class OutRightRepoOrderPanel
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
            this.pnlMain = new OPanel();
            this.oSeparateLabel5 = new OSeparateLabel();
            this.insPriRBtnList = new InsPriRadioBtnList();
            this.cmbInsRemark = new ComboRemark();
            this.cmbTrader = new ComboTrader();
            this.nudInsAmount = new OLabelNumericUpDown();
            this.nudTotalAmount = new OLabelNumericUpDown();
            this.lblTotalAmountChinese = new OLabel();
            this.nudHalfwayInterest = new OLabelNumericEditor();
            this.nudRepoRate = new OLabelNumericUpDown();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.InsStock = new ComboStockHorizontal();
            this.oTradeRival = new OTradeRival();
            this.btnLinkMan = new OFlatButton();
            this.cmbFund = new ComboFund();
            this.rbtlstEntrustDirection = new ODoubleRadioButton();
            this.cmbAsset = new OComboAsset();
            this.rbtlstClearSpeed = new ODoubleRadioButton();
            this.nudDays = new OLabelNumericUpDown();
            this.pbOrder = new OPictureBox();
            this.panlSettle = new OPanel();
            this.nudExpireFullPrice = new OLabelNumericUpDown();
            this.nudFirstFullPrice = new OLabelNumericUpDown();
            this.oLabelSeparatorLine2 = new OLabelSeparatorLine();
            this.oLabelSeparatorLine1 = new OLabelSeparatorLine();
            this.cmbExpireSettleType = new ComboDictionary();
            this.cmbFirstSettleType = new ComboDictionary();
            this.nudExpireTotalInterest = new OLabelNumericEditor();
            this.nudFirstTotalInterest = new OLabelNumericEditor();
            this.nudExpireSettleBalance = new OLabelNumericEditor();
            this.nudExpireYield = new OLabelNumericUpDown();
            this.nudExpireNetPrice = new OLabelNumericUpDown();
            this.dptExpireSettleDate = new OLabelDateTimePicker();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.nudFirstSettleBalance = new OLabelNumericEditor();
            this.nudFirstYield = new OLabelNumericUpDown();
            this.nudFirstNetPrice = new OLabelNumericUpDown();
            this.dptFirstSettleDate = new OLabelDateTimePicker();
            this.pnlBtn = new OPanel();
            this.btnSetting = new OButton();
            this.btnReset = new OFlatButton();
            this.btnRisk = new OFlatButton();
            this.btnOrder = new OFlatButton();
            this.pnlFee = new OPanel();
            this.dtpTradeDate = new OLabelDateTimePicker();
            this.oSeparateLabel4 = new OSeparateLabel();
            this.nudTotalFee = new OLabelNumericEditor();
            this.oSeparateLabel3 = new OSeparateLabel();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.panlSettle.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.pnlFee.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.oSeparateLabel5);
            this.pnlMain.Controls.Add(this.insPriRBtnList);
            this.pnlMain.Controls.Add(this.cmbInsRemark);
            this.pnlMain.Controls.Add(this.cmbTrader);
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
            this.pnlMain.Name = "";
            this.pnlMain.Size = new System.Drawing.Size(652, 278);
            this.pnlMain.TabIndex = 0;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Location = new System.Drawing.Point(40, 241);
            this.oSeparateLabel5.Name = "";
            this.oSeparateLabel5.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.Size = new System.Drawing.Size(603, 1);
            this.oSeparateLabel5.TabIndex = 144;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // insPriRBtnList
            // 
            this.insPriRBtnList.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.insPriRBtnList.LabelWidth = 90;
            this.insPriRBtnList.Location = new System.Drawing.Point(343, 177);
            this.insPriRBtnList.MaximumSize = new System.Drawing.Size(400, 28);
            this.insPriRBtnList.MinimumSize = new System.Drawing.Size(180, 28);
            this.insPriRBtnList.Name = "";
            this.insPriRBtnList.Padding = new System.Windows.Forms.Padding(1);
            this.insPriRBtnList.Size = new System.Drawing.Size(301, 28);
            this.insPriRBtnList.TabIndex = 12;
            this.insPriRBtnList.ValueChanged += new System.EventHandler(this.insPriRBtnList_ValueChanged);
            // 
            // cmbInsRemark
            // 
            this.cmbInsRemark.EnableLockMode = true;
            this.cmbInsRemark.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbInsRemark.LabelText = "委托理由：";
            this.cmbInsRemark.LabelWidth = 90;
            this.cmbInsRemark.Location = new System.Drawing.Point(343, 144);
            this.cmbInsRemark.Name = "";
            this.cmbInsRemark.Size = new System.Drawing.Size(301, 28);
            this.cmbInsRemark.TabIndex = 11;
            this.cmbInsRemark.Title = "";
            // 
            // cmbTrader
            // 
            this.cmbTrader.EnableLockMode = true;
            this.cmbTrader.Font = new System.Drawing.Font("", 10F);
            this.cmbTrader.LabelText = "交易员：";
            this.cmbTrader.LabelWidth = 90;
            this.cmbTrader.Location = new System.Drawing.Point(343, 111);
            this.cmbTrader.Name = "";
            this.cmbTrader.Size = new System.Drawing.Size(301, 28);
            this.cmbTrader.TabIndex = 10;
            this.cmbTrader.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.cmbTrader_HSValidating);
            // 
            // nudInsAmount
            // 
            this.nudInsAmount.Font = new System.Drawing.Font("", 10F);
            this.nudInsAmount.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudInsAmount.LabelText = "券面总额：";
            this.nudInsAmount.LabelUnitWidth = 35;
            this.nudInsAmount.LabelWidth = 90;
            this.nudInsAmount.Location = new System.Drawing.Point(343, 246);
            this.nudInsAmount.MaxAllow = true;
            this.nudInsAmount.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudInsAmount.Name = "";
            this.nudInsAmount.NumericUpDownUnit = "万元";
            this.nudInsAmount.Size = new System.Drawing.Size(301, 28);
            this.nudInsAmount.TabIndex = 14;
            this.nudInsAmount.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudInsAmount, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.nudInsAmount, "OrderGroup");
            this.nudInsAmount.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudInsAmount_HSValidating);
            this.nudInsAmount.ValueChanged += new System.EventHandler(this.nudInsAmount_ValueChanged);
            this.nudInsAmount.Leave += new System.EventHandler(this.nudInsAmount_Leave);
            // 
            // nudTotalAmount
            // 
            this.nudTotalAmount.DecimalPlaces = 2;
            this.nudTotalAmount.Enabled = false;
            this.nudTotalAmount.Font = new System.Drawing.Font("", 10F);
            this.nudTotalAmount.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTotalAmount.LabelText = "指令金额：";
            this.nudTotalAmount.LabelUnitWidth = 24;
            this.nudTotalAmount.LabelWidth = 90;
            this.nudTotalAmount.Location = new System.Drawing.Point(343, 46);
            this.nudTotalAmount.Name = "";
            this.nudTotalAmount.NumericUpDownUnit = "元";
            this.nudTotalAmount.Size = new System.Drawing.Size(301, 28);
            this.nudTotalAmount.TabIndex = 9;
            this.nudTotalAmount.TabStop = false;
            this.nudTotalAmount.ThousandsSeparator = true;
            this.nudTotalAmount.ValueChanged += new System.EventHandler(this.nudTotalAmount_ValueChanged);
            // 
            // lblTotalAmountChinese
            // 
            this.lblTotalAmountChinese.BorderColorStyle = LblBorderColorEnum.Border;
            this.lblTotalAmountChinese.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblTotalAmountChinese.Font = new System.Drawing.Font("", 10F);
            this.lblTotalAmountChinese.Location = new System.Drawing.Point(433, 74);
            this.lblTotalAmountChinese.Name = "";
            this.lblTotalAmountChinese.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblTotalAmountChinese.Size = new System.Drawing.Size(211, 28);
            this.lblTotalAmountChinese.TabIndex = 10;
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
            this.nudHalfwayInterest.LabelWidth = 90;
            this.nudHalfwayInterest.Location = new System.Drawing.Point(343, 12);
            this.nudHalfwayInterest.Name = "";
            this.nudHalfwayInterest.NumericEditorUnit = "元";
            this.nudHalfwayInterest.Size = new System.Drawing.Size(301, 28);
            this.nudHalfwayInterest.TabIndex = 8;
            this.nudHalfwayInterest.TabStop = false;
            this.nudHalfwayInterest.ThousandsSeparator = true;
            this.nudHalfwayInterest.UsableRange = OUsableRange.All;
            this.nudHalfwayInterest.ValueChanged += new System.EventHandler(this.nudHalfwayInterest_ValueChanged);
            // 
            // nudRepoRate
            // 
            this.nudRepoRate.DataRangeType = NumericRangeType.Percent;
            this.nudRepoRate.DecimalPlaces = 4;
            this.nudRepoRate.EnableEnterSubtract = true;
            this.nudRepoRate.ErrorMessage = "";
            this.nudRepoRate.Font = new System.Drawing.Font("", 10F);
            this.nudRepoRate.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudRepoRate.LabelText = "回购利率：";
            this.nudRepoRate.LabelUnitWidth = 24;
            this.nudRepoRate.LabelWidth = 65;
            this.nudRepoRate.Location = new System.Drawing.Point(37, 209);
            this.nudRepoRate.Margin = new System.Windows.Forms.Padding(15, 2, 0, 2);
            this.nudRepoRate.MaxAllow = true;
            this.nudRepoRate.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudRepoRate.Minimum = new decimal(new int[] { 99999999, 0, 0, -2147483648 });
            this.nudRepoRate.Name = "";
            this.nudRepoRate.NumericUpDownUnit = "%";
            this.nudRepoRate.Size = new System.Drawing.Size(279, 28);
            this.nudRepoRate.TabIndex = 7;
            this.nudRepoRate.ThousandsSeparator = true;
            this.nudRepoRate.ValueChanged += new System.EventHandler(this.nudRepoRate_ValueChanged);
            this.nudRepoRate.Leave += new System.EventHandler(this.nudRepoRate_Leave);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(329, 15);
            this.oSeparateLabel1.Name = "";
            this.oSeparateLabel1.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 220);
            this.oSeparateLabel1.TabIndex = 135;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // InsStock
            // 
            this.InsStock.AllowEmpty = false;
            this.InsStock.AssetTypeLimit = "";
            this.InsStock.CaptionCode = "";
            this.InsStock.EmptyTextTip = null;
            this.InsStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.InsStock.Font = new System.Drawing.Font("", 10F);
            this.InsStock.LabelWidth = 65;
            this.InsStock.Location = new System.Drawing.Point(37, 246);
            this.InsStock.MarketLimit = "";
            this.InsStock.MarketNo = 0;
            this.InsStock.Name = "";
            this.InsStock.Size = new System.Drawing.Size(279, 28);
            this.InsStock.StockTypeLimit = "";
            this.InsStock.TabIndex = 13;
            this.InsStock.UsableRange = OUsableRange.All;
            this.btnOrder.SetValidateFailText(this.InsStock, "");
            this.btnRisk.SetValidateFailText(this.InsStock, "");
            this.btnOrder.SetValidateGroup(this.InsStock, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.InsStock, "OrderGroup");
            this.InsStock.HSValueChanged += new System.EventHandler(this.InsStock_HSValueChanged);
            // 
            // oTradeRival
            // 
            this.oTradeRival.DropDowStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oTradeRival.Font = new System.Drawing.Font("", 10F);
            this.oTradeRival.InsertNullItem = true;
            this.oTradeRival.IsResetValue = false;
            this.oTradeRival.IsSkipByDown = false;
            this.oTradeRival.IsSkipByUp = false;
            this.oTradeRival.ItemHeight = 10;
            this.oTradeRival.KeyName = "ClientInfo";
            this.oTradeRival.KeyPressInterval = 100;
            this.oTradeRival.LabelText = "交易对手：";
            this.oTradeRival.LabelWidth = 65;
            this.oTradeRival.Location = new System.Drawing.Point(38, 78);
            this.oTradeRival.Name = "";
            this.oTradeRival.Size = new System.Drawing.Size(214, 28);
            this.oTradeRival.TabIndex = 2;
            this.oTradeRival.VisibleColumnNames = "Basic|RivalName|RivalCode";
            this.oTradeRival.ValueChanged += new System.EventHandler(this.oTradeRival_ValueChanged);
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.ButtonStyleEx = FlatButtonStyleEx.Link;
            this.btnLinkMan.Font = new System.Drawing.Font("", 9F);
            this.btnLinkMan.Location = new System.Drawing.Point(253, 78);
            this.btnLinkMan.Name = "";
            this.btnLinkMan.Size = new System.Drawing.Size(63, 28);
            this.btnLinkMan.TabIndex = 3;
            this.btnLinkMan.TabStop = false;
            this.btnLinkMan.Text = Resources.EmptyContact;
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
            this.cmbFund.Location = new System.Drawing.Point(38, 12);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(15, 10, 3, 3);
            this.cmbFund.MarketLimit = "4502";
            this.cmbFund.Name = "";
            this.cmbFund.NeedCheckCreditFlag = false;
            this.cmbFund.OperateRight = OperateRight.Instruction;
            this.cmbFund.Size = new System.Drawing.Size(279, 28);
            this.cmbFund.TabIndex = 0;
            this.btnOrder.SetValidateFailText(this.cmbFund, "");
            this.btnOrder.SetValidateGroup(this.cmbFund, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.cmbFund, "OrderGroup");
            this.cmbFund.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cmbFund_ValueChanged);
            this.cmbFund.LockedChanged += new System.EventHandler(this.cmbFund_LockedChanged);
            this.cmbFund.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.cmbFund_HSValidating);
            // 
            // rbtlstEntrustDirection
            // 
            this.rbtlstEntrustDirection.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstEntrustDirection.LabelName = "委托方向：";
            this.rbtlstEntrustDirection.Location = new System.Drawing.Point(37, 144);
            this.rbtlstEntrustDirection.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstEntrustDirection.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstEntrustDirection.Name = "";
            this.rbtlstEntrustDirection.RadioButtonName1 = "正回购";
            this.rbtlstEntrustDirection.RadioButtonName2 = "逆回购";
            this.rbtlstEntrustDirection.Size = new System.Drawing.Size(279, 28);
            this.rbtlstEntrustDirection.TabIndex = 5;
            this.rbtlstEntrustDirection.UsableRange = OUsableRange.All;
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
            this.cmbAsset.Location = new System.Drawing.Point(38, 45);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAsset.MarketLimit = "4502";
            this.cmbAsset.Name = "";
            this.cmbAsset.NeedCheckCreditFlag = false;
            this.cmbAsset.OperateRight = OperateRight.Instruction;
            this.cmbAsset.Size = new System.Drawing.Size(279, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.cmbAsset, "OrderGroup");
            this.cmbAsset.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cmbAsset_ValueChanged);
            this.cmbAsset.LockedChanged += new System.EventHandler(this.cmbAsset_LockedChanged);
            this.cmbAsset.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.cmbAsset_HSValidating);
            // 
            // rbtlstClearSpeed
            // 
            this.rbtlstClearSpeed.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtlstClearSpeed.LabelName = "清算速度：";
            this.rbtlstClearSpeed.Location = new System.Drawing.Point(37, 177);
            this.rbtlstClearSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbtlstClearSpeed.MaximumSize = new System.Drawing.Size(500, 28);
            this.rbtlstClearSpeed.MinimumSize = new System.Drawing.Size(200, 28);
            this.rbtlstClearSpeed.Name = "";
            this.rbtlstClearSpeed.RadioButtonName1 = "T + 0";
            this.rbtlstClearSpeed.RadioButtonName2 = "T + 1";
            this.rbtlstClearSpeed.Size = new System.Drawing.Size(279, 28);
            this.rbtlstClearSpeed.TabIndex = 6;
            this.rbtlstClearSpeed.UsableRange = OUsableRange.All;
            this.rbtlstClearSpeed.SelectValueChanged += new System.EventHandler<System.EventArgs>(this.rbtlstClearSpeed_SelectValueChanged);
            // 
            // nudDays
            // 
            this.nudDays.ErrorMessage = "";
            this.nudDays.Font = new System.Drawing.Font("", 10F);
            this.nudDays.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDays.LabelText = "回购天数：";
            this.nudDays.LabelUnitWidth = 24;
            this.nudDays.LabelWidth = 95;
            this.nudDays.Location = new System.Drawing.Point(8, 111);
            this.nudDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nudDays.MaxAllow = true;
            this.nudDays.Maximum = new decimal(new int[] { 91, 0, 0, 0 });
            this.nudDays.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDays.Name = "";
            this.nudDays.NumericUpDownUnit = "天";
            this.nudDays.Size = new System.Drawing.Size(308, 28);
            this.nudDays.TabIndex = 4;
            this.nudDays.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDays.Leave += new System.EventHandler(this.nudDays_Leave);
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = PictureBoxBackColorStyle.Transparent;
            this.pbOrder.ImageStyle = OSkinManager.ImageSetEnum.None;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Name = "";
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
            this.panlSettle.Location = new System.Drawing.Point(0, 279);
            this.panlSettle.Name = "";
            this.panlSettle.Size = new System.Drawing.Size(652, 217);
            this.panlSettle.TabIndex = 1;
            // 
            // nudExpireFullPrice
            // 
            this.nudExpireFullPrice.DecimalPlaces = 4;
            this.nudExpireFullPrice.Font = new System.Drawing.Font("", 10F);
            this.nudExpireFullPrice.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudExpireFullPrice.LabelText = "到期交易全价：";
            this.nudExpireFullPrice.LabelUnitWidth = 24;
            this.nudExpireFullPrice.LabelWidth = 0;
            this.nudExpireFullPrice.Location = new System.Drawing.Point(536, 55);
            this.nudExpireFullPrice.MaxAllow = true;
            this.nudExpireFullPrice.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudExpireFullPrice.Name = "";
            this.nudExpireFullPrice.NumericUpDownUnit = "元";
            this.nudExpireFullPrice.Size = new System.Drawing.Size(109, 28);
            this.nudExpireFullPrice.TabIndex = 24;
            this.btnOrder.SetValidateGroup(this.nudExpireFullPrice, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.nudExpireFullPrice, "OrderGroup");
            this.nudExpireFullPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudExpireFullPrice_HSValidating);
            this.nudExpireFullPrice.Leave += new System.EventHandler(this.nudExpireFullPrice_Leave);
            // 
            // nudFirstFullPrice
            // 
            this.nudFirstFullPrice.DecimalPlaces = 4;
            this.nudFirstFullPrice.Font = new System.Drawing.Font("", 10F);
            this.nudFirstFullPrice.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudFirstFullPrice.LabelText = "债券全价：";
            this.nudFirstFullPrice.LabelUnitWidth = 24;
            this.nudFirstFullPrice.LabelWidth = 0;
            this.nudFirstFullPrice.Location = new System.Drawing.Point(205, 55);
            this.nudFirstFullPrice.MaxAllow = true;
            this.nudFirstFullPrice.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudFirstFullPrice.Name = "";
            this.nudFirstFullPrice.NumericUpDownUnit = "元";
            this.nudFirstFullPrice.Size = new System.Drawing.Size(109, 28);
            this.nudFirstFullPrice.TabIndex = 17;
            this.btnOrder.SetValidateGroup(this.nudFirstFullPrice, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.nudFirstFullPrice, "OrderGroup");
            this.nudFirstFullPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudFirstFullPrice_HSValidating);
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
            this.oLabelSeparatorLine2.LineStyle = LineType.Solid;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(347, 3);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine2.Name = "";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(297, 14);
            this.oLabelSeparatorLine2.SkinType = SkinType.Default;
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
            this.oLabelSeparatorLine1.LineStyle = LineType.Solid;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(16, 3);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 14);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 14);
            this.oLabelSeparatorLine1.Name = "";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(299, 14);
            this.oLabelSeparatorLine1.SkinType = SkinType.Default;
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
            this.cmbExpireSettleType.Location = new System.Drawing.Point(344, 186);
            this.cmbExpireSettleType.Name = "";
            this.cmbExpireSettleType.Size = new System.Drawing.Size(301, 28);
            this.cmbExpireSettleType.TabIndex = 28;
            this.cmbExpireSettleType.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cmbExpireSettleType_ValueChanged);
            // 
            // cmbFirstSettleType
            // 
            this.cmbFirstSettleType.DictionaryNo = 470023;
            this.cmbFirstSettleType.EnableLockMode = true;
            this.cmbFirstSettleType.Font = new System.Drawing.Font("", 10F);
            this.cmbFirstSettleType.LabelText = "首次结算方式：";
            this.cmbFirstSettleType.LabelWidth = 85;
            this.cmbFirstSettleType.Location = new System.Drawing.Point(13, 186);
            this.cmbFirstSettleType.Name = "";
            this.cmbFirstSettleType.Size = new System.Drawing.Size(301, 28);
            this.cmbFirstSettleType.TabIndex = 21;
            this.cmbFirstSettleType.ValueChanged += new System.EventHandler<ComboBoxValueChangedEventArgs>(this.cmbFirstSettleType_ValueChanged);
            // 
            // nudExpireTotalInterest
            // 
            this.nudExpireTotalInterest.DecimalPlaces = 2;
            this.nudExpireTotalInterest.Font = new System.Drawing.Font("", 10F);
            this.nudExpireTotalInterest.LabelText = "应计利息：";
            this.nudExpireTotalInterest.LabelUnitWidth = 24;
            this.nudExpireTotalInterest.LabelWidth = 85;
            this.nudExpireTotalInterest.Location = new System.Drawing.Point(344, 120);
            this.nudExpireTotalInterest.Name = "";
            this.nudExpireTotalInterest.NumericEditorUnit = "元";
            this.nudExpireTotalInterest.Size = new System.Drawing.Size(301, 28);
            this.nudExpireTotalInterest.TabIndex = 26;
            this.nudExpireTotalInterest.ThousandsSeparator = true;
            this.nudExpireTotalInterest.UsableRange = OUsableRange.All;
            this.nudExpireTotalInterest.Leave += new System.EventHandler(this.nudExpireTotalInterest_Leave);
            // 
            // nudFirstTotalInterest
            // 
            this.nudFirstTotalInterest.DecimalPlaces = 2;
            this.nudFirstTotalInterest.Font = new System.Drawing.Font("", 10F);
            this.nudFirstTotalInterest.LabelText = "应计利息：";
            this.nudFirstTotalInterest.LabelUnitWidth = 24;
            this.nudFirstTotalInterest.LabelWidth = 85;
            this.nudFirstTotalInterest.Location = new System.Drawing.Point(14, 121);
            this.nudFirstTotalInterest.Name = "";
            this.nudFirstTotalInterest.NumericEditorUnit = "元";
            this.nudFirstTotalInterest.Size = new System.Drawing.Size(301, 28);
            this.nudFirstTotalInterest.TabIndex = 19;
            this.nudFirstTotalInterest.ThousandsSeparator = true;
            this.nudFirstTotalInterest.UsableRange = OUsableRange.All;
            this.nudFirstTotalInterest.Leave += new System.EventHandler(this.nudFirstTotalInterest_Leave);
            // 
            // nudExpireSettleBalance
            // 
            this.nudExpireSettleBalance.DecimalPlaces = 2;
            this.nudExpireSettleBalance.Enabled = false;
            this.nudExpireSettleBalance.Font = new System.Drawing.Font("", 10F);
            this.nudExpireSettleBalance.LabelText = "到期结算金额：";
            this.nudExpireSettleBalance.LabelUnitWidth = 24;
            this.nudExpireSettleBalance.LabelWidth = 85;
            this.nudExpireSettleBalance.Location = new System.Drawing.Point(344, 153);
            this.nudExpireSettleBalance.Name = "";
            this.nudExpireSettleBalance.NumericEditorUnit = "元";
            this.nudExpireSettleBalance.Size = new System.Drawing.Size(301, 28);
            this.nudExpireSettleBalance.TabIndex = 27;
            this.nudExpireSettleBalance.TabStop = false;
            this.nudExpireSettleBalance.ThousandsSeparator = true;
            this.nudExpireSettleBalance.UsableRange = OUsableRange.All;
            this.nudExpireSettleBalance.ValueChanged += new System.EventHandler(this.nudExpireSettleBalance_ValueChanged);
            // 
            // nudExpireYield
            // 
            this.nudExpireYield.DecimalPlaces = 4;
            this.nudExpireYield.Font = new System.Drawing.Font("", 10F);
            this.nudExpireYield.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudExpireYield.LabelText = "到期收益率：";
            this.nudExpireYield.LabelUnitWidth = 24;
            this.nudExpireYield.LabelWidth = 85;
            this.nudExpireYield.Location = new System.Drawing.Point(344, 88);
            this.nudExpireYield.MaxAllow = true;
            this.nudExpireYield.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudExpireYield.Name = "";
            this.nudExpireYield.NumericUpDownUnit = "%";
            this.nudExpireYield.Size = new System.Drawing.Size(301, 28);
            this.nudExpireYield.TabIndex = 25;
            this.nudExpireYield.ThousandsSeparator = true;
            this.nudExpireYield.Leave += new System.EventHandler(this.nudExpireYield_Leave);
            // 
            // nudExpireNetPrice
            // 
            this.nudExpireNetPrice.DecimalPlaces = 4;
            this.nudExpireNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudExpireNetPrice.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudExpireNetPrice.LabelText = "到期交易净价：";
            this.nudExpireNetPrice.LabelUnitWidth = 24;
            this.nudExpireNetPrice.LabelWidth = 85;
            this.nudExpireNetPrice.Location = new System.Drawing.Point(344, 55);
            this.nudExpireNetPrice.MaxAllow = true;
            this.nudExpireNetPrice.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudExpireNetPrice.Name = "";
            this.nudExpireNetPrice.NumericUpDownUnit = "元";
            this.nudExpireNetPrice.Size = new System.Drawing.Size(190, 28);
            this.nudExpireNetPrice.TabIndex = 23;
            this.btnOrder.SetValidateGroup(this.nudExpireNetPrice, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.nudExpireNetPrice, "OrderGroup");
            this.nudExpireNetPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudExpireNetPrice_HSValidating);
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
            this.dptExpireSettleDate.Location = new System.Drawing.Point(344, 22);
            this.dptExpireSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.Name = "";
            this.dptExpireSettleDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.Radius = 2;
            this.dptExpireSettleDate.Size = new System.Drawing.Size(301, 28);
            this.dptExpireSettleDate.TabIndex = 22;
            this.dptExpireSettleDate.TabStop = false;
            this.dptExpireSettleDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptExpireSettleDate.ValueChanged += new System.EventHandler(this.dptExpireSettleDate_ValueChanged);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(329, 22);
            this.oSeparateLabel2.Name = "";
            this.oSeparateLabel2.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 190);
            this.oSeparateLabel2.TabIndex = 136;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // nudFirstSettleBalance
            // 
            this.nudFirstSettleBalance.DecimalPlaces = 2;
            this.nudFirstSettleBalance.Enabled = false;
            this.nudFirstSettleBalance.Font = new System.Drawing.Font("", 10F);
            this.nudFirstSettleBalance.LabelText = "首期结算金额：";
            this.nudFirstSettleBalance.LabelUnitWidth = 24;
            this.nudFirstSettleBalance.LabelWidth = 85;
            this.nudFirstSettleBalance.Location = new System.Drawing.Point(13, 153);
            this.nudFirstSettleBalance.Name = "";
            this.nudFirstSettleBalance.NumericEditorUnit = "元";
            this.nudFirstSettleBalance.Size = new System.Drawing.Size(301, 28);
            this.nudFirstSettleBalance.TabIndex = 20;
            this.nudFirstSettleBalance.TabStop = false;
            this.nudFirstSettleBalance.ThousandsSeparator = true;
            this.nudFirstSettleBalance.UsableRange = OUsableRange.All;
            this.nudFirstSettleBalance.ValueChanged += new System.EventHandler(this.nudFirstSettleBalance_ValueChanged);
            // 
            // nudFirstYield
            // 
            this.nudFirstYield.DecimalPlaces = 4;
            this.nudFirstYield.Font = new System.Drawing.Font("", 10F);
            this.nudFirstYield.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudFirstYield.LabelText = "首期收益率：";
            this.nudFirstYield.LabelUnitWidth = 24;
            this.nudFirstYield.LabelWidth = 85;
            this.nudFirstYield.Location = new System.Drawing.Point(13, 88);
            this.nudFirstYield.MaxAllow = true;
            this.nudFirstYield.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudFirstYield.Name = "";
            this.nudFirstYield.NumericUpDownUnit = "%";
            this.nudFirstYield.Size = new System.Drawing.Size(301, 28);
            this.nudFirstYield.TabIndex = 18;
            this.nudFirstYield.ThousandsSeparator = true;
            this.nudFirstYield.Leave += new System.EventHandler(this.nudFirstYield_Leave);
            // 
            // nudFirstNetPrice
            // 
            this.nudFirstNetPrice.DecimalPlaces = 4;
            this.nudFirstNetPrice.Font = new System.Drawing.Font("", 10F);
            this.nudFirstNetPrice.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.nudFirstNetPrice.LabelText = "首期交易净价：";
            this.nudFirstNetPrice.LabelUnitWidth = 24;
            this.nudFirstNetPrice.LabelWidth = 85;
            this.nudFirstNetPrice.Location = new System.Drawing.Point(13, 55);
            this.nudFirstNetPrice.MaxAllow = true;
            this.nudFirstNetPrice.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudFirstNetPrice.Name = "";
            this.nudFirstNetPrice.NumericUpDownUnit = "元";
            this.nudFirstNetPrice.Size = new System.Drawing.Size(190, 28);
            this.nudFirstNetPrice.TabIndex = 16;
            this.btnOrder.SetValidateGroup(this.nudFirstNetPrice, "OrderGroup");
            this.btnRisk.SetValidateGroup(this.nudFirstNetPrice, "OrderGroup");
            this.nudFirstNetPrice.HSValidating += new System.EventHandler<HSValidatingEventArgs>(this.nudFirstNetPrice_HSValidating);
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
            this.dptFirstSettleDate.Location = new System.Drawing.Point(13, 22);
            this.dptFirstSettleDate.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.Name = "";
            this.dptFirstSettleDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.Radius = 2;
            this.dptFirstSettleDate.Size = new System.Drawing.Size(301, 28);
            this.dptFirstSettleDate.TabIndex = 15;
            this.dptFirstSettleDate.TabStop = false;
            this.dptFirstSettleDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dptFirstSettleDate.ValueChanged += new System.EventHandler(this.dptFirstSettleDate_ValueChanged);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnReset);
            this.pnlBtn.Controls.Add(this.btnRisk);
            this.pnlBtn.Controls.Add(this.btnOrder);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 546);
            this.pnlBtn.Name = "";
            this.pnlBtn.Size = new System.Drawing.Size(652, 34);
            this.pnlBtn.TabIndex = 3;
            // 
            // btnSetting
            // 
            this.btnSetting.ButtonStyle = OButtonStyle.Setting;
            this.btnSetting.Location = new System.Drawing.Point(334, 9);
            this.btnSetting.Name = "";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 34;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.ButtonStyleEx = FlatButtonStyleEx.Reset;
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(356, 3);
            this.btnReset.Name = "";
            this.btnReset.Size = new System.Drawing.Size(90, 30);
            this.btnReset.TabIndex = 33;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnRisk
            // 
            this.btnRisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRisk.ButtonStyleEx = FlatButtonStyleEx.Risk;
            this.btnRisk.EnabledValidate = true;
            this.btnRisk.Font = new System.Drawing.Font("", 10F);
            this.btnRisk.Location = new System.Drawing.Point(451, 3);
            this.btnRisk.Name = "";
            this.btnRisk.Size = new System.Drawing.Size(90, 30);
            this.btnRisk.TabIndex = 32;
            this.btnRisk.Text = "风控";
            this.btnRisk.ValidateGroup = "OrderGroup";
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.ButtonStyleEx = FlatButtonStyleEx.Order;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(546, 3);
            this.btnOrder.Name = "";
            this.btnOrder.Size = new System.Drawing.Size(90, 30);
            this.btnOrder.TabIndex = 31;
            this.btnOrder.Text = "委托";
            this.btnOrder.ValidateGroup = "OrderGroup";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // pnlFee
            // 
            this.pnlFee.Controls.Add(this.dtpTradeDate);
            this.pnlFee.Controls.Add(this.oSeparateLabel4);
            this.pnlFee.Controls.Add(this.nudTotalFee);
            this.pnlFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFee.Location = new System.Drawing.Point(0, 496);
            this.pnlFee.Name = "";
            this.pnlFee.Size = new System.Drawing.Size(652, 50);
            this.pnlFee.TabIndex = 2;
            // 
            // dtpTradeDate
            // 
            this.dtpTradeDate.AllowEmpty = false;
            this.dtpTradeDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpTradeDate.CustomFormat = "yyyy-MM-dd";
            this.dtpTradeDate.Font = new System.Drawing.Font("", 10F);
            this.dtpTradeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTradeDate.LabelText = "交易日期：";
            this.dtpTradeDate.LabelWidth = 85;
            this.dtpTradeDate.Location = new System.Drawing.Point(343, 4);
            this.dtpTradeDate.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.dtpTradeDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpTradeDate.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpTradeDate.Name = "";
            this.dtpTradeDate.NullValue = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpTradeDate.Radius = 2;
            this.dtpTradeDate.Size = new System.Drawing.Size(303, 28);
            this.dtpTradeDate.TabIndex = 30;
            this.dtpTradeDate.Value = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtpTradeDate.ValueChanged += new System.EventHandler(this.dtpTradeDate_ValueChanged);
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel4.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel4.Name = "";
            this.oSeparateLabel4.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.Size = new System.Drawing.Size(652, 1);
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
            this.nudTotalFee.Location = new System.Drawing.Point(13, 4);
            this.nudTotalFee.Name = "";
            this.nudTotalFee.NumericEditorUnit = "元";
            this.nudTotalFee.Size = new System.Drawing.Size(301, 28);
            this.nudTotalFee.TabIndex = 29;
            this.nudTotalFee.ThousandsSeparator = true;
            this.nudTotalFee.UsableRange = OUsableRange.All;
            this.nudTotalFee.ValueChanged += new System.EventHandler(this.nudTotalFee_ValueChanged);
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 278);
            this.oSeparateLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel3.Name = "";
            this.oSeparateLabel3.Size = new System.Drawing.Size(652, 1);
            this.oSeparateLabel3.TabIndex = 146;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // OutRightRepoOrderPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFee);
            this.Controls.Add(this.panlSettle);
            this.Controls.Add(this.oSeparateLabel3);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "";
            this.Size = new System.Drawing.Size(652, 580);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.panlSettle.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.pnlFee.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OPanel pnlMain;
        private OPanel panlSettle;
        private OPanel pnlBtn;
        private OPictureBox pbOrder;
        private OTradeRival oTradeRival;
        private OFlatButton btnLinkMan;
        private ComboFund cmbFund;
        private ODoubleRadioButton rbtlstEntrustDirection;
        private OComboAsset cmbAsset;
        private ODoubleRadioButton rbtlstClearSpeed;
        private OLabelNumericUpDown nudDays;
        private ComboStockHorizontal InsStock;
        private OSeparateLabel oSeparateLabel1;
        private OLabelNumericUpDown nudRepoRate;
        private OLabelNumericUpDown nudTotalAmount;
        private OLabel lblTotalAmountChinese;
        private OLabelNumericEditor nudHalfwayInterest;
        private ComboRemark cmbInsRemark;
        private ComboTrader cmbTrader;
        private OLabelNumericUpDown nudInsAmount;
        private OLabelNumericUpDown nudFirstNetPrice;
        private OLabelDateTimePicker dptFirstSettleDate;
        private OSeparateLabel oSeparateLabel2;
        private OLabelNumericEditor nudFirstSettleBalance;
        private OLabelNumericUpDown nudFirstYield;
        private OLabelNumericEditor nudExpireSettleBalance;
        private OLabelNumericUpDown nudExpireYield;
        private OLabelNumericUpDown nudExpireNetPrice;
        private OLabelDateTimePicker dptExpireSettleDate;
        private OPanel pnlFee;
        private OLabelNumericEditor nudTotalFee;
        private OButton btnSetting;
        private OFlatButton btnReset;
        private OFlatButton btnRisk;
        private OFlatButton btnOrder;
        private OLabelNumericEditor nudExpireTotalInterest;
        private OLabelNumericEditor nudFirstTotalInterest;
        private ComboDictionary cmbExpireSettleType;
        private ComboDictionary cmbFirstSettleType;
        private OSeparateLabel oSeparateLabel3;
        private OSeparateLabel oSeparateLabel4;
        private OLabelDateTimePicker dtpTradeDate;
        private OLabelSeparatorLine oLabelSeparatorLine2;
        private OLabelSeparatorLine oLabelSeparatorLine1;
        private InsPriRadioBtnList insPriRBtnList;
        private OSeparateLabel oSeparateLabel5;
        private OLabelNumericUpDown nudExpireFullPrice;
        private OLabelNumericUpDown nudFirstFullPrice;
    }
}
