/*
 * Shows one instruction's bank deal confirmation records in a grid and lets the user roll selected
 * records back. A cache view controller binds the grid to the client cache's BankDealConfirm data.
 * It admits a row only when the row passes the company and instruction filter and also the match
 * rule chosen by the check box. The presenter created in the constructor reloads from the server
 * and runs rollbacks asynchronously, and it reports back through the explicit IBankDealView
 * members. The controller is built in OnLoad, and the check-box handler relies on that having
 * happened.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.Print;
using O.Common.FixEnum;
using O.Common.Public;
using O.FixBizCommon;
using O.Common.GlobalContext;
using O.Common.Skin;
using O.BizCommon.FixCache;
using O.Common.FixMessage;
using O.Common.LogicService;
using O.Common.LogicServiceFIX;
using O.Common.Thread;
using O.BizControl.Bank.Properties;
using O.BizControl.BizEntrustInput;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 银行间成交
    /// </summary>
    [ToolboxItem(true)]
    public partial class BondInsDealPanel : OUserControl, IBankDealView
    {

        /// <summary>
        /// Category shown in the designer's property grid for the control's extended properties
        /// MenuIdList and GridViewName.
        /// </summary>
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";
        /// <summary>
        /// Created only outside design mode, so it stays null in the designer, and RefreshData must
        /// not run there.
        /// </summary>
        private IBankDealPresenter _presenter;
        /// <summary>
        /// Built by GetCacheView and disposed there on a rebuild and also in Close; it stays null
        /// until OnLoad runs outside design mode.
        /// </summary>
        private OCacheViewController<BondDealEntity, IBankDealConfirmCache> _dealCacheView;

        /// <summary>
        /// Instruction whose deals are shown; 0 and -1 make DealCacheFilter reject every row, so a
        /// new panel starts empty.
        /// </summary>
        private int _insId = 0;

        /// <summary>
        /// 菜单编号
        /// </summary>
        private string _menuIdList = string.Empty;

        /// <summary>
        /// 构造
        /// </summary>
        public BondInsDealPanel()
        {
            InitializeComponent();

            // At design time no presenter is made, because it would reach into the running
            // application's services.
            if (!FormHelper.IsDesignMode())
            {
                this._presenter = new BankDealPresenter(this);
            }
        }

        #region
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer the load stops here, so no cache view is built and no global context
            // is read.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            //初始化视图加载器
            this.GetCacheView();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Each time the panel becomes visible the grid's data is re-applied, so rows that
            // changed while it was hidden are shown.
            if (base.Visible)
            {
                //界面显示时执行界面刷新任务
                base.RunHandlerNow(this.RefreshView);
            }
        }
        #endregion

        #region 控件扩展属性
        /// <summary>
        /// 获取或设置指令编号
        /// </summary>
        [Browsable(false)]
        public int InsId
        {
            get { return _insId; }
            set
            {
                if (FormHelper.IsDesignMode())
                {
                    return;
                }

                // The cache view is only re-filtered when the number actually changes, so setting
                // the same instruction again costs nothing. Before OnLoad has created
                // _dealCacheView only the number is stored, and the view filters by it when built.
                if (this._insId != value)
                {
                    this._insId = value;
                    if (_dealCacheView != null)
                    {
                        _dealCacheView.RefreshFromCache();
                    }
                }
            }
        }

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
        /// 获取或设置GridView唯一名称
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            // Forwards to the grid view; the designer sets it to BondDealGridView.
            get { return this.gvDeal.GridViewName; }
            set
            {
                if (this.gvDeal.GridViewName != value)
                {
                    this.gvDeal.GridViewName = value;
                }
            }
        }


        /// <summary>
        /// 鼠标光标样式
        /// </summary>
        private void DealCursor(bool loading)
        {
            // Set to the wait cursor by BeginUpdate and back to default by EndUpdate and OnError.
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
        /// 初始化视图加载器
        /// </summary>
        private void GetCacheView()
        {
            // Disposes any earlier controller first, so repeated calls leave only one controller
            // bound to gcDeal.
            if (_dealCacheView != null)
            {
                _dealCacheView.Dispose();
                _dealCacheView = null;
            }

            //options
            this.gvDeal.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // One predicate per match type, keyed by the same strings later assigned to
            // DataMatchType. Each predicate first applies DealCacheFilter to the row's cache item,
            // then the status rule in matchFunc.
            var filterStatus = new Dictionary<string, Predicate<BondDealEntity>>
            {
                {EnumBizDataMatchType.Backdate, param => DealCacheFilter(param.CacheItem) && this.matchFunc(EnumBizDataMatchType.Backdate, param) },
                { EnumBizDataMatchType.Subsist , param => DealCacheFilter(param.CacheItem) && this.matchFunc(EnumBizDataMatchType.Subsist, param)}
            };
            // SortData is passed as the row comparer, together with the grid and the client
            // cache's deal confirmation source.
            _dealCacheView = new OCacheViewController<BondDealEntity, IBankDealConfirmCache>(this.gcDeal, GContext.Get<IClientCacheReader>().BankDealConfirm, //成交缓存
               filterStatus,//定制信息过滤相关
               SortData, 1000, false);
            // The starting rule follows the check box's current state; later changes go through
            // chkbackdate_CheckedChanged.
            _dealCacheView.DataMatchType = chkbackdate.Checked ? EnumBizDataMatchType.Backdate : EnumBizDataMatchType.Subsist;
            _dealCacheView.CacheViewLoad();
        }

        /// <summary>
        /// Status rule per match type. Under Backdate, status '0' passes, and status '1' passes
        /// unless the source is '2'. Under Subsist, only '0' passes. For example, status '1' with
        /// source '1' shows only under Backdate. Any other status, a null entity or an unknown type
        /// yields false.
        /// </summary>
        private bool matchFunc(string type, BondDealEntity entity)
        {
            if (entity == null) return false;
            switch (type)
            {
                case EnumBizDataMatchType.Backdate:
                    return (entity.RollbackStatus == '0') || (entity.RollbackStatus == '1' && entity.BankDealSource != '2');//当回溯状态为生效，或者（已回溯并且公告来源不为系统）
                case EnumBizDataMatchType.Subsist:
                    return entity.RollbackStatus == '0';//生效
                default:
                    return false;
            }
        }

        /// <summary>
        /// 缓存数据过滤方法
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            // Rows belonging to another company than the logged-in operator's are never shown,
            // whatever the instruction.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                return false;
            }

            // -1 hides all rows, the same as 0.
            if (this.InsId == -1)
            {
                return false;
            }

            // With InsId 25, a cache row whose InsId is 25 passes and one with 26 is rejected;
            // while InsId is 0 nothing passes.
            if (this._insId == 0)
            {
                //加载0成交信息时不加载数据
                return false;
            }
            else if (this._insId != 0 && this._insId != cache.InsId)
            {
                //加载其他成交信息时不加载数据
                return false;
            }

            return true;
        }
        #endregion

        #region 异步加载债券
        /// <summary>
        /// 初始化指令成交
        /// </summary>
        /// <param name="insNo"></param>
        public void AsynInitInsDeal(int insNo)
        {
            // Going through the property re-filters the cached rows only if the number changed;
            // the grid refresh below runs either way.
            this.InsId = insNo;

            this.RunHandlerNow(this.RefreshView);
        }
        #endregion

        #region 刷新传入视图 OnRefreshView
        /// <summary>
        /// 刷新视图
        /// </summary>
        public void RefreshView()
        {
            // Only re-reads the grid's bound data; fetching new data from the server is
            // RefreshData's job through the presenter.
            this.gvDeal.RefreshData();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Depends on _presenter, which is null in design mode.
            _presenter.AsyncReloadFromServer();
        }


        #region IDispose 成员

        public void Close()
        {
            if (_dealCacheView != null)
            {
                _dealCacheView.Dispose();
            }
        }

        #endregion

        #endregion

       
        #region 回溯对话框
        /// <summary>
        /// 回溯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            List<BondRecallViewModel> list = new List<BondRecallViewModel>();

            // The selection may include handles that are not data rows, so each one is checked
            // before use.
            var rows = this.gvDeal.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.ChoseOneRecordFirst);
                return;
            }
            var dealConfirmno= new List<int>();
            foreach (var itemRow in rows)
            {
                // Negative handles are DevExpress group or special rows and carry no entity.
                if (itemRow < 0) continue;
                if (this.gvDeal.IsFilterRow(itemRow)) continue;

                var entity = this.gvDeal.GetRow(itemRow) as BondDealEntity;
                if (entity == null) continue;
                // Records already rolled back (status '1') and records whose source is '2' are
                // silently left out. A selection made only of such rows ends at the tip below.
                if (entity.RollbackStatus == '1' || entity.BankDealSource=='2') continue;
                var brm = new BondRecallViewModel(entity);
                list.Add(brm);
                // The view-model list and the confirmation numbers are filled together, so the
                // dialog shows exactly the records that will be sent.
                dealConfirmno.Add(entity.DealConfirmNo);

            }

            if (dealConfirmno.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.RecordCannotRecall);
                return;
            }

            // Only OK sends the rollback; cancelling the dialog changes nothing.
            using (var confirmDialog = new ConfirmDialog<BondRecallViewModel>(list, Resources.确认回溯))
            {
                confirmDialog.Active = Resources.回溯;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.成交记录;
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (confirmDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    // The button stays disabled until ShowRollBackResult or OnError re-enables it,
                    // so a second rollback cannot start while one is pending.
                    this.btnRollBack.Enabled = false;

                    this._presenter.AsyncRollBack(dealConfirmno);
                }
            }
        } 

        /// <summary>
        /// RowStyle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // Colours the direction column of the confirmation dialog the same way the main grid
            // does.
            if (e == null) return;
            if (e.EventArgs.Column.FieldName == "EntrustDirectionString")
            {
                var data = e.RowData as BondRecallViewModel;
                if (data == null) return;

                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(data.EntrustDirection);//委托方向颜色
            }
        }

        /// <summary>
        /// 结果回溯
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            // Same colouring for rows of the result dialog, which hold RollBackResultForm items.
            if (e == null) return;
            if (e.EventArgs.Column.FieldName == "EntrustDirectionString")
            {
                var data = e.RowData as RollBackResultForm;
                if (data == null) return;

                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(data.EntrustDirection);//委托方向颜色
            }
        }
        #endregion

        /// <summary>
        /// 图片显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            var entity = this.gvDeal.GetRow(e.RowHandle) as BondDealEntity;
            if (entity == null) return;

            // Statuses '0' and '1' get their resource labels; any other status keeps the grid's
            // default text.
            if (e.Column.FieldName == "RollbackStatus")
            {
                e.ImageIsNullShowDisplay = true;
                switch (entity.RollbackStatus)
                {
                    case '0':
                        e.DisplayText = Resources.生效;
                        break;
                    case '1':
                        e.DisplayText = Resources.回溯;
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Gives the RollbackStatus column the same labels for plain text display; other
            // columns are left unchanged.
            var entity = this.gvDeal.GetRow(e.RowHandle) as BondDealEntity;
            if (entity == null) return;

            switch (e.Column.FieldName)
            {
                case "RollbackStatus":
                    if (entity.RollbackStatus == '0')
                    {
                        e.DisplayText = Resources.生效;
                    }
                    else if (entity.RollbackStatus == '1')
                    {
                        e.DisplayText = Resources.回溯;
                    }
                    break;
            }


        }
        /// <summary>
        /// 显示前景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var entity = this.gvDeal.GetRow(e.RowHandle) as BondDealEntity;
            if (entity == null) return;
            // The status column uses a fixed font and gets the completed colour for '0' or the
            // stopped/refused colour for '1'. Other statuses keep the default colour.
            if (e.Column.FieldName == "RollbackStatus")
            {
                
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;

                if (entity.RollbackStatus =='0')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (entity.RollbackStatus == '1')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }
            if (e.Column.FieldName == "EntrustDirectionString")
            {
                var entrustDirection = entity.EntrustDirection;
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(entrustDirection);//委托方向颜色
            }
        }


        /// <summary>
        ///  是否回溯选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the rule needs _dealCacheView to exist, which holds only after OnLoad has
            // run outside design mode.
            if (this.chkbackdate.Checked)
            {
                this._dealCacheView.DataMatchType = EnumBizDataMatchType.Backdate;
            }
            else
            {
                this._dealCacheView.DataMatchType = EnumBizDataMatchType.Subsist;
            }

            // Re-applies the filters at once so the rows of the other rule appear without waiting.
            this._dealCacheView.RefreshViewNow();

            // The first row is focused only when the filtered view has rows, since focusing handle
            // 0 on an empty view has no target.
            if (this._dealCacheView.DataSource.Count != 0)
            {
                this.gvDeal.FocusedRowHandle = 0;
            }
        }



        #region 异步业务实现
        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // The result can arrive after the panel has been closed, so a disposed control is left
            // untouched.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Re-enabled before the empty check, so an empty or null result still frees the button
            // without showing a dialog.
            this.btnRollBack.Enabled = true;
            if (list == null || list.Count <= 0)
            {
                return;
            }

            using (var dialog = new EntrustOrInsResult<RollBackResultForm>(list, Resources.ApplyDealRecall))
            {
                dialog.Active = Resources.回溯;
                dialog.Noun = Resources.成交记录;
                dialog.Unit = Resources.条;
                dialog.DialogRowCellStyle += dialog_DialogRowCellStyle;
                dialog.ShowDialog(this.FindForm());
            }
        }

        void IBankDealView.OnError(Exception exception)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Restores both the rollback button and the cursor, since the failed call may have
            // left either in its busy state.
            this.btnRollBack.Enabled = true;
            this.DealCursor(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        void IBankDealView.RefreshViewNow()
        {
            // Lets the presenter request a grid refresh through the same handler used when the
            // panel becomes visible.
            this.RunHandlerNow(this.RefreshView);
        }

        void IBankDealView.BeginUpdate()
        {
            // Unlike EndUpdate this does not marshal to the UI thread, so it must be called from
            // that thread.
            DealCursor(true);
        }

        void IBankDealView.EndUpdate()
        {
            // When called from a worker thread, the call is posted back to the UI thread and this
            // invocation returns at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }

            DealCursor(false);
        }

        #endregion

        /// <summary>
        /// The record with the larger DealConfirmNo is Bigger. For example, 105 against 103 gives
        /// Bigger, and 103 against 105 gives Smaller. Equal numbers give Smaller.
        /// </summary>
        private static SortResult SortData(BondDealEntity data1, BondDealEntity data2)//属性加载比较器
        {

            return data1.DealConfirmNo > data2.DealConfirmNo ? SortResult.Bigger : SortResult.Smaller;
        }
    }
}
