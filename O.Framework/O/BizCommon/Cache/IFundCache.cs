namespace O.BizCommon.Cache
{
    /// <summary>A fund (product) in the client cache.</summary>
    public interface IFundCache : ICachePersistent
    {
        int FundId { get; }
        string FundName { get; }
        int CompanyId { get; }
        /// <summary>The operator's right on the fund's data: "I" may write.</summary>
        string DataRight { get; }
        /// <summary>'1' while the fund is in use.</summary>
        char FundStatus { get; }
        /// <summary>The trade right the fund is run under (e.g. 100001).</summary>
        int FundTradeRight { get; }
    }
}
