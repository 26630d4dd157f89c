using O.BizControl.BaseControl;

namespace O.Menu.Trade.FixedIncome
{
    partial class FixedIncomeShow
    {
        private System.ComponentModel.IContainer components = null;
        private OLabelTextBox lblCurrentAmount;
        private OLabelTextBox lblSellAmount;
        private OLabelTextBox lblBuyAmount;
        private OLabelTextBox lblCostPrice;
        private OLabelTextBox lblUpPrice;
        private OLabelTextBox lblDownPrice;
        private OLabelTextBox lblUsedAmount;
        private OSeparateLabel oSeparateLabel1;
        private OSeparateLabel oSeparateLabel2;
        private OSeparateLabel oSeparateLabel3;
        private OSeparateLabel oSeparateLabel4;
        private OSeparateLabel oSeparateLabel5;
        private OSeparateLabel oSeparateLabel6;
        private OPanel oPanel1;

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
            this.lblCurrentAmount = new OLabelTextBox();
            this.lblSellAmount = new OLabelTextBox();
            this.lblBuyAmount = new OLabelTextBox();
            this.lblCostPrice = new OLabelTextBox();
            this.lblUpPrice = new OLabelTextBox();
            this.lblDownPrice = new OLabelTextBox();
            this.lblUsedAmount = new OLabelTextBox();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.oSeparateLabel3 = new OSeparateLabel();
            this.oSeparateLabel4 = new OSeparateLabel();
            this.oSeparateLabel5 = new OSeparateLabel();
            this.oSeparateLabel6 = new OSeparateLabel();
            this.oPanel1 = new OPanel();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCurrentAmount
            // 
            this.lblCurrentAmount.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblCurrentAmount.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblCurrentAmount.DisableForeColorStyle = TxtboxForeColorEnum.Disabled;
            this.lblCurrentAmount.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblCurrentAmount.ForeColorStyle = TxtboxForeColorEnum.Amount;
            this.lblCurrentAmount.LabelText = "Current Amount";
            this.lblCurrentAmount.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblCurrentAmount.LabelWidth = 65;
            this.lblCurrentAmount.Location = new System.Drawing.Point(15, 0);
            this.lblCurrentAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrentAmount.Name = "lblCurrentAmount";
            this.lblCurrentAmount.Size = new System.Drawing.Size(180, 30);
            this.lblCurrentAmount.TabIndex = 18;
            this.lblCurrentAmount.TextBoxType = TextBoxMode.ReadOnly;
            // 
            // lblSellAmount
            // 
            this.lblSellAmount.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblSellAmount.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblSellAmount.DisableForeColorStyle = TxtboxForeColorEnum.Disabled;
            this.lblSellAmount.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblSellAmount.ForeColorStyle = TxtboxForeColorEnum.Amount;
            this.lblSellAmount.LabelText = "Sellable Amount";
            this.lblSellAmount.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblSellAmount.Location = new System.Drawing.Point(205, 0);
            this.lblSellAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblSellAmount.Name = "lblSellAmount";
            this.lblSellAmount.Size = new System.Drawing.Size(180, 30);
            this.lblSellAmount.TabIndex = 19;
            this.lblSellAmount.TextBoxType = TextBoxMode.ReadOnly;
            // 
            // lblBuyAmount
            // 
            this.lblBuyAmount.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblBuyAmount.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblBuyAmount.DisableForeColorStyle = TxtboxForeColorEnum.Disabled;
            this.lblBuyAmount.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblBuyAmount.ForeColorStyle = TxtboxForeColorEnum.Amount;
            this.lblBuyAmount.LabelText = "Buyable Amount";
            this.lblBuyAmount.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblBuyAmount.Location = new System.Drawing.Point(395, 0);
            this.lblBuyAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblBuyAmount.Name = "lblBuyAmount";
            this.lblBuyAmount.Size = new System.Drawing.Size(180, 30);
            this.lblBuyAmount.TabIndex = 20;
            this.lblBuyAmount.TextBoxType = TextBoxMode.ReadOnly;
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblCostPrice.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblCostPrice.DisableForeColorStyle = TxtboxForeColorEnum.Disabled;
            this.lblCostPrice.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblCostPrice.ForeColorStyle = TxtboxForeColorEnum.Price;
            this.lblCostPrice.LabelText = "Cost Price";
            this.lblCostPrice.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblCostPrice.Location = new System.Drawing.Point(765, 0);
            this.lblCostPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new System.Drawing.Size(150, 30);
            this.lblCostPrice.TabIndex = 21;
            this.lblCostPrice.TextBoxType = TextBoxMode.ReadOnly;
            // 
            // lblUpPrice
            // 
            this.lblUpPrice.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblUpPrice.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblUpPrice.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblUpPrice.ForeColorStyle = TxtboxForeColorEnum.Price;
            this.lblUpPrice.LabelText = "Up Price";
            this.lblUpPrice.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblUpPrice.Location = new System.Drawing.Point(915, 0);
            this.lblUpPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblUpPrice.Name = "lblUpPrice";
            this.lblUpPrice.Size = new System.Drawing.Size(150, 30);
            this.lblUpPrice.TabIndex = 22;
            this.lblUpPrice.TextBoxType = TextBoxMode.ReadOnly;
            this.lblUpPrice.Visible = false;
            // 
            // lblDownPrice
            // 
            this.lblDownPrice.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblDownPrice.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblDownPrice.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblDownPrice.ForeColorStyle = TxtboxForeColorEnum.Price;
            this.lblDownPrice.LabelText = "Down Price";
            this.lblDownPrice.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblDownPrice.Location = new System.Drawing.Point(1065, 0);
            this.lblDownPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblDownPrice.Name = "lblDownPrice";
            this.lblDownPrice.Size = new System.Drawing.Size(150, 30);
            this.lblDownPrice.TabIndex = 23;
            this.lblDownPrice.TextBoxType = TextBoxMode.ReadOnly;
            this.lblDownPrice.Visible = false;
            // 
            // lblUsedAmount
            // 
            this.lblUsedAmount.AutoCompleteMaximumSize = new System.Drawing.Size(130, 30);
            this.lblUsedAmount.DisabledTextBoxForeColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.lblUsedAmount.DisableForeColorStyle = TxtboxForeColorEnum.Disabled;
            this.lblUsedAmount.Font = new System.Drawing.Font("Default Font", 9F);
            this.lblUsedAmount.ForeColorStyle = TxtboxForeColorEnum.Money;
            this.lblUsedAmount.LabelText = "Available Cash";
            this.lblUsedAmount.LabelUnitBackColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblUsedAmount.Location = new System.Drawing.Point(585, 0);
            this.lblUsedAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lblUsedAmount.Name = "lblUsedAmount";
            this.lblUsedAmount.Size = new System.Drawing.Size(180, 30);
            this.lblUsedAmount.TabIndex = 24;
            this.lblUsedAmount.TextBoxType = TextBoxMode.ReadOnly;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel1.Location = new System.Drawing.Point(203, 9);
            this.oSeparateLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel1.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel1.TabIndex = 25;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel2.Location = new System.Drawing.Point(393, 9);
            this.oSeparateLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel2.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel2.TabIndex = 26;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel3.Location = new System.Drawing.Point(583, 9);
            this.oSeparateLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel3.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel3.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel3.TabIndex = 27;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel4.Location = new System.Drawing.Point(773, 9);
            this.oSeparateLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel4.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel4.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel4.TabIndex = 28;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // oSeparateLabel5
            // 
            this.oSeparateLabel5.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel5.Location = new System.Drawing.Point(923, 9);
            this.oSeparateLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel5.Name = "oSeparateLabel5";
            this.oSeparateLabel5.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel5.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel5.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel5.TabIndex = 29;
            this.oSeparateLabel5.UseBorderColorStyle = true;
            this.oSeparateLabel5.Visible = false;
            // 
            // oSeparateLabel6
            // 
            this.oSeparateLabel6.Font = new System.Drawing.Font("Default Font", 9F);
            this.oSeparateLabel6.Location = new System.Drawing.Point(1073, 9);
            this.oSeparateLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.oSeparateLabel6.Name = "oSeparateLabel6";
            this.oSeparateLabel6.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel6.SeparateLine2 = OBorderColorStyle.Separator;
            this.oSeparateLabel6.Size = new System.Drawing.Size(1, 15);
            this.oSeparateLabel6.TabIndex = 30;
            this.oSeparateLabel6.UseBorderColorStyle = true;
            this.oSeparateLabel6.Visible = false;
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.oSeparateLabel6);
            this.oPanel1.Controls.Add(this.oSeparateLabel5);
            this.oPanel1.Controls.Add(this.oSeparateLabel4);
            this.oPanel1.Controls.Add(this.oSeparateLabel3);
            this.oPanel1.Controls.Add(this.oSeparateLabel2);
            this.oPanel1.Controls.Add(this.oSeparateLabel1);
            this.oPanel1.Controls.Add(this.lblUsedAmount);
            this.oPanel1.Controls.Add(this.lblDownPrice);
            this.oPanel1.Controls.Add(this.lblUpPrice);
            this.oPanel1.Controls.Add(this.lblCostPrice);
            this.oPanel1.Controls.Add(this.lblBuyAmount);
            this.oPanel1.Controls.Add(this.lblSellAmount);
            this.oPanel1.Controls.Add(this.lblCurrentAmount);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1300, 32);
            this.oPanel1.TabIndex = 31;
            // 
            // FixedIncomeShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = OUserControl.UserctrlBackColorEnums.Default;
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font("Default Font", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FixedIncomeShow";
            this.Size = new System.Drawing.Size(1300, 32);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
