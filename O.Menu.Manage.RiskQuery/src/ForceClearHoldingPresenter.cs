/*
 * Sends forced-close orders to the backend in batches: futures, Shanghai/Shenzhen spot, NEEQ
 * transfer and stock options each have their own entry point. Each public Entrust method runs the
 * same steps in order. It builds one request row per input entrust, calls a controller taken from
 * GContext and routes any call error to the view. It then runs SyncNow on the affected client
 * caches and turns the reply's detail rows into FutureSpotPositionModel rows by indexing back into
 * the caller's list. Converters take identity and price from the input, and amounts, serials and
 * error codes from the reply, then copy rows with ErrorNo 0 into temporary entrust caches. A reply
 * with no detail rows ends in an exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.BizCommon.H5Service;
using O.BizCommon.Cache;
using O.BizCommon.EquityCache;
using O.BizCommon.DerCache;
using O.Common.LogicServiceEQ;
using O.Common.LogicServiceDE;
using O.Common.GlobalContext;
using O.Common.Thread;
using O.Common.Public;
using O.Menu.Manage.RiskQuery.Properties;
using jy_oexchangebizentrustresultdetail = O.Common.LogicServiceEQ.jy_oexchangebizentrustresultdetail;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// Presenter for the force-close screen: each Entrust method builds one batch request, calls
    /// the backend, syncs the affected caches, then maps the reply rows back to the input list.
    /// </summary>
    public class ForceClearHoldingPresenter
    {
        #region 成员
        /// <summary>
        /// Built once in the constructor. Its error callback goes through the View property when an
        /// error occurs, not when the manager is created.
        /// </summary>
        private AsyncManager _asynManager;
        /// <summary>
        /// Backing store for View. Each Entrust method reports a failed service call here before it
        /// goes on to sync caches.
        /// </summary>
        private IForceClearQueryPanel _view;
        /// <summary>
        /// 视图接口
        /// </summary>
        public IForceClearQueryPanel View
        {
            get { return _view; }
            set { _view = value; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// The view is stored before the async manager is created. The manager's callback reads it
        /// later.
        /// </summary>
        public ForceClearHoldingPresenter(IForceClearQueryPanel view)
        {
            _view = view;
            // Errors raised by async work are routed to the view; the synchronous entrust calls
            // below report through the view directly instead.
            _asynManager = new AsyncManager(p =>
            {
                // The lambda reads View each time it runs. If View is replaced after construction,
                // async errors go to the new view.
                View.Exception(p);
            });
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// 向公司系统发出期货委托
        /// </summary>
        /// <param name="entrusts">委托信息</param>
        /// <returns></returns>
        public List<FutureSpotPositionModel> EntrustFuture(List<FutureSpotEntrust> entrusts)
        {
            // The initial empty list is never returned from the success path. The method either
            // replaces it with converted rows or throws when the reply has no detail rows.
            List<FutureSpotPositionModel> results = new List<FutureSpotPositionModel>();
            //非组合交易填充此字段
            string formType = "19";//控台设置拆单交易
            // Each request row gets its zero-based position in entrusts as ExternalOrdid.
            // ConvertFutureResults uses the echoed value directly as the list index. For three
            // entrusts the ids are 0, 1 and 2, and a reply row echoing 2 reads entrusts[2].
            int comId = 0;
            // Stays '0' when entrusts is empty, because the Select body then never runs.
            char RiskWarningInteractive = '0';
            //写入集合对象
            var entrust_entity = entrusts.Select(p =>
                                 {
                                     // Only the last entrust's flag survives, so the whole batch
                                     // is sent with a single risk-warning answer.
                                     RiskWarningInteractive = p.RiskWarningInteractive;
                                     // Every futures row is sent with price type '0' and with the
                                     // form-type string in ThirdRemark. Direction, price, amount
                                     // and invest type come from the entrust as given.
                                     return new jy_oexchangebizfutentrust()
                                     {
                                         FundId = p.FundId,
                                         AssetId = p.AssetId,
                                         CombiId = p.CombiId,
                                         MarketNo = p.MarketNo,
                                         ReportCode = p.ReportCode,
                                         EntrustDirection = p.EntrustDirection,
                                         EntrustPriceType = '0',
                                         EntrustPrice = p.EntrustPrice,
                                         EntrustAmount = p.EntrustAmount,
                                         InvestType = p.InvestType,
                                         ThirdRemark = formType,
                                         ExternalOrdid = comId++
                                     };
                                 });
            // The input is filled only after entrust_entity exists. That sequence is still lazy,
            // so nothing has been built yet at this point.
            LSINPUT_期货交易_期货拆单委托 input = new LSINPUT_期货交易_期货拆单委托();
            LSOUTPUT_期货交易_期货拆单委托 output = new LSOUTPUT_期货交易_期货拆单委托();
            //逻辑服务
            input.JyOexchangebizFuturesEntrust.AddRange(entrust_entity);
            // This must stay after the AddRange above. The Select is lazy, so the flag and comId
            // change only while AddRange enumerates it. Reading the flag earlier would send the
            // default '0'.
            input.RiskWarningInteractive = RiskWarningInteractive;
            try
            {
                // If the call throws, the error is shown and the empty output created above is
                // kept, so the code below still runs.
                output = GContext.Get<LSControllerDE>().LS_期货交易_期货拆单委托.Call(input, -1);
            }
            catch (Exception ex)
            {
                // Errors are reported but not rethrown, so control continues to the cache sync and
                // the empty-reply check below.
                View.Exception(new OException(Resources.FutureEntrustError, ex, true));
            }
            //服务调用底层数据更新
            var CashCache = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().FutureTradeAvail;
            // The cache is synced whether or not the call succeeded, so available quantities
            // reflect whatever the backend accepted.
            CashCache.SyncNow();
            //返回显示数据
            if (output.JyOexchangebizEntrustdetail.Count > 0)
            {
                // Reached only when the reply holds at least one detail row, so the converted list
                // is never empty.
                results = ConvertFutureResults(output.JyOexchangebizEntrustdetail, entrusts);
            }
            else
            {
                // An empty reply also covers a failed call, so the user can see two errors for one
                // failure.
                throw new Exception(Resources.FutureEntrutsWithNoReturns);
            }
            return results;
        }
        /// <summary>
        /// 转换结果数据
        /// </summary>
        /// <param name="details"></param>
        /// <param name="entrusts"></param>
        /// <returns></returns>
        private List<FutureSpotPositionModel> ConvertFutureResults(List<jy_oexchangebizfuturesentrustdetail> details,
                                                                   List<FutureSpotEntrust> entrusts)
        {
            List<FutureSpotPositionModel> resultsList = new List<FutureSpotPositionModel>();
            for (int i = 0; i < details.Count; i++)
            {
                FutureSpotPositionModel result = new FutureSpotPositionModel();
                jy_oexchangebizfuturesentrustdetail model = details[i];
                // Rows are matched by the echoed id, not by their position in the reply. The order
                // of reply rows therefore does not matter, and a reply with fewer rows than
                // requests still maps each row to its own input.
                int extId = model.ExternalOrdid;
                // Error number and text are kept per row, so one batch can return a mix of
                // accepted and rejected orders. Later code keys on ErrorNo 0.
                result.ErrorNo = model.ErrorNo;
                result.ErrorInfo = model.ErrorInfo;
                result.EntrustSerialNo = model.EntrustSerialNo;
                result.ReportCode = entrusts[extId].ReportCode;
                result.MarketNo = entrusts[extId].MarketNo;
                // The stock name comes from the caller's entrust here. The spot, NEEQ and option
                // converters look it up in the stock cache instead.
                result.StockName = entrusts[extId].StockName;
                result.EntrustPrice = entrusts[extId].EntrustPrice;
                // The amount is taken from the reply, not from the request, so the row shows what
                // the backend actually accepted.
                result.EntrustAmount = model.EntrustAmount;
                result.EntrustDirection = entrusts[extId].EntrustDirection;
                // The displayed price type is fixed at '0' for futures, which matches what
                // EntrustFuture sends.
                result.PriceType = '0';
                result.BatchSerialNo = model.BatchSerialNo;
                result.FundId = entrusts[extId].FundId;
                result.AssetId = entrusts[extId].AssetId;
                result.CombiId = entrusts[extId].CombiId;
                // Scale is not sent to the backend. It is carried through from the input only so
                // the returned row can show it.
                result.Scale = entrusts[extId].Scale;
                resultsList.Add(result);
            }
            //将委托信息插入委托界面的委托缓存中
            AddIntoFutureEntrustCache(resultsList);
            return resultsList;
        }
        /// <summary>
        /// 向公司系统发出现货委托
        /// </summary>
        /// <param name="entrusts">委托信息</param>
        /// <returns></returns>
        public List<FutureSpotPositionModel> EntrustSpot(List<FutureSpotEntrust> entrusts)
        {
            LSINPUT_沪深交易_现货委托 input = new LSINPUT_沪深交易_现货委托();
            LSOUTPUT_沪深交易_现货委托 output = new LSOUTPUT_沪深交易_现货委托();
            //非组合交易填充此字段
            string formType = "19";//控台设置拆单交易
            // Gives each spot row a running id from 0. The spot reply is mapped back by
            // RequestOrder instead of by this id.
            int comId = 0;
            //写入集合对象
            for (int i = 0; i < entrusts.Count; i++)
            {
                jy_oexchangebizspotentrust entrust_Entity = new jy_oexchangebizspotentrust();
                entrust_Entity.FundId = entrusts[i].FundId;
                entrust_Entity.AssetId = entrusts[i].AssetId;
                entrust_Entity.CombiId = entrusts[i].CombiId;
                entrust_Entity.MarketNo = entrusts[i].MarketNo;
                entrust_Entity.ReportCode = entrusts[i].ReportCode;
                entrust_Entity.EntrustPriceType = '0';
                // The spot entity takes direction as an int and price as a double, so both are
                // converted from the entrust's fields.
                entrust_Entity.EntrustDirection = Convert.ToInt32(entrusts[i].EntrustDirection);
                entrust_Entity.EntrustAmount = entrusts[i].EntrustAmount;
                entrust_Entity.EntrustPrice = Convert.ToDouble(entrusts[i].EntrustPrice);
                // Spot rows always use invest type '1', whereas futures rows pass through the
                // entrust's own InvestType.
                entrust_Entity.InvestType = '1';
                entrust_Entity.InsId = 0;
                entrust_Entity.InnerRemark = formType;
                // Ids here are zero-based, but ConvertSpotResults maps rows by RequestOrder minus
                // one, not by this id.
                entrust_Entity.ExternalOrdid = comId++;
                // Every spot row is sent with launch type 'K' and a risk-warning answer of '0'.
                entrust_Entity.EntrustLaunchType = 'K';
                entrust_Entity.RiskWarningInteractive = '0';
                // The advise flag is set on the shared input, so it is rewritten on each loop pass
                // with the same value.
                input.AdviseFlag = '0';
                // In market 35 the price type depends on lot size: 150 shares against a lot of 100
                // leaves a remainder, giving 'V', while 200 shares gives 'S'.
                if (entrust_Entity.MarketNo == 35)
                {
                    // The lot size is read from a live quotation snapshot for each market-35 row,
                    // so a batch with several such rows makes one snapshot call per row.
                    IQuotationCache H5cache = GContext.Get<IH5Service>().GetSnapShot(entrust_Entity.ReportCode, entrust_Entity.MarketNo, false, ProxyQuotationType.Future, true);
                    // A lot size of zero from the snapshot would cause a divide-by-zero exception
                    // here.
                    if (Convert.ToInt32(entrust_Entity.EntrustAmount) % H5cache.AmountPerHand != 0)
                    {
                        entrust_Entity.EntrustPriceType = 'V';
                    }
                    else
                    {
                        entrust_Entity.EntrustPriceType = 'S';
                    }
                }
                // The row is added only after its price type is final. For markets other than 35
                // it keeps the '0' set above.
                input.JyOexchangebizSpotEntrust.Add(entrust_Entity);
            }
            try
            {
                // The equity controller is called with the operator's company id, whereas the
                // derivative calls pass -1.
                output = GContext.Get<LSControllerEQ>().LS_沪深交易_现货委托.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            }
            catch (Exception ex)
            {
                View.Exception(new OException(Resources.SpotEntrustError, ex, true));
            }
            //服务调用底层数据更新
            var shszCachel = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().ShszCash;
            var shszCanel = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().ShszTradeAvail;
            shszCachel.SyncNow();
            shszCanel.SyncNow();
            //返回显示数据
            List<FutureSpotPositionModel> listEntrut = new List<FutureSpotPositionModel>();
            // An empty reply, including one left empty by a failed call, goes to the throw below
            // instead of returning an empty list.
            if (output.JyOexchangebizEntrustdetail.Count > 0)
            {
                listEntrut = ConvertSpotResults(output.JyOexchangebizEntrustdetail, entrusts);
            }
            else
            {
                throw new Exception(Resources.SpotEntrutsWithNoReturns);
            }
            return listEntrut;
        }
        /// <summary>
        /// 转换现货委托结果
        /// </summary>
        /// <param name="details">委托证券</param>
        /// <param name="entrusts">委托结果集合</param>
        /// <returns></returns>
        private List<FutureSpotPositionModel> ConvertSpotResults(List<jy_oexchangebizentrustresultdetail> details, 
                                                                 List<FutureSpotEntrust> entrusts)
        {
            List<FutureSpotPositionModel> resultsList = new List<FutureSpotPositionModel>();
            for (int i = 0; i < details.Count; i++)
            {
                FutureSpotPositionModel result = new FutureSpotPositionModel();
                // The backend's RequestOrder is treated as a one-based position in the request
                // list. RequestOrder 3 reads entrusts[2]. This works because the request rows were
                // added in the same order as entrusts.
                int order = details[i].RequestOrder - 1;
                result.EntrustSerialNo = details[i].EntrustSerialNo;
                result.BatchSerialNo = details[i].BatchSerialNo;
                result.EntrustPrice = entrusts[order].EntrustPrice;
                result.PriceType = '0';
                result.ReportCode = entrusts[order].ReportCode;
                result.MarketNo = entrusts[order].MarketNo;
                // The name is resolved from the stock cache by code and market, not taken from the
                // entrust's StockName field.
                result.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entrusts[order].ReportCode, entrusts[order].MarketNo,false).StockName;
                result.EntrustDirection = entrusts[order].EntrustDirection;
                // The amount comes from the reply, so the lot check below is run on the accepted
                // quantity.
                result.EntrustAmount = details[i].EntrustAmount;
                result.FundId = entrusts[order].FundId;
                result.AssetId = entrusts[order].AssetId;
                result.CombiId = entrusts[order].CombiId;
                result.ErrorNo = details[i].ErrorNo;
                result.ErrorInfo = details[i].ErrorInfo;
                result.Scale = entrusts[order].Scale;
                // This recomputes the same lot rule used when the order was sent, now against the
                // accepted amount, so the displayed type can differ from the one sent.
                if (result.MarketNo == 35)
                {
                    // Uses the same snapshot call as EntrustSpot, so a market-35 row with 250
                    // accepted against a lot of 100 is shown as 'V'.
                    IQuotationCache H5cache = GContext.Get<IH5Service>().GetSnapShot(result.ReportCode, result.MarketNo, false, ProxyQuotationType.Future, true);
                    if (Convert.ToInt32(result.EntrustAmount) % H5cache.AmountPerHand != 0)
                    {
                        result.PriceType = 'V';
                    }
                    else
                    {
                        result.PriceType = 'S';
                    }
                }
                resultsList.Add(result);
            }
            //将委托信息插入委托界面的委托缓存中
            AddIntoSpotEntrustCache(resultsList);
            return resultsList;
        }
        /// <summary>
        /// 向公司系统发出股转委托
        /// </summary>
        /// <param name="entrusts">委托信息</param>
        /// <returns></returns>
        public List<FutureSpotPositionModel> EntrustNEEQ(List<FutureSpotEntrust> entrusts)
        {
            LSINPUT_股转交易_委托 input = new LSINPUT_股转交易_委托();
            LSOUTPUT_股转交易_委托 output = new LSOUTPUT_股转交易_委托();
            //非组合交易填充此字段
            string formType = "19";//控台设置拆单交易
            int comId = 0;
            // Stays empty when entrusts is empty. In that case the build loop below adds no rows,
            // and the call is made with an empty batch.
            List<INeeqStockCache> NEEQStockCacheList = new List<INeeqStockCache>();
            // Fetches all cache rows in one batch call, then matches each entrust to its row by
            // code and market.
            if (entrusts.Count > 0)
            {
                List<INeeqStockPKInput> inputList = new List<INeeqStockPKInput>();
                foreach (FutureSpotEntrust entrusitem in entrusts)
                {
                    // Each entrust is first resolved through the stock cache, so the NEEQ key uses
                    // the cache's code and market rather than the raw input values.
                    IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(
                        entrusitem.ReportCode, entrusitem.MarketNo, false);
                    inputList.Add(new NeeqStockPKInput()
                    {
                        ReportCode = stockCache.ReportCode,
                        MarketNo = stockCache.MarketNo
                    }); 
                }
                // A single GetPKs call replaces one lookup per entrust. Its rows are matched by
                // code and market in the loop below.
                NEEQStockCacheList = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().NeeqStock.GetPKs(inputList, false);
            }
            //写入集合对象
            for (int i = 0; i < entrusts.Count; i++)
            {
                jy_oneeqentrust entrust_Entity = new jy_oneeqentrust();
                entrust_Entity.FundId = entrusts[i].FundId;
                entrust_Entity.AssetId = entrusts[i].AssetId;
                entrust_Entity.CombiId = entrusts[i].CombiId;
                entrust_Entity.MarketNo = entrusts[i].MarketNo;
                entrust_Entity.ReportCode = entrusts[i].ReportCode;
                IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entrust_Entity.ReportCode, entrust_Entity.MarketNo, false);
                // Find returns null when no NEEQ row matched. That entrust is then skipped without
                // any message, so the request can hold fewer rows than entrusts.
                var neeqcach=NEEQStockCacheList.Find(p => p.ReportCode == stockCache.ReportCode && p.MarketNo == stockCache.MarketNo);
                if (neeqcach != null)
                {
                    // Transfer mode 'T' maps to price type '6'; any other mode maps to '0'.
                    // ConvertNEEQResult repeats the same rule.
                    if (neeqcach.TransferMode == 'T')
                    {
                        entrust_Entity.EntrustPriceType = '6';
                    }
                    else
                    {
                        entrust_Entity.EntrustPriceType = '0';
                    }
                    // Every NEEQ row is sent with the same EngagedNo of "9", invest type '1' and
                    // InsId 0.
                    entrust_Entity.EngagedNo = "9"; ;
                    entrust_Entity.EntrustDirection = entrusts[i].EntrustDirection;
                    entrust_Entity.EntrustAmount = entrusts[i].EntrustAmount;
                    entrust_Entity.EntrustPrice = entrusts[i].EntrustPrice;
                    entrust_Entity.InvestType = '1';
                    entrust_Entity.InsId = 0;
                    entrust_Entity.ThirdRemark = formType;
                    entrust_Entity.ExternalOrdid = comId++;
                    // Overwrites the counter value with the one-based position in the input list,
                    // so ConvertNEEQResult can map each reply row back to its entrust.
                    entrust_Entity.ExternalOrdid = i + 1;
                    // Written on each pass with the same value. If no row is added, the input
                    // keeps its default.
                    input.RiskWarningInteractive = '0';
                    input.JyOexchangebizNeeqEntrust.Add(entrust_Entity);
                }
            }
            try
            {
                // Like the spot call, this passes the operator's company id from the app session.
                output = GContext.Get<LSControllerEQ>().LS_股转交易_委托.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
            }
            catch (Exception ex)
            {
                View.Exception(new OException(Resources.NEEQEntrustError, ex, true));
            }
            //服务调用底层数据更新
            var neeqCachel = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().NeeqCash;
            // Only the NEEQ cash cache is refreshed. No trade-available cache is synced for this
            // product type.
            neeqCachel.SyncNow();
            List<FutureSpotPositionModel> listEntrut = new List<FutureSpotPositionModel>();
            // A batch in which every entrust was skipped for lack of NEEQ data can come back empty
            // and end in the throw below.
            if (output.JyOexchangebizEntrustdetail.Count > 0)
            {
                listEntrut = ConvertNEEQResult(output.JyOexchangebizEntrustdetail, entrusts);
            }
            else
            {
                throw new Exception(Resources.NEEQEntrutsWithNoReturns);
            }
            return listEntrut;
        }
        /// <summary>
        /// 转换股转委托结果
        /// </summary>
        /// <param name="details">后台委托股转结果对象</param>
        /// <param name="entrusts">查询结果解析为委托结果结合对象</param>
        /// <returns></returns>
        private List<FutureSpotPositionModel> ConvertNEEQResult(List<jy_oneeqentrustresultdetail> details, 
                                                                List<FutureSpotEntrust> entrusts)
        {
            List<FutureSpotPositionModel> resultsList = new List<FutureSpotPositionModel>();
            for (int i = 0; i < details.Count; i++)
            {
                FutureSpotPositionModel result = new FutureSpotPositionModel();
                // Requests are sent with one-based ids, so the echoed id minus one is the index.
                int order = details[i].ExternalOrdid - 1;
                result.EntrustSerialNo = details[i].EntrustSerialNo;
                result.BatchSerialNo = details[i].BatchSerialNo;
                result.EntrustPrice = entrusts[order].EntrustPrice;
                result.ReportCode = entrusts[order].ReportCode;
                result.MarketNo = entrusts[order].MarketNo;
                // Resolves the code and market through the stock cache first, in the same way
                // EntrustNEEQ built its batch keys.
                IStockCache stockCache = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(result.ReportCode, result.MarketNo, false);
                // The cache is looked up again per row instead of reusing the batch fetched in
                // EntrustNEEQ.
                INeeqStockCache NEEQStockCache = GContext.Get<O.BizCommon.EquityCache.IClientCacheReader>().NeeqStock.GetPK(stockCache.ReportCode, stockCache.MarketNo, false);
                // Rows whose NEEQ cache entry is null are left out of the result entirely. The
                // returned list can then be shorter than details, and those rows never reach the
                // entrust cache.
                if (NEEQStockCache != null)
                {
                    if (NEEQStockCache.TransferMode == 'T')
                    {
                        // Gives the same price type that EntrustNEEQ sent: '6' for transfer mode
                        // 'T', otherwise '0'.
                        result.PriceType = '6';
                    }
                    else
                    {
                        result.PriceType = '0';
                    }
                    // A second stock-cache lookup for the same code and market, used only for the
                    // display name.
                    result.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entrusts[order].ReportCode, entrusts[order].MarketNo,false).StockName;
                    result.EntrustDirection = entrusts[order].EntrustDirection;
                    result.EntrustAmount = details[i].EntrustAmount;
                    result.FundId = entrusts[order].FundId;
                    result.AssetId = entrusts[order].AssetId;
                    result.CombiId = entrusts[order].CombiId;
                    result.ErrorNo = details[i].ErrorNo;
                    result.ErrorInfo = details[i].ErrorInfo;
                    result.Scale = entrusts[order].Scale;
                    resultsList.Add(result);
                }
            }
            //将委托信息插入委托界面的委托缓存中
            AddIntoSpotEntrustCache(resultsList);
            return resultsList;
        }
        /// <summary>
        /// 向公司系统发出股票期权委托
        /// </summary>
        /// <param name="entrusts">委托信息</param>
        /// <returns></returns>
        public List<FutureSpotPositionModel> EntrustOption(List<FutureSpotEntrust> entrusts)
        {
            LSINPUT_期权交易_股票期权拆单委托 input = new LSINPUT_期权交易_股票期权拆单委托();
            LSOUTPUT_期权交易_股票期权拆单委托 output = new LSOUTPUT_期权交易_股票期权拆单委托();
            // Set once on the input, so every option row in the batch is sent with risk-warning
            // answer '0'.
            input.RiskWarningInteractive = '0';
            int comId = 0;
            //写入集合对象
            foreach (FutureSpotEntrust item in entrusts)
            {
                jy_ostockoptionentrustin entrust_Entity = new jy_ostockoptionentrustin();
                entrust_Entity.FundId = item.FundId;
                entrust_Entity.AssetId = item.AssetId;
                entrust_Entity.CombiId = item.CombiId;
                entrust_Entity.ReportCode = item.ReportCode;
                entrust_Entity.MarketNo = item.MarketNo;
                entrust_Entity.EntrustDirection = item.EntrustDirection;
                // Every option row is sent with covered flag '0' and price type '0'. Only
                // identity, direction, price and amount come from the entrust.
                entrust_Entity.OptionCoveredFlag = '0';
                entrust_Entity.EntrustPrice = item.EntrustPrice;
                entrust_Entity.EntrustAmount = item.EntrustAmount;
                entrust_Entity.EntrustPriceType = '0';
                // String concatenation, so the remark becomes "1931", not the sum 50.
                entrust_Entity.ThirdRemark = "19" + 31;
                // Ids start at 0, but ConvertOptionResult subtracts one from the echoed id.
                entrust_Entity.ExternalOrdid = comId++;
                input.JyOexchangebizStockoptionEntrust.Add(entrust_Entity);
            }
            try
            {
                // Like futures, the derivative controller is called with -1 instead of the
                // operator's company id.
                output = GContext.Get<LSControllerDE>().LS_期权交易_股票期权拆单委托.Call(input, -1);
            }
            catch (Exception ex)
            {
                View.Exception(new OException(Resources.OptionEntrustError, ex, true));
            }
            //服务调用底层数据更新
            var optionCacle = GContext.Get<O.BizCommon.DerCache.IClientCacheReader>().OptionTradeAvail;
            // Only the option trade-available cache is refreshed after an option batch.
            optionCacle.SyncNow();
            //返回显示数据
            List<FutureSpotPositionModel> resultsList = new List<FutureSpotPositionModel>();
            // Same empty-reply rule as the other Entrust methods: a missing or empty detail list
            // throws instead of returning.
            if (output.JyOexchangebizEntrustdetail.Count > 0)
            {
                resultsList = ConvertOptionResult(output.JyOexchangebizEntrustdetail, entrusts);
            }
            else
            {
                throw new Exception(Resources.OptionEntrutsWithNoReturns);
            }
            return resultsList;
        }
        /// <summary>
        /// 转换股票期权委托结果
        /// </summary>
        /// <param name="details">委托结果对象集合</param>
        /// <param name="entrusts">期权委托结果集合</param>
        /// <returns></returns>
        private List<FutureSpotPositionModel> ConvertOptionResult(List<jy_ooptionentrustresultdetail> details,
                                                                  List<FutureSpotEntrust> entrusts)
        {
            List<FutureSpotPositionModel> resultsList = new List<FutureSpotPositionModel>();
            for (int i = 0; i < details.Count; i++)
            {
                FutureSpotPositionModel result = new FutureSpotPositionModel();
                // The echoed ExternalOrdid minus one is used as the index, so a reply row echoing
                // 2 reads entrusts[1].
                int order = details[i].ExternalOrdid - 1;
                result.EntrustSerialNo = details[i].EntrustSerialNo;
                result.BatchSerialNo = details[i].BatchSerialNo;
                result.EntrustPrice = entrusts[order].EntrustPrice;
                result.ReportCode = entrusts[order].ReportCode;
                result.MarketNo = entrusts[order].MarketNo;
                // The displayed price type is fixed at '0' for options, whatever the reply
                // contains.
                result.PriceType = '0';
                result.StockName = GContext.Get<O.BizCommon.Cache.IClientCacheReader>().Stock.GetPK(entrusts[order].ReportCode, entrusts[order].MarketNo,false).StockName;
                result.EntrustDirection = entrusts[order].EntrustDirection;
                result.EntrustAmount = details[i].EntrustAmount;
                result.FundId = entrusts[order].FundId;
                result.AssetId = entrusts[order].AssetId;
                result.CombiId = entrusts[order].CombiId;
                result.ErrorNo = details[i].ErrorNo;
                result.ErrorInfo = details[i].ErrorInfo;
                result.Scale = entrusts[order].Scale;
                resultsList.Add(result);
            }
            //将委托信息插入委托界面的委托缓存中
            AddIntoSpotEntrustCache(resultsList);
            return resultsList;
        }
        #endregion
        #region 私有方法
        /// <summary>
        /// 将期货的临时委托记录插入委托界面的记录缓存中(这里使用的缓存是指委托界面中的)
        /// </summary>
        /// <param name="entrustResult">期货委托结果集合</param>
        private void AddIntoFutureEntrustCache(List<FutureSpotPositionModel> entrustResult)
        {
            // One variable is reused, but each accepted row gets its own new FutureEntrustCache
            // object before it is handed to the manager.
            FutureEntrustCache cacheTempFuturCache;
            foreach (FutureSpotPositionModel item in entrustResult)
            {
                // Rejected rows are skipped here, so the entrust screen only ever shows temporary
                // records for orders the backend accepted.
                if (item.ErrorNo == 0)
                {
                    cacheTempFuturCache = new FutureEntrustCache();
                    // Every temporary record starts with status '1'. The real status is expected
                    // to replace it once the cache's own data arrives.
                    cacheTempFuturCache.EntrustStatus = '1';
                    cacheTempFuturCache.BatchSerialNo = item.BatchSerialNo;
                    cacheTempFuturCache.EntrustSerialNo = item.EntrustSerialNo;
                    cacheTempFuturCache.FundId = item.FundId;
                    cacheTempFuturCache.AssetId = item.AssetId;
                    cacheTempFuturCache.CombiId = item.CombiId;
                    cacheTempFuturCache.EntrustDirection = item.EntrustDirection;
                    cacheTempFuturCache.EntrustAmount = item.EntrustAmount;
                    cacheTempFuturCache.MarketNo = item.MarketNo;
                    cacheTempFuturCache.EntrustPrice = item.EntrustPrice;
                    cacheTempFuturCache.EntrustPriceType = '0';
                    cacheTempFuturCache.ReportCode = item.ReportCode;
                    // Both cache helpers write the same interface type value of 31 for records
                    // created from this screen.
                    cacheTempFuturCache.TradeInterfaceType = 31;
                    // Records go through the object returned by FutureCacheManager.GetManager(),
                    // whereas the spot helper calls a fresh EntrustCache instance.
                    FutureCacheManager.GetManager().AddTempFutureEntrust(cacheTempFuturCache);
                }
            }
        }
        /// <summary>
        /// 将现货的临时委托记录插入委托界面的记录缓存中(这里使用的缓存是指委托界面中的)
        /// </summary>
        /// <param name="resultsList">现货委托结果集</param>
        private void AddIntoSpotEntrustCache(List<FutureSpotPositionModel> resultsList)
        {
            // A fresh EntrustCache instance is created on every call; the rows only persist if
            // AddTempSpotEntrust stores them beyond this instance.
            EntrustCache entrustCache = new EntrustCache();
            SpotEntrustCache cacheTempSpotCache;
            foreach (FutureSpotPositionModel item in resultsList)
            {
                // Same filter as the futures helper: only rows with ErrorNo 0 become temporary
                // spot records.
                if (item.ErrorNo == 0)
                {
                    cacheTempSpotCache = new SpotEntrustCache();
                    cacheTempSpotCache.EntrustStatus = '1';
                    cacheTempSpotCache.EntrustSerialNo = item.EntrustSerialNo;
                    cacheTempSpotCache.BatchSerialNo = item.BatchSerialNo;
                    cacheTempSpotCache.FundId = item.FundId;
                    cacheTempSpotCache.AssetId = item.AssetId;
                    cacheTempSpotCache.CombiId = item.CombiId;
                    cacheTempSpotCache.EntrustAmount = item.EntrustAmount;
                    cacheTempSpotCache.EntrustDirection = item.EntrustDirection;
                    cacheTempSpotCache.EntrustPrice = item.EntrustPrice;
                    // The cache record always gets price type '0', even when the result row
                    // carries 'V', 'S' or '6'. The display type therefore does not carry over into
                    // the cache.
                    cacheTempSpotCache.EntrustPriceType = '0';
                    cacheTempSpotCache.ReportCode = item.ReportCode;
                    cacheTempSpotCache.MarketNo = item.MarketNo;
                    // Uses the same interface type 31 as the futures cache. The record otherwise
                    // copies the result row's identity, amount, direction and price.
                    cacheTempSpotCache.TradeInterfaceType = 31;
                    entrustCache.AddTempSpotEntrust(cacheTempSpotCache);
                }
            }
        }
        #endregion
    }
}
