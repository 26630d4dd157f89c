using O.BizControl.BaseControl;
using HSUCF.Core;

namespace O.Menu.Manage.RiskQuery
{
    partial class RiskMonitorView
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.unitNetMonitorPanel = new UnitNetMonitorPanel();
            this.SuspendLayout();
            // 
            // panelPanel
            // 
            this.unitNetMonitorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitNetMonitorPanel.Location = new System.Drawing.Point(0, 0);
            this.unitNetMonitorPanel.Name = "panelPanel";
            this.unitNetMonitorPanel.Size = new System.Drawing.Size(675, 475);
            this.unitNetMonitorPanel.TabIndex = 0;
            // 
            // ShwithMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.unitNetMonitorPanel);
            this.Name = "ShwithMonitorPanel";
            this.Size = new System.Drawing.Size(675, 475);
            this.PluginOpened += RiskMonitorView_PluginOpened;
            this.ResumeLayout(false);
        }

        #endregion
        bool ActivatedEventHolder = false;

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool LockWindowUpdate(System.IntPtr hWndLock);
        private UnitNetMonitorPanel unitNetMonitorPanel;
    }
}
