namespace O.BizCommon.Cache
{
    /// <summary>The cached ETF creation units, by market and ETF code.</summary>
    public interface IEtfBaseInfoQueryCacheTable : ICacheReader<IEtfBaseInfoQueryCache>, ICacheInfo
    {
        IEtfBaseInfoQueryCache GetPK(int marketNo, string reportCode);
        IEtfBaseInfoQueryCache GetPK(int marketNo, string reportCode, bool queryServer);
    }
}
