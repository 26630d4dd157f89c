// Stand-in for AMF.Cache.IClientCacheReader (AMF host framework): the client's caches.
namespace AMF.Cache
{
    public interface IClientCacheReader
    {
        IFundCacheTable Fund { get; }
        IAssetCacheTable Asset { get; }
        ICombiCacheTable Combi { get; }
        IOperatorCacheTable Operator { get; }
        FundParamValueCacheTable FundParamValue { get; }
        SysParamValueCacheTable SysParamValue { get; }
        IDictionaryCacheTable Dictionary { get; }
    }
}
