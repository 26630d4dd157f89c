/*
 * Shows in-progress interest rate swap reverse records in a grid fed by a client cache, and lets
 * the user submit, execute or roll back records through a presenter. On load a presenter is built
 * on this panel and a cache view controller fills the grid, dropping cache items whose status is
 * '4'. The grid's row filter then narrows rows by the checked tab, and its display-text hook
 * formats status and rate cells. Each action handler records which action ran, collects eligible
 * rows, confirms in a dialog, disables its button and calls the presenter. Results and failures
 * come back through public callbacks that hop to the UI thread before any dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率互换在途记录
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification= "Reviewed. Suppression is OK here.")]
    [ToolboxItem(true)]
    public class IrsReverseConfirmPanel : OUserControl, IIrsReverseConfirmPanelView
    {
        /// <summary>
        /// 有利原交易缓存加载
        /// </summary>
        private OCacheViewController<IrsReverseEntity, IOntheWayRateExchangeCache> _cacheView;

        /// <summary>
        /// 提交被点击
        /// </summary>
        private bool btnSubmitClicked;
        /// <summary>
        /// 执行被点击
        /// </summary>
        private bool btnExecuteClicked;
        /// <summary>
        /// 回溯被点击
        /// </summary>
        private bool btnRollBackClicked;

        /// <summary>
        /// 选中行改变事件处理器
        /// </summary>
        private SelectedRowChangedEventHandler _selectedRowChanged;

        /// <summary>
        /// Created in OnLoad only when the panel is visible at load time. Every action handler
        /// calls it after its confirm dialog, so it stays null if the panel loads hidden.
        /// </summary>
        private IIrsReverseConfirmPresenter localPresent;

        private IContainer components;
        private OGridControl gcIrsReverseDetail;
        private OGridView gvIrsReverseDetail;
        private OPanel batchPnl;
        private OSeparateLabel oSeparateLabel1;
        private OPanel pnlBtn;
        private OPanel pnlSelect;
        /// <summary>
        /// Tab-style radio buttons read by gvIrsReverseDetail_CustomRowFilter to choose which
        /// ContraStatus codes stay visible. Their shared Click handler re-runs the filter.
        /// </summary>
        private ORadioButton rbtAllReversed;
        private ORadioButton rbtSubmited;
        private ORadioButton rbtAll;
        /// <summary>
        /// Enabled state comes from SetBtnStatus, based on the selected rows' status. Each button
        /// is also disabled right before its presenter call.
        /// </summary>
        private OFlatButtonH28 btnSubmit;
        private OFlatButtonH28 btnExecute;
        private OFlatButtonH28 btnRollBack;
        private OSeparateLabel oSeparateLabel2;

        /// <summary>
        /// 选中行改变事件
        /// </summary>
        [Description("选中行改变事件")] 
        [ToolboxItem(true)]
        public event SelectedRowChangedEventHandler SelectedRowChanged
        {
            // Subscribers are kept in _selectedRowChanged so the panel can raise the event itself,
            // with a null record when no row is focused.
            add
            {
                _selectedRowChanged += value;
            }
            remove
            {
                _selectedRowChanged -= value;
            }
        }

        /// <summary>
        /// 选中行改变事件委托
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="args">选中的记录</param>
        public delegate void SelectedRowChangedEventHandler(object sender, IrsReverseEntity args);

        /// <summary>
        /// 利率互换在途记录面板
        /// </summary>
        public IrsReverseConfirmPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体load事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Designer hosts stop here, so no presenter is built and no cache is read at design
            // time.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Setup runs only if the panel is visible at load. Otherwise localPresent and
            // _cacheView remain null, and the buttons and tabs that use them have nothing to call.
            if (Visible)
            {
                localPresent = new IrsReverseConfirmPresenter(this);
                gvIrsReverseDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                RunHandlerNow(RefreshView);
                GetCacheView();
            }
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        private void RefreshView()
        {
            gvIrsReverseDetail.RefreshData();
        }

        /// <summary>
        /// 加载缓存
        /// </summary>
        private void GetCacheView()
        {
            // The comparer returns Less when x has the larger DealNo and Greater when it has the
            // smaller. For example, (20, 10) gives Less and (10, 20) gives Greater.
            SortFunc<IrsReverseEntity> dSortFunc = (x, y) => x.DealNo > y.DealNo ? SortResult.Less : x.DealNo < y.DealNo ? SortResult.Greater : SortResult.Equal;
            // Binds gcIrsReverseDetail to the OntheWayRateExchange cache, keeping only items
            // CacheFilter accepts and ordering them with dSortFunc. The numeric and boolean
            // arguments are passed as they stand.
            _cacheView = new OCacheViewController<IrsReverseEntity, IOntheWayRateExchangeCache>(gcIrsReverseDetail, GContext.Get<IClientCacheReader>().OntheWayRateExchange, paramIn => CacheFilter(paramIn.CacheItem), dSortFunc, 1000, false);
            // Subscribed before CacheViewLoad so that the first completed load already triggers
            // the focused-row update.
            _cacheView.CacheViewRefreshed += _cacheView_CacheViewRefreshed;
            _cacheView.CacheViewLoad();
        }

        /// <summary>
        /// 过滤指定状态的记录
        /// </summary>
        /// <param name="rateExchangeTransitCache"></param>
        /// <returns></returns>
        private bool CacheFilter(IOntheWayRateExchangeCache rateExchangeTransitCache)
        {
            // Cache items with IrsContraStatus '4' never reach the grid, whatever tab is checked.
            // Every other code passes here and is narrowed later by
            // gvIrsReverseDetail_CustomRowFilter.
            if (rateExchangeTransitCache.IrsContraStatus == '4')
                return false;

            return true;
        }

        /// <summary>
        /// 缓存查询完成后调用此方法
        /// </summary>
        private void _cacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            // Passing nulls is harmless because the focus handler reads only the grid. After every
            // reload, subscribers are told the current record and the buttons follow it.
            gvIrsReverseDetail_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 在途记录选中行改变
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="e">参数</param>
        private void gvIrsReverseDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty grid or a group
            // row. Subscribers then get null, and button states are left unchanged.
            if (gvIrsReverseDetail.FocusedRowHandle < 0)
            {
                if (_selectedRowChanged != null)
                {
                    _selectedRowChanged(this, null);
                }

                return;
            }

            IrsReverseEntity irsReverseEntity = gvIrsReverseDetail.GetFocusedRow() as IrsReverseEntity;
            if (irsReverseEntity == null)
            {
                // As in the branch above, subscribers are told with null.
                if (_selectedRowChanged != null)
                {
                    _selectedRowChanged(this, null);
                }

                return;
            }

            // Buttons are updated before subscribers are told, so a handler reacting to the event
            // sees button states that match this record.
            SetBtnStatus(irsReverseEntity);
            if (_selectedRowChanged != null)
            {
                _selectedRowChanged(this, irsReverseEntity);
            }
        }

        /// <summary>
        /// 自定义列表显示的列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvIrsReverseDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The row is read by handle. If it is not an IrsReverseEntity, the grid's own text is
            // kept.
            IrsReverseEntity item = gvIrsReverseDetail.GetRow(e.RowHandle) as IrsReverseEntity;
            if (item == null)
            {
                return;
            }

            // Status text is written into the FixedPayReceiveDirect column from ContraStatus.
            // Codes outside '0' to '8' leave the default text.
            if (e.Column.FieldName == "FixedPayReceiveDirect")
            {
                switch (item.ContraStatus)
                {
                    case '0':
                        e.DisplayText = Resources.Submitted;
                        break;
                    case '1':
                        e.DisplayText = Resources.SubmitFailed;
                        break;
                    case '2':
                        e.DisplayText = Resources.SubmitSuccessed;
                        break;
                    case '3':
                        e.DisplayText = Resources.WaitForContra;
                        break;
                    case '4':
                        e.DisplayText = Resources.CancellationSuccessed;
                        break;
                    case '5':
                        e.DisplayText = Resources.CancellationFailed;
                        break;
                    case '6':
                        e.DisplayText = Resources.RollBackSuccessed;
                        break;
                    case '7':
                        e.DisplayText = Resources.RollBackFailed;
                        break;
                    case '8':
                        e.DisplayText = Resources.RollBacking;
                        break;
                }
            }

            // Type '1' blanks the three Apache columns, shows the owner rate as a percentage and
            // the rival rate in bp. Any other type blanks the Swift columns and swaps the units.
            // For example, OwnerRate 2.5 shows as 2.5000% under type '1' and as 2.5000bp
            // otherwise.
            if (item.RateExchangeType == '1')
            {
                if (e.Column.FieldName == "ApacheFloatRate" || e.Column.FieldName == "ApacheLastRate" || e.Column.FieldName == "ApacheCompRate")
                {
                    e.DisplayText = "-";
                }

                if (e.Column.FieldName == "OwnerRateParam")
                {
                    e.DisplayText = item.OwnerRate.ToString("0.0000") + "%";
                }

                if (e.Column.FieldName == "RivalRateParam")
                {
                    e.DisplayText = item.RivalRate.ToString("0.0000") + "bp";
                    return;
                }
            }
            else
            {
                if (e.Column.FieldName == "SwiftFloatRate" || e.Column.FieldName == "SwiftLastRate" || e.Column.FieldName == "SwiftCompRate")
                {
                    e.DisplayText = "-";
                }

                if (e.Column.FieldName == "OwnerRateParam")
                {
                    e.DisplayText = item.OwnerRate.ToString("0.0000") + "bp";
                }

                if (e.Column.FieldName == "RivalRateParam")
                {
                    e.DisplayText = item.RivalRate.ToString("0.0000") + "%";
                }
            }
        }

        /// <summary>
        /// 提交操作
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="e">参数</param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Flags are set before any check, so even a click that stops at a tip changes the
            // wording IrsReverseResult uses for the next result.
            btnExecuteClicked = false;
            btnRollBackClicked = false;
            btnSubmitClicked = true;

            // A null or empty selection stops with a tip before anything is collected.
            int[] indexes = gvIrsReverseDetail.GetSelectedRows();
            if (indexes == null || indexes.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneReverseRecordFirst, true);
                return;
            }

            // The business date is read once and compared as an int with each row's NextCalDate
            // and ExpireDate.
            int bizDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);

            List<int> dealNos = new List<int>();
            List<IrsReverseOperateViewModel> list = new List<IrsReverseOperateViewModel>();
            foreach (int index in indexes)
            {
                // Negative handles and the auto filter row carry no record and are skipped.
                if (index >= 0 && !gvIrsReverseDetail.IsFilterRow(index))
                {
                    IrsReverseEntity entity = gvIrsReverseDetail.GetRow(index) as IrsReverseEntity;
                    // A row qualifies only if NextCalDate <= bizDate <= ExpireDate and its status
                    // is '0' or '2'. With bizDate 100, a row with NextCalDate 90 and ExpireDate
                    // 120 passes, while one with NextCalDate 110 does not.
                    if (entity != null && entity.NextCalDate <= bizDate && entity.ExpireDate >= bizDate)
                    {
                        if (entity.ContraStatus == '0' 
                            || entity.ContraStatus == '2')
                        {
                            dealNos.Add(entity.DealNo);
                            list.Add(new IrsReverseOperateViewModel(entity));
                        }
                    }
                }
            }

            // If rows were selected but none qualified, a different tip is shown and the presenter
            // is not called.
            if (dealNos.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ReverseRecordCannotSubmit, true);
                return;
            }

            // The dialog lists only the qualifying rows. The deal numbers sent are the ones
            // collected above, not anything read back from the dialog.
            using (ConfirmDialog<IrsReverseOperateViewModel> confirmDialog = new ConfirmDialog<IrsReverseOperateViewModel>(list, Resources.确认提交))
            {
                confirmDialog.Active = Resources.提交;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.利率互换在途记录;
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // The button is disabled before the request goes out. Only SetBtnStatus turns
                    // it back on, which happens on the next focus change or cache refresh.
                    this.btnSubmit.Enabled = false;
                    this.localPresent.ReverseSubmit(dealNos);
                }
            }
        }

        /// <summary>
        /// 执行操作
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="e">参数</param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // The button works on the focused row through ExecuteSingle, not on the multi-row
            // selection.
            ExecuteSingle();
        }

        /// <summary>
        /// 批量执行
        /// </summary>
        private void ExecuteBatch()
        {
            // Collects selected rows with status '5', without any date check, and lets the user
            // edit them in a confirm dialog. Each edited row is then validated before all of them
            // are sent in one presenter call.
            this.btnExecuteClicked = true;
            this.btnRollBackClicked = false;
            this.btnSubmitClicked = false;
            int[] indexes = this.gvIrsReverseDetail.GetSelectedRows();
            if (indexes == null || indexes.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.ChoseOneReverseRecordFirst, true);
                return;
            }

            List<int> dealNos = new List<int>();
            List<IrsReverseExecuteViewModel> list = new List<IrsReverseExecuteViewModel>();
            foreach (int index in indexes)
            {
                if (index >= 0 && !gvIrsReverseDetail.IsFilterRow(index))
                {
                    IrsReverseEntity entity = gvIrsReverseDetail.GetRow(index) as IrsReverseEntity;
                    if (entity != null && entity.ContraStatus == '5')
                    {
                        dealNos.Add(entity.DealNo);
                        IrsReverseExecuteViewModel model = new IrsReverseExecuteViewModel(entity);
                        list.Add(model);
                    }
                }
            }

            if (dealNos.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ReverseRecordCannotExecute, true);
                return;
            }

            using (ConfirmDialog<IrsReverseExecuteViewModel> confirmDialog = new ConfirmDialog<IrsReverseExecuteViewModel>(list, Resources.确认执行))
            {
                confirmDialog.Active = Resources.执行;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.利率互换在途记录;
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // Edited rows are checked in order, and the first invalid one stops the whole
                    // batch with a tip. Nothing is sent unless every row passes.
                    List<IrsReverseExecuteViewModel> modifiedItem = confirmDialog.GetModifiedData();
                    List<IrsReverseInParam> inParams = new List<IrsReverseInParam>();
                    foreach (var item in modifiedItem)
                    {
                        if (string.IsNullOrWhiteSpace(item.ContraContactNo))
                        {
                            OMsgBoxUtility.ShowTips(FindForm(), Resources.ContraContactNoCannotNull, true);
                            return;
                        }

                        if (item.NotionalPrincipalBalance <= 0)
                        {
                            OMsgBoxUtility.ShowTips(FindForm(), Resources.ContraMinAmount, true);
                            return;
                        }

                        // The upper bound is the NotionalPrincipalBalance of the entry in list
                        // with the same DealNo. With a bound of 1000, an entered 1200 is rejected;
                        // a value of 0 or less was already rejected above.
                        double max = list.Find(p => p.DealNo == item.DealNo).NotionalPrincipalBalance;
                        if (item.NotionalPrincipalBalance > max)
                        {
                            OMsgBoxUtility.ShowTips(FindForm(), Resources.ContraMaxAmount, true);
                            return;
                        }

                        inParams.Add(new IrsReverseInParam(item));
                    }

                    this.btnExecute.Enabled = false;
                    this.localPresent.ReverseExecute(inParams);
                }
            }
        }

        private void ExecuteSingle()
        {
            // Flags are set the same way as in the other handlers, so IrsReverseResult labels the
            // outcome as an execute.
            btnExecuteClicked = true;
            btnRollBackClicked = false;
            btnSubmitClicked = false;

            // FocusedRowHandle is used even when several rows are selected. A negative handle
            // yields no entity, and the tip is shown.
            IrsReverseEntity entity = gvIrsReverseDetail.GetRow(gvIrsReverseDetail.FocusedRowHandle) as IrsReverseEntity;
            if (entity == null)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneReverseRecordFirst, true);
                return;
            }

            int bizDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
            // Status '5' is checked first, then the window NextCalDate <= bizDate <= ExpireDate.
            // Both failures show the same tip.
            if (entity.ContraStatus != '5')
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ReverseRecordCannotExecute, true);
                return;
            }
            if (entity.NextCalDate > bizDate || entity.ExpireDate < bizDate)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ReverseRecordCannotExecute, true);
                return;
            }

            // The dialog gets the entity and builds ReverseInParam. On OK that single parameter is
            // wrapped in a list, so the presenter call takes the same shape as the batch path.
            using (IrsReverseExecuteConfirmDialog confirmDialog = new IrsReverseExecuteConfirmDialog())
            {
                confirmDialog.Entity = entity;
                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    List<IrsReverseInParam> list = new List<IrsReverseInParam>();
                    list.Add(confirmDialog.ReverseInParam);
                    this.btnExecute.Enabled = false;
                    this.localPresent.ReverseExecute(list);
                }
            }
        }

        /// <summary>
        /// 回溯操作
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="e">参数</param>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            // Selection rules match submit, except that the status must be '5'.
            btnExecuteClicked = false;
            btnRollBackClicked = true;
            btnSubmitClicked = false;

            int[] indexes = gvIrsReverseDetail.GetSelectedRows();
            if (indexes == null || indexes.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneReverseRecordFirst, true);
                return;
            }

            List<int> dealNos = new List<int>();
            List<IrsReverseOperateViewModel> list = new List<IrsReverseOperateViewModel>();

            int bizDate = GContext.Get<IAppSession>().BizDate.GetBizDate(5);
            foreach (int index in indexes)
            {
                if (index >= 0 && !gvIrsReverseDetail.IsFilterRow(index))
                {
                    IrsReverseEntity entity = gvIrsReverseDetail.GetRow(index) as IrsReverseEntity;
                    if (entity != null && entity.NextCalDate <= bizDate && entity.ExpireDate >= bizDate)
                    {
                        if (entity.ContraStatus == '5')
                        {
                            dealNos.Add(entity.DealNo);
                            list.Add(new IrsReverseOperateViewModel(entity));
                        }
                    }
                }
            }

            if (dealNos.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ReverseRecordCannotRollBack, true);
                return;
            }
            // As with submit, the deal numbers sent are the ones collected before the dialog
            // opens.
            using (ConfirmDialog<IrsReverseOperateViewModel> confirmDialog = new ConfirmDialog<IrsReverseOperateViewModel>(list, Resources.确认回溯))
            {
                confirmDialog.Active = Resources.回溯;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.利率互换在途记录;
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    this.btnRollBack.Enabled = false;
                    this.localPresent.ReverseRollBack(dealNos);
                }
            }
        }

        /// <summary>
        /// 自定义可编辑的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            return;
        }

        /// <summary>
        /// 筛选按钮点击
        /// </summary>
        /// <param name="sender">发送事件的实例</param>
        /// <param name="e">参数</param>
        private void rbt_Click(object sender, EventArgs e)
        {
            // RefreshViewNow reloads from the cache, and RefreshData re-runs
            // gvIrsReverseDetail_CustomRowFilter under the newly checked tab.
            _cacheView.RefreshViewNow();
            gvIrsReverseDetail.RefreshData();

            // With nothing selected, focus moves to handle 0, so a non-empty filtered grid has a
            // row to report.
            SelectRow();

            // Subscribers and buttons are then updated for whatever row ended up focused.
            gvIrsReverseDetail_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// application will ask about the visibility of a row when the grid data is refreshed 
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void gvIrsReverseDetail_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The filter is given a list-source index, by which the entity is read. If no entity
            // is found, the row keeps the grid's default visibility.
            IrsReverseEntity item = this.gvIrsReverseDetail.DataController.GetListSourceRow(e.ListSourceRow) as IrsReverseEntity;
            if (item == null)
            {
                return;
            }

            // Each tab maps to a set of ContraStatus codes. The all tab lists every code except
            // '4' and '8'; the other two keep only '5' or only '7'. With no tab checked, status
            // stays null and every row is shown.
            char[] status = null;
            if (this.rbtAll.Checked)
            {
                status = new char[] { '0', '1', '2', '3', '5', '6', '7' };
            }
            else if (this.rbtSubmited.Checked)
            {
                status = new char[] { '5' };
            }
            else if (this.rbtAllReversed.Checked)
            {
                status = new char[] { '7' };
            }

            e.Visible = GetVisible(item, status);
            // Handled makes the grid use e.Visible in place of its own filter result for this row.
            e.Handled = true;
        }

        /// <summary>
        /// 判断指定交易是否可见
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        private bool GetVisible(IrsReverseEntity entity, char[] status)
        {
            // A null status array means no narrowing, so the row is visible.
            if (status == null)
            {
                return true;
            }

            // Linear scan: the row becomes visible as soon as one code equals its ContraStatus,
            // and is hidden if none does.
            foreach (char str in status)
            {
                if (entity.ContraStatus == str)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 选择行
        /// </summary>
        private void SelectRow()
        {
            // Handle 0 is the first visible row. Focus is left alone when any row is selected.
            int[] indexes = gvIrsReverseDetail.GetSelectedRows();
            if (indexes == null || indexes.Length == 0)
            {
                gvIrsReverseDetail.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// With exactly one selected row, the entity's status sets all three buttons: '0' or '2'
        /// enables only submit, '5' enables execute and rollback, and anything else disables all
        /// three. With several rows, each row whose status allows an action turns that button on
        /// and nothing is turned off. A null selection leaves every button as it is.
        /// </summary>
        private void SetBtnStatus(IrsReverseEntity entity)
        {
            int[] indexes = this.gvIrsReverseDetail.GetSelectedRows();
            if (indexes == null)
            {
                return;
            }

            if (indexes.Length != 1)
            {
                foreach (var index in indexes)
                {
                    // Rows are read by handle, and non-entity rows such as group rows are skipped.
                    IrsReverseEntity data = this.gvIrsReverseDetail.GetRow(index) as IrsReverseEntity;
                    if (data == null)
                    {
                        continue;
                    }

                    if (data.ContraStatus == '0'
                        || data.ContraStatus == '2')
                    {
                        this.btnSubmit.Enabled = true;
                    }
                    else if (data.ContraStatus == '5')
                    {
                        this.btnExecute.Enabled = true;
                        this.btnRollBack.Enabled = true;
                    }
                }

                return;
            }

            if (entity.ContraStatus == '0' || entity.ContraStatus == '2')
            {
                this.btnSubmit.Enabled = true;
                this.btnExecute.Enabled = false;
                this.btnRollBack.Enabled = false;
            }
            else if (entity.ContraStatus == '5')
            {
                this.btnSubmit.Enabled = false;
                this.btnExecute.Enabled = true;
                this.btnRollBack.Enabled = true;
            }
            else
            {
                this.btnSubmit.Enabled = false;
                this.btnExecute.Enabled = false;
                this.btnRollBack.Enabled = false;
            }
        }

        /// <summary>
        /// 失败执行的方法
        /// </summary>
        /// <param name="ex">异常</param>
        public void FailHandle(System.Exception ex)
        {
            // May be called off the UI thread. BeginInvoke queues the message box on the UI thread
            // and returns at once.
            if (IsDisposed || Disposing)
            {
                return;
            }

            BeginInvoke((Action<System.Exception>)InnerFailHandle, ex);
        }

        /// <summary>
        /// 失败执行的方法的异步调用的回调方法
        /// </summary>
        /// <param name="ex">异常</param>
        private void InnerFailHandle(System.Exception ex)
        {
            // Checked again because the control can be disposed between queuing and running.
            if (IsDisposed || Disposing)
            {
                return;
            }

            OMsgBoxUtility.ShowException(FindForm(), ex, true);
        }

        /// <summary>
        /// string result信息
        /// </summary>
        /// <param name="result">string result信息</param>
        public void IrsReverseResult(List<IrsReverseOperateResultForm> result)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }

            // Invoke re-enters this method on the UI thread and blocks, so the caller waits until
            // the result dialog closes.
            if (InvokeRequired)
            {
                Invoke((Action<List<IrsReverseOperateResultForm>>)IrsReverseResult, result);
                return;
            }

            // Null or empty results show nothing.
            if (result == null || result.Count <= 0)
            {
                return;
            }

            // Title and Active text follow the flags: submit takes precedence, then rollback, and
            // otherwise execute. Active stays unset only if no flag is true.
            using (EntrustOrInsResult<IrsReverseOperateResultForm> resultDialog = new EntrustOrInsResult<IrsReverseOperateResultForm>(result,
                btnSubmitClicked ? Resources.ApplyIrsReverseSubmit : (btnRollBackClicked ? Resources.ApplyIrsReverseRecall : Resources.ApplyIrsReverseExecute), false))
            {
                if (btnSubmitClicked)
                {
                    resultDialog.Active = Resources.提交;
                }
                else if (btnRollBackClicked)
                {
                    resultDialog.Active = Resources.回溯;
                }
                else if (btnExecuteClicked)
                {
                    resultDialog.Active = Resources.执行;
                }

                resultDialog.Noun = Resources.利率互换在途记录;
                resultDialog.Unit = Resources.条;
                resultDialog.ShowDialog(FindForm());
            }
        }

        /// <summary>
        /// 刷新列表中的数据
        /// </summary>
        public void RefreshData()
        {
            // Re-reads the rows and re-applies the custom row filter without reloading the cache.
            gvIrsReverseDetail.RefreshData();
        }

        /// <summary>
        /// 页面关闭
        /// </summary>
        public void Close()
        {
            // Releases the cache view. Dispose does not touch _cacheView, so the owner must call
            // Close to release it.
            if (_cacheView != null)
            {
                _cacheView.Dispose();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.gcIrsReverseDetail = new OGridControl();
            this.gvIrsReverseDetail = new OGridView();
            this.batchPnl = new OPanel();
            this.pnlSelect = new OPanel();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.rbtAllReversed = new ORadioButton();
            this.rbtSubmited = new ORadioButton();
            this.rbtAll = new ORadioButton();
            this.pnlBtn = new OPanel();
            this.btnRollBack = new OFlatButtonH28();
            this.btnExecute = new OFlatButtonH28();
            this.btnSubmit = new OFlatButtonH28();
            this.oSeparateLabel1 = new OSeparateLabel();
            ((ISupportInitialize)this.gcIrsReverseDetail).BeginInit();
            ((ISupportInitialize)this.gvIrsReverseDetail).BeginInit();
            this.batchPnl.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcIrsReverseDetail
            // 
            this.gcIrsReverseDetail.Dock = DockStyle.Fill;
            this.gcIrsReverseDetail.IsDrawBottomLine = false;
            this.gcIrsReverseDetail.Location = new Point(0, 0);
            this.gcIrsReverseDetail.MainView = this.gvIrsReverseDetail;
            this.gcIrsReverseDetail.Name = "gcIrsReverseDetail";
            this.gcIrsReverseDetail.Size = new Size(804, 328);
            this.gcIrsReverseDetail.TabIndex = 0;
            this.gcIrsReverseDetail.UseDisabledStatePainter = false;
            this.gcIrsReverseDetail.ViewCollection.AddRange(new BaseView[] { this.gvIrsReverseDetail });
            // 
            // gvIrsReverseDetail
            // 
            this.gvIrsReverseDetail.GridControl = this.gcIrsReverseDetail;
            this.gvIrsReverseDetail.IsCustomSort = false;
            this.gvIrsReverseDetail.Name = "gvIrsReverseDetail";
            this.gvIrsReverseDetail.OFindControlView = null;
            this.gvIrsReverseDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvIrsReverseDetail.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.gvIrsReverseDetail.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gvIrsReverseDetail.RefreshDataAction = null;
            this.gvIrsReverseDetail.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvIrsReverseDetail_FocusedRowChanged);
            this.gvIrsReverseDetail.CustomRowFilter += new RowFilterEventHandler(this.gvIrsReverseDetail_CustomRowFilter);
            this.gvIrsReverseDetail.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvIrsReverseDetail_CustomColumnDisplayText);
            // 
            // batchPnl
            // 
            this.batchPnl.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.batchPnl.Controls.Add(this.pnlSelect);
            this.batchPnl.Controls.Add(this.pnlBtn);
            this.batchPnl.Dock = DockStyle.Bottom;
            this.batchPnl.Location = new Point(0, 328);
            this.batchPnl.Name = "batchPnl";
            this.batchPnl.Size = new Size(804, 34);
            this.batchPnl.TabIndex = 2;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.pnlSelect.Controls.Add(this.oSeparateLabel2);
            this.pnlSelect.Controls.Add(this.rbtAllReversed);
            this.pnlSelect.Controls.Add(this.rbtSubmited);
            this.pnlSelect.Controls.Add(this.rbtAll);
            this.pnlSelect.Dock = DockStyle.Left;
            this.pnlSelect.Location = new Point(260, 0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new Size(553, 34);
            this.pnlSelect.TabIndex = 3;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Location = new Point(0, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel2.Size = new Size(1, 34);
            this.oSeparateLabel2.TabIndex = 5;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // rbtAllReversed
            // 
            this.rbtAllReversed.AutoSize = false;
            this.rbtAllReversed.BackColor = Color.Transparent;
            this.rbtAllReversed.Font = new Font("宋体", 9F);
            this.rbtAllReversed.Location = new Point(180, 0);
            this.rbtAllReversed.Name = "rbtAllReversed";
            this.rbtAllReversed.RadioStyle = ORadioButtonStyle.Tab;
            this.rbtAllReversed.Size = new Size(99, 34);
            this.rbtAllReversed.TabIndex = 2;
            this.rbtAllReversed.Text = Resources.RollBackFailed;
            this.rbtAllReversed.UseVisualStyleBackColor = false;
            this.rbtAllReversed.Click += new EventHandler(this.rbt_Click);
            // 
            // rbtSubmited
            // 
            this.rbtSubmited.AutoSize = false;
            this.rbtSubmited.BackColor = Color.Transparent;
            this.rbtSubmited.Font = new Font("宋体", 9F);
            this.rbtSubmited.Location = new Point(74, 0);
            this.rbtSubmited.Name = "rbtSubmited";
            this.rbtSubmited.RadioStyle = ORadioButtonStyle.Tab;
            this.rbtSubmited.Size = new Size(96, 34);
            this.rbtSubmited.TabIndex = 1;
            this.rbtSubmited.Text = Resources.CancellationFailed;
            this.rbtSubmited.UseVisualStyleBackColor = false;
            this.rbtSubmited.Click += new EventHandler(this.rbt_Click);
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = false;
            this.rbtAll.BackColor = Color.Transparent;
            this.rbtAll.Checked = true;
            this.rbtAll.Font = new Font("宋体", 9F);
            this.rbtAll.Location = new Point(0, 0);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new Padding(10, 0, 0, 0);
            this.rbtAll.RadioStyle = ORadioButtonStyle.Tab;
            this.rbtAll.Size = new Size(64, 34);
            this.rbtAll.TabIndex = 0;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "全部";
            this.rbtAll.UseVisualStyleBackColor = false;
            this.rbtAll.Click += new EventHandler(this.rbt_Click);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.pnlBtn.Controls.Add(this.btnRollBack);
            this.pnlBtn.Controls.Add(this.btnExecute);
            this.pnlBtn.Controls.Add(this.btnSubmit);
            this.pnlBtn.Dock = DockStyle.Left;
            this.pnlBtn.Location = new Point(0, 0);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(260, 34);
            this.pnlBtn.TabIndex = 4;
            // 
            // btnRollBack
            // 
            this.btnRollBack.EButtonType = EButtonTypeH28.Normal;
            this.btnRollBack.Location = new Point(172, 3);
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Size = new Size(76, 28);
            this.btnRollBack.TabIndex = 8;
            this.btnRollBack.Text = Resources.回溯;
            this.btnRollBack.Click += new EventHandler(this.btnRollBack_Click);
            // 
            // btnExecute
            // 
            this.btnExecute.EButtonType = EButtonTypeH28.Normal;
            this.btnExecute.Location = new Point(92, 3);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(76, 28);
            this.btnExecute.TabIndex = 7;
            this.btnExecute.Text = Resources.执行;
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.EButtonType = EButtonTypeH28.Normal;
            this.btnSubmit.Location = new Point(12, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(76, 28);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.Text = Resources.提交;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Bottom;
            this.oSeparateLabel1.Location = new Point(0, 327);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(804, 1);
            this.oSeparateLabel1.TabIndex = 3;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // IrsReverseConfirmPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.gcIrsReverseDetail);
            this.Controls.Add(this.batchPnl);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IrsReverseConfirmPanel";
            this.Size = new Size(804, 362);
            ((ISupportInitialize)this.gcIrsReverseDetail).EndInit();
            ((ISupportInitialize)this.gvIrsReverseDetail).EndInit();
            this.batchPnl.ResumeLayout(false);
            this.pnlSelect.ResumeLayout(false);
            this.pnlBtn.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
