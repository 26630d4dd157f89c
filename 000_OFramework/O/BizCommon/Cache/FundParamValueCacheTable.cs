namespace O.BizCommon.Cache
{
    /// <summary>The cached fund parameter values.</summary>
    public class FundParamValueCacheTable : CacheTable<IFundParamValueCache>
    {
        public FundParamValueCacheTable()
            : base(() => new FundParamValueCache())
        {
        }

        /// <summary>
        /// A fund parameter's value for the company and fund, or the empty record. queryServer: whether one the cache lacks may be asked of the
        /// server; every record is loaded at sign-in, so there is no more to ask.
        /// </summary>
        public IFundParamValueCache GetPK(int paramId, int companyId, int fundId, bool queryServer = false)
        {
            return FindOrEmpty(p => p.ParamId == paramId && p.CompanyId == companyId && p.FundId == fundId);
        }
    }
}
