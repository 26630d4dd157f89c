namespace O.BizControl.Bank
{
    partial class BankDownInsPanel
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
            this.oSplitContainer1 = new O.BizControl.BaseControl.OSplitContainer();
            this.gc_ins = new O.BizControl.GridControls.OGridControl();
            this.gv_ins = new O.BizControl.GridControls.OGridView();
            this.gc_mortgage = new O.BizControl.GridControls.OGridControl();
            this.gv_mortgage = new O.BizControl.GridControls.OGridView();
            this.pnlButtom = new O.BizControl.BaseControl.OPanel();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.btnHandMatch = new O.BizControl.BaseControl.OFlatButtonH28();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).BeginInit();
            this.oSplitContainer1.Panel1.SuspendLayout();
            this.oSplitContainer1.Panel2.SuspendLayout();
            this.oSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mortgage)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oSplitContainer1
            // 
            this.oSplitContainer1._minSize = 0;
            this.oSplitContainer1.CollapsePanel = (HSUCF.Controls.SplitContainer.CollapsePanel)2;
            this.oSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.oSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer1.DoubleBuffered = true;
            this.oSplitContainer1.IsSplitterFixed = true;
            this.oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer1.MouseHoverColor = System.Drawing.Color.Gray;
            this.oSplitContainer1.MouseNoHoverColor = System.Drawing.Color.Gray;
            this.oSplitContainer1.Name = "oSplitContainer1";
            this.oSplitContainer1.Panel1.Controls.Add(this.gc_ins);
            this.oSplitContainer1.Panel2.Controls.Add(this.gc_mortgage);
            this.oSplitContainer1.percentPanel1 = 0D;
            this.oSplitContainer1.Size = new System.Drawing.Size(1366, 288);
            this.oSplitContainer1.SplitColorStyle = (O.Common.Skin.OSkinManager.ColorSetEnum)147;
            this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.OPEN;
            this.oSplitContainer1.SplitterDistance = 982;
            this.oSplitContainer1.TabIndex = 0;
            this.oSplitContainer1.CollapseClick += new System.EventHandler(this.oSplitContainer1_CollapseClick);
            this.oSplitContainer1.SizeChanged += new System.EventHandler(this.oSplitContainer1_SizeChanged);
            // 
            // gc_ins
            // 
            this.gc_ins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ins.Location = new System.Drawing.Point(0, 0);
            this.gc_ins.MainView = this.gv_ins;
            this.gc_ins.Name = "gc_ins";
            this.gc_ins.Size = new System.Drawing.Size(982, 288);
            this.gc_ins.TabIndex = 0;
            this.gc_ins.UseDisabledStatePainter = false;
            this.gc_ins.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ins});
            // 
            // gv_ins
            // 
            this.gv_ins.GridControl = this.gc_ins;
            this.gv_ins.Name = "gv_ins";
            this.gv_ins.OptionsSelection.MultiSelect = false;
            this.gv_ins.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_ins.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_ins.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_ins.RefreshDataAction = null;
            this.gv_ins.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gv_ins_ImageCellCustomImage);
            this.gv_ins.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_ins_RowCellStyle);
            this.gv_ins.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_ins_FocusedRowChanged);
            this.gv_ins.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_ins_CustomRowFilter);
            this.gv_ins.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_ins_CustomColumnDisplayText);
            // 
            // gc_mortgage
            // 
            this.gc_mortgage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_mortgage.Location = new System.Drawing.Point(0, 0);
            this.gc_mortgage.MainView = this.gv_mortgage;
            this.gc_mortgage.Name = "gc_mortgage";
            this.gc_mortgage.Size = new System.Drawing.Size(380, 288);
            this.gc_mortgage.TabIndex = 0;
            this.gc_mortgage.UseDisabledStatePainter = false;
            this.gc_mortgage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_mortgage});
            // 
            // gv_mortgage
            // 
            this.gv_mortgage.GridControl = this.gc_mortgage;
            this.gv_mortgage.Name = "gv_mortgage";
            this.gv_mortgage.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_mortgage.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_mortgage.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_mortgage.RefreshDataAction = null;
            this.gv_mortgage.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_mortgage_CustomRowFilter);
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColorStyle = (O.BizControl.BaseControl.PnlBackColorEnum)3;
            this.pnlButtom.Controls.Add(this.oPanel2);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 288);
            this.pnlButtom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(1366, 32);
            this.pnlButtom.TabIndex = 1;
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = (O.BizControl.BaseControl.PnlBackColorEnum)0;
            this.oPanel2.Controls.Add(this.btnHandMatch);
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(102, 36);
            this.oPanel2.TabIndex = 0;
            // 
            // btnHandMatch
            // 
            this.btnHandMatch.EButtonType = (O.BizControl.BaseControl.EButtonTypeH28)1;
            this.btnHandMatch.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnHandMatch.Location = new System.Drawing.Point(15, 2);
            this.btnHandMatch.Name = "btnHandMatch";
            this.btnHandMatch.Size = new System.Drawing.Size(76, 28);
            this.btnHandMatch.TabIndex = 0;
            this.btnHandMatch.Text = "手工匹配";
            this.btnHandMatch.Click += new System.EventHandler(this.btnHandMatch_Click);
            // 
            // BankDownInsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = (O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums)0;
            this.Controls.Add(this.oSplitContainer1);
            this.Controls.Add(this.pnlButtom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "BankDownInsPanel";
            this.Size = new System.Drawing.Size(1366, 320);
            this.oSplitContainer1.Panel1.ResumeLayout(false);
            this.oSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).EndInit();
            this.oSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_ins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mortgage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mortgage)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private O.BizControl.BaseControl.OSplitContainer oSplitContainer1;
        private O.BizControl.GridControls.OGridControl gc_ins;
        private O.BizControl.GridControls.OGridView gv_ins;
        private O.BizControl.GridControls.OGridControl gc_mortgage;
        private O.BizControl.GridControls.OGridView gv_mortgage;
        private O.BizControl.BaseControl.OPanel pnlButtom;
        private O.BizControl.BaseControl.OPanel oPanel2;
        private O.BizControl.BaseControl.OFlatButtonH28 btnHandMatch;
    }
}
