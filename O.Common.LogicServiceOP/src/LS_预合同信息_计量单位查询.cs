/*
 * Service wrapper for function 1810905. The constructor fills the call metadata (id, name,
 * subsystem, no input, single-row output, 60-second timeout), and Call sends the request through
 * CallService with no input.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.GlobalContext;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///【查询】 计量单位信息列表查询[1810905]
    /// </summary>
    public class LS_预合同信息_计量单位查询 : LogicServiceBase<LSINPUT_预合同信息_计量单位查询, LSOUTPUT_预合同信息_计量单位查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_预合同信息_计量单位查询()
        {
            Info.FunctionId = 1810905;
            Info.Name = "计量单位信息列表查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///【例子】 计量单位信息列表查询[1810905]
        /// <param name="companyId">机构号</param>
        /// <code>
        ///     LS_XXX serv = new LS_XXX();
        ///     LSOUTPUT_XXX result = serv.Call(companyId);
        /// </code>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_预合同信息_计量单位查询 Call(int companyId = -1)
        {
            // Null is passed because the input mode is 无. Only the first element of the result is
            // returned, so the call assumes there is at least one.
            return CallService(null, companyId)[0];
        }
    }
}
