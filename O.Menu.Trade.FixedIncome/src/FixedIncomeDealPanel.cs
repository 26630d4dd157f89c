/*
 * Shows the current operator's fixed-income deals from the client cache in a grid and lets the
 * user roll back the focused deal. One of the AsynInit methods first sets the filter fields
 * _insId, _onPassEntity and _stockHolderId, then GetCacheView builds a cache view controller.
 * DealCacheFilter reads those fields each time the controller applies its predicates. The "已回溯"
 * checkbox picks which of the two predicate keys the controller uses. The rollback button confirms
 * with the user, disables itself and hands the deal to the presenter. The
 * IFixedIncomeDealPanelView members, ShowResult, ShowResultForRepo and RecoverBtnCancel are the
 * callbacks for cursor, refresh, result and button state.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.BizControl.Fixed;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.Skin;
using O.Menu.Trade.FixedIncome.Properties;

#endregion using

namespace O.Menu.Trade.FixedIncome
{
    /// <summary>
    /// 固定收益成交查询界面
    /// </summary>
    [DesignTimeVisible(true)]
    [ToolboxItem(true)]
    public class FixedIncomeDealPanel : OUserControl, IFixedIncomeDealPanelView
    {
        #region 常量

        /// <summary>
        /// Shared by the Category attributes below, so the designer groups these grid properties
        /// under one heading.
        /// </summary>
        private const string COMMON_CATEGORY_PROPERTY = "业务控件扩展属性";

        /// <summary>
        /// 行号最小值
        /// </summary>
        public const int MINLINE = (-2147483647 - 1);

        #endregion

        #region 列表

        /// <summary>
        /// GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description(" GridView名称，必须全局唯一。命名规则：模块名_表格名，不能出现文件名不支持的字符。如期货自由交易下的合约行情，命名为：FutureTrade_ContractQuote")]
        public string GridViewName
        {
            get
            {
                return this.gvDeal.GridViewName;
            }
            set
            {
                // Writes to the grid only when the name really changes, so setting the same name
                // again does nothing.
                if (this.gvDeal.GridViewName != value)
                {
                    this.gvDeal.GridViewName = value;
                }
            }
        }

        /// <summary>
        /// 是否绘制表格头部横线
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("是否绘制表格头部横线")]
        public bool IsDrawHeaderLine
        {
            get
            {
                return this.gcDeal.IsDrawHeaderLine;
            }
            set
            {
                this.gcDeal.IsDrawHeaderLine = value;
            }
        }

        /// <summary>
        /// 是否绘制表格头部两边渐变线条
        /// </summary>
        [Category(COMMON_CATEGORY_PROPERTY)]
        [Description("是否绘制表格头部两边渐变线条")]
        public bool IsDrawHeaderLine2
        {
            get
            {
                return this.gcDeal.IsDrawHeaderLine2;
            }
            set
            {
                this.gcDeal.IsDrawHeaderLine2 = value;
            }
        }

        /// <summary>
        /// 是否显示成交回溯按钮
        /// </summary>
        [Description("是否显示成交回溯按钮")]
        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsShowBtnBack
        {
            get
            {
                return isShowBtnBack;
            }
            set
            {
                // The field and the button's visibility are set together, so the getter always
                // reports what the button shows; the field starts as true.
                isShowBtnBack = value;
                this.btnCancel.Visible = isShowBtnBack;
            }
        }
        #endregion

        #region 控件属性
        /// <summary>
        /// Does nothing, not even clearing the fields, until GetCacheView has created the
        /// controller. Setting _insId to -1 is not the "no restriction" value 0, so after the
        /// refresh DealCacheFilter admits only cache items whose InsId is -1.
        /// </summary>
        public void ResetCacheView()
        {
            if (_dealCacheView != null)
            {
                _insId = -1;
                _onPassEntity = null;
                _dealCacheView.RefreshFromCache();
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        public int InsId
        {
            get
            {
                return _insId;
            }
            set
            {
                // Only stores the id and does not refresh; the new value takes effect the next
                // time the cache view runs its filter.
                _insId = value;
            }
        }

        /// <summary>
        /// 债券信息实例属性
        /// </summary>
        public OnPassDebtEntity OnPassEntity
        {
            get
            {
                return _onPassEntity;
            }
            set
            {
                _onPassEntity = value;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FixedIncomeDealPanel()
        {
            InitializeComponent();
            #region 设计器环境下禁用业务代码

            // Gives the stockholder comparison in DealCacheFilter a non-null value before any
            // AsynInit method runs.
            _stockHolderId = string.Empty;
            // 这里设计器下为 true
            if (!FormHelper.IsDesignMode())
            {
                _dealPresenter = new FixedIncomeDealPresenter(this);
                continueService = new FixedInsContinueOrderService();
            }

            #endregion

        }

        /// <summary>
        /// 可见状态改变事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            // Refreshes only when the panel becomes visible; hiding it triggers nothing.
            if (Visible)
            {
                RunHandlerNow(new Action(RefreshView));
            }
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 成交缓存过滤
        /// </summary>
        /// <param name="cache"></param>
        /// <returns></returns>
        private bool DealCacheFilter(IFixedRealDealCache cache)
        {
            // Each check rejects early. A cache item must belong to the operator of the current
            // session.
            if (cache.OperatorNo != GContext.Get<IAppSession>().OperatorInfo.OperatorNo)
            {
                return false;
            }
            // Only items whose TradeInterfaceType is 27 are shown.
            if (cache.TradeInterfaceType != 27)
            {
                return false;
            }
            // _insId 0 means no instrument restriction. With _insId = 5, an item with InsId 7 is
            // rejected and one with InsId 5 goes on to the next check.
            if (_insId != 0 && _insId != cache.InsId)
            {
                return false;
            }
            // With a bond entity from the trading screen, the item must also match its contract,
            // market and stockholder, and its direction must equal the mapped one. For example,
            // entity direction 103 needs cache direction 105, and 104 needs 106.
            if (_onPassEntity != null)
            {
                //成交回溯附加匹配条件
                int entrustDirection = 0;
                entrustDirection = GetNeedEntrustDirect(_onPassEntity.EntrustDirection);
                if (!(_onPassEntity.ContractNo == cache.ContractNo
                 && _onPassEntity.MarketNo == cache.MarketNo
                 && entrustDirection == cache.EntrustDirection
                 && (_stockHolderId == cache.StockholderId)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 强制刷新视图
        /// </summary>
        public void RefreshView()
        {
            // Before the first GetCacheView there is no controller, so a refresh request is
            // ignored.
            if (_dealCacheView != null)
            {
                _dealCacheView.RefreshViewNow();
            }
        }

        /// <summary>
        /// Public so that code outside the panel can hide the grid's loading panel.
        /// </summary>
        public void hideloadingpanel()
        {
            gvDeal.HideLoadingPanel();
        }

        /// <summary>
        /// 初始化ops成交缓存浏览
        /// </summary>
        public void AsynInitAllDeal()
        {
            // Clears every extra filter, so all of the operator's deals with interface type 27
            // pass. The fields must be set before GetCacheView because the predicates read them on
            // every pass.
            InsId = 0;
            OnPassEntity = null;
            _stockHolderId = string.Empty;
            GetCacheView();
            RunHandlerNow(new Action(RefreshView));
        }

        /// <summary>
        /// 初始化缓存查看器
        /// </summary>
        private void GetCacheView()
        {
            // The grid's own filter panel is hidden, because filtering is done by the cache view
            // predicates.
            gvDeal.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            Dictionary<string, Predicate<DetailEntity>> dictFilter = new Dictionary<string, Predicate<DetailEntity>>();
            // Each filter key combines the operator/interface/contract filter with a status check.
            // The checkbox picks the key: "Match_successInfo" (checked) admits status "未回溯" and
            // "已回溯", while "Match_stopInfo" (unchecked) admits only "未回溯".
            dictFilter.Add("Match_successInfo", param => DealCacheFilter(param.CacheItem)
                    && matchFunc("Match_successInfo", param));
            dictFilter.Add("Match_stopInfo", param => DealCacheFilter(param.CacheItem)
                    && matchFunc("Match_stopInfo", param));
            // The previous controller is disposed before a new one replaces it, so repeated
            // AsynInit calls leave the panel holding only one.
            if (_dealCacheView != null)
                _dealCacheView.Dispose();
            // The comparer never returns equal. For sequences 10 and 12 it gives Larger, and for
            // 12 and 10, or for two equal sequences, it gives Smaller.
            _dealCacheView = new OCacheViewController<DetailEntity, IFixedRealDealCache>(gcDeal,
       GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedRealDeal,
       dictFilter,
       (data1, data2) => (data1.DetailSequnce < data2.DetailSequnce) ? SortResult.Larger : SortResult.Smaller
       , 2000, true);
            // The match key mirrors the checkbox at build time; roolBack_CheckedChanged keeps it
            // in step afterwards.
            if (chkRoolBack.Checked)
            {
                _dealCacheView.DataMatchType = "Match_successInfo";
            }
            else
            {
                _dealCacheView.DataMatchType = "Match_stopInfo";
            }
            // The controller is loaded first, so the focus moves to the first row only after rows
            // exist.
            _dealCacheView.CacheViewLoad();
            gvDeal.FocusedRowHandle = 0;
        }

        /// <summary>
        /// 按状态匹配
        /// </summary>
        /// <param name="type"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private bool matchFunc(string type, DetailEntity entity)
        {
            // A null entity is rejected. An unknown key also returns false, so a mistyped key in
            // dictFilter would show no rows at all.
            if (entity == null)
            {
                return false;
            }
            switch (type)
            {
                case "Match_successInfo":
                    return (entity.DealStatus == "未回溯" || entity.DealStatus == "已回溯");
                case "Match_stopInfo":
                    return (entity.DealStatus == "未回溯");
                default:
                    return false;
            }
        }

        /// <summary>
        /// 初始化ops成交缓存浏览
        /// </summary>
        /// <param name="insNo">证券代码</param>
        public void AsynInitInsDeal(int insNo)
        {
            // Restricts the view to one instrument id and drops any bond entity; passing 0 gives
            // the same filter as AsynInitAllDeal.
            InsId = insNo;
            OnPassEntity = null;
            _stockHolderId = string.Empty;
            GetCacheView();
            RunHandlerNow(new Action(RefreshView));
        }

        /// <summary>
        /// 初始化ops成交缓存浏览
        /// </summary>
        /// <param name="entity">债券合约实体</param>
        public void AsynInitInsDeal(OnPassDebtEntity entity)
        {
            // _insId is 0 so the instrument check is off and the bond fields drive matching.
            // entity must not be null, because its CombiId and MarketNo are read to look up the
            // stockholder id.
            InsId = 0;
            OnPassEntity = entity;
            _stockHolderId = continueService.GetLocalCombiStockHold(entity.CombiId, entity.MarketNo);
            GetCacheView();
            RunHandlerNow(new Action(RefreshView));
        }

        /// <summary>
        /// 获取成交回溯匹配条件 委托方向
        /// </summary>
        /// <param name="direct"></param>
        /// <returns></returns>
        private int GetNeedEntrustDirect(int direct)
        {
            // Maps a bond entity's direction to the direction its rollback deal carries. Any
            // direction other than 103 or 104 maps to 0, so only cache items with direction 0
            // match.
            int needEntrust = direct;
            switch (needEntrust)
            {
                case 103://现券买入
                    return 105;//现券买入当天冲正
                case 104://现券卖出
                    return 106;//现券卖出当天冲正
                default://回购业务
                    return 0;
            }
        }

        /// <summary>
        /// 处理光标状态
        /// </summary>
        /// <param name="loading"></param>
        private void DealCursor(bool loading)
        {
            // The presenter callbacks BeginUpdate and EndUpdate switch this between wait and
            // default around a reload.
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
        /// Same server reload that the grid's own refresh event triggers in gcDeal_RefreshData.
        /// </summary>
        public void RefreshData()
        {
            _dealPresenter.AsyncReloadFromServer();
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// 固收交易界面出来的股东号
        /// </summary>
        private string _stockHolderId;
        /// <summary>
        /// Used only to look up the local stockholder id for a bond entity in AsynInitInsDeal.
        /// </summary>
        private FixedInsContinueOrderService continueService;
        #endregion

        #region 事件

        /// <summary>
        /// 行过滤事件处理
        /// 这个事件在Visible/RefeshData时，会引起数据刷新
        /// </summary>
        private void gvDeal_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // e.ListSourceRow is an index into the data source, so the entity is fetched directly
            // from the list source row.
            DetailEntity row = gvDeal.DataController.GetListSourceRow(e.ListSourceRow) as DetailEntity;
            if (row == null)
            {
                e.Visible = false;
                e.Handled = true;
                return;
            }
            // With the rolled-back box checked, every non-null row is shown. Otherwise any row
            // whose status is not "未回溯" is hidden. Rows with status "未回溯" are left to the grid's
            // default filtering because Handled stays false.
            if (chkRoolBack.Checked)
            {
                //回溯勾选后直接显示已经停用以及完成的
                e.Visible = true;
                e.Handled = true;
                return;
            }
            if (row.DealStatus != "未回溯")
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// 回溯按钮
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            OGridView gridView = gvDeal;
            // MultiSelect is set false in InitializeComponent; this guard still stops the rollback
            // if more than one row is selected.
            int[] rows = gridView.GetSelectedRows();
            if (rows.Length > 1)
            {

                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.JustChoseOneList, true);
                return;
            }
            // MINLINE equals int.MinValue, the value DevExpress uses as its invalid row handle, so
            // nothing happens when no row is focused.
            if (gridView.FocusedRowHandle != MINLINE)
            {
                DetailEntity deal = (DetailEntity)gridView.GetRow(gridView.FocusedRowHandle);
                // Only deals whose ValidFlag is not true can be rolled back; a focused row that is
                // not a DetailEntity is refused the same way.
                if (deal == null || deal.ValidFlag == true)
                {
                    OMsgBoxUtility.ShowTips(this.FindForm(), Resources.NoSupportBack, true);
                    return;
                }
                // The contract-extension check runs only when the panel was opened with a bond
                // entity. The deal is looked up by DetailSequnce, and a HgcontinueFlag of '1'
                // blocks the rollback.
                if (_onPassEntity != null)
                {
                    IFixedRealDealCache singleDeal = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedRealDeal.GetPK(deal.DetailSequnce, false);
                    if (singleDeal != null && (!singleDeal.IsNull()) && singleDeal.HgcontinueFlag == '1')
                    {
                        OMsgBoxUtility.ShowTips(this.FindForm(), "合同延期成交记录不允许回溯。", true);
                        return;
                    }
                }

                String msg = Resources.OnBackInf;
                // The detail text resolves the stock name by code and market, and the direction
                // name by direction code, from the shared cache; the lookups are used directly
                // without null checks.
                string detail =
                    "证券代码：" + deal.StockCode + Environment.NewLine +
                    "证券名称：" + GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(deal.StockCode, Convert.ToInt32(deal.MarketNo), false).StockName + Environment.NewLine +
                    "操作：" + GContext.Get<O.BizCommon.Cache.IClientCacheReader>().EntrustDirectionDefine.GetPK(deal.EntrustDirect, false).EntrustDirectionName + Environment.NewLine +
                    "序列号：" + deal.DetailSequnce;
                // The No button has the default focus, so pressing Enter does not start a
                // rollback.
                if (OMsgBoxUtility.ShowConfirmYesNo(this.FindForm(), msg, FocusedMessageBoxButton.NoButton, true, detail, false, 0))
                {
                    // The button stays disabled until the presenter path calls RecoverBtnCancel,
                    // which blocks a second rollback while one is running.
                    btnCancel.Enabled = false;
                    //固收判断是否为债券发行业务
                    if (deal.EntrustDirect == 3 || deal.EntrustDirect == 4)
                    {
                        _dealPresenter.AysncBackDate(deal, this.FindForm());
                    }
                    else
                    {
                        // By default the deal's own DetailSequnce is sent. If the view is limited
                        // to an instrument whose first stock cache entry has direction 109 or 110,
                        // it is replaced by the highest RealdealSerialNo among that instrument's
                        // deals. For example, serials 7, 3 and 9 sort to 3, 7, 9, and 9 is sent.
                        int bugno = deal.DetailSequnce;
                        //质押式回购回溯 合约处理
                        if (_insId != 0)
                        {
                            List<IEquityInsStockCache> equityInsStock = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().EquityInsStock.Get1(_insId);
                            if (equityInsStock != null && equityInsStock.Count > 0 && equityInsStock[0] != null)
                            {
                                if (equityInsStock[0].EntrustDirection == 109 || equityInsStock[0].EntrustDirection == 110)
                                {
                                    List<IFixedRealDealCache> insDeals = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().FixedRealDeal
                                        .FindAll(item => item.InsId == _insId);
                                    insDeals.Sort((first, second) => first.RealdealSerialNo.CompareTo(second.RealdealSerialNo));
                                    bugno = insDeals[insDeals.Count - 1].RealdealSerialNo;
                                }
                            }
                        }
                        _dealPresenter.AysncBackDateForRepo(bugno, this.FindForm());
                    }
                }
            }
        }

        #region 按钮刷新状态

        /// <summary>
        /// 刷新事件
        /// </summary>
        private void gcDeal_RefreshData(object sender, EventArgs e)
        {
            // Raised by the grid control's refresh; it reloads from the server instead of only
            // re-filtering the cache.
            _dealPresenter.AsyncReloadFromServer();
        }

        #endregion 按钮刷新状态

        #endregion


        void IFixedIncomeDealPanelView.OnError(Exception exception)
        {
            // The callback can arrive after the panel is closed, so no message is shown on a
            // disposed control.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            // The wait cursor is reset before the exception box opens, so an error never leaves
            // the cursor busy.
            this.DealCursor(false);
            OMsgBoxUtility.ShowException(FindForm(), exception, true);
        }

        void IFixedIncomeDealPanelView.RefreshViewNow()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }
            // Like the other callbacks, it skips the refresh once the panel is disposing.
            RunHandlerNow(new Action(RefreshView));
        }

        void IFixedIncomeDealPanelView.BeginUpdate()
        {
            this.DealCursor(true);
        }

        void IFixedIncomeDealPanelView.EndUpdate()
        {
            // Can be called off the UI thread. It then posts itself with BeginInvoke and returns,
            // so the cursor is changed only on the control's own thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(((IFixedIncomeDealPanelView)this).EndUpdate));
                return;
            }
            this.DealCursor(false);
        }

        /// <summary>
        /// 成交回溯界面处理
        /// </summary>
        /// <param name="result"></param>
        public void ShowResult(LSOUTPUT_固定收益_固收交易成交确认回溯 result)
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // An ErrorNo of 0 is success; any other value shows the generic failure tip and not
            // the server's message.
            if (result.ErrorNo != 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.BackFaile, true);
            }
            else
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.BackSuccess, true);
            }
        }

        /// <summary>
        /// 成交回溯界面处理
        /// </summary>
        /// <param name="result"></param>
        public void ShowResultForRepo(LSOUTPUT_质押式协议回购_协议回购成交确认回溯 result)
        {
            // Same disposal guard and the same success and failure tips as ShowResult, for the
            // repo rollback result.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            if (result.ErrorNo != 0)
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.BackFaile, true);
            }
            else
            {
                OMsgBoxUtility.ShowTips(this.FindForm(), Resources.BackSuccess, true);
            }
        }

        /// <summary>
        /// 恢复回溯按钮
        /// </summary>
        public void RecoverBtnCancel()
        {
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            // Re-enables the rollback button that btnCancel_Click disabled before calling the
            // presenter.
            this.btnCancel.Enabled = true;
        }

        /// <summary>
        /// 控制字体颜色
        /// </summary>
        private void gvDeal_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Handles that do not map to a DetailEntity, such as group rows, keep the default
            // style.
            DetailEntity row = gvDeal.GetRow(e.RowHandle) as DetailEntity;
            if (row == null)
            {
                return;
            }
            // Only the DealStatus column gets the special font and colours; other columns are left
            // alone.
            if (e.Column.FieldName == "DealStatus")
            {
                e.Appearance.Font = OSkinManager.FontPools.MicrosoftYaHei10;
                switch (row.DealStatus)
                {
                    // Status "未回溯" uses the completed colour and "已回溯" uses the stopped/rejected
                    // colour. Any other status keeps the default colour.
                    case "未回溯":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_完成;
                        break;
                    case "已回溯":
                        e.Appearance.ForeColor = OSkinManager.ColorAdapter.交易状态文字_停用拒绝;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 回溯勾选框状态变更事件
        /// </summary>
        private void roolBack_CheckedChanged(object sender, EventArgs e)
        {
            // A checkbox change before any AsynInit call does nothing. Afterwards it switches the
            // key and re-filters the cached data without a server call.
            if (_dealCacheView == null)
            {
                return;
            }
            if (chkRoolBack.Checked)
            {
                _dealCacheView.DataMatchType = "Match_successInfo";
            }
            else
            {
                _dealCacheView.DataMatchType = "Match_stopInfo";
            }
            _dealCacheView.RefreshFromCache();
        }
        #region OPS数据对象

        /// <summary>
        /// 业务控制器
        /// </summary>
        private IFixedIncomeDealPresenter _dealPresenter;

        /// <summary>
        /// 缓存数据控制器
        /// </summary>
        private OCacheViewController<DetailEntity, IFixedRealDealCache> _dealCacheView;

        #endregion

        #region 私有变量

        /// <summary>
        /// 成交回溯初始化
        /// </summary>
        private bool isShowBtnBack = true;

        /// <summary>
        /// 证券代码
        /// </summary>
        private int _insId = 0;

        /// <summary>
        /// 债券合约缓存实体
        /// </summary>
        private OnPassDebtEntity _onPassEntity;
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            OpnlTile = new OPanel();
            chkRoolBack = new OCheckBox();
            pnlSum = new OPanel();
            oSeparateLabel1 = new OSeparateLabel();
            btnCancel = new OFlatButtonH28();
            gcDeal = new OGridControl();
            gvDeal = new OGridView();
            oSeparateLabel = new OSeparateLabel();
            OpnlTile.SuspendLayout();
            pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDeal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDeal).BeginInit();
            SuspendLayout();
            // 
            // OpnlTile
            // 
            OpnlTile.BackColorStyle = PnlBackColorEnum.白底填充;
            OpnlTile.Controls.Add(chkRoolBack);
            OpnlTile.Controls.Add(pnlSum);
            OpnlTile.Dock = DockStyle.Bottom;
            OpnlTile.Font = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            OpnlTile.Location = new Point(0, 375);
            OpnlTile.Margin = new Padding(0);
            OpnlTile.Name = "OpnlTile";
            OpnlTile.Size = new Size(689, 36);
            OpnlTile.TabIndex = 2;
            // 
            // chkRoolBack
            // 
            chkRoolBack.CheckBoxColorStyle = OCheckBoxColorStyle.默认;
            chkRoolBack.Location = new Point(100, 9);
            chkRoolBack.Name = "chkRoolBack";
            chkRoolBack.Size = new Size(63, 19);
            chkRoolBack.TabIndex = 10;
            chkRoolBack.Text = "已回溯";
            chkRoolBack.UseVisualStyleBackColor = false;
            chkRoolBack.CheckedChanged += new EventHandler(roolBack_CheckedChanged);
            // 
            // pnlSum
            // 
            pnlSum.BackColorStyle = PnlBackColorEnum.白底填充;
            pnlSum.Controls.Add(oSeparateLabel1);
            pnlSum.Controls.Add(btnCancel);
            pnlSum.Dock = DockStyle.Left;
            pnlSum.Font = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pnlSum.Location = new Point(0, 0);
            pnlSum.Margin = new Padding(3, 2, 3, 2);
            pnlSum.Name = "pnlSum";
            pnlSum.Size = new Size(90, 36);
            pnlSum.TabIndex = 9;
            // 
            // oSeparateLabel1
            // 
            oSeparateLabel1.Dock = DockStyle.Right;
            oSeparateLabel1.Location = new Point(89, 0);
            oSeparateLabel1.Name = "oSeparateLabel1";
            oSeparateLabel1.SeparateDirection = SeparateDirection.Right;
            oSeparateLabel1.Size = new Size(1, 36);
            oSeparateLabel1.TabIndex = 2;
            oSeparateLabel1.UseBorderColorStyle = true;
            // 
            // btnCancel
            // 
            btnCancel.EButtonType = EButtonTypeH28.白色字体;
            btnCancel.Location = new Point(10, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(76, 28);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "成交回溯";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // gcDeal
            // 
            gcDeal.BottomLineColor = Color.Black;
            gcDeal.Dock = DockStyle.Fill;
            gcDeal.DragSelectEnabled = false;
            gcDeal.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            gcDeal.Font = new System.Drawing.Font("微软雅黑", 9F);
            gcDeal.IsDrawBottomLine = false;
            gcDeal.Location = new Point(0, 0);
            gcDeal.MainView = gvDeal;
            gcDeal.Margin = new Padding(0);
            gcDeal.Name = "gcDeal";
            gcDeal.Size = new Size(689, 374);
            gcDeal.TabIndex = 2;
            gcDeal.UseDisabledStatePainter = false;
            gcDeal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDeal });
            gcDeal.RefreshData += new EventHandler<EventArgs>(gcDeal_RefreshData);
            // 
            // gvDeal
            // 
            gvDeal.GridControl = gcDeal;
            gvDeal.Name = "gvDeal";
            gvDeal.OptionsSelection.MultiSelect = false;
            gvDeal.RefreshDataAction = null;
            gvDeal.RowCellStyle += new RowCellStyleEventHandler(gvDeal_RowCellStyle);
            // 
            // oSeparateLabel
            // 
            oSeparateLabel.Dock = DockStyle.Bottom;
            oSeparateLabel.Location = new Point(0, 374);
            oSeparateLabel.Name = "oSeparateLabel";
            oSeparateLabel.Size = new Size(689, 1);
            oSeparateLabel.TabIndex = 8;
            oSeparateLabel.UseBorderColorStyle = true;
            // 
            // FixedIncomeDealPanel
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gcDeal);
            Controls.Add(oSeparateLabel);
            Controls.Add(OpnlTile);
            Font = new System.Drawing.Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Margin = new Padding(0);
            Name = "FixedIncomeDealPanel";
            Size = new Size(689, 411);
            OpnlTile.ResumeLayout(false);
            OpnlTile.PerformLayout();
            pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDeal).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDeal).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region 设计器生成的组件
        private OGridControl gcDeal;
        private OPanel OpnlTile;
        /// <summary>
        /// Main view of gcDeal. The filter, style and rollback code all read rows through it.
        /// </summary>
        private OGridView gvDeal;
        private OPanel pnlSum;
        private OSeparateLabel oSeparateLabel;
        /// <summary>
        /// The rollback button. IsShowBtnBack controls its visibility, and btnCancel_Click and
        /// RecoverBtnCancel control whether it is enabled.
        /// </summary>
        private OFlatButtonH28 btnCancel;
        /// <summary>
        /// The checkbox whose state picks the match key, "Match_successInfo" when checked and
        /// "Match_stopInfo" when not.
        /// </summary>
        private OCheckBox chkRoolBack;
        private OSeparateLabel oSeparateLabel1;
        #endregion
    }
}
