// Stand-in for the AMF host framework's cached parameter value; one not set reads as "".
namespace AMF.Cache
{
    public class ParamValue : IParamValue
    {
        public ParamValue()
        {
            Value = "";
        }

        public int ParamId { get; set; }
        public int CompanyId { get; set; }
        public int FundId { get; set; }
        public string Value { get; set; }

        public bool IsNull()
        {
            return string.IsNullOrEmpty(Value);
        }

        string IParamValue.ParamValue
        {
            get { return Value; }
        }
    }
}
