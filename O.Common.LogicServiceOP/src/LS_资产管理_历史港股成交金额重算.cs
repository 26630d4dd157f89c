/*
 * Wraps the call that recalculates historical Hong Kong stock trade amounts. The constructor
 * describes the remote function in Info. Call passes a single-row input through CallService and
 * returns nothing, which matches the output mode of none and an output class that reads no fields.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// LS_资产管理_历史港股成交金额重算
    /// </summary>
    public class LS_资产管理_历史港股成交金额重算 : LogicServiceBase<LSINPUT_资产管理_历史港股成交金额重算, LSOUTPUT_资产管理_历史港股成交金额重算>
    {
        /// <summary>
        /// 唯一构造函数-无参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_资产管理_历史港股成交金额重算()
        {
            Info.FunctionId = 1830523 ;
            Info.Name = "资产管理_历史港股成交金额重算";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            // Gives the base class a 60 second limit for this call.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务
        /// </summary>
        /// <param name="input">输入数据</param>
        /// <param name="companyId">指定接口公司Id去调用，不指定该值则系统自动按接口数负载均衡</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Call(LSINPUT_资产管理_历史港股成交金额重算 input, int companyId = -1)
        {
            // Any result from CallService is ignored; companyId is passed on unchanged and is -1
            // by default.
            CallService(input, companyId);
        }
    }
}
