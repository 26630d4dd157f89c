/*
 * Service wrapper for the detail type query. The constructor fills Info with the function id,
 * name, subsystem, an input mode of none, a single-row output mode and a 60-second timeout. Call
 * sends no input.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    public class LS_期现投资_出入金其他明细类型查询 : LogicServiceBase<LSINPUT_期现投资_出入金其他明细类型查询, LSOUTPUT_期现投资_出入金其他明细类型查询>
    {
        //本方法系统自动生成，请勿修改
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期现投资_出入金其他明细类型查询()
        {
            Info.FunctionId = 1831015;
            Info.Name = "期现投资_出入金其他明细类型查询";
            Info.SubSystem = SubSystem.证投; 
            Info.InputParamMode = ParamMode.无; 
            Info.OutputParamMode = ParamMode.单行; 
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 期现投资_出入金其他明细类型查询
        /// </summary>
        /// <param name="companyId">请传入-1</param>
        /// <returns>  </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金其他明细类型查询 Call(int companyId = -1)
        {
            // Passes null because this service takes no input, then returns only the first element
            // of what CallService returns.
            return CallService(null, companyId)[0];
        }
    }
}
