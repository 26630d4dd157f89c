using O.BizControl.GridControls;

namespace O.BizControl.Bank
{
    partial class OutRightRepoInsDealPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param>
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
            this.gcDeal = new O.BizControl.GridControls.OGridControl();
            this.gvDeal = new O.BizControl.GridControls.OGridView();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.pnlState = new O.BizControl.BaseControl.OPanel();
            this.chkbackdate = new O.BizControl.BaseControl.OCheckBox();
            this.oSeparateLabel = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlSelect = new O.BizControl.BaseControl.OPanel();
            this.btnRollBack = new O.BizControl.BaseControl.OFlatButton();
            this.oSeparateLabel3 = new O.BizControl.BaseControl.OSeparateLabel();
            this.outRightRepoTradePledgePanel = new O.BizControl.Bank.OutRightRepoTradePledgePanel();
            this.pnlDeal = new O.BizControl.BaseControl.OPanel();
            this.pnlTip = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.oLabelSeparatorLine1 = new O.BizControl.BaseControl.OLabelSeparatorLine();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeal)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlDeal.SuspendLayout();
            this.pnlTip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDeal
            // 
            this.gcDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDeal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gcDeal.IsDrawBottomLine = false;
            this.gcDeal.Location = new System.Drawing.Point(0, 0);
            this.gcDeal.MainView = this.gvDeal;
            this.gcDeal.Margin = new System.Windows.Forms.Padding(0);
            this.gcDeal.Name = "gcDeal";
            this.gcDeal.Size = new System.Drawing.Size(640, 170);
            this.gcDeal.TabIndex = 2;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.GridViewName = "BankDeal.DealGridView";
            this.gvDeal.IsCustomSort = false;
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.OFindControlView = null;
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDeal_FocusedRowChanged);
            this.gvDeal.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.BonusPoolBkg;
            this.pnlBtn.Controls.Add(this.pnlState);
            this.pnlBtn.Controls.Add(this.pnlSelect);
            this.pnlBtn.Controls.Add(this.oSeparateLabel3);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 170);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(640, 33);
            this.pnlBtn.TabIndex = 4;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Control;
            this.pnlState.Controls.Add(this.chkbackdate);
            this.pnlState.Controls.Add(this.oSeparateLabel);
            this.pnlState.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlState.Location = new System.Drawing.Point(89, 1);
            this.pnlState.Margin = new System.Windows.Forms.Padding(0);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new System.Drawing.Size(347, 32);
            this.pnlState.TabIndex = 3;
            // 
            // chkbackdate
            // 
            this.chkbackdate.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.Layer3;
            this.chkbackdate.Location = new System.Drawing.Point(22, 6);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new System.Drawing.Size(90, 19);
            this.chkbackdate.TabIndex = 16;
            this.chkbackdate.Text = "包含回溯";
            this.chkbackdate.UseVisualStyleBackColor = false;
            this.chkbackdate.CheckedChanged += new System.EventHandler(this.chkbackdate_CheckedChanged);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Location = new System.Drawing.Point(7, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.UpToDown;
            this.oSeparateLabel.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel.TabIndex = 14;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Control;
            this.pnlSelect.Controls.Add(this.btnRollBack);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelect.Location = new System.Drawing.Point(0, 1);
            this.pnlSelect.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(89, 32);
            this.pnlSelect.TabIndex = 1;
            // 
            // btnRollBack
            // 
            this.btnRollBack.ButtonStyleEx = O.BizControl.BaseControl.FlatButtonStyleEx.Biz3Style2;
            this.btnRollBack.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnRollBack.Location = new System.Drawing.Point(8, 2);
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Size = new System.Drawing.Size(80, 28);
            this.btnRollBack.TabIndex = 0;
            this.btnRollBack.Text = "回溯";
            this.btnRollBack.Click += new System.EventHandler(this.btnRollBack_Click);
            // 
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel3.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Size = new System.Drawing.Size(640, 1);
            this.oSeparateLabel3.TabIndex = 4;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // outRightRepoTradePledgePanel
            // 
            this.outRightRepoTradePledgePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.outRightRepoTradePledgePanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.outRightRepoTradePledgePanel.GridViewName = "Project_InsDeal.OutRightRepoTradePledgeGridView";
            this.outRightRepoTradePledgePanel.Location = new System.Drawing.Point(0, 234);
            this.outRightRepoTradePledgePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.outRightRepoTradePledgePanel.Name = "outRightRepoTradePledgePanel";
            this.outRightRepoTradePledgePanel.Size = new System.Drawing.Size(640, 147);
            this.outRightRepoTradePledgePanel.TabIndex = 3;
            // 
            // pnlDeal
            // 
            this.pnlDeal.Controls.Add(this.gcDeal);
            this.pnlDeal.Controls.Add(this.pnlBtn);
            this.pnlDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeal.Location = new System.Drawing.Point(0, 0);
            this.pnlDeal.Name = "pnlDeal";
            this.pnlDeal.Size = new System.Drawing.Size(640, 203);
            this.pnlDeal.TabIndex = 5;
            // 
            // pnlTip
            // 
            this.pnlTip.Controls.Add(this.oSeparateLabel1);
            this.pnlTip.Controls.Add(this.oSeparateLabel2);
            this.pnlTip.Controls.Add(this.oLabelSeparatorLine1);
            this.pnlTip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTip.Location = new System.Drawing.Point(0, 203);
            this.pnlTip.Name = "pnlTip";
            this.pnlTip.Size = new System.Drawing.Size(640, 31);
            this.pnlTip.TabIndex = 6;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(640, 1);
            this.oSeparateLabel1.TabIndex = 1;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 30);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new System.Drawing.Size(640, 1);
            this.oSeparateLabel2.TabIndex = 2;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Controlbkg;
            this.oLabelSeparatorLine1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.oLabelSeparatorLine1.IsLineVisible = false;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = "成交抵押券";
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new System.Drawing.Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = O.BizControl.BaseControl.LineType.None;
            this.oLabelSeparatorLine1.Location = new System.Drawing.Point(7, 9);
            this.oLabelSeparatorLine1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new System.Drawing.Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new System.Drawing.Size(100, 23);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new System.Drawing.Size(125, 23);
            this.oLabelSeparatorLine1.SkinType = O.BizControl.BaseControl.SkinType.Biz4;
            this.oLabelSeparatorLine1.TabIndex = 0;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // OutRightRepoInsDealPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDeal);
            this.Controls.Add(this.pnlTip);
            this.Controls.Add(this.outRightRepoTradePledgePanel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutRightRepoInsDealPanel";
            this.Size = new System.Drawing.Size(640, 381);
            ((System.ComponentModel.ISupportInitialize)(this.gcDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeal)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            this.pnlDeal.ResumeLayout(false);
            this.pnlTip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private OGridControl gcDeal;
        private OGridView gvDeal;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OPanel pnlState;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel;
        private O.BizControl.BaseControl.OPanel pnlSelect;
        private O.BizControl.BaseControl.OFlatButton btnRollBack;
        private O.BizControl.BaseControl.OPanel pnlDeal;
        private O.BizControl.BaseControl.OPanel pnlTip;
        private O.BizControl.BaseControl.OLabelSeparatorLine oLabelSeparatorLine1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel3;
        private O.BizControl.BaseControl.OCheckBox chkbackdate;
        private OutRightRepoTradePledgePanel outRightRepoTradePledgePanel;
    }
}
