/*
 * A WinForms user control that lists repo positions from the out-bank position cache in one grid:
 * only records with MarketNo 5 are shown, and position types '5' and '6' are left out. The
 * IsConfirm flag is read at load to choose the binding. In confirm mode the control reads the
 * cache itself, turns each record into a RepoTradePositionViewModel and rebinds through the async
 * manager on a 1000 ms visible-refresh handler. Otherwise an OCacheViewController binds
 * RepoInsPositionViewModel rows sorted by ComboId. ChangeAsset sets the fund/asset/combo selection
 * that CustomRowFilter matches against, and double-clicking a row raises the trade or instrument
 * event for the current mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using O.BizCommon.FixCache;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// RepoPosition Panel
    /// </summary>
    [ToolboxItem(true)]
    public partial class RepoPisitionPanel : OUserControl
    {
        /// <summary>
        /// Created only at run time, with failures routed to FailHandler; GetRepoTradePosition uses
        /// it to pass the fetched list to SetDataSource.
        /// </summary>
        private AsyncManager _asyncManager = null;


        /// <summary>
        /// 资产单元
        /// </summary>
        private List<FundAssetEntity> _fundAssetid = new List<FundAssetEntity>();

        /// <summary>
        /// Only built in non-confirm mode; it stays null when IsConfirm is true.
        /// </summary>
        private OCacheViewController<RepoInsPositionViewModel, IOutBankPositionCache> _positionInsCacheView;
        /// <summary>
        /// Confirm-mode rows; this same instance stays bound to the grid, so SetDataSource refills
        /// it rather than replacing it.
        /// </summary>
        private List<RepoTradePositionViewModel> _repoTradePosition = new List<RepoTradePositionViewModel>();

        #region Constructor

        public RepoPisitionPanel()
        {
            InitializeComponent();

            // In design mode no async manager exists, and OnLoad returns early, so nothing calls
            // it.
            if (!FormHelper.IsDesignMode())
            {
                _asyncManager = new AsyncManager(p => this.FailHandler(p));
            }
        }

        #endregion

        #region Event
        #region 属性设置

        /// <summary>
        /// 是否成交确认额度查看
        /// </summary>
        [Category("业务控件扩展属性"), DefaultValue(false)]
        [Description("是否成交确认界面")]

        public bool IsConfirm
        {
            get;
            set;
        }
        #endregion


        public delegate void InsDoubleClickEventHandler(object sender, RepoInsPositionViewModel args);

        public delegate void TradeDoubleClickEventHandler(object sender, RepoTradePositionViewModel args);


        /// <summary>
        /// Backing delegate for InsDoubleClick; PositionData invokes it only when at least one
        /// handler is attached.
        /// </summary>
        private InsDoubleClickEventHandler _insDoubleClick = null;

        [Browsable(true), Category("业务控件扩展属性")]
        [Description("双击事件")]
        public event InsDoubleClickEventHandler InsDoubleClick
        {
            add { _insDoubleClick += value; }
            remove { _insDoubleClick -= value; }
        }


        private TradeDoubleClickEventHandler _tradeDoubleClick = null;

        [Browsable(true), Category("业务控件扩展属性")]
        [Description("双击事件")]
        public event TradeDoubleClickEventHandler TradeDoubleClick
        {
            add { _tradeDoubleClick += value; }
            remove { _tradeDoubleClick -= value; }
        }
        #endregion
        #region Override

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormHelper.IsDesignMode())
                return;

            // Binding happens only if the control is visible during OnLoad; if it is hidden then,
            // the grid stays unbound.
            if (this.Visible == true)
            {
                this.gvRepoPosition.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                GetCacheView();
            }
        }

        /// <summary>
        /// 取缓存
        /// </summary>
        private void GetCacheView()
        {

            #region 将交易成交单独处理
            if (this.IsConfirm)
            {
                #region 交易成交
                // Fetches and dispatches data through the async manager; the following lines bind
                // the shared list so SetDataSource only has to refill and refresh it.
                GetRepoTradePosition();
                this.gcRepoPosition.DataSource = _repoTradePosition;
                this.gcRepoPosition.RefreshDataSource();

                //注册界面显示刷新
                this.RegisterVisibleAutoRunHandler(GetRepoTradePosition, 1000, false);
                #endregion
            }
            else
            {
                #region 资金成交
                // Arguments: the grid, the cached position collection, a filter that rejects null
                // wrappers and otherwise applies CacheFilter to the wrapped item, a comparer, and
                // the same 1000 / false refresh settings used in confirm mode. The comparer
                // returns Bigger only for a strictly greater ComboId, so equal ComboIds compare as
                // Smaller.
                _positionInsCacheView = new OCacheViewController<RepoInsPositionViewModel, IOutBankPositionCache>(this.gcRepoPosition,
                     GContext.Get<IClientCacheReader>().OutBankPosition,
                     paramIn => paramIn == null ? false : CacheFilter(paramIn.CacheItem),
                     (data1, data2) => data1.ComboId > data2.ComboId ? SortResult.Bigger : SortResult.Smaller,
                     1000, false);
                _positionInsCacheView.CacheViewLoad();
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// 过滤非回购记录
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CacheFilter(IOutBankPositionCache item)
        {
            // Example: MarketNo 5 with PositionType '1' passes; MarketNo 5 with type '6', or
            // MarketNo 1 with any type, is rejected.
            if (item.MarketNo != 5)
                return false;

            if (item.PositionType == '5' || item.PositionType == '6')
                return false;

            return true;
        }

        /// <summary>
        /// 组装交易记录明细
        /// </summary>
        private void GetRepoTradePosition()
        {
            // Applies the same market and position-type rule as CacheFilter, so the two modes show
            // the same set of records before the asset filter runs.
            List<IOutBankPositionCache> list = GContext.Get<IClientCacheReader>().OutBankPosition.FindAll(p => p.MarketNo == 5
                                                        && p.PositionType != '5' && p.PositionType != '6');
            _asyncManager.CallView<List<IOutBankPositionCache>>(SetDataSource, list);

        }

        /// <summary>
        /// 交易记录明细 按成交单方式展示
        /// </summary>
        /// <param name="list"></param>
        private void SetDataSource(List<IOutBankPositionCache> list)
        {
            // Clearing and refilling the bound instance keeps the grid's data source reference
            // valid.
            this._repoTradePosition.Clear();
            //数据转换，把记录列表转换为交易成交列表
            this._repoTradePosition.AddRange(list.Select(p => new RepoTradePositionViewModel(p)));

            this.gcRepoPosition.DataSource = this._repoTradePosition;
            this.gcRepoPosition.RefreshDataSource();
        }

        private void PositionData()
        {
            // A negative handle means no data row is focused, so there is no entity to pass on.
            if (this.gvRepoPosition.FocusedRowHandle < 0)
                return;

            if (this.IsConfirm)
            {
                #region 交易成交
                // The row type depends on the mode, so a failed cast simply means there is nothing
                // to report.
                var positionEntity = this.gvRepoPosition.GetFocusedRow() as RepoTradePositionViewModel;
                if (positionEntity == null)
                    return;

                if (_tradeDoubleClick != null)
                    _tradeDoubleClick(this, positionEntity);
                #endregion
            }
            else
            {
                #region 资金成交
                var positionEntity = this.gvRepoPosition.GetFocusedRow() as RepoInsPositionViewModel;
                if (positionEntity == null)
                    return;

                if (_insDoubleClick != null)
                    _insDoubleClick(this, positionEntity);

                #endregion
            }
        }

        private void FailHandler(Exception ex)
        {
            // An async failure can arrive after the control has been disposed; in that case there
            // is no form to show the message on.
            if (this.Disposing || this.IsDisposed)
                return;
            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 外部推送资产更改
        /// 资产小组
        /// </summary>
        /// <param name="fundId"></param>
        /// <param name="assetId"></param>
        /// <param name="combiId"></param>
        public void ChangeAsset(int fundId, int assetId, int combiId)
        {
            // Only one selection is kept: each call replaces the previous one. RefreshData then
            // makes the grid run CustomRowFilter again against it.
            _fundAssetid.Clear();
            FundAssetEntity item = new FundAssetEntity() { FundId = fundId, AssetId = assetId, ComboId = combiId };
            _fundAssetid.Add(item);
            this.gvRepoPosition.RefreshData();
        }

        
        /// <summary>
        /// Until ChangeAsset has been called, _fundAssetid is empty, so every Find returns null and
        /// all rows are hidden.
        /// </summary>
        private void gvRepoPosition_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (this.IsConfirm)
            {
                // The filter event gives a list-source index, so the view model is read straight
                // from the data source by that index.
                RepoTradePositionViewModel positionEntity = this.gvRepoPosition.DataController.GetListSourceRow(e.ListSourceRow) as RepoTradePositionViewModel;
                if (positionEntity == null)
                {
                    e.Visible = false; e.Handled = true; return;
                }
                // The CombiEnable setting picks the match key: fund plus combo, or fund plus asset
                // unit. Example: with a selection of FundId 1, AssetId 2, ComboId 3, a row with
                // fund 1, asset 2 and combo 4 is shown when CombiEnable is false and hidden when
                // it is true.
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    FundAssetEntity p = _fundAssetid.Find(p1 => p1.FundId == positionEntity.FundId && p1.ComboId == positionEntity.ComboId);
                    if (p == null)
                    {
                        e.Visible = false; e.Handled = true; return;
                    }
                }
                else
                {
                    FundAssetEntity p = _fundAssetid.Find(p1 => p1.FundId == positionEntity.FundId && p1.AssetId == positionEntity.AssetId);
                    if (p == null)
                    {
                        e.Visible = false; e.Handled = true; return;
                    }
                }
            }
            else
            {
                // Non-confirm rows are matched by the same rules as above, using the instrument
                // view model.
                RepoInsPositionViewModel positionEntity = this.gvRepoPosition.DataController.GetListSourceRow(e.ListSourceRow) as RepoInsPositionViewModel;
                if (positionEntity == null)
                {
                    e.Visible = false; e.Handled = true; return;
                }
                if (GContext.Get<IAppSession>().OperatorInfo.CombiEnable)
                {
                    FundAssetEntity p = _fundAssetid.Find(p1 => p1.FundId == positionEntity.FundId && p1.ComboId == positionEntity.ComboId);
                    if (p == null)
                    {
                        e.Visible = false; e.Handled = true; return;
                    }
                }
                else
                {
                    FundAssetEntity p = _fundAssetid.Find(p1 => p1.FundId == positionEntity.FundId && p1.AssetId == positionEntity.AssetId);
                    if (p == null)
                    {
                        e.Visible = false; e.Handled = true; return;
                    }
                }
            }
            // Handled is set on every path so the grid applies this decision instead of its own
            // filter.
            e.Visible = true;
            e.Handled = true;
        }
        private void gcRepoPosition_DoubleClick(object sender, EventArgs e)
        {
            // The DoubleClick event carries no coordinates, so the current mouse position is
            // converted to grid coordinates to find what was hit.
            System.Drawing.Point pos = gvRepoPosition.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gvRepoPosition.CalcHitInfo(pos);
            // Double-clicks on headers or empty space are ignored.
            if (hi.InRow)
            {
                PositionData();
            }
        }

        #endregion
    }

    /// <summary>
    /// The selection key that ChangeAsset stores and CustomRowFilter matches rows against; which
    /// fields take part depends on CombiEnable.
    /// </summary>
    public class FundAssetEntity
    {
        /// <summary>
        /// 全局账套号
        /// </summary>
        public int FundId { get; set; }

        /// <summary>
        /// 资产单元
        /// </summary>
        public int AssetId { get; set; }

        /// <summary>
        /// 组合Id
        /// </summary>
        public int ComboId { get; set; }
    }
}
