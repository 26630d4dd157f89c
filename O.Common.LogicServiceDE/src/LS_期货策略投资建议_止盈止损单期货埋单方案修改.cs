/*
 * Binds the stop-loss and take-profit scheme-change input and output types to a service call. The
 * constructor fills the inherited Info with the function id, name, subsystem, single-parameter
 * modes and a 60-second timeout. Call forwards the input and company id to CallService and returns
 * the first output.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{
    ///<summary>
    ///期货策略投资建议_止盈止损单期货埋单方案修改
    ///</summary>
    public class LS_期货策略投资建议_止盈止损单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货策略投资建议_止盈止损单期货埋单方案修改, LSOUTPUT_期货策略投资建议_止盈止损单期货埋单方案修改>
    {
        ///<summary>
        ///期货策略投资建议_止盈止损单期货埋单方案修改构造函数
        ///</summary>
        public LS_期货策略投资建议_止盈止损单期货埋单方案修改()
        {
            // Each value configures Info in the base class, and the name repeats the class name.
            this.Info.FunctionId = 1401437;
            this.Info.Name = "期货策略投资建议_止盈止损单期货埋单方案修改";
            this.Info.SubSystem = SubSystem.OTC_BS;
            this.Info.InputParamMode = ParamMode.One;
            this.Info.OutputParamMode = ParamMode.One;
            this.Info.TimeoutSeconds = 60;
        }
        
        ///<summary>
        ///调用服务。
        ///</summary>
        public LSOUTPUT_期货策略投资建议_止盈止损单期货埋单方案修改 Call(LSINPUT_期货策略投资建议_止盈止损单期货埋单方案修改 input, int companyId = -1)
        {
            // Only the first result is returned, and an empty result makes the index throw. The
            // default companyId of -1 is forwarded as is.
            return this.CallService(input, companyId)[0];
        }
    }
}
