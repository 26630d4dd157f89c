namespace O.BizControl.Bank
{
    partial class BankConfirmInsPanel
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
            this.gcIns = new O.BizControl.GridControls.OGridControl();
            this.gvIns = new O.BizControl.GridControls.OGridView();
            this.batchPanel1 = new O.BizControl.BaseControl.OPanel();
            this.pnlSum = new O.BizControl.BaseControl.OPanel();
            this.pnlState = new O.BizControl.BaseControl.OPanel();
            this.rbtUnFinish = new O.BizControl.BaseControl.ORadioButton();
            this.oSeparateLabel = new O.BizControl.BaseControl.OSeparateLabel();
            this.rbtAll = new O.BizControl.BaseControl.ORadioButton();
            this.rbtFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtCancel = new O.BizControl.BaseControl.ORadioButton();
            this.pnlSelect = new O.BizControl.BaseControl.OPanel();
            this.btnPrint = new O.BizControl.BaseControl.OFlatButtonH28();
            this.btnConfirm = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gcIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).BeginInit();
            this.batchPanel1.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcIns
            // 
            this.gcIns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIns.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcIns.IsDrawBottomLine = false;
            this.gcIns.Location = new System.Drawing.Point(0, 0);
            this.gcIns.MainView = this.gvIns;
            this.gcIns.Margin = new System.Windows.Forms.Padding(0);
            this.gcIns.Name = "gcIns";
            this.gcIns.Size = new System.Drawing.Size(715, 343);
            this.gcIns.TabIndex = 2;
            this.gcIns.UseDisabledStatePainter = false;
            this.gcIns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIns});
            this.gcIns.DoubleClick += new System.EventHandler(this.gcIns_DoubleClick);
            // 
            // gvIns
            // 
            this.gvIns.GridControl = this.gcIns;
            this.gvIns.Name = "gvIns";
            this.gvIns.RefreshDataAction = null;
            this.gvIns.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvIns_ImageCellCustomImage);
            this.gvIns.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIns_RowCellStyle);
            this.gvIns.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvIns_FocusedRowChanged);
            this.gvIns.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvIns_CustomRowFilter);
            this.gvIns.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvIns_CustomColumnDisplayText);
            // 
            // batchPanel1
            // 
            this.batchPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Bottom;
            this.batchPanel1.Controls.Add(this.pnlSum);
            this.batchPanel1.Controls.Add(this.pnlState);
            this.batchPanel1.Controls.Add(this.pnlSelect);
            this.batchPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.batchPanel1.Location = new System.Drawing.Point(0, 344);
            this.batchPanel1.Name = "batchPanel1";
            this.batchPanel1.Size = new System.Drawing.Size(715, 34);
            this.batchPanel1.TabIndex = 5;
            // 
            // pnlSum
            // 
            this.pnlSum.AutoSize = true;
            this.pnlSum.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSum.Location = new System.Drawing.Point(715, 0);
            this.pnlSum.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSum.Name = "pnlSum";
            this.pnlSum.Size = new System.Drawing.Size(0, 34);
            this.pnlSum.TabIndex = 3;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Transparent;
            this.pnlState.Controls.Add(this.rbtUnFinish);
            this.pnlState.Controls.Add(this.oSeparateLabel);
            this.pnlState.Controls.Add(this.rbtAll);
            this.pnlState.Controls.Add(this.rbtFinish);
            this.pnlState.Controls.Add(this.rbtCancel);
            this.pnlState.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlState.Location = new System.Drawing.Point(175, 0);
            this.pnlState.Margin = new System.Windows.Forms.Padding(0);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new System.Drawing.Size(444, 34);
            this.pnlState.TabIndex = 2;
            // 
            // rbtUnFinish
            // 
            this.rbtUnFinish.AutoSize = false;
            this.rbtUnFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtUnFinish.Checked = true;
            this.rbtUnFinish.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtUnFinish.Location = new System.Drawing.Point(98, 0);
            this.rbtUnFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtUnFinish.Name = "rbtUnFinish";
            this.rbtUnFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtUnFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Tab;
            this.rbtUnFinish.Size = new System.Drawing.Size(76, 34);
            this.rbtUnFinish.TabIndex = 15;
            this.rbtUnFinish.TabStop = true;
            this.rbtUnFinish.Text = "未完成";
            this.rbtUnFinish.UseVisualStyleBackColor = true;
            this.rbtUnFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Location = new System.Drawing.Point(7, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new System.Drawing.Size(1, 40);
            this.oSeparateLabel.TabIndex = 14;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = false;
            this.rbtAll.BackColor = System.Drawing.Color.Transparent;
            this.rbtAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtAll.Location = new System.Drawing.Point(9, 0);
            this.rbtAll.Margin = new System.Windows.Forms.Padding(0);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtAll.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Tab;
            this.rbtAll.Size = new System.Drawing.Size(89, 34);
            this.rbtAll.TabIndex = 0;
            this.rbtAll.Text = "全部";
            this.rbtAll.UseVisualStyleBackColor = false;
            this.rbtAll.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtFinish
            // 
            this.rbtFinish.AutoSize = false;
            this.rbtFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtFinish.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtFinish.Location = new System.Drawing.Point(176, 0);
            this.rbtFinish.Margin = new System.Windows.Forms.Padding(0);
            this.rbtFinish.Name = "rbtFinish";
            this.rbtFinish.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Tab;
            this.rbtFinish.Size = new System.Drawing.Size(74, 34);
            this.rbtFinish.TabIndex = 1;
            this.rbtFinish.Text = "已完成";
            this.rbtFinish.UseVisualStyleBackColor = true;
            this.rbtFinish.Click += new System.EventHandler(this.rbt_Click);
            // 
            // rbtCancel
            // 
            this.rbtCancel.AutoSize = false;
            this.rbtCancel.BackColor = System.Drawing.Color.Transparent;
            this.rbtCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtCancel.Location = new System.Drawing.Point(256, 0);
            this.rbtCancel.Margin = new System.Windows.Forms.Padding(0);
            this.rbtCancel.Name = "rbtCancel";
            this.rbtCancel.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.rbtCancel.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.Tab;
            this.rbtCancel.Size = new System.Drawing.Size(74, 34);
            this.rbtCancel.TabIndex = 2;
            this.rbtCancel.Text = "已撤销";
            this.rbtCancel.UseVisualStyleBackColor = true;
            this.rbtCancel.Click += new System.EventHandler(this.rbt_Click);
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Transparent;
            this.pnlSelect.Controls.Add(this.btnPrint);
            this.pnlSelect.Controls.Add(this.btnConfirm);
            this.pnlSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSelect.Location = new System.Drawing.Point(0, 0);
            this.pnlSelect.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new System.Drawing.Size(175, 34);
            this.pnlSelect.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.Secondary;
            this.btnPrint.Location = new System.Drawing.Point(94, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.Confirm;
            this.btnConfirm.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnConfirm.Location = new System.Drawing.Point(14, 2);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(76, 30);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 343);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(715, 1);
            this.oSeparateLabel1.TabIndex = 29;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // BankConfirmInsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcIns);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.batchPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BankConfirmInsPanel";
            this.Size = new System.Drawing.Size(715, 378);
            ((System.ComponentModel.ISupportInitialize)(this.gcIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).EndInit();
            this.batchPanel1.ResumeLayout(false);
            this.batchPanel1.PerformLayout();
            this.pnlState.ResumeLayout(false);
            this.pnlSelect.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.GridControls.OGridControl gcIns;
        private O.BizControl.GridControls.OGridView gvIns;
        private O.BizControl.BaseControl.OPanel batchPanel1;
        private O.BizControl.BaseControl.OPanel pnlSum;
        private O.BizControl.BaseControl.OPanel pnlState;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel;
        private O.BizControl.BaseControl.ORadioButton rbtAll;
        private O.BizControl.BaseControl.ORadioButton rbtFinish;
        private O.BizControl.BaseControl.ORadioButton rbtCancel;
        private O.BizControl.BaseControl.OPanel pnlSelect;
        private O.BizControl.BaseControl.OFlatButtonH30 btnConfirm;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.ORadioButton rbtUnFinish;
        private O.BizControl.BaseControl.OFlatButtonH28 btnPrint;
    }
}
