/*
 * Gives read-only access to the client's 21 equity and advice cache tables. Each member is typed
 * as the table's reader interface, so consumers can look rows up but cannot reach the concrete
 * tables' other members. ClientCacheReader implements it explicitly and returns the same instances
 * it exposes through its own properties.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>The client's caches of equity (Shanghai/Shenzhen spot and NEEQ, and fixed-income) trading, and of the investment advices.</summary>
    public interface IClientCacheReader
    {
        /// <summary>
        /// Adding a table here also needs its explicit member in ClientCacheReader, or that class
        /// no longer compiles.
        /// </summary>
        ISpotEntrustCacheTable SpotEntrust { get; }
        ISpotRealdealCacheTable SpotRealdeal { get; }
        IShszCashCacheTable ShszCash { get; }
        IShszTradeAvailCacheTable ShszTradeAvail { get; }
        INeeqCashCacheTable NeeqCash { get; }
        INeeqStockCacheTable NeeqStock { get; }
        ISpotInsBusinessCacheTable SpotInsBusiness { get; }
        ISpotCommBusinessCacheTable SpotCommBusiness { get; }
        ISpotPositionCacheTable SpotPosition { get; }
        IEquityInsCacheTable EquityIns { get; }
        IEquityInsStockCacheTable EquityInsStock { get; }
        IInsPledgedBondCacheTable InsPledgedBond { get; }
        IXyhgRegisterCacheTable XyhgRegister { get; }
        IFixedRealDealCacheTable FixedRealDeal { get; }
        IFixedEntrustCacheTable FixedEntrust { get; }
        IFixedBondCacheTable FixedBond { get; }
        IShszBondCacheTable ShszBond { get; }
        IAdviseCacheTable Advise { get; }
        IAdviseStockCacheTable AdviseStock { get; }
        IAdviseApproveCacheTable AdviseApprove { get; }
        IRzrqCommonBusinessCacheTable RzrqCommonBusiness { get; }
    }
}
