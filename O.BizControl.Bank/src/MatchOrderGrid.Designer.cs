namespace O.BizControl.Bank
{
    partial class MatchOrderGrid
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
            this.components = new System.ComponentModel.Container();
            this.gcMatchOrderGrid = new O.BizControl.GridControls.OGridControl();
            this.gvMatchOrderGrid = new O.BizControl.GridControls.OGridView();
            this.cmsDelete = new O.BizControl.BaseControl.OContextMenuStrip(this.components);
            this.deleteMenuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.clearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.lblSumFee = new O.BizControl.BaseControl.OLabel();
            this.lblSumProfit = new O.BizControl.BaseControl.OLabel();
            this.btnSetting = new O.BizControl.BaseControl.OButton();
            this.btnDelete = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnRisk = new O.BizControl.BaseControl.OFlatButtonH30();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchOrderGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchOrderGrid)).BeginInit();
            this.cmsDelete.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcMatchOrderGrid
            // 
            this.gcMatchOrderGrid.ContextMenuStrip = this.cmsDelete;
            this.gcMatchOrderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMatchOrderGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcMatchOrderGrid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gcMatchOrderGrid.Location = new System.Drawing.Point(0, 0);
            this.gcMatchOrderGrid.MainView = this.gvMatchOrderGrid;
            this.gcMatchOrderGrid.Margin = new System.Windows.Forms.Padding(0);
            this.gcMatchOrderGrid.Name = "gcMatchOrderGrid";
            this.gcMatchOrderGrid.Size = new System.Drawing.Size(800, 148);
            this.gcMatchOrderGrid.TabIndex = 10;
            this.gcMatchOrderGrid.UseDisabledStatePainter = false;
            this.gcMatchOrderGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMatchOrderGrid});
            // 
            // gvMatchOrderGrid
            // 
            this.gvMatchOrderGrid.GridControl = this.gcMatchOrderGrid;
            this.gvMatchOrderGrid.GridViewName = "gvMatchOrderGrid";
            this.gvMatchOrderGrid.IsCustomSort = false;
            this.gvMatchOrderGrid.Name = "gvMatchOrderGrid";
            this.gvMatchOrderGrid.OFindControlView = null;
            this.gvMatchOrderGrid.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMatchOrderGrid.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMatchOrderGrid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMatchOrderGrid.RefreshDataAction = null;
            this.gvMatchOrderGrid.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvMatchOrderGrid_RowCellStyle);
            // 
            // cmsDelete
            // 
            this.cmsDelete.DropShadowEnabled = false;
            this.cmsDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmsDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteMenuTool,
            this.clearMenuItem});
            this.cmsDelete.Name = "cmsDelete";
            this.cmsDelete.Size = new System.Drawing.Size(99, 48);
            // 
            // deleteMenuTool
            // 
            this.deleteMenuTool.Name = "deleteMenuTool";
            this.deleteMenuTool.Size = new System.Drawing.Size(98, 22);
            this.deleteMenuTool.Text = "删除";
            this.deleteMenuTool.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // clearMenuItem
            // 
            this.clearMenuItem.Name = "clearMenuItem";
            this.clearMenuItem.Size = new System.Drawing.Size(98, 22);
            this.clearMenuItem.Text = "清空";
            this.clearMenuItem.Click += new System.EventHandler(this.clearMenuItem_Click);
            // 
            // pnlBtn
            // 
            this.pnlBtn.Controls.Add(this.lblSumFee);
            this.pnlBtn.Controls.Add(this.lblSumProfit);
            this.pnlBtn.Controls.Add(this.btnSetting);
            this.pnlBtn.Controls.Add(this.btnDelete);
            this.pnlBtn.Controls.Add(this.btnRisk);
            this.pnlBtn.Controls.Add(this.btnOrder);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlBtn.Location = new System.Drawing.Point(0, 148);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(800, 40);
            this.pnlBtn.TabIndex = 0;
            // 
            // lblSumFee
            // 
            this.lblSumFee.AutoSize = true;
            this.lblSumFee.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Default;
            this.lblSumFee.Location = new System.Drawing.Point(120, 12);
            this.lblSumFee.Name = "lblSumFee";
            this.lblSumFee.Size = new System.Drawing.Size(77, 15);
            this.lblSumFee.TabIndex = 11;
            this.lblSumFee.Text = "预计费用：";
            // 
            // lblSumProfit
            // 
            this.lblSumProfit.AutoSize = true;
            this.lblSumProfit.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Profit;
            this.lblSumProfit.Location = new System.Drawing.Point(20, 12);
            this.lblSumProfit.Name = "lblSumProfit";
            this.lblSumProfit.Size = new System.Drawing.Size(77, 15);
            this.lblSumProfit.TabIndex = 12;
            this.lblSumProfit.Text = "预计利润：";
            // 
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ButtonStyle = O.BizControl.BaseControl.OButtonStyle.Setting;
            this.btnSetting.Location = new System.Drawing.Point(518, 12);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(18, 18);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Delete;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDelete.Location = new System.Drawing.Point(544, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 30);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRisk
            // 
            this.btnRisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRisk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Risk;
            this.btnRisk.EnabledValidate = true;
            this.btnRisk.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRisk.Location = new System.Drawing.Point(627, 6);
            this.btnRisk.Name = "btnRisk";
            this.btnRisk.Size = new System.Drawing.Size(76, 30);
            this.btnRisk.TabIndex = 3;
            this.btnRisk.Text = "风控";
            this.btnRisk.ValidateGroup = "MatchOrder";
            this.btnRisk.Click += new System.EventHandler(this.btnRisk_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Order;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOrder.Location = new System.Drawing.Point(710, 6);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 0;
            this.btnOrder.Text = "下单";
            this.btnOrder.ValidateGroup = "MatchOrder";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // MatchOrderGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMatchOrderGrid);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MatchOrderGrid";
            this.Size = new System.Drawing.Size(800, 188);
            ((System.ComponentModel.ISupportInitialize)(this.gcMatchOrderGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMatchOrderGrid)).EndInit();
            this.cmsDelete.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.pnlBtn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.GridControls.OGridControl gcMatchOrderGrid;
        private O.BizControl.GridControls.OGridView gvMatchOrderGrid;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OButton btnSetting;
        public O.BizControl.BaseControl.OFlatButtonH30 btnDelete;
        public O.BizControl.BaseControl.OFlatButtonH30 btnRisk;
        public O.BizControl.BaseControl.OFlatButtonH30 btnOrder;
        private O.BizControl.BaseControl.OLabel lblSumProfit;
        private O.BizControl.BaseControl.OLabel lblSumFee;
        private O.BizControl.BaseControl.OContextMenuStrip cmsDelete;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuTool;
        private System.Windows.Forms.ToolStripMenuItem clearMenuItem;
    }
}
