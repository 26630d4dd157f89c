/*
 * Binds the active-product info query to a remote function: the constructor fills Info with
 * function id 1860911, the name, subsystem, single-row input and output modes and a TimeoutSeconds
 * of 60, and Call hands one input row to CallService and returns its first output.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海主动型产品信息查询
    /// </summary>
    public class LS_个性化报表_中海主动型产品信息查询 : LogicServiceBase<LSINPUT_个性化报表_中海主动型产品信息查询, LSOUTPUT_个性化报表_中海主动型产品信息查询>
    {
        /// <summary>
        /// LS_个性化报表_中海主动型产品信息查询
        /// </summary>
        public LS_个性化报表_中海主动型产品信息查询()
        {
            Info.FunctionId = 1860911;
            Info.Name = "个性化报表_中海主动型产品信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表_中海主动型产品信息查询
        /// </summary>
        /// <param name="input">输入参数 LSINPUT_个性化报表_中海主动型产品信息查询</param>
        /// <param name="companyId">公司号</param>
        /// <returns>个性化报表_中海主动型产品信息查询, 输出参数 LSOUTPUT_个性化报表_中海主动型产品信息查询[]</returns>
        public LSOUTPUT_个性化报表_中海主动型产品信息查询 Call(LSINPUT_个性化报表_中海主动型产品信息查询 input, int companyId = -1)
        {
            // Only element 0 is returned; companyId passes through unchanged, defaulting to -1.
            return CallService(input, companyId)[0];
        }
    }
}
