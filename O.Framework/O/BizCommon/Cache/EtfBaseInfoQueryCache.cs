namespace O.BizCommon.Cache
{
    /// <summary>A cached etfBaseInfoQuery; the empty record answers lookups that find nothing.</summary>
    public class EtfBaseInfoQueryCache : IEtfBaseInfoQueryCache
    {
        public EtfBaseInfoQueryCache()
        {
            ReportCode = "";
        }

        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public double EtfReportUnit { get; set; }

        public void RefreshAccessTime()
        {
        }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
