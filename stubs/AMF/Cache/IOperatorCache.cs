// Stand-in for AMF.Cache.IOperatorCache (AMF host framework): an operator (操作员) in the client cache.
namespace AMF.Cache
{
    public interface IOperatorCache
    {
        int OperatorNo { get; }
        string OperatorName { get; }
        int CompanyId { get; }
        bool IsNull();
    }
}
