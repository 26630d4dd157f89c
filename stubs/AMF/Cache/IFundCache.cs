// Stand-in for AMF.Cache.IFundCache (AMF host framework): a fund (产品) in the client cache.
namespace AMF.Cache
{
    public interface IFundCache
    {
        int FundId { get; }
        string FundCode { get; }
        string FundName { get; }
        int CompanyId { get; }
        char FundStatus { get; }
        string DataRight { get; }
        /// <summary>The fund's initial investment (期初投入).</summary>
        double InitialInvestment { get; }
        bool IsNull();
        /// <summary>Marks the record as just used (the cache keeps the records used most recently).</summary>
        void RefreshAccessTime();
    }
}
