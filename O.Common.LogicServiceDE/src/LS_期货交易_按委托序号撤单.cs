/*
 * Binds the 期货交易_按委托序号撤单 input and output row classes to a service description and exposes a typed
 * Call that runs it through CallService.
 */
using O.Common.LogicService;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceDE
{
    #region 服务调用和参数类
    public class LS_期货交易_按委托序号撤单 : LogicServiceBase<LSINPUT_期货交易_按委托序号撤单, LSOUTPUT_期货交易_按委托序号撤单>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_期货交易_按委托序号撤单()
	    {
	        #region 自动产生对象初始化代码。
            // Each instance sets these values on Info: function id, name, SuperT subsystem, row
            // mode for both directions and a 60-second timeout.
            Info.FunctionId = 1401311;
            Info.Name = "期货交易_按委托序号撤单";
            Info.SubSystem = SubSystem.SuperT;
            Info.InputParamMode = ParamMode.Row;
            Info.OutputParamMode = ParamMode.Row;
            Info.TimeoutSeconds = 60;
            #endregion
	    }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_期货交易_按委托序号撤单 Call(LSINPUT_期货交易_按委托序号撤单 input, int companyId = -1)
        {
            // Only the first element of what CallService returns is given back. companyId, -1 when
            // omitted, is passed on unchanged.
            return CallService(input, companyId)[0];
        }
    }
    #endregion
}
