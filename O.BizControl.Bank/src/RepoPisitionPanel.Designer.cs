namespace O.BizControl.Bank
{
    partial class RepoPisitionPanel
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
            this.gcRepoPosition = new O.BizControl.GridControls.OGridControl();
            this.gvRepoPosition = new O.BizControl.GridControls.OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcRepoPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepoPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // gcRepoPosition
            // 
            this.gcRepoPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRepoPosition.Font = new System.Drawing.Font("", 9F);
            this.gcRepoPosition.HeaderLineColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gcRepoPosition.IsDrawBottomLine = false;
            this.gcRepoPosition.Location = new System.Drawing.Point(0, 0);
            this.gcRepoPosition.MainView = this.gvRepoPosition;
            this.gcRepoPosition.Name = "";
            this.gcRepoPosition.Size = new System.Drawing.Size(560, 246);
            this.gcRepoPosition.TabIndex = 0;
            this.gcRepoPosition.UseDisabledStatePainter = false;
            this.gcRepoPosition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepoPosition});
            this.gcRepoPosition.DoubleClick += new System.EventHandler(this.gcRepoPosition_DoubleClick);
            // 
            // gvRepoPosition
            // 
            this.gvRepoPosition.GridControl = this.gcRepoPosition;
            this.gvRepoPosition.Name = "";
            this.gvRepoPosition.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRepoPosition.RefreshDataAction = null;
            this.gvRepoPosition.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvRepoPosition_CustomRowFilter);
            // 
            // RepoPisitionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = default(O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums);
            this.Controls.Add(this.gcRepoPosition);
            this.Name = "";
            this.Size = new System.Drawing.Size(560, 246);
            ((System.ComponentModel.ISupportInitialize)(this.gcRepoPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepoPosition)).EndInit();
            this.ResumeLayout(false);

        }

        private O.BizControl.GridControls.OGridControl gcRepoPosition;
        private O.BizControl.GridControls.OGridView gvRepoPosition;
    }
}
