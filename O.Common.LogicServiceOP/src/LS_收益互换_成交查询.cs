/*
 * Binds the trade query input and output classes to function 1831802 as a single-row request and
 * reply with a 60-second timeout. Call forwards the input and companyId, which defaults to -1, to
 * CallService and returns the first output, whose Rows hold the results.
 */
using HSUCF.Communication;
using O.Common.T2;
using O.Common.Public.G14;
using O.Common.Public.Trade1;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 1831802收益互换成交查询
    /// </summary>
    public class LS_收益互换_成交查询 : LogicServiceBase<LSINPUT_收益互换_成交查询, LSOUTPUT_收益互换_成交查询>
    {
        public LS_收益互换_成交查询()
        {
            Info.FunctionId = 1831802; //功能号
            Info.Name = "收益互换成交查询"; //业务功能名称
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60; //超时时间
        }

        /// <summary>
        /// 调用
        /// </summary>
        public LSOUTPUT_收益互换_成交查询 Call(LSINPUT_收益互换_成交查询 input, int companyId = -1)
        {
            // The matching trades are in the returned object's Rows list. They are not separate
            // results of CallService.
            return CallService(input, companyId)[0];
        }
    }
}
