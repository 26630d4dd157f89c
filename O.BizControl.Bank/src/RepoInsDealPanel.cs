/*
 * Shows the repo deal confirmations of one instrument in a grid, and lets the user roll back
 * selected deals through an asynchronous presenter. OnLoad builds a cache view over the
 * client-side deal confirmation cache. The view keeps only rows for the operator's company and the
 * current InsId, puts the highest confirmation number first, and applies one of two match rules
 * chosen by the checkbox. Focusing a grid row passes its confirmation number to the pledge
 * sub-panel. The rollback button sends eligible confirmation numbers to the presenter, which
 * answers through the IBankDealView members to show results or errors, re-enable the button and
 * reset the cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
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
using O.FixBizCommon;


namespace O.BizControl.Bank
{
    /// <summary>
    /// 合约成交面板
    /// </summary>
    [ToolboxItem(true)]
    public class RepoInsDealPanel : OUserControl, IBankDealView
    {
        #region 属性分类
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性"; 
        #endregion

        #region 过滤类型
        /// <summary>
        /// Keys of the predicate dictionary built in GetCacheView, and values of the cache view's
        /// DataMatchType. BackDateYes also admits already rolled-back rows; BackDateNo admits only
        /// rows that can still be rolled back.
        /// </summary>
        private const string BackDateYes = "BackDateYes";
        private const string BackDateNo = "BackDateNo";
        #endregion

        #region 变量
        /// <summary>
        /// Created only outside design mode, so it is null in the designer.
        /// </summary>
        private IBankDealPresenter _presenter;
        //记录焦点
        private int localFocusedConfirmNo = 0;
        //缓存对象
        private OCacheViewController<RepoDealEntity, IBankDealConfirmCache> localDealCacheView; 
        private int _insId;
        private string _menuIdList = string.Empty;
        #endregion

        #region 控件
        private IContainer components;
        private OGridControl gcDeal;
        private OGridView gvDeal;
        private OPanel pnlBtn;
        private OPanel pnlState;
        private OSeparateLabel oSeparateLabel;
        private OPanel pnlSelect;
        private OFlatButtonH28 btnRollBack;
        private TradePledgePanel pledgePanel;
        private OPanel pnlDeal;
        private OPanel pnlTip;
        private OLabelSeparatorLine oLabelSeparatorLine1;
        private OSeparateLabel oSeparateLabel1;
        private OSeparateLabel oSeparateLabel2;
        private OSeparateLabel oSeparateLabel3;
        private OCheckBox chkbackdate;
        #endregion

        #region 构造
        public RepoInsDealPanel()
        {
            // The presenter is skipped in the designer so that the designer does not build runtime
            // services.
            if (!FormHelper.IsDesignMode())
            {
                _presenter = new BankDealPresenter(this);
            }
            InitializeComponent();
        }

        #endregion

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
                return;
            // The cache view is built here rather than in the constructor, so the grid, the
            // checkbox state and the design-mode check are all ready.
            GetCacheView();
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (FormHelper.IsDesignMode())
                return;
            if (Visible)
            {
                // Re-reads the grid each time the panel becomes visible, so rows that changed
                // while it was hidden are shown.
                RunHandlerNow(RefreshView);
            }
            
        }
       
        #region 属性

        #region 过滤属性

        [Browsable(false)]
        public int InsId
        {
            get { return _insId; }
            set
            {
                // DealCacheFilter reads _insId, so the cache view must re-run its predicates after
                // a change; before OnLoad there is no view yet and only the field is stored.
                if (_insId != value)
                {
                    _insId = value;
                    if (localDealCacheView != null)
                        localDealCacheView.RefreshFromCache();
                }
            }
        }

        [Browsable(true)]
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("获取或设置加载数据过滤 菜单编号")]
        public string MenuIdList
        {
            get { return _menuIdList; }
            set { _menuIdList = value; }
        }
        #endregion

        #region 其他属性

        /// <summary>
        /// 获取或设置GridView名称。GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。
        /// 如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote
        /// </summary>
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        public string GridViewName
        {
            get
            {
                return gvDeal.GridViewName;
            }
            set
            {
                if (gvDeal.GridViewName != value)
                {
                    this.gvDeal.GridViewName = value;
                }
            }
        }
        #endregion

        #endregion

        #region Function

        /// <summary>
        /// 页面刷新状态
        /// </summary>
        /// <param name="loading"></param>
        private void DealCursor(bool loading)
        {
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
        /// Builds a fresh cache view and disposes any previous one first, so two views never feed
        /// the same grid.
        /// </summary>
        private void GetCacheView()
        {
            //释放cacheview
            if (localDealCacheView != null)
            {
                localDealCacheView.Dispose();
                localDealCacheView = null;
            }
            //设置过滤条件
            var predicateDic = new Dictionary<string, Predicate<RepoDealEntity>>
                {
                    {BackDateYes,p=>DealCacheFilter(p.CacheItem) && matchFunc(BackDateYes, p)},
                    {BackDateNo,p=>DealCacheFilter(p.CacheItem)&&matchFunc(BackDateNo,p)}
                };
            //设置排序方式
            SortFunc<RepoDealEntity> sortFunc = (data1, data2) => data1.DealConfirmNo > data2.DealConfirmNo
                                                                      ? SortResult.AFirst
                                                                      : SortResult.BFirst;
            localDealCacheView = new OCacheViewController<RepoDealEntity, IBankDealConfirmCache>(gcDeal,
                                                                                       GContext.Get
                                                                                              <IClientCacheReader>().
                                                                                              BankDealConfirm,
                                                                                       predicateDic, sortFunc);
            //根据当前的勾选情况确定过滤条件
            localDealCacheView.DataMatchType = chkbackdate.Checked ? BackDateYes : BackDateNo;

            localDealCacheView.CacheViewLoad();
        }
        /// <summary>
        /// 通过是否展示回溯来确认是否进行回溯处理
        /// </summary>
        /// <param name="type"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private bool matchFunc(string type, RepoDealEntity entity)
        {
            if (entity == null)
            {
                return false;
            }
            switch (type)
            {
                // Checked: a row shows if it can be rolled back, or if it was rolled back and its
                // source is not Hedg. A Hedg deal with HaveRollback stays hidden.
                case BackDateYes:
                    return entity.RollbackStatus == BankRollbackType.CanRollback
                           ||
                           (entity.RollbackStatus == BankRollbackType.HaveRollback &&
                            entity.BankDealSource != BankDealSource.Hedg);
                case BackDateNo:
                    // Unchecked: only rows that can still be rolled back.
                    return entity.RollbackStatus == BankRollbackType.CanRollback;
                // Any key other than the two constants matches nothing.
                default:
                    return false;
            }
        }


        private bool DealCacheFilter(IBankDealConfirmCache cache)
        {
            // Rows of other companies never show, whatever the instrument.
            if (cache.CompanyId != GContext.Get<IAppSession>().OperatorInfo.CompanyId)
            {
                return false;
            }
            // With no instrument chosen (InsId 0) the grid stays empty instead of listing every
            // instrument.
            if (_insId == 0) 
            {
                return false;
            }
            // The row must belong to the chosen instrument: with _insId 5, a cache row with InsId
            // 5 passes and one with InsId 6 is dropped.
            if (_insId != 0 && _insId != cache.InsId) 
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Public
        /// <summary>
        /// 异步初始化合约的成交、订单面板，在选中合约改变时调用（SelectedInsChanged）
        /// </summary>
        /// <param name="insNo">合约编码</param>
        public void AsynInitInsDeal(int insNo)
        {
            // Going through the property refreshes the cache only when the instrument really
            // changed; the grid is re-read in any case.
            InsId = insNo;
            RunHandlerNow(RefreshView);            
        }

        /// <summary>
        /// 刷新面板，会在面板显示的时候被调用（OnVisibleChanged）
        /// </summary>
        public void RefreshView()
        {
            gvDeal.RefreshData();
        }

        public void RefreshData()
        {
            // Asks the presenter to reload from the server asynchronously, and then refreshes the
            // pledge sub-panel as well.
            _presenter.AsyncReloadFromServer();
            pledgePanel.RefreshData();
        }

        /// <summary>
        /// 关闭、释放资源
        /// </summary>
        public void Close()
        {
            localDealCacheView.Dispose();//使用dispose模式释放资源
        }
        #endregion

        #region Presenter

        void IBankDealView.ShowRollBackResult(List<RollBackResultForm> list)
        {
            // Presenter callbacks can arrive after the control is gone, so a disposed panel
            // ignores them.
            if(IsDisposed || Disposing)
                return;

            // The button is re-enabled before the empty check, so a rollback that returns no rows
            // still unlocks it.
            btnRollBack.Enabled = true;
            if (list == null || list.Count <= 0)
            {
                return;
            }
            var form = new EntrustOrInsResult<RollBackResultForm>(list,
                                                                   Resources.ApplyDealRecall)
            {
                Active = Resources.回溯,
                Noun = Resources.成交记录,
                Unit = Resources.条
            };
            // Colours the direction column of the result dialog, as the grid does.
            form.DialogRowCellStyle += dialog_DialogRowCellStyle;
            form.ShowDialog(FindForm());
            // ShowDialog does not dispose a modal form, so it is disposed here once it closes.
            form.Dispose();
        }

        /// <summary>
        /// 业务成交回溯错误处理
        /// </summary>
        /// <param name="exception"></param>
        void IBankDealView.OnError(Exception exception)
        {
            if(IsDisposed || Disposing)
                return;
            
            // Unlocks the button that btnRollBack_Click disabled, and clears the wait cursor set
            // by BeginUpdate.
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
            // The presenter may finish on a worker thread, so the call is re-posted to the UI
            // thread before the cursor is touched.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(((IBankDealView)this).EndUpdate));
                return;
            }

            DealCursor(false);
        }

        #endregion

        #region 成交记录列表 GridView 相关事件

        /// <summary>
        /// 表格点击行确认编码相关操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var rd = gvDeal.GetFocusedRow() as RepoDealEntity;

            // With no focused row, -1 is passed on so the pledge panel knows that no confirmation
            // is selected.
            if (rd == null)
            {
                if(localFocusedConfirmNo != -1)
                    localFocusedConfirmNo = -1;
                pledgePanel.ConfirmNo = -1;
                return;
            }
            //确认编号是业务的唯一凭证
            if (localFocusedConfirmNo != rd.DealConfirmNo)
                localFocusedConfirmNo = rd.DealConfirmNo;
            // The confirmation number is the key the pledge panel uses for the focused deal.
            pledgePanel.ConfirmNo = localFocusedConfirmNo;
            
        }
        #endregion

        #region 按钮事件和执行结果

        private void btnRollBack_Click(object sender, EventArgs e)
        {
            // entitys feeds the confirm dialog and confirmNoList goes to the presenter; both get
            // one entry for each eligible row, in the same order.
            var entitys = new List<RepoRecallViewModel>();
            var rows = gvDeal.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.ChoseOneRecordFirst);
                return;
            }
            var confirmNoList = new List<int>();
            foreach (var row in rows)
            {
                // Negative handles (group rows) and the filter row hold no deal, so they are
                // skipped.
                if (row >= 0 && !gvDeal.IsFilterRow(row))
                {
                    var rd = gvDeal.GetRow(row) as RepoDealEntity;
                    // Rows already rolled back, and Hedg-sourced deals, are left out, so mixed
                    // selections send only the eligible ones.
                    if (rd != null && rd.RollbackStatus != BankRollbackType.HaveRollback && rd.BankDealSource != BankDealSource.Hedg)
                    {
                        entitys.Add(new RepoRecallViewModel(rd));
                        confirmNoList.Add(rd.DealConfirmNo);
                    }
                }
            }
            // When every selected row was left out, the user is told that none can be rolled back
            // and nothing is sent.
            if (confirmNoList.Count <= 0)
            {
                OMsgBoxUtility.ShowTips(FindForm(), Resources.RecordCannotRecall);
                return;
            }
            
            
            using (var form = new ConfirmDialog<RepoRecallViewModel>(entitys, Resources.确认回溯))
            {
                form.Active = Resources.回溯;
                form.Unit = Resources.条;
                form.Noun = Resources.成交记录;
                form.DialogRowCellStyle += confirmDialog_DialogRowCellStyle;
                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    // The button stays disabled until the presenter answers through
                    // ShowRollBackResult or OnError, which blocks a second submit while one is
                    // pending.
                    btnRollBack.Enabled = false;
                    _presenter.AsyncRollBack(confirmNoList);
                }
            }
        }

        #endregion

        #region 提示框

        /// <summary>
        /// 设置买卖方向相关显示，及其背景单色显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void confirmDialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if(e == null)
                return;
            // Only the direction column is recoloured; every other column keeps its default look.
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                var entity = e.RowData as RepoRecallViewModel;
                if (entity == null)
                {
                    return;
                }
                e.EventArgs.Appearance.ForeColor = entity.EntrustDirection.GetEntrustDirectionColor();
            }
        }

        private static void dialog_DialogRowCellStyle(object sender, DialogRowCellStyleArgs e)
        {
            if (e == null)
                return;
            if (e.EventArgs.Column.FieldName == "EntrustDirection")
            {
                var entity = e.RowData as RollBackResultForm;
                if (entity == null)
                {
                    return;
                }
                e.EventArgs.Appearance.ForeColor = entity.EntrustDirection.GetEntrustDirectionColor();
            }
        }
        #endregion

        #region 设置列显示回溯状态
        /// <summary>
        /// 回溯状态显示效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            var rd = gvDeal.GetRow(e.RowHandle) as RepoDealEntity;

            if (rd == null)
            {
                return;
            }

            // Only the RollbackStatus column is handled. Statuses other than the two listed keep
            // the display text the grid gave them.
            if (e.Column.FieldName == "RollbackStatus")
            {
                    // Lets the text show when the cell has no image.
                    e.ImageIsNullShowDisplay = true;
                    switch (rd.RollbackStatus)
                    {
                        case BankRollbackType.CanRollback:
                            e.DisplayText = Resources.可回溯;
                            break;
                        case BankRollbackType.HaveRollback:
                            e.DisplayText = Resources.已回溯;
                            break;
                    }
            }
           
        }

        #region 显示成交状态相关
        /// <summary>
        /// 显示回溯状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var rd = gvDeal.GetRow(e.RowHandle) as RepoDealEntity;
            if (rd == null)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "RollbackStatus":
                    // Maps the status enum to readable text; other statuses are left unchanged.
                    if (rd.RollbackStatus == BankRollbackType.CanRollback)
                    {
                        e.DisplayText =  Resources.可回溯;
                    }
                    else if (rd.RollbackStatus == BankRollbackType.HaveRollback)
                    {
                        e.DisplayText = Resources.已回溯;
                    }
                    break;
            }
        }

        /// <summary>
        /// 格子颜色处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var child = gvDeal.GetRow(e.RowHandle) as RepoDealEntity;

            if (child == null)
            {
                return;
            }

            if (e.Column.FieldName == "RollbackStatus")
            {
                // Status cells get their own font; green marks rows that can be rolled back and
                // blue marks rows already rolled back.
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;

                if (child.RollbackStatus == BankRollbackType.CanRollback)
                {
                    //绿色
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                }
                else if (child.RollbackStatus == BankRollbackType.HaveRollback)
                {
                    //蓝色
                    e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;

                }
            }
            else if (e.Column.FieldName == "EntrustDirection")
            {
                var direction = child.EntrustDirection;
                // The direction colour is the same helper the two dialogs use, so grid and dialogs
                // agree.
                e.Appearance.ForeColor = direction.GetEntrustDirectionColor();
            }

        }
        #endregion
        #endregion

        #region Checked状态维护
        /// <summary>
        /// 较验回溯状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkbackdate_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the cache view to the other predicate; RefreshViewNow then re-applies the
            // filter at once.
            if (chkbackdate.Checked)
            {
                localDealCacheView.DataMatchType =BackDateYes;
            }
            else
            {
                localDealCacheView.DataMatchType =BackDateNo;
            }
            
                localDealCacheView.RefreshViewNow();
            // Focusing the first row fires FocusedRowChanged, so the pledge panel follows the new
            // list instead of a row that may be hidden now.
            if (localDealCacheView.DataSource.Count != 0) 
            {
                gvDeal.FocusedRowHandle = 0;
            }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer container when present, then hands off to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the pledge panel is docked at the bottom, the tip strip sits above it, and
        /// pnlDeal fills the rest with the grid over the button bar. The grid events that drive
        /// text, colour and focus handling are wired here.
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
            this.oSeparateLabel3 = new OSeparateLabel();
            this.pledgePanel = new TradePledgePanel();
            this.pnlDeal = new OPanel();
            this.pnlTip = new OPanel();
            this.oSeparateLabel1 = new OSeparateLabel();
            this.oSeparateLabel2 = new OSeparateLabel();
            this.oLabelSeparatorLine1 = new OLabelSeparatorLine();
            ((ISupportInitialize)(this.gcDeal)).BeginInit();
            ((ISupportInitialize)(this.gvDeal)).BeginInit();
            this.pnlBtn.SuspendLayout();
            this.pnlState.SuspendLayout();
            this.pnlSelect.SuspendLayout();
            this.pnlDeal.SuspendLayout();
            this.pnlTip.SuspendLayout();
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
            this.gcDeal.Size = new Size(640, 209);
            this.gcDeal.TabIndex = 2;
            this.gcDeal.UseDisabledStatePainter = false;
            this.gcDeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeal});
            // 
            // gvDeal
            // 
            this.gvDeal.GridControl = this.gcDeal;
            this.gvDeal.Name = "gvDeal";
            this.gvDeal.RefreshDataAction = null;
            this.gvDeal.ImageCellCustomImage += new EventHandler<ImageCellCustomImageArgs>(this.gvDeal_ImageCellCustomImage);
            this.gvDeal.RowCellStyle += new RowCellStyleEventHandler(this.gvDeal_RowCellStyle);
            this.gvDeal.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvDeal_FocusedRowChanged);
            this.gvDeal.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gvDeal_CustomColumnDisplayText);
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = PnlBackColorEnum.Bottom;
            this.pnlBtn.Controls.Add(this.pnlState);
            this.pnlBtn.Controls.Add(this.pnlSelect);
            this.pnlBtn.Controls.Add(this.oSeparateLabel3);
            this.pnlBtn.Dock = DockStyle.Bottom;
            this.pnlBtn.Location = new Point(0, 209);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new Size(640, 33);
            this.pnlBtn.TabIndex = 4;
            // 
            // pnlState
            // 
            this.pnlState.BackColorStyle = PnlBackColorEnum.Transparent;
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
            this.chkbackdate.CheckBoxColorStyle = OCheckBoxColorStyle.Light;
            this.chkbackdate.Location = new Point(22, 6);
            this.chkbackdate.Name = "chkbackdate";
            this.chkbackdate.Size = new Size(90, 19);
            this.chkbackdate.TabIndex = 16;
            this.chkbackdate.Text = string.Empty;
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
            this.pnlSelect.BackColorStyle = PnlBackColorEnum.Transparent;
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
            // oSeparateLabel3
            // 
            this.oSeparateLabel3.Dock = DockStyle.Top;
            this.oSeparateLabel3.Location = new Point(0, 0);
            this.oSeparateLabel3.Name = "oSeparateLabel3";
            this.oSeparateLabel3.Size = new Size(640, 1);
            this.oSeparateLabel3.TabIndex = 4;
            this.oSeparateLabel3.UseBorderColorStyle = true;
            // 
            // pledgePanel
            // 
            this.pledgePanel.AutoScroll = true;
            this.pledgePanel.Dock = DockStyle.Bottom;
            this.pledgePanel.Font = new Font(FontFamily.GenericSansSerif, 9F);
            this.pledgePanel.GridViewName = string.Empty;
            this.pledgePanel.Location = new Point(0, 273);
            this.pledgePanel.Margin = new Padding(0);
            this.pledgePanel.Name = "pledgePanel";
            this.pledgePanel.Size = new Size(640, 108);
            this.pledgePanel.TabIndex = 0;
            // 
            // pnlDeal
            // 
            this.pnlDeal.Controls.Add(this.gcDeal);
            this.pnlDeal.Controls.Add(this.pnlBtn);
            this.pnlDeal.Dock = DockStyle.Fill;
            this.pnlDeal.Location = new Point(0, 0);
            this.pnlDeal.Name = "pnlDeal";
            this.pnlDeal.Size = new Size(640, 242);
            this.pnlDeal.TabIndex = 5;
            // 
            // pnlTip
            // 
            this.pnlTip.Controls.Add(this.oSeparateLabel1);
            this.pnlTip.Controls.Add(this.oSeparateLabel2);
            this.pnlTip.Controls.Add(this.oLabelSeparatorLine1);
            this.pnlTip.Dock = DockStyle.Bottom;
            this.pnlTip.Location = new Point(0, 242);
            this.pnlTip.Name = "pnlTip";
            this.pnlTip.Size = new Size(640, 31);
            this.pnlTip.TabIndex = 6;
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = DockStyle.Top;
            this.oSeparateLabel1.Location = new Point(0, 0);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new Size(640, 1);
            this.oSeparateLabel1.TabIndex = 1;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = DockStyle.Bottom;
            this.oSeparateLabel2.Location = new Point(0, 30);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.Size = new Size(640, 1);
            this.oSeparateLabel2.TabIndex = 2;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // oLabelSeparatorLine1
            // 
            this.oLabelSeparatorLine1.BackColorStyle = OUserControl.UserctrlBackColorEnums.Transparent;
            this.oLabelSeparatorLine1.Font = new Font(FontFamily.GenericSansSerif, 9F);
            this.oLabelSeparatorLine1.IsLineVisible = false;
            this.oLabelSeparatorLine1.LabelInterval = 0;
            this.oLabelSeparatorLine1.LabelText = string.Empty;
            this.oLabelSeparatorLine1.LineInterval = 0;
            this.oLabelSeparatorLine1.LineLabelInterval = 0;
            this.oLabelSeparatorLine1.LineSize = new Size(1, 5);
            this.oLabelSeparatorLine1.LineStyle = LineType.Dash;
            this.oLabelSeparatorLine1.Location = new Point(7, 9);
            this.oLabelSeparatorLine1.Margin = new Padding(3, 4, 3, 4);
            this.oLabelSeparatorLine1.MaximumSize = new Size(1300, 23);
            this.oLabelSeparatorLine1.MinimumSize = new Size(100, 20);
            this.oLabelSeparatorLine1.Name = "oLabelSeparatorLine1";
            this.oLabelSeparatorLine1.Size = new Size(125, 20);
            this.oLabelSeparatorLine1.SkinType = SkinType.Default;
            this.oLabelSeparatorLine1.TabIndex = 0;
            this.oLabelSeparatorLine1.TabStop = false;
            // 
            // RepoInsDealPanel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlDeal);
            this.Controls.Add(this.pnlTip);
            this.Controls.Add(this.pledgePanel);
            this.Font = new Font(FontFamily.GenericSansSerif, 9F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "RepoInsDealPanel";
            this.Size = new Size(640, 381);
            ((ISupportInitialize)(this.gcDeal)).EndInit();
            ((ISupportInitialize)(this.gvDeal)).EndInit();
            this.pnlBtn.ResumeLayout(false);
            this.pnlState.ResumeLayout(false);
            this.pnlState.PerformLayout();
            this.pnlSelect.ResumeLayout(false);
            this.pnlDeal.ResumeLayout(false);
            this.pnlTip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
