/*
 * Shows fund asset entries in a grid, loaded asynchronously through a presenter for the active
 * funds in the client cache. On load the grid is bound to one list, filled once, then refreshed
 * every 30 seconds by a visible-only auto-run handler. The presenter answers through Show or
 * Error, and Show may be called off the UI thread. Focusing a row raises FocusedRowChanged with
 * that row's fund id. Close unregisters the refresh handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Base;
using O.BizCommon.Cache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;

namespace O.Menu.Manage.RiskQuery
{
    [ToolboxItem(true)]
    public partial class FundAssetInfoPanel : OUserControl, IFundAssetInfoView
    {
        #region 变量成员

        private IFundAssetInfoPresenter _presenter;

        private int rowHandle;

        private List<FundAssetInfoEntity> dataSource;

        #endregion 变量成员

        #region 事件

        public delegate void FocusedRowChangedEventHandler(int fundId);

        private FocusedRowChangedEventHandler focusedRowChanged;

        public event FocusedRowChangedEventHandler FocusedRowChanged
        {
            add { focusedRowChanged += value; }
            remove { focusedRowChanged -= value; }
        }

        #endregion 事件

        #region 构造函数

        public FundAssetInfoPanel()
        {
            // Created before InitializeComponent and never replaced; the grid stays bound to this
            // instance, so Show refills it in place.
            dataSource = new List<FundAssetInfoEntity>();

            InitializeComponent();

            // In the designer no presenter is created, and OnLoad also returns early, so
            // _presenter is only used at run time.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            _presenter = new FundAssetInfoPresenter(this);
        }

        #endregion 构造函数

        #region 控件事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            //表格数据源绑定
            gc_fundAssetInfo.DataSource = dataSource;
            // The first fetch runs immediately; the auto-run handler repeats it every 30000 ms.
            GetAllFundAssetInfo();
            //自动刷新
            RegisterVisibleAutoRunHandler(GetAllFundAssetInfo, 30000, false);
        }

        /// <summary>
        /// 焦点行发生变化
        /// </summary>
        private void gv_fundAssetInfo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so no event is raised.
            if (gv_fundAssetInfo.FocusedRowHandle < 0)
            {
                return;
            }
            var fe = gv_fundAssetInfo.GetFocusedRow() as FundAssetInfoEntity;
            if (fe == null)
            {
                return;
            }
            focusedRowChanged.Invoke(fe.FundId);
        }
        #endregion 控件事件

        #region 自定义方法

        /// <summary>
        /// 获取所有的法人资产信息表
        /// </summary>
        [AutoRunGroup(AutoRunGroup.Group3)]
        private void GetAllFundAssetInfo()
        {
            // Only funds with FundStatus '1' are requested; if there are none, nothing is sent and
            // the grid keeps its old rows.
            var fes = GContext.Get<IClientCacheReader>().Fund.FindAll(x => x.FundStatus == '1');
            if (fes == null || fes.Count == 0)
            {
                return;
            }
            _presenter.AysncGetAllFundAssetInfo(fes);
        }

        /// <summary>
        /// 定位选中行
        /// </summary>
        private void SetFocusRow()
        {
            gv_fundAssetInfo.FocusedRowHandle = rowHandle;
            gv_fundAssetInfo.SelectRow(rowHandle);
        }

        #endregion 自定义方法

        #region IFundAssetInfoView 成员
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            RunHandlerNow(GetAllFundAssetInfo);
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        public void Close()
        {
            RemoveHandler(GetAllFundAssetInfo);
        }

        /// <summary>
        /// 重新触发FocusedRowChanged事件
        /// </summary>
        public void ReFocusRowChange()
        {
            // The handler ignores sender and args and reads the grid's current focus, so nulls are
            // enough to re-raise the event for the focused fund.
            gv_fundAssetInfo_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// 异常处理
        /// </summary>
        public void Error(OException ex)
        {
            if (Disposing || IsDisposed)
            {
                return;
            }
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }
        /// <summary>
        /// 列表数据显示
        /// </summary>
        public void Show(List<FundAssetInfoEntity> list)
        {
            if (Disposing || IsDisposed)
            {
                return;
            }
            // Results can arrive from a worker thread, so the call is re-posted to the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<List<FundAssetInfoEntity>>(Show), list);
                return;
            }
            // The handle is saved before the list changes; it is positional, so handle 2 refocuses
            // whatever is third after the reload.
            rowHandle = gv_fundAssetInfo.FocusedRowHandle;
            dataSource.Clear();
            dataSource.AddRange(list);
            // Refreshing before SetFocusRow lets the saved handle resolve against the new rows.
            gc_fundAssetInfo.RefreshDataSource();
            SetFocusRow();
            gc_fundAssetInfo.RefreshDataSource();
        }
        #endregion
    }
}
