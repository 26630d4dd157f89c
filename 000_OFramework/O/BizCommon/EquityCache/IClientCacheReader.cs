using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The client's caches of equity trading: instructions, their securities, deals, orders, holdings and cash.</summary>
    public interface IClientCacheReader
    {
        ICacheReader<IEquityInsCache> EquityIns { get; }
        IEquityInsStockCacheTable EquityInsStock { get; }
        ICacheReader<IInsPledgedBondCache> InsPledgedBond { get; }
        ICacheReader<IXyhgRegisterCache> XyhgRegister { get; }
        IFixedRealDealCacheTable FixedRealDeal { get; }
        IFixedEntrustCacheTable FixedEntrust { get; }
        IFixedBondCacheTable FixedBond { get; }
        IShszBondCacheTable ShszBond { get; }
        ISpotPositionCacheTable SpotPosition { get; }
        IShszTradeAvailCacheTable ShszTradeAvail { get; }
    }
}
