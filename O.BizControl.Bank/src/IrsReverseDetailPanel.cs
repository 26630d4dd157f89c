/*
 * Shows, in a single grid tab, the rows of the client rate-exchange contra detail cache that
 * belong to one deal number, ordered by DealConfirmNo. OnLoad builds an OCacheViewController over
 * that cache, with CacheFilter as the row test and a DealConfirmNo comparer. Setting DealNo,
 * directly or through InitDataAsync, reruns the filter so the grid shows the new deal's rows.
 * RefreshData must be called only after OnLoad has built the controller, and Close disposes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using O.Common.Public;
using O.Common.GlobalContext;
using O.BizControl.BaseControl;

using O.BizControl;
using O.BizControl.GridControls;

using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizCommon.Cache;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 对冲明细
    /// </summary>
    [ToolboxItem(true)]
    public partial class IrsReverseDetailPanel : OUserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public IrsReverseDetailPanel() 
        {
            InitializeComponent();
        }

        #region 视图控制器
        /// <summary>
        /// 视图控制器
        /// </summary>
        OCacheViewController<IrsReverseDetailEntity, IRateExchangeContraDetailCache> _cacheView;
        #endregion

        #region 重载窗体方法
        /// <summary>
        /// 重载窗体方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 这样做的目的是为了让Designer的窗体正常并且能够Dispose
            if (FormHelper.IsDesignMode()) return;
            // Only a control that is visible at load builds the cache view; if it is hidden then,
            // _cacheView stays null and later DealNo changes are only stored.
            if (Visible) {
                gvReversedDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                // The grid refresh runs before the cache view exists, so this call redraws the
                // grid only.
                RunHandlerNow(RefreshView);
                GetCacheView();
            }

        }
        #endregion

        private void RefreshView()
        {
            this.gvReversedDetail.RefreshData();
        }

        #region 刷新视图
        /// <summary>
        /// 获取视图
        /// </summary>
        void GetCacheView()
        {
            // Passes the grid, the client cache source, the row filter, the comparer, and the
            // values 1000 and false to the controller.
            _cacheView = new OCacheViewController<IrsReverseDetailEntity, IRateExchangeContraDetailCache>(this.gcReversedDetail,
                GContext.Get<IClientCacheReader>().RateExchangeContraDetail,
                (paramIn) =>
                {
                    return CacheFilter(paramIn.CacheItem);
                },
                // 按成交编号排序
                (param1, param2) =>
                {
                    // With DealConfirmNo 5 against 3 the comparer returns Left, with 3 against 5
                    // it returns Right, and equal numbers give Equal.
                    return param1.DealConfirmNo > param2.DealConfirmNo ? SortResult.Left :
                        param1.DealConfirmNo < param2.DealConfirmNo ? SortResult.Right :
                        SortResult.Equal;
                },
                1000, false);
            _cacheView.CacheViewRefreshed += new EventHandler<CacheViewRefreshedArgs>(_cacheView_CacheViewRefreshed);
            // The refreshed handler is attached before CacheViewLoad, so it is already in place
            // when the load runs.
            _cacheView.CacheViewLoad();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // 这样做的目的是为了让Designer的窗体正常并且能够Dispose
            if (FormHelper.IsDesignMode()) return;
            if (Visible) {
                // Becoming visible again refreshes the grid but never rebuilds the cache view.
                RunHandlerNow(RefreshView);
            }
        }

        void _cacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
        }

        /// <summary>
        /// A row passes only when the deal number is neither -1 nor 0 and equals the row's
        /// RealdealSerialNo; for example, DealNo 42 keeps only rows with RealdealSerialNo 42, and
        /// the default of 0 shows nothing.
        /// </summary>
        bool CacheFilter(IRateExchangeContraDetailCache cache)
        {
            if (DealNo == -1) return false;
            if (_dealNo == 0) return false;
            if (_dealNo != 0 && _dealNo !=cache.RealdealSerialNo) return false;
            return true;
        }
       #endregion

      
        #region 属性区：成交编号
        int _dealNo;

        /// <summary>
        /// 成交编号
        /// </summary>
        [Browsable(false)]
        public int DealNo
        {
            get { return _dealNo; }
            set
            {
                // In design mode the new value is dropped, so _dealNo keeps its default of 0.
                if (FormHelper.IsDesignMode()) return;
                // Assigning the same number again skips the cache refresh.
                if (_dealNo != value)
                {
                    _dealNo = value;
                    // Re-runs the filter over the cache with the new deal number; _cacheView is
                    // created only in OnLoad when the control is visible, so a deal set before
                    // that is only stored and applied when the view is built.
                    if (_cacheView != null)
                        _cacheView.RefreshFromCache();
                }
            }
        }
        #endregion

        #region 资源释放
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The cache view controller is not released here; Close disposes it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Sets DealNo, which refilters the cache when the view exists, and then refreshes the grid
        /// on the spot.
        /// </summary>
        public void InitDataAsync(int dealNo)
        {
            DealNo = dealNo;
            RunHandlerNow(RefreshView);
        }
        

        #region 数据操作
        #region RefreshData
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            _cacheView.RefreshViewNow();
        }
        #endregion

        #region 关闭子页面
        /// <summary>
        /// 关闭子页面
        /// </summary>
        public void Close()
        {
            // Close may be called before the cache view was built, so a null view is skipped.
            if (_cacheView != null)
            {
                _cacheView.Dispose();
            }    
        }
        #endregion

        #endregion

        private void gvReversedDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
          
        }
    }
}
