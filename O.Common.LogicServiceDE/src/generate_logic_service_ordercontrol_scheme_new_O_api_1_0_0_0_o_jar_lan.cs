/*
 * Wraps remote trade function 1401429 as a typed call. The constructor sets the id, name, trade
 * subsystem, forward parameter modes and a 60-second timeout, and Call returns the first element
 * of CallService's result as the output object.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE 
{ 
    //@ENTRY
	// <summary>
	// 期货策略投资建议_期货埋单方案时间单新建
	// </summary>
// ## 返回类型	LSOUTPUT_期货策略投资建议_期货埋单方案时间单新建
// ## 功能标识	1401429
// ## 传入参数	LSINPUT_期货策略投资建议_期货埋单方案时间单新建
    //@ENTRY
    public class LS_期货策略投资建议_期货埋单方案时间单新建 : LogicServiceBase<LSINPUT_期货策略投资建议_期货埋单方案时间单新建, LSOUTPUT_期货策略投资建议_期货埋单方案时间单新建>
	{ 
		public LS_期货策略投资建议_期货埋单方案时间单新建()
		{
			Info.FunctionId = 1401429;
			Info.Name = "期货策略投资建议_期货埋单方案时间单新建";
			Info.SubSystem = SubSystem.SUBSYS_TRADE;
			Info.InputParamMode = ParamMode.PM_FORWARD;
			Info.OutputParamMode = ParamMode.PM_FORWARD;
			Info.TimeoutSeconds = 60;
		}

        public LSOUTPUT_期货策略投资建议_期货埋单方案时间单新建 Call(
            LSINPUT_期货策略投资建议_期货埋单方案时间单新建 input
			, int companyId = -1) 
        { 
            return CallService(input, companyId)[0];
        }
    }
} 
