// Stand-in for the AMF host framework's cached fund record; a new one with no FundId is the empty record.
namespace AMF.Cache
{
    public class FundCache : IFundCache
    {
        public FundCache()
        {
            FundCode = "";
            FundName = "";
            DataRight = "";
        }

        public int FundId { get; set; }
        public string FundCode { get; set; }
        public string FundName { get; set; }
        public int CompanyId { get; set; }
        public char FundStatus { get; set; }
        public string DataRight { get; set; }
        public double InitialInvestment { get; set; }

        public System.DateTime AccessTime { get; private set; }

        public void RefreshAccessTime()
        {
            AccessTime = System.DateTime.Now;
        }

        public bool IsNull()
        {
            return FundId == 0;
        }
    }
}
