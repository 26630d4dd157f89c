namespace O.Menu.Manage.RiskQuery
{
    partial class ForceClearQueryPanelBase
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
            this.grdData = new O.BizControl.GridControls.OGridControl();
            this.grdViewData = new O.BizControl.GridControls.OGridView();
            this.panBottom = new O.BizControl.BaseControl.OPanel();
            this.spLable = new O.BizControl.BaseControl.OSeparateLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.IsDrawBottomLine = false;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.MainView = this.grdViewData;
            this.grdData.Margin = new System.Windows.Forms.Padding(0);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(740, 392);
            this.grdData.TabIndex = 0;
            this.grdData.UseDisabledStatePainter = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewData});
            // 
            // grdViewData
            // 
            this.grdViewData.GridControl = this.grdData;
            this.grdViewData.LocateEnabled = true;
            this.grdViewData.LocateFieldName = "RecordNo";
            this.grdViewData.Name = "grdViewData";
            this.grdViewData.RefreshDataAction = null;
            this.grdViewData.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.CustomRowFilter);
            // 
            // panBottom
            // 
            this.panBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.UCBackColor;
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 393);
            this.panBottom.Name = "panBottom";
            this.panBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panBottom.Size = new System.Drawing.Size(740, 32);
            this.panBottom.TabIndex = 1;
            // 
            // spLable
            // 
            this.spLable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spLable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.spLable.LineColor1 = System.Drawing.Color.Black;
            this.spLable.Location = new System.Drawing.Point(0, 392);
            this.spLable.Name = "spLable";
            this.spLable.SeparateLine2 = O.BizControl.BaseControl.OBorderColorStyle.ThemeColor_HL;
            this.spLable.Size = new System.Drawing.Size(740, 1);
            this.spLable.TabIndex = 10;
            this.spLable.UseBorderColorStyle = true;
            // 
            // ForceClearQueryPanelBase
            // 
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.spLable);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ForceClearQueryPanelBase";
            this.Size = new System.Drawing.Size(740, 425);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected O.BizControl.GridControls.OGridControl grdData;
        protected O.BizControl.BaseControl.OPanel panBottom;
        protected O.BizControl.GridControls.OGridView grdViewData;
        private O.BizControl.BaseControl.OSeparateLabel spLable;
    }
}
