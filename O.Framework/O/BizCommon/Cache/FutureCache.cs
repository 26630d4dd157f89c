namespace O.BizCommon.Cache
{
    /// <summary>A cached futures contract; one with no code is the empty record.</summary>
    public class FutureCache : IFutureCache
    {
        public int MarketNo { get; set; }
        public string ReportCode { get; set; }
        public int FutureKindId { get; set; }
        public double Multiple { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(ReportCode);
        }
    }
}
