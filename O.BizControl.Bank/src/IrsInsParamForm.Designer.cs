using System;

namespace O.BizControl.Bank
{
    public partial class IrsInsParamForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.ORadioButtonList rblstEnstruction;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private OShortCutKeySet oShortCutKeySet;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.rblstEnstruction = new O.BizControl.BaseControl.ORadioButtonList();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.oShortCutKeySet = new OShortCutKeySet();
            this.h3Panel1 = new O.BizControl.BaseControl.OPanel();
            this.btnOK = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.h3SeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.h3Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 33);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(400, 127);
            this.oTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.oPanel1);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(400, 100);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "执行";
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.IRS利率互换;
            this.oPanel1.Controls.Add(this.rblstEnstruction);
            this.oPanel1.Controls.Add(this.oLabelSeparatorLine1);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(400, 100);
            this.oPanel1.TabIndex = 14;
            // 
            // rblstEnstruction
            // 
            this.rblstEnstruction.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.IRS利率互换;
            this.rblstEnstruction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstEnstruction.ColumnWidth = 105;
            this.rblstEnstruction.Fillet = false;
            this.rblstEnstruction.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstEnstruction.Font = new System.Drawing.Font("宋体", 9F);
            this.rblstEnstruction.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rblstEnstruction.FormattingEnabled = true;
            this.rblstEnstruction.ItemHeight = 25;
            this.rblstEnstruction.Items.AddRange(new object[] {
            "信用敞口",
            "市值敞口"});
            this.rblstEnstruction.Location = new System.Drawing.Point(30, 55);
            this.rblstEnstruction.Name = "rblstEnstruction";
            this.rblstEnstruction.Size = new System.Drawing.Size(326, 25);
            this.rblstEnstruction.TabIndex = 14;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.透明色;
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = true;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "双边汇率利率互换估值敞口选择";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = O.BizControl.BaseControl.LineType.短横;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(30, 20);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(326, 23);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 13;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.oShortCutKeySet);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(400, 100);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "快捷键设置";
            // 
            // oShortCutKeySet
            // 
            this.oShortCutKeySet.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.透明色;
            this.oShortCutKeySet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oShortCutKeySet.Font = new System.Drawing.Font("宋体", 9F);
            this.oShortCutKeySet.Location = new System.Drawing.Point(0, 0);
            this.oShortCutKeySet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oShortCutKeySet.MenuPanelName = "IRS利率互换";
            this.oShortCutKeySet.Name = "oShortCutKeySet";
            this.oShortCutKeySet.Size = new System.Drawing.Size(400, 100);
            this.oShortCutKeySet.TabIndex = 1;
            // 
            // h3Panel1
            // 
            this.h3Panel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.IRS利率互换;
            this.h3Panel1.Controls.Add(this.btnOK);
            this.h3Panel1.Controls.Add(this.btnCancel);
            this.h3Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3Panel1.Location = new System.Drawing.Point(0, 161);
            this.h3Panel1.Name = "h3Panel1";
            this.h3Panel1.Size = new System.Drawing.Size(400, 50);
            this.h3Panel1.TabIndex = 16;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.OK;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOK.Location = new System.Drawing.Point(228, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&Y)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Close;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(310, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&Q)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // h3SeparateLabel1
            // 
            this.h3SeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.h3SeparateLabel1.Location = new System.Drawing.Point(0, 160);
            this.h3SeparateLabel1.Name = "h3SeparateLabel1";
            this.h3SeparateLabel1.Size = new System.Drawing.Size(400, 1);
            this.h3SeparateLabel1.TabIndex = 16;
            this.h3SeparateLabel1.UseBorderColorStyle = true;
            // 
            // IrsInsParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 211);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.h3SeparateLabel1);
            this.Controls.Add(this.h3Panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsInsParamForm";
            this.Text = "利率互换";
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.h3Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private O.BizControl.BaseControl.OPanel h3Panel1;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOK;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OSeparateLabel h3SeparateLabel1;
    }
}
