using O.Common.Skin;
namespace O.BizControl.Bank
{
    partial class BankDownDealPanel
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.oSplitContainer1 = new O.BizControl.BaseControl.OSplitContainer();
            this.gc_deal = new O.BizControl.GridControls.OGridControl();
            this.gv_deal = new O.BizControl.GridControls.OGridView();
            this.gc_mortgage = new O.BizControl.GridControls.OGridControl();
            this.gv_mortgage = new O.BizControl.GridControls.OGridView();
            this.pnlButtom = new O.BizControl.BaseControl.OPanel();
            this.lblFailUnit = new O.BizControl.BaseControl.OLabel();
            this.lblFailNum = new O.BizControl.BaseControl.OLabel();
            this.lblSuccessUnit = new O.BizControl.BaseControl.OLabel();
            this.lblSuccessNum = new O.BizControl.BaseControl.OLabel();
            this.lblAllUnit = new O.BizControl.BaseControl.OLabel();
            this.lblAllNum = new O.BizControl.BaseControl.OLabel();
            this.rbtnFail = new O.BizControl.BaseControl.ORadioButton();
            this.rbtnSuccess = new O.BizControl.BaseControl.ORadioButton();
            this.rbtnAll = new O.BizControl.BaseControl.ORadioButton();
            this.oPanel2 = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnRollbackMatch = new O.BizControl.BaseControl.OFlatButtonH28();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).BeginInit();
            this.oSplitContainer1.Panel1.SuspendLayout();
            this.oSplitContainer1.Panel2.SuspendLayout();
            this.oSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_deal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_deal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mortgage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mortgage)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.oPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // oSplitContainer1
            // 
            this.oSplitContainer1._minSize = 25;
            this.oSplitContainer1.CollapsePanel = HSUCF.Controls.SplitContainer.CollapsePanel.Panel2;
            this.oSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.oSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oSplitContainer1.DoubleBuffered = true;
            this.oSplitContainer1.IsSplitterFixed = true;
            this.oSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.oSplitContainer1.MouseHoverColor = System.Drawing.Color.Gray;
            this.oSplitContainer1.MouseNoHoverColor = System.Drawing.Color.Gray;
            this.oSplitContainer1.Name = "oSplitContainer1";
            // 
            // oSplitContainer1.Panel1
            // 
            this.oSplitContainer1.Panel1.Controls.Add(this.gc_deal);
            // 
            // oSplitContainer1.Panel2
            // 
            this.oSplitContainer1.Panel2.Controls.Add(this.gc_mortgage);
            this.oSplitContainer1.percentPanel1 = 0.7209985315712188D;
            this.oSplitContainer1.Size = new System.Drawing.Size(1366, 288);
            this.oSplitContainer1.SpliterPanelState = HSUCF.Controls.SplitContainer.hsSpliterPanelState.Expand;
            this.oSplitContainer1.SplitterDistance = 982;
            this.oSplitContainer1.TabIndex = 0;
            this.oSplitContainer1.CollapseClick += new System.EventHandler(this.oSplitContainer1_CollapseClick);
            this.oSplitContainer1.SizeChanged += new System.EventHandler(this.oSplitContainer1_SizeChanged);
            // 
            // gc_deal
            // 
            this.gc_deal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_deal.Location = new System.Drawing.Point(0, 0);
            this.gc_deal.MainView = this.gv_deal;
            this.gc_deal.Name = "gc_deal";
            this.gc_deal.Size = new System.Drawing.Size(982, 288);
            this.gc_deal.TabIndex = 0;
            this.gc_deal.UseDisabledStatePainter = false;
            this.gc_deal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_deal});
            // 
            // gv_deal
            // 
            this.gv_deal.GridControl = this.gc_deal;
            this.gv_deal.IsCustomSort = false;
            this.gv_deal.Name = "gv_deal";
            this.gv_deal.OFindControlView = null;
            this.gv_deal.OptionsSelection.MultiSelect = false;
            this.gv_deal.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_deal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_deal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_deal.RefreshDataAction = null;
            this.gv_deal.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gv_deal_ImageCellCustomImage);
            this.gv_deal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_deal_RowCellStyle);
            this.gv_deal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_deal_FocusedRowChanged);
            this.gv_deal.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_deal_CustomRowFilter);
            this.gv_deal.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_deal_CustomColumnDisplayText);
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
            this.gv_mortgage.IsCustomSort = false;
            this.gv_mortgage.Name = "gv_mortgage";
            this.gv_mortgage.OFindControlView = null;
            this.gv_mortgage.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_mortgage.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_mortgage.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_mortgage.RefreshDataAction = null;
            this.gv_mortgage.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_mortgage_CustomRowFilter);
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.pnl_bg_mulu_0;
            this.pnlButtom.Controls.Add(this.lblFailUnit);
            this.pnlButtom.Controls.Add(this.lblFailNum);
            this.pnlButtom.Controls.Add(this.lblSuccessUnit);
            this.pnlButtom.Controls.Add(this.lblSuccessNum);
            this.pnlButtom.Controls.Add(this.lblAllUnit);
            this.pnlButtom.Controls.Add(this.lblAllNum);
            this.pnlButtom.Controls.Add(this.rbtnFail);
            this.pnlButtom.Controls.Add(this.rbtnSuccess);
            this.pnlButtom.Controls.Add(this.rbtnAll);
            this.pnlButtom.Controls.Add(this.oPanel2);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 288);
            this.pnlButtom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(1366, 32);
            this.pnlButtom.TabIndex = 1;
            // 
            // lblFailUnit
            // 
            this.lblFailUnit.Location = new System.Drawing.Point(449, 6);
            this.lblFailUnit.Name = "lblFailUnit";
            this.lblFailUnit.Size = new System.Drawing.Size(25, 23);
            this.lblFailUnit.TabIndex = 9;
            this.lblFailUnit.Text = "条";
            this.lblFailUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFailNum
            // 
            this.lblFailNum.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.lbl_FontColor_Example_0;
            this.lblFailNum.Location = new System.Drawing.Point(422, 6);
            this.lblFailNum.Name = "lblFailNum";
            this.lblFailNum.Size = new System.Drawing.Size(35, 23);
            this.lblFailNum.TabIndex = 8;
            this.lblFailNum.Text = "0";
            this.lblFailNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSuccessUnit
            // 
            this.lblSuccessUnit.Location = new System.Drawing.Point(323, 7);
            this.lblSuccessUnit.Name = "lblSuccessUnit";
            this.lblSuccessUnit.Size = new System.Drawing.Size(25, 23);
            this.lblSuccessUnit.TabIndex = 7;
            this.lblSuccessUnit.Text = "条";
            this.lblSuccessUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSuccessNum
            // 
            this.lblSuccessNum.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.lbl_FontColor_Example_0;
            this.lblSuccessNum.Location = new System.Drawing.Point(301, 7);
            this.lblSuccessNum.Name = "lblSuccessNum";
            this.lblSuccessNum.Size = new System.Drawing.Size(35, 23);
            this.lblSuccessNum.TabIndex = 6;
            this.lblSuccessNum.Text = "0";
            this.lblSuccessNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAllUnit
            // 
            this.lblAllUnit.Location = new System.Drawing.Point(208, 6);
            this.lblAllUnit.Name = "lblAllUnit";
            this.lblAllUnit.Size = new System.Drawing.Size(25, 23);
            this.lblAllUnit.TabIndex = 5;
            this.lblAllUnit.Text = "条";
            this.lblAllUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAllNum
            // 
            this.lblAllNum.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.lbl_FontColor_Example_0;
            this.lblAllNum.Location = new System.Drawing.Point(187, 6);
            this.lblAllNum.Name = "lblAllNum";
            this.lblAllNum.Size = new System.Drawing.Size(35, 23);
            this.lblAllNum.TabIndex = 4;
            this.lblAllNum.Text = "0";
            this.lblAllNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtnFail
            // 
            this.rbtnFail.BackColor = System.Drawing.Color.Transparent;
            this.rbtnFail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtnFail.Location = new System.Drawing.Point(361, 8);
            this.rbtnFail.Name = "rbtnFail";
            this.rbtnFail.Size = new System.Drawing.Size(62, 19);
            this.rbtnFail.TabIndex = 3;
            this.rbtnFail.Text = "未成功";
            this.rbtnFail.UseVisualStyleBackColor = false;
            this.rbtnFail.Click += new System.EventHandler(this.rbtnFail_Click);
            // 
            // rbtnSuccess
            // 
            this.rbtnSuccess.BackColor = System.Drawing.Color.Transparent;
            this.rbtnSuccess.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtnSuccess.Location = new System.Drawing.Point(238, 9);
            this.rbtnSuccess.Name = "rbtnSuccess";
            this.rbtnSuccess.Size = new System.Drawing.Size(62, 19);
            this.rbtnSuccess.TabIndex = 2;
            this.rbtnSuccess.Text = "已成交";
            this.rbtnSuccess.UseVisualStyleBackColor = false;
            this.rbtnSuccess.Click += new System.EventHandler(this.rbtnSuccess_Click);
            // 
            // rbtnAll
            // 
            this.rbtnAll.BackColor = System.Drawing.Color.Transparent;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbtnAll.Location = new System.Drawing.Point(111, 8);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(75, 19);
            this.rbtnAll.TabIndex = 1;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Text = "所有交易";
            this.rbtnAll.UseVisualStyleBackColor = false;
            this.rbtnAll.Click += new System.EventHandler(this.rbtnAll_Click);
            // 
            // oPanel2
            // 
            this.oPanel2.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.pnl_BgColor_WhiteGradualTransition;
            this.oPanel2.Controls.Add(this.oSeparateLabel1);
            this.oPanel2.Controls.Add(this.btnRollbackMatch);
            this.oPanel2.Location = new System.Drawing.Point(0, 0);
            this.oPanel2.Name = "oPanel2";
            this.oPanel2.Size = new System.Drawing.Size(102, 36);
            this.oPanel2.TabIndex = 0;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel1.Location = new System.Drawing.Point(101, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel1.TabIndex = 1;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnRollbackMatch
            // 
            this.btnRollbackMatch.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.回退_红;
            this.btnRollbackMatch.Location = new System.Drawing.Point(15, 2);
            this.btnRollbackMatch.Name = "btnRollbackMatch";
            this.btnRollbackMatch.Size = new System.Drawing.Size(76, 28);
            this.btnRollbackMatch.TabIndex = 0;
            this.btnRollbackMatch.Text = "回退匹配";
            this.btnRollbackMatch.Click += new System.EventHandler(this.btnRollbackMatch_Click);
            // 
            // BankDownDealPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSplitContainer1);
            this.Controls.Add(this.pnlButtom);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "BankDownDealPanel";
            this.Size = new System.Drawing.Size(1366, 320);
            this.oSplitContainer1.Panel1.ResumeLayout(false);
            this.oSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer1)).EndInit();
            this.oSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_deal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_deal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_mortgage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_mortgage)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.oPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OSplitContainer oSplitContainer1;
        private O.BizControl.GridControls.OGridControl gc_deal;
        private O.BizControl.GridControls.OGridView gv_deal;
        private O.BizControl.GridControls.OGridControl gc_mortgage;
        private O.BizControl.GridControls.OGridView gv_mortgage;
        private O.BizControl.BaseControl.OPanel pnlButtom;
        private O.BizControl.BaseControl.OPanel oPanel2;
        private O.BizControl.BaseControl.OFlatButtonH28 btnRollbackMatch;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.ORadioButton rbtnFail;
        private O.BizControl.BaseControl.ORadioButton rbtnSuccess;
        private O.BizControl.BaseControl.ORadioButton rbtnAll;
        private O.BizControl.BaseControl.OLabel lblFailUnit;
        private O.BizControl.BaseControl.OLabel lblFailNum;
        private O.BizControl.BaseControl.OLabel lblSuccessUnit;
        private O.BizControl.BaseControl.OLabel lblSuccessNum;
        private O.BizControl.BaseControl.OLabel lblAllUnit;
        private O.BizControl.BaseControl.OLabel lblAllNum;
    }
}
