namespace O.BizCommon.Cache
{
    /// <summary>A cached fund; a new FundCache with no FundId is the empty record.</summary>
    public class FundCache : IFundCache
    {
        public FundCache()
        {
            FundName = "";
            DataRight = "";
        }

        public int FundId { get; set; }
        public string FundName { get; set; }
        public int CompanyId { get; set; }
        public string DataRight { get; set; }
        public char FundStatus { get; set; }
        public int FundTradeRight { get; set; }

        public bool IsNull()
        {
            return FundId == 0;
        }
    }
}
