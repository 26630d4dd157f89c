namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's futures open-available figures (期货开仓可用).</summary>
    public class FutureInsAvailPKInput : IFutureInsAvailPKInput
    {
        public int AssetId { get; set; }
        public int FundId { get; set; }
    }
}
