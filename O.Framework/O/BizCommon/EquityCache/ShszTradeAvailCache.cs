using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The cash an asset unit has free for Shanghai/Shenzhen trading (沪深可用) in the client cache. A new record with no key is the empty record.</summary>
    public class ShszTradeAvailCache : IShszTradeAvailCache
    {
        public int FundId { get; set; }
        public int AssetId { get; set; }
        public double T1CashAvailableValue { get; set; }

        public bool IsNull()
        {
            return AssetId == 0;
        }
    }
}
