/*
 * Shows the cash flows and interest data of one deal in four grids. Occurred and future cash flows
 * are read from the client cache for DealNo, split by delivery status, merged into one row per
 * settle date and reloaded into the two lists the grids are bound to, once on load and then
 * through a repeating handler. The pay and charge interest grids are each fed by a cache view
 * controller over the rate exchange payment cache, whose filters read the current _dealNo. Setting
 * DealNo makes both controllers re-filter; OnLoad creates the controllers, and Close disposes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using O.BizCommon.FixCache;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;
using O.BizControl.BaseControl;
using O.BizControl.GridControls;
using O.Common.Public;
using DevExpress.XtraGrid.Views.Base;
using O.BizControl.Bank.View;
using O.Common.GlobalContext;
using O.BizCommon.Cache;

namespace O.BizControl.Bank.View
{
    /// <summary>
    /// 交易现金流查看明细
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public partial class IrsCashFlowDetailPanel : OUserControl
    {
        /// <summary>
        /// Created by InitPayDataCacheView during OnLoad and null before that, which is why the
        /// DealNo setter checks it for null.
        /// </summary>
        OCacheViewController<IrsFixRateDataEntity, IRateExchangePaymentCache> _cachePayDataView;
        OCacheViewController<IrsFixRateDataEntity, IRateExchangePaymentCache> _cacheChargeDataView;
        /// <summary>
        /// The occurred and future grids are bound to these exact list instances, so refreshes
        /// clear and refill them in place; assigning new lists would leave the grids showing the
        /// old ones.
        /// </summary>
        List<IrsCashFlowEntity> _occurredDataSource = new List<IrsCashFlowEntity>();
        List<IrsCashFlowEntity> _furtureDataSource = new List<IrsCashFlowEntity>();

        /// <summary>
        /// 当前DealNo
        /// </summary>
        int _dealNo = -1;

        public IrsCashFlowDetailPanel()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In design mode only the layout is built: no data binding, no cache reads and no
            // repeating handler.
            if (FormHelper.IsDesignMode())
            {
                return;
            }

            this.gcFutureCash.DataSource = _furtureDataSource;
            this.gcOccurredCash.DataSource = _occurredDataSource;

            // Fills the summary grids once now; the handler registered next repeats
            // GetSummaryCashData with an interval argument of 3000.
            this.GetSummaryCashData();

            this.RegisterVisibleAutoRunHandler(GetSummaryCashData, 3000, true);

            // Each interest grid gets a refresh through RunHandlerNow and then its controller,
            // which loads its rows through CacheViewLoad.
            this.RunHandlerNow(RefreshPayDataView);
            this.InitPayDataCacheView();
            this.RunHandlerNow(RefreshChargeDataView);
            this.InitChargeDataCacheView();
        }

        /// <summary>
        /// 获取现金流汇总数据
        /// </summary>
        private void GetSummaryCashData()
        {
            // Every cash-flow cache record of the current deal; the rest of the method splits them
            // by DeliverStatus, '1' to the occurred grid and '0' to the future grid, so records
            // with any other status appear in neither.
            List<IRateExchangeCashFlowCache> caches = GContext.Get<IClientCacheReader>().RateExchangeCashFlow.Get1(this.DealNo);

            // The second lambda parameter is the element index and is not used; each cache record
            // becomes one entity before merging.
            List<IrsCashFlowEntity> occurreds = caches.Where(cache => cache.DeliverStatus == '1')
                .Select((cache, entity) => new IrsCashFlowEntity(cache)).ToList();
            var occFilte = FilterEntities(occurreds);
            // Clearing and refilling keeps the bound list object the same, and RefreshDataSource
            // makes the grid redraw from it.
            this._occurredDataSource.Clear();
            this._occurredDataSource.AddRange(occFilte);
            this.gcOccurredCash.RefreshDataSource();

            List<IrsCashFlowEntity> futures = caches.Where(cache => cache.DeliverStatus == '0')
                .Select((cache, entity) => new IrsCashFlowEntity(cache)).ToList();
            var furFilte = FilterEntities(futures);
            this._furtureDataSource.Clear();
            this._furtureDataSource.AddRange(furFilte);
            this.gcFutureCash.RefreshDataSource();
        }

        private List<IrsCashFlowEntity> FilterEntities(List<IrsCashFlowEntity> entities)
        {
            // One output row per SettleDate, with DealNo taken from the first row of the group and
            // every amount summed, newest date first. Two rows dated the same day with
            // PayConfirmBalance 100 and 50 become one row with 150. Groups are never empty, so
            // FirstOrDefault always returns a row; an empty input gives an empty list.
            return entities.GroupBy(e => e.SettleDate)
                     .Select(b => new IrsCashFlowEntity()
                     {
                         SettleDate = b.FirstOrDefault().SettleDate,
                         DealNo = b.FirstOrDefault().DealNo,
                         PayConfirmBalance = b.Sum(c => c.PayConfirmBalance),
                         PayForcastBalance = b.Sum(c => c.PayForcastBalance),
                         PaySummary = b.Sum(c => c.PaySummary),
                         ChargeConfirmBalance = b.Sum(c => c.ChargeConfirmBalance),
                         ChargeForcastBalance = b.Sum(c => c.ChargeForcastBalance),
                         ChargeSummary = b.Sum(c => c.ChargeSummary),
                         CleanConfirmBalance = b.Sum(c => c.CleanConfirmBalance),
                         CleanForcastBalance = b.Sum(c => c.CleanForcastBalance),
                         CleanBalanceTotal = b.Sum(c => c.CleanBalanceTotal)
                     })
                     .OrderByDescending(x => x.SettleDate).ToList();
        }


        #region 支付利息数据表格数据控制

        private void InitPayDataCacheView()
        {
            // Orders pay rows by SettleDate: the later date is Bigger, the earlier Smaller, and
            // equal dates compare Equal.
            SortFunc<IrsFixRateDataEntity> func = delegate(IrsFixRateDataEntity param1, IrsFixRateDataEntity param2)
            {
                if (param1.SettleDate > param2.SettleDate)
                {
                    return SortResult.Bigger;
                }

                if (param1.SettleDate < param2.SettleDate)
                {
                    return SortResult.Smaller;
                }

                return SortResult.Equal;
            };
            // The filter delegate calls PayDataCacheFilter with the raw cache item and reads
            // _dealNo each time it runs, so a new DealNo only needs RefreshFromCache to change the
            // rows shown.
            _cachePayDataView = new OCacheViewController<IrsFixRateDataEntity, IRateExchangePaymentCache>(
                gcPayData,
                GContext.Get<IClientCacheReader>().RateExchangePayment,
                delegate(IrsFixRateDataEntity paramIn)
                {
                    return this.PayDataCacheFilter(paramIn.CacheItem);
                },
                func,
                1000,
                false);
            // Subscribing before CacheViewLoad means any refresh raised by the initial load
            // already reaches gvPayData.
            _cachePayDataView.CacheViewRefreshed += new EventHandler<CacheViewRefreshedArgs>(_cachePayDataView_CacheViewRefreshed);
            _cachePayDataView.CacheViewLoad();
        }

        private void _cachePayDataView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            this.gvPayData.RefreshData();
        }


        /// <summary>
        /// 交易付币利息数据过滤
        /// </summary>
        /// <param name="rateExchangePaymentCache"></param>
        /// <returns></returns>
        private bool PayDataCacheFilter(IRateExchangePaymentCache rateExchangePaymentCache)
        {
            // With no deal set (the default -1, or zero) the pay grid stays empty.
            if (this._dealNo <= 0)
            {
                return false;
            }

            if (rateExchangePaymentCache.RealdealSerialNo != this._dealNo)
            {
                return false;
            }

            // Only type '1' records count as pay data; ChargeDataCacheFilter takes every other
            // type of the same deal, so each payment record of the deal lands in exactly one of
            // the two grids.
            if (rateExchangePaymentCache.RateexchangeType == '1')
            {
                return true;
            }

            return false;
        }

        private void RefreshPayDataView()
        {
            this.gvPayData.RefreshData();
        }
        #endregion 支付利息数据表格数据控制

        #region 收取利息数据表格数据控制

        /// <summary>
        /// Same setup as InitPayDataCacheView, but bound to gcChargeData and filtered by
        /// ChargeDataCacheFilter.
        /// </summary>
        private void InitChargeDataCacheView()
        {
            SortFunc<IrsFixRateDataEntity> func = delegate(IrsFixRateDataEntity param1, IrsFixRateDataEntity param2)
            {
                if (param1.SettleDate > param2.SettleDate)
                {
                    return SortResult.Bigger;
                }

                if (param1.SettleDate < param2.SettleDate)
                {
                    return SortResult.Smaller;
                }

                return SortResult.Equal;
            };
            _cacheChargeDataView = new OCacheViewController<IrsFixRateDataEntity, IRateExchangePaymentCache>(
                gcChargeData,
                GContext.Get<IClientCacheReader>().RateExchangePayment,
                delegate(IrsFixRateDataEntity paramIn)
                {
                    return this.ChargeDataCacheFilter(paramIn.CacheItem);
                },
                func,
                1000,
                false);
            _cacheChargeDataView.CacheViewRefreshed += new EventHandler<CacheViewRefreshedArgs>(_cacheChargeDataView_CacheViewRefreshed);
            _cacheChargeDataView.CacheViewLoad();
        }

        private void _cacheChargeDataView_CacheViewRefreshed(object sender, CacheViewRefreshedArgs e)
        {
            this.gvChargeData.RefreshData();
        }


        /// <summary>
        /// 交易收币利息数据过滤
        /// </summary>
        /// <param name="rateExchangePaymentCache"></param>
        /// <returns></returns>
        private bool ChargeDataCacheFilter(IRateExchangePaymentCache rateExchangePaymentCache)
        {
            // With no deal set the charge grid stays empty, as in the pay filter.
            if (this._dealNo <= 0)
            {
                return false;
            }

            if (rateExchangePaymentCache.RealdealSerialNo != this._dealNo)
            {
                return false;
            }

            // The complement of the pay filter: type '1' belongs to the pay grid, any other type
            // is shown here.
            if (rateExchangePaymentCache.RateexchangeType == '1')
            {
                return false;
            }

            return true;
        }

        private void RefreshChargeDataView()
        {
            this.gvChargeData.RefreshData();
        }
        #endregion 收取利息数据表格数据控制
        /// <summary>
        /// Assigning the current value does nothing. A new value re-filters both interest grids at
        /// once, while the summary grids pick it up at the next GetSummaryCashData. Before OnLoad
        /// the controllers are null, so the value is only stored and is used when OnLoad builds
        /// them.
        /// </summary>
        public int DealNo
        {
            get { return this._dealNo; }
            set
            {
                if (FormHelper.IsDesignMode())
                {
                    return;
                }

                if (this._dealNo != value)
                {
                    this._dealNo = value;

                    if (this._cachePayDataView != null)
                    {
                        this._cachePayDataView.RefreshFromCache();
                    }

                    if (this._cacheChargeDataView != null)
                    {
                        this._cacheChargeDataView.RefreshFromCache();
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the summary lists and refreshes both interest views directly; RefreshView does
        /// the same but runs the interest refreshes through RunHandlerNow.
        /// </summary>
        public void RefreshData()
        {
            this.GetSummaryCashData();
            this.gvPayData.RefreshData();
            this.gvChargeData.RefreshData();
        }
        public void RefreshView()
        {
            this.GetSummaryCashData();
            this.RunHandlerNow(RefreshPayDataView);
            this.RunHandlerNow(RefreshChargeDataView);
        }

        /// <summary>
        /// Releases the two controllers that OnLoad creates; it relies on both of them existing.
        /// </summary>
        public void Close()
        {
            this._cachePayDataView.Dispose();
            this._cacheChargeDataView.Dispose();
        }

        private void gvPayData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows that are not IrsFixRateDataEntity give null here and keep the grid's default
            // text.
            IrsFixRateDataEntity entity = this.gvPayData.GetRow(e.RowHandle) as IrsFixRateDataEntity;
            if (entity == null)
            {
                return;
            }

            if (e.Column.FieldName == IrsFixRateDataEntity.ColumnPriceChangeState)
            {
                // The price-change column is derived from the deal's on-the-way rate exchange
                // record: type '1' shows "-", otherwise BasicRateRatio '0' shows "无变化" and
                // anything else "有变化".
                IOntheWayRateExchangeCache rateExchangeCache = GContext.Get<IClientCacheReader>().OntheWayRateExchange.GetPK(entity.DealNo, false);
                if (rateExchangeCache.RateexchangeType == '1')
                {
                    e.DisplayText = "-";
                    return;
                }

                if (entity.BasicRateRatio == '0')
                {
                    e.DisplayText = "无变化";
                    return;
                }

                e.DisplayText = "有变化";
            }
        }

        private void gvChargeData_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            IrsFixRateDataEntity entity = this.gvChargeData.GetRow(e.RowHandle) as IrsFixRateDataEntity;
            if (entity == null)
            {
                return;
            }

            if (e.Column.FieldName == IrsFixRateDataEntity.ColumnPriceChangeState)
            {
                // Same rule as the pay grid, except that type '2' shows "-" here.
                IOntheWayRateExchangeCache rateExchangeCache = GContext.Get<IClientCacheReader>().OntheWayRateExchange.GetPK(entity.DealNo, false);
                if (rateExchangeCache.RateexchangeType == '2')
                {
                    e.DisplayText = "-";
                    return;
                }

                if (entity.BasicRateRatio == '0')
                {
                    e.DisplayText = "无变化";
                    return;
                }

                e.DisplayText = "有变化";
            }
        }
    }
}
