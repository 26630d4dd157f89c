// Stand-in for AMF.Common.NamingRule (AMF host framework): the names the framework's reflection
// helpers look for (cache getters and the company field).
namespace AMF.Common
{
    public static class NamingRule
    {
        /// <summary>The name of a cache table's getter by key.</summary>
        public const string GetterPrefix1 = "GetPK";
        public const string GetterPrefix = "Get";
        /// <summary>The field that keys a record to its company.</summary>
        public const string FieldId = "CompanyId";
    }
}
