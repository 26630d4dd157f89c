/*
 * Binds the daily-report asset summary query to function 1860900. The constructor stores in Info
 * the name, subsystem, single-row input and output modes and a TimeoutSeconds of 60; Call sends
 * one input row through CallService and returns the first output.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_交易日报资产概况查询
    /// </summary>
    public class LS_个性化报表_交易日报产品资产概况查询 : LogicServiceBase<LSINPUT_个性化报表_交易日报产品资产概况查询, LSOUTPUT_个性化报表_交易日报产品资产概况查询>
    {
        /// <summary>
        /// LS_个性化报表_交易日报产品资产概况查询
        /// </summary>
        public LS_个性化报表_交易日报产品资产概况查询()
        {
            Info.FunctionId = 1860900;
            Info.Name = "个性化报表_交易日报资产概况查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表_交易日报产品资产概况查询
        /// </summary>
        /// <param name="input">输入参数 LSINPUT_个性化报表_交易日报产品资产概况查询</param>
        /// <param name="companyId">公司号</param>
        /// <returns>个性化报表_交易日报产品资产概况查询, 输出参数 LSOUTPUT_个性化报表_交易日报产品资产概况查询[]</returns>
        public LSOUTPUT_个性化报表_交易日报产品资产概况查询 Call(LSINPUT_个性化报表_交易日报产品资产概况查询 input, int companyId = -1)
        {
            // Only the first element of the CallService result comes back; companyId passes
            // through, defaulting to -1.
            return CallService(input, companyId)[0];
        }
    }
}
