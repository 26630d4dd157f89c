namespace O.BizCommon.DerCache
{
    /// <summary>The client's derivatives caches; the start loads them from the server and registers this reader.</summary>
    public class ClientCacheReader : IClientCacheReader
    {
        public ClientCacheReader()
        {
            FutureEntrust = new FutureEntrustCacheTable();
            FuturePre = new FuturePreCacheTable();
        }

        public FutureEntrustCacheTable FutureEntrust { get; private set; }
        public FuturePreCacheTable FuturePre { get; private set; }

        IFutureEntrustCacheTable IClientCacheReader.FutureEntrust
        {
            get { return FutureEntrust; }
        }

        IFuturePreCacheTable IClientCacheReader.FuturePre
        {
            get { return FuturePre; }
        }
    }
}
