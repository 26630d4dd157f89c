/*
 * Lists bank deal confirmations for one instrument from the client cache and lets the user roll
 * selected deals back. The constructor creates a presenter that is given this panel as its
 * IBankDealView. OnLoad then builds a cache view controller over gcDeal, whose row predicates
 * combine DealCacheFilter (company and instrument) with matchFunc for the active match type. The
 * checkbox switches the match type, and InsId or AsynInitInsDeal changes which instrument passes
 * the filter. The rollback button gathers eligible rows, asks for confirmation and hands their
 * numbers to the presenter. The presenter answers through ShowRollBackResult or OnError, which
 * re-enable the button. OnLoad must run before chkbackdate_CheckedChanged or Close, since both use
 * _dealCacheView directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


using O.Common.Public;
using O.Common.Skin;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.BizCommon.FixCache;
using O.FixBizCommon;


using O.BizControl.GridControls;
using O.BizControl.Bank.Properties;
using O.BizControl.BaseControl;

namespace O.BizControl.Bank
{
    [ToolboxItem(true)]
    public partial class MatchInsDealPanel : OUserControl, IBankDealView
    {
        #region 属性与变量

        /// <summary>
        /// 插件的属性归类名称
        /// </summary>
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";

        /// <summary>
        /// Stays null in the designer because the constructor creates it only at runtime; rollback
        /// and server reload go through it.
        /// </summary>
        private IBankDealPresenter _presenter;

        /// <summary>
        /// 数据的缓存视图
        /// </summary>
        private OCacheViewController<MatchDealEntity, IBankDealConfirmCache> _dealCacheView;

        /// <summary>
        /// 债券标识
        /// </summary>
        private int _insId;




 


        /// <summary>
        /// 债券标识
        /// </summary>
        [Browsable(false)]
        public int InsId
        {
            get { return _insId; }
            set
            {
                // In the designer the assignment is ignored, so _insId keeps its initial 0 there.
                if (FormHelper.IsDesignMode())
                {
                    return;
                }
                // Refreshing only on a real change avoids reloading the cache view when the same
                // instrument is set again. Before OnLoad has built _dealCacheView only the id is
                // stored, and the view filters by it when built.
                if (_insId != value)
                {
                    _insId = value;
                    // 更新数据
                    if (_dealCacheView != null)
                        _dealCacheView.RefreshFromCache();
                }
            }
        }

        #endregion

        /// <summary>
        /// 根据菜单id实现的数据加载过滤定制
        /// </summary>
        private string _menuIdList;
        /// <summary>
        /// 根据菜单id实现的数据加载过滤定制
        /// </summary>
        [Browsable(true), Category(COMMON_CATEGORY_PROPERTY), Description("获取或设置加载数据过滤 菜单编号")]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set { _menuIdList = value; }
        }

        /// <summary>
        /// 获取或设置GridView名
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY), Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            get { return gvDeal.GridViewName; }
            set 
            {
                if (gvDeal.GridViewName != value)
                {
                    gvDeal.GridViewName = value;
                }
            }
        }

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public MatchInsDealPanel()
        {
            // Starts as an empty string, so the getter returns null only if a caller assigns null.
            MenuIdList = string.Empty;
            InitializeComponent();

            // Passing this lets the presenter call back into the IBankDealView members below, such
            // as ShowRollBackResult, OnError, BeginUpdate and EndUpdate.
            if (!FormHelper.IsDesignMode())
            {
                _presenter = new BankDealPresenter(this);
            }
        }

        /// <summary>
        /// 装入事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }
            // The cache view is built here, not in the constructor, so before load the grid has no
            // source and InsId changes only store the id.
            GetCacheView();
        }

        /// <summary>
        /// 窗体可见状态改变时也刷新
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Becoming visible re-evaluates the grid rows, so rows that changed while the panel
            // was hidden are shown through RunHandlerNow.
            if (Visible)
            {
                RunHandlerNow(RefreshView);
            }
        }

        /// <summary>
        /// 鼠标光标
        /// </summary>
        /// <param name="loading"></param>
        private void DealCursor(bool loading)
        {
            // The wait cursor is set by BeginUpdate (true) and cleared by EndUpdate and OnError
            // (false).
            if (loading)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 获取缓存视图
        /// </summary>
        private void GetCacheView()
        {
            // Any earlier controller is disposed and cleared before a new one is bound to gcDeal,
            // so repeated calls keep only one.
            if (_dealCacheView != null)
            {
                _dealCacheView.Dispose();
                _dealCacheView = null;
            }
            gvDeal.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Keys are the two match types, and DataMatchType below selects one of them. Each
            // predicate needs both the company and instrument test on the cache item and the
            // status test for its own type.
            var viewMatchFunc = new Dictionary<string, Predicate<MatchDealEntity>>
                                 {
                                              { MatchType.BackDate, param => DealCacheFilter(param.CacheItem) && matchFunc(MatchType.BackDate, param) }
                                            , { MatchType.Today, param => DealCacheFilter(param.CacheItem) && matchFunc(MatchType.Today, param) }
                                 };

            // The comparer orders by DealConfirmNo and never reports equality: 5 against 3 gives
            // Larger, while 3 against 3 or 3 against 5 gives Smaller. Rows are paged 1000 at a
            // time.
            _dealCacheView = new OCacheViewController<MatchDealEntity, IBankDealConfirmCache>(gcDeal
                                                        , GContext.Get<IClientCacheReader>().BankDealConfirm
                                                        , viewMatchFunc
                                                        , (data1, data2) => data1.DealConfirmNo > data2.DealConfirmNo ? SortResult.Larger : SortResult.Smaller
                                                        , pageSize: 1000);
            // The starting match type follows the checkbox, so the view and the checkbox agree
            // from the first load.
            _dealCacheView.DataMatchType = chkbackdate.Checked ? MatchType.BackDate : MatchType.Today;
            _dealCacheView.CacheViewLoad();
        }

        /// <summary>
        /// 根据指定的匹配类型对成交确认缓存数据进行数据匹配
        /// </summary>
        /// <param name="type">数据匹配的类型：回溯（BackDate），当日（Today）</param>
        /// <param name="entity">匹配数据</param>
        /// <returns></returns>
        private bool matchFunc(string type, MatchDealEntity entity)
        {
            // A null row never matches, whatever the type.
            if (entity == null)
                return false;

            switch (type)
            {
                case MatchType.BackDate:
                    // BackDate keeps rows not rolled back ('0'), plus rolled-back rows ('1') whose
                    // source is not '2'. For example, status '1' with source '1' is kept, but
                    // status '1' with source '2' is dropped. Today keeps only '0'. Any other type
                    // string matches nothing, so the grid would be empty.
                    return entity.RollbackStatus == '0'
                           || (entity.RollbackStatus == '1' && entity.BankDealSource != '2');
                case MatchType.Today:
                    return entity.RollbackStatus == '0';
                default:
                    return false;
            }
        }

        /// <summary>
        /// 交易过滤条件
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            // Rows from a company other than the logged-in operator's are never shown.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                return false;
            }

            // An id of -1, or 0 (the field's initial value), shows no rows at all, so nothing is
            // listed until a real instrument is set.
            if (InsId == -1)
            {
                return false;
            }

            if (_insId == 0)
            {
                return false;
            }

            // Only an exact instrument match passes. With id 1001, a cache row with InsId 1001 is
            // shown and one with 1002 is not.
            if (_insId != 0 && _insId != cache.InsId)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region 处理外部指令

        /// <summary>
        /// begin event from out
        /// </summary>
        /// <param name="insNo"></param>
        public void AsynInitInsDeal(int insNo)
        {
            // The InsId setter refreshes the cache view only when the id changes. The grid refresh
            // that follows runs even for the same id, so rows are always re-evaluated.
            InsId = insNo;
            RunHandlerNow(RefreshView);
        }

        #endregion

        #region 操作Grid

        /// <summary>
        /// 刷新视图
        /// </summary>
        public void RefreshView()
        {
            // Only re-evaluates the grid's current rows. Fetching new data from the server is
            // RefreshData's job.
            gvDeal.RefreshData();
        }

        /// <summary>
        /// 重新向服务器请求数据
        /// </summary>
        public void RefreshData()
        {
            // Relies on the presenter, which is null in design mode.
            _presenter.AsyncReloadFromServer();
        }

        #endregion



        #region 客户端回溯

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Close()
        {
            // Requires OnLoad to have built the view first.
            _dealCacheView.Dispose();
        }

        /// <summary>
        /// 回溯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            // 生成确认对话框中的数据
            List<MatchRecallViewModel> viewModelList = new List<MatchRecallViewModel>();
            // 选中的数据，生成回溯序号
            List<int> rollBackNoList = new List<int>();
            int[] gridRowList = gvDeal.GetSelectedRows();
            if (gridRowList == null || gridRowList.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(),Resources.ChoseOneRecordFirst, isWarning:true);
                return;
            }

            // The first selected handle alone chooses the path. If that row is a repo deal, its
            // whole batch is collected and the other selected rows are not examined.
            MatchDealEntity curRow = gvDeal.GetRow(gridRowList[0]) as MatchDealEntity;
           
            // The repo path reads the full cache, not the grid, so batch members hidden by the
            // current filter are included too. Its rollback numbers are RealdealSerialNo, whereas
            // the other path uses DealConfirmNo.
            if (curRow!=null&&curRow.TradeInterfaceType == (int)DealType.Repo)
            {
                string strBatchInfo = "";

                int nCurInsBatchSerialNo = curRow.InsBatchSerialNo;
                strBatchInfo += string.Format("RepoLogInfo1", nCurInsBatchSerialNo);


                List<IBankDealConfirmCache> listAll = GContext.Get<IClientCacheReader>().BankDealConfirm.GetAll();
                // Batch members already rolled back ('1') or with source '2' are excluded, the
                // same rule the per-row path applies.
                List<IBankDealConfirmCache> listDeal = listAll.FindAll(p => p.InsBatchSerialNo == nCurInsBatchSerialNo && p.RollbackStatus != '1' && p.BankDealSource != '2');

                strBatchInfo += string.Format("RepoLogInfo2", listAll.Count, listDeal.Count);
                // The batch text built above, including the total and matched cache counts, is
                // written to the menu log before any dialog appears.
                GContext.Get<ILogManager>().LogMenu("Entrust_BondDealEntrust_Menu", strBatchInfo);


                // Each batch deal becomes one confirmation row. Its StockName is looked up in the
                // stock cache by report code and market.
                foreach (IBankDealConfirmCache cache in listDeal)
                {
                    viewModelList.Add(new MatchRecallViewModel()
                    {
                        DealNo = cache.RealdealSerialNo,
                        ReportCode = cache.ReportCode,
                        StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(cache.ReportCode, cache.MarketNo, false).StockName,
                        EntrustDirection = cache.EntrustDirection,
                        DealAmount = cache.DealAmount,
                        NetPrice = cache.NetPrice,
                        Yield = cache.MatureYield,
                        Balance = cache.DealBalance,
                        FundId = cache.FundId,
                        AssetId = cache.AssetId,
                        CombiId = cache.CombiId
                    });

                    // 选中的数据，生成回溯序号
                    rollBackNoList.Add(cache.RealdealSerialNo);
                }
            }
            else
            {
                // Per-row path: negative handles (grid group rows) and the filter row are skipped,
                // and so are nulls and rows that the rule above makes ineligible.
                foreach (int rowId in gridRowList)
                {
                    if (rowId < 0 || gvDeal.IsFilterRow(rowId))
                    {
                        continue;
                    }

                    MatchDealEntity row = gvDeal.GetRow(rowId) as MatchDealEntity;
                    if (row == null)
                    {
                        continue;
                    }

                    if (row.RollbackStatus == '1' || row.BankDealSource == '2')
                    {
                        continue;
                    }

                    viewModelList.Add(new MatchRecallViewModel(row));

                    // 选中的数据，生成回溯序号
                    rollBackNoList.Add(row.DealConfirmNo);
                }
            }

            // If nothing eligible was selected, the user gets a warning and no dialog or request
            // follows.
            if (rollBackNoList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RecordCannotRecall, isWarning:true);
                return;
            }

            // The using block disposes the dialog after it closes. The rollback is requested only
            // when the user answers OK.
            using (var confirmDialog = new ConfirmDialog<MatchRecallViewModel>(viewModelList, Resources.确认回溯)
                                       {
                                           Active = Resources.回溯,
                                           Unit = Resources.条,
                                           Noun = Resources.成交记录,
                                       })
            {
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;

                if (confirmDialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // The button stays disabled until ShowRollBackResult or OnError re-enables it,
                    // so a second request cannot be sent while one is pending.
                    btnRollBack.Enabled = false;
                    // 申请成交回溯
                    _presenter.AsyncRollBack(rollBackNoList);
                }
            }
        }

        /// <summary>
        /// 回溯确认对话框，数据显示的格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // Colors only the direction column. Rows that are not MatchRecallViewModel keep their
            // default color.
            if (e == null)
            {
                return;
            }

            // 操作方向
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                var row = e.RowData as MatchRecallViewModel;

                // 承销债分开列示引起的Bug,entrustDirection值为null
                if (row == null)
                {
                    return;
                }

                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(row.EntrustDirection);
            }
        }

        /// <summary>
        /// 客户端回溯返回
        /// </summary>
        /// <param name="list"></param>
        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // A late callback after the panel is disposed does nothing, not even re-enabling the
            // button.
            if (IsDisposed || Disposing)
            {
                return;
            }

            btnRollBack.Enabled = true;

            // An empty or null result still re-enables the button but shows no dialog.
            if (list == null || list.Count <= 0)
            {
                return;
            }
            // The result dialog is modal, so it is disposed only after the user closes it.
            EntrustOrInsResult<RollBackResultForm> dialog = new EntrustOrInsResult<RollBackResultForm>(list, Resources.ApplyDealRecall, false);// 显示界面
            dialog.Active = Resources.回溯;
            dialog.Noun = Resources.成交记录;
            dialog.Unit = Resources.条;
            dialog.DialogRowCellStyle += dialog_DialogRowCellStyle;
            dialog.ShowDialog(FindForm());
            dialog.Dispose();
        }

        /// <summary>
        /// 回溯确认对话框，显示的结果的显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }

            // 操作方向
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                var row = e.RowData as RollBackResultForm;

                // 承销债分开列示引起的Bug,entrustDirection值为null
                if (row == null)
                {
                    return;
                }

                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(row.EntrustDirection);
            }
        }

        /// <summary>
        /// 回溯异常返回
        /// </summary>
        /// <param name="exception"></param>
        void IBankDealView.OnError(Exception exception)
        {
            // The button and cursor are both restored before the exception is shown, so the panel
            // is usable again once the message closes.
            if (IsDisposed || Disposing)
            {
                return;
            }

            btnRollBack.Enabled = true;

            DealCursor(false);

            OMsgBoxUtility.ShowException(FindForm(),exception, true);
        }

        #endregion

        #region IBankDealView 成员

        /// <summary>
        /// 刷新视图
        /// </summary>
        void IBankDealView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }

        /// <summary>
        /// 请求数据开始
        /// </summary>
        void IBankDealView.BeginUpdate()
        {
            DealCursor(true);
        }

        /// <summary>
        /// 请求数据结束
        /// </summary>
        void IBankDealView.EndUpdate()
        {
            // When called from a worker thread, the call re-queues itself on the UI thread with
            // BeginInvoke and returns at once, so the cursor changes only on the control's own
            // thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }

            DealCursor(false);
        }

        #endregion

        #region 获取或设置是否按引入时间匹配

        /// <summary>
        /// 按引入时间匹配显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the BackDate rule (rolled-back rows from sources other than '2' stay
            // visible), unchecked shows the Today rule.
            if (chkbackdate.Checked)
            {
                _dealCacheView.DataMatchType = MatchType.BackDate;
            }
            else
            {
                _dealCacheView.DataMatchType = MatchType.Today;
            }
            // 重新刷新视图
            _dealCacheView.RefreshViewNow();

            // Focus moves to handle 0, the first row, only when the refreshed source has rows.
            if (_dealCacheView.DataSource.Count != 0)
            {
                gvDeal.FocusedRowHandle = 0;
            }
        } 
        #endregion


        #region 实现部分格式化显示功能
        
        /// <summary>
        /// 成交确认的回溯状态显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // The status text here must stay in step with gvDeal_CustomColumnDisplayText. Any
            // status other than '0' or '1' keeps the grid's own text.
            var deal = gvDeal.GetRow(e.RowHandle) as MatchDealEntity;
            if (deal == null)
            {
                return;
            }

            if (e.Column.FieldName == "StatusView")
            {
                // Lets the cell show the display text when no image is supplied.
                e.ImageIsNullShowDisplay = true;

                switch (deal.RollbackStatus)
                {
                    case '0':     // 未回溯
                        e.DisplayText = "正常";
                        break;
                    case '1': // 完成回溯
                        e.DisplayText = "已回溯";
                        break;
                }
            }
        }

        /// <summary>
        /// 成交确认的回溯状态文字记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Same status mapping as the image-cell handler, applied through the standard grid
            // display-text event.
            var deal = gvDeal.GetRow(e.RowHandle) as MatchDealEntity;
            if (deal == null)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                default:
                    break;
                case "StatusView":

                    if (deal.RollbackStatus == '0')     // 未回溯
                    {
                        e.DisplayText = "正常";
                    }
                    else if (deal.RollbackStatus == '1') // 完成回溯
                    {
                        e.DisplayText = "已回溯";
                    }
                    break;
            }
        }

        // 成交确认交易状态与其他字段颜色处理
        private void gvDeal_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var deal = gvDeal.GetRow(e.RowHandle) as MatchDealEntity;
            if (deal == null)
                return;

            // 交易状态字体颜色需要显示不通颜色
            if (e.Column.FieldName == "StatusView")
            {
                // The status column gets its own font and a color per status. Other statuses keep
                // the default color.
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;

                if (deal.RollbackStatus == '0')     // 未回溯
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (deal.RollbackStatus == '1') // 完成回溯
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }

            // 操作方向字段文字颜色显示
            if (e.Column.FieldName == "EntrustDirection")
            {
                // The direction color comes from the shared helper, so grid and dialogs color
                // directions the same way.
                int direction = deal.EntrustDirection;

                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(direction);
            }
        } 

        #endregion
    }
}
