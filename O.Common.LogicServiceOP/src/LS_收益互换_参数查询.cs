/*
 * Binds the parameter query input and output classes to function 1831800 as a single-row request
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
    /// 1831800收益互换参数查询
    /// </summary>
    public class LS_收益互换_参数查询 : LogicServiceBase<LSINPUT_收益互换_参数查询, LSOUTPUT_收益互换_参数查询>
    {
        public LS_收益互换_参数查询()
        {
            Info.FunctionId = 1831800; //功能号
            Info.Name = "收益互换参数查询"; //业务功能名称
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60; //超时时间
        }

        /// <summary>
        /// 调用
        /// </summary>
        public LSOUTPUT_收益互换_参数查询 Call(LSINPUT_收益互换_参数查询 input, int companyId = -1)
        {
            // Takes only the first returned output. Any further entries are dropped.
            return CallService(input, companyId)[0];
        }
    }
}
