/*
 * Shows the out-right repo deals of one InsId from the client-side bank deal confirm cache and
 * lets the user roll back selected deals. OnLoad builds an OCacheViewController over gcDeal with
 * two named matchers, and the checkbox picks which one is active. Each matcher combines
 * DealCacheFilter (company and InsId) with matchFunc (rollback status rules). Focusing a deal row
 * passes its DealConfirmNo to the embedded pledge panel. Rollback requests and server reloads go
 * through the IBankDealPresenter, which reports back through the IBankDealView members; these
 * re-enable the button and reset the cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.Bank.Properties;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.Thread;
using O.FixBizCommon;

namespace O.BizControl.Bank
{
	[ToolboxItem(true)]
    public partial class OutRightRepoInsDealPanel : OUserControl, IBankDealView
    {
        #region 常量
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性"; 
        #endregion
        #region 变量
        /// <summary>
        /// Created only outside design mode, so every member that calls the presenter assumes the
        /// panel is running in the application.
        /// </summary>
        private IBankDealPresenter _presenter;
        /// <summary>
        /// Last DealConfirmNo sent to the pledge panel; -1 means no deal row is focused.
        /// </summary>
        private int localFocusedConfirmNo;
        /// <summary>
        /// Built in GetCacheView during OnLoad, so it stays null until the panel has loaded.
        /// </summary>
        private OCacheViewController<OutRightRepoDealEntity, IBankDealConfirmCache> localDealCacheView;
        /// <summary>
        /// Zero is treated as "no combination" and makes DealCacheFilter reject every cache item,
        /// so the grid stays empty until InsId is set.
        /// </summary>
        private int _insId;
        private string _menuIdList = string.Empty; 
        #endregion

        #region 构造及初始化
        public OutRightRepoInsDealPanel()
        { 
            // The presenter is created before InitializeComponent, so it already exists when the
            // designer code wires the control events.
            if (!FormHelper.IsDesignMode())
            {
                _presenter = new BankDealPresenter(this);
            }

            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode()) return;

            // The cache view needs gcDeal and chkbackdate, which only exist after
            // InitializeComponent, so it is built here rather than in the constructor.
            GetCacheView();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (FormHelper.IsDesignMode()) return;

            if (Visible)
            {
                // Each time the panel becomes visible, the grid view re-reads its current data
                // source.
                RunHandlerNow(RefreshView);
            }
        }
        #endregion

        #region 公开属性
        /// <summary>
        /// 当前组合
        /// </summary>
        [Browsable(false)]
        public int InsId
        {
            get { return _insId; }
            set
            {
                if (_insId != value)
                {
                    _insId = value;
                    // localDealCacheView exists only after OnLoad; before load the value is kept and
                    // applied when the view loads. Setting the same value does not reload.
                    if (localDealCacheView != null)
                        localDealCacheView.RefreshFromCache();
                }
            }
        }
        /// <summary>
        /// 获取或设置加载数据过滤 菜单编号
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("获取或设置加载数据过滤 菜单编号")]
        [Browsable(true)]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set
            {
                _menuIdList = value;
            }
        }
        /// <summary>
        /// GridView名称
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            get
            {
                return gvDeal.GridViewName;
            }
            set
            {
                if (gvDeal.GridViewName != value)
                    gvDeal.GridViewName = value;
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Switches between the wait cursor and the default cursor; BeginUpdate sets the wait
        /// cursor and EndUpdate or OnError restores the default one.
        /// </summary>
        private void DealCursor(bool loading)
        {
            if (loading)
            {
                Cursor = Cursors.WaitCursor;
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 缓存
        /// </summary>
        private void GetCacheView()
        {
            // Disposes any earlier controller first, so calling this again leaves only one
            // controller bound to gcDeal.
            if (localDealCacheView != null)
            {
                localDealCacheView.Dispose();
                localDealCacheView = null;
            }
            Dictionary<string, Predicate<OutRightRepoDealEntity>> matchers = new Dictionary<string, Predicate<OutRightRepoDealEntity>>();
            // The dictionary key is passed into matchFunc, so each matcher applies the rule of its
            // own match type after the company and InsId check.
            matchers.Add(CacheMatchType.ItemAppend, param => { return (DealCacheFilter(param.CacheItem) && matchFunc(CacheMatchType.ItemAppend, param)); });
            matchers.Add(CacheMatchType.BackDateAppend, param => { return (DealCacheFilter(param.CacheItem) && matchFunc(CacheMatchType.BackDateAppend, param)); });
            localDealCacheView = new OCacheViewController<OutRightRepoDealEntity, IBankDealConfirmCache>(gcDeal, GContext.Get<IClientCacheReader>().BankDealConfirm, matchers,
              delegate(OutRightRepoDealEntity data1, OutRightRepoDealEntity data2)
              {
                  // Equal DealConfirmNo values fall through to Desc; only a strictly larger data1
                  // returns Asc.
                  if (data1.DealConfirmNo > data2.DealConfirmNo)
                      return SortResult.Asc;
                  return SortResult.Desc;
              }, 1000, false);
            // Sets the initial mode from the checkbox: checked selects ItemAppend, unchecked
            // selects BackDateAppend, the same mapping as chkbackdate_CheckedChanged.
            localDealCacheView.DataMatchType = chkbackdate.Checked ? CacheMatchType.ItemAppend : CacheMatchType.BackDateAppend;
            localDealCacheView.CacheViewLoad();
        }
        /// <summary>
        /// 专用于缓存过滤
        /// </summary>
        /// <param name="type"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private bool matchFunc(string type, OutRightRepoDealEntity entity)
        {
            // A null entity never matches in either mode.
            if (entity == null) return false;
            switch (type)
            {
                case CacheMatchType.ItemAppend:
                    // Example: an entity with RollbackStatus '1' and BankDealSource '3' passes
                    // here, but the same entity with BankDealSource '2' does not.
                    return ((entity.RollbackStatus == '0') || (entity.RollbackStatus == '1' && entity.BankDealSource != '2'));
                case CacheMatchType.BackDateAppend:
                    // With the checkbox cleared, only status '0' deals are kept, so every status
                    // '1' deal is hidden.
                    return (entity.RollbackStatus == '0');
                default:
                    return false;
            }
        }
        /// <summary>
        /// 缓存查询过滤条件
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        private bool DealCacheFilter(IBankDealConfirmCache cache)
        { 
            // Items from another company than the logged-in operator's are rejected first.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
                return false;

            // With no InsId set, every item is rejected.
            if (_insId == 0 )
                return false;

            // At this point _insId is non-zero, so the item is kept only when its InsId equals the
            // current one.
            if (_insId != 0 && _insId != cache.InsId )
                return false;

            return true;
        }
        #endregion
        #region 公开方法
        /// <summary>
        /// 初始化提供外部使用
        /// </summary>
        /// <param name="insNo"></param>
        public void AsynInitInsDeal(int insNo)
        {
            // Setting InsId refreshes the cache view only when the value changes and the view
            // already exists; the grid is then refreshed on the handler path.
            InsId = insNo;
            RunHandlerNow(RefreshView);
        }
        public void RefreshView()
        {
            gvDeal.RefreshData();
        }
        /// <summary>
        /// Asks the presenter to reload deals from the server, then refreshes the pledge panel
        /// independently.
        /// </summary>
        public void RefreshData()
        {
            _presenter.AsyncReloadFromServer();
            outRightRepoTradePledgePanel.RefreshData();
        }
        
        public void Close()
        {
            // Uses the controller created in OnLoad, so this relies on the panel having loaded.
            localDealCacheView.Dispose();
        } 
        #endregion

        #region 成员 IBankDealView

        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // The presenter may report after the panel is gone; controls are not touched then.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Re-enables the button that btnRollBack_Click disabled before calling AsyncRollBack,
            // even when the result list is empty.
            btnRollBack.Enabled = true;
            if (list == null || list.Count <= 0) return;

            using (EntrustOrInsResult<RollBackResultForm> entrustOrInsResult = new EntrustOrInsResult<RollBackResultForm>(list, Properties.Resources.ApplyDealRecall, false))
            {
                entrustOrInsResult.Active = Properties.Resources.回溯;
                entrustOrInsResult.Noun = Properties.Resources.成交记录;
                entrustOrInsResult.Unit = Properties.Resources.条;
                entrustOrInsResult.ShowDialog(FindForm());
            }
        }

        void IBankDealView.OnError(Exception exception)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // An error also ends any pending rollback and update, so the button and the cursor are
            // both reset before the message is shown.
            btnRollBack.Enabled = true;
            DealCursor(false);

            OMsgBoxUtility.ShowException(FindForm(), exception, true);
        }

        void IBankDealView.RefreshViewNow()
        {
            RunHandlerNow(RefreshView);
        }

        void IBankDealView.BeginUpdate()
        {
            DealCursor(true);
        }

        void IBankDealView.EndUpdate()
        {
            // EndUpdate can be called from a non-UI thread; it re-posts itself to the UI thread so
            // the Cursor is only set there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action((this as IBankDealView).EndUpdate));
                return;
            }
            DealCursor(false);
        }
        #endregion
       #region gridcontrol事件
        /// <summary>
        /// 成交记录行变化 更新成交抵押券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OutRightRepoDealEntity entity = this.gvDeal.GetFocusedRow() as OutRightRepoDealEntity;
            // With no focused deal, the pledge panel is given -1 so that it shows no deal's
            // pledges.
            if (entity == null)
            {
                if (localFocusedConfirmNo != -1)
                {
                    localFocusedConfirmNo = -1;
                }
                outRightRepoTradePledgePanel.ConfirmNo = -1;
                return;
            }
            if (localFocusedConfirmNo != entity.DealConfirmNo)
            {
                localFocusedConfirmNo = entity.DealConfirmNo;
            }

            outRightRepoTradePledgePanel.ConfirmNo = localFocusedConfirmNo;
        }
        /// <summary>
        /// 回溯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            List<OutRightRepoRecallViewModel> list = new List<OutRightRepoRecallViewModel>();
            // Selected rows are read as row handles, which may include group rows or the filter
            // row; these are skipped below.
            int[] rowsIndex = this.gvDeal.GetSelectedRows();

            if (rowsIndex == null || rowsIndex.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.ChoseOneRecordFirst, true);
                return;
            }

            List<int> selectedNos = new List<int>();
            foreach (int index in rowsIndex)
            {
                // Negative handles (such as group rows) and the auto-filter row have no deal
                // entity and are skipped.
                if (index < 0 || this.gvDeal.IsFilterRow(index))
                {
                    continue;
                }

                OutRightRepoDealEntity entity = (this.gvDeal.GetRow(index) as OutRightRepoDealEntity);
                // Only deals whose RollbackStatus is not '1' and whose BankDealSource is not '2'
                // can be rolled back; example: of three selected deals, one with status '1' leaves
                // two in both lists.
                if (entity != null
                    && entity.RollbackStatus != '1'
                    && entity.BankDealSource != '2'
                    )
                {
                    list.Add(new OutRightRepoRecallViewModel(entity));
                    selectedNos.Add(entity.DealConfirmNo);
                }
            }

            // Rows were selected but none qualified, so a different tip is shown than for an empty
            // selection.
            if (selectedNos.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RecordCannotRecall, true);
                return;
            }

            using (ConfirmDialog<OutRightRepoRecallViewModel> dialog = new ConfirmDialog<OutRightRepoRecallViewModel>(list, Properties.Resources.确认回溯))
            {
                dialog.Active = Properties.Resources.回溯;
                dialog.Unit = Properties.Resources.条;
                dialog.Noun = Properties.Resources.成交记录;
                dialog.DialogRowCellStyle += dialog_DialogRowCellStyle;
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // The button stays disabled until ShowRollBackResult or OnError re-enables it,
                    // which blocks a second request while one is pending.
                    this.btnRollBack.Enabled = false;
                    _presenter.AsyncRollBack(selectedNos);
                }
            }
        }

        void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
            {
                return;
            }
            // Only the EntrustDirection column of the confirm dialog gets the colour for its
            // direction.
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                OutRightRepoRecallViewModel model = e.RowData as OutRightRepoRecallViewModel;
                if (model == null)
                {
                    return;
                }
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(model.EntrustDirection);
            }          
        }
        private void gvDeal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows that are not deal entities keep the grid's own text.
            OutRightRepoDealEntity entity = gvDeal.GetRow(e.RowHandle) as OutRightRepoDealEntity;
            if (entity == null)
                return;

            switch (e.Column.FieldName)
            {
                case "RollbackStatus":
                    // Status '0' and '1' are mapped to resource texts; any other value keeps its
                    // default display text.
                    if (entity.RollbackStatus == '0')
                    {
                        e.DisplayText = Resources.RollbackStatus0;
                    }
                    else if (entity.RollbackStatus == '1')
                    {
                        e.DisplayText = Resources.RollbackStatus1;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion  

        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            OutRightRepoDealEntity entity = gvDeal.GetRow(e.RowHandle) as OutRightRepoDealEntity;
            if (entity == null) return;
            if (e.Column.FieldName == "RollbackStatus")
            {
                // The RollbackStatus column gets its own font plus a colour per status, with '0'
                // shown in the completed colour and '1' in the disabled or rejected colour.
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                if (entity.RollbackStatus == '0')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (entity.RollbackStatus == '1')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }

            if (e.Column.FieldName == "EntrustDirection")
            {
                int dir = entity.EntrustDirection;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(dir);
            }
        }

        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbackdate.Checked)
            {
                // Checked uses the wider ItemAppend rule, which also lists rolled-back deals whose
                // source is not '2'.
                localDealCacheView.DataMatchType = CacheMatchType.ItemAppend;
            }
            else
            {
                localDealCacheView.DataMatchType = CacheMatchType.BackDateAppend;
            }
            localDealCacheView.RefreshViewNow();
            // After the refresh, the first row is focused only when the filtered data has rows,
            // and this in turn updates the pledge panel through FocusedRowChanged.
            if (localDealCacheView.DataSource.Count != 0)
            {
                gvDeal.FocusedRowHandle = 0;
            }
        }
    }
}
