namespace O.Menu.Manage.RiskQuery
{
    partial class ForceClearEntrustQueryPanel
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
            if (disposing && components != null)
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
            this.btnCancelAll = new O.BizControl.BaseControl.OFlatButtonH28();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH28();
            this.btnModify = new O.BizControl.BaseControl.OFlatButtonH28();
            this.ctxStrip = new O.BizControl.BaseControl.OContextMenuStrip();
            this.改单ToolStripMenuItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.sep = new System.Windows.Forms.ToolStripSeparator();
            this.撤单ToolStripMenuItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.全部撤单ToolStripMenuItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.Color3;
            this.panBottom.Controls.Add(this.btnCancelAll);
            this.panBottom.Controls.Add(this.btnCancel);
            this.panBottom.Controls.Add(this.btnModify);
            this.panBottom.Location = new System.Drawing.Point(0, 284);
            this.panBottom.Size = new System.Drawing.Size(959, 32);
            // 
            // btnCancelAll
            // 
            this.btnCancelAll.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.B;
            this.btnCancelAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancelAll.Location = new System.Drawing.Point(100, 2);
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.RadioStyle = HSUCF.Controls.RadioStyle.Right;
            this.btnCancelAll.Size = new System.Drawing.Size(65, 28);
            this.btnCancelAll.TabIndex = 1;
            this.btnCancelAll.Text = "全撤";
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.C;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.Location = new System.Drawing.Point(60, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RadioStyle = HSUCF.Controls.RadioStyle.NoRadio;
            this.btnCancel.Size = new System.Drawing.Size(40, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "撤单";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.EButtonType = O.BizControl.BaseControl.EButtonTypeH28.C;
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModify.Location = new System.Drawing.Point(15, 2);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(40, 28);
            this.btnModify.TabIndex = 4;
            this.btnModify.Text = "改单";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // ctxStrip
            // 
            this.ctxStrip.DropShadowEnabled = false;
            this.ctxStrip.Name = "ctxStrip";
            this.ctxStrip.ShowImageMargin = false;
            this.ctxStrip.Size = new System.Drawing.Size(36, 4);
            // 
            // 改单ToolStripMenuItem
            // 
            this.改单ToolStripMenuItem.Name = "改单ToolStripMenuItem";
            this.改单ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.改单ToolStripMenuItem.Text = "改单";
            this.改单ToolStripMenuItem.Click += new System.EventHandler(this.ModifyToolStripMenuItem_Click);
            // 
            // sep
            // 
            this.sep.Name = "sep";
            this.sep.Size = new System.Drawing.Size(108, 6);
            // 
            // 撤单ToolStripMenuItem
            // 
            this.撤单ToolStripMenuItem.Name = "撤单ToolStripMenuItem";
            this.撤单ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.撤单ToolStripMenuItem.Text = "撤单";
            this.撤单ToolStripMenuItem.Click += new System.EventHandler(this.CancelToolStripMenuItem_Click);
            // 
            // 全部撤单ToolStripMenuItem
            // 
            this.全部撤单ToolStripMenuItem.Name = "全部撤单ToolStripMenuItem";
            this.全部撤单ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.全部撤单ToolStripMenuItem.Text = "全撤";
            this.全部撤单ToolStripMenuItem.Click += new System.EventHandler(this.CancelAllToolStripMenuItem_Click);
            // 
            // ForceClearEntrustQueryPanel
            // 
            this.Name = "ForceClearEntrustQueryPanel";
            this.Size = new System.Drawing.Size(959, 317);
            this.Controls.SetChildIndex(this.panBottom, 0);
            this.panBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        ///右键菜单
        /// </summary>
        private BizControl.BaseControl.OContextMenuStrip ctxStrip;
        private HSUCF.Controls.hsToolStripMenuItem 改单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator sep;
        private HSUCF.Controls.hsToolStripMenuItem 撤单ToolStripMenuItem;
        private HSUCF.Controls.hsToolStripMenuItem 全部撤单ToolStripMenuItem;
        /// <summary>
        ///改单按钮
        /// </summary>
        private BizControl.BaseControl.OFlatButtonH28 btnModify;
        /// <summary>
        ///撤单按钮
        /// </summary>
        private BizControl.BaseControl.OFlatButtonH28 btnCancel;
        /// <summary>
        ///全部撤单按钮
        /// </summary>
        private BizControl.BaseControl.OFlatButtonH28 btnCancelAll;
    }
}
