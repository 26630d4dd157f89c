/*
 * A WinForms panel that shows pledged bond trade records from the client cache in a grid. It keeps
 * only records whose RealdealSerialNo equals ConfirmNo and orders them by CombiId. Outside design
 * mode, the constructor creates a presenter bound to this view, and OnLoad wires the grid to the
 * cache through a cache view controller. Changing ConfirmNo re-filters the cached data, while
 * RefreshData asks the presenter to reload from the server. The presenter reports back through the
 * IBankTradePledgeView members, which toggle the wait cursor, refresh the grid or show errors.
 */
using DevExpress.XtraGrid.Views.Base;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Public;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public class TradePledgePanel : OUserControl, IBankTradePledgeView
    {
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";
        /// <summary>
        /// Static, so one comparison delegate is shared by every instance; it is created on the
        /// first load outside design mode.
        /// </summary>
        private static SortFunc<TradePledgeModel> combiIdSort;
        /// <summary>
        /// Compared against each record's RealdealSerialNo by the filter. It starts at -1, which
        /// matches the DefaultValue attribute.
        /// </summary>
        private int _confirmNo;
        private IBankTradePledgePresenter _presenter;
        /// <summary>
        /// Stays null until OnLoad runs outside design mode, so members that use it depend on the
        /// control having loaded.
        /// </summary>
        private OCacheViewController<TradePledgeModel, IPledgedBondTradeCache> localPledgeCacheView;
        private IContainer components;
        private OGridControl gcPledge;
        private OGridView gvPledge;
        [Browsable(true), Description("成交序号"), Category("业务控件扩展属性"), DefaultValue(-1)]
        public int ConfirmNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._confirmNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only a changed value triggers a re-filter; assigning the current number does
                // nothing.
                if (this._confirmNo != value)
                {
                    this._confirmNo = value;
                    // Before OnLoad the view is still null, so the new number is only stored. The
                    // filter reads it when the view first loads.
                    if (!FormHelper.IsDesignMode() && this.localPledgeCacheView != null)
                    {
                        this.localPledgeCacheView.RefreshFromCache();
                    }
                }
            }
        }
        [Category("业务控件扩展属性"), Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.gvPledge.GridViewName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Writes through to the grid view, replacing the "BankPledge" name set in
                // InitializeComponent.
                if (this.gvPledge.GridViewName != value)
                {
                    this.gvPledge.GridViewName = value;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TradePledgePanel()
        {
            this._confirmNo = -1;
            this.InitializeComponent();
            if (!FormHelper.IsDesignMode())
            {
                // The presenter receives this control as its view, which is how it calls back into
                // the explicit interface members below.
                this._presenter = new BankTradePledgePresenter(this);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!FormHelper.IsDesignMode())
            {
                TradePledgePanel panel = this;
                OGridControl grid = this.gcPledge;
                IPledgedBondTradeCacheTable table = GContext.Get<IClientCacheReader>().PledgedBondTrade;
                Predicate<TradePledgeModel> filter = new Predicate<TradePledgeModel>(this.PledgeFilter);
                if (TradePledgePanel.combiIdSort == null)
                {
                    TradePledgePanel.combiIdSort = new SortFunc<TradePledgeModel>(TradePledgePanel.CompareByCombiId);
                }
                // The filter is passed as a delegate rather than a fixed value, so every
                // RefreshFromCache re-reads the current _confirmNo.
                panel.localPledgeCacheView = new OCacheViewController<TradePledgeModel, IPledgedBondTradeCache>(grid, (ICacheReader<IPledgedBondTradeCache>)table, filter, TradePledgePanel.combiIdSort, 1000, false);
                this.localPledgeCacheView.CacheViewLoad();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshData()
        {
            this._presenter.AsyncReloadFromServer();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool mortageCacheFilter(IPledgedBondTradeCache cache)
        {
            // Plain equality: with ConfirmNo 5, only records with RealdealSerialNo 5 pass; with
            // the default -1, only records carrying -1 pass.
            return this._confirmNo == cache.RealdealSerialNo;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                base.Cursor = Cursors.WaitCursor;
                return;
            }
            base.Cursor = Cursors.Default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void IBankTradePledgeView.OnError(Exception exception)
        {
            // Errors that arrive after the control starts disposing are dropped silently instead
            // of opening a message box.
            if (!base.IsDisposed && !base.Disposing)
            {
                this.DealCursor(false);
                OMsgBoxUtility.ShowException(base.FindForm(), exception, true);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void IBankTradePledgeView.RefreshViewNow()
        {
            this.localPledgeCacheView.RefreshFromCache();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void IBankTradePledgeView.BeginUpdate()
        {
            this.DealCursor(true);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void IBankTradePledgeView.EndUpdate()
        {
            // May be reached from a worker thread. In that case it re-posts itself to the UI
            // thread with BeginInvoke, and the cursor reset runs there.
            if (!base.InvokeRequired)
            {
                this.DealCursor(false);
                return;
            }
            base.BeginInvoke(new Action(((IBankTradePledgeView)this).EndUpdate));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.gcPledge = new OGridControl();
            this.gvPledge = new OGridView();
            ((ISupportInitialize)this.gcPledge).BeginInit();
            ((ISupportInitialize)this.gvPledge).BeginInit();
            base.SuspendLayout();
            this.gcPledge.Dock = DockStyle.Fill;
            this.gcPledge.HeaderLineColor = Color.FromArgb(68, 68, 68);
            this.gcPledge.Location = new Point(0, 0);
            this.gcPledge.MainView = this.gvPledge;
            this.gcPledge.Name = "gcPledge";
            this.gcPledge.Size = new Size(721, 240);
            this.gcPledge.TabIndex = 1;
            this.gcPledge.UseDisabledStatePainter = false;
            this.gcPledge.ViewCollection.AddRange(new BaseView[]
            {
                this.gvPledge
            });
            this.gvPledge.GridControl = this.gcPledge;
            this.gvPledge.GridViewName = "BankPledge";
            this.gvPledge.Name = "gvPledge";
            this.gvPledge.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvPledge.RefreshDataAction = null;
            base.AutoScaleDimensions = new SizeF(7f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColorStyle = OUserControl.UserctrlBackColorEnums.PlainBackColor_240_240_240;
            base.Controls.Add(this.gcPledge);
            this.Font = new Font("宋体", 9f);
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "TradePledgePanel";
            base.Size = new Size(721, 240);
            ((ISupportInitialize)this.gcPledge).EndInit();
            ((ISupportInitialize)this.gvPledge).EndInit();
            base.ResumeLayout(false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PledgeFilter(TradePledgeModel paramIn)
        {
            // A null model is rejected before its CacheItem is read.
            return paramIn != null && this.mortageCacheFilter(paramIn.CacheItem);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SortResult CompareByCombiId(TradePledgeModel data1, TradePledgeModel data2)
        {
            // Never reports equality: ties give Lefter. For example, CombiIds 3 and 3 give Lefter,
            // and 7 and 2 give Righter.
            return (data1.CombiId <= data2.CombiId) ? SortResult.Lefter : SortResult.Righter;
        }
    }
}
