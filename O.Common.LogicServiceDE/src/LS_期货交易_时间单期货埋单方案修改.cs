/*
 * Pairs the 期货交易_时间单期货埋单方案修改 input and output classes with their service settings and offers a
 * typed Call that goes through CallService.
 */
using O.Common.LogicService;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
    #region 服务调用和参数类
    public class LS_期货交易_时间单期货埋单方案修改 : LogicServiceBase<LSINPUT_期货交易_时间单期货埋单方案修改, LSOUTPUT_期货交易_时间单期货埋单方案修改>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期货交易_时间单期货埋单方案修改()
	    {
	        #region 自动产生对象初始化代码。
            // The constructor fills in Info: the function id, the name, the SuperT subsystem, row
            // mode for input and output, and a 60-second timeout.
            Info.FunctionId = 1401344;
            Info.Name = "期货交易_时间单期货埋单方案修改";
            Info.SubSystem = SubSystem.SuperT;
            Info.InputParamMode = ParamMode.Row;
            Info.OutputParamMode = ParamMode.Row;
            Info.TimeoutSeconds = 60;
            #endregion
	    }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_时间单期货埋单方案修改 Call(LSINPUT_期货交易_时间单期货埋单方案修改 input, int companyId = -1)
        {
            // Any result beyond the first element is ignored. The default companyId of -1 is
            // forwarded as given.
            return CallService(input, companyId)[0];
        }
    }
    #endregion
}
