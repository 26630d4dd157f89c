/*
 * Shows outright repo positions in a DevExpress grid, in one of two modes picked by IsConfirm when
 * the control loads. In confirm mode the position cache is read once a second, narrowed to market
 * 5 with position types '5' and '6' left out, and handed to the UI thread through _asyncManager,
 * which rebuilds a bound list of trade entities. Otherwise an OCacheViewController binds the grid
 * straight to the cache through CacheFilter. SetFilterCondition stores the fund, asset and combi
 * ids, which both CacheFilter and the grid's CustomRowFilter read. A double-click on a data row
 * raises the event that matches the mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Linq;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizCommon.Cache;
using O.Common.GlobalContext;
using O.Common.Public;
using O.Common.Thread;

namespace O.BizControl.Bank
{
    /// <summary>
    /// 买断式回购头寸面板。
    /// </summary>
    [ToolboxItem(true)]
    public class OutRightPositionPanel : OUserControl
    {
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void InsDoubleClickEventHandler(object sender, OutRightRepoInsPosisionEntity args);

        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void TradeDoubleClickEventHandler(object sender, OutRightRepoTradePosisionEntity args);

        /// <summary>
        /// Created only outside design mode, so it stays null in the designer; any exception it
        /// reports is passed to FailHandler.
        /// </summary>
        private AsyncManager _asyncManager = null;
        /// <summary>
        /// 是否成交确认界面
        /// </summary>
        private bool isConfirm = false;
        /// <summary>
        /// 是否成交确认界面
        /// </summary>
        [Description("是否成交确认界面"), DefaultValue(false), Category("业务控件扩展属性")]
        public bool IsConfirm
        {
            // Binding is chosen only once, in GetCacheView from OnLoad, while the row filter and
            // double-click read this flag every time, so it must be set before the control loads.
            get { return isConfirm; }
            set { isConfirm = value; }
        }

        /// <summary>
        /// 基金Id。
        /// </summary>
        private int _fundId = 0;
        /// <summary>
        /// 资产Id。
        /// </summary>
        private int _assetId = 0;
        /// <summary>
        /// 组合Id。
        /// </summary>
        private int _combiId = 0;

        /// <summary>
        /// Non-null only in entry mode after load; RefreshView uses this null check to choose
        /// between the cache view and polling.
        /// </summary>
        private OCacheViewController<OutRightRepoInsPosisionEntity, IOutBankPositionCache> _positionCacheView = null;
        /// <summary>
        /// The grid stays bound to this one instance in confirm mode, so SetDataSource replaces its
        /// contents in place rather than assigning a new list.
        /// </summary>
        private List<OutRightRepoTradePosisionEntity> _repoTradePosition = new List<OutRightRepoTradePosisionEntity>();

        /// <summary>
        /// 双击事件。
        /// </summary>
        [Description("双击事件"), Browsable(true), Category("业务控件扩展属性")]
        public event InsDoubleClickEventHandler InsDoubleClick
        {
            // Handlers are kept in the private delegate below, which PositionData invokes
            // directly.
            add { _insDoubleClick += value; }
            remove { _insDoubleClick -= value; }
        }
        private InsDoubleClickEventHandler _insDoubleClick;

        /// <summary>
        /// 双击事件
        /// </summary>
        [Description("双击事件"), Browsable(true), Category("业务控件扩展属性")]
        public event TradeDoubleClickEventHandler TradeDoubleClick
        {
            add { _tradeDoubleClick += value; }
            remove { _tradeDoubleClick -= value; }
        }
        private TradeDoubleClickEventHandler _tradeDoubleClick;


        /// <summary>
        /// 构造函数。
        /// </summary>
        public OutRightPositionPanel()
        {
            InitializeComponent();

            // No AsyncManager is needed in the designer, since no data is loaded there.
            if (!FormHelper.IsDesignMode())
            {
                _asyncManager = new AsyncManager((p) =>
                {
                    FailHandler(p);
                });
            }
        }

        /// <summary>
        /// OnLoad。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (FormHelper.IsDesignMode())
                return;

            // If the control is hidden at load, nothing is bound and no refresh is registered.
            if (Visible)
            {
                gv_position.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                RunHandlerNow(RefreshView);
                //回购头寸列表需要每秒钟刷新一次
                GetCacheView();
            }
        }

        /// <summary>
        /// 初始缓存视图。
        /// </summary>
        private void GetCacheView()
        {
            if (isConfirm)
            {
                // The list is bound before the first fill, so each later refill only needs
                // RefreshDataSource.
                gc_position.DataSource = _repoTradePosition;
                GetRepoTradePosition();
                // 回购成交列表需要自动刷新
                RegisterVisibleAutoRunHandler(GetRepoTradePosition, 1000, false);
            }
            else
            {
                // Grid, cache source, item filter, comparer and the values 2000 and false are all
                // handed to the controller, which fills gc_position from the OutBankPosition
                // cache.
                _positionCacheView = new OCacheViewController<OutRightRepoInsPosisionEntity, IOutBankPositionCache>
                     (gc_position, GContext.Get<IClientCacheReader>().OutBankPosition,
                     delegate(OutRightRepoInsPosisionEntity paramIn)
                     {
                         // A null entry is dropped before CacheFilter, which reads properties of
                         // the item without checking it.
                         if (paramIn == null) return false;
                         return CacheFilter(paramIn.CacheItem);
                     },
                     (data1, data2) =>
                     {
                         // Never reports equality: CombiId 7 vs 3 gives Greater, 3 vs 7 gives
                         // Less, and 5 vs 5 also gives Less.
                         return data1.CombiId > data2.CombiId ? SortResult.Greater : SortResult.Less;
                     },
                     2000, 
                     false);
                // Nothing is loaded into the grid until this call.
                _positionCacheView.CacheViewLoad();
            }
        }

        /// <summary>
        /// 缓存视图过滤委托。
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool CacheFilter(IOutBankPositionCache item)
        {
            // Same market and position-type rule that GetRepoTradePosition applies in confirm
            // mode.
            if (item.MarketNo != 5) return false;
            if (item.PositionType == '5' || item.PositionType == '6') return false;

            if (_fundId != item.FundId) return false;
            
            // The operator's CombiEnable setting decides whether the combi id or the asset id is
            // matched. Example: with combi enabled and _combiId 3, an item with FundId equal to
            // _fundId but CombiId 2 is rejected.
            var enableCombi = GContext.Get<IAppSession>().OperatorInfo.CombiEnable;
            if (enableCombi)
            {
                if (_combiId != item.CombiId) return false;
            }
            else
            {
                if (_assetId != item.AssetId) return false;
            }

            return true;
        }

        /// <summary>
        /// 持仓异步线程回调方法。
        /// </summary>
        private void GetRepoTradePosition()
        {
            // 所持头寸列表
            var holdList = GContext.Get<IClientCacheReader>().OutBankPosition.FindAll(p => p.MarketNo == 5 && p.PositionType != '5' && p.PositionType != '6')
                .ToList();

            // 操作UI。
            _asyncManager.CallView(SetDataSource, holdList);
        }

        /// <summary>
        /// 数据源。
        /// </summary>
        /// <param name="dataList"></param>
        private void SetDataSource(List<IOutBankPositionCache> dataList)
        {
            // The incoming list carries no fund, asset or combi filtering; rows for other ids are
            // hidden later by gv_position_CustomRowFilter.
            _repoTradePosition.Clear();
            _repoTradePosition.AddRange(dataList.Select(p => new OutRightRepoTradePosisionEntity(p)));

            // The grid does not see in-place list changes until its data source is refreshed.
            gc_position.RefreshDataSource();
        }

        /// <summary>
        /// 失败回调处理。
        /// </summary>
        /// <param name="ex"></param>
        private void FailHandler(Exception ex)
        {
            // After disposal the form may be gone, so the exception is dropped instead of shown.
            if (Disposing || IsDisposed)
            {
                return;
            }

            OMsgBoxUtility.ShowException(this.FindForm(), ex, true);
        }

        /// <summary>
        /// 刷新方法。表格总体刷新 (由数据触发窗口刷新)
        /// </summary>
        public void RefreshView()
        {
            // In confirm mode this field is null, so a refresh means one more poll of the cache.
            if (_positionCacheView != null)
                _positionCacheView.RefreshFromCache();
            else
                RunHandlerNow(GetRepoTradePosition);
        }

        /// <summary>
        /// 设置过滤条件。
        /// </summary>
        /// <param name="args"></param>
        public void SetFilterCondition(FundAssetCombiChangeEventArgs args)
        {
            // A null argument leaves the previous ids and the current view unchanged.
            if (args == null) return;
            _fundId = args.FundId;
            _assetId = args.AssetId;
            _combiId = args.CombiId;
            // 刷新面板
            RefreshView();
        }

        /// <summary>
        /// Every row must match all three stored ids. Because an id of 0 hides every row, and 0 is
        /// the initial value, the grid shows nothing until SetFilterCondition supplies non-zero
        /// ids.
        /// </summary>
        private void gv_position_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            //成交确定界面
            if (IsConfirm)
            {
                // If the row is not a trade entity, the handler returns without setting Handled,
                // so the grid's default filtering decides.
                OutRightRepoTradePosisionEntity data = gv_position.DataController.GetListSourceRow(e.ListSourceRow) as OutRightRepoTradePosisionEntity;
                if (data == null)
                    return;

                //基金筛选
                if (_fundId == 0 || data.FundId != _fundId)
                {
                    // Handled makes the grid use this Visible value instead of its own filter
                    // result.
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                //资产筛选
                if (_assetId == 0 || data.AssetId != _assetId)
                {
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                //组合筛选
                if (_combiId == 0 || data.CombiId != _combiId)
                {
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                // Shown only when fund, asset and combi all match, for example fund 10, asset 2
                // and combi 5 against stored ids 10, 2 and 5.
                e.Visible = true;
                e.Handled = true;
                return;
            }
            //成交录入界面
            else
            {
                // Same three-id check as the confirm branch, applied to entry-mode entities from
                // the cache view.
                OutRightRepoInsPosisionEntity data = gv_position.DataController.GetListSourceRow(e.ListSourceRow) as OutRightRepoInsPosisionEntity;
                if (data == null)
                    return;

                //基金筛选
                if (_fundId == 0 || data.FundId != _fundId)
                {
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                //资产筛选
                if (_assetId == 0 || data.AssetId != _assetId)
                {
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                //组合筛选
                if (_combiId == 0 || data.CombiId != _combiId)
                {
                    e.Visible = false;
                    e.Handled = true;
                    return;
                }

                e.Visible = true;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// 表格双击事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gc_position_DoubleClick(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates and must be mapped to the grid before
            // hit testing. Double-clicks on headers or empty space fail InRow and raise nothing.
            var clientP = gv_position.GridControl.PointToClient(Control.MousePosition);
            //calculate hitinfo from the returned point and the grid view
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gv_position.CalcHitInfo(clientP);
            if (hi.InRow)
            {
                PositionData();
            }
        }

        /// <summary>
        /// 定位数据。
        /// </summary>
        private void PositionData()
        {
            // Negative handles mean no row is focused or the focus is on a non-data row such as a
            // group row.
            if (gv_position.FocusedRowHandle < 0) return;

            //确认界面
            if (isConfirm)
            {
                OutRightRepoTradePosisionEntity currentRow = gv_position.GetFocusedRow() as OutRightRepoTradePosisionEntity;

                if (currentRow == null) return;
                // Without subscribers the double-click has no effect.
                if (_tradeDoubleClick != null)
                {
                    this._tradeDoubleClick(this, currentRow);
                }
            }
            //录入界面
            else
            {
                OutRightRepoInsPosisionEntity currentRow = gv_position.GetFocusedRow() as OutRightRepoInsPosisionEntity;
                if (currentRow == null) return;

                if (_insDoubleClick != null)
                {
                    this._insDoubleClick(this, currentRow);
                }
            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持代码。
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_position = new O.BizControl.GridControls.OGridControl();
            this.gv_position = new O.BizControl.GridControls.OGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gc_position)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_position)).BeginInit();
            this.SuspendLayout();
            //
            this.gc_position.Dock = DockStyle.Fill;
            this.gc_position.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.gc_position.Location = new System.Drawing.Point(0, 0);
            this.gc_position.MainView = this.gv_position;
            this.gc_position.Name = "gc_position";
            this.gc_position.Size = new System.Drawing.Size(646, 356);
            this.gc_position.TabIndex = 0;
            this.gc_position.UseDisabledStatePainter = false;
            this.gc_position.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_position});
            this.gc_position.DoubleClick += new System.EventHandler(this.gc_position_DoubleClick);
            //
            this.gv_position.GridControl = this.gc_position;
            this.gv_position.GridViewName = "BankOutRightView";
            this.gv_position.Name = "BankOutRightView";
            this.gv_position.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gv_position.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_position.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gv_position.RefreshDataAction = null;
            this.gv_position.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gv_position_CustomRowFilter);
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_position);
            this.Name = "OutRightPositionPanel";
            this.Size = new System.Drawing.Size(646, 356);
            ((System.ComponentModel.ISupportInitialize)(this.gc_position)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_position)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private OGridControl gc_position;
        private OGridView gv_position;
    }
}
