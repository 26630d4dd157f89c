namespace O.BizCommon.Cache
{
    /// <summary>The cached fund parameter values, by parameter, company and fund (loaded whole; queryServer asks nothing more).</summary>
    public class FundParamValueCacheTable : CacheTable<IFundParamValueCache, FundParamValueCache>, IFundParamValueCacheTable
    {
        public FundParamValueCacheTable()
            : base(o => Key(o.ParamId, o.CompanyId, o.FundId), () => new FundParamValueCache())
        {
        }

        public IFundParamValueCache GetPK(int paramId, int companyId, int fundId)
        {
            return Get(Key(paramId, companyId, fundId));
        }

        public IFundParamValueCache GetPK(int paramId, int companyId, int fundId, bool queryServer)
        {
            return GetPK(paramId, companyId, fundId);
        }
    }
}
