namespace O.BizCommon.DerCache
{
    /// <summary>The key of a unit's option trade-available cash (期权可用资金).</summary>
    public class OptionTradeAvailPKInput : IOptionTradeAvailPKInput
    {
        public int AssetId { get; set; }
        public int FundId { get; set; }
    }
}
