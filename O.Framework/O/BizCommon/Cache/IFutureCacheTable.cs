/*
 * Reads cached futures contracts and looks one up by market number and report code together.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached futures contracts.</summary>
    public interface IFutureCacheTable : ICacheReader<IFutureCache>, ICacheInfo
    {
        IFutureCache GetPK(int marketNo, string reportCode);
        IFutureCache GetPK(int marketNo, string reportCode, bool queryServer);
    }
}
