namespace O.BizCommon.DerCache
{
    /// <summary>The client's caches of the derivatives (衍生品) business, filled at sign-in.</summary>
    public interface IClientCacheReader
    {
        IFutureEntrustCacheTable FutureEntrust { get; }
        IFuturePreCacheTable FuturePre { get; }
    }
}
