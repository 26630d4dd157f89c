namespace O.Menu.Manage.RiskQuery
{
    partial class FundAssetInfoPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_fundAssetInfo = new O.BizControl.GridControls.OGridControl();
            this.gv_fundAssetInfo = new O.BizControl.GridControls.OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gc_fundAssetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fundAssetInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_fundAssetInfo
            // 
            this.gc_fundAssetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_fundAssetInfo.Location = new System.Drawing.Point(0, 0);
            this.gc_fundAssetInfo.MainView = this.gv_fundAssetInfo;
            this.gc_fundAssetInfo.Name = "gc_fundAssetInfo";
            this.gc_fundAssetInfo.Size = new System.Drawing.Size(671, 442);
            this.gc_fundAssetInfo.TabIndex = 0;
            this.gc_fundAssetInfo.UseDisabledStatePainter = false;
            this.gc_fundAssetInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_fundAssetInfo});
            // 
            // gv_fundAssetInfo
            // 
            this.gv_fundAssetInfo.GridControl = this.gc_fundAssetInfo;
            this.gv_fundAssetInfo.Name = "gv_fundAssetInfo";
            this.gv_fundAssetInfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_fundAssetInfo.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_fundAssetInfo.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_fundAssetInfo.RefreshDataAction = null;
            this.gv_fundAssetInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_fundAssetInfo_FocusedRowChanged);
            // 
            // FundAssetInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_fundAssetInfo);
            this.Name = "FundAssetInfoPanel";
            this.Size = new System.Drawing.Size(671, 442);
            ((System.ComponentModel.ISupportInitialize)(this.gc_fundAssetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fundAssetInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private BizControl.GridControls.OGridControl gc_fundAssetInfo;
        private BizControl.GridControls.OGridView gv_fundAssetInfo;
    }
}
