using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>The cached price tiers of a market and kind of security.</summary>
    public class PriceIntervalCacheTable : CacheTable<IPriceIntervalCache, PriceIntervalCache>, IPriceIntervalCacheTable
    {
        public PriceIntervalCacheTable()
            : base(o => (object)(o.MarketNo + "|" + o.StockType + "|" + o.CurrencyNo + "|" + o.FutureKindId + "|" + o.OptionType + "|" + o.PriceMin), null)
        {
        }

        public List<IPriceIntervalCache> Get1(int marketNo, int stockType, string currencyNo, int futureKindId = -1, int optionType = -1)
        {
            // An empty currency matches any currency; -1 matches any futures kind or option type.
            return FindAll(o => o.MarketNo == marketNo && o.StockType == stockType
                && (string.IsNullOrEmpty(currencyNo) || o.CurrencyNo == currencyNo)
                && (futureKindId == -1 || o.FutureKindId == futureKindId)
                && (optionType == -1 || o.OptionType == optionType));
        }
    }
}
