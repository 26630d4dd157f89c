/*
 * A WinForms control that lists fixed-income trade instructions in a DevExpress grid, fed by an
 * OCacheViewController over the client's EquityIns cache. A presenter is created outside design
 * mode and supplies the extra row filter, reloads from the server and persists new-instruction
 * flags; the presenter in turn drives the wait cursor and error display through the
 * IFixedIncomeInsPanelView members. Four status radio buttons choose the cache view's match
 * predicate by their Text. Focus changes, confirmations and resets are passed to the host through
 * three custom events. A pushed instruction id (ReveiceMessage) is held in _insId until its row
 * can be found, focused and confirmed, after a cache refresh or by a polling handler if needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizControl.Print;
using O.BizControl.Fixed;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Skin;
using O.Common.LogicService;
using O.EquityCommon;
using HSUCF.Controls;
using System.Data;
using O.Menu.Trade.FixedIncome.Properties;
using O.BizCommon.Cache;
using DevExpress.XtraGrid.Views.Base;
using IClientCacheReader = O.BizCommon.EquityCache.IClientCacheReader;


namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固定收益证券交易指令板块
    /// </summary> 
    [ToolboxItem(true)]
    public class FixedIncomeInsPanel2 : OUserControl, IFixedIncomeInsPanelView
    {
        // 业务控件扩展属性 分类
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";
        /// <summary>
        /// A row with no row handle.
        /// </summary>
        public const int MINLINE = -2147483648;
        #region field members

        /// <summary>
        /// Null in design mode, because both constructors skip creating it there; every member that
        /// calls it assumes the control runs outside the designer.
        /// </summary>
        private IFixedIncomeInsPresenter _presenter;
        //指令编码
        private int _insId;
        // 缓存指令列表
        private OCacheViewController<FixedIncomeInsEntity,IEquityInsCache> _insCacheView;
        /// <summary>
        /// Backing delegates for the three public events; the events' add/remove accessors write to
        /// them, and the code calls them directly after a null check.
        /// </summary>
        private SingleClick _insRowSingleClick;
        private OrderSureToFormClick _orderSureClick;
        private ResetDealData _resetDealPanel;

        #endregion

        #region property members

        /// <summary>
        /// 数据源，要么为空，要么为List[FixedIncomeInsEntity]
        /// 根据单子生成的业务对象（提供给网格控件做数据源）
        /// </summary>
        private IEnumerable<FixedIncomeInsEntity> EnumList
        {
            get
            {
                // The 'as' cast returns null when the grid has no data source or one of another
                // type, and InsList relies on that.
                var temp = this.gvIns.DataSource as System.Collections.Generic.IEnumerable<FixedIncomeInsEntity>;
                return temp;
            }
        }

        /// <summary>
        /// 显示板数据
        /// </summary>
        private List<FixedIncomeInsEntity> InsList
        {
            get
            {
                // Never returns null: an empty list when there is no data source, otherwise only
                // entities whose InsStock is set, so instructions without stock data are skipped
                // by SetInsNewStatus.
                return EnumList == null ? new List<FixedIncomeInsEntity>() : EnumList.Where(o => o.InsStock != null).ToList();
            }
        }
        #endregion

        #region event members

        /// <summary>
        /// Raised by OrderFromGridControl with an OrderFormEventArgs, either fully filled
        /// (InsStatus 1) or with only InsId, InsNew and InsStatus -1 for a status '6' instruction;
        /// nothing else happens unless a handler is attached.
        /// </summary>
        [Description("成交确认下单唤起"), Category("扩展事件"), Browsable(true)]
        public event OrderSureToFormClick OrderSureClick
        {
            add { _orderSureClick += value; }
            remove { _orderSureClick -= value; }
        }
        /// <summary>
        /// 指令列表单击带出
        /// </summary>
        [Category("扩展事件"), Description("指令列表单击带出"), Browsable(true)]
        public event SingleClick InsRowSingleClick
        {
            add { _insRowSingleClick += value; }
            remove { _insRowSingleClick -= value; }
        }
        /// <summary>
        /// 成交板复位
        /// </summary>
        [Description("成交板复位"), Category("扩展事件"), Browsable(true)]
        public event ResetDealData ResetDealPanel
        {
            add { _resetDealPanel += value; }
            remove { _resetDealPanel -= value; }
        }
        #endregion

        #region public properties

        /// <summary>
        /// 客户端表格命名，定义后，不可更改，以免影响网格布局存储的一致性。
        /// 命名规则：模块名_表格名，不能出现文件名不支持的字符
        /// </summary>
        /// <remarks>
        /// 如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote
        /// </remarks>
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName {
            get { return this.gvIns.GridViewName; }
            set {
                // Assigns only on a real change, so setting the same name again leaves the grid's
                // saved-layout key untouched.
                if (this.gvIns.GridViewName != value) {
                    this.gvIns.GridViewName = value;
                }
            }
        }
        // 业务控件扩展属性
        // 表头横线颜色
        [DefaultValue(typeof(Color), "255, 122, 1")]
        [Description("表格头部横线颜色")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Browsable(true)]
        public Color GridHeaderLineColor
        {
            set { this.gcIns.HeaderLineColor = value; }
            get { return this.gcIns.HeaderLineColor; }
        }
        // 表头两边渐变线条渐变颜色
        [DefaultValue(typeof(Color), "228, 228, 228")]
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("表格头部两边渐变线条渐变颜色")]
        [Browsable(true)]
        public Color GridHeaderLineColor2
        {
            set { this.gcIns.HeaderLineColor2 = value; }
            get { return this.gcIns.HeaderLineColor2; }
        }

        /// <summary>
        /// 是否绘制表格头部横线
        /// </summary>
        [Description("是否绘制表格头部横线")]
        public bool IsDrawHeaderLine
        {
            set { this.gcIns.IsDrawHeaderLine = value; }
            get { return this.gcIns.IsDrawHeaderLine; }
        }

        /// <summary>
        /// 是否绘制表格头部两边渐变线条
        /// </summary>
        [Description("是否绘制表格头部两边渐变线条")]
        public bool IsDrawHeaderLine2
        {
            set { this.gcIns.IsDrawHeaderLine2 = value; }
            get { return this.gcIns.IsDrawHeaderLine2; }
        }
        #endregion

        #region craetor

        /// <summary>
        /// 构造函数 
        /// </summary>
        public FixedIncomeInsPanel2()
        {
            // The presenter must exist before InitializeComponent wires the grid events, since
            // handlers such as the focused-row handler may run and some paths reach _presenter.
            if (!FormHelper.IsDesignMode()) {
                _presenter = new FixedIncomeInsPresenter(this);
            }
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FixedIncomeInsPanel2(string gvname) {
            if (!FormHelper.IsDesignMode()) {
                _presenter = new FixedIncomeInsPresenter(this);
            }
            InitializeComponent();
            // Set after InitializeComponent because gvIns only exists once the designer code has
            // run.
            GridViewName = gvname;
        }

        #endregion

        #region private methods

        /// <summary>
        /// 控件装载
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            // Runs the base load first; everything after it needs live caches and the presenter,
            // so design mode stops here.
            base.OnLoad(e);
            // 设计模式下退出
            if (FormHelper.IsDesignMode()) return;
            // 获取固定收益指令缓存
            var fixedInsCacheTable = GContext.Get<IClientCacheReader>().EquityIns;
            // Keys are the radio buttons' Text values, and the rbt*_CheckedChanged handlers select
            // a predicate by setting DataMatchType to the same Text; matchFunc also switches on
            // these literal strings, so a button's Text, its key and its matchFunc case must all
            // stay equal or the filter falls through to the default case (match everything).
            var matchDic = new Dictionary<string, Predicate<FixedIncomeInsEntity>>();
            // Each predicate first applies the presenter's IsValueMatch to the raw cache item,
            // then the status test for that tab.
            matchDic.Add(this.rbtAll.Text, param => this.FilterIns(param.CacheItem)
                                            && this.matchFunc(this.rbtAll.Text, param));
            matchDic.Add(this.rbtUnDeal.Text, param => this.FilterIns(param.CacheItem)
                                            && this.matchFunc(this.rbtUnDeal.Text, param));
            matchDic.Add(this.rbtFinish.Text, param => this.FilterIns(param.CacheItem)
                                            && this.matchFunc(this.rbtFinish.Text, param));
            matchDic.Add(this.rbtCancel.Text, param => this.FilterIns(param.CacheItem)
                                            && this.matchFunc(this.rbtCancel.Text, param));

            // 初始化缓存视图控制器
            SortFunc<FixedIncomeInsEntity> sortFunc = (param1, param2) => SortResult.Less;
            // With priority enabled, a row whose InsPriority is larger compares Less (priority 2
            // against 1 gives Less); ties fall back to InsId, where the larger id compares Less.
            // Without it only InsId is compared.
            if (PubSysParamHelper.InsPriorityEnabled)
                sortFunc = (param1, param2) => {
                    if (param1.InsPriority > param2.InsPriority) return SortResult.Less;
                    else if (param1.InsPriority < param2.InsPriority) return SortResult.Greater;
                    else if (param1.InsId > param2.InsId) return SortResult.Less;
                    else if (param1.InsId < param2.InsId) return SortResult.Greater;
                    else return SortResult.Equal;
                };
            else
                sortFunc = (param1, param2) => {
                    if (param1.InsId > param2.InsId) return SortResult.Less;
                    else if (param1.InsId < param2.InsId) return SortResult.Greater;
                    else return SortResult.Equal;
                };
            // The controller binds gcIns to the EquityIns cache with the tab predicates and the
            // comparison; the 2000 and false arguments are passed through unchanged.
            _insCacheView = new OCacheViewController<FixedIncomeInsEntity, IEquityInsCache>(this.gcIns, fixedInsCacheTable, matchDic, sortFunc, 2000, false);

            // Loads the cache view; _insCacheView stays null until this point, so ReveiceMessage
            // and the radio handlers need OnLoad to have run.
            _insCacheView.CacheViewLoad();
        }

        /// <summary>
        /// 获取默认焦点
        /// </summary>
        public void GetDefaultFocus()
        {
            // Focuses the grid, then calls the focus handler directly so the buttons and the
            // host's deal panel match the current row even if the focused row did not change.
            this.gvIns.Focus();
            this.gvIns_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// 发送成交确认消息
        /// </summary>
        public void ReveiceMessage(int insId)
        {
            // Zero is the 'no pending instruction' value of _insId, so it cannot be requested.
            if(insId == 0)
            {
                return;
            }
            try
            {
                // Stored before the thread check so the value survives the BeginInvoke round trip;
                // the re-invoked call stores the same id again.
                _insId = insId;
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<int>(this.ReveiceMessage), insId);
                    return;
                }
                // If the instruction is not yet in the view, both instruction caches are refreshed
                // and gvIns_Refreshed is subscribed; that handler unsubscribes itself and runs
                // DoOrderFromMessage once both caches report Inited.
                if (this._insCacheView.DataSource == null 
                    || !this._insCacheView.DataSource.Exists(o => o.InsId == insId))
                {
                    //刷新缓存
                    GContext.Get<IClientCacheReader>().EquityIns.RefreshFromServer();
                    GContext.Get<IClientCacheReader>().EquityInsStock.RefreshFromServer();
                    _insCacheView.CacheViewRefreshed += gvIns_Refreshed;
                    return;
                }
                // The instruction is already listed, so it is focused and confirmed at once.
                DoOrderFromMessage();
            }
            catch (Exception ex)
            {
                // Any failure here is shown as a load-grid-data error wrapping the original
                // exception.
                OMsgBoxUtility.ShowException(FindForm(), new OException(Resources.LoadInsGridDataFailed, ex), true);
            }
        }

        /// <summary>
        /// 刷新视图
        /// </summary>
        public void RefreshView(object sender, CacheViewRefreshedArgs e)
        {
            // The sender and args are unused, so callers such as RefreshViewNow pass nulls.
            this.gvIns.RefreshData();
        }

        /// <summary>
        /// 异步初始化 全部指令数据
        /// </summary>
        public void AsynInitAllIns()
        {
            this.gvIns.RefreshData();
        }

        /// <summary>
        /// 普通指令下单
        /// </summary>
        /// <param name="args"></param>
        public void NormalOrderFromMessage(InsDoubleClickEventArgs args)
        {
        }


        #region IFixedIncomeInsPanelView implementation 

        /// <summary>
        /// Presenter callbacks may come from worker threads; each one re-posts itself to the UI
        /// thread before touching the cursor.
        /// </summary>
        void IFixedIncomeInsPanelView.BeginUpdate() {
            if (this.InvokeRequired) {
                this.BeginInvoke(new Action(((IFixedIncomeInsPanelView)this).BeginUpdate));
                return;
            }
            // Shows the wait cursor while the presenter works; EndUpdate restores the default one.
            PendingCursor(true);
        }

        void IFixedIncomeInsPanelView.EndUpdate() {
            if (this.InvokeRequired) {
                this.BeginInvoke(new Action(((IFixedIncomeInsPanelView)this).EndUpdate));
                return;
            }
            PendingCursor(false);
        }

        void IFixedIncomeInsPanelView.OnError(Exception exception) {
            // Skips work on a control that is being or has been disposed, since FindForm and the
            // cursor are no longer usable then.
            if(this.IsDisposed || this.Disposing) return;
            PendingCursor(false);
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);
        }

        void IFixedIncomeInsPanelView.RefreshViewNow() {
            if (this.IsDisposed || this.Disposing) return;
            // Only re-reads the grid's data; it does not change the cache view's filter.
            RefreshView(null, null);
        }

        #endregion



        private void gvIns_Refreshed(object sender, CacheViewRefreshedArgs e)
        {
            // A _insId of zero means ReveiceMessage has already been handled elsewhere, so the
            // handler only detaches itself.
            if (this._insId != 0)
            {
                // While either cache has not reported Inited, the handler stays subscribed and
                // the order is attempted again on the next refresh.
                if (GContext.Get<IClientCacheReader>().EquityIns.Status != CacheInitStatus.Inited
                    || GContext.Get<IClientCacheReader>().EquityInsStock.Status != CacheInitStatus.Inited)
                {
                    return;
                }
                DoOrderFromMessage();
            }
            // Reached either after DoOrderFromMessage ran or when there was nothing pending, so
            // the one-shot subscription made in ReveiceMessage is removed in both cases.
            _insCacheView.CacheViewRefreshed -= gvIns_Refreshed;
        }

        /// <summary>
        /// 成交确认下单
        /// </summary>
        private void DoOrderFromMessage()
        {
            // The loop bound is the grid's row count, matching the handles GetRow indexes.
            // Rows are matched by InsId rather than by position.
            var count = this.gvIns.RowCount;
            // Finds the first row whose InsId equals _insId, focuses and selects it, then runs the
            // order button handler, which requires exactly one selected row.
            for (int i = 0; i < count; i++)
            {
                var insEntity = this.gvIns.GetRow(i) as FixedIncomeInsEntity;
                if (insEntity == null || insEntity.InsId != this._insId) continue;
                this.gvIns.Focus();
                this.gvIns.SelectRow(i, true);
                this.gvIns.FocusedRowHandle = i;
                this.btnOrder_Click(null, null);
                break;
            }
            // The view's data source, not the grid, decides whether the request is complete: if
            // the instruction is still missing, FocusRow is registered as an auto-run handler to
            // try again; otherwise _insId is cleared.
            var item = _insCacheView.DataSource.Find(x => x.InsId == _insId);
            if (item == null)
            {
                RegisterAutoRunHandler(FocusRow, 500, true);
            }
            else
            {
                this._insId = 0;
            }
        }

        /// <summary>
        /// 自动刷新
        /// </summary>
        private void FocusRow()
        {
            // Same row search as DoOrderFromMessage but without confirming; while the instruction
            // is still missing from the view's data source the method returns and stays
            // registered, and once it is found _insId is cleared and the handler removes itself.
            if (this._insId != 0)
            {
                var count = this.gvIns.RowCount;
                for (int i = 0; i < count; i++)
                {
                    var insEntity = this.gvIns.GetRow(i) as FixedIncomeInsEntity;
                    if (insEntity == null || insEntity.InsId != this._insId) continue;
                    this.gvIns.Focus();
                    this.gvIns.SelectRow(i, true);
                    this.gvIns.FocusedRowHandle = i;
                    break;
                }
                var item = _insCacheView.DataSource.Find(x => x.InsId == _insId);
                if (item == null)
                {
                    //定时刷新
                    return;
                }
                this._insId = 0;
                RemoveHandler(FocusRow);
            }
        }

        /// <summary>
        /// 全局公有行情 刷新通知
        /// </summary>
        public void RefreshData()
        {
            // Asks the presenter to reload and then re-syncs the buttons and the host's deal panel
            // with whatever row is focused right now.
            _presenter.AsyncReloadFromServer();
            this.gvIns_FocusedRowChanged(null, null);
        }


        /// <summary>
        /// 获取当前指令类型
        /// </summary>
        /// <param name="cache">指令缓存</param>
        /// <returns></returns>
        private bool FilterIns(IEquityInsCache cache) {
            // The presenter decides which cache items belong to this panel; every tab predicate in
            // OnLoad calls this before its status test.
            return _presenter.IsValueMatch(cache);
        }

        private void OnError(Exception exception)
        {
            // Invoke blocks the worker thread until the message box has been shown on the UI
            // thread.
            if(this.InvokeRequired) {
                this.Invoke(new Action<Exception>(OnError), exception);
                return;
            }
            OMsgBoxUtility.ShowException(this.FindForm(), exception, true);
        }

        private void PendingCursor(bool pending)
        {
            // Both branches only swap the cursor between WaitCursor and Default.
            lock(this.Cursor) {
                if(pending) {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                } else {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }


        #endregion

        #region 下单模块

        /// <summary>
        /// 设置 悬浮菜单 新指令选项 设置或撤销 标识 
        /// </summary>
        /// <param name="insIdList">指令ID列表</param>
        /// <param name="setOld">false:设置为：新指令。true：设置为非新指令</param>
        public void SetInsNewStatus(List<int> insIdList, bool setOld)
        {
            // Posted to the UI thread because it changes grid entities and redraws the grid.
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<List<int>, bool>(SetInsNewStatus), new object[] { insIdList, setOld });
                return;
            }
            // InsList is never null, but a null id list ends the call before any update; ids not
            // found in InsList are skipped.
            if (this.InsList == null || insIdList == null) return;
            FixedIncomeInsEntity entity;
            foreach (var insId in insIdList)
            {
                entity = this.InsList.Find(o => o.InsId == insId);
                if (entity == null) continue;//找不到就不处理了
                // setOld true marks the entity as not new, false as new.
                entity.UpdateInsNewFlags(setOld);
            }
            // Redraws so the IsNewIns image column reflects the flags, then passes the same ids
            // and flag to the presenter.
            this.gvIns.RefreshData();
            _presenter.UpdateInsNewFlags(insIdList, setOld);
        }

        #endregion

        /// <summary>
        /// 显示列修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvIns_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            #region 字段显示内容转换
            // Null values keep their default text; rows that are not FixedIncomeInsEntity (e.g.
            // handles without a data row) are ignored too.
            if (e == null || e.Value == null) return;
            var temp = gvIns.GetRow(e.RowHandle) as FixedIncomeInsEntity;
            if (temp == null) return;
            switch (e.Column.FieldName)
            {
                // Price and rate columns show "--" when CommFunc.NeedEntrustByBalance is false for
                // the row's direction, and InsProfit shows "--" in the opposite case, so each row
                // shows only one of the two groups.
                case "InsPrice":
                case "DealPrice":
                case "ConvertionPrice":
                case "InvestBenefitRate":
                    if (!CommFunc.NeedEntrustByBalance(temp.EntrustDirectID))
                    {
                        e.DisplayText = "--";
                    }
                    break;
                case "InsProfit":
                    if (CommFunc.NeedEntrustByBalance(temp.EntrustDirectID))
                    {
                        e.DisplayText = "--";
                    }
                    break;
                case "TheoryProfit":
                    // ConvertInsPrice formats the value for the row's security and direction; a
                    // result of "--" is shown as "0.00%" instead.
                    string profitText = InsComm.ConvertInsPrice(temp.StockCode, temp.MarketNo, temp.EntrustDirectID, Convert.ToDouble(e.Value), false);
                    e.DisplayText = profitText.Equals("--") ? "0.00%" : profitText;
                    break;
                case "Descrip":
                    // When Linkman starts or ends with "[", the description cell shows Linkman
                    // with every "[" removed; e.g. "[abc" is shown as "abc".
                    if (temp.Linkman.StartsWith("[") || temp.Linkman.EndsWith("["))
                    {
                        e.DisplayText = temp.Linkman.Replace("[", "");
                    }
                    break;
                default: break;
            }
            #endregion
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter confirms the focused instruction, and the key is still passed to the base
            // class, so its default handling also runs.
            Keys key = keyData;
            switch (key)
            {
                case Keys.Enter:
                    this.OrderFromGridControl();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void gvIns_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
        }

        private bool matchFunc(string type, FixedIncomeInsEntity entity)
        {
            // Case strings equal the four radio buttons' Text values; InsStatusID is compared with
            // the characters '3', '7' and '6', and any other type string matches everything.
            if (entity == null) return false;
            switch (type)
            {
                case "全部":
                    return true;
                case "未成交":
                    return (entity.InsStatusID == '3');
                case "已完成":
                    return (entity.InsStatusID == '7');
                case "已撤销":
                    return (entity.InsStatusID == '6');
                default:
                    return true;
            }

        }

        private void gvIns_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Called with null arguments from many places, so it reads the focused row from the
            // grid instead of the event args; an empty grid resets the host's deal panel.
            if (this.gvIns.RowCount <= 0)
            {
                if (this._resetDealPanel != null) this._resetDealPanel(this);
                return;
            }
            // Convert.ToInt32 turns a missing cell value into 0, which falls into the else
            // branches below.
            int entrustDirectID = Convert.ToInt32(this.gvIns.GetRowCellValue(this.gvIns.FocusedRowHandle, "EntrustDirectID"));
            // A direction id of 10 relabels the order button "确定"; any other direction gets
            // "成交确认".
            if (entrustDirectID == 10)
            {
                btnOrder.Text = "确定";
            }else
            {
                btnOrder.Text = "成交确认";
            }
            // For the listed repo-style directions the second button is disabled; all other
            // directions enable it.
            if (entrustDirectID == (int)EntrustDirectEnum.CHX
                || entrustDirectID == (int)EntrustDirectEnum.DBCX
                || entrustDirectID == (int)EntrustDirectEnum.DXML
                || entrustDirectID == (int)EntrustDirectEnum.CHX
                || entrustDirectID == (int)EntrustDirectEnum.DBMR
                || entrustDirectID == (int)EntrustDirectEnum.DBQR
                || entrustDirectID == (int)EntrustDirectEnum.TQHK
                || entrustDirectID == (int)EntrustDirectEnum.YSCH
                || entrustDirectID == (int)EntrustDirectEnum.YSMR
                || entrustDirectID == (int)EntrustDirectEnum.YSML
                || entrustDirectID == (int)EntrustDirectEnum.YSQR
                || entrustDirectID == (int)EntrustDirectEnum.YZCH)
            {
                btnCancel.Enabled = false;
            }
            else
            {
                btnCancel.Enabled = true;
            }
            if (this._insRowSingleClick != null)
            {
                // The host is notified only for a positive InsId; otherwise its deal panel is
                // reset instead.
                int insNo = Convert.ToInt32(this.gvIns.GetRowCellValue(this.gvIns.FocusedRowHandle, "InsId"));
                if (insNo <= 0)
                {
                    if (this._resetDealPanel != null) this._resetDealPanel(this);
                    return;
                }
                this._insRowSingleClick(this, insNo, entrustDirectID);
            }
        }

        /// <summary>
        /// All four tab handlers do the same thing: switch the controller's predicate by button
        /// Text, rebuild the view, refresh the grid, move focus to the first row and re-sync the
        /// buttons and host.
        /// </summary>
        private void rbtUnDeal_CheckedChanged(object sender, EventArgs e)
        {
            this._insCacheView.DataMatchType = this.rbtUnDeal.Text;
            this._insCacheView.RefreshViewNow();
            this.gvIns.RefreshData();
            // The handler is called explicitly afterwards because setting FocusedRowHandle to the
            // same row would not raise FocusedRowChanged.
            this.gvIns.FocusedRowHandle = 0;
            gvIns_FocusedRowChanged(null, null);
        }

        private void rbtCancel_CheckedChanged(object sender, EventArgs e)
        {
            this._insCacheView.DataMatchType = this.rbtCancel.Text;
            this._insCacheView.RefreshViewNow();
            this.gvIns.RefreshData();
            this.gvIns.FocusedRowHandle = 0;
            gvIns_FocusedRowChanged(null, null);
        }

        private void rbtFinish_CheckedChanged(object sender, EventArgs e)
        {
            this._insCacheView.DataMatchType = this.rbtFinish.Text;
            this._insCacheView.RefreshViewNow();
            this.gvIns.RefreshData();
            this.gvIns.FocusedRowHandle = 0;
            gvIns_FocusedRowChanged(null, null);
        }

        private void rbtAll_CheckedChanged(object sender, EventArgs e)
        {
            this._insCacheView.DataMatchType = this.rbtAll.Text;
            this._insCacheView.RefreshViewNow();
            this.gvIns.RefreshData();
            this.gvIns.FocusedRowHandle = 0;
            gvIns_FocusedRowChanged(null, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            var gvIns = this.gvIns;
            // MINLINE equals int.MinValue, the handle used when no row is focused; then at most
            // one selected row is allowed.
            if (gvIns.FocusedRowHandle != MINLINE)
            {
                int[] arr = this.gvIns.GetSelectedRows();
                if (arr.Length > 1)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), Resources.JustCanChooseOne, true);
                    this.gvIns.Focus();
                    return;
                }
                var selectRow = (FixedIncomeInsEntity)gvIns.GetRow(gvIns.FocusedRowHandle);
                if (selectRow == null) return;
                // Only the CXML, MR and CLJJ directions can print; other directions return without
                // any message.
                if (selectRow.EntrustDirectID != (int)EntrustDirectEnum.CXML
                    && selectRow.EntrustDirectID != (int)EntrustDirectEnum.MR
                    && selectRow.EntrustDirectID != (int)EntrustDirectEnum.CLJJ)
                {
                    return;
                }
                var dialog = new SelectTemplateDialog(selectRow);
                // Printing only happens when the template dialog is confirmed.
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK)
                {
                    try
                    {
                        DataSet printData = new DataSet();
                        // CLJJ uses the bond-to-stock layout: the stock info's FrozenCode divided
                        // by 1000 gives the code whose FixedBond entry supplies the face price.
                        if (selectRow.EntrustDirectID == (int)EntrustDirectEnum.CLJJ)
                        {
                            var stockinfo = _presenter.stockInfoGet(selectRow.StockCode, selectRow.MarketNo);
                            var stockCode = (stockinfo.FrozenCode / 1000).ToString();
                            printData = BondToStockConvertToDataSet(selectRow, stockCode);
                        }
                        else
                        {
                            printData = ConvertToDataSet(selectRow);
                        }
                        // The template is chosen by fund, combination, direction and rival trader
                        // code, and the built DataSet is merged into that RTF template.
                        string path = TemplatePathConfig.GetTemplatePath(selectRow.FundId.ToString(), selectRow.CombiId.ToString(), selectRow.EntrustDirectID.ToString(), selectRow.RivalTradercode);
                        PrintService.PrintRtfDocument(path, printData);
                    }
                    catch (Exception ex)
                    {
                        OMsgBoxUtility.ShowException(FindForm(), ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// 转换成DataSet数据
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static DataSet ConvertToDataSet(FixedIncomeInsEntity temp)
        {
            // The "Coverimage" table holds a single empty row so the template's watermark cover
            // has one record to bind to.
            DataSet ds = new DataSet();
            //添加用于模板覆盖水印的表格
            DataTable coverTable = new DataTable("Coverimage");
            DataRow coverRow = coverTable.NewRow();
            coverTable.Rows.Add(coverRow);
            ds.Tables.Add(coverTable);

            //基础信息
            DataTable dt = new DataTable("AgreementModel");
            DataColumn dc1 = dt.Columns.Add("AgreementName");
            DataColumn dc2 = dt.Columns.Add("SecurityCode");
            DataColumn dc3 = dt.Columns.Add("SecurityName");
            DataColumn dc4 = dt.Columns.Add("EntrustType");
            DataColumn dc5 = dt.Columns.Add("IssuePrice");
            DataColumn dc6 = dt.Columns.Add("TransactionAmount");
            DataColumn dc7 = dt.Columns.Add("Counterpartycode");
            DataColumn dc9 = dt.Columns.Add("Linkman");
            DataColumn dc10 = dt.Columns.Add("PhoneNo");
            DataColumn dc11 = dt.Columns.Add("RivalSeat");
            DataColumn dc12 = dt.Columns.Add("EngagedNo");
            DataColumn dc13 = dt.Columns.Add("Date");
            DataRow dr = dt.NewRow();
            // Both lookups pass true as the second argument; the rival result is checked for null
            // below, the bond result is used directly.
            ITradeRivalCache eqRivalCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().TradeRival.GetPK(temp.TradeRivalNo, true);
            IShszBondCache btsEntity = GContext.Get<IClientCacheReader>().ShszBond.GetPK(temp.StockCode, temp.MarketNo, true);
            dr[dc1.ColumnName] = "固定收益证券交易协议";
            dr[dc2.ColumnName] = temp.StockCode;
            dr[dc3.ColumnName] = temp.StockName;
            // The direction's display name comes from dictionary entry 610403, keyed by the
            // direction id as text.
            dr[dc4.ColumnName] = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(610403, temp.EntrustDirectID.ToString(),false).SubDicName;
            // Net-price bonds print InsPrice as is; otherwise accrued interest is subtracted, e.g.
            // InsPrice 101.5 with BondInterest 1.25 gives "100.250000", always with six decimals.
            dr[dc5.ColumnName] = (btsEntity.IsNetPriceTrade ? temp.InsPrice : temp.InsPrice - btsEntity.BondInterest).ToString("#0.000000");
            dr[dc6.ColumnName] = temp.InsAmount;
            // Counterparty is "RivalCode|TraderivalName", or empty when no rival is cached for
            // TradeRivalNo.
            dr[dc7.ColumnName] = eqRivalCache != null ? eqRivalCache.RivalCode + "|" + eqRivalCache.TraderivalName : "";
            dr[dc9.ColumnName] = temp.Linkman;
            dr[dc10.ColumnName] = temp.PhoneNo;
            dr[dc11.ColumnName] = temp.RivalSeat;
            dr[dc12.ColumnName] = temp.EngagedNo;
            // The date is printed with the Chinese year, month and day characters, e.g.
            // 2024年03月05号 for 5 March 2024.
            dr[dc13.ColumnName] = System.DateTime.Now.ToString("yyyy年MM月dd号");
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// 转换成DataSet数据
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static DataSet BondToStockConvertToDataSet(FixedIncomeInsEntity temp,string stockcode)
        {
            // Same two-table layout as ConvertToDataSet, but with apply amount and remark instead
            // of price and counterparty columns.
            DataSet ds = new DataSet();
            //添加用于模板覆盖水印的表格
            DataTable coverTable = new DataTable("Coverimage");
            DataRow coverRow = coverTable.NewRow();
            coverTable.Rows.Add(coverRow);
            ds.Tables.Add(coverTable);

            //基础信息
            DataTable dt = new DataTable("AgreementModel");
            DataColumn dc2 = dt.Columns.Add("SecurityCode");
            DataColumn dc3 = dt.Columns.Add("SecurityName");
            DataColumn dc4 = dt.Columns.Add("EntrustType");
            DataColumn dc5 = dt.Columns.Add("ApplyAmount");
            DataColumn dc6 = dt.Columns.Add("Remark");
            DataColumn dc7 = dt.Columns.Add("Date");
            DataRow dr = dt.NewRow();
            dr[dc2.ColumnName] = temp.StockCode;
            dr[dc3.ColumnName] = temp.StockName;
            dr[dc4.ColumnName] = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Dictionary.GetPK(610403, temp.EntrustDirectID.ToString(), false).SubDicName;
            // ApplyAmount is InsAmount times the FixedBond entry's CurrFacePrice, divided by
            // 10000; e.g. 20000 × 100 / 10000 = 200.
            dr[dc5.ColumnName] = temp.InsAmount * GContext.Get<IClientCacheReader>().FixedBond.GetPK(stockcode, temp.MarketNo, true).CurrFacePrice / 10000d;
            dr[dc6.ColumnName] = temp.Remark;
            dr[dc7.ColumnName] = System.DateTime.Now.ToString("yyyy年MM月dd号");
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);
            return ds;
        }

        private void gvIns_ImageCellCustomImage(object sender, ImageCellCustomImageArgs e)
        {
            // Supplies images for two columns: a NEW marker when IsNewIns is set, and a priority
            // image and label for InsPriority 1 or 2; other priorities show neither.
            var temp = gvIns.GetRow(e.RowHandle) as FixedIncomeInsEntity;
            if (temp == null) return;
            if (e.Column.FieldName == "IsNewIns")//新指令
            {
                e.ImageIsNullShowDisplay = false;
                if (temp.IsNewIns)
                    e.ImageEnum = OSkinManager.ImageSetEnum.复固定收益交易NEW指令;
            }
            if (e.Column.FieldName == "PrivilegeLevel")//优先级
            {
                e.ImageIsNullShowDisplay = false;
                switch (temp.InsPriority)
                {
                    case 1:
                        e.ImageEnum = OSkinManager.ImageSetEnum.复固收1级优先;
                        e.DisplayText = "【优先1级】";
                        break;
                    case 2:
                        e.ImageEnum = OSkinManager.ImageSetEnum.复固收2级优先;
                        e.DisplayText = "【优先2级】";
                        break;
                    default:
                        break;
                }
            }
        }

        private void gvIns_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {
            // Only the three status columns are restyled; all other cells return before the row
            // lookup.
            if (e.Column.FieldName != "InsStatusID"  && e.Column.FieldName != "DealStatus" && e.Column.FieldName != "EntrustStatus")
                return;
            
            var temp = gvIns.GetRow(e.RowHandle) as FixedIncomeInsEntity;
            if (temp == null) return;
            
            // Each status cell uses the same font; the colour groups the codes: '1' and '2' in
            // progress, '3' and '7' complete, '4' to '6' stopped or refused, and other codes keep
            // the default colour.
            e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
            if (e.Column.FieldName == "InsStatusID")
            {
                switch (temp.InsStatusID)
                {
                    case '1':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case '2':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case '3':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case '4':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case '5':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case '6':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    case '7':
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                }
            }
            if (e.Column.FieldName == "DealStatus")
            {
                // DealStatus and EntrustStatus are matched by their display strings, so any other
                // text keeps the default colour.
                switch (temp.DealStatus)
                {
                    case "未成交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case "已成交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case "部分成交":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                }
            }
            if (e.Column.FieldName == "EntrustStatus")
            {
                switch (temp.EntrustStatus)
                {
                    case "未报":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_正在进行中;
                        break;
                    case "已报":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                }
            }
        }

        private void setFixedNewInsItem_Click(object sender, EventArgs e)
        {
            // Collects the selected data rows; negative handles are not data rows in the grid and
            // the auto-filter row is skipped too.
            var list = new List<FixedIncomeInsEntity>();
            foreach (int item in this.gvIns.GetSelectedRows())
            {
                if (item < 0) continue;
                if (this.gvIns.IsFilterRow(item)) continue;
                var entity = this.gvIns.GetRow(item) as FixedIncomeInsEntity;
                if (entity == null) continue;
                list.Add(entity);
            }
            if (list == null || list.Count == 0) return;

            var idlist = list.Select(o => o.InsId).ToList();

            // Marks the selection as not new in the local entities and the grid; SetInsNewStatus
            // also passes the ids to the presenter.
            SetInsNewStatus(idlist, true);    //本地
            _presenter.UpdateInsNewFlags(idlist, true);//服务器
        }

        private void context_Opening(object sender, CancelEventArgs e)
        {
            // Hidden every time the menu opens, so only the "设置为非新指令" item is ever shown.
            this.FixedselectSeparator.Visible = false;
            this.FixedselectItem.Visible = false;
            this.FixedcancelSelectItem.Visible = false;
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            // Confirmation needs exactly one selected row; with several selected the user is told
            // to pick one and focus returns to the grid.
            if (this.gvIns.RowCount <= 0) return;
            int[] arr = this.gvIns.GetSelectedRows();
            if (arr.Length > 1)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.JustCanChooseOne_1, true);
                this.gvIns.Focus();
                return;
            }
            this.OrderFromGridControl();
        }

        private void gcIns_DoubleClick_1(object sender, EventArgs e)
        {
            // Only a double click on a data row counts (hit-test handle ≥ 0); clicks on headers or
            // empty space are ignored, and PerformClick reuses the button's single-selection
            // check.
            if (this.gvIns.RowCount <= 0) return;
            var oe = e as MouseEventArgs;
            if (oe == null) return;
            var hi = this.gvIns.CalcHitInfo(new Point(oe.X, oe.Y));
            if (hi.RowHandle < 0) return;
            this.btnOrder.PerformClick();
        }

        /// <summary>
        /// 从LWGridView中获取数据，进行下单
        /// </summary>
        private void OrderFromGridControl()
        {
            try
            {
                // Without a subscriber to OrderSureClick the method does nothing.
                if (this._orderSureClick != null)
                {

                    FixedIncomeInsEntity entity = this.gvIns.GetFocusedRow() as FixedIncomeInsEntity;
                    if (entity == null) return;
                    // Instructions dated after the Shanghai business date cannot be confirmed yet;
                    // the tip shows the instruction's date.
                    if (entity.Date > GContext.Get<IAppSession>().BizDate.ShBizDate)
                    {
                        OMsgBoxUtility.ShowTips(this.FindForm(), "指令" + entity.Date.ToString("yyyy年MM月dd号"), true);
                        return;
                    }
                    // Instructions whose end date is before the business date are refused.
                    if (entity.InsEndDate < GContext.Get<IAppSession>().BizDate.ShBizDate)
                    {
                        OMsgBoxUtility.ShowTips(this.FindForm(), "指令已过指令截止日，无法进行成交确认", true);
                        return;
                    }
                    // Status '7' is refused with a message that depends on whether the direction
                    // is CLJJ.
                    if (entity.InsStatusID == '7')
                    {
                        OMsgBoxUtility.ShowTips(this.FindForm(), entity.EntrustDirectID == (int)EntrustDirectEnum.CLJJ ? "此指令已经处理无法进行确定押券操作" : Resources.CannotConfirmWithDealed, true);
                        return;
                    }
                    // For status '6' the host still gets an event with InsStatus -1, so it can
                    // clear its form, before the refusal tip is shown.
                    if (entity.InsStatusID == '6')
                    {
                        var args = new OrderFormEventArgs();
                        //填充数据
                        args.InsId = entity.InsId;
                        args.InsNew = entity.IsNewIns;
                        args.InsStatus = -1;
                        _orderSureClick(this, args);
                        OMsgBoxUtility.ShowTips(this.FindForm(), entity.EntrustDirectID == (int)EntrustDirectEnum.CLJJ ? "指令已处于撤销/拒绝状态无法确定押券" : Resources.CannotConfirmWithCanceled, true);
                        return;
                    }
                    else
                    {
                        // The pledged-bond cache is refreshed before its entry for this
                        // instruction and the operator's company is read three times below.
                        GContext.Get<IClientCacheReader>().InsPledgedBond.RefreshFromServer();
                        var args = new OrderFormEventArgs();
                        args.InsStatus = 1;
                        args.InsId = entity.InsId;
                        args.AssetId = entity.AssetId;
                        args.FundId = entity.FundId;
                        args.CombiId = entity.CombiId;
                        args.StockCode = entity.StockCode;
                        args.MarketNo = entity.MarketNo;
                        args.EntrustDirectID = entity.EntrustDirectID;
                        args.InsPrice = entity.InsPrice;
                        args.InsRemainNum = entity.InsAmount;
                        args.EntrustAmount = entity.DealAmount;
                        args.Linkman = entity.Linkman;
                        args.PhoneNo = entity.PhoneNo;
                        args.RivalSeat = entity.RivalSeat;
                        args.EngagedNo = entity.EngagedNo;
                        args.RivalTradercode = entity.RivalTradercode;
                        args.ClearSpeed = entity.ClearSpeed;
                        args.InsStockId = entity.InsStockId;
                        args.InsNew = entity.IsNewIns;
                        args.TradeRivalNo = entity.TradeRivalNo;
                        args.ContactId = entity.ContactId;
                        args.ConversionRatio = GContext.Get<IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == entity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId).MortgageRatio;
                        args.DownPayment = entity.InsBalance;
                        args.ImpawnAmount = GContext.Get<IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == entity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId).MortgageAmount;
                        // NominalBalance is 100 times InsBalance divided by the pledged-bond
                        // MortgageRatio, e.g. 100 × 50 / 80 = 62.5.
                        args.NominalBalance = 100 * entity.InsBalance / GContext.Get<IClientCacheReader>().InsPledgedBond.Find(b => b.InsId == entity.InsId && b.CompanyId == GContext.Get<IAppSession>().OperatorInfo.CompanyId).MortgageRatio;
                        args.DownPayMentDate = entity.FirstSettleDate;
                        args.DueBalance = entity.ExpireSettleBalance;
                        args.InsDate = entity.Date;
                        // The old-repo fields come from the entity's XyhgCache, while RepoDays and
                        // RepoRate come from the instruction itself.
                        args.OldOccupiedDays = Convert.ToInt32(entity.XyhgCache.HgDays);
                        args.OldPayMentDate = entity.XyhgCache.ActualGhDate;
                        args.RepoDays = Convert.ToInt32(entity.HgDays);
                        args.RepoInterest = entity.XyhgCache.HgInterest;
                        args.RepoRate = entity.InsPrice;
                        args.TransactionBalance = entity.XyhgCache.DealBalance;
                        _orderSureClick(this, args);
                    }
                }
            }
            finally
            {
                // Runs on every exit path, including the early returns and exceptions, so the
                // order button is always left enabled.
                btnOrder.Enabled = true;
            }
        }

        #region 编辑器释放
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components before the base control releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBtn = new O.BizControl.BaseControl.OPanel();
            this.rbtUnDeal = new O.BizControl.BaseControl.ORadioButton();
            this.rbtCancel = new O.BizControl.BaseControl.ORadioButton();
            this.rbtFinish = new O.BizControl.BaseControl.ORadioButton();
            this.rbtAll = new O.BizControl.BaseControl.ORadioButton();
            this.batchPanel1 = new O.BizControl.BaseControl.OPanel();
            this.oPanel1 = new O.BizControl.BaseControl.OPanel();
            this.btnOrder = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oSeparateLabel2 = new O.BizControl.BaseControl.OSeparateLabel();
            this.btnCancel = new O.BizControl.BaseControl.OFlatButtonH30();
            this.oSeparateLabel1 = new O.BizControl.BaseControl.OSeparateLabel();
            this.gvIns = new O.BizControl.GridControls.OGridView();
            this.gcIns = new O.BizControl.GridControls.OGridControl();
            this.context = new O.BizControl.BaseControl.OContextMenuStrip(this.components);
            this.setFixedNewInsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixedselectSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FixedselectItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.FixedcancelSelectItem = new HSUCF.Controls.hsToolStripMenuItem();
            this.pnlBtn.SuspendLayout();
            this.batchPanel1.SuspendLayout();
            this.oPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIns)).BeginInit();
            this.context.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBtn
            // 
            this.pnlBtn.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.主页背景色;
            this.pnlBtn.Controls.Add(this.rbtUnDeal);
            this.pnlBtn.Controls.Add(this.rbtCancel);
            this.pnlBtn.Controls.Add(this.rbtFinish);
            this.pnlBtn.Controls.Add(this.rbtAll);
            this.pnlBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBtn.Location = new System.Drawing.Point(187, 0);
            this.pnlBtn.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBtn.Name = "pnlBtn";
            this.pnlBtn.Size = new System.Drawing.Size(312, 36);
            this.pnlBtn.TabIndex = 1;
            // 
            // rbtUnDeal
            // 
            this.rbtUnDeal.AutoSize = false;
            this.rbtUnDeal.BackColor = System.Drawing.Color.Transparent;
            this.rbtUnDeal.BackColorStyle = O.BizControl.BaseControl.RadioBtnStyleEnum.主页背景色;
            this.rbtUnDeal.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtUnDeal.Location = new System.Drawing.Point(87, 1);
            this.rbtUnDeal.Margin = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.rbtUnDeal.Name = "rbtUnDeal";
            this.rbtUnDeal.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rbtUnDeal.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.样式3;
            this.rbtUnDeal.Size = new System.Drawing.Size(76, 36);
            this.rbtUnDeal.TabIndex = 128;
            this.rbtUnDeal.Text = "未成交";
            this.rbtUnDeal.UseVisualStyleBackColor = false;
            this.rbtUnDeal.CheckedChanged += new System.EventHandler(this.rbtUnDeal_CheckedChanged);
            // 
            // rbtCancel
            // 
            this.rbtCancel.AutoSize = false;
            this.rbtCancel.BackColor = System.Drawing.Color.Transparent;
            this.rbtCancel.BackColorStyle = O.BizControl.BaseControl.RadioBtnStyleEnum.主页背景色;
            this.rbtCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtCancel.Location = new System.Drawing.Point(237, 1);
            this.rbtCancel.Margin = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.rbtCancel.Name = "rbtCancel";
            this.rbtCancel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rbtCancel.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.样式3;
            this.rbtCancel.Size = new System.Drawing.Size(76, 36);
            this.rbtCancel.TabIndex = 127;
            this.rbtCancel.Text = "已撤销";
            this.rbtCancel.UseVisualStyleBackColor = false;
            this.rbtCancel.CheckedChanged += new System.EventHandler(this.rbtCancel_CheckedChanged);
            // 
            // rbtFinish
            // 
            this.rbtFinish.AutoSize = false;
            this.rbtFinish.BackColor = System.Drawing.Color.Transparent;
            this.rbtFinish.BackColorStyle = O.BizControl.BaseControl.RadioBtnStyleEnum.主页背景色;
            this.rbtFinish.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtFinish.Location = new System.Drawing.Point(163, 1);
            this.rbtFinish.Margin = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.rbtFinish.Name = "rbtFinish";
            this.rbtFinish.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rbtFinish.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.样式3;
            this.rbtFinish.Size = new System.Drawing.Size(76, 36);
            this.rbtFinish.TabIndex = 126;
            this.rbtFinish.Text = "已完成";
            this.rbtFinish.UseVisualStyleBackColor = false;
            this.rbtFinish.CheckedChanged += new System.EventHandler(this.rbtFinish_CheckedChanged);
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = false;
            this.rbtAll.BackColor = System.Drawing.Color.Transparent;
            this.rbtAll.BackColorStyle = O.BizControl.BaseControl.RadioBtnStyleEnum.主页背景色;
            this.rbtAll.Checked = true;
            this.rbtAll.Font = new System.Drawing.Font("宋体", 9F);
            this.rbtAll.Location = new System.Drawing.Point(0, 1);
            this.rbtAll.Margin = new System.Windows.Forms.Padding(9, 2, 9, 2);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.rbtAll.RadioStyle = O.BizControl.BaseControl.ORadioButtonStyle.样式3;
            this.rbtAll.Size = new System.Drawing.Size(86, 36);
            this.rbtAll.TabIndex = 125;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "全部";
            this.rbtAll.UseVisualStyleBackColor = false;
            this.rbtAll.CheckedChanged += new System.EventHandler(this.rbtAll_CheckedChanged);
            // 
            // batchPanel1
            // 
            this.batchPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.主页背景色;
            this.batchPanel1.Controls.Add(this.pnlBtn);
            this.batchPanel1.Controls.Add(this.oPanel1);
            this.batchPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.batchPanel1.Location = new System.Drawing.Point(0, 494);
            this.batchPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.batchPanel1.Name = "batchPanel1";
            this.batchPanel1.Size = new System.Drawing.Size(914, 36);
            this.batchPanel1.TabIndex = 4;
            // 
            // oPanel1
            // 
            this.oPanel1.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.主页背景色;
            this.oPanel1.Controls.Add(this.btnOrder);
            this.oPanel1.Controls.Add(this.oSeparateLabel2);
            this.oPanel1.Controls.Add(this.btnCancel);
            this.oPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.oPanel1.Location = new System.Drawing.Point(0, 0);
            this.oPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.oPanel1.Name = "oPanel1";
            this.oPanel1.Size = new System.Drawing.Size(187, 36);
            this.oPanel1.TabIndex = 4;
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrder.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.下单;
            this.btnOrder.EnabledValidate = true;
            this.btnOrder.Font = new System.Drawing.Font("宋体", 10F);
            this.btnOrder.Location = new System.Drawing.Point(13, 3);
            this.btnOrder.MaximumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.MinimumSize = new System.Drawing.Size(76, 30);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(76, 30);
            this.btnOrder.TabIndex = 15;
            this.btnOrder.Text = "成交确认";
            this.btnOrder.ValidateGroup = "FixedIncomeInsPanel2";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // oSeparateLabel2
            // 
            this.oSeparateLabel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.oSeparateLabel2.Location = new System.Drawing.Point(186, 0);
            this.oSeparateLabel2.Name = "oSeparateLabel2";
            this.oSeparateLabel2.SeparateDirection = O.BizControl.BaseControl.SeparateDirection.垂直;
            this.oSeparateLabel2.Size = new System.Drawing.Size(1, 36);
            this.oSeparateLabel2.TabIndex = 6;
            this.oSeparateLabel2.UseBorderColorStyle = true;
            // 
            // cancleButton
            // 
            this.btnCancel.EButtonType = O.BizControl.BaseControl.EButtonTypeH30.弱;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCancel.Location = new System.Drawing.Point(98, 3);
            this.btnCancel.Name = "cancleButton";
            this.btnCancel.Size = new System.Drawing.Size(76, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "建议委托";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // oSeparateLabel1
            // 
            this.oSeparateLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.oSeparateLabel1.Location = new System.Drawing.Point(0, 493);
            this.oSeparateLabel1.Name = "oSeparateLabel1";
            this.oSeparateLabel1.Size = new System.Drawing.Size(914, 1);
            this.oSeparateLabel1.TabIndex = 5;
            this.oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // gvIns
            // 
            this.gvIns.GridControl = this.gcIns;
            this.gvIns.Name = "gvIns";
            this.gvIns.OFindControlView = null;
            this.gvIns.RefreshDataAction = null;
            this.gvIns.ImageCellCustomImage += new System.EventHandler<O.BizControl.GridControls.ImageCellCustomImageArgs>(this.gvIns_ImageCellCustomImage);
            this.gvIns.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIns_RowCellStyle);
            this.gvIns.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvIns_FocusedRowChanged);
            this.gvIns.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvIns_CustomRowFilter);
            this.gvIns.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvIns_CustomColumnDisplayText);
            // 
            // gcIns
            // 
            this.gcIns.ContextMenuStrip = this.context;
            this.gcIns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIns.IsDrawBottomLine = false;
            this.gcIns.Location = new System.Drawing.Point(0, 0);
            this.gcIns.MainView = this.gvIns;
            this.gcIns.Margin = new System.Windows.Forms.Padding(0);
            this.gcIns.Name = "gcIns";
            this.gcIns.Size = new System.Drawing.Size(914, 493);
            this.gcIns.TabIndex = 1;
            this.gcIns.UseDisabledStatePainter = false;
            this.gcIns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIns});
            this.gcIns.DoubleClick += new System.EventHandler(this.gcIns_DoubleClick_1);
            // 
            // context
            // 
            this.context.DropShadowEnabled = false;
            this.context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setFixedNewInsItem,
            this.FixedselectSeparator,
            this.FixedselectItem,
            this.FixedcancelSelectItem});
            this.context.Name = "InsEntrustContextMenuStrip";
            this.context.Size = new System.Drawing.Size(137, 76);
            this.context.Opening += new System.ComponentModel.CancelEventHandler(this.context_Opening);
            // 
            // setFixedNewInsItem
            // 
            this.setFixedNewInsItem.Name = "setFixedNewInsItem";
            this.setFixedNewInsItem.Size = new System.Drawing.Size(136, 22);
            this.setFixedNewInsItem.Text = "设置为非新指令";
            this.setFixedNewInsItem.Click += new System.EventHandler(this.setFixedNewInsItem_Click);
            // 
            // FixedselectSeparator
            // 
            this.FixedselectSeparator.Name = "FixedselectSeparator";
            this.FixedselectSeparator.Size = new System.Drawing.Size(133, 6);
            // 
            // FixedselectItem
            // 
            this.FixedselectItem.Name = "FixedselectItem";
            this.FixedselectItem.Size = new System.Drawing.Size(136, 22);
            this.FixedselectItem.Text = "选择投研数据";
            // 
            // FixedcancelSelectItem
            // 
            this.FixedcancelSelectItem.Name = "FixedcancelSelectItem";
            this.FixedcancelSelectItem.Size = new System.Drawing.Size(136, 22);
            this.FixedcancelSelectItem.Text = "暂不选择";
            // 
            // FixedIncomeInsPanel2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcIns);
            this.Controls.Add(this.oSeparateLabel1);
            this.Controls.Add(this.batchPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FixedIncomeInsPanel2";
            this.Size = new System.Drawing.Size(914, 530);
            this.pnlBtn.ResumeLayout(false);
            this.batchPanel1.ResumeLayout(false);
            this.oPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIns)).EndInit();
            this.context.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private O.BizControl.BaseControl.OPanel pnlBtn;
        private O.BizControl.BaseControl.OPanel batchPanel1;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel1;
        /// <summary>
        /// Main view of gcIns; its DataSource is what EnumList and InsList read, and its row
        /// handles are what the search loops index.
        /// </summary>
        private O.BizControl.GridControls.OGridView gvIns;
        private O.BizControl.GridControls.OGridControl gcIns;
        private O.BizControl.BaseControl.ORadioButton rbtCancel;
        private O.BizControl.BaseControl.ORadioButton rbtFinish;
        private O.BizControl.BaseControl.ORadioButton rbtAll;
        private O.BizControl.BaseControl.OPanel oPanel1;
        private O.BizControl.BaseControl.OFlatButtonH30 btnCancel;
        private O.BizControl.BaseControl.OSeparateLabel oSeparateLabel2;
        private O.BizControl.BaseControl.ORadioButton rbtUnDeal;
        private O.BizControl.BaseControl.OContextMenuStrip context;
        private System.Windows.Forms.ToolStripMenuItem setFixedNewInsItem;
        private System.Windows.Forms.ToolStripSeparator FixedselectSeparator;
        private HSUCF.Controls.hsToolStripMenuItem FixedselectItem;
        private HSUCF.Controls.hsToolStripMenuItem FixedcancelSelectItem;
        private O.BizControl.BaseControl.OFlatButtonH30 btnOrder;

        #endregion


        /// <summary>
        /// 下单之前获取数据
        /// </summary>
        /// <param name="insNo"></param>
        /// <param name="entrustDirectID"></param>
        public delegate void SingleClick(object sender, int insNo, int entrustDirectID);

        /// <summary>
        /// 成交确认后出发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void OrderSureToFormClick(object sender, OrderFormEventArgs args);

        /// <summary>
        /// 成交板复位
        /// </summary>
        public delegate void ResetDealData(object sender);


        /// <summary>
        /// 表格类型改变时事件触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void DataChangeClick(object sender, InsDoubleClickEventArgs args);
    }
}
