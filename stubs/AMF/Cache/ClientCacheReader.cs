// Stand-in for the AMF host framework's cache reader: the start loads its tables from the
// trading server and registers it in the client's context.
namespace AMF.Cache
{
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            Fund = new FundCacheTable();
            Asset = new AssetCacheTable();
            Combi = new CombiCacheTable();
            Operator = new OperatorCacheTable();
            FundParamValue = new FundParamValueCacheTable();
            SysParamValue = new SysParamValueCacheTable();
            Dictionary = new DictionaryCacheTable();
        }

        public FundCacheTable Fund { get; private set; }
        public AssetCacheTable Asset { get; private set; }
        public CombiCacheTable Combi { get; private set; }
        public OperatorCacheTable Operator { get; private set; }
        public FundParamValueCacheTable FundParamValue { get; private set; }
        public SysParamValueCacheTable SysParamValue { get; private set; }
        public DictionaryCacheTable Dictionary { get; private set; }

        IFundCacheTable IClientCacheReader.Fund { get { return Fund; } }
        IAssetCacheTable IClientCacheReader.Asset { get { return Asset; } }
        ICombiCacheTable IClientCacheReader.Combi { get { return Combi; } }
        IOperatorCacheTable IClientCacheReader.Operator { get { return Operator; } }
        IDictionaryCacheTable IClientCacheReader.Dictionary { get { return Dictionary; } }
    }
}
