namespace O.BizCommon.Cache
{
    /// <summary>The cached fund parameter values (基金参数), by parameter, company and fund.</summary>
    public interface IFundParamValueCacheTable : ICacheReader<IFundParamValueCache>, ICacheInfo
    {
        IFundParamValueCache GetPK(int paramId, int companyId, int fundId);
        IFundParamValueCache GetPK(int paramId, int companyId, int fundId, bool queryServer);
    }
}
