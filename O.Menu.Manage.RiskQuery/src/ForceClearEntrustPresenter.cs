/*
 * Sends batch modify and cancel-by-serial-number requests for futures, spot, NEEQ and option
 * entrusts, and decides from a status char whether an entrust may be modified or cancelled. Each
 * modify method turns ModifyModel rows into one service input, calls a controller fetched from
 * GContext, resyncs the matching available-funds cache, and pairs each returned row with its input
 * by serial number into a ModifyOutModel. Each cancel method sends serial numbers, wraps the
 * returned rows with the cached entrust, writes status 'a' into the cache for successful rows,
 * then refreshes the panel and funds caches. Modify methods and the futures CancelEntrust report
 * failures through the panel and return normally. The spot, NEEQ and option cancel methods have no
 * catch, so their failures reach the caller.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using O.Common.LogicServiceDE;
using O.Common.LogicServiceEQ;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Menu.Manage.RiskQuery.Properties;
using O.BizCommon.DerCache;
using O.BizCommon.EquityCache;
using O.BizCommon.Cache;
using DevExpress.Data;
using DevExpress;
using System.Linq;
using O.BizCommon.H5Service;
using DerCacheReader = O.BizCommon.DerCache.IClientCacheReader;
using EquityCacheReader = O.BizCommon.EquityCache.IClientCacheReader;
using CacheReader = O.BizCommon.Cache.IClientCacheReader;
using ServiceCallerException = HSUCF.Communication.ServiceCallerException;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 常规强平委托查询表示器
    /// </summary>
    public class ForceClearEntrustPresenter
    {
        /// <summary>
        /// 常规强平委托查询面板
        /// </summary>
        IForceClearQueryPanel _view;

        /// <summary>
        /// 常规强平委托查询面板
        /// </summary>
        public IForceClearQueryPanel View
        {
            // Every modify and cancel method uses this panel to show errors and to rebind the
            // entrust list.
            get { return _view; }
            // Replacing the panel sends all later error reports and RefreshViewNow calls to the
            // new one.
            set { _view = value; }
        }

        /// <summary>
        /// 可修改现货委托状态
        /// </summary>
        public static char[] CNS_ModifySpotEntrustStaust = { '6',    // 6（已申报异常）
                                                             '3',    // 3（待申报）
                                                             '4' };  // 4（等待改单）
        /// <summary>
        /// 可修改期货委托状态
        /// </summary>
        public static char[] CNS_ModifyFutureEntrustStaust = { '3',    // 3（待申报）
                                                               '4',    // 4（等待改单）
                                                               '6' };  // 6（已申报异常）

        /// <summary>
        /// 不可撤现货委托状态
        /// </summary>
        public static char[] CNS_NoCancelSpotEntrustStaust = { '0',      // 0（处理中）
                                                                 '1',   // 1（待处理）
                                                                 '2',    // 2（待申报）
                                                                 '5', // 5（已申报）
                                                                 '7',   // 7（部分成交）
                                                                 '8',       // 8（已成交）
                                                                 '9',        // 9（已撤单）
                                                                 'a',        // a（已失效）
                                                                 'A',        // A（全部成交已经撤单）
                                                                 'B',        // B（改单成功）
                                                                 'C',        // C（待确认）
                                                                 'E',        // E（上报拒绝）
                                                                 'F' };       // F ( 已废单)

        /// <summary>
        /// 不可撤期货委托状态
        /// </summary>
        public static char[] CNS_NoCancelFutureEntrustStaust = {'0',      // 0（处理中）
                                                                 '1',   // 1（待处理）
                                                                 '2',    // 2（待申报）
                                                                 '5', // 5（已申报）
                                                                 '7',   // 7（部分成交）
                                                                 '8',       // 8（已成交）
                                                                 '9',        // 9（已撤单）
                                                                 'A',        // A（全部成交已经撤单）
                                                                 'C',        // C（待确认）
                                                                 'E',        // E（上报拒绝）
                                                                 'F'};       //  F ( 已废单)
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="view">常规强平委托查询面板</param>
        public ForceClearEntrustPresenter(IForceClearQueryPanel view)
        {
            // Must be non-null before any modify or cancel call, because failures are reported
            // through View.Exception and cancels refresh through View.RefreshViewNow.
            _view = view;
        }

        /// <summary>
        /// 当前委托状态是否可修改
        /// </summary>
        /// <param name="entrustStatus">委托状态</param>
        /// <param name="type">类型</param>
        /// <returns>是否可修改</returns>
        public bool IsModifyEntrust(char entrustStatus, CacheType type)
        {
            // Spot and option entrusts share the spot tables; every other CacheType falls through
            // to the futures tables.
            if (type == CacheType.现货委托 || type == CacheType.期权委托)
            {
                // Modifiable only when the status is in the table, e.g. '4' returns true and '5'
                // returns false.
                return CNS_ModifySpotEntrustStaust.Contains(entrustStatus);
            }
            else
            {
                // The futures table holds the same three chars in another order, so both branches
                // give the same answer for any status.
                return CNS_ModifyFutureEntrustStaust.Contains(entrustStatus);
            }
        }

        /// <summary>
        /// 当前委托状态是否可撤
        /// </summary>
        /// <param name="entrustStatus">委托状态</param>
        /// <param name="type">类型</param>
        /// <returns>是否可撤</returns>
        public bool IsCancelEntrust(char entrustStatus, CacheType type)
        {
            // Same type split as IsModifyEntrust, but inverted: a status is cancellable when it is
            // absent from the no-cancel table.
            if (type == CacheType.现货委托 || type == CacheType.期权委托)
            {
                // Example: '6' and '3' are not listed and return true, while '9' is listed and
                // returns false. Any unlisted char, including an unknown one, counts as
                // cancellable.
                return !CNS_NoCancelSpotEntrustStaust.Contains(entrustStatus);
            }
            else
            {
                // The futures no-cancel table has no 'a' or 'B', which the spot table lists, so
                // those two statuses give different answers for the two groups.
                return !CNS_NoCancelFutureEntrustStaust.Contains(entrustStatus);
            }
        }

        /// <summary>
        /// 期货撤补委托
        /// </summary>
        /// <param name="mdf">批量输入信息</param>
        /// <returns>改单结果</returns>
        public List<ModifyOutModel> FutureModify(List<ModifyModel> mdf)
        {
            // Stays empty if anything throws before the loop; a throw inside the loop returns the
            // rows already added.
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            try
            {
                // All rows go into one input and are sent in a single batch call.
                LSINPUT_期货交易_期货撤补委托 input = new LSINPUT_期货交易_期货撤补委托();
                // Each record keeps the row's serial number and market, takes its new price, and
                // sets both EntrustAmount and LeftAmount to NotDealAmount. For example, a row with
                // NotDealAmount 7 is sent with 7 for both, whatever its EntrustAmount is.
                List<jy_oexchangebizrevisefutentrust> entrustlist = (from p in mdf
                                                                     select new jy_oexchangebizrevisefutentrust
                                                                     {
                                                                         EntrustSerialNo = p.EntrustSerialNo,
                                                                         MarketNo = p.MarketNo,
                                                                         EntrustPriceType = '0',
                                                                         EntrustPrice = p.EntrustPrice,
                                                                         EntrustAmount = p.NotDealAmount,
                                                                         LeftAmount = p.NotDealAmount//使用未成交数量
                                                                     }).ToList();
                input.JyOexchangebizReviseEntrust.AddRange(entrustlist);
                input.RiskWarningInteractive = '0';

                // Futures modify goes through the derivatives controller and, unlike the spot,
                // NEEQ and option modify calls, passes no company id.
                LSOUTPUT_期货交易_期货撤补委托 output = GContext.Get<LSControllerDE>().LS_期货交易_期货撤补委托.Call(input);
                // A null output is thrown as an OException. The general catch below wraps it and
                // reports it, so nothing escapes to the caller.
                if (output != null)
                {
                    //刷新可用资金
                    DerCacheEx.SyncNow(GContext.Get<DerCacheReader>().FutureTradeAvail);
                    // The funds resync just above runs as soon as any output arrives, even if
                    // every row reports an error. Results are built per returned row, not per
                    // input row, so an input the service omits gets no result.
                    for (int i = 0; i < output.JyOexchangebizReentrustReturn.Count; i++)
                    {
                        //改单回报校验
                        jy_oexchangebizrefutentrustreturn result = output.JyOexchangebizReentrustReturn[i];
                        // Find returns the first input with the same serial number, so duplicate
                        // serial numbers all map to the first row. A returned row with no match
                        // passes null to the ModifyOutModel constructor.
                        ModifyModel mhItem = mdf.Find(p => p.EntrustSerialNo == result.EntrustSerialNo);
                        ModifyOutModel modifyOut = new ModifyOutModel(mhItem);
                        // The service's error number, text and serial number are set after
                        // construction, replacing whatever the constructor took from the input.
                        modifyOut.ErrorNo = result.ErrorNo;
                        modifyOut.ErrorInfo = result.ErrorInfo;
                        modifyOut.EntrustSerialNo = result.EntrustSerialNo;
                        ret.Add(modifyOut);
                    }
                }
                else
                {
                    throw new OException(Resources.FutureModifyFail, Resources.NullReturn, true);
                }
            }
            catch (ServiceCallerException ex)
            {
                // For service-call failures, the service's ErrorInfo is appended to the message,
                // so the panel shows the server's own reason.
                this.View.Exception(new OException(Resources.FutureModifyFail + ex.ErrorInfo, ex, true));
            }
            catch (Exception ex)
            {
                // Every other failure is reported with the plain message, including the
                // null-output OException thrown above.
                this.View.Exception(new OException(Resources.FutureModifyFail, ex, true));
            }
            // Callers get an empty or partial list after a reported failure, never an exception.
            return ret;
        }

        /// <summary>
        /// 按委托序号取消期货委托
        /// </summary>
        /// <param name="entList">注销数据</param>
        /// <param name="cancelList">注销结果返回Out </param>
        public void CancelEntrust(FutureEntrustModel[] entList, ref List<FuturesSpotCancelOut> cancelList)
        {
            // Results come back through the ref parameter. If the call throws or returns null,
            // cancelList stays as the caller passed it. If a later step throws, the new list has
            // already been assigned.
            try
            {
                LSINPUT_期货交易_按委托序号撤单 input = new LSINPUT_期货交易_按委托序号撤单();
                // A null entList makes the LINQ query throw here, and the catch reports it. The
                // spot, NEEQ and option cancel methods instead return an empty list for null.
                input.JyOexchangebizEntrustSerialNo.AddRange(from p in entList
                                                             select new jy_oexchangebizentrustserialnocancel { EntrustSerialNo = p.EntrustSerialNo });
                LSOUTPUT_期货交易_按委托序号撤单 output = GContext.Get<LSControllerDE>().LS_期货交易_按委托序号撤单.Call(input);
                if (output != null)
                {
                    // Each returned row is wrapped with a FutureEntrustModel built from the cached
                    // futures entrust that has the same serial number.
                    cancelList = new List<FuturesSpotCancelOut>(from p in output.JyOexchangebizSparamCancelout
                                                                select new FuturesSpotCancelOut(p, new FutureEntrustModel(GContext.Get<DerCacheReader>().FutureEntrust.GetPK(p.EntrustSerialNo))));

                    // Only rows the service marked successful are touched; failed rows keep their
                    // cached status.
                    foreach (FuturesSpotCancelOut item in cancelList)
                    {
                        if (item.Success)
                        {
                            // The cache is read again by serial number. The as-cast yields null
                            // for a missing entry or one that is not a FutureEntrustCache, and the
                            // status write is then skipped.
                            FutureEntrustCache entrustCache = GContext.Get<DerCacheReader>().FutureEntrust.GetPK(item.EntrustSerialNo) as FutureEntrustCache;
                            if (entrustCache != null)
                            {
                                // The status is written into the cached object itself. It must
                                // happen before RefreshViewNow, or the rebound list would still
                                // show the old status.
                                entrustCache.EntrustStatus = 'a'; //更新委托状态
                            }
                        }
                    }
                    // The refresh runs even when no row succeeded.
                    View.RefreshViewNow(); //绑定委托列表
                    DerCacheEx.SyncNow(GContext.Get<DerCacheReader>().FutureTradeAvail);//刷新可用资金
                }
                else
                {
                    // A plain Exception is thrown so the catch below reports it under
                    // CancelEntrustFail.
                    throw new Exception(Resources.CancelEntrustWithNoRtn);
                }
            }
            catch (Exception ex)
            {
                // Every failure in this method ends here, so CancelEntrust never throws to its
                // caller.
                View.Exception(new OException(Resources.CancelEntrustFail, ex, true));
            }
        }

        /// <summary>
        /// 现货撤补委托
        /// </summary> 
        /// <param name="modifylist">输入信息</param>
        public List<ModifyOutModel> SpotModify(List<ModifyModel> modifylist)
        {
            LSINPUT_沪深交易_现货撤补委托 input = new LSINPUT_沪深交易_现货撤补委托();
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            try
            {
                // Each row becomes one revise record, and all of them go into a single batch.
                foreach (ModifyModel item in modifylist)
                {
                    jy_oexchangebizreviseentrust revEntrust = new jy_oexchangebizreviseentrust();

                    revEntrust.EntrustAmount = item.EntrustAmount;
                    revEntrust.MarketNo = item.MarketNo;
                    revEntrust.EntrustDirection = item.EntrustDirection;
                    // '0' is the default price type; only the market 35 branch below replaces it.
                    revEntrust.EntrustPriceType = '0';
                    revEntrust.EntrustPrice = item.EntrustPrice;
                    // This assignment overwrites the EntrustAmount set a few lines above, so spot
                    // revises send the untraded quantity. For example, NotDealAmount 300 is sent
                    // as 300.
                    revEntrust.EntrustAmount = item.NotDealAmount; //使用未成交数量
                    revEntrust.EntrustSerialNo = item.EntrustSerialNo;

                    #region 设置盘后定价类型
                    //市场为科创板
                    if (revEntrust.MarketNo == 35)
                    {
                        // A quotation snapshot is fetched for each row only to read its lot size.
                        // If the snapshot is null, or AmountPerHand is 0, this throws and the
                        // whole batch goes to the catch before the service call.
                        IQuotationCache quotation = GContext.Get<IH5Service>().GetSnapShot(item.ReportCode, revEntrust.MarketNo, false, ProxyQuotationType.Normal, true);
                        //判断是否为零股数量
                        if ((Convert.ToInt32(revEntrust.EntrustAmount) % quotation.AmountPerHand) != 0)
                        {
                            // Example: an amount of 250 with AmountPerHand 200 leaves 50, so the
                            // row gets 'V'.
                            revEntrust.EntrustPriceType = 'V';//科创板盘后零股定价
                        }
                        else
                        {
                            // Whole lots get 'S'; for example, 400 with a lot of 200 leaves 0. An
                            // amount of 0 also gets 'S'.
                            revEntrust.EntrustPriceType = 'S';//科创板盘后定价
                        }
                    }
                    #endregion

                    input.JyOexchangebizReviseEntrust.Add(revEntrust);
                }
                input.AdviseFlag = '0';//默认传值0 无意与确认 2013-08-28

                LSOUTPUT_沪深交易_现货撤补委托 output = new LSOUTPUT_沪深交易_现货撤补委托();
                // Spot modify passes the session operator's company id. The output created on the
                // line above is replaced by this call's result.
                output = GContext.Get<LSControllerEQ>().LS_沪深交易_现货撤补委托.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
                // As in the futures path, a null result becomes an OException that the general
                // catch reports.
                if (output != null)
                {
                    //刷新可用资金
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().ShszCash);
                    // Spot resyncs two caches, cash and trade-available, before the results are
                    // converted.
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().ShszTradeAvail);

                    // ret is assigned only after conversion returns, so a throw during conversion
                    // leaves the empty list. The futures path can instead return a partial list.
                    ret = ConvertSpotModifyResult(output.JyOexchangebizReentrustReturn, modifylist);
                }
                else
                {
                    throw new OException(Resources.SpotModifyFail, Resources.NullReturn, true);
                }
            }
            catch (ServiceCallerException ex)
            {
                this.View.Exception(new OException(Resources.SpotModifyFail + ex.ErrorInfo, ex, true));
            }
            catch (Exception ex)
            {
                this.View.Exception(new OException(Resources.SpotModifyFail, ex, true));
            }
            // After any reported failure the caller gets an empty list.
            return ret;
        }

        /// <summary>
        /// 转换沪深修改返回
        /// </summary>
        /// <param name="details">现货撤补委托返回</param>
        /// <param name="modifyList">输入表</param>
        /// <returns>修改返回</returns>
        private List<ModifyOutModel> ConvertSpotModifyResult(List<jy_oexchangebizreentrustreturn> details, List<ModifyModel> modifyList)
        {
            // Builds one result per returned row. Rows are matched to inputs by the returned
            // ReentrustSerialNo, and the price type is recomputed for market 35.
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            for (int i = 0; i < details.Count; i++)
            {
                jy_oexchangebizreentrustreturn result = details[i];
                // The input's EntrustSerialNo is compared with the returned ReentrustSerialNo. No
                // match gives a null mhItem, and Find takes the first of any duplicates.
                ModifyModel mhItem = modifyList.Find(p => p.EntrustSerialNo == result.ReentrustSerialNo);
                ModifyOutModel modifyOut = new ModifyOutModel(mhItem);
                modifyOut.EntrustSerialNo = result.ReentrustSerialNo;
                #region 转换盘后改单委托类型
                //市场为科创板
                if (modifyOut.MarketNo == 35)
                {
                    // MarketNo, ReportCode and EntrustAmount are read from the model built from
                    // the matched input, not from the service row. The snapshot is fetched again
                    // for each row.
                    IQuotationCache quotation = GContext.Get<IH5Service>().GetSnapShot(modifyOut.ReportCode, modifyOut.MarketNo, false, ProxyQuotationType.Normal, true);
                    //判断是否为零股数量
                    if ((Convert.ToInt32(modifyOut.EntrustAmount) % quotation.AmountPerHand) != 0)
                    {
                        // Same odd-lot rule as SpotModify, applied to the result's own
                        // EntrustAmount; for example, 150 with a lot of 100 leaves 50 and gives
                        // 'V'.
                        modifyOut.PriceType = 'V';//科创板盘后零股定价
                    }
                    else
                    {
                        modifyOut.PriceType = 'S';//科创板盘后定价
                    }
                }
                #endregion

                // Error fields are copied per row, so the caller can tell accepted revises from
                // rejected ones.
                modifyOut.ErrorNo = details[i].ErrorNo;
                modifyOut.ErrorInfo = details[i].ErrorInfo;
                modifyOut.EntrustSerialNo = details[i].ReentrustSerialNo;
                ret.Add(modifyOut);
            }
            return ret;
        }

        /// <summary>
        /// 按委托序号取消现货委托
        /// </summary>
        /// <param name="entList">注销数据</param>
        /// <returns>注销返回结果</returns>
        public List<FuturesSpotCancelOut> CancelOrderSpot(List<SpotEntrustModel> entList)
        {
            // A null list returns an empty result without calling the service. An empty list still
            // sends a request with no serial numbers.
            if (entList != null)
            {
                LSINPUT_沪深业务公共_沪深交易按委托序号撤单 cancelOrderSpotIn = new LSINPUT_沪深业务公共_沪深交易按委托序号撤单();
                foreach (SpotEntrustModel item in entList)
                {
                    jy_osecupubserialno entrustNo = new jy_osecupubserialno();
                    entrustNo.EntrustSerialNo = item.EntrustSerialNo;
                    //填变参
                    cancelOrderSpotIn.JyOexchangebizEntrustSerialNo.Add(entrustNo);
                }
                //具体业务操作
                LSOUTPUT_沪深业务公共_沪深交易按委托序号撤单 cancelOrderSpotOut = GContext.Get<LSControllerEQ>().LS_沪深业务公共_沪深交易按委托序号撤单.Call(cancelOrderSpotIn);
                // There is no try/catch here. A service exception, or the null-output exception
                // below, goes straight to the caller.
                if (cancelOrderSpotOut != null)
                {
                    // Each returned row is wrapped with a SpotEntrustModel built from the cached
                    // spot entrust with that serial number.
                    List<FuturesSpotCancelOut> ret = new List<FuturesSpotCancelOut>(from p in cancelOrderSpotOut.JyOexchangebizSparamCancelout
                                                                                    select new FuturesSpotCancelOut(p, new SpotEntrustModel(GContext.Get<EquityCacheReader>().SpotEntrust.GetPK(p.EntrustSerialNo))));
                    foreach (FuturesSpotCancelOut item in ret)
                    {
                        if (item.Success)
                        {
                            // A missing entry, or one that is not a SpotEntrustCache, yields null
                            // and is skipped.
                            SpotEntrustCache entrustCache = GContext.Get<EquityCacheReader>().SpotEntrust.GetPK(item.EntrustSerialNo) as SpotEntrustCache;
                            if (entrustCache != null)
                            {
                                // 'a' is in the spot no-cancel table, so afterwards
                                // IsCancelEntrust returns false for this entrust with 现货委托 or
                                // 期权委托.
                                entrustCache.EntrustStatus = 'a'; //更新委托状态
                            }
                        }
                    }
                    // The status writes come first, so this rebind already shows them.
                    View.RefreshViewNow(); //绑定委托列表
                    // Both spot fund caches are resynced after the refresh, whether or not any row
                    // succeeded.
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().ShszCash);//刷新可用资金
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().ShszTradeAvail);//刷新可用资金
                    return ret;
                }
                else
                {
                    // Thrown to the caller, because this method has no catch.
                    throw new Exception(Resources.CancelEntrustWithNoRtn);
                }
            }
            else
            {
                return new List<FuturesSpotCancelOut>();
            }
        }


        //新三板修改功能。
        /// <summary>
        /// NEEQ撤补委托
        /// </summary> 
        /// <param name="modifylist">输入信息</param>
        public List<ModifyOutModel> NEEQModify(List<ModifyModel> modifylist)
        {
            LSINPUT_股转交易_改单 input = new LSINPUT_股转交易_改单();
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            try
            {

                // Before the request is built, every row is looked up in the Stock cache, and the
                // NEEQ stock records are then fetched in one batch.
                List<INeeqStockCache> stockCacheList = new List<INeeqStockCache>();
                // With an empty list the lookup is skipped, but the service is still called with
                // no revise records.
                if (modifylist.Count > 0)
                {
                    List<INeeqStockPKInput> queryList = new List<INeeqStockPKInput>();
                    foreach (ModifyModel modifyModel in modifylist)
                    {
                        // If a row's ReportCode and MarketNo are not in the Stock cache,
                        // stockCache is null. The next line then throws, and the catch reports it
                        // before any service call.
                        IStockCache stockCache = GContext.Get<CacheReader>().Stock.GetPK(modifyModel.ReportCode, modifyModel.MarketNo);
                        queryList.Add(new NeeqStockPKInput()
                        {
                            ReportCode = stockCache.ReportCode,
                            MarketNo = stockCache.MarketNo
                        });
                    }

                    // Batch read of the NEEQ stock cache, keyed by the pairs taken from the Stock
                    // cache.
                    List<INeeqStockCache> stockCaches = GContext.Get<EquityCacheReader>().NeeqStock.GetPKs(queryList);

                }

                // NEEQ rows send the full EntrustAmount rather than NotDealAmount, and set no
                // market, direction or price type.
                foreach (ModifyModel item in modifylist)
                {
                    jy_oneeqreviseentrust revEntrust = new jy_oneeqreviseentrust();
                    revEntrust.EntrustPrice = item.EntrustPrice;
                    revEntrust.EntrustAmount = item.EntrustAmount;
                    revEntrust.EntrustSerialNo = item.EntrustSerialNo;
                    input.JyOexchangebizReviseEntrust.Add(revEntrust);
                }

                // Goes through the equity controller with the session operator's company id.
                LSOUTPUT_股转交易_改单 output = GContext.Get<LSControllerEQ>().LS_股转交易_改单.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
                if (output != null)
                {
                    //刷新可用资金
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().NeeqCash);

                    // Only NeeqCash is resynced. ret is assigned after conversion returns, so a
                    // conversion failure leaves it empty.
                    ret = ConvertNEEQModifyResult(output.JyOexchangebizReentrustReturn, modifylist);
                }
                else
                {
                    throw new OException(Resources.NEEQModifyFail, Resources.NullReturn, true);
                }
            }
            catch (ServiceCallerException ex)
            {
                this.View.Exception(new OException(Resources.NEEQModifyFail + ex.ErrorInfo, ex, true));
            }
            catch (Exception ex)
            {
                this.View.Exception(new OException(Resources.NEEQModifyFail, ex, true));
            }
            return ret;
        }

        /// <summary>
        /// 转换NEEQ修改返回
        /// </summary>
        /// <param name="details">股转改单返回</param>
        /// <param name="modifylist">输入表</param>
        /// <returns>修改返回</returns>
        private List<ModifyOutModel> ConvertNEEQModifyResult(List<jy_osecupubcanentreturn> details, List<ModifyModel> modifylist)
        {
            // Matches by the returned EntrustSerialNo, where the spot and option converters use
            // ReentrustSerialNo. No price type is set.
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            for (int i = 0; i < details.Count; i++)
            {
                jy_osecupubcanentreturn result = details[i];
                ModifyModel mhItem = modifylist.Find(p => p.EntrustSerialNo == result.EntrustSerialNo);
                ModifyOutModel modifyOut = new ModifyOutModel(mhItem);
                modifyOut.EntrustSerialNo = result.EntrustSerialNo;
                modifyOut.ErrorNo = details[i].ErrorNo;
                modifyOut.ErrorInfo = details[i].ErrorInfo;
                modifyOut.EntrustSerialNo = details[i].EntrustSerialNo;
                ret.Add(modifyOut);
            }
            return ret;
        }

        /// <summary>
        /// 按委托序号取消股转委托
        /// </summary>
        /// <param name="entList">注销数据</param>
        /// <returns>注销返回结果</returns>
        public List<FuturesSpotCancelOut> CancelOrderNEEQ(List<SpotEntrustModel> entList)
        {
            // Same flow as CancelOrderSpot, but sent to the NEEQ cancel service, and only NeeqCash
            // is resynced. Null input returns an empty list.
            if (entList != null)
            {
                LSINPUT_股转交易_按委托序号撤单 cancelOrderSpotIn = new LSINPUT_股转交易_按委托序号撤单();
                foreach (SpotEntrustModel item in entList)
                {
                    jy_osecupubserialno entrustNo = new jy_osecupubserialno();
                    entrustNo.EntrustSerialNo = item.EntrustSerialNo;
                    //填变参
                    cancelOrderSpotIn.JyOexchangebizEntrustSerialNo.Add(entrustNo);
                }
                //具体业务操作
                LSOUTPUT_股转交易_按委托序号撤单 cancelOrderSpotOut = GContext.Get<LSControllerEQ>().LS_股转交易_按委托序号撤单.Call(cancelOrderSpotIn);
                // There is no catch, so a service exception or the null-output exception reaches
                // the caller.
                if (cancelOrderSpotOut != null)
                {
                    // Returned rows are paired with entries from the spot entrust cache, and the
                    // same cache receives the status update below.
                    List<FuturesSpotCancelOut> ret = new List<FuturesSpotCancelOut>(from p in cancelOrderSpotOut.JyOexchangebizSparamCancelout
                                                                                    select new FuturesSpotCancelOut(p, new SpotEntrustModel(GContext.Get<EquityCacheReader>().SpotEntrust.GetPK(p.EntrustSerialNo))));
                    foreach (FuturesSpotCancelOut item in ret)
                    {
                        if (item.Success)
                        {
                            SpotEntrustCache entrustCache = GContext.Get<EquityCacheReader>().SpotEntrust.GetPK(item.EntrustSerialNo) as SpotEntrustCache;
                            if (entrustCache != null)
                            {
                                // As for spot, the cached entry becomes 'a', and RefreshViewNow
                                // after the loop rebinds the list with it.
                                entrustCache.EntrustStatus = 'a'; //更新委托状态
                            }
                        }
                    }
                    View.RefreshViewNow(); //绑定委托列表
                    DerCacheEx.SyncNow(GContext.Get<EquityCacheReader>().NeeqCash);//刷新可用资金
                    return ret;
                }
                else
                {
                    throw new Exception(Resources.CancelEntrustWithNoRtn);
                }
            }
            else
            {
                return new List<FuturesSpotCancelOut>();
            }
        }


        /// <summary>
        /// 期权撤补委托
        /// </summary> 
        /// <param name="modifylist">批量输入信息</param>
        public List<ModifyOutModel> OptionModify(List<ModifyModel> modifylist)
        {
            LSINPUT_期权交易_股票期权撤补委托 input = new LSINPUT_期权交易_股票期权撤补委托();
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            try
            {
                // Each option row sends serial number, price and the full EntrustAmount. No
                // market, direction or price type is sent.
                foreach (ModifyModel item in modifylist)
                {
                    jy_ooptionreviseentrustin revEntrust = new jy_ooptionreviseentrustin();
                    revEntrust.EntrustSerialNo = item.EntrustSerialNo;
                    revEntrust.EntrustAmount = item.EntrustAmount;
                    revEntrust.EntrustPrice = item.EntrustPrice;
                    revEntrust.EntrustAmount = item.EntrustAmount;
                    input.JyOexchangebizReviseEntrust.Add(revEntrust);
                }

                // Option modify uses the derivatives controller but passes the company id, unlike
                // the futures modify call.
                LSOUTPUT_期权交易_股票期权撤补委托 output = GContext.Get<LSControllerDE>().LS_期权交易_股票期权撤补委托.Call(input, GContext.Get<IAppSession>().OperatorInfo.CompanyId);
                if (output != null)
                {
                    //刷新可用资金
                    DerCacheEx.SyncNow(GContext.Get<DerCacheReader>().OptionTradeAvail);

                    // Only OptionTradeAvail is resynced. ret stays empty if the conversion throws.
                    ret = ConvertOptionModifyResult(output.JyOexchangebizReentrustReturn, modifylist);
                }
                else
                {
                    throw new OException(Resources.OptionModifyFail, Resources.NullReturn, true);
                }
            }
            catch (ServiceCallerException ex)
            {
                this.View.Exception(new OException(Resources.OptionModifyFail + ex.ErrorInfo, ex, true));
            }
            catch (Exception ex)
            {
                this.View.Exception(new OException(Resources.OptionModifyFail, ex, true));
            }
            return ret;
        }

        /// <summary>
        /// 转换期权修改返回
        /// </summary>
        /// <param name="details">股票期权撤补委托返回</param>
        /// <param name="modifylist">输入表</param>
        /// <returns>修改返回</returns>
        private List<ModifyOutModel> ConvertOptionModifyResult(List<jy_ooptionbizreentrustout> details, List<ModifyModel> modifylist)
        {
            // One result per returned row, matched to inputs by ReentrustSerialNo as in the spot
            // converter, with no price-type handling.
            List<ModifyOutModel> ret = new List<ModifyOutModel>();
            for (int i = 0; i < details.Count; i++)
            {
                jy_ooptionbizreentrustout result = details[i];
                ModifyModel mhItem = modifylist.Find(p => p.EntrustSerialNo == result.ReentrustSerialNo);
                ModifyOutModel modifyOut = new ModifyOutModel(mhItem);
                modifyOut.EntrustSerialNo = result.ReentrustSerialNo;
                modifyOut.ErrorNo = details[i].ErrorNo;
                modifyOut.ErrorInfo = details[i].ErrorInfo;
                modifyOut.EntrustSerialNo = details[i].ReentrustSerialNo;
                ret.Add(modifyOut);
            }
            return ret;
        }

        /// <summary>
        /// 按委托序号取消期权委托
        /// </summary>
        /// <param name="entList">注销数据</param>
        /// <returns>注销返回结果</returns>
        public List<FuturesSpotCancelOut> CancelOrderOption(List<OptionEntrustModel> entList)
        {
            // A null list returns an empty result. Otherwise this follows the spot cancel flow
            // against the option service and cache, and it has no catch.
            if (entList != null)
            {
                LSINPUT_期权交易_股票期权按委托序号撤单 cancelOrderOptionIn = new LSINPUT_期权交易_股票期权按委托序号撤单();
                foreach (OptionEntrustModel item in entList)
                {
                    jy_oopiontentrustserialno entrustNo = new jy_oopiontentrustserialno();
                    entrustNo.EntrustSerialNo = item.EntrustSerialNo;
                    //填变参
                    cancelOrderOptionIn.JyOexchangebizEntrustSerialNo.Add(entrustNo);
                }
                //具体业务操作
                LSOUTPUT_期权交易_股票期权按委托序号撤单 cancelOrderOptionOut = GContext.Get<LSControllerDE>().LS_期权交易_股票期权按委托序号撤单.Call(cancelOrderOptionIn);
                if (cancelOrderOptionOut != null)
                {
                    // Each returned row is wrapped with an OptionEntrustModel built from the
                    // cached option entrust with that serial number.
                    List<FuturesSpotCancelOut> ret = new List<FuturesSpotCancelOut>(from p in cancelOrderOptionOut.JyOexchangebizSparamCancelout
                                                                                    select new FuturesSpotCancelOut(p, new OptionEntrustModel(GContext.Get<DerCacheReader>().OptionEntrust.GetPK(p.EntrustSerialNo))));
                    foreach (FuturesSpotCancelOut item in ret)
                    {
                        if (item.Success)
                        {
                            OptionEntrustCache entrustCache = GContext.Get<DerCacheReader>().OptionEntrust.GetPK(item.EntrustSerialNo) as OptionEntrustCache;
                            if (entrustCache != null)
                            {
                                // IsCancelEntrust checks option entrusts against the spot table,
                                // where 'a' is listed, so the entry counts as non-cancellable
                                // after this write.
                                entrustCache.EntrustStatus = 'a'; //更新委托状态
                            }
                        }
                    }
                    View.RefreshViewNow(); //绑定委托列表
                    // Only option trade-available funds are resynced, after the panel is rebound.
                    DerCacheEx.SyncNow(GContext.Get<DerCacheReader>().OptionTradeAvail);//刷新可用资金
                    return ret;
                }
                else
                {
                    throw new Exception(Resources.CancelEntrustWithNoRtn);
                }
            }
            else
            {
                return new List<FuturesSpotCancelOut>();
            }
        }
    }
}
