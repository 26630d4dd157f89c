namespace O.BizCommon.Cache
{
    /// <summary>The value of a fund parameter (基金参数) for a company and fund, in the client cache.</summary>
    public interface IFundParamValueCache : ICachePersistent
    {
        int ParamId { get; }
        int CompanyId { get; }
        int FundId { get; }
        string ParamValue { get; }
    }
}
