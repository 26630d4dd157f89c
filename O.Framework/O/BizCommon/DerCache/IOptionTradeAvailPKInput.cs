namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's option trade-available cash (期权可用资金).</summary>
    public interface IOptionTradeAvailPKInput
    {
        int AssetId { get; }
        int FundId { get; }
    }
}
