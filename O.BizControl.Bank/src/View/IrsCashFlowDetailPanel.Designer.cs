namespace O.BizControl.Bank.View
{
    partial class IrsCashFlowDetailPanel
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
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabOccurredCashFlow = new System.Windows.Forms.TabPage();
            this.gcOccurredCash = new O.BizControl.GridControls.OGridControl();
            this.gvOccurredCash = new O.BizControl.GridControls.OGridView();
            this.tabFutureCashFlow = new System.Windows.Forms.TabPage();
            this.gcFutureCash = new O.BizControl.GridControls.OGridControl();
            this.gvFutureCash = new O.BizControl.GridControls.OGridView();
            this.tabPayIntrData = new System.Windows.Forms.TabPage();
            this.gcPayData = new O.BizControl.GridControls.OGridControl();
            this.gvPayData = new O.BizControl.GridControls.OGridView();
            this.tabChargeIntrData = new System.Windows.Forms.TabPage();
            this.gcChargeData = new O.BizControl.GridControls.OGridControl();
            this.gvChargeData = new O.BizControl.GridControls.OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabOccurredCashFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOccurredCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOccurredCash)).BeginInit();
            this.tabFutureCashFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFutureCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFutureCash)).BeginInit();
            this.tabPayIntrData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayData)).BeginInit();
            this.tabChargeIntrData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChargeData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChargeData)).BeginInit();
            this.SuspendLayout();
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabOccurredCashFlow);
            this.oTabControl1.Controls.Add(this.tabFutureCashFlow);
            this.oTabControl1.Controls.Add(this.tabPayIntrData);
            this.oTabControl1.Controls.Add(this.tabChargeIntrData);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 0);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(607, 456);
            this.oTabControl1.TabIndex = 0;
            // 
            // tabOccurredCashFlow
            // 
            this.tabOccurredCashFlow.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tabOccurredCashFlow.Controls.Add(this.gcOccurredCash);
            this.tabOccurredCashFlow.Location = new System.Drawing.Point(0, 27);
            this.tabOccurredCashFlow.Name = "tabOccurredCashFlow";
            this.tabOccurredCashFlow.Size = new System.Drawing.Size(607, 429);
            this.tabOccurredCashFlow.TabIndex = 0;
            this.tabOccurredCashFlow.Text = "已发生现金流";
            // 
            // gcOccurredCash
            // 
            this.gcOccurredCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOccurredCash.IsDrawBottomLine = false;
            this.gcOccurredCash.Location = new System.Drawing.Point(0, 0);
            this.gcOccurredCash.MainView = this.gvOccurredCash;
            this.gcOccurredCash.Name = "gcOccurredCash";
            this.gcOccurredCash.Size = new System.Drawing.Size(607, 429);
            this.gcOccurredCash.TabIndex = 0;
            this.gcOccurredCash.UseDisabledStatePainter = false;
            this.gcOccurredCash.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOccurredCash});
            // 
            // gvOccurredCash
            // 
            this.gvOccurredCash.GridControl = this.gcOccurredCash;
            this.gvOccurredCash.IsCustomSort = false;
            this.gvOccurredCash.Name = "gvOccurredCash";
            this.gvOccurredCash.OFindControlView = null;
            this.gvOccurredCash.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvOccurredCash.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvOccurredCash.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvOccurredCash.RefreshDataAction = null;
            // 
            // tabFutureCashFlow
            // 
            this.tabFutureCashFlow.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tabFutureCashFlow.Controls.Add(this.gcFutureCash);
            this.tabFutureCashFlow.Location = new System.Drawing.Point(0, 27);
            this.tabFutureCashFlow.Name = "tabFutureCashFlow";
            this.tabFutureCashFlow.Size = new System.Drawing.Size(607, 429);
            this.tabFutureCashFlow.TabIndex = 1;
            this.tabFutureCashFlow.Text = "未来现金流";
            // 
            // gcFutureCash
            // 
            this.gcFutureCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFutureCash.IsDrawBottomLine = false;
            this.gcFutureCash.Location = new System.Drawing.Point(0, 0);
            this.gcFutureCash.MainView = this.gvFutureCash;
            this.gcFutureCash.Name = "gcFutureCash";
            this.gcFutureCash.Size = new System.Drawing.Size(607, 429);
            this.gcFutureCash.TabIndex = 1;
            this.gcFutureCash.UseDisabledStatePainter = false;
            this.gcFutureCash.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFutureCash});
            // 
            // gvFutureCash
            // 
            this.gvFutureCash.GridControl = this.gcFutureCash;
            this.gvFutureCash.IsCustomSort = false;
            this.gvFutureCash.Name = "gvFutureCash";
            this.gvFutureCash.OFindControlView = null;
            this.gvFutureCash.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvFutureCash.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvFutureCash.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvFutureCash.RefreshDataAction = null;
            // 
            // tabPayIntrData
            // 
            this.tabPayIntrData.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tabPayIntrData.Controls.Add(this.gcPayData);
            this.tabPayIntrData.Location = new System.Drawing.Point(0, 27);
            this.tabPayIntrData.Name = "tabPayIntrData";
            this.tabPayIntrData.Size = new System.Drawing.Size(607, 429);
            this.tabPayIntrData.TabIndex = 2;
            this.tabPayIntrData.Text = "支付利息数据";
            // 
            // gcPayData
            // 
            this.gcPayData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayData.IsDrawBottomLine = false;
            this.gcPayData.Location = new System.Drawing.Point(0, 0);
            this.gcPayData.MainView = this.gvPayData;
            this.gcPayData.Name = "gcPayData";
            this.gcPayData.Size = new System.Drawing.Size(607, 429);
            this.gcPayData.TabIndex = 2;
            this.gcPayData.UseDisabledStatePainter = false;
            this.gcPayData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayData});
            // 
            // gvPayData
            // 
            this.gvPayData.GridControl = this.gcPayData;
            this.gvPayData.IsCustomSort = false;
            this.gvPayData.Name = "gvPayData";
            this.gvPayData.OFindControlView = null;
            this.gvPayData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPayData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvPayData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvPayData.RefreshDataAction = null;
            this.gvPayData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvPayData_CustomColumnDisplayText);
            // 
            // tabChargeIntrData
            // 
            this.tabChargeIntrData.BackColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.tabChargeIntrData.Controls.Add(this.gcChargeData);
            this.tabChargeIntrData.Location = new System.Drawing.Point(0, 27);
            this.tabChargeIntrData.Name = "tabChargeIntrData";
            this.tabChargeIntrData.Size = new System.Drawing.Size(607, 429);
            this.tabChargeIntrData.TabIndex = 3;
            this.tabChargeIntrData.Text = "收取利息数据";
            // 
            // gcChargeData
            // 
            this.gcChargeData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChargeData.IsDrawBottomLine = false;
            this.gcChargeData.Location = new System.Drawing.Point(0, 0);
            this.gcChargeData.MainView = this.gvChargeData;
            this.gcChargeData.Name = "gcChargeData";
            this.gcChargeData.Size = new System.Drawing.Size(607, 429);
            this.gcChargeData.TabIndex = 3;
            this.gcChargeData.UseDisabledStatePainter = false;
            this.gcChargeData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChargeData});
            // 
            // gvChargeData
            // 
            this.gvChargeData.GridControl = this.gcChargeData;
            this.gvChargeData.IsCustomSort = false;
            this.gvChargeData.Name = "gvChargeData";
            this.gvChargeData.OFindControlView = null;
            this.gvChargeData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvChargeData.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvChargeData.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvChargeData.RefreshDataAction = null;
            this.gvChargeData.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvChargeData_CustomColumnDisplayText);
            // 
            // IrsCashFlowDetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oTabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsCashFlowDetailPanel";
            this.Size = new System.Drawing.Size(607, 456);
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabOccurredCashFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOccurredCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOccurredCash)).EndInit();
            this.tabFutureCashFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFutureCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFutureCash)).EndInit();
            this.tabPayIntrData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayData)).EndInit();
            this.tabChargeIntrData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChargeData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChargeData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabOccurredCashFlow;
        private System.Windows.Forms.TabPage tabFutureCashFlow;
        private System.Windows.Forms.TabPage tabPayIntrData;
        private System.Windows.Forms.TabPage tabChargeIntrData;
        private O.BizControl.GridControls.OGridControl gcChargeData;
        private O.BizControl.GridControls.OGridView gvChargeData;
        private O.BizControl.GridControls.OGridControl gcPayData;
        private O.BizControl.GridControls.OGridView gvPayData;
        private O.BizControl.GridControls.OGridControl gcOccurredCash;
        private O.BizControl.GridControls.OGridView gvOccurredCash;
        private O.BizControl.GridControls.OGridControl gcFutureCash;
        private O.BizControl.GridControls.OGridView gvFutureCash;
    }
}
