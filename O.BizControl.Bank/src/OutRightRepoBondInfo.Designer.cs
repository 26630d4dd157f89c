using O.BizControl.Base;
using O.BizControl.BaseControl;
using O.BizControl.CustomStyle;
using O.Common.Public;

namespace O.BizControl.Bank
{
    partial class OutRightRepoBondInfo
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
            this.lblBondCodeLabel = new OLabel();
            this.pnlChinaBond = new OPanel();
            this.oPanel2 = new OPanel();
            this.lblConvexityValue = new OLabel();
            this.lblConvexityLabel = new OLabel();
            this.lblMaxwellDurationValue = new OLabel();
            this.lblMaxwellDurationLabel = new OLabel();
            this.lblModifyDurationValue = new OLabel();
            this.lblModifyDurationLabel = new OLabel();
            this.lblBasisValueValue = new OLabel();
            this.lblBasisValueLabel = new OLabel();
            this.lblAIValue = new OLabel();
            this.lblAILabel = new OLabel();
            this.lblFullPriceValue = new OLabel();
            this.lblFullPriceLabel = new OLabel();
            this.lblYieldValuationValue = new OLabel();
            this.lblYieldValuationLabel = new OLabel();
            this.lblWaitPayValue = new OLabel();
            this.lblWaitPayLabel = new OLabel();
            this.lblNetValuationValue = new OLabel();
            this.lblNetValuationLabel = new OLabel();
            this.oSeparateLabel5 = new OSeparateLabel();
            this.oPanel4 = new OPanel();
            this.oLabel1 = new OLabel();
            this.pnlRightPart = new OPanel();
            this.pnlBase = new OPanel();
            this.oPanel1 = new OPanel();
            this.lblNextIntDateValue = new OLabel();
            this.lblNextIntDateLabel = new OLabel();
            this.lblLatestIntDateValue = new OLabel();
            this.lblLatestIntDateLabel = new OLabel();
            this.lblInterestFreqValue = new OLabel();
            this.lblInterestFreqLabel = new OLabel();
            this.lblInterestTypeValue = new OLabel();
            this.lblInterestTypeLabel = new OLabel();
            this.lblDeadLineValue = new OLabel();
            this.lblDeadLineLabel = new OLabel();
            this.lblTrusteeValue = new OLabel();
            this.lblIssueOrganValue = new OLabel();
            this.lblStockTypeValue = new OLabel();
            this.lblBasicRateTypeValue = new OLabel();
            this.lblTrusteeLabel = new OLabel();
            this.lblIssueOrganLabel = new OLabel();
            this.lblStockTypeLabel = new OLabel();
            this.lblBasicRateTypeLabel = new OLabel();
            this.lblBaseRateValue = new OLabel();
            this.lblBaseRateLabel = new OLabel();
            this.lblYearRateValue = new OLabel();
            this.lblYearRateLabel = new OLabel();
            this.lblFaceValue = new OLabel();
            this.lblFaceValueLabel = new OLabel();
            this.lblMaturityDateValue = new OLabel();
            this.lblMaturityDateLabel = new OLabel();
            this.lblBeginIntDateValue = new OLabel();
            this.lblBeginIntFDateLabel = new OLabel();
            this.lblBondNameValue = new OLabel();
            this.lblBondNameLabel = new OLabel();
            this.lblBondCodeValue = new OLabel();
            this.oPanel5 = new OPanel();
            this.oLabel2 = new OLabel();
            this.pnlLeftPart = new OPanel();
            this.pnlChinaBond.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.oPanel4.SuspendLayout();
            this.pnlRightPart.SuspendLayout();
            this.pnlBase.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.oPanel5.SuspendLayout();
            this.pnlLeftPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBondCodeLabel
            // 
            this.lblBondCodeLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBondCodeLabel.Location = new System.Drawing.Point(29, 4);
            this.lblBondCodeLabel.Name = "lblBondCodeLabel";
            this.lblBondCodeLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBondCodeLabel.TabIndex = 17;
            this.lblBondCodeLabel.Text = "";
            this.lblBondCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlChinaBond
            // 
            this.pnlChinaBond.Controls.Add(this.oPanel2);
            this.pnlChinaBond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChinaBond.Location = new System.Drawing.Point(0, 171);
            this.pnlChinaBond.Margin = new System.Windows.Forms.Padding(0);
            this.pnlChinaBond.Name = "pnlChinaBond";
            this.pnlChinaBond.Size = new System.Drawing.Size(595, 121);
            this.pnlChinaBond.TabIndex = 3;
            // 
            // oPanel2
            // 
            this.oPanel2.Controls.Add(this.lblConvexityValue);
            this.oPanel2.Controls.Add(this.lblConvexityLabel);
            this.oPanel2.Controls.Add(this.lblMaxwellDurationValue);
            this.oPanel2.Controls.Add(this.lblMaxwellDurationLabel);
            this.oPanel2.Controls.Add(this.lblModifyDurationValue);
            this.oPanel2.Controls.Add(this.lblModifyDurationLabel);
            this.oPanel2.Controls.Add(this.lblBasisValueValue);
            this.oPanel2.Controls.Add(this.lblBasisValueLabel);
            this.oPanel2.Controls.Add(this.lblAIValue);
            this.oPanel2.Controls.Add(this.lblAILabel);
            this.oPanel2.Controls.Add(this.lblFullPriceValue);
            this.oPanel2.Controls.Add(this.lblFullPriceLabel);
            this.oPanel2.Controls.Add(this.lblYieldValuationValue);
            this.oPanel2.Controls.Add(this.lblYieldValuationLabel);
            this.oPanel2.Controls.Add(this.lblWaitPayValue);
            this.oPanel2.Controls.Add(this.lblWaitPayLabel);
            this.oPanel2.Controls.Add(this.lblNetValuationValue);
            this.oPanel2.Controls.Add(this.lblNetValuationLabel);
            this.oPanel2.Controls.Add(this.oSeparateLabel5);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(595, 121);
            this.oPanel2.TabIndex = 22;
            // 
            // lblConvexityValue
            // 
            this.lblConvexityValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblConvexityValue.Location = new System.Drawing.Point(500, 57);
            this.lblConvexityValue.Name = "lblConvexityValue";
            this.lblConvexityValue.Size = new System.Drawing.Size(127, 30);
            this.lblConvexityValue.TabIndex = 38;
            this.lblConvexityValue.Text = CommonConstants.DoubleHyphen;
            this.lblConvexityValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConvexityLabel
            // 
            this.lblConvexityLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblConvexityLabel.Location = new System.Drawing.Point(430, 57);
            this.lblConvexityLabel.Name = "lblConvexityLabel";
            this.lblConvexityLabel.Size = new System.Drawing.Size(70, 30);
            this.lblConvexityLabel.TabIndex = 37;
            this.lblConvexityLabel.Text = "";
            this.lblConvexityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxwellDurationValue
            // 
            this.lblMaxwellDurationValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblMaxwellDurationValue.Location = new System.Drawing.Point(500, 30);
            this.lblMaxwellDurationValue.Name = "lblMaxwellDurationValue";
            this.lblMaxwellDurationValue.Size = new System.Drawing.Size(127, 30);
            this.lblMaxwellDurationValue.TabIndex = 36;
            this.lblMaxwellDurationValue.Text = CommonConstants.DoubleHyphen;
            this.lblMaxwellDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxwellDurationLabel
            // 
            this.lblMaxwellDurationLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblMaxwellDurationLabel.Location = new System.Drawing.Point(430, 30);
            this.lblMaxwellDurationLabel.Name = "lblMaxwellDurationLabel";
            this.lblMaxwellDurationLabel.Size = new System.Drawing.Size(70, 30);
            this.lblMaxwellDurationLabel.TabIndex = 35;
            this.lblMaxwellDurationLabel.Text = "";
            this.lblMaxwellDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModifyDurationValue
            // 
            this.lblModifyDurationValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblModifyDurationValue.Location = new System.Drawing.Point(500, 3);
            this.lblModifyDurationValue.Name = "lblModifyDurationValue";
            this.lblModifyDurationValue.Size = new System.Drawing.Size(127, 30);
            this.lblModifyDurationValue.TabIndex = 34;
            this.lblModifyDurationValue.Text = CommonConstants.DoubleHyphen;
            this.lblModifyDurationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModifyDurationLabel
            // 
            this.lblModifyDurationLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblModifyDurationLabel.Location = new System.Drawing.Point(430, 3);
            this.lblModifyDurationLabel.Name = "lblModifyDurationLabel";
            this.lblModifyDurationLabel.Size = new System.Drawing.Size(70, 30);
            this.lblModifyDurationLabel.TabIndex = 33;
            this.lblModifyDurationLabel.Text = "";
            this.lblModifyDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBasisValueValue
            // 
            this.lblBasisValueValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBasisValueValue.Location = new System.Drawing.Point(294, 57);
            this.lblBasisValueValue.Name = "lblBasisValueValue";
            this.lblBasisValueValue.Size = new System.Drawing.Size(127, 30);
            this.lblBasisValueValue.TabIndex = 32;
            this.lblBasisValueValue.Text = CommonConstants.DoubleHyphen;
            this.lblBasisValueValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBasisValueLabel
            // 
            this.lblBasisValueLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBasisValueLabel.Location = new System.Drawing.Point(224, 57);
            this.lblBasisValueLabel.Name = "lblBasisValueLabel";
            this.lblBasisValueLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBasisValueLabel.TabIndex = 31;
            this.lblBasisValueLabel.Text = "";
            this.lblBasisValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAIValue
            // 
            this.lblAIValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblAIValue.Location = new System.Drawing.Point(294, 30);
            this.lblAIValue.Name = "lblAIValue";
            this.lblAIValue.Size = new System.Drawing.Size(127, 30);
            this.lblAIValue.TabIndex = 30;
            this.lblAIValue.Text = CommonConstants.DoubleHyphen;
            this.lblAIValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAILabel
            // 
            this.lblAILabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblAILabel.Location = new System.Drawing.Point(224, 30);
            this.lblAILabel.Name = "lblAILabel";
            this.lblAILabel.Size = new System.Drawing.Size(70, 30);
            this.lblAILabel.TabIndex = 29;
            this.lblAILabel.Text = "";
            this.lblAILabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFullPriceValue
            // 
            this.lblFullPriceValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblFullPriceValue.Location = new System.Drawing.Point(294, 3);
            this.lblFullPriceValue.Name = "lblFullPriceValue";
            this.lblFullPriceValue.Size = new System.Drawing.Size(127, 30);
            this.lblFullPriceValue.TabIndex = 28;
            this.lblFullPriceValue.Text = CommonConstants.DoubleHyphen;
            this.lblFullPriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFullPriceLabel
            // 
            this.lblFullPriceLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblFullPriceLabel.Location = new System.Drawing.Point(224, 3);
            this.lblFullPriceLabel.Name = "lblFullPriceLabel";
            this.lblFullPriceLabel.Size = new System.Drawing.Size(70, 30);
            this.lblFullPriceLabel.TabIndex = 27;
            this.lblFullPriceLabel.Text = "";
            this.lblFullPriceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYieldValuationValue
            // 
            this.lblYieldValuationValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblYieldValuationValue.Location = new System.Drawing.Point(99, 30);
            this.lblYieldValuationValue.Name = "lblYieldValuationValue";
            this.lblYieldValuationValue.Size = new System.Drawing.Size(127, 30);
            this.lblYieldValuationValue.TabIndex = 26;
            this.lblYieldValuationValue.Text = CommonConstants.DoubleHyphen;
            this.lblYieldValuationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYieldValuationLabel
            // 
            this.lblYieldValuationLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblYieldValuationLabel.Location = new System.Drawing.Point(19, 30);
            this.lblYieldValuationLabel.Name = "lblYieldValuationLabel";
            this.lblYieldValuationLabel.Size = new System.Drawing.Size(80, 30);
            this.lblYieldValuationLabel.TabIndex = 25;
            this.lblYieldValuationLabel.Text = "";
            this.lblYieldValuationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWaitPayValue
            // 
            this.lblWaitPayValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblWaitPayValue.Location = new System.Drawing.Point(99, 57);
            this.lblWaitPayValue.Name = "lblWaitPayValue";
            this.lblWaitPayValue.Size = new System.Drawing.Size(127, 30);
            this.lblWaitPayValue.TabIndex = 24;
            this.lblWaitPayValue.Text = CommonConstants.DoubleHyphen;
            this.lblWaitPayValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWaitPayLabel
            // 
            this.lblWaitPayLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblWaitPayLabel.Location = new System.Drawing.Point(29, 57);
            this.lblWaitPayLabel.Name = "lblWaitPayLabel";
            this.lblWaitPayLabel.Size = new System.Drawing.Size(70, 30);
            this.lblWaitPayLabel.TabIndex = 23;
            this.lblWaitPayLabel.Text = "";
            this.lblWaitPayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNetValuationValue
            // 
            this.lblNetValuationValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblNetValuationValue.Location = new System.Drawing.Point(99, 3);
            this.lblNetValuationValue.Name = "lblNetValuationValue";
            this.lblNetValuationValue.Size = new System.Drawing.Size(127, 30);
            this.lblNetValuationValue.TabIndex = 22;
            this.lblNetValuationValue.Text = CommonConstants.DoubleHyphen;
            this.lblNetValuationValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNetValuationLabel
            // 
            this.lblNetValuationLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblNetValuationLabel.Location = new System.Drawing.Point(29, 3);
            this.lblNetValuationLabel.Name = "lblNetValuationLabel";
            this.lblNetValuationLabel.Size = new System.Drawing.Size(70, 30);
            this.lblNetValuationLabel.TabIndex = 21;
            this.lblNetValuationLabel.Text = "";
            this.lblNetValuationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel5.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.Padding = new System.Windows.Forms.Padding(10, 0, 15, 0);
            this.oSeparateLabel5.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel5.Size = new System.Drawing.Size(595, 1);
            this.oSeparateLabel5.TabIndex = 20;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            // 
            // oPanel4
            // 
            this.oPanel4.BackColorStyle = PnlBackColorEnum.TitleBackColor;
            this.oPanel4.BorderColorStyle = PnlBorderColorEnum.TitleBorderColor;
            this.oPanel4.Controls.Add(this.oLabel1);
            this.oPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.oPanel4.Location = new System.Drawing.Point(0, 0);
            this.oPanel4.Name = "oPanel4";
            this.oPanel4.Size = new System.Drawing.Size(30, 171);
            this.oPanel4.TabIndex = 32;
            // 
            // oLabel1
            // 
            this.oLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabel1.ForeColorStyle = LblForeColorEnum.DisableForeColor;
            this.oLabel1.Location = new System.Drawing.Point(0, 0);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(30, 171);
            this.oLabel1.TabIndex = 0;
            this.oLabel1.Text = "";
            this.oLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRightPart
            // 
            this.pnlRightPart.Controls.Add(this.pnlChinaBond);
            this.pnlRightPart.Controls.Add(this.pnlBase);
            this.pnlRightPart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRightPart.Location = new System.Drawing.Point(30, 0);
            this.pnlRightPart.Name = "pnlRightPart";
            this.pnlRightPart.Size = new System.Drawing.Size(595, 292);
            this.pnlRightPart.TabIndex = 4;
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.oPanel1);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(595, 171);
            this.pnlBase.TabIndex = 2;
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.lblNextIntDateValue);
            this.oPanel1.Controls.Add(this.lblNextIntDateLabel);
            this.oPanel1.Controls.Add(this.lblLatestIntDateValue);
            this.oPanel1.Controls.Add(this.lblLatestIntDateLabel);
            this.oPanel1.Controls.Add(this.lblInterestFreqValue);
            this.oPanel1.Controls.Add(this.lblInterestFreqLabel);
            this.oPanel1.Controls.Add(this.lblInterestTypeValue);
            this.oPanel1.Controls.Add(this.lblInterestTypeLabel);
            this.oPanel1.Controls.Add(this.lblDeadLineValue);
            this.oPanel1.Controls.Add(this.lblDeadLineLabel);
            this.oPanel1.Controls.Add(this.lblTrusteeValue);
            this.oPanel1.Controls.Add(this.lblIssueOrganValue);
            this.oPanel1.Controls.Add(this.lblStockTypeValue);
            this.oPanel1.Controls.Add(this.lblBasicRateTypeValue);
            this.oPanel1.Controls.Add(this.lblTrusteeLabel);
            this.oPanel1.Controls.Add(this.lblIssueOrganLabel);
            this.oPanel1.Controls.Add(this.lblStockTypeLabel);
            this.oPanel1.Controls.Add(this.lblBasicRateTypeLabel);
            this.oPanel1.Controls.Add(this.lblBaseRateValue);
            this.oPanel1.Controls.Add(this.lblBaseRateLabel);
            this.oPanel1.Controls.Add(this.lblYearRateValue);
            this.oPanel1.Controls.Add(this.lblYearRateLabel);
            this.oPanel1.Controls.Add(this.lblFaceValue);
            this.oPanel1.Controls.Add(this.lblFaceValueLabel);
            this.oPanel1.Controls.Add(this.lblMaturityDateValue);
            this.oPanel1.Controls.Add(this.lblMaturityDateLabel);
            this.oPanel1.Controls.Add(this.lblBeginIntDateValue);
            this.oPanel1.Controls.Add(this.lblBeginIntFDateLabel);
            this.oPanel1.Controls.Add(this.lblBondNameValue);
            this.oPanel1.Controls.Add(this.lblBondNameLabel);
            this.oPanel1.Controls.Add(this.lblBondCodeValue);
            this.oPanel1.Controls.Add(this.lblBondCodeLabel);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(595, 171);
            this.oPanel1.TabIndex = 17;
            // 
            // lblNextIntDateValue
            // 
            this.lblNextIntDateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblNextIntDateValue.Location = new System.Drawing.Point(500, 112);
            this.lblNextIntDateValue.Name = "lblNextIntDateValue";
            this.lblNextIntDateValue.Size = new System.Drawing.Size(127, 30);
            this.lblNextIntDateValue.TabIndex = 48;
            this.lblNextIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblNextIntDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNextIntDateLabel
            // 
            this.lblNextIntDateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblNextIntDateLabel.Location = new System.Drawing.Point(420, 112);
            this.lblNextIntDateLabel.Name = "lblNextIntDateLabel";
            this.lblNextIntDateLabel.Size = new System.Drawing.Size(80, 30);
            this.lblNextIntDateLabel.TabIndex = 47;
            this.lblNextIntDateLabel.Text = "";
            this.lblNextIntDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLatestIntDateValue
            // 
            this.lblLatestIntDateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblLatestIntDateValue.Location = new System.Drawing.Point(500, 85);
            this.lblLatestIntDateValue.Name = "lblLatestIntDateValue";
            this.lblLatestIntDateValue.Size = new System.Drawing.Size(127, 30);
            this.lblLatestIntDateValue.TabIndex = 46;
            this.lblLatestIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblLatestIntDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLatestIntDateLabel
            // 
            this.lblLatestIntDateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblLatestIntDateLabel.Location = new System.Drawing.Point(420, 85);
            this.lblLatestIntDateLabel.Name = "lblLatestIntDateLabel";
            this.lblLatestIntDateLabel.Size = new System.Drawing.Size(80, 30);
            this.lblLatestIntDateLabel.TabIndex = 45;
            this.lblLatestIntDateLabel.Text = "";
            this.lblLatestIntDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInterestFreqValue
            // 
            this.lblInterestFreqValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblInterestFreqValue.Location = new System.Drawing.Point(500, 58);
            this.lblInterestFreqValue.Name = "lblInterestFreqValue";
            this.lblInterestFreqValue.Size = new System.Drawing.Size(127, 30);
            this.lblInterestFreqValue.TabIndex = 44;
            this.lblInterestFreqValue.Text = CommonConstants.DoubleHyphen;
            this.lblInterestFreqValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterestFreqLabel
            // 
            this.lblInterestFreqLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblInterestFreqLabel.Location = new System.Drawing.Point(430, 58);
            this.lblInterestFreqLabel.Name = "lblInterestFreqLabel";
            this.lblInterestFreqLabel.Size = new System.Drawing.Size(70, 30);
            this.lblInterestFreqLabel.TabIndex = 43;
            this.lblInterestFreqLabel.Text = "";
            this.lblInterestFreqLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInterestTypeValue
            // 
            this.lblInterestTypeValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblInterestTypeValue.Location = new System.Drawing.Point(500, 31);
            this.lblInterestTypeValue.Name = "lblInterestTypeValue";
            this.lblInterestTypeValue.Size = new System.Drawing.Size(127, 30);
            this.lblInterestTypeValue.TabIndex = 42;
            this.lblInterestTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblInterestTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInterestTypeLabel
            // 
            this.lblInterestTypeLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblInterestTypeLabel.Location = new System.Drawing.Point(430, 31);
            this.lblInterestTypeLabel.Name = "lblInterestTypeLabel";
            this.lblInterestTypeLabel.Size = new System.Drawing.Size(70, 30);
            this.lblInterestTypeLabel.TabIndex = 41;
            this.lblInterestTypeLabel.Text = "";
            this.lblInterestTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDeadLineValue
            // 
            this.lblDeadLineValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblDeadLineValue.Location = new System.Drawing.Point(500, 4);
            this.lblDeadLineValue.Name = "lblDeadLineValue";
            this.lblDeadLineValue.Size = new System.Drawing.Size(127, 30);
            this.lblDeadLineValue.TabIndex = 40;
            this.lblDeadLineValue.Text = CommonConstants.DoubleHyphen;
            this.lblDeadLineValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeadLineLabel
            // 
            this.lblDeadLineLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblDeadLineLabel.Location = new System.Drawing.Point(405, 4);
            this.lblDeadLineLabel.Name = "lblDeadLineLabel";
            this.lblDeadLineLabel.Size = new System.Drawing.Size(95, 30);
            this.lblDeadLineLabel.TabIndex = 39;
            this.lblDeadLineLabel.Text = "";
            this.lblDeadLineLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTrusteeValue
            // 
            this.lblTrusteeValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblTrusteeValue.Location = new System.Drawing.Point(294, 112);
            this.lblTrusteeValue.Name = "lblTrusteeValue";
            this.lblTrusteeValue.Size = new System.Drawing.Size(127, 30);
            this.lblTrusteeValue.TabIndex = 38;
            this.lblTrusteeValue.Text = CommonConstants.DoubleHyphen;
            this.lblTrusteeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIssueOrganValue
            // 
            this.lblIssueOrganValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblIssueOrganValue.Location = new System.Drawing.Point(294, 85);
            this.lblIssueOrganValue.Name = "lblIssueOrganValue";
            this.lblIssueOrganValue.Size = new System.Drawing.Size(127, 30);
            this.lblIssueOrganValue.TabIndex = 37;
            this.lblIssueOrganValue.Text = CommonConstants.DoubleHyphen;
            this.lblIssueOrganValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStockTypeValue
            // 
            this.lblStockTypeValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblStockTypeValue.Location = new System.Drawing.Point(294, 58);
            this.lblStockTypeValue.Name = "lblStockTypeValue";
            this.lblStockTypeValue.Size = new System.Drawing.Size(127, 30);
            this.lblStockTypeValue.TabIndex = 36;
            this.lblStockTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblStockTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBasicRateTypeValue
            // 
            this.lblBasicRateTypeValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBasicRateTypeValue.Location = new System.Drawing.Point(294, 31);
            this.lblBasicRateTypeValue.Name = "lblBasicRateTypeValue";
            this.lblBasicRateTypeValue.Size = new System.Drawing.Size(127, 30);
            this.lblBasicRateTypeValue.TabIndex = 35;
            this.lblBasicRateTypeValue.Text = CommonConstants.DoubleHyphen;
            this.lblBasicRateTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTrusteeLabel
            // 
            this.lblTrusteeLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblTrusteeLabel.Location = new System.Drawing.Point(224, 112);
            this.lblTrusteeLabel.Name = "lblTrusteeLabel";
            this.lblTrusteeLabel.Size = new System.Drawing.Size(70, 30);
            this.lblTrusteeLabel.TabIndex = 34;
            this.lblTrusteeLabel.Text = "";
            this.lblTrusteeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIssueOrganLabel
            // 
            this.lblIssueOrganLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblIssueOrganLabel.Location = new System.Drawing.Point(224, 85);
            this.lblIssueOrganLabel.Name = "lblIssueOrganLabel";
            this.lblIssueOrganLabel.Size = new System.Drawing.Size(70, 30);
            this.lblIssueOrganLabel.TabIndex = 33;
            this.lblIssueOrganLabel.Text = "";
            this.lblIssueOrganLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStockTypeLabel
            // 
            this.lblStockTypeLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblStockTypeLabel.Location = new System.Drawing.Point(224, 58);
            this.lblStockTypeLabel.Name = "lblStockTypeLabel";
            this.lblStockTypeLabel.Size = new System.Drawing.Size(70, 30);
            this.lblStockTypeLabel.TabIndex = 32;
            this.lblStockTypeLabel.Text = "";
            this.lblStockTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBasicRateTypeLabel
            // 
            this.lblBasicRateTypeLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBasicRateTypeLabel.Location = new System.Drawing.Point(224, 31);
            this.lblBasicRateTypeLabel.Name = "lblBasicRateTypeLabel";
            this.lblBasicRateTypeLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBasicRateTypeLabel.TabIndex = 31;
            this.lblBasicRateTypeLabel.Text = "";
            this.lblBasicRateTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBaseRateValue
            // 
            this.lblBaseRateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBaseRateValue.Location = new System.Drawing.Point(294, 4);
            this.lblBaseRateValue.Name = "lblBaseRateValue";
            this.lblBaseRateValue.Size = new System.Drawing.Size(127, 30);
            this.lblBaseRateValue.TabIndex = 30;
            this.lblBaseRateValue.Text = CommonConstants.DoubleHyphen;
            this.lblBaseRateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaseRateLabel
            // 
            this.lblBaseRateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBaseRateLabel.Location = new System.Drawing.Point(224, 4);
            this.lblBaseRateLabel.Name = "lblBaseRateLabel";
            this.lblBaseRateLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBaseRateLabel.TabIndex = 29;
            this.lblBaseRateLabel.Text = "";
            this.lblBaseRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYearRateValue
            // 
            this.lblYearRateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblYearRateValue.Location = new System.Drawing.Point(99, 139);
            this.lblYearRateValue.Name = "lblYearRateValue";
            this.lblYearRateValue.Size = new System.Drawing.Size(127, 30);
            this.lblYearRateValue.TabIndex = 28;
            this.lblYearRateValue.Text = CommonConstants.DoubleHyphen;
            this.lblYearRateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblYearRateLabel
            // 
            this.lblYearRateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblYearRateLabel.Location = new System.Drawing.Point(9, 139);
            this.lblYearRateLabel.Name = "lblYearRateLabel";
            this.lblYearRateLabel.Size = new System.Drawing.Size(90, 30);
            this.lblYearRateLabel.TabIndex = 27;
            this.lblYearRateLabel.Text = "";
            this.lblYearRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaceValue
            // 
            this.lblFaceValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblFaceValue.Location = new System.Drawing.Point(99, 112);
            this.lblFaceValue.Name = "lblFaceValue";
            this.lblFaceValue.Size = new System.Drawing.Size(127, 30);
            this.lblFaceValue.TabIndex = 26;
            this.lblFaceValue.Text = CommonConstants.DoubleHyphen;
            this.lblFaceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFaceValueLabel
            // 
            this.lblFaceValueLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblFaceValueLabel.Location = new System.Drawing.Point(29, 112);
            this.lblFaceValueLabel.Name = "lblFaceValueLabel";
            this.lblFaceValueLabel.Size = new System.Drawing.Size(70, 30);
            this.lblFaceValueLabel.TabIndex = 25;
            this.lblFaceValueLabel.Text = "";
            this.lblFaceValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaturityDateValue
            // 
            this.lblMaturityDateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblMaturityDateValue.Location = new System.Drawing.Point(99, 85);
            this.lblMaturityDateValue.Name = "lblMaturityDateValue";
            this.lblMaturityDateValue.Size = new System.Drawing.Size(127, 30);
            this.lblMaturityDateValue.TabIndex = 24;
            this.lblMaturityDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblMaturityDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaturityDateLabel
            // 
            this.lblMaturityDateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblMaturityDateLabel.Location = new System.Drawing.Point(29, 85);
            this.lblMaturityDateLabel.Name = "lblMaturityDateLabel";
            this.lblMaturityDateLabel.Size = new System.Drawing.Size(70, 30);
            this.lblMaturityDateLabel.TabIndex = 23;
            this.lblMaturityDateLabel.Text = "";
            this.lblMaturityDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBeginIntDateValue
            // 
            this.lblBeginIntDateValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBeginIntDateValue.Location = new System.Drawing.Point(99, 58);
            this.lblBeginIntDateValue.Name = "lblBeginIntDateValue";
            this.lblBeginIntDateValue.Size = new System.Drawing.Size(127, 30);
            this.lblBeginIntDateValue.TabIndex = 22;
            this.lblBeginIntDateValue.Text = CommonConstants.DoubleHyphen;
            this.lblBeginIntDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBeginIntFDateLabel
            // 
            this.lblBeginIntFDateLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBeginIntFDateLabel.Location = new System.Drawing.Point(29, 58);
            this.lblBeginIntFDateLabel.Name = "lblBeginIntFDateLabel";
            this.lblBeginIntFDateLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBeginIntFDateLabel.TabIndex = 21;
            this.lblBeginIntFDateLabel.Text = "";
            this.lblBeginIntFDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBondNameValue
            // 
            this.lblBondNameValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBondNameValue.Location = new System.Drawing.Point(99, 31);
            this.lblBondNameValue.Name = "lblBondNameValue";
            this.lblBondNameValue.Size = new System.Drawing.Size(127, 30);
            this.lblBondNameValue.TabIndex = 20;
            this.lblBondNameValue.Text = CommonConstants.DoubleHyphen;
            this.lblBondNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBondNameLabel
            // 
            this.lblBondNameLabel.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBondNameLabel.Location = new System.Drawing.Point(29, 31);
            this.lblBondNameLabel.Name = "lblBondNameLabel";
            this.lblBondNameLabel.Size = new System.Drawing.Size(70, 30);
            this.lblBondNameLabel.TabIndex = 19;
            this.lblBondNameLabel.Text = "";
            this.lblBondNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBondCodeValue
            // 
            this.lblBondCodeValue.DisableColorStyle = LblForeColorEnum.DisableForeColor;
            this.lblBondCodeValue.Location = new System.Drawing.Point(99, 4);
            this.lblBondCodeValue.Name = "lblBondCodeValue";
            this.lblBondCodeValue.Size = new System.Drawing.Size(127, 30);
            this.lblBondCodeValue.TabIndex = 18;
            this.lblBondCodeValue.Text = CommonConstants.DoubleHyphen;
            this.lblBondCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // oPanel5
            // 
            this.oPanel5.BackColorStyle = PnlBackColorEnum.TitleBackColor;
            this.oPanel5.BorderColorStyle = PnlBorderColorEnum.TitleBorderColor;
            this.oPanel5.Controls.Add(this.oLabel2);
            this.oPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel5.Location = new System.Drawing.Point(0, 171);
            this.oPanel5.Name = "oPanel5";
            this.oPanel5.Size = new System.Drawing.Size(30, 121);
            this.oPanel5.TabIndex = 33;
            // 
            // oLabel2
            // 
            this.oLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.oLabel2.ForeColorStyle = LblForeColorEnum.DisableForeColor;
            this.oLabel2.Location = new System.Drawing.Point(0, 0);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(32, 121);
            this.oLabel2.TabIndex = 23;
            this.oLabel2.Text = "";
            this.oLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLeftPart
            // 
            this.pnlLeftPart.Controls.Add(this.oPanel5);
            this.pnlLeftPart.Controls.Add(this.oPanel4);
            this.pnlLeftPart.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftPart.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftPart.Name = "pnlLeftPart";
            this.pnlLeftPart.Size = new System.Drawing.Size(30, 292);
            this.pnlLeftPart.TabIndex = 3;
            // 
            // OutRightRepoBondInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRightPart);
            this.Controls.Add(this.pnlLeftPart);
            this.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "OutRightRepoBondInfo";
            this.Size = new System.Drawing.Size(625, 292);
            this.pnlChinaBond.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.oPanel4.ResumeLayout(false);
            this.pnlRightPart.ResumeLayout(false);
            this.pnlBase.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel5.ResumeLayout(false);
            this.pnlLeftPart.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OLabel lblBondCodeLabel;
        private OPanel pnlChinaBond;
        private OPanel oPanel2;
        private OLabel lblConvexityValue;
        private OLabel lblConvexityLabel;
        private OLabel lblMaxwellDurationValue;
        private OLabel lblMaxwellDurationLabel;
        private OLabel lblModifyDurationValue;
        private OLabel lblModifyDurationLabel;
        private OLabel lblBasisValueValue;
        private OLabel lblBasisValueLabel;
        private OLabel lblAIValue;
        private OLabel lblAILabel;
        private OLabel lblFullPriceValue;
        private OLabel lblFullPriceLabel;
        private OLabel lblYieldValuationValue;
        private OLabel lblYieldValuationLabel;
        private OLabel lblWaitPayValue;
        private OLabel lblWaitPayLabel;
        private OLabel lblNetValuationValue;
        private OLabel lblNetValuationLabel;
        private OSeparateLabel oSeparateLabel5;
        private OPanel oPanel4;
        private OLabel oLabel1;
        private OPanel pnlRightPart;
        private OPanel pnlBase;
        private OPanel oPanel1;
        private OLabel lblNextIntDateValue;
        private OLabel lblNextIntDateLabel;
        private OLabel lblLatestIntDateValue;
        private OLabel lblLatestIntDateLabel;
        private OLabel lblInterestFreqValue;
        private OLabel lblInterestFreqLabel;
        private OLabel lblInterestTypeValue;
        private OLabel lblInterestTypeLabel;
        private OLabel lblDeadLineValue;
        private OLabel lblDeadLineLabel;
        private OLabel lblTrusteeValue;
        private OLabel lblIssueOrganValue;
        private OLabel lblStockTypeValue;
        private OLabel lblBasicRateTypeValue;
        private OLabel lblTrusteeLabel;
        private OLabel lblIssueOrganLabel;
        private OLabel lblStockTypeLabel;
        private OLabel lblBasicRateTypeLabel;
        private OLabel lblBaseRateValue;
        private OLabel lblBaseRateLabel;
        private OLabel lblYearRateValue;
        private OLabel lblYearRateLabel;
        private OLabel lblFaceValue;
        private OLabel lblFaceValueLabel;
        private OLabel lblMaturityDateValue;
        private OLabel lblMaturityDateLabel;
        private OLabel lblBeginIntDateValue;
        private OLabel lblBeginIntFDateLabel;
        private OLabel lblBondNameValue;
        private OLabel lblBondNameLabel;
        private OLabel lblBondCodeValue;
        private OPanel oPanel5;
        private OLabel oLabel2;
        private OPanel pnlLeftPart;
    }
}
