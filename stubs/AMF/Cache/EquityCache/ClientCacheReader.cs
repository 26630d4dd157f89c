// Stand-in for the AMF host framework's equity cache reader: the start loads its tables from the
// trading server and registers it in the client's context.
namespace AMF.Cache.EquityCache
{
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            SpotStrategy = new SpotStrategyCacheTable();
            StormCompanyAlgo = new StormCompanyAlgoCacheTable();
        }

        public SpotStrategyCacheTable SpotStrategy { get; private set; }
        public StormCompanyAlgoCacheTable StormCompanyAlgo { get; private set; }
    }
}
