using O.BizCommon.Cache;

namespace O.BizCommon.EquityCache
{
    /// <summary>The colour a spot (现货) entrust direction is shown in, by name of OSkinManager.ColorSetEnum.</summary>
    public interface ISpotCommBusinessCache : ICachePersistent
    {
        int EntrustDirection { get; }
        string ForeColor { get; }
    }
}
