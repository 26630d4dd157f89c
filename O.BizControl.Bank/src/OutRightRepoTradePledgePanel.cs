/*
 * Shows pledge trades from the client cache in a grid, limited to rows that match one confirm
 * number. Outside design mode, the constructor creates a presenter bound to this view, and OnLoad
 * builds a cache view controller that feeds the grid through a filter and a CombiId ordering.
 * Changing ConfirmNo re-runs the filter by refreshing from the cache. RefreshData asks the
 * presenter to reload from the server, and the presenter answers through the IBankTradePledgeView
 * members to show the wait cursor, report errors and refresh the grid.
 */
using System;
using System.ComponentModel;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 现券交易质押
    /// </summary>
    [ToolboxItem(true)]
    public class OutRightRepoTradePledgePanel : OUserControl, IBankTradePledgeView
    {
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";
        /// <summary>
        /// Confirm number that the filter matches against RealdealSerialNo; the constructor starts
        /// it at -1.
        /// </summary>
        private int _confirmNo;
        private IBankTradePledgePresenter _presenter;
        private OCacheViewController<UnderlyingPledgeTradeModel, IPledgedBondTradeCache> localPledgeCacheView;
        private IContainer components;
        private OGridControl gcPledge;
        private OGridView gvPledge;

        #region 对外属性

        /// <summary>
        /// 设置交易成交序号
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Browsable(true)]
        [Description(@"成交序号")]
        [DefaultValue(-1)]
        public int ConfirmNo
        {
            get { return _confirmNo; }
            set
            {
                // Refreshes only when the value actually changes, and only once OnLoad has created
                // the controller; a value set earlier is just stored and is used by the filter at
                // load. For example, setting 5 keeps only rows whose RealdealSerialNo is 5.
                if (_confirmNo != value)
                {
                    _confirmNo = value;
                    if (!global::O.Common.Public.FormHelper.IsDesignMode())
                    {
                        if (localPledgeCacheView != null)
                        {
                            localPledgeCacheView.RefreshFromCache();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全局唯一值,必填
        /// </summary>
        [Description(@" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        public string GridViewName
        {
            get { return gvPledge.GridViewName; }
            set
            {

                if (gvPledge.GridViewName != value)
                {
                    gvPledge.GridViewName = value;
                }
            }
        }

        #endregion
        
        public OutRightRepoTradePledgePanel()
        {
            _confirmNo = -1;
            InitializeComponent();
            if (!global::O.Common.Public.FormHelper.IsDesignMode())
            {
                // Left null in design mode, so RefreshData can be used only at run time.
                _presenter = new BankTradePledgePresenter(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (global::O.Common.Public.FormHelper.IsDesignMode())
            {
                return;
            }
            // Built here, after the grid exists and only at run time. The filter drops null
            // entries and passes each cache item to mortageCacheFilter.
            localPledgeCacheView = new OCacheViewController<UnderlyingPledgeTradeModel, IPledgedBondTradeCache>(
                gcPledge,
                GContext.Get<IClientCacheReader>().PledgedBondTrade,
                paramIn => paramIn != null && mortageCacheFilter(paramIn.CacheItem),
                (data1, data2) =>
                {
                    // A row with a larger CombiId compares Greater and any other pair compares
                    // Less, so rows run in ascending CombiId order.
                    if (data1.CombiId > data2.CombiId)
                    {
                        return global::O.Common.Public.SortResult.Greater;
                    }
                    else
                    {
                        return global::O.Common.Public.SortResult.Less;
                    }
                }, 1000, false);
            localPledgeCacheView.CacheViewLoad();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            _presenter.AsyncReloadFromServer();
        }

        /// <summary>
        /// Keeps an item only when its MortgageType is '2' and its RealdealSerialNo equals the
        /// current ConfirmNo. With the default of -1, only items carrying -1 pass.
        /// </summary>
        private bool mortageCacheFilter(IPledgedBondTradeCache cache)
        {
            if (cache.MortgageType != '2')
            {
                return false;
            }
            if (_confirmNo != cache.RealdealSerialNo)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 处理cursor
        /// </summary>
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        void IBankTradePledgeView.OnError(Exception exception)
        {
            // Errors can arrive after the control has closed, so nothing is shown on a disposed or
            // disposing control.
            if (IsDisposed || Disposing)
            {
                return;
            }
            DealCursor(false);
            // Restores the normal cursor first, then shows the exception owned by the form that
            // hosts this panel.
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);

        }

        void IBankTradePledgeView.RefreshViewNow()
        {
            // Needs OnLoad to have run, since the controller is created there.
            localPledgeCacheView.RefreshFromCache();
        }

        void IBankTradePledgeView.BeginUpdate()
        {
            DealCursor(true);
        }
        void IBankTradePledgeView.EndUpdate()
        {
            // May be called off the UI thread; in that case it re-posts itself through BeginInvoke
            // so the cursor is changed on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action((this as IBankTradePledgeView).EndUpdate));
                return;
            }
            DealCursor(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gcPledge = new OGridControl();
            this.gvPledge = new OGridView();
            ((ISupportInitialize)(this.gcPledge)).BeginInit();
            ((ISupportInitialize)(this.gvPledge)).BeginInit();
            this.SuspendLayout();
            // 
            // gcPledge
            // 
            this.gcPledge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPledge.HeaderLineColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gcPledge.Location = new System.Drawing.Point(0, 0);
            this.gcPledge.MainView = this.gvPledge;
            this.gcPledge.Name = "gcPledge";
            this.gcPledge.Size = new System.Drawing.Size(721, 240);
            this.gcPledge.TabIndex = 1;
            this.gcPledge.UseDisabledStatePainter = false;
            this.gcPledge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPledge});
            // 
            // gvPledge
            // 
            this.gvPledge.GridControl = this.gcPledge;
            this.gvPledge.GridViewName = "OutRightRepoTradePledgePanel_gvPledge";
            this.gvPledge.Name = "gvPledge";
            this.gvPledge.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPledge.RefreshDataAction = null;
            // 
            // OutRightRepoTradePledgePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColorStyle = default(OUserControl.UserctrlBackColorEnums);
            this.Controls.Add(this.gcPledge);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutRightRepoTradePledgePanel";
            this.Size = new System.Drawing.Size(721, 240);
            ((ISupportInitialize)(this.gcPledge)).EndInit();
            ((ISupportInitialize)(this.gvPledge)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
