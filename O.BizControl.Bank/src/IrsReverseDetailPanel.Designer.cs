namespace O.BizControl.Bank
{
    partial class IrsReverseDetailPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.oTabControl1 = new O.BizControl.BaseControl.OTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gcReversedDetail = new O.BizControl.GridControls.OGridControl();
            this.gvReversedDetail = new O.BizControl.GridControls.OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).BeginInit();
            this.oTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReversedDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReversedDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // oTabControl1
            // 
            this.oTabControl1.Controls.Add(this.tabPage1);
            this.oTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oTabControl1.Location = new System.Drawing.Point(0, 0);
            this.oTabControl1.Name = "oTabControl1";
            this.oTabControl1.SelectedIndex = 0;
            this.oTabControl1.Size = new System.Drawing.Size(681, 409);
            this.oTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabPage1.Controls.Add(this.gcReversedDetail);
            this.tabPage1.Location = new System.Drawing.Point(0, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(681, 382);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "对冲明细";
            // 
            // gcReversedDetail
            // 
            this.gcReversedDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReversedDetail.IsDrawBottomLine = false;
            this.gcReversedDetail.Location = new System.Drawing.Point(0, 0);
            this.gcReversedDetail.MainView = this.gvReversedDetail;
            this.gcReversedDetail.Name = "gcReversedDetail";
            this.gcReversedDetail.Size = new System.Drawing.Size(681, 382);
            this.gcReversedDetail.TabIndex = 0;
            this.gcReversedDetail.UseDisabledStatePainter = false;
            this.gcReversedDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReversedDetail});
            // 
            // gvReversedDetail
            // 
            this.gvReversedDetail.GridControl = this.gcReversedDetail;
            this.gvReversedDetail.IsCustomSort = false;
            this.gvReversedDetail.Name = "gvReversedDetail";
            this.gvReversedDetail.OFindControlView = null;
            this.gvReversedDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvReversedDetail.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvReversedDetail.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvReversedDetail.RefreshDataAction = null;
            this.gvReversedDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvReversedDetail_FocusedRowChanged);
            // 
            // IrsReverseDetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oTabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsReverseDetailPanel";
            this.Size = new System.Drawing.Size(681, 409);
            ((System.ComponentModel.ISupportInitialize)(this.oTabControl1)).EndInit();
            this.oTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReversedDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReversedDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OTabControl oTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private O.BizControl.GridControls.OGridControl gcReversedDetail;
        private O.BizControl.GridControls.OGridView gvReversedDetail;
    }
}
