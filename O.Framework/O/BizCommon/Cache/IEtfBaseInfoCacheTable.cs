namespace O.BizCommon.Cache
{
    /// <summary>The cached ETFs (their trading and subscription codes).</summary>
    public interface IEtfBaseInfoCacheTable : ICacheReader<IEtfBaseInfoCache>, ICacheInfo
    {
    }
}
