using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The off-exchange sellable quantity of one holding (the callers read no field of it).
    /// </summary>
    public class zl_oinsbankoutavailable_out : LSParamBase
    {
    }
}
