using O.BizCommon.Cache;

namespace O.BizCommon.FixCache
{
    /// <summary>The cached records of: a combination's inter-bank holding (银行间持仓), by CombiId, InvestType, PositionType, ReportCode, MarketNo.</summary>
    public class OutBankPositionCacheTable : CacheTable<IOutBankPositionCache, OutBankPositionCache>
    {
        public OutBankPositionCacheTable()
            : base(r => new object[] { r.CombiId, r.InvestType, r.PositionType, r.ReportCode, r.MarketNo })
        {
        }

        /// <summary>The record, or an empty one (IsNull).</summary>
        public IOutBankPositionCache GetPK(int combiId, char investType, char positionType, string reportCode, int marketNo)
        {
            return GetByKey(combiId, investType, positionType, reportCode, marketNo);
        }

        /// <summary>The same lookup; every table is loaded at sign-in, so queryServer asks nothing more.</summary>
        public IOutBankPositionCache GetPK(int combiId, char investType, char positionType, string reportCode, int marketNo, bool queryServer)
        {
            return GetByKey(combiId, investType, positionType, reportCode, marketNo);
        }
    }
}
