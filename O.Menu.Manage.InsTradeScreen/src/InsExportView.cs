/*
 * A menu screen with two tabs, each holding a panel that is built the first time its tab is shown.
 * InsExportPanel sits on tab1 and InsFairTreadePanel on tab2, which is given a reference to the
 * tab1 panel. Because tab1 is selected when the screen is built, the tab1 panel always exists
 * before tab2 can be opened. RefreshData passes refreshes only to panels that are visible. Closing
 * the screen stops the tab1 panel's process and daemon.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using DevExpress.XtraEditors;
using O.BizCommon;
using System.Collections.Generic;
using O.BizCommon.EquityCache;
using O.EquityCommon;
using O.BizControl;
using O.BizCommon.H5Service;
using O.BizCommon.Cache;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>
    /// 组合导出
    /// </summary>
    [MenuRequiredCache("Stock", "market_no:1,2,35,36")]
    [MenuRequiredCache("EtfBaseInfo")]
    [MenuRequiredCache("PriceInterval2")]
    [MenuRequiredCache("Bond", "market_no:1,2")]
    [MenuRequiredCache("SysParamValue")]
    public class InsExportView : OMenuBase
    {
        /// <summary>
        /// This stays null until tab2 is first selected.
        /// </summary>
        private InsFairTreadePanel _manageBatView;
        /// <summary>
        /// This is created in the constructor, because tab1 is the initial tab.
        /// </summary>
        private InsExportPanel _manageView;
        private IContainer components;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private ODevTabControl devTab;

        /// <summary>
        /// Only the initially selected tab's panel is built here; the other is created the first time its tab is selected.
        /// </summary>
        public InsExportView()
        {
            InitializeComponent();
            // SelectedTabPage is set before the handler is subscribed in InitializeComponent, so
            // no event fires for the initial tab and the handler is called here by hand.
            devTabPreContract_SelectedPageChanged(devTab, null);
        }

        /// <summary>
        /// Each panel is built at most once; selecting its tab again finds the field set and does
        /// nothing.
        /// </summary>
        private void devTabPreContract_SelectedPageChanged(object sender,DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (devTab.SelectedTabPage == tab1)
            {
                if (_manageView == null)
                {
                    try
                    {
                        if (Parent != null)
                        {
                            // This freezes drawing of the parent window while the panel is docked
                            // and added, so the screen does not flicker. When there is no parent
                            // yet, as during the constructor, the lock is skipped.
                            LockWindowUpdate(Parent.Handle);
                        }

                        _manageView = new InsExportPanel();
                        _manageView.Dock = DockStyle.Fill;             
                        tab1.Controls.Add(_manageView);
                    }
                    finally
                    {
                        if (Parent != null)
                        {
                            // Passing IntPtr.Zero releases the lock, and the finally block makes
                            // sure it is released even if building the panel throws.
                            LockWindowUpdate(IntPtr.Zero);
                        }
                    }
                }
            }
            else if (devTab.SelectedTabPage == tab2)
            {
                if (_manageBatView == null)
                {
                    try
                    {
                        if (Parent != null)
                        {
                            LockWindowUpdate(Parent.Handle);
                        }

                        _manageBatView = new InsFairTreadePanel();
                        // This relies on tab1's panel having been built first, which the initial
                        // tab selection guarantees.
                        _manageBatView.insExportPanel = _manageView;
                        _manageBatView.Dock = DockStyle.Fill;      
                        tab2.Controls.Add(_manageBatView);
                    }
                    finally
                    {
                        if (Parent != null)
                        {
                            LockWindowUpdate(IntPtr.Zero);
                        }
                    }
                }                
            }            
        }

        /// <summary>
        /// This is the Win32 call that disables or re-enables drawing for a single window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);


        /// <summary>
        /// Hidden panels are skipped, and a panel that was never built stays null and is skipped
        /// too.
        /// </summary>
        public override void RefreshData()
        {
            if (_manageView != null && _manageView.Visible)
            {
                _manageView.RefreshData();
            }

            if (_manageBatView != null && _manageBatView.Visible)
            {
                _manageBatView.RefreshData();
            }

            this.Refresh();
        }
        /// <summary>
        /// Both shutdown calls go to the tab1 panel only, and they run before the base closing
        /// logic.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_manageView != null)
            {
                _manageView.KillProcess();
            }

            if (_manageView != null)
            {
                _manageView.DaemonStop();
            }
            base.OnFormClosing(e);
        }        

        /// <summary>
        /// This disposes only the designer container; the panels are disposed by the tab pages that
        /// own them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It subscribes SelectedPageChanged last, after tab1 has already
        /// been selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.devTab = new ODevTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.devTab)).BeginInit();
            this.devTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab2
            // 
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(601, 326);
            this.tab2.Text = "FIX通道";
            // 
            // tab1
            // 
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(601, 326);
            this.tab1.Text = "数据库通道";
            // 
            // devTab
            // 
            this.devTab.Cursor = System.Windows.Forms.Cursors.Default;
            this.devTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devTab.Location = new System.Drawing.Point(0, 0);
            this.devTab.Name = "devTab";
            this.devTab.SelectedTabPage = this.tab1;
            this.devTab.Size = new System.Drawing.Size(601, 363);
            this.devTab.TabControlName = "InsTradeDevTab";
            this.devTab.TabIndex = 14;
            this.devTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab1,
            this.tab2});
            this.devTab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.devTabPreContract_SelectedPageChanged);
            // 
            // InsExportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devTab);
            this.Name = "InsExportView";
            this.Size = new System.Drawing.Size(601, 363);
            ((System.ComponentModel.ISupportInitialize)(this.devTab)).EndInit();
            this.devTab.ResumeLayout(false);            
            this.ResumeLayout(false);
        }
    }
}
