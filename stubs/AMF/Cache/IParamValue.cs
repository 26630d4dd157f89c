// Stand-in for the AMF host framework's cached parameter value (系统/产品参数).
namespace AMF.Cache
{
    public interface IParamValue
    {
        int ParamId { get; }
        int CompanyId { get; }
        int FundId { get; }
        string ParamValue { get; }
        /// <summary>Whether no value is set for the parameter.</summary>
        bool IsNull();
    }
}
