/*
 * Client for function 1403017, which changes arbitrage thresholds; the constructor fills in the
 * call metadata, and Call forwards one input object to CallService without returning anything.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.Core;
    using O.Common.LogicService;
    using O.Common.GlobalContext;
    
    /// <summary>
    /// 套利阀值修改.
    /// </summary>
    /// <remarks>
    /// 套利阀值修改.<br />
    /// 1403017.LS_期现套利_套利阀值修改.
    /// </remarks>
    public class LS_期现套利_套利阀值修改 : LogicServiceBase<LSINPUT_期现套利_套利阀值修改, LSOUTPUT_期现套利_套利阀值修改>
    {
        
        public LS_期现套利_套利阀值修改() : 
                base()
        {
            Info.FunctionId = 1403017;
            Info.Name = "期现套利_套利阀值修改";
            Info.SubSystem = (O.Common.LogicService.SubSystem)(3319);
            Info.InputParamMode = ParamMode.PerRow;
            // OutputParamMode None fits a Call that returns void and the empty UnpackRow of its
            // output class.
            Info.OutputParamMode = ParamMode.None;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 套利阀值修改.
        /// </summary>
        public void Call(LSINPUT_期现套利_套利阀值修改 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }
}
