/*
 * Client for function 1403015 that queries arbitrage combinations. The constructor registers the
 * function id, name, subsystem, parameter modes and a 60 second timeout. Call hands the input to
 * CallService, which returns the reply as a list of result rows.
 */
namespace O.Common.LogicServiceDE
{
    using System.Collections.Generic;
    using O.Common.Core;
    using O.Common.LogicService;
    using O.Common.GlobalContext;
    
    /// <summary>
    /// 套利组合查询.
    /// </summary>
    /// <remarks>
    /// 套利组合查询.<br />
    /// 1403015.LS_期现套利_套利组合查询.
    /// </remarks>
    public class LS_期现套利_套利组合查询 : LogicServiceBase<LSINPUT_期现套利_套利组合查询, LSOUTPUT_期现套利_套利组合查询>
    {
        
        public LS_期现套利_套利组合查询() : 
                base()
        {
            Info.FunctionId = 1403015;
            Info.Name = "期现套利_套利组合查询";
            Info.SubSystem = (O.Common.LogicService.SubSystem)(3319);
            Info.InputParamMode = ParamMode.PerRow;
            // MultiRow output goes with Call returning a List rather than a single result object.
            Info.OutputParamMode = ParamMode.MultiRow;
            Info.TimeoutSeconds = 60;
        }
        
        /// <summary>
        /// 套利组合查询.
        /// </summary>
        public List<LSOUTPUT_期现套利_套利组合查询> Call(LSINPUT_期现套利_套利组合查询 input, int companyId = -1)
        {
           // companyId is forwarded unchanged, including its default of -1 when the caller omits
           // it.
           return CallService(input, companyId);
        }
    }
}
