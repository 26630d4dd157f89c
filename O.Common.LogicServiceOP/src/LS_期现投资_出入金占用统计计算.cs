/*
 * Service wrapper for the occupancy calculation. The constructor sets function id 1861100,
 * single-row modes and a timeout of 180 seconds, three times the 60 seconds used by each other
 * service in this document. Call sends the fund id and date input and returns one output.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP {
    public class LS_期现投资_出入金占用统计计算 : LogicServiceBase<LSINPUT_期现投资_出入金占用统计计算, LSOUTPUT_期现投资_出入金占用统计计算>
    {
        //本方法系统自动生成，请勿修改
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期现投资_出入金占用统计计算()
        {
            Info.FunctionId = 1861100;
            Info.Name = "期现投资_出入金占用统计计算";
            Info.SubSystem = SubSystem.证投; 
            Info.InputParamMode = ParamMode.单行; 
            Info.OutputParamMode = ParamMode.单行; 
            Info.TimeoutSeconds = 180;
        }

        /// <summary>
        /// 期现投资_出入金占用统计计算
        /// </summary>
        /// <param name="input">上送参数</param>
        /// <param name="companyId">请传入-1</param>
        /// <returns>  </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金占用统计计算 Call(LSINPUT_期现投资_出入金占用统计计算 input, int companyId = -1)
        {
            // Forwards input and companyId, defaulting to -1, and keeps only the first element of
            // the result.
            return CallService(input, companyId)[0];
        }
    }
}
