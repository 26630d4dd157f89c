/*
 * Binds the holdings-change report query to function 1860909. The constructor sets Info once with
 * name, subsystem, single-row modes both ways and a TimeoutSeconds of 60; Call passes one input
 * row and the company number to CallService and keeps only its first result.
 */
using HSUCF.Communication;
using HSNF.Codec;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 个性化报表_中海晟融产品持仓波动查询
    /// </summary>
    public class LS_个性化报表_中海晟融产品持仓波动查询 : LogicServiceBase<LSINPUT_个性化报表_中海晟融产品持仓波动查询, LSOUTPUT_个性化报表_中海晟融产品持仓波动查询>
    {
        /// <summary>
        /// LS_个性化报表_中海晟融产品持仓波动查询
        /// </summary>
        public LS_个性化报表_中海晟融产品持仓波动查询()
        {
            Info.FunctionId = 1860909;
            Info.Name = "个性化报表_中海晟融产品持仓波动查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 个性化报表_中海晟融产品持仓波动查询
        /// </summary>
        /// <param name="input">输入参数 LSINPUT_个性化报表_中海晟融产品持仓波动查询</param>
        /// <param name="companyId">公司号</param>
        /// <returns>个性化报表_中海晟融产品持仓波动查询, 输出参数 LSOUTPUT_个性化报表_中海晟融产品持仓波动查询[]</returns>
        public LSOUTPUT_个性化报表_中海晟融产品持仓波动查询 Call(LSINPUT_个性化报表_中海晟融产品持仓波动查询 input, int companyId = -1)
        {
            // With single-row output mode, element 0 is the one result row this method returns;
            // companyId defaults to -1.
            return CallService(input, companyId)[0];
        }
    }
}
