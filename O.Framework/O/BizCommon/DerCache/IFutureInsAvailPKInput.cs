namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's futures open-available figures (期货开仓可用).</summary>
    public interface IFutureInsAvailPKInput
    {
        int AssetId { get; }
        int FundId { get; }
    }
}
