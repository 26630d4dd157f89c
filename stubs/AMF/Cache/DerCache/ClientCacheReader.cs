// Stand-in for the AMF host framework's derivative cache reader: the start loads its tables from
// the trading server and registers it in the client's context.
namespace AMF.Cache.DerCache
{
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            FutsptLightwghtschqry = new FutsptLightwghtschqryCacheTable();
        }

        public FutsptLightwghtschqryCacheTable FutsptLightwghtschqry { get; private set; }
    }
}
