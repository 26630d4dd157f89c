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
        bool IsNull();
    }
}
