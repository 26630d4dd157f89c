/*
 * Hosts one FixedIncomeDealPanel that fills the whole control and forwards work to it. When the
 * control loads outside the designer, it starts the panel's asynchronous all-deal load once.
 * Later, RefreshData calls pass straight through to the same panel. The panel is built in
 * InitializeComponent, so it exists before OnLoad or RefreshData can use it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.Common.LogicService.AbstractService;
using O.BizControl.InterfaceControl;
using O.BizControl.InsChoose;
using O.BizCommon.Quote;
using O.BizCommon.Cache;
using O.Common.Public;
using O.Menu.Trade.FixedIncome.Properties;
using HSUCF.Communication.Packet;
using O.BizControl.Login;
using O.BizCommon.EquityCache;
using O.EquityCommon;

namespace O.Menu.Trade.FixedIncome
{
    [DesignTimeVisible(true)]
    [ToolboxItem(true)]
    public class AllDealTabPanel : OUserControl
    {
        public AllDealTabPanel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer also raises Load, so this return keeps the data load from running while
            // the form is being edited.
            if (FormHelper.IsDesignMode())
                return;

            // 初始化数据
            InitializeData();
        }

        private void InitializeData()
        {
            try
            {
                // Only the start of the asynchronous load runs inside this try, so only exceptions
                // thrown while starting it reach the message box below.
                pnlAllDeal.AsynInitAllDeal();
            }
            catch (Exception ee)
            {
                // An init failure is shown to the user against the owning form instead of being
                // rethrown, so the tab still appears with an empty panel.
                OMsgBoxUtility.ShowException(this.FindForm(), new OException(Resources.ErrorAllDealPanelInit, ee, false), true);
            }
        }

        /// <summary>
        /// 刷新界面数据
        /// </summary>
        public void RefreshData()
        {
            // Reloading is left to the inner panel, which is never null because
            // InitializeComponent creates it.
            this.pnlAllDeal.RefreshData();
        }

        /// <summary>
        /// 清理资源。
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

        private void InitializeComponent()
        {
            this.pnlAllDeal = new O.Menu.Trade.FixedIncome.FixedIncomeDealPanel();
            this.SuspendLayout();
            // 
            // pnlAllDeal
            // 
            this.pnlAllDeal.BackColorStyle = default(OUserControl.UserctrlBackColorEnums);
            this.pnlAllDeal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAllDeal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlAllDeal.GridViewName = "gridViewAllDeal";
            this.pnlAllDeal.InsId = 0;
            this.pnlAllDeal.IsDrawHeaderLine = false;
            this.pnlAllDeal.IsDrawHeaderLine2 = false;
            this.pnlAllDeal.Location = new System.Drawing.Point(0, 0);
            this.pnlAllDeal.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAllDeal.Name = "pnlAllDeal";
            this.pnlAllDeal.Size = new System.Drawing.Size(873, 475);
            this.pnlAllDeal.TabIndex = 1;
            // 
            // AllDealTabPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = default(OUserControl.UserctrlBackColorEnums);
            this.Controls.Add(this.pnlAllDeal);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AllDealTabPanel";
            this.Size = new System.Drawing.Size(873, 475);
            this.ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Created and docked in InitializeComponent, and the target of both the initial load and
        /// later refreshes.
        /// </summary>
        private FixedIncomeDealPanel pnlAllDeal;
    }
}
