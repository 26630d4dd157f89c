/*
 * Builds a shared, lazily loaded list of trading-business settings and looks entries up by market,
 * trade platform, stock type and entrust direction. On the first read of InsIntance, each spot
 * business record from the client cache reader becomes an InsBusinessEntity. Some of its fields
 * come from that record and the rest from the common-business record fetched with the same
 * four-part key. Both GetInsBusiness overloads read that list; the three-argument one fixes the
 * platform at zero and hands off to the four-argument one. The list is loaded once and not
 * reloaded afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using O.Common.GlobalContext;
using O.BizControl.BaseControl;

namespace O.Menu.Manage.RiskQuery
{
    public class BusinessComm
    {
        /// <summary>
        /// Backing store for InsIntance, where null means not yet loaded. Once it is set, even to
        /// an empty list, the getter returns it as is.
        /// </summary>
        private static List<InsBusinessEntity> _insIntance = null;
        /// <summary>
        /// 获取交易业务
        /// </summary>
        public static InsBusinessEntity GetInsBusiness(int marketNo, int stockType, int direct)
        {
            int tradePlatform = 0;
            // Platform 0 is passed, so only platform 0's entries match.
            return GetInsBusiness(marketNo, tradePlatform, stockType, direct);
        }

        /// <summary>
        /// 获取交易业务
        /// </summary>
        public static InsBusinessEntity GetInsBusiness(int marketNo, int tradePlatform, int stockType, int direct)
        {
            // Reading InsIntance here triggers the load on first use, so a load failure reaches
            // the caller as the wrapped exception from the getter rather than as null.
            if (InsIntance == null || InsIntance.Count == 0) { return null; }
            // Matches on market, trade platform, stock type and direction. Returns null when
            // nothing matches.
            return InsIntance.Where(item => item.MarketNo == marketNo && item.TradePlatform == tradePlatform && item.StockType == stockType && item.EntrustDirection == direct).FirstOrDefault();
        }
        
        /// <summary>
        /// 交易业务
        /// </summary>
        public static List<InsBusinessEntity> InsIntance
        {
            get 
            {
                if (_insIntance == null)
                {
                    try
                    {
                        // The empty list is assigned before the fetch, so if the fetch or the
                        // mapping throws, the field stays this empty list. Later reads then return
                        // it without retrying, and GetInsBusiness returns null.
                        _insIntance = new List<InsBusinessEntity>();
                        // Select and ToList keep the order of GetAll, so when two records share a
                        // key, the lookup returns the first one.
                        var insBusiness = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotInsBusiness.GetAll();

                        // GetPK is called again for each field it supplies, each time with the
                        // same key; if it returns null for a key, the member access throws and the
                        // catch turns that into a load failure. SupportModifyEntrust comes from
                        // the spot record's SupportRedirect, and NumUnit from the common record's
                        // QuantityUnit.
                        _insIntance = insBusiness.Select(item => new InsBusinessEntity()
                        {
                            MarketNo = item.MarketNo,
                            TradePlatform = item.TradePlatform,
                            StockType = item.StockType,
                            EntrustDirection = item.EntrustDirection,
                            ShowPriceInput = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).ShowPriceInput,
                            OddShareControl = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).OddShareControl,
                            MinVolume = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).MinVolume,
                            PriceInterval = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).PriceInterval,
                            EnabledInfoMode = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).EnabledInfoMode,
                            MultiReportMode = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).MultiReportMode,
                            SupportCancel = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).SupportCancel,
                            SupportModifyEntrust = item.SupportRedirect,
                            PriceInputCaption = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).PriceInputCaption,
                            SupportUnlimitedPrice = item.SupportUnlimitedPrice,
                            UnlimitedPricePrice = item.UnlimitedPricePrice,
                            BalanceCalcMode = item.BalanceCalcMode,
                            NumUnit = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).QuantityUnit,
                            TargetTypeList = item.TargetTypeList,
                            DefaultTargetType = item.DefaultTargetType,
                            SupportMultiFund = item.SupportMultiFund,
                            AllocStrategyList = item.AllocStrategyList,
                            AssetStrategyList = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).AssetStrategyList,
                            CombiStrategyList = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).CombiStrategyList,
                            StrategyAssetStrategyList = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).StrategyAssetStrategyList,
                            StrategyCombiStrategyList = GContext.Get<BizCommon.EquityCache.IClientCacheReader>().SpotCommBusiness.GetPK(item.MarketNo, item.TradePlatform, item.StockType, item.EntrustDirection).StrategyCombiStrategyList
                        }).ToList();
                    }
                    catch (Exception ex)
                    {
                        // The original exception is kept as the inner exception.
                        throw new Exception("获取交易业务失败!", ex);
                    }
                }
                // Every caller gets the same list instance, so a change made to it by one caller
                // is seen by all later lookups.
                return _insIntance; 
            }
        }
    }
}
