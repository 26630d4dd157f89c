namespace O.BizControl.Bank
{
    partial class AppraiseInfo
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlIssueAppraise = new O.BizControl.BaseControl.OPanel();
            this.lblIssueOuterAppraiseValue = new O.BizControl.BaseControl.OLabel();
            this.lblIssueOuterAppraiseLabel = new O.BizControl.BaseControl.OLabel();
            this.lblIssueAppraiseOrganValue = new O.BizControl.BaseControl.OLabel();
            this.lblIssueAppraiseOrganLabel = new O.BizControl.BaseControl.OLabel();
            this.lblIssueInnerAppraiseValue = new O.BizControl.BaseControl.OLabel();
            this.lblIssueInnerAppraiseLabel = new O.BizControl.BaseControl.OLabel();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlIssuerLabel = new O.BizControl.BaseControl.OPanel();
            this.oLabel1 = new O.BizControl.BaseControl.OLabel();
            this.pnlBondAppraise = new O.BizControl.BaseControl.OPanel();
            this.lblBondInnerValue = new O.BizControl.BaseControl.OLabel();
            this.lblBondInnerLabel = new O.BizControl.BaseControl.OLabel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlBondLabel = new O.BizControl.BaseControl.OPanel();
            this.oLabel2 = new O.BizControl.BaseControl.OLabel();
            this.pnlOuter = new O.BizControl.BaseControl.OPanel();
            this.gcOut = new O.BizControl.GridControls.OGridControl();
            this.gvOuter = new O.BizControl.GridControls.OGridView();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlIssueAppraise.SuspendLayout();
            this.pnlIssuerLabel.SuspendLayout();
            this.pnlBondAppraise.SuspendLayout();
            this.pnlBondLabel.SuspendLayout();
            this.pnlOuter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOuter)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlIssueAppraise
            // 
            this.pnlIssueAppraise.Controls.Add(this.lblIssueOuterAppraiseValue);
            this.pnlIssueAppraise.Controls.Add(this.lblIssueOuterAppraiseLabel);
            this.pnlIssueAppraise.Controls.Add(this.lblIssueAppraiseOrganValue);
            this.pnlIssueAppraise.Controls.Add(this.lblIssueAppraiseOrganLabel);
            this.pnlIssueAppraise.Controls.Add(this.lblIssueInnerAppraiseValue);
            this.pnlIssueAppraise.Controls.Add(this.lblIssueInnerAppraiseLabel);
            this.pnlIssueAppraise.Controls.Add(this.oSeparateLabel1);
            this.pnlIssueAppraise.Controls.Add(this.pnlIssuerLabel);
            this.pnlIssueAppraise.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIssueAppraise.Location = new System.Drawing.Point(0, 0);
            this.pnlIssueAppraise.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlIssueAppraise.Name = "pnlIssueAppraise";
            this.pnlIssueAppraise.Size = new System.Drawing.Size(662, 86);
            this.pnlIssueAppraise.TabIndex = 8;
            // 
            // lblIssueOuterAppraiseValue
            // 
            this.lblIssueOuterAppraiseValue.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueOuterAppraiseValue.Location = new System.Drawing.Point(354, 14);
            this.lblIssueOuterAppraiseValue.Name = "lblIssueOuterAppraiseValue";
            this.lblIssueOuterAppraiseValue.Size = new System.Drawing.Size(153, 30);
            this.lblIssueOuterAppraiseValue.TabIndex = 36;
            this.lblIssueOuterAppraiseValue.Text = "";
            this.lblIssueOuterAppraiseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIssueOuterAppraiseLabel
            // 
            this.lblIssueOuterAppraiseLabel.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueOuterAppraiseLabel.Location = new System.Drawing.Point(284, 14);
            this.lblIssueOuterAppraiseLabel.Name = "lblIssueOuterAppraiseLabel";
            this.lblIssueOuterAppraiseLabel.Size = new System.Drawing.Size(70, 30);
            this.lblIssueOuterAppraiseLabel.TabIndex = 35;
            this.lblIssueOuterAppraiseLabel.Text = "Outer rating:";
            this.lblIssueOuterAppraiseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIssueAppraiseOrganValue
            // 
            this.lblIssueAppraiseOrganValue.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueAppraiseOrganValue.Location = new System.Drawing.Point(129, 38);
            this.lblIssueAppraiseOrganValue.Name = "lblIssueAppraiseOrganValue";
            this.lblIssueAppraiseOrganValue.Size = new System.Drawing.Size(153, 30);
            this.lblIssueAppraiseOrganValue.TabIndex = 34;
            this.lblIssueAppraiseOrganValue.Text = "";
            this.lblIssueAppraiseOrganValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIssueAppraiseOrganLabel
            // 
            this.lblIssueAppraiseOrganLabel.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueAppraiseOrganLabel.Location = new System.Drawing.Point(34, 38);
            this.lblIssueAppraiseOrganLabel.Name = "lblIssueAppraiseOrganLabel";
            this.lblIssueAppraiseOrganLabel.Size = new System.Drawing.Size(95, 30);
            this.lblIssueAppraiseOrganLabel.TabIndex = 33;
            this.lblIssueAppraiseOrganLabel.Text = "Rating agency:";
            this.lblIssueAppraiseOrganLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIssueInnerAppraiseValue
            // 
            this.lblIssueInnerAppraiseValue.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueInnerAppraiseValue.Location = new System.Drawing.Point(129, 14);
            this.lblIssueInnerAppraiseValue.Name = "lblIssueInnerAppraiseValue";
            this.lblIssueInnerAppraiseValue.Size = new System.Drawing.Size(173, 30);
            this.lblIssueInnerAppraiseValue.TabIndex = 32;
            this.lblIssueInnerAppraiseValue.Text = "";
            this.lblIssueInnerAppraiseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIssueInnerAppraiseLabel
            // 
            this.lblIssueInnerAppraiseLabel.DisableColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.lblIssueInnerAppraiseLabel.Location = new System.Drawing.Point(49, 14);
            this.lblIssueInnerAppraiseLabel.Name = "lblIssueInnerAppraiseLabel";
            this.lblIssueInnerAppraiseLabel.Size = new System.Drawing.Size(80, 30);
            this.lblIssueInnerAppraiseLabel.TabIndex = 31;
            this.lblIssueInnerAppraiseLabel.Text = "Inner rating:";
            this.lblIssueInnerAppraiseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel1.Location = new System.Drawing.Point(32, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel1.Size = new System.Drawing.Size(1, 86);
            this.oSeparateLabel1.TabIndex = 2;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // pnlIssuerLabel
            // 
            this.pnlIssuerLabel.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.TitleBack;
            this.pnlIssuerLabel.BorderColorStyle = O.BizControl.BaseControl.PnlBorderColorEnum.TitleBorder;
            this.pnlIssuerLabel.Controls.Add(this.oLabel1);
            this.pnlIssuerLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlIssuerLabel.Location = new System.Drawing.Point(0, 0);
            this.pnlIssuerLabel.Name = "pnlIssuerLabel";
            this.pnlIssuerLabel.Size = new System.Drawing.Size(32, 86);
            this.pnlIssuerLabel.TabIndex = 19;
            // 
            // oLabel1
            // 
            this.oLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabel1.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.oLabel1.Location = new System.Drawing.Point(0, 0);
            this.oLabel1.Name = "oLabel1";
            this.oLabel1.Size = new System.Drawing.Size(32, 86);
            this.oLabel1.TabIndex = 1;
            this.oLabel1.Text = "Issuer";
            this.oLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlBondAppraise
            // 
            this.pnlBondAppraise.Controls.Add(this.lblBondInnerValue);
            this.pnlBondAppraise.Controls.Add(this.lblBondInnerLabel);
            this.pnlBondAppraise.Controls.Add(this.oSeparateLabel2);
            this.pnlBondAppraise.Controls.Add(this.pnlBondLabel);
            this.pnlBondAppraise.Controls.Add(this.pnlOuter);
            this.pnlBondAppraise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBondAppraise.Location = new System.Drawing.Point(0, 86);
            this.pnlBondAppraise.Name = "pnlBondAppraise";
            this.pnlBondAppraise.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlBondAppraise.Size = new System.Drawing.Size(662, 273);
            this.pnlBondAppraise.TabIndex = 9;
            // 
            // lblBondInnerValue
            // 
            this.lblBondInnerValue.Location = new System.Drawing.Point(129, 6);
            this.lblBondInnerValue.Name = "lblBondInnerValue";
            this.lblBondInnerValue.Size = new System.Drawing.Size(173, 30);
            this.lblBondInnerValue.TabIndex = 34;
            this.lblBondInnerValue.Text = "";
            this.lblBondInnerValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBondInnerLabel
            // 
            this.lblBondInnerLabel.Location = new System.Drawing.Point(49, 6);
            this.lblBondInnerLabel.Name = "lblBondInnerLabel";
            this.lblBondInnerLabel.Size = new System.Drawing.Size(80, 30);
            this.lblBondInnerLabel.TabIndex = 33;
            this.lblBondInnerLabel.Text = "Inner rating:";
            this.lblBondInnerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.oSeparateLabel2.Location = new System.Drawing.Point(32, 1);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Vertical;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 272);
            this.oSeparateLabel2.TabIndex = 21;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // pnlBondLabel
            // 
            this.pnlBondLabel.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.TitleBack;
            this.pnlBondLabel.BorderColorStyle = O.BizControl.BaseControl.PnlBorderColorEnum.TitleBorder;
            this.pnlBondLabel.Controls.Add(this.oLabel2);
            this.pnlBondLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBondLabel.Location = new System.Drawing.Point(0, 1);
            this.pnlBondLabel.Name = "pnlBondLabel";
            this.pnlBondLabel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnlBondLabel.Size = new System.Drawing.Size(32, 272);
            this.pnlBondLabel.TabIndex = 20;
            // 
            // oLabel2
            // 
            this.oLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oLabel2.ForeColorStyle = O.BizControl.BaseControl.LblForeColorEnum.Title;
            this.oLabel2.Location = new System.Drawing.Point(0, 1);
            this.oLabel2.Name = "oLabel2";
            this.oLabel2.Size = new System.Drawing.Size(32, 271);
            this.oLabel2.TabIndex = 23;
            this.oLabel2.Text = "Bond";
            this.oLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlOuter
            // 
            this.pnlOuter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOuter.Controls.Add(this.gcOut);
            this.pnlOuter.Location = new System.Drawing.Point(59, 37);
            this.pnlOuter.Name = "pnlOuter";
            this.pnlOuter.Size = new System.Drawing.Size(603, 233);
            this.pnlOuter.TabIndex = 8;
            // 
            // gcOut
            // 
            this.gcOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOut.HeaderLineColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.gcOut.IsDrawBottomLine = false;
            this.gcOut.IsDrawHeaderLine = true;
            this.gcOut.Location = new System.Drawing.Point(0, 0);
            this.gcOut.MainView = this.gvOuter;
            this.gcOut.Name = "gcOut";
            this.gcOut.Size = new System.Drawing.Size(603, 233);
            this.gcOut.TabIndex = 9;
            this.gcOut.UseDisabledStatePainter = false;
            this.gcOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOuter});
            // 
            // gvOuter
            // 
            this.gvOuter.GridControl = this.gcOut;
            this.gvOuter.Name = "gvOuter";
            this.gvOuter.OFindControlView = null;
            this.gvOuter.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvOuter.RefreshDataAction = null;
            this.gvOuter.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvOuter_CustomColumnDisplayText);
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel4.Location = new System.Drawing.Point(0, 86);
            this.oSeparateLabel4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.Padding = new System.Windows.Forms.Padding(40, 0, 10, 0);
            this.oSeparateLabel4.SeparateLineDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.SeparateLineDashStyle1 = System.Drawing.Drawing2D.DashStyle.Dash;
            this.oSeparateLabel4.Size = new System.Drawing.Size(662, 1);
            this.oSeparateLabel4.TabIndex = 20;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // AppraiseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oSeparateLabel4);
            this.Controls.Add(this.pnlBondAppraise);
            this.Controls.Add(this.pnlIssueAppraise);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            this.Name = "AppraiseInfo";
            this.Size = new System.Drawing.Size(662, 359);
            this.pnlIssueAppraise.ResumeLayout(false);
            this.pnlIssuerLabel.ResumeLayout(false);
            this.pnlBondAppraise.ResumeLayout(false);
            this.pnlBondLabel.ResumeLayout(false);
            this.pnlOuter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOuter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private O.BizControl.BaseControl.OPanel pnlIssueAppraise;
        private O.BizControl.BaseControl.OPanel pnlBondAppraise;
        private O.BizControl.BaseControl.OPanel pnlOuter;
        private O.BizControl.GridControls.OGridControl gcOut;
        private O.BizControl.GridControls.OGridView gvOuter;
        private O.BizControl.BaseControl.OPanel pnlIssuerLabel;
        private O.BizControl.BaseControl.OPanel pnlBondLabel;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        private O.BizControl.BaseControl.OLabel oLabel1;
        private O.BizControl.BaseControl.OLabel oLabel2;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel4;
        private O.BizControl.BaseControl.OLabel lblIssueOuterAppraiseValue;
        private O.BizControl.BaseControl.OLabel lblIssueOuterAppraiseLabel;
        private O.BizControl.BaseControl.OLabel lblIssueAppraiseOrganValue;
        private O.BizControl.BaseControl.OLabel lblIssueAppraiseOrganLabel;
        private O.BizControl.BaseControl.OLabel lblIssueInnerAppraiseValue;
        private O.BizControl.BaseControl.OLabel lblIssueInnerAppraiseLabel;
        private O.BizControl.BaseControl.OLabel lblBondInnerValue;
        private O.BizControl.BaseControl.OLabel lblBondInnerLabel;
    }
}
