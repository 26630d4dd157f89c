/*
 * Wraps a FundGroupSetView in a resizable form and closes that form with OK once the view reports
 * a save. The constructor runs InitializeComponent first, so the form's size and caption exist
 * before the view is docked to fill it. Only then does it subscribe to SaveBack, so a save
 * callback always finds the view already in place.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using AMF.BaseControlWF;

namespace O.FundGroupCommon
{
    public class FundGroupSetDialog : FlatForm
    {
        private IContainer components = null;

        /// <summary>
        /// Win32 call that stops a window from repainting; passing IntPtr.Zero lets it repaint
        /// again.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// 组合设计
        /// </summary>
        /// <param name="menuId"></param>
        /// <param name="menuName"></param>
        /// <param name="groupType"></param>
        public FundGroupSetDialog(int menuId, string menuName, string groupType)
        {
            InitializeComponent();

            FundGroupSetView fundGroupSetView = new FundGroupSetView(menuId, menuName, groupType);

            PanelDockToShow(fundGroupSetView, this);

            fundGroupSetView.SaveBack += new Action<bool>(SaveBack);
        }

        /// <summary>
        /// 将面板显示到容器中
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="container"></param>
        private void PanelDockToShow(OUserControl panel, System.Windows.Forms.Control container)
        {
            try
            {
                // Locking happens only when this form has a parent, and the finally block tests
                // the same condition, so a failing Controls.Add still unfreezes the parent.
                if (this.Parent != null)
                {
                    LockWindowUpdate(this.Parent.Handle);
                }
                panel.Dock = DockStyle.Fill;
                container.Controls.Add(panel);
            }
            finally
            {
                if (this.Parent != null)
                {
                    LockWindowUpdate(System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 保存回调
        /// </summary>
        /// <param name="res"></param>
        private void SaveBack(bool res)
        {
            // The view may raise SaveBack off the UI thread; Invoke re-runs this method on the
            // form's thread, and the return stops it from running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<bool>(SaveBack), res);
                return;
            }
            // Setting DialogResult closes a modal form; res is never read, so both true and false
            // end the dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1504, 779);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1500, 450);
            base.Name = "FundGroupSetDialog";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Text = "组合设计";
            base.ResumeLayout(false);
        }
    }
}
