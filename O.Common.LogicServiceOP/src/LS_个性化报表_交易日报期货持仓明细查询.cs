/*
 * Binds the daily-report futures holdings detail query to function 1860903. The constructor fills
 * Info with name, subsystem, single-row modes and a TimeoutSeconds of 60, and Call forwards one
 * input row and a company number to CallService, keeping its first output.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_交易日报期货持仓明细查询
    /// </summary>
    public class LS_个性化报表_交易日报期货持仓明细查询 : LogicServiceBase<LSINPUT_个性化报表_交易日报期货持仓明细查询, LSOUTPUT_个性化报表_交易日报期货持仓明细查询>
    {
        /// <summary>
        /// LS_个性化报表_交易日报期货持仓明细查询
        /// </summary>
        public LS_个性化报表_交易日报期货持仓明细查询()
        {
            Info.FunctionId = 1860903;
            Info.Name = "个性化报表_交易日报期货持仓明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表_交易日报期货持仓明细查询
        /// </summary>
        /// <param name="input">输入参数 LSINPUT_个性化报表_交易日报期货持仓明细查询</param>
        /// <param name="companyId">公司号</param>
        /// <returns>个性化报表_交易日报期货持仓明细查询, 输出参数 LSOUTPUT_个性化报表_交易日报期货持仓明细查询[]</returns>
        public LSOUTPUT_个性化报表_交易日报期货持仓明细查询 Call(LSINPUT_个性化报表_交易日报期货持仓明细查询 input, int companyId = -1)
        {
            // Element 0 is the single row expected in single-row output mode; an omitted companyId
            // is sent as -1.
            return CallService(input, companyId)[0];
        }
    }
}
