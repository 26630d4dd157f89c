/*
 * Shows, in one grid, the spot, future and option deal records from the realtime deal caches that
 * pass a filter for the panel's fund and the session operator. OnLoad calls LoadData outside
 * design mode. LoadData builds a three-cache controller bound to grdData, with one filter delegate
 * per deal kind and a comparer on EntrustSerialNo, and then loads the view. The shared
 * _needRefreshView flag is raised by NeedRefreshView and by
 * _multiCacheController_ViewOperateEvent, and is cleared, with the refresh time reset, by
 * _multiCacheController_ChecakBeforeRefresh. ForceRefreshData asks the spot and future deal caches
 * to reload from the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using O.BizCommon.BizControl.Controller;
using O.BizCommon.Constants;
using O.BizCommon.Entity;
using O.BizCommon.EquityCache;
using O.BizControl.BaseControl;
using O.Common.GlobalContext;
using O.Common.Public;
using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizControl.GridControls;
using System.ComponentModel;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// ToolboxItem(true) makes the panel available in the designer toolbox; its own layout only
    /// hides panBottom and sets the panel size.
    /// </summary>
    [ToolboxItem(true)]
    public class ForceClearDealQueryPanel : ForceClearQueryPanelBase
    {
       
        #region 字段
        /// <summary>
        /// Assigned in LoadData, so it is null until the panel has loaded, and each LoadData call
        /// replaces it.
        /// </summary>
        private OThreeCacheController<IDealModel, ForceClearSpotDealEntity, ForceClearFutureDealEntity, ForceClearOptionDealEntity, ISpotRealdealCache, IFutureRealdealCache, IOptionRealdealCache>
            _multiCacheController;
    
        /// <summary>
        /// Compared with the StockType of the stock cache entry found for a deal, and all three
        /// filters reject a deal whose type is not listed. The array is public, static and mutable,
        /// so changing it affects every instance.
        /// </summary>
        public static int[] supportStockType = new int[] { 1, 2, 11, 55, 58, 3, 4, 5, 6, 24, 25, 27, 77, 59, 50, 23, 28, 60, 61 };//支持查询的证券类型
        /// <summary>
        /// All three filters compare this with the stock cache entry's MarketNo, not with the
        /// deal's own MarketNo.
        /// </summary>
        private static int[] supportMarketNo = new int[] { 1, 2, 10, 35, 7, 3, 4, 9, 34 };//支持的市场代码        
        #endregion

        #region 构造函数
        public ForceClearDealQueryPanel()
        {
            InitializeComponent();
        }
        #endregion
       
        #region 属性
        /// <summary>
        /// 判断是否需要刷新
        /// 当判断缓存基础信息发生变化的时候 才需要发生变化
        /// </summary>
        public override bool NeedRefreshView 
        {
            // The flag is sticky: once it is true, the getter returns true without scanning until
            // the setter or the refresh check clears it.
            get
            {
                if (!_needRefreshView)
                {   
                    //读取现有显示数据
                    List<IDealModel> cacheModelBefore = CurrentShowModel<IDealModel>();              

                    //判断刷新时间内是否有新增或更新的交易
                    if (cacheModelBefore.Exists(o => o.UpdateTime > LastRefreshTime))
                    {
                        _needRefreshView = true;
                    }
                }
                return _needRefreshView;
            }
            set { _needRefreshView = value; }
        }
        #endregion
      
        #region 成员方法
  
        /// <summary>
        /// 加载数据
        /// </summary>
        protected  override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Returning here in the designer keeps the GContext cache lookups from running while
            // the layout is edited.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            LoadData();
        }

        public override void LoadData()
        {
            // The spot table comes from the EquityCache reader, while the future and option tables
            // come from the DerCache reader.
            ISpotRealdealCacheTable SpotRealdeal = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotRealdeal;
            IFutureRealdealCacheTable FutureRealdeal = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureRealdeal;
            IOptionRealdealCacheTable OptionRealdeal = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionRealdeal;


            _multiCacheController = new OThreeCacheController<IDealModel, ForceClearSpotDealEntity, ForceClearFutureDealEntity, ForceClearOptionDealEntity, ISpotRealdealCache, IFutureRealdealCache, IOptionRealdealCache>
            (grdData, SpotRealdeal, FutureRealdeal, OptionRealdeal, o => SpotFilter(o), o => FutureFilter(o), o => OptionFilter(o),
            (data1, data2) => data1.EntrustSerialNo > data2.EntrustSerialNo ? SortResult.Descending : SortResult.Ascending
            , 500, true);

           
            // This fills grdData from the three tables through the filters, so
            // _multiCacheController must already be assigned.
            _multiCacheController.CacheViewLoad();
        }

        /// <summary>
        /// A future deal is accepted only when every check passes in this order: a nonzero FundId
        /// equal to the deal's, an existing asset whose DataRight holds the 强平 token,
        /// TradeInterfaceType 31, the session's own operator, and a stock entry with a supported
        /// type and market. SpotFilter and OptionFilter repeat these checks for their own record
        /// types, so a change here usually has to be made in all three.
        /// </summary>
        private bool FutureFilter(IFutureRealdealCache o)
        {
            // A FundId of 0 rejects every record, which leaves the grid empty.
            if (FundId == 0)
            {
                return false;
            }

            if (FundId != o.FundId)
            {
                return false;
            }

            IAssetCache assetCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(o.AssetId, false);
            if (assetCache == null || assetCache.IsNull())
            {
                return false;
            }
            // Wrapping the value in '#' matches the token only as a whole '#'-separated item. For
            // example, "A#强平" becomes "#A#强平#" and passes, while "强平X" becomes "#强平X#" and fails.
            string assetInfo = "#" + assetCache.DataRight + "#";
            if (!assetInfo.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            if (31 != o.TradeInterfaceType)
            {
                return false;
            }

            if (o.OperatorNo != O.Common.GlobalContext.GContext.Get<IAppSession>().OperatorNo)
            {
                return false;
            }

            // The lookup uses the deal's ReportCode and MarketNo, and a deal with no stock entry
            // is rejected.
            IStockCache stockCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(o.ReportCode, o.MarketNo, false);
            if (stockCache == null || stockCache.IsNull())
            {
                return false;
            }
            if (!supportStockType.Contains(stockCache.StockType))
            {
                return false;
            }
            if (!supportMarketNo.Contains(stockCache.MarketNo))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same check chain as FutureFilter, in the same order, to spot deals.
        /// </summary>
        private bool SpotFilter(ISpotRealdealCache o)
        {
            if (FundId == 0)
            {
                return false;
            }

            if (FundId != o.FundId)
            {
                return false;
            }

            IAssetCache assetCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(o.AssetId, false);
            if (assetCache == null || assetCache.IsNull())
            {
                return false;
            }
            string assetInfo = "#" + assetCache.DataRight + "#";
            if (!assetInfo.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            if (31 != o.TradeInterfaceType)
            {
                return false;
            }

            if (o.OperatorNo != O.Common.GlobalContext.GContext.Get<IAppSession>().OperatorNo)
            {
                return false;
            }

            IStockCache stockCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(o.ReportCode, o.MarketNo, false);
            if (stockCache == null || stockCache.IsNull())
            {
                return false;
            }
            if (!supportStockType.Contains(stockCache.StockType))
            {
                return false;
            }
            if (!supportMarketNo.Contains(stockCache.MarketNo))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same check chain as FutureFilter, in the same order, to option deals.
        /// </summary>
        private bool OptionFilter(IOptionRealdealCache o)
        {
            if (FundId == 0)
            {
                return false;
            }

            if (FundId != o.FundId)
            {
                return false;
            }

            IAssetCache assetCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Asset.GetPK(o.AssetId, false);
            if (assetCache == null || assetCache.IsNull())
            {
                return false;
            }
            string assetInfo = "#" + assetCache.DataRight + "#";
            if (!assetInfo.Contains("#" + "强平" + "#"))
            {
                return false;
            }

            if (31 != o.TradeInterfaceType)
            {
                return false;
            }

            if (o.OperatorNo != O.Common.GlobalContext.GContext.Get<IAppSession>().OperatorNo)
            {
                return false;
            }

            IStockCache stockCache = O.Common.GlobalContext.GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(o.ReportCode, o.MarketNo, false);
            if (stockCache == null || stockCache.IsNull())
            {
                return false;
            }
            if (!supportStockType.Contains(stockCache.StockType))
            {
                return false;
            }
            if (!supportMarketNo.Contains(stockCache.MarketNo))
            {
                return false;
            }

            return true;
        }

        private bool _needRefreshView;
        /// <summary>
        /// Reading NeedRefreshView may scan the shown rows. When it returns true, this method
        /// stamps _lastRefreshTime with the current time and clears the flag, so the next call
        /// returns false until new changes appear.
        /// </summary>
        private bool _multiCacheController_ChecakBeforeRefresh()
        {
            if (NeedRefreshView)
            {
                _lastRefreshTime = DateTime.Now;
                _needRefreshView = false;
                return true;
            }
            return false;
        }

        public void _multiCacheController_ViewOperateEvent(IDealModel cache, ViewOperateType opType)
        {

            // A null record needs no row lookup and always requests a refresh.
            if (cache == null)
            {
                //清空整个缓存
                this.NeedRefreshView = true;
                return;
            }

            //判断当前显示表中是否存在相关联的数据，需要更新
            List<IDealModel> cacheModelBefore = CurrentShowModel<IDealModel>();
            // A null or empty view always requests a refresh, so the first change arriving on an
            // empty grid is shown.
            if (cacheModelBefore == null || cacheModelBefore.Count == 0)
            {
                this.NeedRefreshView = true;
                return;
            }
            // Only a change for a fund already shown raises the flag; a record for any other fund
            // leaves the flag as it is.
            if (cacheModelBefore.Exists(o => o.FundId == cache.FundId))
            {
                this.NeedRefreshView = true;
                return;
            }          
        }

        /// <summary>
        /// Only the spot and future deal tables are asked to reload here.
        /// </summary>
        protected override void ForceRefreshData()
        {
            //刷新服务器数据
            GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().SpotRealdeal.RefreshFromServer();
            GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureRealdeal.RefreshFromServer();
        }
        #endregion

        #region UI组件生成代码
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
            // The designer container is disposed only when disposing is true, and the base class
            // then releases its own resources in either case.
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
            this.SuspendLayout();

         

            this.panBottom.BackColorStyle = O.BizControl.BaseControl.PnlBackColorEnum.NoBackColor;
            this.panBottom.Location = new System.Drawing.Point(0, 310);
            this.panBottom.Size = new System.Drawing.Size(828, 32);
            this.panBottom.Visible = false;
            // 
            // ForceClearDealQueryPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ForceClearDealQueryPanel";
            this.Size = new System.Drawing.Size(828, 342);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
