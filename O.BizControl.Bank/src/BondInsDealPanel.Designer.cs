namespace O.BizControl.Bank
{
    partial class BondInsDealPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Helper generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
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
            this.btnRollBack = new O.BizControl.BaseControl.OFlatButtonH28();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gcDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeal)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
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
            this.gcDeal.Size = new System.Drawing.Size(640, 348);
            this.gcDeal.TabIndex = 2;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.GridViewName = "BondDealGridView";
            this.gvDeal.IsCustomSort = false;
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.OFindControlView = null;
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvDeal_ImageCellCustomImage);
            this.gvDeal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.灰色;
            this.pnlBtn.Controls.Add(this.pnlState);
            this.pnlBtn.Controls.Add(this.pnlSelect);
            this.pnlBtn.Controls.Add(this.oSeparateLabel1);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBtn.Location = new System.Drawing.Point(0, 348);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(640, 33);
            this.pnlBtn.TabIndex = 3;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.透明;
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
            this.chkbackdate.CheckBoxColorStyle = O.BizControl.BaseControl.OCheckBoxColorStyle.浅白;
            this.chkbackdate.Location = new System.Drawing.Point(22, 5);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new System.Drawing.Size(90, 19);
            this.chkbackdate.TabIndex = 15;
            this.chkbackdate.Text = "包含所有信息";
            this.chkbackdate.UseVisualStyleBackColor = false;
            this.chkbackdate.CheckedChanged += new System.EventHandler(this.chkbackdate_CheckedChanged);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Location = new System.Drawing.Point(7, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel.TabIndex = 14;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.透明;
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
            this.btnRollBack.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.常规H28;
            this.btnRollBack.Location = new System.Drawing.Point(8, 2);
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Size = new System.Drawing.Size(76, 28);
            this.btnRollBack.TabIndex = 0;
            this.btnRollBack.Text = "回 溯";
            this.btnRollBack.Click += new System.EventHandler(this.btnRollBack_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(640, 1);
            this.oSeparateLabel1.TabIndex = 4;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // BondInsDealPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDeal);
            this.Controls.Add(this.pnlBtn);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BondInsDealPanel";
            this.Size = new System.Drawing.Size(640, 381);
            ((System.ComponentModel.ISupportInitialize)(this.gcDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeal)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 字段
        private O.BizControl.GridControls.OGridControl gcDeal;
        private O.BizControl.GridControls.OGridView gvDeal;
        #endregion
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OPanel pnlSelect;
        private O.BizControl.BaseControl.OFlatButtonH28 btnRollBack;
        private O.BizControl.BaseControl.OPanel pnlState;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel;
        private O.BizControl.BaseControl.OCheckBox chkbackdate;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;


    }
}
