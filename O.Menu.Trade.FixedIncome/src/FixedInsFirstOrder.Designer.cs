using HSUCF.Controls;
using O.BizControl;
using O.BizControl.BaseControl;
using O.Common.Skin;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    partial class FixedInsFirstOrder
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

        private void InitializeComponent()
        {
            this.pnlMain = new O.BizControl.BaseControl.OPanel();
            this.oTableLayoutPanel1 = new O.BizControl.BaseControl.OTableLayoutPanel();
            this.txtRivalTradercode = new O.BizControl.BaseControl.OLabelComboBox();
            this.txtDealNo = new O.BizControl.BaseControl.OLabelTextBox();
            this.rivalSelect1 = new O.EquityCommon.RivalSelect();
            this.dtpEndAccountingDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.dtpFirstAccountingDate = new O.BizControl.BaseControl.OLabelDateTimePicker();
            this.nudRepoInterest = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudDueBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.lblTransactionBalance = new O.BizControl.BaseControl.OLabel();
            this.nudTransactionBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudConversionRatio = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudRepoDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.cmbFund = new O.BizControl.ComboFund();
            this.cmbAsset = new O.BizControl.OComboAsset();
            this.cmbStock = new O.BizControl.ComboStockHorizontal();
            this.cmbEntDirection = new O.EquityCommon.ComboEntrustDirection();
            this.nudRepoRate = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudImpawnAmount = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.nudNominalBalance = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.txtOpponentSeat = new O.BizControl.BaseControl.OLabelComboBox();
            this.OSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pbOrder = new O.BizControl.BaseControl.OPictureBox();
            this.nudActualHoldingDays = new O.BizControl.BaseControl.OLabelNumericUpDown();
            this.txtAgreenmentNO = new O.BizControl.BaseControl.OLabelTextBox();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnReset = new O.BizControl.BaseControl.OFlatButtonH30();
            this.pnlMain.SuspendLayout();
            this.oTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMain.Controls.Add(this.oTableLayoutPanel1);
            this.pnlMain.Controls.Add(this.btnOrder);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnReset);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 33);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "";
            this.pnlMain.Size = new System.Drawing.Size(1125, 251);
            this.pnlMain.TabIndex = 119;
            // 
            // oTableLayoutPanel1
            // 
            this.oTableLayoutPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Default;
            this.oTableLayoutPanel1.ColumnCount = 7;
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel1.Controls.Add(this.txtRivalTradercode, 5, 0);
            this.oTableLayoutPanel1.Controls.Add(this.txtDealNo, 5, 3);
            this.oTableLayoutPanel1.Controls.Add(this.rivalSelect1, 3, 6);
            this.oTableLayoutPanel1.Controls.Add(this.dtpEndAccountingDate, 5, 5);
            this.oTableLayoutPanel1.Controls.Add(this.dtpFirstAccountingDate, 5, 4);
            this.oTableLayoutPanel1.Controls.Add(this.nudRepoInterest, 2, 4);
            this.oTableLayoutPanel1.Controls.Add(this.nudDueBalance, 3, 5);
            this.oTableLayoutPanel1.Controls.Add(this.lblTransactionBalance, 3, 3);
            this.oTableLayoutPanel1.Controls.Add(this.nudTransactionBalance, 3, 2);
            this.oTableLayoutPanel1.Controls.Add(this.nudConversionRatio, 3, 1);
            this.oTableLayoutPanel1.Controls.Add(this.nudRepoDays, 1, 4);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel1, 2, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbFund, 1, 0);
            this.oTableLayoutPanel1.Controls.Add(this.cmbAsset, 1, 1);
            this.oTableLayoutPanel1.Controls.Add(this.cmbStock, 1, 2);
            this.oTableLayoutPanel1.Controls.Add(this.cmbEntDirection, 1, 3);
            this.oTableLayoutPanel1.Controls.Add(this.nudRepoRate, 1, 5);
            this.oTableLayoutPanel1.Controls.Add(this.nudImpawnAmount, 1, 6);
            this.oTableLayoutPanel1.Controls.Add(this.nudNominalBalance, 3, 0);
            this.oTableLayoutPanel1.Controls.Add(this.oSeparateLabel2, 4, 0);
            this.oTableLayoutPanel1.Controls.Add(this.txtOpponentSeat, 5, 1);
            this.oTableLayoutPanel1.Controls.Add(this.OSeparateLabel3, 6, 0);
            this.oTableLayoutPanel1.Controls.Add(this.pbOrder, 0, 0);
            this.oTableLayoutPanel1.Controls.Add(this.nudActualHoldingDays, 5, 6);
            this.oTableLayoutPanel1.Controls.Add(this.txtAgreenmentNO, 5, 2);
            this.oTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.oTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oTableLayoutPanel1.MaximumSize = new System.Drawing.Size(1125, 251);
            this.oTableLayoutPanel1.MinimumSize = new System.Drawing.Size(869, 251);
            this.oTableLayoutPanel1.Name = "";
            this.oTableLayoutPanel1.RowCount = 9;
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.oTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.oTableLayoutPanel1.Size = new System.Drawing.Size(1002, 251);
            this.oTableLayoutPanel1.TabIndex = 0;
            // 
            // txtRivalTradercode
            // 
            this.txtRivalTradercode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRivalTradercode.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtRivalTradercode.Font = new System.Drawing.Font("", 10F);
            this.txtRivalTradercode.LabelText = "";
            this.txtRivalTradercode.LabelWidth = 108;
            this.txtRivalTradercode.Location = new System.Drawing.Point(667, 10);
            this.txtRivalTradercode.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtRivalTradercode.MaxLength = 32;
            this.txtRivalTradercode.Name = "";
            this.txtRivalTradercode.Size = new System.Drawing.Size(305, 28);
            this.txtRivalTradercode.TabIndex = 164;
            this.btnOrder.SetValidateGroup(this.txtRivalTradercode, "");
            // 
            // txtDealNo
            // 
            this.txtDealNo.AllowEmpty = false;
            this.txtDealNo.CustomErrorMessage = "";
            this.txtDealNo.CustomRegExp = "";
            this.txtDealNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDealNo.Font = new System.Drawing.Font("", 10F);
            this.txtDealNo.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtDealNo.LabelText = "";
            this.txtDealNo.LabelWidth = 108;
            this.txtDealNo.Location = new System.Drawing.Point(667, 109);
            this.txtDealNo.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtDealNo.MaxLength = 32;
            this.txtDealNo.MinLength = 1;
            this.txtDealNo.Name = "";
            this.txtDealNo.RegularMode = HSUCF.Controls.RegularValidationMode.Custom;
            this.txtDealNo.Size = new System.Drawing.Size(305, 28);
            this.txtDealNo.TabIndex = 15;
            // 
            // rivalSelect1
            // 
            this.rivalSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rivalSelect1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rivalSelect1.LabelContext = "";
            this.rivalSelect1.LabelWidth = 92;
            this.rivalSelect1.Location = new System.Drawing.Point(341, 210);
            this.rivalSelect1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.rivalSelect1.MaximumSize = new System.Drawing.Size(385, 28);
            this.rivalSelect1.MinimumSize = new System.Drawing.Size(302, 28);
            this.rivalSelect1.Name = "";
            this.rivalSelect1.Size = new System.Drawing.Size(305, 28);
            this.rivalSelect1.TabIndex = 12;
            this.btnOrder.SetValidateGroup(this.rivalSelect1, "");
            // 
            // dtpEndAccountingDate
            // 
            this.dtpEndAccountingDate.AllowEmpty = false;
            this.dtpEndAccountingDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndAccountingDate.CustomFormat = "";
            this.dtpEndAccountingDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEndAccountingDate.Enabled = false;
            this.dtpEndAccountingDate.Font = new System.Drawing.Font("", 10F);
            this.dtpEndAccountingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndAccountingDate.LabelText = "";
            this.dtpEndAccountingDate.LabelWidth = 108;
            this.dtpEndAccountingDate.LoadTodayEachTime = false;
            this.dtpEndAccountingDate.Location = new System.Drawing.Point(667, 176);
            this.dtpEndAccountingDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpEndAccountingDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpEndAccountingDate.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpEndAccountingDate.Name = "";
            this.dtpEndAccountingDate.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpEndAccountingDate.Radius = 2;
            this.dtpEndAccountingDate.Size = new System.Drawing.Size(305, 28);
            this.dtpEndAccountingDate.TabIndex = 17;
            this.dtpEndAccountingDate.Today = new System.DateTime(2018, 4, 3, 10, 44, 30, 344);
            this.dtpEndAccountingDate.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // dtpFirstAccountingDate
            // 
            this.dtpFirstAccountingDate.AllowEmpty = false;
            this.dtpFirstAccountingDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpFirstAccountingDate.CustomFormat = "";
            this.dtpFirstAccountingDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFirstAccountingDate.Enabled = false;
            this.dtpFirstAccountingDate.Font = new System.Drawing.Font("", 10F);
            this.dtpFirstAccountingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirstAccountingDate.LabelText = "";
            this.dtpFirstAccountingDate.LabelWidth = 108;
            this.dtpFirstAccountingDate.LoadTodayEachTime = false;
            this.dtpFirstAccountingDate.Location = new System.Drawing.Point(667, 142);
            this.dtpFirstAccountingDate.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dtpFirstAccountingDate.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpFirstAccountingDate.MinDate = new System.DateTime(2015, 3, 9, 0, 0, 0, 0);
            this.dtpFirstAccountingDate.Name = "";
            this.dtpFirstAccountingDate.NullValue = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            this.dtpFirstAccountingDate.Radius = 2;
            this.dtpFirstAccountingDate.Size = new System.Drawing.Size(305, 28);
            this.dtpFirstAccountingDate.TabIndex = 16;
            this.dtpFirstAccountingDate.Today = new System.DateTime(2018, 4, 3, 10, 44, 30, 353);
            this.dtpFirstAccountingDate.Value = new System.DateTime(2017, 8, 7, 0, 0, 0, 0);
            // 
            // nudRepoInterest
            // 
            this.nudRepoInterest.DecimalPlaces = 2;
            this.nudRepoInterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRepoInterest.Enabled = false;
            this.nudRepoInterest.Font = new System.Drawing.Font("", 10F);
            this.nudRepoInterest.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudRepoInterest.LabelText = "";
            this.nudRepoInterest.LabelUnitWidth = 24;
            this.nudRepoInterest.LabelWidth = 92;
            this.nudRepoInterest.Location = new System.Drawing.Point(341, 142);
            this.nudRepoInterest.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudRepoInterest.Name = "";
            this.nudRepoInterest.NumericUpDownUnit = "";
            this.nudRepoInterest.ReadOnly = true;
            this.nudRepoInterest.Size = new System.Drawing.Size(305, 28);
            this.nudRepoInterest.TabIndex = 10;
            // 
            // nudDueBalance
            // 
            this.nudDueBalance.DecimalPlaces = 2;
            this.nudDueBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDueBalance.Enabled = false;
            this.nudDueBalance.ErrorMessage = "";
            this.nudDueBalance.Font = new System.Drawing.Font("", 10F);
            this.nudDueBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudDueBalance.LabelText = "";
            this.nudDueBalance.LabelUnitWidth = 24;
            this.nudDueBalance.LabelWidth = 92;
            this.nudDueBalance.Location = new System.Drawing.Point(341, 176);
            this.nudDueBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudDueBalance.MaxAllow = true;
            this.nudDueBalance.Name = "";
            this.nudDueBalance.NumericUpDownUnit = "";
            this.nudDueBalance.Size = new System.Drawing.Size(305, 28);
            this.nudDueBalance.TabIndex = 11;
            this.nudDueBalance.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudDueBalance, "");
            // 
            // lblTransactionBalance
            // 
            this.lblTransactionBalance.BorderColorStyle = O.BizControl.BaseControl.LblBorderColorEnum.Normal;
            this.lblTransactionBalance.BorderWidth = new System.Windows.Forms.Padding(1);
            this.lblTransactionBalance.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTransactionBalance.Font = new System.Drawing.Font("", 10F);
            this.lblTransactionBalance.Location = new System.Drawing.Point(433, 104);
            this.lblTransactionBalance.Margin = new System.Windows.Forms.Padding(92, 0, 0, 7);
            this.lblTransactionBalance.Name = "";
            this.lblTransactionBalance.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTransactionBalance.Size = new System.Drawing.Size(213, 28);
            this.lblTransactionBalance.TabIndex = 160;
            this.lblTransactionBalance.Text = "";
            this.lblTransactionBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTransactionBalance
            // 
            this.nudTransactionBalance.DecimalPlaces = 2;
            this.nudTransactionBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudTransactionBalance.ErrorMessage = "";
            this.nudTransactionBalance.Font = new System.Drawing.Font("", 10F);
            this.nudTransactionBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudTransactionBalance.LabelText = "";
            this.nudTransactionBalance.LabelUnitWidth = 24;
            this.nudTransactionBalance.LabelWidth = 92;
            this.nudTransactionBalance.Location = new System.Drawing.Point(341, 77);
            this.nudTransactionBalance.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudTransactionBalance.MaxAllow = true;
            this.nudTransactionBalance.Name = "";
            this.nudTransactionBalance.NumericUpDownUnit = "";
            this.nudTransactionBalance.Size = new System.Drawing.Size(305, 28);
            this.nudTransactionBalance.TabIndex = 9;
            this.nudTransactionBalance.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudTransactionBalance, "");
            this.nudTransactionBalance.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudTransactionBalance_HSValidating);
            this.nudTransactionBalance.ValueChanged += new System.EventHandler(this.nudTransactionBalance_ValueChanged);
            this.nudTransactionBalance.Leave += new System.EventHandler(this.nudTransactionBalance_Leave);
            // 
            // nudConversionRatio
            // 
            this.nudConversionRatio.DecimalPlaces = 3;
            this.nudConversionRatio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudConversionRatio.Font = new System.Drawing.Font("", 10F);
            this.nudConversionRatio.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudConversionRatio.LabelText = "";
            this.nudConversionRatio.LabelUnitWidth = 24;
            this.nudConversionRatio.LabelWidth = 92;
            this.nudConversionRatio.Location = new System.Drawing.Point(341, 43);
            this.nudConversionRatio.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudConversionRatio.MaxAllow = true;
            this.nudConversionRatio.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudConversionRatio.MinAllow = false;
            this.nudConversionRatio.Name = "";
            this.nudConversionRatio.NumericUpDownUnit = "";
            this.nudConversionRatio.Size = new System.Drawing.Size(305, 28);
            this.nudConversionRatio.TabIndex = 8;
            this.btnOrder.SetValidateGroup(this.nudConversionRatio, "");
            this.nudConversionRatio.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudConversionRatio.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudConversionRatio_HSValidating);
            this.nudConversionRatio.Leave += new System.EventHandler(this.nudConversionRatio_Leave);
            // 
            // nudRepoDays
            // 
            this.nudRepoDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRepoDays.ErrorMessage = "";
            this.nudRepoDays.Font = new System.Drawing.Font("", 10F);
            this.nudRepoDays.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRepoDays.LabelText = "";
            this.nudRepoDays.LabelUnitWidth = 24;
            this.nudRepoDays.LabelWidth = 65;
            this.nudRepoDays.Location = new System.Drawing.Point(18, 142);
            this.nudRepoDays.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudRepoDays.MaxAllow = true;
            this.nudRepoDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudRepoDays.Name = "";
            this.nudRepoDays.NumericUpDownUnit = "";
            this.nudRepoDays.Size = new System.Drawing.Size(302, 28);
            this.nudRepoDays.TabIndex = 4;
            this.nudRepoDays.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudRepoDays, "");
            this.nudRepoDays.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudRepoDays_HSValidating);
            this.nudRepoDays.Leave += new System.EventHandler(this.nudRepoDays_Leave);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Location = new System.Drawing.Point(330, 11);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel1.Name = "";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel1, 7);
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel1.TabIndex = 119;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // cmbFund
            // 
            this.cmbFund.CompanyID = null;
            this.cmbFund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFund.Enabled = false;
            this.cmbFund.Font = new System.Drawing.Font("", 10F);
            this.cmbFund.LabelText = "";
            this.cmbFund.LabelWidth = 65;
            this.cmbFund.Location = new System.Drawing.Point(18, 10);
            this.cmbFund.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.cmbFund.MarketLimit = "";
            this.cmbFund.Name = "";
            this.cmbFund.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbFund.Size = new System.Drawing.Size(302, 28);
            this.cmbFund.TabIndex = 0;
            this.btnOrder.SetValidateGroup(this.cmbFund, "");
            // 
            // cmbAsset
            // 
            this.cmbAsset.AssetLabelText = "";
            this.cmbAsset.ComboFund = this.cmbFund;
            this.cmbAsset.ComboLabelText = "";
            this.cmbAsset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAsset.Enabled = false;
            this.cmbAsset.Font = new System.Drawing.Font("", 10F);
            this.cmbAsset.FundID = null;
            this.cmbAsset.LabelWidth = 65;
            this.cmbAsset.Location = new System.Drawing.Point(18, 43);
            this.cmbAsset.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbAsset.MarketLimit = "";
            this.cmbAsset.Name = "";
            this.cmbAsset.OperateRight = O.BizControl.BaseControl.OperateRight.Trade;
            this.cmbAsset.Size = new System.Drawing.Size(302, 28);
            this.cmbAsset.TabIndex = 1;
            this.btnOrder.SetValidateGroup(this.cmbAsset, "");
            // 
            // cmbStock
            // 
            this.cmbStock.AssetTypeLimit = "";
            this.cmbStock.CaptionCode = "";
            this.cmbStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStock.EmptyTextTip = null;
            this.cmbStock.EmptyTextTipColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.cmbStock.Enabled = false;
            this.cmbStock.Font = new System.Drawing.Font("", 10F);
            this.cmbStock.LabelWidth = 65;
            this.cmbStock.Location = new System.Drawing.Point(18, 77);
            this.cmbStock.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmbStock.MarketLimit = "";
            this.cmbStock.MarketNo = 0;
            this.cmbStock.Name = "";
            this.cmbStock.Size = new System.Drawing.Size(302, 27);
            this.cmbStock.StockTypeLimit = "";
            this.cmbStock.TabIndex = 2;
            this.cmbStock.UsableRange = O.BizControl.BaseControl.OUsableRange.Usable;
            this.btnOrder.SetValidateGroup(this.cmbStock, "");
            // 
            // cmbEntDirection
            // 
            this.cmbEntDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEntDirection.Enabled = false;
            this.cmbEntDirection.Font = new System.Drawing.Font("", 10F);
            this.cmbEntDirection.LabelText = "";
            this.cmbEntDirection.LabelWidth = 65;
            this.cmbEntDirection.Location = new System.Drawing.Point(18, 109);
            this.cmbEntDirection.Margin = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.cmbEntDirection.MarketNo = "";
            this.cmbEntDirection.Name = "";
            this.cmbEntDirection.Size = new System.Drawing.Size(302, 28);
            this.cmbEntDirection.StockTypeID = "";
            this.cmbEntDirection.TabIndex = 3;
            this.btnOrder.SetValidateGroup(this.cmbEntDirection, "");
            // 
            // nudRepoRate
            // 
            this.nudRepoRate.DecimalPlaces = 3;
            this.nudRepoRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudRepoRate.Font = new System.Drawing.Font("", 10F);
            this.nudRepoRate.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.nudRepoRate.LabelText = "";
            this.nudRepoRate.LabelUnitWidth = 24;
            this.nudRepoRate.LabelWidth = 65;
            this.nudRepoRate.Location = new System.Drawing.Point(18, 176);
            this.nudRepoRate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudRepoRate.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudRepoRate.Name = "";
            this.nudRepoRate.NumericUpDownUnit = "";
            this.nudRepoRate.Size = new System.Drawing.Size(302, 28);
            this.nudRepoRate.TabIndex = 5;
            this.btnOrder.SetValidateGroup(this.nudRepoRate, "");
            this.nudRepoRate.HSValidating += new System.EventHandler<HSUCF.Controls.HSValidatingEventArgs>(this.nudRepoRate_HSValidating);
            this.nudRepoRate.Leave += new System.EventHandler(this.nudRepoRate_Leave);
            // 
            // nudImpawnAmount
            // 
            this.nudImpawnAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudImpawnAmount.Enabled = false;
            this.nudImpawnAmount.ErrorMessage = "";
            this.nudImpawnAmount.Font = new System.Drawing.Font("", 10F);
            this.nudImpawnAmount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudImpawnAmount.LabelText = "";
            this.nudImpawnAmount.LabelUnitWidth = 24;
            this.nudImpawnAmount.LabelWidth = 65;
            this.nudImpawnAmount.Location = new System.Drawing.Point(18, 210);
            this.nudImpawnAmount.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.nudImpawnAmount.MaxAllow = true;
            this.nudImpawnAmount.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            this.nudImpawnAmount.Name = "";
            this.nudImpawnAmount.NumericUpDownUnit = "";
            this.nudImpawnAmount.Size = new System.Drawing.Size(302, 28);
            this.nudImpawnAmount.TabIndex = 6;
            this.nudImpawnAmount.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudImpawnAmount, "");
            // 
            // nudNominalBalance
            // 
            this.nudNominalBalance.DecimalPlaces = 2;
            this.nudNominalBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudNominalBalance.Enabled = false;
            this.nudNominalBalance.ErrorMessage = "";
            this.nudNominalBalance.Font = new System.Drawing.Font("", 10F);
            this.nudNominalBalance.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudNominalBalance.LabelText = "";
            this.nudNominalBalance.LabelUnitWidth = 24;
            this.nudNominalBalance.LabelWidth = 92;
            this.nudNominalBalance.Location = new System.Drawing.Point(341, 10);
            this.nudNominalBalance.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.nudNominalBalance.MaxAllow = true;
            this.nudNominalBalance.Name = "";
            this.nudNominalBalance.NumericUpDownUnit = "";
            this.nudNominalBalance.Size = new System.Drawing.Size(305, 28);
            this.nudNominalBalance.TabIndex = 7;
            this.nudNominalBalance.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudNominalBalance, "");
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new System.Drawing.Point(656, 11);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(10, 11, 3, 0);
            this.oSeparateLabel2.Name = "";
            this.oTableLayoutPanel1.SetRowSpan(this.oSeparateLabel2, 7);
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 230);
            this.oSeparateLabel2.TabIndex = 103;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // txtOpponentSeat
            // 
            this.txtOpponentSeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpponentSeat.DropDowStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.txtOpponentSeat.Font = new System.Drawing.Font("", 10F);
            this.txtOpponentSeat.LabelText = "";
            this.txtOpponentSeat.LabelWidth = 108;
            this.txtOpponentSeat.Location = new System.Drawing.Point(667, 43);
            this.txtOpponentSeat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOpponentSeat.MaxLength = 20;
            this.txtOpponentSeat.Name = "";
            this.txtOpponentSeat.Size = new System.Drawing.Size(305, 28);
            this.txtOpponentSeat.TabIndex = 13;
            this.btnOrder.SetValidateGroup(this.txtOpponentSeat, "");
            // 
            // OSeparateLabel3
            // 
            this.OSeparateLabel3.Location = new System.Drawing.Point(987, 11);
            this.OSeparateLabel3.Margin = new System.Windows.Forms.Padding(15, 11, 3, 0);
            this.OSeparateLabel3.Name = "";
            this.oTableLayoutPanel1.SetRowSpan(this.OSeparateLabel3, 7);
            this.OSeparateLabel3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.OSeparateLabel3.Size = new System.Drawing.Size(1, 230);
            this.OSeparateLabel3.TabIndex = 116;
            this.OSeparateLabel3.UseBorderColorStyle = true;
            // 
            // pbOrder
            // 
            this.pbOrder.BackColorStyle = O.BizControl.BaseControl.PictureBoxBackColorStyle.Order;
            this.pbOrder.ImageStyle = O.Common.Skin.OSkinManager.ImageSetEnum.Default;
            this.pbOrder.Location = new System.Drawing.Point(0, 0);
            this.pbOrder.Margin = new System.Windows.Forms.Padding(0);
            this.pbOrder.Name = "";
            this.pbOrder.Size = new System.Drawing.Size(15, 24);
            this.pbOrder.TabIndex = 156;
            this.pbOrder.TabStop = false;
            // 
            // nudActualHoldingDays
            // 
            this.nudActualHoldingDays.DataRangeType = HSUCF.Controls.NumericRangeType.Positive;
            this.nudActualHoldingDays.Enabled = false;
            this.nudActualHoldingDays.ErrorMessage = "";
            this.nudActualHoldingDays.Font = new System.Drawing.Font("", 10F);
            this.nudActualHoldingDays.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudActualHoldingDays.LabelText = "";
            this.nudActualHoldingDays.LabelUnitWidth = 24;
            this.nudActualHoldingDays.LabelWidth = 108;
            this.nudActualHoldingDays.Location = new System.Drawing.Point(667, 210);
            this.nudActualHoldingDays.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.nudActualHoldingDays.MaxAllow = true;
            this.nudActualHoldingDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudActualHoldingDays.Name = "";
            this.nudActualHoldingDays.NumericUpDownUnit = "";
            this.nudActualHoldingDays.Size = new System.Drawing.Size(305, 28);
            this.nudActualHoldingDays.TabIndex = 18;
            this.nudActualHoldingDays.ThousandsSeparator = true;
            this.btnOrder.SetValidateGroup(this.nudActualHoldingDays, "");
            // 
            // txtAgreenmentNO
            // 
            this.txtAgreenmentNO.Font = new System.Drawing.Font("", 10F);
            this.txtAgreenmentNO.FontSizeType = O.BizControl.BaseControl.FontSizeType.Normal;
            this.txtAgreenmentNO.IsFocusErrorControl = true;
            this.txtAgreenmentNO.LabelText = "";
            this.txtAgreenmentNO.LabelWidth = 108;
            this.txtAgreenmentNO.Location = new System.Drawing.Point(667, 77);
            this.txtAgreenmentNO.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtAgreenmentNO.MaxLength = 32;
            this.txtAgreenmentNO.Name = "";
            this.txtAgreenmentNO.Size = new System.Drawing.Size(305, 28);
            this.txtAgreenmentNO.TabIndex = 14;
            this.btnOrder.SetValidateGroup(this.txtAgreenmentNO, "");
            // 
            // btnOrder
            // 
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Order;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("", 10F);
            this.btnOrder.Location = new System.Drawing.Point(1005, 8);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 19;
            this.btnOrder.Text = "债券质押式回购";
            this.btnOrder.ValidateGroup = "";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnCancel.Font = new System.Drawing.Font("", 10F);
            this.btnCancel.Location = new System.Drawing.Point(1005, 44);
            this.btnCancel.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnCancel.Name = "";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReset
            // 
            this.btnReset.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnReset.Font = new System.Drawing.Font("", 10F);
            this.btnReset.Location = new System.Drawing.Point(1005, 80);
            this.btnReset.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnReset.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnReset.Name = "";
            this.btnReset.Size = new System.Drawing.Size(76, 30);
            this.btnReset.TabIndex = 21;
            this.btnReset.Text = "";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // FixedInsFirstOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 284);
            this.Controls.Add(this.pnlMain);
            this.Name = "";
            this.Text = "";
            this.pnlMain.ResumeLayout(false);
            this.oTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOrder)).EndInit();
            this.ResumeLayout(false);
        }

        private O.BizControl.BaseControl.OPanel pnlMain;
        private O.BizControl.BaseControl.OTableLayoutPanel oTableLayoutPanel1;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoInterest;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudActualHoldingDays;
        private O.BizControl.BaseControl.OLabelTextBox txtAgreenmentNO;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudDueBalance;
        private O.BizControl.BaseControl.OLabel lblTransactionBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudTransactionBalance;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudConversionRatio;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoDays;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.ComboFund cmbFund;
        private O.BizControl.OComboAsset cmbAsset;
        private O.BizControl.ComboStockHorizontal cmbStock;
        private O.EquityCommon.ComboEntrustDirection cmbEntDirection;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudRepoRate;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudImpawnAmount;
        private O.BizControl.BaseControl.OLabelNumericUpDown nudNominalBalance;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OLabelComboBox txtOpponentSeat;
        private O.BizControl.BaseControl.OSeparateLabel OSeparateLabel3;
        private O.BizControl.BaseControl.OFlatButtonH30 btnReset;
        private O.BizControl.BaseControl.OPictureBox pbOrder;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpFirstAccountingDate;
        private O.BizControl.BaseControl.OLabelDateTimePicker dtpEndAccountingDate;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.EquityCommon.RivalSelect rivalSelect1;
        private O.BizControl.BaseControl.OLabelTextBox txtDealNo;
        private O.BizControl.BaseControl.OLabelComboBox txtRivalTradercode;
    }
}
