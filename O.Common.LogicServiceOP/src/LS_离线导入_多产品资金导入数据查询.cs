/*
 * Sets up remote function 1830217 as a service with single-row input and output and a 60-second
 * timeout. Call forwards the input and companyId, which defaults to -1, and returns the first
 * result element.
 */
using HSUCF.Core;
using HSUCF.Communication;
using HSLogic;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;


namespace O.Common.LogicServiceOP
{
    public class LS_离线导入_多产品资金导入数据查询 : LogicServiceBase<LSINPUT_离线导入_多产品资金导入数据查询, LSOUTPUT_离线导入_多产品资金导入数据查询>
    {
        public LS_离线导入_多产品资金导入数据查询()
        {
            Info.FunctionId = 1830217;
            Info.Name = "离线导入_多产品资金导入数据查询";
            Info.SubSystem = SubSystem.证投;

            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            Info.TimeoutSeconds = 60;
        }

        public LSOUTPUT_离线导入_多产品资金导入数据查询 Call(LSINPUT_离线导入_多产品资金导入数据查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
}
