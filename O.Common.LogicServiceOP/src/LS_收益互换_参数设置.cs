/*
 * Binds the parameter update input and output classes to function 1831801 as a single-row request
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
    /// 1831801收益互换参数设置
    /// </summary>
    public class LS_收益互换_参数设置 : LogicServiceBase<LSINPUT_收益互换_参数设置, LSOUTPUT_收益互换_参数设置>
    {
        public LS_收益互换_参数设置()
        {
            Info.FunctionId = 1831801; //功能号
            Info.Name = "收益互换参数设置"; //业务功能名称
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60; //超时时间
        }

        /// <summary>
        /// 调用
        /// </summary>
        public LSOUTPUT_收益互换_参数设置 Call(LSINPUT_收益互换_参数设置 input, int companyId = -1)
        {
            // Only the first output object is returned. Its Error fields carry the result of the
            // update.
            return CallService(input, companyId)[0];
        }
    }
}
