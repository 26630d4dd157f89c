/*
 * Service wrapper for the occupancy report query. The constructor configures Info with function id
 * 1861108, single-row input and output and a 60-second timeout. Call forwards an input holding a
 * fund id and a date, and returns the output whose RowsOut list the reply fills.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    public class LS_期现投资_出入金占用统计报表查询 : LogicServiceBase<LSINPUT_期现投资_出入金占用统计报表查询, LSOUTPUT_期现投资_出入金占用统计报表查询>
    {
        //本方法系统自动生成，请勿修改
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期现投资_出入金占用统计报表查询()
        {
            Info.FunctionId = 1861108;
            Info.Name = "期现投资_出入金占用统计报表查询";
            Info.SubSystem = SubSystem.证投; 
            Info.InputParamMode = ParamMode.单行; 
            Info.OutputParamMode = ParamMode.单行; 
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 期现投资_出入金占用统计报表查询
        /// </summary>
        /// <param name="input">上送参数</param>
        /// <param name="companyId">请传入-1</param>
        /// <returns>  </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金占用统计报表查询 Call(LSINPUT_期现投资_出入金占用统计报表查询 input, int companyId = -1)
        {
            // Only the first element of what CallService returns is given back to the caller.
            return CallService(input, companyId)[0];
        }
    }
}
