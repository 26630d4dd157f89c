/*
 * Stores spot holdings under a five-part key joined with '|'. Get2 looks them up with a scan that
 * does not use that key.
 */
using System.Collections.Generic;
using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cached spot holdings, by combination, security, invest type and side.</summary>
    public class SpotPositionCacheTable : CacheTable<ISpotPositionCache, SpotPositionCache>, ISpotPositionCacheTable
    {
        public SpotPositionCacheTable()
            : base(o => (object)(o.CombiId + "|" + o.MarketNo + "|" + o.ReportCode + "|" + o.InvestType + "|" + o.PositionType), null)
        {
        }

        /// <summary>
        /// FindAll scans every row, so the result takes in each combination, invest type and
        /// position type the unit holds in that security. ReportCode must match as an exact string.
        /// </summary>
        public List<ISpotPositionCache> Get2(int assetId, string reportCode, int marketNo)
        {
            return FindAll(o => o.AssetId == assetId && o.ReportCode == reportCode && o.MarketNo == marketNo);
        }
    }
}
