namespace O.BizControl.Bank
{
    partial class BondConfirmParamForm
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
            this.h3Panel1 = new O.BizControl.BaseControl.OPanel();
            this.btnOK = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.h3SeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.chkLianDong = new O.BizControl.BaseControl.OCheckBox();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.h3Panel1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // h3Panel1
            // 
            this.h3Panel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.FormBackground;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3Panel1.Location = new System.Drawing.Point(0, 109);
            this.h3Panel1.Name = "";
            this.h3Panel1.Size = new System.Drawing.Size(378, 50);
            this.h3Panel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Primary;
            this.btnOK.Font = new System.Drawing.Font("", 10F);
            this.btnOK.Location = new System.Drawing.Point(196, 10);
            this.btnOK.Name = "";
            this.btnOK.Size = new System.Drawing.Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Normal;
            this.btnCancel.Font = new System.Drawing.Font("", 10F);
            this.btnCancel.Location = new System.Drawing.Point(280, 10);
            this.btnCancel.Name = "";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            // 
            // h3SeparateLabel1
            // 
            this.h3SeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3SeparateLabel1.Location = new System.Drawing.Point(0, 108);
            this.h3SeparateLabel1.Name = "";
            this.h3SeparateLabel1.Size = new System.Drawing.Size(378, 1);
            this.h3SeparateLabel1.TabIndex = 9;
            this.h3SeparateLabel1.UseBorderColorStyle = true;
            // 
            // chkLianDong
            // 
            this.chkLianDong.Checked = true;
            this.chkLianDong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLianDong.Location = new System.Drawing.Point(30, 22);
            this.chkLianDong.Name = "";
            this.chkLianDong.Size = new System.Drawing.Size(172, 19);
            this.chkLianDong.TabIndex = 15;
            this.chkLianDong.Text = "";
            this.chkLianDong.UseVisualStyleBackColor = false;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.FormBackground;
            this.oPanel1.Controls.Add(this.chkLianDong);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 33);
            this.oPanel1.Name = "";
            this.oPanel1.Size = new System.Drawing.Size(378, 76);
            this.oPanel1.TabIndex = 13;
            // 
            // BondConfirmParamForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 159);
            this.Controls.Add(this.h3SeparateLabel1);
            this.Controls.Add(this.oPanel1);
            this.Controls.Add(this.h3Panel1);
            this.Font = new System.Drawing.Font("", 9F);
            this.Name = "";
            this.Text = "";
            this.h3Panel1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private O.BizControl.BaseControl.OPanel h3Panel1;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOK;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OSeparateLabel h3SeparateLabel1;
        private O.BizControl.BaseControl.OCheckBox chkLianDong;
        private O.BizControl.BaseControl.OPanel oPanel1;
    }
}
