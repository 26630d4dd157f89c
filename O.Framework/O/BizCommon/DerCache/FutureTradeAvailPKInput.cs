namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's futures trade-available cash (期货可用资金).</summary>
    public class FutureTradeAvailPKInput : IFutureTradeAvailPKInput
    {
        public int AssetId { get; set; }
        public int FundId { get; set; }
    }
}
