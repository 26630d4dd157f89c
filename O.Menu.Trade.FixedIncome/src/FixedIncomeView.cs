/*
 * Shows a two-tab fixed-income view, with a quote tab holding a FixedIncomeDealCombine and an
 * all-deal tab. The all-deal tab gets its panel only when it is first selected. Periodic refreshes
 * reach only the control on the selected tab. Incoming messages are unpacked as a nested T2
 * packet, and a single-instrument message with source type 10 switches the view to the quote tab.
 * The view then focuses that tab's instrument input and passes the instrument id on.
 */
using System;
using System.ComponentModel;
using O.BizCommon.Cache;
using O.BizControl.InterfaceControl;
using O.BizControl.InsChoose;
using O.BizControl.Login;
using O.Common.Public;
using O.Menu.Trade.FixedIncome.Properties;
using HSUCF.Communication;
using O.BizControl.BaseControl;


namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固收盘口
    /// </summary>
    [MenuRequiredCache("Bond", "market_no:1,2")]
    [MenuRequiredCache("Stock", "market_no:1,2")]
    [MenuRequiredCache("InsPledgedBond")]
    public class FixedIncomeView : OMenuBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FixedIncomeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重载Load事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Registers RefreshView with the base class's visible auto-run mechanism, using 2000
            // and true as its arguments.
            base.OnLoad(e);
            // 注册自动刷新事件
            RegisterVisibleAutoRunHandler(RefreshView, 2000, true);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Only the tab on screen is refreshed. When tpAllDeal is selected, the page-change
            // handler has already created allDealTabPanel1.
            if (tabPage.SelectedTabPage == tpStockEntrust)
            {// 刷新当前合成股票信息栏
                fixedIncomeDealCombine1.RefreshData();
            }
            else if (tabPage.SelectedTabPage == tpAllDeal)
            {// 刷新当前全部成交
                allDealTabPanel1.RefreshData();
            }
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshView()
        {
        }

        /// <summary>
        /// 选项卡切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FixIncome_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabPage.SelectedTabPage == tpStockEntrust)
                return;
            //当切换到全部成交时，首次加载GridView_AllDeal
            if (tabPage.SelectedTabPage == tpAllDeal && allDealTabPanel1 == null)
            {
                try
                {
                    if (this.Parent != null)
                    {
                        // Locks the parent window's redraw while the new panel is built and added,
                        // so the half-laid-out panel does not flicker on screen.
                        LockWindowUpdate(Parent.Handle);
                    }
                    allDealTabPanel1 = new AllDealTabPanel();
                    //window对于拉伸事件中,controlanchor失效,具体未知.
                    allDealTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                    tpAllDeal.Controls.Add(allDealTabPanel1);
                }
                finally
                {
                    // Passing IntPtr.Zero releases the lock. Because this sits in finally, it runs
                    // even if building the panel throws, so the parent never stays frozen.
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }
        
        #region IMsgReceive 成员

        /// <summary>
        /// 消息响应函数
        /// </summary>
        /// <param name="topicName"></param>
        /// <param name="message"></param>
        public override void ReveiceMessage(string topicName, byte[] message)
        {
            try
            {
                byte[] rawData;
                // The outer packet carries a nested packet in its "result" field, and the data
                // rows are read from that inner packet.
                using (var tupack = new T2UnPacker(message))
                {
                    // 获取结果集
                    rawData = (byte[])tupack.GetRaw("result");
                    if (rawData == null)
                        return;
                    using (var unpacker = new T2UnPacker(rawData))
                    {
                        // An inner packet with no rows, or one already at its end, is ignored.
                        if (unpacker.IsEmpty || unpacker.IsEOF)
                            return;
                        // Only messages whose src_type is 10 are handled. A missing field reads as
                        // 0, so the message is skipped.
                        if (unpacker.GetInt("src_type", 0) != 10)
                            return;

                        // Messages with more than one row are ignored, and only a single
                        // instrument is acted on.
                        if (unpacker.RowCount == 1)
                        {
                            //单品种
                            ReceiveSingleIns(unpacker);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any unpacking error is caught here and shown in a message box, so it never
                // escapes the message callback.
                OMsgBoxUtility.ShowException(this.FindForm(), new OException(Resources.MessageBoxError, ex, false), true);
            }
        }

        private void ReceiveSingleIns(T2UnPacker pack)
        {
            // Zero is the default when ins_id is missing, so it is treated as no instrument and
            // nothing changes.
            int insId = pack.GetInt("ins_id", 0);
            if(insId==0)
                return;
            //切换选项卡到合成股票
            tabPage.SelectedTabPage = tpStockEntrust;
            //切换到合成界面
            fixedIncomeDealCombine1.InsPanelFocus();
            //带出该股票
            fixedIncomeDealCombine1.ReveiceInsMessage(insId);
        }

        #endregion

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

        /// <summary>
        /// Win32 call that blocks or, with IntPtr.Zero, restores painting of a window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern bool LockWindowUpdate(IntPtr hWndLock);

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tpAllDeal = new DevExpress.XtraTab.XtraTabPage();
            this.tpStockEntrust = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage = new O.BizControl.BaseControl.ODevTabControl();
            this.fixedIncomeDealCombine1 = new O.Menu.Trade.FixedIncome.FixedIncomeDealCombine();
            this.tpStockEntrust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage)).BeginInit();
            this.tabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpAllDeal
            // 
            this.tpAllDeal.Margin = new System.Windows.Forms.Padding(0);
            this.tpAllDeal.Name = "tpAllDeal";
            this.tpAllDeal.Size = new System.Drawing.Size(973, 514);
            this.tpAllDeal.Text = "全部成交";
            // 
            // tpStockEntrust
            // 
            this.tpStockEntrust.Controls.Add(this.fixedIncomeDealCombine1);
            this.tpStockEntrust.Margin = new System.Windows.Forms.Padding(0);
            this.tpStockEntrust.Name = "tpStockEntrust";
            this.tpStockEntrust.Size = new System.Drawing.Size(973, 514);
            this.tpStockEntrust.Text = "报价";
            // 
            // tabPage
            // 
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(0, 0);
            this.tabPage.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedTabPage = this.tpStockEntrust;
            this.tabPage.Size = new System.Drawing.Size(973, 551);
            this.tabPage.TabControlName = "TabControl";
            this.tabPage.TabIndex = 1;
            this.tabPage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStockEntrust,
            this.tpAllDeal});
            this.tabPage.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.FixIncome_SelectedPageChanged);
            // 
            // fixedIncomeDealCombine1
            // 
            this.fixedIncomeDealCombine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fixedIncomeDealCombine1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.fixedIncomeDealCombine1.Location = new System.Drawing.Point(0, 0);
            this.fixedIncomeDealCombine1.Margin = new System.Windows.Forms.Padding(0);
            this.fixedIncomeDealCombine1.Name = "fixedIncomeDealCombine1";
            this.fixedIncomeDealCombine1.Size = new System.Drawing.Size(973, 514);
            this.fixedIncomeDealCombine1.TabIndex = 0;
            // 
            // FixedIncomeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPage);
            this.Name = "FixedIncomeView";
            this.Size = new System.Drawing.Size(973, 551);
            this.tpStockEntrust.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPage)).EndInit();
            this.tabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        /// <summary>
        /// Stays null until the all-deal tab is first selected, and is then added to tpAllDeal's
        /// controls.
        /// </summary>
        private AllDealTabPanel allDealTabPanel1;
        private DevExpress.XtraTab.XtraTabPage tpAllDeal;
        private DevExpress.XtraTab.XtraTabPage tpStockEntrust;
        private ODevTabControl tabPage;

        private FixedIncomeDealCombine fixedIncomeDealCombine1;
    }
}
