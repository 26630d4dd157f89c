/*
 * Service wrapper for function 1860400. The constructor records the id, name, subsystem,
 * single-row input and output modes and a 60-second timeout, and Call forwards the caller's input
 * object through CallService.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///【查询】 指标按产品查询[1860400]
    /// </summary>
    public class LS_风险指标_指标按产品查询 : LogicServiceBase<LSINPUT_风险指标_指标按产品查询, LSOUTPUT_风险指标_指标按产品查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_风险指标_指标按产品查询()
        {
            Info.FunctionId = 1860400;
            Info.Name = "指标按产品查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///【例子】 指标按产品查询[1860400]
        /// <param name="companyId">机构号</param>
        /// <code>
        ///     LS_XXX serv = new LS_XXX();
        ///     LSOUTPUT_XXX result = serv.Call(input, companyId);
        /// </code>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_风险指标_指标按产品查询 Call(LSINPUT_风险指标_指标按产品查询 input, int companyId = -1)
        {
            // The input is passed as given, and companyId is -1 when omitted. Only the first
            // element of the result is returned, so the call assumes there is at least one.
            return CallService(input, companyId)[0];
        }
    }
}
