/*
 * Binds the structured-product info query to function 1860910: the constructor records name,
 * subsystem, single-row input and output modes and a TimeoutSeconds of 60 in Info, and Call
 * forwards one input row to CallService and returns the first output row.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海结构化产品信息查询
    /// </summary>
    public class LS_个性化报表_中海结构化产品信息查询 : LogicServiceBase<LSINPUT_个性化报表_中海结构化产品信息查询, LSOUTPUT_个性化报表_中海结构化产品信息查询>
    {
        /// <summary>
        /// LS_个性化报表_中海结构化产品信息查询
        /// </summary>
        public LS_个性化报表_中海结构化产品信息查询()
        {
            Info.FunctionId = 1860910;
            Info.Name = "个性化报表_中海结构化产品信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表_中海结构化产品信息查询
        /// </summary>
        /// <param name="input">输入参数 LSINPUT_个性化报表_中海结构化产品信息查询</param>
        /// <param name="companyId">公司号</param>
        /// <returns>个性化报表_中海结构化产品信息查询, 输出参数 LSOUTPUT_个性化报表_中海结构化产品信息查询[]</returns>
        public LSOUTPUT_个性化报表_中海结构化产品信息查询 Call(LSINPUT_个性化报表_中海结构化产品信息查询 input, int companyId = -1)
        {
            // Index 0 picks the single result; companyId is handed on unchanged, -1 when omitted.
            return CallService(input, companyId)[0];
        }
    }
}
