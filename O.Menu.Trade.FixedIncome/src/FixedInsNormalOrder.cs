/*
 * Hosts one fixed-income order panel that fills the form; the form closes itself when the panel
 * raises its close event, and SetOrderPanel hands order arguments straight to the panel.
 */
using System.Drawing;
using System.Windows.Forms;
using O.Common.GlobalContext;
using O.EquityCommon;
using O.BizControl.BaseControl;

namespace O.Menu.Trade.FixedIncome
{
    public class FixedInsNormalOrder : FlatForm
    {
        private System.ComponentModel.IContainer components = null;
        private FixedIncomeOrderPanel fixedIncomeOrderPanel1;

        public FixedInsNormalOrder()
        {
            // Must run before the subscription below, because it creates the panel the handler
            // attaches to.
            InitializeComponent();

            //委托下单panel关闭
            this.fixedIncomeOrderPanel1.FormCloseEvent += new FixedIncomeOrderPanel.FormCloseEventHandler(fixedIncomeOrderPanel1_FormCloseEvent);
        }

        void fixedIncomeOrderPanel1_FormCloseEvent()
        {
            // Closing the panel closes the whole form.
            this.Close();
        }

        public void SetOrderPanel(O.BizControl.Fixed.OrderFormEventArgs args)
        {
            fixedIncomeOrderPanel1.AutoSetOrderPanelForInsTrade(args);
        }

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
            this.fixedIncomeOrderPanel1 = new FixedIncomeOrderPanel();
            this.SuspendLayout();
            // 
            // fixedIncomeOrderPanel1
            // 
            this.fixedIncomeOrderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fixedIncomeOrderPanel1.Font = new System.Drawing.Font("", 10F);
            this.fixedIncomeOrderPanel1.Location = new System.Drawing.Point(0, 33);
            this.fixedIncomeOrderPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fixedIncomeOrderPanel1.Name = "";
            this.fixedIncomeOrderPanel1.Size = new System.Drawing.Size(998, 264);
            this.fixedIncomeOrderPanel1.TabIndex = 0;
            // 
            // FixedInsNormalOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 297);
            this.Controls.Add(this.fixedIncomeOrderPanel1);
            this.Name = "";
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
