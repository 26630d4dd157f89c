/*
 * Reads cached price tiers and lists every tier of one market, kind of security and currency,
 * since several price bands can match.
 */
using System.Collections.Generic;

namespace O.BizCommon.Cache
{
    /// <summary>The cached price tiers.</summary>
    public interface IPriceIntervalCacheTable : ICacheReader<IPriceIntervalCache>, ICacheInfo
    {
        List<IPriceIntervalCache> Get1(int marketNo, int stockType, string currencyNo, int futureKindId = -1, int optionType = -1);
    }
}
