/*
 * Supplies order-building helpers for a risk screen: it picks an order direction from a security's
 * type, takes a price from a quotation snapshot by price type, looks up tick sizes and decimal
 * places, values futures and option positions, and changes a fund's trading status. Get hands out
 * one shared instance, whose only state is the lazily loaded, price-sorted Hong Kong tick tier
 * list. Security data comes from the client cache reader and quotations from the H5 service, both
 * taken from the global context on each call. The direction codes that GetSpotEntrustDirection
 * returns are the values GetEntrustPrice tests to choose the bid or the ask side.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using O.BizCommon.Cache;
using O.BizCommon.DerCache;
using O.BizCommon.H5Service;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.Public;
using O.Menu.Manage.RiskQuery.Properties;
using IClientCacheReader = O.BizCommon.Cache.IClientCacheReader;

namespace O.Menu.Manage.RiskQuery
{
    /// <summary>
    /// 强平通用服务对象
    /// </summary>
    class ForceClearCommonService
    {
        #region 常量/字段

        /// <summary>
        /// 复用SingleTon对象
        /// </summary>
        private static readonly ForceClearCommonService _service = new ForceClearCommonService();

        //港股档位缓存
        private List<IPriceIntervalCache> _hongKongIntervalInfos;
        #endregion

        #region 属性
        /// <summary>
        /// 获取指定市场指定产品类型的档位缓存信息
        /// </summary>
        private List<IPriceIntervalCache> HongKongIntervalInfos
        {
            get
            {
                // The cached list is reused only when it holds at least one tier; otherwise the
                // lookup runs again, so a failed load is retried on every access rather than
                // remembered.
                if (_hongKongIntervalInfos != null && _hongKongIntervalInfos.Count > 0)
                {
                    return _hongKongIntervalInfos;
                }
                // The field is still null until a non-empty load succeeds, so an unavailable table
                // makes this property return null.
                IPriceIntervalCacheTable priceIntervalCacheTable = GContext.Get<IClientCacheReader>().PriceInterval;
                if (priceIntervalCacheTable == null)
                {
                    return _hongKongIntervalInfos;
                }
                // The lookup uses the fixed arguments 35, 1 and "HKD" as given, and the result is
                // not filtered further.
                List<IPriceIntervalCache> finalList = priceIntervalCacheTable.Get1(35, 1, "HKD");
                // A null or empty result leaves the field null, so callers see null here.
                if (finalList == null || finalList.Count == 0)
                {
                    return _hongKongIntervalInfos;
                }
                // Sorting ascending by PriceMin lets GetStockIntervalRecursive scan tiers from the
                // lowest price upward and stop at the first tier whose PriceMax covers the price.
                _hongKongIntervalInfos = finalList.OrderBy(item => item.PriceMin).ToList();
                return _hongKongIntervalInfos;
            }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 获取通过对象
        /// </summary>
        /// <returns></returns>
        public static ForceClearCommonService Get()
        {
            // The static initializer creates the instance once, so every caller shares the same
            // Hong Kong tier cache.
            return _service;
        }

        /// <summary>
        /// 修改产品交易状态
        /// </summary>
        /// <param name="fundId"></param>
        /// <param name="newStatus"></param>
        public void CloseTradeAuthority(int fundId, char newStatus)
        {
            // Builds a one-fund request that carries the new trade status and passes it to the
            // logic-service controller; nothing is returned, and any exception from Call is not
            // caught here.
            LSINPUT_产品_产品交易状态修改 inParam = new LSINPUT_产品_产品交易状态修改();
            inParam.FundId = fundId;
            inParam.FundTradeStatus = newStatus;
            GContext.Get<LSController>().LS_产品_产品交易状态修改.Call(inParam, -1);
        }

        /// <summary>
        /// 根据间证券信息确定买卖方向
        /// </summary>
        /// <param name="reportCode">证券代码</param>
        /// <param name="marketNo">交易市场代码</param>
        /// <param name="positionType">持仓类型</param>
        /// <returns></returns>
        public int GetSpotEntrustDirection(string reportCode, int marketNo, string positionType)
        {
            // Returns -1 when the security is not in the cache; GetEntrustPrice treats -1 like any
            // other non-bid direction and reads the ask side.
            IStockCache stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo);

            if (stockInfo == null)
            {
                return -1;
            }
            // Six stock type values map to direction 4, types 60 and 61 take the branch below, and
            // every other type gets 2. Example: StockType 12 gives 4 and StockType 7 gives 2.
            if (stockInfo.StockType == 3 || stockInfo.StockType == 4 || stockInfo.StockType == 5 || stockInfo.StockType == 12 || stockInfo.StockType == 24 || stockInfo.StockType == 25)
            {
                return 4;
            }
            if (stockInfo.StockType == 60 || stockInfo.StockType == 61)
            {
                // Only the exact, case-sensitive position type "October2" yields 33; any other
                // value, including null, yields 35.
                if (positionType == "October2")
                {
                    return 33;
                }
                return 35;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// 获取委托买卖方向
        /// </summary>
        /// <param name="entrustDirection"></param>
        /// <param name="priceType"></param>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public double GetEntrustPrice(int entrustDirection, PriceType priceType, string reportCode, int marketNo)
        {
            double price = 0;
            IQuotationCache quotation;
            try
            {
                // Any service exception is rewrapped with the code and market in the message, and
                // the original is kept as the inner exception.
                quotation = GContext.Get<IH5Service>().GetSnapShot(reportCode, marketNo, false, ProxyQuotationType.QUOTATION_HQ_H5__010, true);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Resources.GetQuotationFail1, reportCode, marketNo), ex);
            }
            // A null or invalid snapshot fails with the same message plus an inner exception, so
            // callers see one failure shape for both cases.
            if (quotation == null || !quotation.Valid)
            {
                throw new Exception(string.Format(Resources.GetQuotationFail1, reportCode, marketNo), new Exception("行情数据空！"));
            }
            switch (priceType)
            {
                case PriceType.盘口价:
                    // Directions 2, 4 and 33 read the bid side, and every other value, including
                    // 35 and -1, reads the ask side. Example: with 盘口价, direction 4 returns
                    // BidPrice1 and direction 35 returns SalePrice1.
                    if (entrustDirection == 2 || entrustDirection == 4 || entrustDirection == 33)
                        price = quotation.BidPrice1;
                    else
                        price = quotation.SalePrice1;
                    break;
                case PriceType.涨跌停价:
                    // The same direction split picks the lower limit for 2, 4 and 33 and the upper
                    // limit for every other direction.
                    if (entrustDirection == 2 || entrustDirection == 4 || entrustDirection == 33)
                        price = quotation.DownlimitedPrice;
                    else
                        price = quotation.UplimitedPrice;
                    break;
                // The last price and the previous close do not depend on direction.
                case PriceType.最新价:
                    price = quotation.LastPrice;
                    break;
                case PriceType.昨收价:
                    price = quotation.PreClosePrice;
                    break;
                // Any other price type, 指定价 included, throws, so the initial 0 is never returned.
                default:
                    throw new OException(Resources.GetEntrustPriceFail, string.Format(Resources.NotSupportedPriceType, priceType), true);
            }
            return price;
        }

        /// <summary>
        /// 获取委托买卖方向
        /// </summary>
        /// <param name="entrustDirection"></param>
        /// <param name="priceType"></param>
        /// <param name="quotation"></param>
        /// <returns></returns>
        public double GetEntrustPrice(int entrustDirection, PriceType priceType, IQuotationCache quotation)
        {
            // Uses the same selection as the overload above, but on a snapshot the caller already
            // holds, such as one from the GetQuotations batch. The quotation must not be null, and
            // Valid is not checked here.
            double price = 0;
            switch (priceType)
            {
                case PriceType.盘口价:
                    if (entrustDirection == 2 || entrustDirection == 4 || entrustDirection == 33)
                        price = quotation.BidPrice1;
                    else
                        price = quotation.SalePrice1;
                    break;
                case PriceType.涨跌停价:
                    if (entrustDirection == 2 || entrustDirection == 4 || entrustDirection == 33)
                        price = quotation.DownlimitedPrice;
                    else
                        price = quotation.UplimitedPrice;
                    break;
                case PriceType.最新价:
                    price = quotation.LastPrice;
                    break;
                case PriceType.昨收价:
                    price = quotation.PreClosePrice;
                    break;
                default:
                    throw new OException(Resources.GetEntrustPriceFail, string.Format(Resources.NotSupportedPriceType, priceType), true);
            }
            return price;
        }

        /// <summary>
        /// 批量获取委托证券的行情数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<IQuotationCache> GetQuotations(List<IEntrustModel> list)
        {
            // Deduplicates by report code alone: when two items share a code, only the first
            // item's market number is requested, so the request has one entry per distinct code.
            var inList = new List<H5Security>();
            var dic = new Dictionary<string, IEntrustModel>();
            foreach (IEntrustModel item in list)
            {
                if (!dic.ContainsKey(item.ReportCode))
                {
                    dic.Add(item.ReportCode, item);
                    inList.Add(new H5Security(item.ReportCode, item.MarketNo, ProxyQuotationType.QUOTATION_HQ_H5__010));
                }
            }

            // One batched snapshot call covers all distinct codes; an empty input still reaches
            // the service with an empty request list.
            try
            {
                List<IQuotationCache> priceList = GContext.Get<IH5Service>().GetSnapShot(inList, true, true);
                return priceList;
            }
            catch (Exception ex)
            {
                // The format string is applied with no arguments, and the original error is kept
                // as the inner exception.
                throw new Exception(string.Format(Resources.GetQuotationFail1), ex);
            }
        }

        /// <summary>
        /// 批量获取委托证券的行情数据
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<IQuotationCache> GetQuotations(List<IPositionModel> list)
        {
            // Uses the same batching and report-code deduplication as the entrust-model overload,
            // keyed on each position's code.
            var inList = new List<H5Security>();
            var dic = new Dictionary<string, IPositionModel>();
            foreach (IPositionModel item in list)
            {
                if (!dic.ContainsKey(item.ReportCode))
                {
                    dic.Add(item.ReportCode, item);
                    inList.Add(new H5Security(item.ReportCode, item.MarketNo, ProxyQuotationType.QUOTATION_HQ_H5__010));
                }
            }

            try
            {
                List<IQuotationCache> priceList = GContext.Get<IH5Service>().GetSnapShot(inList, true, true);
                return priceList;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format(Resources.GetQuotationFail1), ex);
            }
        }

        /// <summary>
        /// 根据市场和证券代码获取证券信息
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <returns></returns>
        public IStockCache GetStockInfo(int marketNo, string reportCode)
        {
            // Returns the cache result as it is, which is null for an unknown security; GetPK
            // takes the code first and then the market.
            IStockCache stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo);
            return stockInfo;
        }

        /// <summary>
        /// 根据市场和证券代码获取档位变动单位
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <returns></returns>
        public double GetPriceInterval(int marketNo, string reportCode)
        {
            //注意：此处关系到计算保证金的精度
            IStockCache stockInfo = GetStockInfo(marketNo, reportCode);
            // The future record supplies the kind id. The stock and future lookups sit outside the
            // try, so only failures from the tier lookup are wrapped with
            // Resources.ForceClearCommon. Example: a future with kind id 7 leads to
            // GetPriceInterval(marketNo, StockType, 7, -1, "CNY").
            IFutureCache future = GContext.Get<IClientCacheReader>().Future.GetPK(stockInfo.MarketNo, stockInfo.ReportCode);
            try
            {
                return GetPriceInterval(marketNo, stockInfo.StockType, future.FutureKindId);
            }
            catch (Exception ex)
            {
                throw new OException(Resources.ForceClearCommon, ex, false);
            }
        }

        /// <summary>
        /// 取得停牌价
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="stockType"></param>
        /// <param name="futureKindId"></param>
        /// <param name="optionType"></param>
        /// <param name="currencyNo"></param>
        /// <returns></returns>
        public double GetPriceInterval(int marketNo, int stockType, int futureKindId = -1, int optionType = -1, string currencyNo = "CNY")
        {
            // Tiers are looked up by market, stock type, currency, future kind and option type,
            // with -1 for kinds left unset and CNY as the default currency. Only the first
            // returned entry's interval is used; no tier is chosen by price.
            List<IPriceIntervalCache> intervalLists = GContext.Get<IClientCacheReader>().PriceInterval.Get1(marketNo, stockType, currencyNo, futureKindId, optionType);

            if (intervalLists.Count > 0)
            {
                return intervalLists[0].PriceInterval;
            }
            // An empty result throws with every lookup key in the message; GetContractScale
            // catches this and falls back to its default scale.
            throw new OException(Resources.ForceClearCommon, string.Format("未获取到该证券(市场{0},种类{1},期货品种{2},期权类型{3},货币代码{4})的最小变动单位，查询返回空值!", marketNo, stockType, futureKindId, optionType, currencyNo), true);
        }

        /// <summary>
        /// 获取持仓合约价值
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public double GetPositionContractValue(IFuturePositionCache position)
        {
            // The value is the contract multiple times the chosen price times the current amount;
            // which price is tried first depends on the snapshot's trading status.
            IStockCache stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(position.ReportCode, position.MarketNo);
            IFutureCache futureInfo = GContext.Get<IClientCacheReader>().Future.GetPK(position.MarketNo, position.ReportCode);
            IQuotationCache quotation = GContext.Get<IH5Service>().GetSnapShot(position.ReportCode, position.MarketNo, false, ProxyQuotationType.QUOTATION_HQ_H5__010, true);
            // double.MinValue is returned when a cache record or the snapshot is missing, when no
            // candidate price is positive, and for an unlisted status, so callers must check for
            // it before summing values.
            if (stockInfo == null || stockInfo.IsNull() || futureInfo == null || futureInfo.IsNull() || quotation == null || quotation.IsNull())
            {
                return double.MinValue;
            }

            //交易中
            if (quotation.TradeStatusH5 == "ON" || quotation.TradeStatusH5 == "STATUS_PLACEHOLDER")
            {
                if (quotation.SettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.SettlePrice * position.CurrentAmount;
                }
                if (quotation.PreSettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.PreSettlePrice * position.CurrentAmount;
                }
                if (quotation.LastPrice > 0)
                {
                    return futureInfo.Multiple * quotation.LastPrice * position.CurrentAmount;
                }
                return double.MinValue;
            }
            // For FEND and POFF, the last price is tried first, then the settlement, then the
            // previous settlement.
            if (quotation.TradeStatusH5 == "FEND" || quotation.TradeStatusH5 == "POFF")
            {
                if (quotation.LastPrice > 0)
                {
                    return futureInfo.Multiple * quotation.LastPrice * position.CurrentAmount;
                }
                if (quotation.SettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.SettlePrice * position.CurrentAmount;
                }
                if (quotation.PreSettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.PreSettlePrice * position.CurrentAmount;
                }
                return double.MinValue;
            }
            // After close, the settlement is tried first, then the last price, then the previous
            // settlement; a zero or negative price at any step moves on to the next.
            if (quotation.TradeStatusH5 == "CLOSE")
            {
                if (quotation.SettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.SettlePrice * position.CurrentAmount;
                }
                if (quotation.LastPrice > 0)
                {
                    return futureInfo.Multiple * quotation.LastPrice * position.CurrentAmount;
                }
                if (quotation.PreSettlePrice > 0)
                {
                    return futureInfo.Multiple * quotation.PreSettlePrice * position.CurrentAmount;
                }
                return double.MinValue;
            }
            // Any status not listed above yields the sentinel even when positive prices exist.
            return double.MinValue;
        }

        /// <summary>
        /// 获取委托买卖价格类型
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public char GetEntrustPriceType(int marketNo, PriceType priceType)
        {
            // Only markets 1, 2, 3, 4, 7 and 9 are accepted; any other market throws before the
            // price type is checked.
            if (marketNo != 3 && marketNo != 4 && marketNo != 7 && marketNo != 9 && marketNo != 1 && marketNo != 2)
            {
                throw new OException(Resources.GetEntrustPriceFail, string.Format(Resources.NotSupportedMarket, marketNo), true);
            }
            switch (priceType)
            {
                // All four supported price types map to the same order price type '0', so the
                // result carries nothing beyond having passed validation.
                case PriceType.盘口价:
                case PriceType.涨跌停价:
                case PriceType.最新价:
                case PriceType.昨收价:
                    return '0';
                default:
                    throw new OException(Resources.GetEntrustPriceFail, string.Format(Resources.NotSupportedPriceType, priceType), true);
            }
        }

        /// <summary>
        /// 获取委托价格
        /// </summary>
        /// <param name="priceType"></param>
        /// <returns></returns>
        public PriceType GetPriceType(char priceType)
        {
            // Every input character, '0' or any other, maps to 指定价; both GetEntrustPriceType and
            // GetEntrustPrice throw for that price type.
            switch (priceType)
            {
                case '0':
                    return PriceType.指定价;
                default:
                    return PriceType.指定价;
            }
        }

        /// <summary>
        /// 获取持仓合约的小数位数
        /// </summary>
        /// <param name="marketNo"></param>
        /// <param name="reportCode"></param>
        /// <returns></returns>
        public int GetContractScale(int marketNo, string reportCode)
        {
            // The scale comes from the tick size's text form. Any failure on the way, including a
            // missing stock or future record or an empty tier lookup, is logged, and the scale
            // falls back to 2.
            try
            {
                double priceInterval = GetPriceInterval(marketNo, reportCode);
                return GetScale(priceInterval);
            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("强平", "获取合约小数位数", ex);
                return 2;
            }
        }

        /// <summary>
        /// 获取小数位数
        /// </summary>
        /// <param name="paramIn"></param>
        /// <returns></returns>
        public int GetScale(double paramIn)
        {
            // Counts the digits after the decimal point in the default string form. Example: 0.05
            // becomes "0.05" and gives 2, 0.2 gives 1, and 5 becomes "5" and gives 0.
            string[] arr = paramIn.ToString().Split('.');
            if (arr.Length <= 1)
            {
                return 0;
            }
            return arr[1].Length;
        }

        /// <summary>
        /// 根据参考价格得到档位
        /// </summary>
        /// <param name="recentPrice"></param>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <returns></returns>
        public double GetHongKongPriceInterval(double recentPrice, string reportCode, int marketNo = 35)
        {
            // The cached security's stock type is passed on as the type code that selects the tick
            // rule; the market defaults to 35.
            IStockCache stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo);
            //品种ID
            int futureKindId = stockInfo.StockType;
            return GetHongKongPriceInterval(recentPrice, futureKindId);
        }

        /// <summary>
        /// 根据参考价格得到档位
        /// </summary>
        /// <param name="recentPrice"></param>
        /// <param name="stockType"></param>
        /// <returns></returns>
        public double GetHongKongPriceInterval(double recentPrice, int stockType)
        {
            double currentUnit;
            // With no Hong Kong tiers loaded, every type falls back to 0.001; each read of the
            // property may query the cache again while the list is missing.
            if (HongKongIntervalInfos == null || HongKongIntervalInfos.Count == 0)
            {
                return currentUnit = 0.001d;
            }
            // Type 1 walks the price tiers, types 18 and 19 use a fixed 0.01, and every other type
            // uses 0.001. Example: type 19 returns 0.01 at any price.
            switch (stockType)
            {
                case 1:
                    currentUnit = GetStockIntervalRecursive(recentPrice, 0);
                    break;
                case 18:
                case 19:
                    currentUnit = 0.01d;
                    break;
                default:
                    currentUnit = 0.001d;
                    break;
            }
            return currentUnit;
        }

        /// <summary>
        /// 获取档位
        /// </summary>
        /// <param name="recentPrice"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private double GetStockIntervalRecursive(double recentPrice, int index)
        {
            // Walks the ascending tiers from index and returns the interval of the first tier
            // whose PriceMax is at or above the price. Reaching the last tier returns it without a
            // check, so prices above every PriceMax use the top tier. Example: with PriceMax 0.25,
            // 0.5 and 10 and intervals 0.001, 0.005 and 0.01, price 0.3 fails at index 0 and
            // matches at 1, giving 0.005; price 50 reaches index 2 and gives 0.01.
            int count = HongKongIntervalInfos.Count - 1;

            if (index >= count)
            {
                return HongKongIntervalInfos[count].PriceInterval;
            }

            if (recentPrice <= HongKongIntervalInfos[index].PriceMax)
            {
                return HongKongIntervalInfos[index].PriceInterval;
            }

            return GetStockIntervalRecursive(recentPrice, ++index);
        }

        /// <summary>
        /// 获取指定业务的最小价格变动单位
        /// </summary>
        /// <param name="marketid"></param>
        /// <param name="stocktype"></param>
        /// <param name="direct"></param>
        /// <returns></returns>
        public double GetMinPrice(string marketid, string stocktype, string direct)
        {
            // Each string goes through Convert.ToInt32, so a null string becomes 0 and non-numeric
            // text throws a FormatException to the caller.
            int market = Convert.ToInt32(marketid);
            int stkType = Convert.ToInt32(stocktype);
            int directType = Convert.ToInt32(direct);
            InsBusinessEntity insBusInfo = BusinessComm.GetInsBusiness(market, stkType, directType);
            // A missing business entry yields 0 rather than an error, so callers cannot tell it
            // apart from a zero tick size.
            if (insBusInfo != null)
            {
                return insBusInfo.PriceInterval;
            }
            return 0;
        }

        /// <summary>
        /// 浮点型数值是否等于0
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool DoubleEqualZero(double value)
        {
            // The tolerance is 0.000001 on either side of zero. Example: 0.0000005 counts as zero
            // and 0.00001 does not.
            return Math.Abs(value - 0.0) < 0.000001;
        }

        /// <summary>
        /// 获得期权的实时市值
        /// </summary>
        /// <param name="reportCode"></param>
        /// <param name="marketNo"></param>
        /// <param name="amount"></param>
        /// <param name="positionType"></param>
        /// <returns></returns>
        public double GetOptionValue(string reportCode, int marketNo, double amount, char positionType)
        {
            // Returns 0 when the option or its underlying security is not in the cache; otherwise
            // the sign of the value follows the position type and is positive only for '1'.
            double ret = 0;
            IOptionPropertyCache optionPro = GContext.Get<IClientCacheReader>().OptionProperty.GetPK(marketNo, reportCode);
            if (optionPro == null)
            {
                return 0d;
            }
            IStockCache stockInfo = GContext.Get<IClientCacheReader>().Stock.GetPK(optionPro.UnderlyingReportCode, optionPro.UnderlyingMarketNo);
            if (stockInfo == null)
            {
                return 0d;
            }
            double currentUnit = 0, underlierNewPrice = 0;
            // The underlying's last price is fetched before the date check, but only the
            // exercise-window branch reads it.
            underlierNewPrice = GContext.Get<IH5Service>().GetSnapShot(stockInfo.ReportCode, stockInfo.MarketNo, false, ProxyQuotationType.QUOTATION_HQ_H5__010, true).LastPrice;
            // The window test compares ShBizDate from the session's business date, and both ends
            // are inclusive.
            if (GContext.Get<IAppSession>().BizDate.ShBizDate >= optionPro.ExerciseBeginDate
                && GContext.Get<IAppSession>().BizDate.ShBizDate <= optionPro.ExerciseEndDate)
            {
                #region 到期时市值
                // Inside the window, the per-unit value is the intrinsic value floored at zero:
                // strike minus underlying for type 61, underlying minus strike otherwise. Example:
                // WarrantPrice 3.0, underlying 3.2, a non-61 type, amount 10 and ContractUnit
                // 10000 give 0.2 × 10 × 10000 = 20,000, or -20,000 when the position type is not
                // '1'.
                if (optionPro.StockType == 61)
                {
                    currentUnit = Math.Max(0d, (optionPro.WarrantPrice) - (underlierNewPrice));
                }
                else
                {
                    currentUnit = Math.Max(0d, (underlierNewPrice) - (optionPro.WarrantPrice));
                }
                ret = positionType == '1'
                    ? currentUnit * amount * optionPro.ContractUnit
                    : -1 * currentUnit * amount * optionPro.ContractUnit;
                #endregion
            }
            else
            {
                #region 行权期之前
                var stockCache = GContext.Get<IClientCacheReader>().Stock.GetPK(reportCode, marketNo);
                IQuotationCache stockSnapshot = GContext.Get<IH5Service>().GetSnapShot(reportCode, marketNo, false, ProxyQuotationType.QUOTATION_HQ_H5__010, true);
                double price = 0;
                // Before exercise, the settle price is used when non-zero, otherwise the last
                // price. This snapshot is of the option itself.
                if (Get().DoubleEqualZero(stockSnapshot.SettlePrice))
                {
                    price = stockSnapshot.LastPrice;
                }
                else
                {
                    price = stockSnapshot.SettlePrice;
                }
                // Uses the same sign rule as the window branch: price times amount times contract
                // unit, negated unless the position type is '1'.
                ret = positionType == '1' ? price * amount * optionPro.ContractUnit : -1 * price * amount * optionPro.ContractUnit;
                #endregion
            }
            return ret;
        }

        #endregion
    }
}
