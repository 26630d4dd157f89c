namespace O.BizCommon.Cache
{
    /// <summary>The cached futures arbitrage codes.</summary>
    public interface IFutureArbiCodeCacheTable : ICacheReader<IFutureArbiCodeCache>, ICacheInfo
    {
        IFutureArbiCodeCache GetPK(int marketNo, string reportCode);
    }
}
