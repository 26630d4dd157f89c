using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    partial class RivalTraderEditForm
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
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtRivalName = new OLabelTextBox();
            this.txtName = new OLabelTextBox();
            this.txtFaxNo = new OLabelTextBox();
            this.txtPhone = new OLabelTextBox();
            this.txtEmail = new OLabelTextBox();
            this.txtAddress = new OLabelTextBox();
            this.btnOK = new OFlatButtonH30();
            this.btnCancel = new OFlatButtonH30();
            this.oPanel1 = new OPanel();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRivalName
            // 
            this.txtRivalName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtRivalName.LabelText = "往来单位:";
            this.txtRivalName.LabelWidth = 80;
            this.txtRivalName.Location = new System.Drawing.Point(19, 13);
            this.txtRivalName.MaxLength = 200;
            this.txtRivalName.Name = "txtRivalName";
            this.txtRivalName.ReadOnly = true;
            this.txtRivalName.Size = new System.Drawing.Size(253, 28);
            this.txtRivalName.TabIndex = 0;
            this.txtRivalName.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.AllowEmpty = false;
            this.txtName.ErrorMessage = "联系人姓名不能为空!";
            this.txtName.Font = new System.Drawing.Font("宋体", 9F);
            this.txtName.LabelText = "联系人姓名:";
            this.txtName.Location = new System.Drawing.Point(29, 47);
            this.txtName.MaxLength = 63;
            this.txtName.MinLength = 1;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(243, 28);
            this.txtName.TabIndex = 1;
            this.btnOK.SetValidateFailText(this.txtName, "联系人姓名不能为空!");
            this.btnOK.SetValidateGroup(this.txtName, "ValidateGroup1");
            // 
            // txtFaxNo
            // 
            this.txtFaxNo.Font = new System.Drawing.Font("宋体", 9F);
            this.txtFaxNo.LabelText = "传真号码:";
            this.txtFaxNo.Location = new System.Drawing.Point(29, 81);
            this.txtFaxNo.MaxLength = 62;
            this.txtFaxNo.Name = "txtFaxNo";
            this.txtFaxNo.Size = new System.Drawing.Size(243, 28);
            this.txtFaxNo.TabIndex = 2;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmpty = false;
            this.txtPhone.ErrorMessage = "联系电话不能为空!";
            this.txtPhone.Font = new System.Drawing.Font("宋体", 9F);
            this.txtPhone.LabelText = "联系电话:";
            this.txtPhone.Location = new System.Drawing.Point(322, 13);
            this.txtPhone.MaxLength = 63;
            this.txtPhone.MinLength = 1;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RegularMode = HSUCF.Controls.RegularValidationMode.EMilPhone;
            this.txtPhone.Size = new System.Drawing.Size(243, 28);
            this.txtPhone.TabIndex = 3;
            this.btnOK.SetValidateFailText(this.txtPhone, "联系电话不能为空!");
            this.btnOK.SetValidateGroup(this.txtPhone, "ValidateGroup1");
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("宋体", 9F);
            this.txtEmail.LabelText = "电子邮箱:";
            this.txtEmail.LabelWidth = 90;
            this.txtEmail.Location = new System.Drawing.Point(302, 47);
            this.txtEmail.MaxLength = 63;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(263, 28);
            this.txtEmail.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new System.Drawing.Font("宋体", 9F);
            this.txtAddress.LabelText = "联系人地址:";
            this.txtAddress.Location = new System.Drawing.Point(322, 81);
            this.txtAddress.MaxLength = 63;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(243, 28);
            this.txtAddress.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.OID;
            this.btnOK.EnabledValidate = true;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOK.Location = new System.Drawing.Point(409, 117);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.ValidateGroup = "ValidateGroup1";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(490, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BackColor3;
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Controls.Add(this.txtAddress);
            this.oPanel1.Controls.Add(this.txtEmail);
            this.oPanel1.Controls.Add(this.txtPhone);
            this.oPanel1.Controls.Add(this.txtFaxNo);
            this.oPanel1.Controls.Add(this.txtName);
            this.oPanel1.Controls.Add(this.txtRivalName);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 33);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(581, 157);
            this.oPanel1.TabIndex = 10;
            // 
            // RivalTraderEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 190);
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RivalTraderEditForm";
            this.Text = "往来单位联系人资料";
            this.oPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OLabelTextBox txtRivalName;
        private OLabelTextBox txtName;
        private OLabelTextBox txtFaxNo;
        private OLabelTextBox txtPhone;
        private OLabelTextBox txtEmail;
        private OLabelTextBox txtAddress;
        private OFlatButtonH30 btnOK;
        private OFlatButtonH30 btnCancel;
        private OPanel oPanel1;
    }
}
