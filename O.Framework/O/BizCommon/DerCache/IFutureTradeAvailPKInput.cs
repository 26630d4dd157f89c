namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's futures trade-available cash (期货可用资金).</summary>
    public interface IFutureTradeAvailPKInput
    {
        int AssetId { get; }
        int FundId { get; }
    }
}
