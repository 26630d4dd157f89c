namespace O.BizCommon.Cache
{
    /// <summary>A cached etfBaseInfo; the empty record answers lookups that find nothing.</summary>
    public class EtfBaseInfoCache : IEtfBaseInfoCache
    {
        public EtfBaseInfoCache()
        {
            ReportCode = "";
            EtfCode1 = "";
        }

        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public string EtfCode1 { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
