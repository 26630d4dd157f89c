/*
 * Binds the trade maintenance input and output classes to function 1831803 as a single-row request
 * and reply with a 60-second timeout. Call forwards the input and companyId, which defaults to -1,
 * to CallService and returns the first output.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;
using O.Common.Public.Trade1;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 1831803收益互换成交维护
    /// </summary>
    public class LS_收益互换_成交维护 : LogicServiceBase<LSINPUT_收益互换_成交维护, LSOUTPUT_收益互换_成交维护>
    {
        public LS_收益互换_成交维护()
        {
            Info.FunctionId = 1831803; //功能号
            Info.Name = "收益互换成交维护"; //业务功能名称
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60; //超时时间
        }

        /// <summary>
        /// 调用
        /// </summary>
        public LSOUTPUT_收益互换_成交维护 Call(LSINPUT_收益互换_成交维护 input, int companyId = -1)
        {
            // All rows in input.Rows travel in this one call as a packed record set. Only the
            // first output is returned.
            return CallService(input, companyId)[0];
        }
    }
}
