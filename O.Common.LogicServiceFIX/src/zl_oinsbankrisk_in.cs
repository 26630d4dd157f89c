using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// A risk-check input row of an instruction (named by 006's BankRiskServiceInParam; no field of it is used).
    /// </summary>
    public class zl_oinsbankrisk_in : LSParamBase
    {
    }
}
