/*
 * Creates each equity and advice cache table once and hands them out two ways. The public
 * properties give the concrete table types, with any members they add beyond their interfaces. The
 * explicit IClientCacheReader members return the very same instances under their read-only
 * interfaces. Code that fills a table through the concrete property and code that reads it through
 * the interface therefore share one object.
 */
namespace O.BizCommon.EquityCache
{
    /// <summary>The client's equity caches; the start sets their loaders and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        /// <summary>
        /// Builds all 21 tables at construction, each only through its own parameterless
        /// constructor, so no table is null once the reader exists. Tables such as AdviseCacheTable
        /// choose their row key and empty-record factory there. To add a table, add its creation
        /// here, a concrete property and an explicit interface member, and keep all three in step.
        /// </summary>
        public ClientCacheReader()
        {
            SpotEntrust = new SpotEntrustCacheTable();
            SpotRealdeal = new SpotRealdealCacheTable();
            ShszCash = new ShszCashCacheTable();
            ShszTradeAvail = new ShszTradeAvailCacheTable();
            NeeqCash = new NeeqCashCacheTable();
            NeeqStock = new NeeqStockCacheTable();
            SpotInsBusiness = new SpotInsBusinessCacheTable();
            SpotCommBusiness = new SpotCommBusinessCacheTable();
            SpotPosition = new SpotPositionCacheTable();
            EquityIns = new EquityInsCacheTable();
            EquityInsStock = new EquityInsStockCacheTable();
            InsPledgedBond = new InsPledgedBondCacheTable();
            XyhgRegister = new XyhgRegisterCacheTable();
            FixedRealDeal = new FixedRealDealCacheTable();
            FixedEntrust = new FixedEntrustCacheTable();
            FixedBond = new FixedBondCacheTable();
            ShszBond = new ShszBondCacheTable();
            Advise = new AdviseCacheTable();
            AdviseStock = new AdviseStockCacheTable();
            AdviseApprove = new AdviseApproveCacheTable();
            RzrqCommonBusiness = new RzrqCommonBusinessCacheTable();
        }

        /// <summary>
        /// Setters are private and used only in the constructor, so each property returns the same
        /// table for the reader's whole life and a reference held elsewhere never goes stale.
        /// </summary>
        public SpotEntrustCacheTable SpotEntrust { get; private set; }
        public SpotRealdealCacheTable SpotRealdeal { get; private set; }
        public ShszCashCacheTable ShszCash { get; private set; }
        public ShszTradeAvailCacheTable ShszTradeAvail { get; private set; }
        public NeeqCashCacheTable NeeqCash { get; private set; }
        public NeeqStockCacheTable NeeqStock { get; private set; }
        public SpotInsBusinessCacheTable SpotInsBusiness { get; private set; }
        public SpotCommBusinessCacheTable SpotCommBusiness { get; private set; }
        public SpotPositionCacheTable SpotPosition { get; private set; }
        public EquityInsCacheTable EquityIns { get; private set; }
        public EquityInsStockCacheTable EquityInsStock { get; private set; }
        public InsPledgedBondCacheTable InsPledgedBond { get; private set; }
        public XyhgRegisterCacheTable XyhgRegister { get; private set; }
        public FixedRealDealCacheTable FixedRealDeal { get; private set; }
        public FixedEntrustCacheTable FixedEntrust { get; private set; }
        public FixedBondCacheTable FixedBond { get; private set; }
        public ShszBondCacheTable ShszBond { get; private set; }
        public AdviseCacheTable Advise { get; private set; }
        public AdviseStockCacheTable AdviseStock { get; private set; }
        public AdviseApproveCacheTable AdviseApprove { get; private set; }
        public RzrqCommonBusinessCacheTable RzrqCommonBusiness { get; private set; }

        /// <summary>
        /// Each explicit member just returns the matching concrete property, so the interface and
        /// the concrete view never point at different tables. Callers holding only
        /// IClientCacheReader cannot reach the concrete-only members.
        /// </summary>
        ISpotEntrustCacheTable IClientCacheReader.SpotEntrust { get { return SpotEntrust; } }
        ISpotRealdealCacheTable IClientCacheReader.SpotRealdeal { get { return SpotRealdeal; } }
        IShszCashCacheTable IClientCacheReader.ShszCash { get { return ShszCash; } }
        IShszTradeAvailCacheTable IClientCacheReader.ShszTradeAvail { get { return ShszTradeAvail; } }
        INeeqCashCacheTable IClientCacheReader.NeeqCash { get { return NeeqCash; } }
        INeeqStockCacheTable IClientCacheReader.NeeqStock { get { return NeeqStock; } }
        ISpotInsBusinessCacheTable IClientCacheReader.SpotInsBusiness { get { return SpotInsBusiness; } }
        ISpotCommBusinessCacheTable IClientCacheReader.SpotCommBusiness { get { return SpotCommBusiness; } }
        ISpotPositionCacheTable IClientCacheReader.SpotPosition { get { return SpotPosition; } }
        IEquityInsCacheTable IClientCacheReader.EquityIns { get { return EquityIns; } }
        IEquityInsStockCacheTable IClientCacheReader.EquityInsStock { get { return EquityInsStock; } }
        IInsPledgedBondCacheTable IClientCacheReader.InsPledgedBond { get { return InsPledgedBond; } }
        IXyhgRegisterCacheTable IClientCacheReader.XyhgRegister { get { return XyhgRegister; } }
        IFixedRealDealCacheTable IClientCacheReader.FixedRealDeal { get { return FixedRealDeal; } }
        IFixedEntrustCacheTable IClientCacheReader.FixedEntrust { get { return FixedEntrust; } }
        IFixedBondCacheTable IClientCacheReader.FixedBond { get { return FixedBond; } }
        IShszBondCacheTable IClientCacheReader.ShszBond { get { return ShszBond; } }
        IAdviseCacheTable IClientCacheReader.Advise { get { return Advise; } }
        IAdviseStockCacheTable IClientCacheReader.AdviseStock { get { return AdviseStock; } }
        IAdviseApproveCacheTable IClientCacheReader.AdviseApprove { get { return AdviseApprove; } }
        IRzrqCommonBusinessCacheTable IClientCacheReader.RzrqCommonBusiness { get { return RzrqCommonBusiness; } }
    }
}
