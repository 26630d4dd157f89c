using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The client's equity trading caches; the start sets their loaders and loads them.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            EquityIns = new CacheTable<IEquityInsCache>(() => new EquityInsCache());
            EquityInsStock = new EquityInsStockCacheTable();
            InsPledgedBond = new CacheTable<IInsPledgedBondCache>(() => new InsPledgedBondCache());
            XyhgRegister = new CacheTable<IXyhgRegisterCache>(() => new XyhgRegisterCache());
            FixedRealDeal = new FixedRealDealCacheTable();
            FixedEntrust = new FixedEntrustCacheTable();
            FixedBond = new FixedBondCacheTable();
            ShszBond = new ShszBondCacheTable();
            SpotPosition = new SpotPositionCacheTable();
            ShszTradeAvail = new ShszTradeAvailCacheTable();
        }

        public CacheTable<IEquityInsCache> EquityIns { get; private set; }
        public EquityInsStockCacheTable EquityInsStock { get; private set; }
        public CacheTable<IInsPledgedBondCache> InsPledgedBond { get; private set; }
        public CacheTable<IXyhgRegisterCache> XyhgRegister { get; private set; }
        public FixedRealDealCacheTable FixedRealDeal { get; private set; }
        public FixedEntrustCacheTable FixedEntrust { get; private set; }
        public FixedBondCacheTable FixedBond { get; private set; }
        public ShszBondCacheTable ShszBond { get; private set; }
        public SpotPositionCacheTable SpotPosition { get; private set; }
        public ShszTradeAvailCacheTable ShszTradeAvail { get; private set; }

        ICacheReader<IEquityInsCache> IClientCacheReader.EquityIns { get { return EquityIns; } }
        IEquityInsStockCacheTable IClientCacheReader.EquityInsStock { get { return EquityInsStock; } }
        ICacheReader<IInsPledgedBondCache> IClientCacheReader.InsPledgedBond { get { return InsPledgedBond; } }
        ICacheReader<IXyhgRegisterCache> IClientCacheReader.XyhgRegister { get { return XyhgRegister; } }
        IFixedRealDealCacheTable IClientCacheReader.FixedRealDeal { get { return FixedRealDeal; } }
        IFixedEntrustCacheTable IClientCacheReader.FixedEntrust { get { return FixedEntrust; } }
        IFixedBondCacheTable IClientCacheReader.FixedBond { get { return FixedBond; } }
        IShszBondCacheTable IClientCacheReader.ShszBond { get { return ShszBond; } }
        ISpotPositionCacheTable IClientCacheReader.SpotPosition { get { return SpotPosition; } }
        IShszTradeAvailCacheTable IClientCacheReader.ShszTradeAvail { get { return ShszTradeAvail; } }
    }
}
