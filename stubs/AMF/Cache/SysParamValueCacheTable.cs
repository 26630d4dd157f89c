// Stand-in for the AMF host framework's system parameter values (系统参数) of the session's company.
using System.Collections.Generic;
using System.Linq;

namespace AMF.Cache
{
    public class SysParamValueCacheTable
    {
        private List<ParamValue> _rows = new List<ParamValue>();

        public void Load(IEnumerable<ParamValue> rows)
        {
            _rows = rows.ToList();
        }

        /// <summary>The parameter's value; an empty value where none is set.</summary>
        public IParamValue GetPK(int paramId)
        {
            return _rows.FirstOrDefault(r => r.ParamId == paramId) ?? new ParamValue { ParamId = paramId };
        }

        /// <summary>The parameter's value; refresh asks for a reload, which a loaded table doesn't need.</summary>
        public IParamValue GetPK(int paramId, bool refresh)
        {
            return GetPK(paramId);
        }
    }
}
