namespace O.BizControl.Bank
{
    partial class OutRightRepoInsParamForm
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
            this.h3Panel1 = new O.BizControl.BaseControl.OPanel();
            this.btnOK = new O.BizControl.BaseControl.OFlatButton();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButton();
            this.rblstNextFocus=new O.BizControl.BaseControl.ORadioButtonList();
            this.rblstRiskFocus = new O.BizControl.BaseControl.ORadioButtonList();
            this.h3SeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oLabelSeparatorLine2 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oLabelSeparatorLine3 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.chkLianDong = new O.BizControl.BaseControl.OCheckBox();
            this.rblstClearSpeed = new O.BizControl.BaseControl.ORadioButtonList();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.oShortCutKeySet = new OShortCutKeySet();
            this.h3Panel1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // h3Panel1
            // 
            this.h3Panel1.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3Panel1.Location = new System.Drawing.Point(0, 377);
            this.h3Panel1.Name = InstrCode.ins;
            this.h3Panel1.Size = new System.Drawing.Size(378, 50);
            this.h3Panel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ButtonStyleEx = BaseControl.FlatButtonStyleEx.BlueButton;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOK.Location = new System.Drawing.Point(194, 10);
            this.btnOK.Name = InstrCode.ins;
            this.btnOK.Size = new System.Drawing.Size(78, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = InstrCode.ins;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonStyleEx = BaseControl.FlatButtonStyleEx.GrayButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(278, 10);
            this.btnCancel.Name = InstrCode.ins;
            this.btnCancel.Size = new System.Drawing.Size(78, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = InstrCode.ins;
            // 
            // rblstNextFocus
            // 
            this.rblstNextFocus.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.rblstNextFocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstNextFocus.ColumnWidth = 105;
            this.rblstNextFocus.Fillet = false;
            this.rblstNextFocus.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstNextFocus.Font = new System.Drawing.Font("宋体", 9F);
            this.rblstNextFocus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstNextFocus.FormattingEnabled = true;
            this.rblstNextFocus.ItemHeight = 25;
            this.rblstNextFocus.Items.AddRange(new object[] {
            InstrCode.ins,
            InstrCode.ins});
            this.rblstNextFocus.Location = new System.Drawing.Point(30, 184);
            this.rblstNextFocus.Name = InstrCode.ins;
            this.rblstNextFocus.Size = new System.Drawing.Size(326, 25);
            this.rblstNextFocus.TabIndex = 1;
            // 
            // rblstRiskFocus
            // 
            this.rblstRiskFocus.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.rblstRiskFocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstRiskFocus.ColumnWidth = 105;
            this.rblstRiskFocus.Fillet = false;
            this.rblstRiskFocus.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstRiskFocus.Font = new System.Drawing.Font("宋体", 9F);
            this.rblstRiskFocus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstRiskFocus.FormattingEnabled = true;
            this.rblstRiskFocus.ItemHeight = 25;
            this.rblstRiskFocus.Items.AddRange(new object[] {
            InstrCode.ins,
            InstrCode.ins});
            this.rblstRiskFocus.Location = new System.Drawing.Point(30, 274);
            this.rblstRiskFocus.Name = InstrCode.ins;
            this.rblstRiskFocus.Size = new System.Drawing.Size(326, 25);
            this.rblstRiskFocus.TabIndex = 2;
            // 
            // h3SeparateLabel1
            // 
            this.h3SeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3SeparateLabel1.Location = new System.Drawing.Point(0, 376);
            this.h3SeparateLabel1.Name = InstrCode.ins;
            this.h3SeparateLabel1.Size = new System.Drawing.Size(378, 1);
            this.h3SeparateLabel1.TabIndex = 9;
            this.h3SeparateLabel1.UseBorderColorStyle = true;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.BackColorStyle = BaseControl.OUserControl.UserctrlBackColorEnums.面板浅灰底;
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = InstrCode.ins;
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = BaseControl.LineType.LineMidAndJustVLine;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(30, 149);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine2.Name = InstrCode.ins;
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(326, 23);
            this.oLabelSeparatorLine2.SkinType = BaseControl.SkinType.LGray_BGray;
            this.oLabelSeparatorLine2.TabIndex = 11;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // oLabelSeparatorLine3
            // 
            this.oLabelSeparatorLine3.BackColorStyle = BaseControl.OUserControl.UserctrlBackColorEnums.面板浅灰底;
            this.oLabelSeparatorLine3.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine3.IsLineVisible = true;
            this.oLabelSeparatorLine3.LabelInterval = 0;
            this.oLabelSeparatorLine3.LabelText = InstrCode.ins;
            this.oLabelSeparatorLine3.LineInterval = 0;
            this.oLabelSeparatorLine3.LineLabelInterval = 0;
            this.oLabelSeparatorLine3.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine3.LineStyle = BaseControl.LineType.LineMidAndJustVLine;
            this.oLabelSeparatorLine3.Location = new System.Drawing.Point(30, 239);
            this.oLabelSeparatorLine3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine3.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine3.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine3.Name = InstrCode.ins;
            this.oLabelSeparatorLine3.Size = new System.Drawing.Size(326, 23);
            this.oLabelSeparatorLine3.SkinType = BaseControl.SkinType.LGray_BGray;
            this.oLabelSeparatorLine3.TabIndex = 12;
            this.oLabelSeparatorLine3.TabStop = false;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.oPanel1.Controls.Add(this.chkLianDong);
            this.oPanel1.Controls.Add(this.rblstClearSpeed);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine2);
            this.oPanel1.Controls.Add(this.rblstNextFocus);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine3);
            this.oPanel1.Controls.Add(this.rblstRiskFocus);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = InstrCode.ins;
            this.oPanel1.Size = new System.Drawing.Size(378, 317);
            this.oPanel1.TabIndex = 13;
            // 
            // chkLianDong
            // 
            this.chkLianDong.Checked = true;
            this.chkLianDong.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLianDong.Location = new System.Drawing.Point(30, 22);
            this.chkLianDong.Name = InstrCode.ins;
            this.chkLianDong.Size = new System.Drawing.Size(172, 19);
            this.chkLianDong.TabIndex = 15;
            this.chkLianDong.Text = InstrCode.ins;
            this.chkLianDong.UseVisualStyleBackColor = false;
            // 
            // rblstClearSpeed
            // 
            this.rblstClearSpeed.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.rblstClearSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstClearSpeed.ColumnWidth = 105;
            this.rblstClearSpeed.Fillet = false;
            this.rblstClearSpeed.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstClearSpeed.Font = new System.Drawing.Font("宋体", 9F);
            this.rblstClearSpeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstClearSpeed.FormattingEnabled = true;
            this.rblstClearSpeed.ItemHeight = 25;
            this.rblstClearSpeed.Items.AddRange(new object[] {
            InstrCode.ins,
            InstrCode.ins});
            this.rblstClearSpeed.Location = new System.Drawing.Point(30, 102);
            this.rblstClearSpeed.Name = InstrCode.ins;
            this.rblstClearSpeed.Size = new System.Drawing.Size(326, 25);
            this.rblstClearSpeed.TabIndex = 14;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = BaseControl.OUserControl.UserctrlBackColorEnums.面板浅灰底;
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = InstrCode.ins;
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = BaseControl.LineType.LineMidAndJustVLine;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(30, 67);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine1.Name = InstrCode.ins;
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(326, 23);
            this.oLabelSeparatorLine1.SkinType = BaseControl.SkinType.LGray_BGray;
            this.oLabelSeparatorLine1.TabIndex = 13;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 33);
            this.oTabControl1.Name = InstrCode.ins;
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(378, 344);
            this.oTabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.oPanel1);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Name = InstrCode.ins;
            this.tabPage1.Size = new System.Drawing.Size(378, 317);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = InstrCode.ins;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.oPanel2);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Name = InstrCode.ins;
            this.tabPage2.Size = new System.Drawing.Size(378, 317);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = InstrCode.ins;
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = BaseControl.PnlBackColorEnum.面板灰底;
            this.oPanel2.Controls.Add(this.oShortCutKeySet);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Name = InstrCode.ins;
            this.oPanel2.Size = new System.Drawing.Size(378, 317);
            this.oPanel2.TabIndex = 1;
            // 
            // oShortCutKeySet
            // 
            this.oShortCutKeySet.BackColorStyle = BaseControl.OUserControl.UserctrlBackColorEnums.面板浅灰底;
            this.oShortCutKeySet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oShortCutKeySet.Font = new System.Drawing.Font("宋体", 9F);
            this.oShortCutKeySet.Location = new System.Drawing.Point(0, 0);
            this.oShortCutKeySet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oShortCutKeySet.MenuPanelName = "首页.外借.隔日外汇拆借";
            this.oShortCutKeySet.Name = InstrCode.ins;
            this.oShortCutKeySet.Size = new System.Drawing.Size(378, 317);
            this.oShortCutKeySet.TabIndex = 0;
            // 
            // OutRightRepoInsParamForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 427);
            this.Controls.Add(this.h3SeparateLabel1);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.h3Panel1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = InstrCode.ins;
            this.Text = InstrCode.ins;
            this.h3Panel1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private O.BizControl.BaseControl.OPanel h3Panel1;
        private O.BizControl.BaseControl.ORadioButtonList rblstNextFocus;
        private O.BizControl.BaseControl.OFlatButton btnOK;
        private O.BizControl.BaseControl.OFlatButton btnCancel;
        private O.BizControl.BaseControl.ORadioButtonList rblstRiskFocus;
        private O.BizControl.BaseControl.OSeparateLabel h3SeparateLabel1;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine2;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine3;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.ORadioButtonList rblstClearSpeed;
        private O.BizControl.BaseControl.OCheckBox chkLianDong;
        private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private OShortCutKeySet oShortCutKeySet;
        private O.BizControl.BaseControl.OPanel oPanel2;
    }
}
