/*
 * Client for function 1403018, which deletes arbitrage thresholds; its setup matches the modify
 * client except for the function id and name, and Call passes the input, whose list is packed as
 * one raw field, to CallService.
 */
namespace O.Common.LogicServiceDE
{
    using O.Common.Core;
    using O.Common.LogicService;
    using O.Common.GlobalContext;
    
    /// <summary>
    /// 套利阀值删除.
    /// </summary>
    /// <remarks>
    /// 套利阀值删除.<br />
    /// 1403018.LS_期现套利_套利阀值删除.
    /// </remarks>
    public class LS_期现套利_套利阀值删除 : LogicServiceBase<LSINPUT_期现套利_套利阀值删除, LSOUTPUT_期现套利_套利阀值删除>
    {
        
        public LS_期现套利_套利阀值删除() : 
                base()
        {
            Info.FunctionId = 1403018;
            Info.Name = "期现套利_套利阀值删除";
            Info.SubSystem = (O.Common.LogicService.SubSystem)(3319);
            Info.InputParamMode = ParamMode.PerRow;
            Info.OutputParamMode = ParamMode.None;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 套利阀值删除.
        /// </summary>
        public void Call(LSINPUT_期现套利_套利阀值删除 input, int companyId = -1)
        {
            // companyId is passed through as given, -1 when omitted, and nothing comes back to the
            // caller.
            CallService(input, companyId);
        }
    }
}
