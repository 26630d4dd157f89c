/*
 * Shows rate exchange deal records from the client bank deal confirmation cache in a grid and lets
 * the user request rollback of selected records. OnLoad calls GetCacheView, which builds a cache
 * view controller over gcDeal with two named matchers; the check box picks which matcher is
 * active, and each matcher also filters by the operator's company and the current InsId. Changing
 * InsId re-filters the existing controller, while RefreshView only redraws the grid. The rollback
 * button opens a confirm dialog and hands the chosen deal numbers to the presenter, then stays
 * disabled until ShowRollBackResult or OnError runs. BeginUpdate and EndUpdate switch the wait
 * cursor around presenter work, and EndUpdate moves itself onto the UI thread when needed.
 */
using O.BizCommon.Cache;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.Bank.Properties;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.FixBizCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 利率兑换成交明细Pannel
    /// </summary>
    [ToolboxItem(true)]
    public class RateExchangeInsDealPannel : OUserControl, IBankDealView
    {
        /// <summary>
        /// Category shared by the designer-visible properties MenuIdList and GridViewName, so both
        /// appear in one group in the property grid.
        /// </summary>
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";//控件类别

        /// <summary>
        /// Presenter
        /// </summary>
        private IBankDealPresenter _presenter;

        /// <summary>
        /// 缓存数据表格控制器
        /// </summary>
        private OCacheViewController<RateExchangeDealEntity, IBankDealConfirmCache> _dealCacheView;

        /// <summary>
        /// 产品编号
        /// </summary>
        private int _insId;

        /// <summary>
        /// 菜单编号集合
        /// </summary>
        private string _menuIdList;

        private IContainer components;
        /// <summary>
        /// The cache view controller binds to this grid control, and gvDeal is its only view, so
        /// every formatting handler below works on rows of RateExchangeDealEntity.
        /// </summary>
        private OGridControl gcDeal;
        private OGridView gvDeal;
        private OPanel pnlBtn;
        private OPanel pnlSelect;
        private OFlatButtonH28 btnRollBack;
        private OPanel pnlState;
        private OSeparateLabel oSeparateLabel;
        private OSeparateLabel oSeparateLabel1;
        private OCheckBox chkbackdate;

        public RateExchangeInsDealPannel()
        {
            // Starts as an empty string rather than null, so the getter returns a non-null value
            // until someone assigns one.
            _menuIdList = string.Empty;
            InitializeComponent();
            //非设计状态
            if (!FormHelper.IsDesignMode())
            {
                // The presenter exists only at run time; in the designer _presenter stays null.
                _presenter = new BankDealPresenter(this);
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base call runs first so Load subscribers see normal behaviour; the controller is
            // built only at run time, so before this point _dealCacheView is null.
            base.OnLoad(e);
            //非设计状态
            if (FormHelper.IsDesignMode())
                return;
            //初始化数据加载
            this.GetCacheView();
        }
        /// <summary>
        /// 可见状态变化事件
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            //非设计状态
            if (FormHelper.IsDesignMode())
                return;
            if (Visible)
            {
                // Each time the control becomes visible the grid re-reads its data, so cache
                // changes made while it was hidden are drawn.
                this.RunHandlerNow(this.RefreshView);
            }
        }
        /// <summary>
        /// 产品编号
        /// </summary>
        [Browsable(false)]
        public int InsId
        {
            get { return _insId; }
            set
            {
                // Ignored in the designer so a serialized value cannot change the product filter.
                if (FormHelper.IsDesignMode())
                    return;
                // Assigning the same value does nothing, so repeated calls with one product cost
                // no re-filter.
                if (_insId != value)
                {
                    _insId = value;
                    // Before OnLoad the controller does not exist yet; the value is still stored,
                    // and the matchers read _insId when they run, so it takes effect once
                    // GetCacheView builds the controller.
                    if (_dealCacheView != null)
                        _dealCacheView.RefreshFromCache();
                }
            }
        }
        /// <summary>
        /// 获取或设置过滤菜编号集合
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Browsable(true)]
        [Description("获取或设置加载数据过滤 菜单编号")]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set { _menuIdList = value; }
        }

        /// <summary>
        /// Forwards to gvDeal; InitializeComponent gives it the default "Bank_RateExchangeInsDeal".
        /// </summary>
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        public string GridViewName
        {
            get
            {
                return this.gvDeal.GridViewName;
            }
            set
            {
                // Assigns only on a real change, so setting the same name leaves the view
                // untouched.
                if (this.gvDeal.GridViewName != value)
                    this.gvDeal.GridViewName = value;
            }
        }

        /// <summary>
        /// 处理加载中的鼠标状态
        /// </summary>
        private void DealCursor(bool loading)
        {
            // True shows the wait cursor and stops; any false call restores the default cursor.
            if (loading)
            {
                this.Cursor = Cursors.WaitCursor;
                return;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 从缓存获取数据
        /// </summary>
        private void GetCacheView()
        {
            //释放之前对象
            if (_dealCacheView != null)
            {
                // A repeated call replaces the earlier controller instead of leaving two
                // controllers attached to gcDeal.
                _dealCacheView.Dispose();
                _dealCacheView = null;
            }
            // The filter panel is hidden, so the only filtering the user sees comes from the
            // matchers and the check box.
            gvDeal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            //静态数据控制器
            Dictionary<string, Predicate<RateExchangeDealEntity>> matchers = new Dictionary<string, Predicate<RateExchangeDealEntity>>();
            // Each key pairs the company and product filter with a status rule; for example, a
            // record with status '1' and source '3' passes the back-date matcher but fails the
            // latest-date one.
            matchers.Add(FixConstant.DATAMATCH_BACKDATE, p => this.DealCacheFilter(p.CacheItem)
                                                              && this.matchFunc(FixConstant.DATAMATCH_BACKDATE, p));
            matchers.Add(FixConstant.DATAMATCH_LATESTDATE, p => this.DealCacheFilter(p.CacheItem)
                                                              && this.matchFunc(FixConstant.DATAMATCH_LATESTDATE, p));
            // The comparer returns Big only when the first DealNo is larger, so equal deal numbers
            // are reported as Small.
            _dealCacheView = new OCacheViewController<RateExchangeDealEntity, IBankDealConfirmCache>(gcDeal,
                GContext.Get<IClientCacheReader>().BankDealConfirm,
                matchers,
                (data1, data2) => data1.DealNo > data2.DealNo ? SortResult.Big : SortResult.Small,
                1000);

            // The first match type follows the check box's state at load time, so the grid agrees
            // with the box before the user touches it.
            _dealCacheView.DataMatchType = chkbackdate.Checked
                                               ? FixConstant.DATAMATCH_BACKDATE
                                               : FixConstant.DATAMATCH_LATESTDATE;
            // The handler is attached before CacheViewLoad, so the refresh raised by the first
            // load already redraws the grid.
            _dealCacheView.CacheViewRefreshed += _dealCacheView_CacheViewRefreshed;
            //初始化数据
            _dealCacheView.CacheViewLoad();
        }

        /// <summary>
        /// 缓存刷新完成，事件处理程序
        /// </summary>
        private void _dealCacheView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            // Redraws the grid after the controller finishes a refresh, so display text and styles
            // are computed again for the new rows.
            gvDeal.RefreshData();
        }

        private bool matchFunc(string type, RateExchangeDealEntity entity)
        {
            // A null entity never matches under either match type.
            if (entity == null) return false;
            switch (type)
            {
                case FixConstant.DATAMATCH_BACKDATE://回溯
                   // The back-date view keeps status '0' rows and status '1' rows whose source is
                   // not '2'; for example, status '1' with source '2' is hidden.
                   return (entity.RollbackStatus == '0' || (entity.RollbackStatus == '1' && entity.BankDealSource != '2'));

                case FixConstant.DATAMATCH_LATESTDATE: //最新
                    // The latest-date view keeps status '0' only; any unknown type string falls
                    // through to false.
                    return entity.RollbackStatus == '0';
                default:
                    return false;
            }
        }

        /// <summary>
        /// 成交明细筛选
        /// </summary>
        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            //判定该缓存是否属于当前的对象
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                // Records of another company are dropped before the product is checked.
                return false;
            }
            // An InsId of -1, like 0 below, hides every record.
            if (this.InsId == -1)
            {
                return false;
            }
            //如果产品编号是0，不显示该组织（机构）下所有的成交明细
            if (_insId == 0)
            {
                return false;
            }
            // Only a nonzero InsId equal to the cache record's InsId reaches true; for example,
            // InsId 5 shows records with InsId 5 and no others.
            if (_insId != 0 && _insId != cache.InsId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 外部传入产品编号，返回机构的成交明细
        /// </summary>
        public void AsynInitInsDeal(int insNo)
        {
            // Assigning InsId re-filters from the cache only if the value changed; the grid is
            // redrawn in either case.
            this.InsId = insNo;
            this.RunHandlerNow(this.RefreshView);
        }

        /// <summary>
        /// 处理不需要访问服务的视图刷新
        /// </summary>
        public void RefreshView()
        {
            gvDeal.RefreshData();
        }

        /// <summary>
        /// 处理需要访问服务的视图刷新
        /// </summary>
        public void RefreshData()
        {
            // Goes through the presenter for a reload from the service, so it needs the run-time
            // presenter created in the constructor.
            _presenter.AsyncReloadFromServer();
        }

        /// <summary>
        /// 程序退出
        /// </summary>
        public void Close()
        {
            // Releases the controller but keeps the reference; Dispose(bool) below frees only the
            // components container.
            if (this._dealCacheView != null)
                this._dealCacheView.Dispose();
        }

        /// <summary>
        /// 申请利率成交记录回溯
        /// </summary>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            List<IrsDealInsRecallViewModel> list = new List<IrsDealInsRecallViewModel>();
            // Selection may include group rows or the filter row, which the loop below skips.
            var rowHandleArray = gvDeal.GetSelectedRows();
            if (rowHandleArray == null || rowHandleArray.Length == 0)
            {
                // With nothing selected the user gets a tip and no dialog opens.
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneRecordFirst);
                return;
            }
            var idList = new List<int>();
            foreach (var rowHandle in rowHandleArray)
            {
                // Negative row handles are not data rows in a DevExpress view, so they carry no
                // deal.
                if (rowHandle < 0) continue;
                if (gvDeal.IsFilterRow(rowHandle)) continue;
                var row = gvDeal.GetRow(rowHandle) as RateExchangeDealEntity;
                // Rows with status '1' or source '2' are never offered; for example, a status '0'
                // row with source '2' is also skipped.
                if (row != null && row.RollbackStatus != '1' && row.BankDealSource != '2')
                {
                    // The dialog receives view models for display, while the presenter later
                    // receives only the matching DealNo values in idList.
                    list.Add(new IrsDealInsRecallViewModel(row));
                    idList.Add(row.DealNo);
                }
            }
            //如果没有可回溯的重复记录提示并返回
            if (idList.Count <= 0)
            {
                // Shown when the selection had rows but none were eligible.
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RecordCannotRecall);
                return;
            }

            // The using block disposes the dialog whether the user confirms or cancels.
            using (ConfirmDialog<IrsDealInsRecallViewModel> confirmDialog = new ConfirmDialog<IrsDealInsRecallViewModel>(list, Resources.确认回溯))
            {
                confirmDialog.Active = Resources.回溯;
                confirmDialog.Unit = Resources.条;
                confirmDialog.Noun = Resources.成交记录;
                confirmDialog.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                confirmDialog.DialogCustomColumnDisplayText += dialog_DialogCustomColumnDisplayText;
                //处理对话框
                if (confirmDialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    //禁用按钮
                    this.btnRollBack.Enabled = false;

                    //异步申请回溯
                    _presenter.AsyncRollBack(idList);
                }
            }
        }

        private void dialog_DialogCustomColumnDisplayText(object sender, O.FixBizCommon.DialogCustomColumnDisplayTextArgs e)
        {
            //合同编号，成交日期
            var data = e.RowData as IrsDealInsRecallViewModel;
            if (data == null) return;
            // Direction 140 hides the bid and ask deal numbers and puts one rate suffix on the own
            // rate and the other on the rival rate; every other direction takes the else branch
            // with the suffixes swapped.
            if (data.EntrustDirection == 140)
            {
                if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_BIDDEALNO ||
                    e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_ASKDEALNO)
                {
                    e.EventArgs.DisplayText = "--";
                }
                if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_OWNERRATE)
                {
                    // F6 always gives six decimals, for example 2.5 becomes "2.500000" before the
                    // suffix.
                    e.EventArgs.DisplayText = data.OwnerRate.ToString("F6") +
                        Resources.半每金额;
                }
                if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_RIVALRATE)
                {
                    e.EventArgs.DisplayText = data.RivalRate.ToString("F6") +
                            Resources.半很每金额;
                }
            }
            else
            {
                // This branch compares against the RateExchangeDealEntity field constants, not the
                // view model's, when writing "--".
                if (e.EventArgs.Column.FieldName == RateExchangeDealEntity.FIELD_RIVALBID ||
                   e.EventArgs.Column.FieldName == RateExchangeDealEntity.FIELD_RIVALASK)
                {
                    e.EventArgs.DisplayText = "--";
                }
                if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_OWNERRATE)
                {
                    e.EventArgs.DisplayText = data.OwnerRate.ToString("F6") +
                        Resources.半很每金额;
                }
                if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_RIVALRATE)
                {
                    e.EventArgs.DisplayText = data.RivalRate.ToString("F6") +
                        Resources.半每金额;
                }
            }
        }

        private static void confirmDialog_DialogRowCellStyle(object sender, O.FixBizCommon.DialogRowCellStyleArgs e)
        {
            if (e == null) return;
            // Only the entrust direction column of the confirm dialog is coloured, by direction
            // value.
            if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_ENTRUSTDIRECTION)
            {
                var data = e.RowData as IrsDealInsRecallViewModel;
                if (data == null) return;
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(data.EntrustDirection);
            }
        }

        /// <summary>
        /// 处理回溯反馈
        /// </summary>
        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null) return;
            // Same colouring as the confirm dialog, but the rows here are RollBackResultForm
            // results.
            if (e.EventArgs.Column.FieldName == IrsDealInsRecallViewModel.FIELD_ENTRUSTDIRECTION)
            {
                var data = e.RowData as RollBackResultForm;
                if (data == null) return;
                e.EventArgs.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(data.EntrustDirection);
            }
        }

        /// <summary>
        /// 单元格图像重绘
        /// </summary>
        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            var model = gvDeal.GetRow(e.RowHandle) as RateExchangeDealEntity;
            if (model == null) return;
            //回溯状态
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_ROLLBACKSTATUS)
            {
                // Set before the status switch, so it remains true even for statuses that the
                // default case leaves without text.
                e.ImageIsNullShowDisplay = true;
                switch (model.RollbackStatus)
                {
                    case '0': e.DisplayText = Resources.完成; break;
                    case '1': e.DisplayText = Resources.操作; break;
                    default: return;
                }
            }
        }

        /// <summary>
        /// 修改特定列的显示内容
        /// </summary>
        private void gvDeal_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var model = gvDeal.GetRow(e.RowHandle) as RateExchangeDealEntity;
            if (model == null) return;
            // Status '0' and '1' get resource text; any other status keeps the grid's own text.
            switch (e.Column.FieldName)
            {
                case RateExchangeDealEntity.FIELD_ROLLBACKSTATUS://回溯状态
                    if (model.RollbackStatus == '0')
                    {
                        e.DisplayText = Resources.完成;
                    }
                    else if (model.RollbackStatus == '1')
                    {
                        e.DisplayText = Resources.操作;
                    }
                    break;
            }
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_OWNERBID ||
                     e.Column.FieldName == RateExchangeDealEntity.FIELD_OWNERASK)
            {
                // Direction 140 blanks the own bid and ask with "--", while 141 below blanks the
                // rival bid and ask.
                if (model.EntrustDirection == 140)
                {
                    e.DisplayText = "--";
                }
            }
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_RIVALBID ||
                     e.Column.FieldName == RateExchangeDealEntity.FIELD_RIVALASK)
            {
                if (model.EntrustDirection == 141)
                {
                    e.DisplayText = "--";
                }
            }
            // The rate suffix depends on direction; directions other than 140 and 141 keep the
            // unformatted value.
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_OWNERRATE)
            {
                if (model.EntrustDirection == 140)
                {
                    e.DisplayText = model.OwnerRate.ToString("F6") + Resources.半每金额;
                }
                else if (model.EntrustDirection == 141)
                {
                    e.DisplayText = model.OwnerRate.ToString("F6") + Resources.半很每金额;
                }
            }
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_RIVALRATE)
            {
                if (model.EntrustDirection == 140)
                {
                    e.DisplayText = model.RivalRate.ToString("F6") + Resources.半很每金额; ;
                    // Returning here skips the 141 check, which cannot match once the direction is
                    // 140.
                    return;
                }
                if (model.EntrustDirection == 141)
                {
                    e.DisplayText = model.RivalRate.ToString("F6") + Resources.半每金额;
                }
            }
        }

        /// <summary>
        /// 根据状态列的颜色显示行的颜色
        /// </summary>
        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var model = gvDeal.GetRow(e.RowHandle) as RateExchangeDealEntity;
            if (model == null) return;
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_ROLLBACKSTATUS)
            {
                // The status column uses its own font, and its colour follows status '0' or '1';
                // other statuses keep the default colour.
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                if (model.RollbackStatus == '0')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (model.RollbackStatus == '1')
                {
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                }
            }
            if (e.Column.FieldName == RateExchangeDealEntity.FIELD_ENTRUSTDIRECTION)
            {
                var entrustDirection = model.EntrustDirection;
                // The direction column's colour comes from EntrustDirectionHelper, matching the
                // dialogs.
                e.Appearance.ForeColor = EntrustDirectionHelper.GetEntrustDirectionColor(entrustDirection);
            }
        }

        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbackdate.Checked)
            {
                // Switching the match type re-filters the same cache data without a service call.
                _dealCacheView.DataMatchType = FixConstant.DATAMATCH_BACKDATE;
            }
            else
            {
                _dealCacheView.DataMatchType = FixConstant.DATAMATCH_LATESTDATE;
            }
            _dealCacheView.RefreshViewNow();
            // The first row is focused only when the filtered data is not empty, because handle 0
            // does not exist in an empty view.
            if (_dealCacheView.DataSource.Count != 0)
            {
                gvDeal.FocusedRowHandle = 0;
            }
        }

        #region IBankDealView Members

        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // The result may arrive after the control has closed, so a disposed control does
            // nothing.
            if (IsDisposed || Disposing) return;
            //启动按钮
            this.btnRollBack.Enabled = true;
            if (list == null || list.Count <= 0) return;
            using (EntrustOrInsResult<RollBackResultForm> rollBackResultUI = new EntrustOrInsResult<RollBackResultForm>(list, Resources.ApplyDealRecall, false))
            {
                rollBackResultUI.Active = Resources.回溯;
                rollBackResultUI.Noun = Resources.成交记录;
                rollBackResultUI.Unit = Resources.条;
                rollBackResultUI.DialogRowCellStyle += dialog_DialogRowCellStyle;
                rollBackResultUI.ShowDialog(this.FindForm());
            }
        }

        void IBankDealView.OnError(Exception exception)
        {
            // Errors restore both the button and the cursor before the exception box opens, so the
            // panel is usable once it closes.
            if (IsDisposed || Disposing) return;
            //启动按钮
            this.btnRollBack.Enabled = true;
            //处理鼠标显示状态
            this.DealCursor(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception);
        }

        void IBankDealView.RefreshViewNow()
        {
            // Same path as the visible-change refresh, through RunHandlerNow.
            this.RunHandlerNow(this.RefreshView);
        }

        void IBankDealView.BeginUpdate()
        {
            // Shows the wait cursor while the presenter works; EndUpdate restores it.
            this.DealCursor(true);
        }

        void IBankDealView.EndUpdate()
        {
            if (this.InvokeRequired)
            {
                // When called off the UI thread it posts itself back with BeginInvoke and returns
                // at once, so the cursor resets later on the UI thread.
                this.BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }
            this.DealCursor(false);
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only the designer's container is released here; the cache controller is released
                // by Close.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the control above a 33-pixel bottom toolbar that holds the rollback
        /// button panel, the check box panel and a top separator line; all grid, check box and
        /// button handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDeal = new OGridControl();
            this.gvDeal = new OGridView();
            this.pnlBtn = new OPanel();
            this.pnlState = new OPanel();
            this.chkbackdate = new OCheckBox();
            this.oSeparateLabel = new OSeparateLabel();
            this.pnlSelect = new OPanel();
            this.btnRollBack = new OFlatButtonH28();
            this.oSeparateLabel1 = new OSeparateLabel();
            ((ISupportInitialize)(this.gcDeal)).BeginInit();
            ((ISupportInitialize)(this.gvDeal)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDeal
            // 
            this.gcDeal.Dock = DockStyle.Fill;
            this.gcDeal.EmbeddedNavigator.Margin = new Padding(3, 5, 3, 5);
            this.gcDeal.IsDrawBottomLine = false;
            this.gcDeal.Location = new Point(0, 0);
            this.gcDeal.MainView = this.gvDeal;
            this.gcDeal.Margin = new Padding(0);
            this.gcDeal.Name = "gcDeal";
            this.gcDeal.Size = new Size(640, 348);
            this.gcDeal.TabIndex = 2;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.GridViewName = "Bank_RateExchangeInsDeal";
            this.gvDeal.IsCustomSort = false;
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.OFindControlView = null;
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(this.gvDeal_ImageCellCustomImage);
            this.gvDeal.RowCellStyle += new RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = PnlBackColorEnum.ToolBar;
            this.pnlBtn.Controls.Add(this.pnlState);
            this.pnlBtn.Controls.Add(this.pnlSelect);
            this.pnlBtn.Controls.Add(this.oSeparateLabel1);
            this.pnlBtn.Dock = DockStyle.Bottom;
            this.pnlBtn.Location = new Point(0, 348);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(640, 33);
            this.pnlBtn.TabIndex = 3;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = PnlBackColorEnum.Default;
            this.pnlState.Controls.Add(this.chkbackdate);
            this.pnlState.Controls.Add(this.oSeparateLabel);
            this.pnlState.Dock = DockStyle.Left;
            this.pnlState.Location = new Point(89, 1);
            this.pnlState.Margin = new Padding(0);
            this.pnlState.Name = "pnlState";
            this.pnlState.Size = new Size(347, 32);
            this.pnlState.TabIndex = 3;
            // 
            // chkbackdate
            // 
            this.chkbackdate.CheckBoxColorStyle = OCheckBoxColorStyle.Normal;
            this.chkbackdate.Location = new Point(22, 5);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new Size(90, 19);
            this.chkbackdate.TabIndex = 15;
            this.chkbackdate.Text = "显示回溯记录";
            this.chkbackdate.UseVisualStyleBackColor = false;
            this.chkbackdate.CheckedChanged += new EventHandler(this.chkbackdate_CheckedChanged);
            // 
            // oSeparateLabel
            // 
            this.oSeparateLabel.Location = new Point(7, 0);
            this.oSeparateLabel.Name = "oSeparateLabel";
            this.oSeparateLabel.SeparateDirection = SeparateDirection.Vertical;
            this.oSeparateLabel.Size = new Size(1, 36);
            this.oSeparateLabel.TabIndex = 14;
            this.oSeparateLabel.UseBorderColorStyle = true;
            // 
            // pnlSelect
            // 
            this.pnlSelect.BackColorStyle = PnlBackColorEnum.Default;
            this.pnlSelect.Controls.Add(this.btnRollBack);
            this.pnlSelect.Dock = DockStyle.Left;
            this.pnlSelect.Location = new Point(0, 1);
            this.pnlSelect.Margin = new Padding(0);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Size = new Size(89, 32);
            this.pnlSelect.TabIndex = 1;
            // 
            // btnRollBack
            // 
            this.btnRollBack.EButtonType = EButtonTypeH28.Normal;
            this.btnRollBack.Location = new Point(8, 2);
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Size = new Size(76, 28);
            this.btnRollBack.TabIndex = 0;
            this.btnRollBack.Text = "回溯";
            this.btnRollBack.Click += new EventHandler(this.btnRollBack_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(640, 1);
            this.oSeparateLabel1.TabIndex = 4;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // RateExchangeInsDealPannel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcDeal);
            this.Controls.Add(this.pnlBtn);
            this.Font = new Font("微软雅黑", 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RateExchangeInsDealPannel";
            this.Size = new Size(640, 381);
            ((ISupportInitialize)(this.gcDeal)).EndInit();
            ((ISupportInitialize)(this.gvDeal)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
