/*
 * Shows a fax management panel docked to fill this menu view, sharing its background style; the
 * constructor builds it through InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using O.BizControl.BaseControl;
using O.BizControl.Fax;

namespace O.Menu.Manage.FaxServerManage
{
    public class FaxServerManageView : OMenuBase
    {
        private System.ComponentModel.IContainer components;
        private FaxManagePanel faxManagePanel1;
        public FaxServerManageView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the component container only on explicit disposal, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.faxManagePanel1 = new FaxManagePanel();
            this.SuspendLayout();
            this.faxManagePanel1.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Lightbule;
            this.faxManagePanel1.Dock = DockStyle.Fill;
            this.faxManagePanel1.Location = new System.Drawing.Point(0, 0);
            this.faxManagePanel1.Name = "faxManagePanel1";
            this.faxManagePanel1.Size = new System.Drawing.Size(961, 536);
            this.faxManagePanel1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColorStyle = O.BizControl.BaseControl.OUserControl.UserctrlBackColorEnums.Lightbule;
            this.Controls.Add(this.faxManagePanel1);
            this.Name = "FaxServerManageView";
            this.Size = new System.Drawing.Size(961, 536);
            this.ResumeLayout(false);
        }
    }
}
