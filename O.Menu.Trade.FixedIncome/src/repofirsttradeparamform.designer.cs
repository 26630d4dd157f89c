using System;
using System.Collections.Generic;

namespace O.Menu.Trade.FixedIncome
{
    partial class RepoFirstTradeParamForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.btnOK = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.rblstNextFocus = new O.BizControl.BaseControl.ORadioButtonList();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oLabelSeparatorLine2 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.oShortCutKeySet = new O.BizControl.OShortCutKeySet();
            this.oPanel1.SuspendLayout();
            this.oPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.TransParent;
            this.oPanel1.Controls.Add(this.btnOK);
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oPanel1.Location = new System.Drawing.Point(0, 272);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(362, 50);
            this.oPanel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.mBlue;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOK.Location = new System.Drawing.Point(185, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确认(O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Blue;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.Location = new System.Drawing.Point(271, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(C)";
            // 
            // rblstNextFocus
            // 
            this.rblstNextFocus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rblstNextFocus.ColumnWidth = 100;
            this.rblstNextFocus.Fillet = false;
            this.rblstNextFocus.FlatPadding = new System.Windows.Forms.Padding(0);
            this.rblstNextFocus.Font = new System.Drawing.Font("宋体", 9F);
            this.rblstNextFocus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.rblstNextFocus.FormattingEnabled = true;
            this.rblstNextFocus.ItemHeight = 25;
            this.rblstNextFocus.Items.AddRange(new object[] {
            "取消买入券点击后",
            "对应现金输入框"});
            this.rblstNextFocus.Location = new System.Drawing.Point(19, 56);
            this.rblstNextFocus.Name = "rblstNextFocus";
            this.rblstNextFocus.Size = new System.Drawing.Size(286, 25);
            this.rblstNextFocus.TabIndex = 1;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 271);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateLine3 = O.BizControl.BaseControl.OBorderColorStyle.Gray_Main;
            this.oSeparateLabel2.Size = new System.Drawing.Size(362, 1);
            this.oSeparateLabel2.TabIndex = 9;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oLabelSeparatorLine2
            // 
            this.oLabelSeparatorLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.oLabelSeparatorLine2.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Style_1;
            this.oLabelSeparatorLine2.Font = new System.Drawing.Font("宋体", 9F);
            this.oLabelSeparatorLine2.IsLineVisible = true;
            this.oLabelSeparatorLine2.LabelInterval = 0;
            this.oLabelSeparatorLine2.LabelText = "场景";
            this.oLabelSeparatorLine2.LineInterval = 0;
            this.oLabelSeparatorLine2.LineLabelInterval = 0;
            this.oLabelSeparatorLine2.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine2.LineStyle = O.BizControl.BaseControl.LineType.SarrowLine;
            this.oLabelSeparatorLine2.Location = new System.Drawing.Point(20, 19);
            this.oLabelSeparatorLine2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine2.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine2.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine2.Name = "oLabelSeparatorLine2";
            this.oLabelSeparatorLine2.Size = new System.Drawing.Size(304, 23);
            this.oLabelSeparatorLine2.SkinType = O.BizControl.BaseControl.SkinType.QIFANG;
            this.oLabelSeparatorLine2.TabIndex = 10;
            this.oLabelSeparatorLine2.TabStop = false;
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.TransParent;
            this.oPanel2.Controls.Add(this.rblstNextFocus);
            this.oPanel2.Controls.Add(this.oLabelSeparatorLine2);
            this.oPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(362, 211);
            this.oPanel2.TabIndex = 17;
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Controls.Add(this.tabPage2);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 33);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(362, 238);
            this.oTabControl1.TabControlStyle = O.BizControl.BaseControl.TabControlStyle.Style_1;
            this.oTabControl1.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.oPanel2);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(362, 211);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "高级";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage2.Controls.Add(this.oShortCutKeySet);
            this.tabPage2.Location = new System.Drawing.Point(0, 27);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(362, 208);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "快捷键";
            // 
            // oShortCutKeySet
            // 
            this.oShortCutKeySet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oShortCutKeySet.Font = new System.Drawing.Font("宋体", 9F);
            this.oShortCutKeySet.Location = new System.Drawing.Point(0, 0);
            this.oShortCutKeySet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oShortCutKeySet.MenuPanelName = ".NewQuickTradeDlg";
            this.oShortCutKeySet.Name = "oShortCutKeySet";
            this.oShortCutKeySet.Size = new System.Drawing.Size(362, 208);
            this.oShortCutKeySet.TabIndex = 0;
            // 
            // RepoFirstTradeParamForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 322);
            this.Controls.Add(this.oTabControl1);
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.oPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "RepoFirstTradeParamForm";
            this.Text = "条件设定";
            this.oPanel1.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.ORadioButtonList rblstNextFocus;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOK;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine2;
        private O.BizControl.BaseControl.OPanel oPanel2; private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BizControl.OShortCutKeySet oShortCutKeySet;
    }
}
