// Stand-in for the AMF host framework's fund parameter values (产品参数), by parameter, company and fund.
using System.Collections.Generic;
using System.Linq;

namespace AMF.Cache
{
    public class FundParamValueCacheTable
    {
        private List<ParamValue> _rows = new List<ParamValue>();

        public void Load(IEnumerable<ParamValue> rows)
        {
            _rows = rows.ToList();
        }

        /// <summary>The fund's value of the parameter; an empty value where none is set.</summary>
        public IParamValue GetPK(int paramId, int companyId, int fundId)
        {
            return _rows.FirstOrDefault(r => r.ParamId == paramId && r.CompanyId == companyId && r.FundId == fundId)
                   ?? new ParamValue { ParamId = paramId, CompanyId = companyId, FundId = fundId };
        }
    }
}
