/*
 * Links the 期货交易_期货埋单方案价格单新建 input and output classes to their service settings and runs them
 * through CallService from a typed Call.
 */
using O.Common.LogicService;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
    #region 服务调用和参数类
    public class LS_期货交易_期货埋单方案价格单新建 : LogicServiceBase<LSINPUT_期货交易_期货埋单方案价格单新建, LSOUTPUT_期货交易_期货埋单方案价格单新建>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期货交易_期货埋单方案价格单新建()
	    {
	        #region 自动产生对象初始化代码。
            // Info is filled in per instance with the function id, the name, the SuperT subsystem,
            // row mode for both directions and a 60-second timeout.
            Info.FunctionId = 1401316;
            Info.Name = "期货交易_期货埋单方案价格单新建";
            Info.SubSystem = SubSystem.SuperT;
            Info.InputParamMode = ParamMode.Row;
            Info.OutputParamMode = ParamMode.Row;
            Info.TimeoutSeconds = 60;
            #endregion
	    }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_期货埋单方案价格单新建 Call(LSINPUT_期货交易_期货埋单方案价格单新建 input, int companyId = -1)
        {
            // Only element 0 of the CallService result is returned. companyId defaults to -1 and
            // is passed through without change.
            return CallService(input, companyId)[0];
        }
    }
    #endregion
}
