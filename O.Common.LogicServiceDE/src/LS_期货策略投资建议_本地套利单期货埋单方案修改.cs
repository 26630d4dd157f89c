/*
 * Binds the arbitrage scheme-change input and output types to a service call. The constructor sets
 * the function id, name, subsystem, single-parameter modes and a 60-second timeout on the
 * inherited Info. Call passes one input and an optional company id to CallService and returns only
 * the first output.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{
    ///<summary>
    ///期货策略投资建议_本地套利单期货埋单方案修改_300000401_14014380
    ///</summary>
    public class LS_期货策略投资建议_本地套利单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货策略投资建议_本地套利单期货埋单方案修改, LSOUTPUT_期货策略投资建议_本地套利单期货埋单方案修改>
    {
        ///<summary>
        ///期货策略投资建议_本地套利单期货埋单方案修改构造函数
        ///</summary>
        public LS_期货策略投资建议_本地套利单期货埋单方案修改()
        {
            // The settings go into the base class's Info, and the name string repeats the class
            // name.
            this.Info.FunctionId = 1401438;
            this.Info.Name = "期货策略投资建议_本地套利单期货埋单方案修改";
            this.Info.SubSystem = SubSystem.OTC_BS;
            this.Info.InputParamMode = ParamMode.One;
            this.Info.OutputParamMode = ParamMode.One;
            this.Info.TimeoutSeconds = 60;
        }
        
        ///<summary>
        ///调用服务。
        ///</summary>
        public LSOUTPUT_期货策略投资建议_本地套利单期货埋单方案修改 Call(LSINPUT_期货策略投资建议_本地套利单期货埋单方案修改 input, int companyId = -1)
        {
            // Only element 0 is taken, so an empty result makes the index throw. companyId
            // defaults to -1 and is passed unchanged.
            return this.CallService(input, companyId)[0];
        }
    }
}
