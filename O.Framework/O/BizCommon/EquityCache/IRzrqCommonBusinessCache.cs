using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The colour a margin-trading (融资融券) entrust direction is shown in, by name of OSkinManager.ColorSetEnum.</summary>
    public interface IRzrqCommonBusinessCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string ForeColor { get; }
    }
}
