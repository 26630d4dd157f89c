// Stand-in for the AMF host framework's cached operator record; a new one with no OperatorNo is the empty record.
namespace AMF.Cache
{
    public class OperatorCache : IOperatorCache
    {
        public OperatorCache()
        {
            OperatorName = "";
        }

        public int OperatorNo { get; set; }
        public string OperatorName { get; set; }
        public int CompanyId { get; set; }

        public bool IsNull()
        {
            return OperatorNo == 0;
        }
    }
}
