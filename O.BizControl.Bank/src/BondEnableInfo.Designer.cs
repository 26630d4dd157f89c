using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    partial class BondEnableInfo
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

        private void InitializeComponent()
        {
            this.sepBottom = new O.BizControl.BaseControl.OSeparateLabel();
            this.sepCash1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.sepCash2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.sepAmount1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.sepAmount2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.sepAmount3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.lblCurrentCashValue = new O.BizControl.BaseControl.OLabel();
            this.lblCurrentCashLabel = new O.BizControl.BaseControl.OLabel();
            this.lblCashT0Value = new O.BizControl.BaseControl.OLabel();
            this.lblCashT0Label = new O.BizControl.BaseControl.OLabel();
            this.lblCashT1Value = new O.BizControl.BaseControl.OLabel();
            this.lblCashT1Label = new O.BizControl.BaseControl.OLabel();
            this.lblCurrentAmountValue = new O.BizControl.BaseControl.OLabel();
            this.lblCurrentAmountLabel = new O.BizControl.BaseControl.OLabel();
            this.lblAmountT0Value = new O.BizControl.BaseControl.OLabel();
            this.lblAmountT0Label = new O.BizControl.BaseControl.OLabel();
            this.lblAmountT1Value = new O.BizControl.BaseControl.OLabel();
            this.lblAmountT1Label = new O.BizControl.BaseControl.OLabel();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sepBottom
            // 
            this.sepBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepBottom.Location = new System.Drawing.Point(0, 31);
            this.sepBottom.Name = "sepBottom";
            this.sepBottom.SeparateStyle = O.BizControl.BaseControl.SeparateStyle.MiddleLine_Two;
            this.sepBottom.Size = new System.Drawing.Size(1340, 1);
            this.sepBottom.TabIndex = 4;
            this.sepBottom.UseBorderColorStyle = true;
            // 
            // sepCash1
            // 
            this.sepCash1.Location = new System.Drawing.Point(213, 10);
            this.sepCash1.Name = "sepCash1";
            this.sepCash1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.sepCash1.Size = new System.Drawing.Size(1, 12);
            this.sepCash1.TabIndex = 5;
            this.sepCash1.UseBorderColorStyle = true;
            // 
            // sepCash2
            // 
            this.sepCash2.Location = new System.Drawing.Point(442, 10);
            this.sepCash2.Name = "sepCash2";
            this.sepCash2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.sepCash2.Size = new System.Drawing.Size(1, 12);
            this.sepCash2.TabIndex = 6;
            this.sepCash2.UseBorderColorStyle = true;
            // 
            // sepAmount1
            // 
            this.sepAmount1.Location = new System.Drawing.Point(673, 10);
            this.sepAmount1.Name = "sepAmount1";
            this.sepAmount1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.sepAmount1.Size = new System.Drawing.Size(1, 12);
            this.sepAmount1.TabIndex = 7;
            this.sepAmount1.UseBorderColorStyle = true;
            // 
            // sepAmount2
            // 
            this.sepAmount2.Location = new System.Drawing.Point(881, 10);
            this.sepAmount2.Name = "sepAmount2";
            this.sepAmount2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.sepAmount2.Size = new System.Drawing.Size(1, 12);
            this.sepAmount2.TabIndex = 8;
            this.sepAmount2.UseBorderColorStyle = true;
            // 
            // oPanel1
            // 
            this.oPanel1.Controls.Add(this.sepAmount1);
            this.oPanel1.Controls.Add(this.lblAmountT1Value);
            this.oPanel1.Controls.Add(this.lblAmountT1Label);
            this.oPanel1.Controls.Add(this.lblAmountT0Value);
            this.oPanel1.Controls.Add(this.lblAmountT0Label);
            this.oPanel1.Controls.Add(this.lblCurrentAmountValue);
            this.oPanel1.Controls.Add(this.lblCurrentAmountLabel);
            this.oPanel1.Controls.Add(this.lblCashT1Value);
            this.oPanel1.Controls.Add(this.lblCashT1Label);
            this.oPanel1.Controls.Add(this.lblCashT0Value);
            this.oPanel1.Controls.Add(this.lblCashT0Label);
            this.oPanel1.Controls.Add(this.lblCurrentCashValue);
            this.oPanel1.Controls.Add(this.lblCurrentCashLabel);
            this.oPanel1.Controls.Add(this.sepAmount3);
            this.oPanel1.Controls.Add(this.sepAmount2);
            this.oPanel1.Controls.Add(this.sepCash2);
            this.oPanel1.Controls.Add(this.sepCash1);
            this.oPanel1.Controls.Add(this.sepBottom);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(1340, 32);
            this.oPanel1.TabIndex = 10;
            // 
            // sepAmount3
            // 
            this.sepAmount3.Location = new System.Drawing.Point(1109, 10);
            this.sepAmount3.Name = "sepAmount3";
            this.sepAmount3.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.sepAmount3.Size = new System.Drawing.Size(1, 12);
            this.sepAmount3.TabIndex = 10;
            this.sepAmount3.UseBorderColorStyle = true;
            // 
            // lblCurrentCashValue
            // 
            this.lblCurrentCashValue.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.CashValue;
            this.lblCurrentCashValue.Location = new System.Drawing.Point(78, 0);
            this.lblCurrentCashValue.Name = "lblCurrentCashValue";
            this.lblCurrentCashValue.Size = new System.Drawing.Size(127, 30);
            this.lblCurrentCashValue.TabIndex = 20;
            this.lblCurrentCashValue.Text = "";
            this.lblCurrentCashValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentCashLabel
            // 
            this.lblCurrentCashLabel.Location = new System.Drawing.Point(8, 0);
            this.lblCurrentCashLabel.Name = "lblCurrentCashLabel";
            this.lblCurrentCashLabel.Size = new System.Drawing.Size(70, 30);
            this.lblCurrentCashLabel.TabIndex = 19;
            this.lblCurrentCashLabel.Text = "";
            this.lblCurrentCashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashT0Value
            // 
            this.lblCashT0Value.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.AvailableValue;
            this.lblCashT0Value.Location = new System.Drawing.Point(306, 0);
            this.lblCashT0Value.Name = "lblCashT0Value";
            this.lblCashT0Value.Size = new System.Drawing.Size(127, 30);
            this.lblCashT0Value.TabIndex = 22;
            this.lblCashT0Value.Text = "";
            this.lblCashT0Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashT0Label
            // 
            this.lblCashT0Label.Location = new System.Drawing.Point(216, 0);
            this.lblCashT0Label.Name = "lblCashT0Label";
            this.lblCashT0Label.Size = new System.Drawing.Size(90, 30);
            this.lblCashT0Label.TabIndex = 21;
            this.lblCashT0Label.Text = "";
            this.lblCashT0Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashT1Value
            // 
            this.lblCashT1Value.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.AvailableValue;
            this.lblCashT1Value.Location = new System.Drawing.Point(538, 0);
            this.lblCashT1Value.Name = "lblCashT1Value";
            this.lblCashT1Value.Size = new System.Drawing.Size(127, 30);
            this.lblCashT1Value.TabIndex = 24;
            this.lblCashT1Value.Text = "";
            this.lblCashT1Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashT1Label
            // 
            this.lblCashT1Label.Location = new System.Drawing.Point(446, 0);
            this.lblCashT1Label.Name = "lblCashT1Label";
            this.lblCashT1Label.Size = new System.Drawing.Size(90, 30);
            this.lblCashT1Label.TabIndex = 23;
            this.lblCashT1Label.Text = "";
            this.lblCashT1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentAmountValue
            // 
            this.lblCurrentAmountValue.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.AmountValue;
            this.lblCurrentAmountValue.Location = new System.Drawing.Point(745, -2);
            this.lblCurrentAmountValue.Name = "lblCurrentAmountValue";
            this.lblCurrentAmountValue.Size = new System.Drawing.Size(127, 30);
            this.lblCurrentAmountValue.TabIndex = 26;
            this.lblCurrentAmountValue.Text = "";
            this.lblCurrentAmountValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentAmountLabel
            // 
            this.lblCurrentAmountLabel.Location = new System.Drawing.Point(675, -2);
            this.lblCurrentAmountLabel.Name = "lblCurrentAmountLabel";
            this.lblCurrentAmountLabel.Size = new System.Drawing.Size(70, 30);
            this.lblCurrentAmountLabel.TabIndex = 25;
            this.lblCurrentAmountLabel.Text = "";
            this.lblCurrentAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountT0Value
            // 
            this.lblAmountT0Value.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.AmountValue;
            this.lblAmountT0Value.Location = new System.Drawing.Point(976, 0);
            this.lblAmountT0Value.Name = "lblAmountT0Value";
            this.lblAmountT0Value.Size = new System.Drawing.Size(127, 30);
            this.lblAmountT0Value.TabIndex = 28;
            this.lblAmountT0Value.Text = "";
            this.lblAmountT0Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmountT0Label
            // 
            this.lblAmountT0Label.Location = new System.Drawing.Point(886, 0);
            this.lblAmountT0Label.Name = "lblAmountT0Label";
            this.lblAmountT0Label.Size = new System.Drawing.Size(90, 30);
            this.lblAmountT0Label.TabIndex = 27;
            this.lblAmountT0Label.Text = "";
            this.lblAmountT0Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountT1Value
            // 
            this.lblAmountT1Value.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.AmountValue;
            this.lblAmountT1Value.Location = new System.Drawing.Point(1205, 0);
            this.lblAmountT1Value.Name = "lblAmountT1Value";
            this.lblAmountT1Value.Size = new System.Drawing.Size(127, 30);
            this.lblAmountT1Value.TabIndex = 30;
            this.lblAmountT1Value.Text = "";
            this.lblAmountT1Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmountT1Label
            // 
            this.lblAmountT1Label.Location = new System.Drawing.Point(1115, 0);
            this.lblAmountT1Label.Name = "lblAmountT1Label";
            this.lblAmountT1Label.Size = new System.Drawing.Size(90, 30);
            this.lblAmountT1Label.TabIndex = 29;
            this.lblAmountT1Label.Text = "";
            this.lblAmountT1Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BondEnableInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.Name = "BondEnableInfo";
            this.Size = new System.Drawing.Size(1340, 32);
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private O.BizControl.BaseControl.OSeparateLabel sepBottom;
        private O.BizControl.BaseControl.OSeparateLabel sepCash1;
        private O.BizControl.BaseControl.OSeparateLabel sepCash2;
        private O.BizControl.BaseControl.OSeparateLabel sepAmount1;
        private O.BizControl.BaseControl.OSeparateLabel sepAmount2;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OSeparateLabel sepAmount3;
        private O.BizControl.BaseControl.OLabel lblAmountT1Value;
        private O.BizControl.BaseControl.OLabel lblAmountT1Label;
        private O.BizControl.BaseControl.OLabel lblAmountT0Value;
        private O.BizControl.BaseControl.OLabel lblAmountT0Label;
        private O.BizControl.BaseControl.OLabel lblCurrentAmountValue;
        private O.BizControl.BaseControl.OLabel lblCurrentAmountLabel;
        private O.BizControl.BaseControl.OLabel lblCashT1Value;
        private O.BizControl.BaseControl.OLabel lblCashT1Label;
        private O.BizControl.BaseControl.OLabel lblCashT0Value;
        private O.BizControl.BaseControl.OLabel lblCashT0Label;
        private O.BizControl.BaseControl.OLabel lblCurrentCashValue;
        private O.BizControl.BaseControl.OLabel lblCurrentCashLabel;
    }
}
