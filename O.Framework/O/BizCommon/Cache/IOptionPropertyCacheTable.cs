/*
 * Reads cached option properties, with lookups by market number and report code, with or without
 * queryServer.
 */
namespace O.BizCommon.Cache
{
    /// <summary>The cached option properties.</summary>
    public interface IOptionPropertyCacheTable : ICacheReader<IOptionPropertyCache>, ICacheInfo
    {
        IOptionPropertyCache GetPK(int marketNo, string reportCode);
        IOptionPropertyCache GetPK(int marketNo, string reportCode, bool queryServer);
    }
}
