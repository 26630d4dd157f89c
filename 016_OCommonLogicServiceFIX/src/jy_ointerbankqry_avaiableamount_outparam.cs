using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The available quantity of one holding (the callers read no field of it).
    /// </summary>
    public class jy_ointerbankqry_avaiableamount_outparam : LSParamBase
    {
    }
}
