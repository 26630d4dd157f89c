namespace O.BizControl.Bank
{
    partial class MatchConfirmForm
    {
        /// <summary>
        /// 设计器所需的变量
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new O.BizControl.BaseControl.OPanel();
            this.pnlBondInfo = new O.BizControl.BaseControl.OPanel();
            this.tabBondBase = new O.BizControl.BaseControl.OTabControl();
            this.tabBond = new System.Windows.Forms.TabPage();
            this.bondInfo = new O.BizControl.Bank.BondInfo();
            this.tabAppraise = new System.Windows.Forms.TabPage();
            this.appraiseInfo = new O.BizControl.Bank.AppraiseInfo();
            this.oSeparateLabel4 = new O.BizControl.BaseControl.OSeparateLabel();
            this.pnlOrder = new O.BizControl.BaseControl.OPanel();
            this.matchConfirmPanel = new O.BizControl.Bank.MatchConfirmPanel();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.matchConfirmGrid = new O.BizControl.Bank.MatchConfirmGrid();
            this.pnlTop.SuspendLayout();
            this.pnlBondInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBondBase)).BeginInit();
            this.tabBondBase.SuspendLayout();
            this.tabBond.SuspendLayout();
            this.tabAppraise.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlBondInfo);
            this.pnlTop.Controls.Add(this.pnlOrder);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 33);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1244, 388);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlBondInfo
            // 
            this.pnlBondInfo.Controls.Add(this.tabBondBase);
            this.pnlBondInfo.Controls.Add(this.oSeparateLabel4);
            this.pnlBondInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBondInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBondInfo.Name = "pnlBondInfo";
            this.pnlBondInfo.Size = new System.Drawing.Size(654, 388);
            this.pnlBondInfo.TabIndex = 1;
            // 
            // tabBondBase
            // 
            this.tabBondBase.Controls.Add(this.tabBond);
            this.tabBondBase.Controls.Add(this.tabAppraise);
            this.tabBondBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBondBase.Location = new System.Drawing.Point(0, 0);
            this.tabBondBase.Margin = new System.Windows.Forms.Padding(0);
            this.tabBondBase.Name = "tabBondBase";
            this.tabBondBase.SelectedIndex = 0;
            this.tabBondBase.Size = new System.Drawing.Size(653, 388);
            this.tabBondBase.TabIndex = 15;
            // 
            // tabBond
            // 
            this.tabBond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabBond.Controls.Add(this.bondInfo);
            this.tabBond.Location = new System.Drawing.Point(0, 27);
            this.tabBond.Margin = new System.Windows.Forms.Padding(0);
            this.tabBond.Name = "tabBond";
            this.tabBond.Size = new System.Drawing.Size(653, 361);
            this.tabBond.TabIndex = 0;
            this.tabBond.Text = "债券基本信息";
            // 
            // bondInfo
            // 
            this.bondInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bondInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.bondInfo.Location = new System.Drawing.Point(0, 0);
            this.bondInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bondInfo.Name = "bondInfo";
            this.bondInfo.Size = new System.Drawing.Size(653, 361);
            this.bondInfo.TabIndex = 0;
            // 
            // tabAppraise
            // 
            this.tabAppraise.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.tabAppraise.Controls.Add(this.appraiseInfo);
            this.tabAppraise.Location = new System.Drawing.Point(0, 27);
            this.tabAppraise.Margin = new System.Windows.Forms.Padding(0);
            this.tabAppraise.Name = "tabAppraise";
            this.tabAppraise.Size = new System.Drawing.Size(648, 361);
            this.tabAppraise.TabIndex = 1;
            this.tabAppraise.Text = "估值分析";
            // 
            // appraiseInfo
            // 
            this.appraiseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appraiseInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.appraiseInfo.GridViewName = "MatchConfirmAppraiseInfo";
            this.appraiseInfo.Location = new System.Drawing.Point(0, 0);
            this.appraiseInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.appraiseInfo.Name = "appraiseInfo";
            this.appraiseInfo.Size = new System.Drawing.Size(648, 361);
            this.appraiseInfo.TabIndex = 0;
            // 
            // oSeparateLabel4
            // 
            this.oSeparateLabel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel4.Location = new System.Drawing.Point(653, 0);
            this.oSeparateLabel4.Name = "oSeparateLabel4";
            this.oSeparateLabel4.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.Left;
            this.oSeparateLabel4.SeparateLineWidth = 2F;
            this.oSeparateLabel4.Size = new System.Drawing.Size(1, 388);
            this.oSeparateLabel4.TabIndex = 14;
            this.oSeparateLabel4.UseBorderColorStyle = true;
            // 
            // pnlOrder
            // 
            this.pnlOrder.Controls.Add(this.matchConfirmPanel);
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOrder.Location = new System.Drawing.Point(654, 0);
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.Size = new System.Drawing.Size(590, 388);
            this.pnlOrder.TabIndex = 0;
            // 
            // matchConfirmPanel
            // 
            this.matchConfirmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matchConfirmPanel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.matchConfirmPanel.Location = new System.Drawing.Point(0, 0);
            this.matchConfirmPanel.Margin = new System.Windows.Forms.Padding(0);
            this.matchConfirmPanel.Name = "matchConfirmPanel";
            this.matchConfirmPanel.Size = new System.Drawing.Size(590, 388);
            this.matchConfirmPanel.TabIndex = 0;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.oSeparateLabel2.Location = new System.Drawing.Point(0, 421);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new System.Drawing.Size(1244, 1);
            this.oSeparateLabel2.TabIndex = 13;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // matchConfirmGrid
            // 
            this.matchConfirmGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.matchConfirmGrid.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.matchConfirmGrid.Location = new System.Drawing.Point(0, 422);
            this.matchConfirmGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.matchConfirmGrid.Name = "matchConfirmGrid";
            this.matchConfirmGrid.Size = new System.Drawing.Size(1244, 202);
            this.matchConfirmGrid.TabIndex = 14;
            // 
            // MatchConfirmForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 624);
            this.Controls.Add(this.matchConfirmGrid);
            this.Controls.Add(this.oSeparateLabel2);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MatchConfirmForm";
            this.Text = "债券交易申报";
            this.pnlTop.ResumeLayout(false);
            this.pnlBondInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabBondBase)).EndInit();
            this.tabBondBase.ResumeLayout(false);
            this.tabBond.ResumeLayout(false);
            this.tabAppraise.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.OPanel pnlTop;
        private MatchConfirmPanel matchConfirmPanel;
        private BaseControl.OPanel pnlOrder;
        private BaseControl.OPanel pnlBondInfo;
        private BaseControl.OSeparateLabel oSeparateLabel4;
        private BaseControl.OTabControl tabBondBase;
        private System.Windows.Forms.TabPage tabBond;
        private BondInfo bondInfo;
        private System.Windows.Forms.TabPage tabAppraise;
        private AppraiseInfo appraiseInfo;
        private BaseControl.OSeparateLabel oSeparateLabel2;
        private MatchConfirmGrid matchConfirmGrid;
    }
}
