/*
 * Client proxy for the fixed-income reminder message query service. Its constructor sets the
 * inherited Info descriptor: function ID, display name, subsystem, single-row parameter modes in
 * both directions and a 60-second timeout. Call forwards the input and company ID to CallService.
 */
using O.Common.Public;
using HSUCF.Communication;


namespace O.Common.LogicServiceOP {
    /// <summary>
    /// 逻辑服务【标准报表】(1860131)
    /// 逻辑服务【标准报表-固收消息提醒查询】
    /// </summary>
    public class LS_标准报表_固收消息提醒查询 : LogicServiceBase<LSINPUT_标准报表_固收消息提醒查询, LSOUTPUT_标准报表_固收消息提醒查询> {
        /// <summary>
        /// 逻辑服务【标准报表-固收消息提醒查询】构造函数
        /// </summary>
        public LS_标准报表_固收消息提醒查询() {
            Info.FunctionId = 1860131;
            Info.Name = "逻辑服务【标准报表-固收消息提醒查询】";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 逻辑服务【标准报表-固收消息提醒查询】接口
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <param name="companyId">公司ID/账套ID 默认为-1 表示调用与请求一致</param>
        /// <returns>输出参数</returns>
        public LSOUTPUT_标准报表_固收消息提醒查询 Call(LSINPUT_标准报表_固收消息提醒查询 input, int companyId = -1) {
            // The result is indexed at 0, so only the first output object reaches the caller.
            return CallService(input, companyId)[0];
        }
    }
}
