namespace O.Menu.Manage.RiskQuery
{
    partial class EntrustOrInsResult<T>
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panlBottom = new O.BizControl.BaseControl.OPanel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnOk = new O.BizControl.BaseControl.OFlatButtonH30();
            this.separatelbl = new O.BizControl.BaseControl.OSeparateLabel();
            this.lblTip2 = new O.BizControl.BaseControl.OLabel();
            this.lblTip1 = new O.BizControl.BaseControl.OLabel();
            this.lblTip = new O.BizControl.BaseControl.OLabel();
            this.lblTip3 = new O.BizControl.BaseControl.OLabel();
            this.lblTip4 = new O.BizControl.BaseControl.OLabel();
            this.lblTip5 = new O.BizControl.BaseControl.OLabel();
            this.lblTip6 = new O.BizControl.BaseControl.OLabel();
            this.gcResult = new O.BizControl.GridControls.OGridControl();
            this.gvReslut = new O.BizControl.GridControls.OGridView();
            this.pnlTop = new O.BizControl.BaseControl.OPanel();
            this.lblCustom2 = new O.BizControl.BaseControl.OLabel();
            this.lblCustom1 = new O.BizControl.BaseControl.OLabel();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.panlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReslut)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.oPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panlBottom
            // 
            this.panlBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.窗体背景;
            this.panlBottom.Controls.Add(this.oSeparateLabel1);
            this.panlBottom.Controls.Add(this.btnOk);
            this.panlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panlBottom.Location = new System.Drawing.Point(0, 424);
            this.panlBottom.Name = "panlBottom";
            this.panlBottom.Size = new System.Drawing.Size(654, 52);
            this.panlBottom.TabIndex = 0;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(654, 1);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.确定;
            this.btnOk.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOk.Location = new System.Drawing.Point(560, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // separatelbl
            // 
            this.separatelbl.Location = new System.Drawing.Point(15, 12);
            this.separatelbl.Name = "separatelbl";
            this.separatelbl.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.separatelbl.SeparateLineWidth = 3F;
            this.separatelbl.Size = new System.Drawing.Size(2, 12);
            this.separatelbl.TabIndex = 4;
            // 
            // lblTip2
            // 
            this.lblTip2.AutoSize = true;
            this.lblTip2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip2.Location = new System.Drawing.Point(29, 11);
            this.lblTip2.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new System.Drawing.Size(0, 12);
            this.lblTip2.TabIndex = 0;
            // 
            // lblTip1
            // 
            this.lblTip1.AutoSize = true;
            this.lblTip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip1.Location = new System.Drawing.Point(0, 11);
            this.lblTip1.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip1.Name = "lblTip1";
            this.lblTip1.Size = new System.Drawing.Size(29, 12);
            this.lblTip1.TabIndex = 2;
            this.lblTip1.Text = "【0】";
            this.lblTip1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip.Location = new System.Drawing.Point(0, 11);
            this.lblTip.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(0, 12);
            this.lblTip.TabIndex = 1;
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTip3
            // 
            this.lblTip3.AutoSize = true;
            this.lblTip3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip3.Location = new System.Drawing.Point(29, 11);
            this.lblTip3.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip3.Name = "lblTip3";
            this.lblTip3.Size = new System.Drawing.Size(0, 12);
            this.lblTip3.TabIndex = 3;
            // 
            // lblTip4
            // 
            this.lblTip4.AutoSize = true;
            this.lblTip4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip4.Location = new System.Drawing.Point(29, 11);
            this.lblTip4.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip4.Name = "lblTip4";
            this.lblTip4.Size = new System.Drawing.Size(0, 12);
            this.lblTip4.TabIndex = 4;
            // 
            // lblTip5
            // 
            this.lblTip5.AutoSize = true;
            this.lblTip5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip5.Location = new System.Drawing.Point(29, 11);
            this.lblTip5.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip5.Name = "lblTip5";
            this.lblTip5.Size = new System.Drawing.Size(0, 12);
            this.lblTip5.TabIndex = 5;
            // 
            // lblTip6
            // 
            this.lblTip6.AutoSize = true;
            this.lblTip6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTip6.Location = new System.Drawing.Point(29, 11);
            this.lblTip6.Margin = new System.Windows.Forms.Padding(0);
            this.lblTip6.Name = "lblTip6";
            this.lblTip6.Size = new System.Drawing.Size(0, 12);
            this.lblTip6.TabIndex = 6;
            // 
            // gcResult
            // 
            this.gcResult.BottomLineColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.gcResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResult.HeaderLineColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gcResult.IsDrawBottomLine = false;
            this.gcResult.IsDrawHeaderLine = true;
            this.gcResult.Location = new System.Drawing.Point(0, 118);
            this.gcResult.MainView = this.gvReslut;
            this.gcResult.Name = "gcResult";
            this.gcResult.Size = new System.Drawing.Size(654, 306);
            this.gcResult.TabIndex = 0;
            this.gcResult.UseDisabledStatePainter = false;
            this.gcResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReslut});
            // 
            // gvReslut
            // 
            this.gvReslut.GridControl = this.gcResult;
            this.gvReslut.GridViewName = "EntrustOrInsResult";
            this.gvReslut.Name = "gvReslut";
            this.gvReslut.RefreshDataAction = null;
            this.gvReslut.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvReslut_ImageCellCustomImage);
            this.gvReslut.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvReslut_CustomDrawCell);
            this.gvReslut.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvReslut_RowCellStyle);
            this.gvReslut.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvReslut_CustomColumnDisplayText);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.窗体背景;
            this.pnlTop.Controls.Add(this.lblCustom2);
            this.pnlTop.Controls.Add(this.lblCustom1);
            this.pnlTop.Controls.Add(this.oPanel1);
            this.pnlTop.Controls.Add(this.separatelbl);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 33);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(654, 85);
            this.pnlTop.TabIndex = 2;
            // 
            // lblCustom2
            // 
            this.lblCustom2.AutoSize = true;
            this.lblCustom2.Location = new System.Drawing.Point(24, 57);
            this.lblCustom2.Name = "lblCustom2";
            this.lblCustom2.Size = new System.Drawing.Size(47, 12);
            this.lblCustom2.TabIndex = 9;
            this.lblCustom2.Text = "oLabel2";
            // 
            // lblCustom1
            // 
            this.lblCustom1.AutoSize = true;
            this.lblCustom1.Location = new System.Drawing.Point(24, 36);
            this.lblCustom1.Name = "lblCustom1";
            this.lblCustom1.Size = new System.Drawing.Size(47, 12);
            this.lblCustom1.TabIndex = 8;
            this.lblCustom1.Text = "oLabel1";
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.窗体背景;
            this.oPanel1.Controls.Add(this.lblTip6);
            this.oPanel1.Controls.Add(this.lblTip5);
            this.oPanel1.Controls.Add(this.lblTip4);
            this.oPanel1.Controls.Add(this.lblTip3);
            this.oPanel1.Controls.Add(this.lblTip2);
            this.oPanel1.Controls.Add(this.lblTip1);
            this.oPanel1.Controls.Add(this.lblTip);
            this.oPanel1.Location = new System.Drawing.Point(25, 1);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Padding = new System.Windows.Forms.Padding(0, 11, 0, 0);
            this.oPanel1.Size = new System.Drawing.Size(626, 33);
            this.oPanel1.TabIndex = 7;
            // 
            // EntrustOrInsResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 476);
            this.Controls.Add(this.gcResult);
            this.Controls.Add(this.panlBottom);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(670, 470);
            this.Name = "EntrustOrInsResult";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "结果";
            this.Load += new System.EventHandler(this.EntrustOrInsResult_Load);
            this.panlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReslut)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.oPanel1.ResumeLayout(false);
            this.oPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel panlBottom;
        private O.BizControl.GridControls.OGridControl gcResult;
        private O.BizControl.GridControls.OGridView gvReslut;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOk;
        private O.BizControl.BaseControl.OLabel lblTip2;
        private O.BizControl.BaseControl.OLabel lblTip;
        private O.BizControl.BaseControl.OLabel lblTip1;
        private O.BizControl.BaseControl.OSeparateLabel separatelbl;
        private O.BizControl.BaseControl.OPanel pnlTop;
        private O.BizControl.BaseControl.OLabel lblTip3;
        private O.BizControl.BaseControl.OLabel lblTip4;
        private O.BizControl.BaseControl.OLabel lblTip5;
        private O.BizControl.BaseControl.OLabel lblTip6;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OLabel lblCustom1;
        private O.BizControl.BaseControl.OLabel lblCustom2;
    }
}
