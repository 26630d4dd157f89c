namespace O.BizCommon.Cache
{
    /// <summary>A cached fundParamValue; the empty record answers lookups that find nothing.</summary>
    public class FundParamValueCache : IFundParamValueCache
    {
        public FundParamValueCache()
        {
            ParamValue = "";
        }

        public int ParamId { get; set; }
        public int CompanyId { get; set; }
        public int FundId { get; set; }
        public string ParamValue { get; set; }

        public bool IsNull()
        {
            return ParamId == 0;
        }
    }
}
