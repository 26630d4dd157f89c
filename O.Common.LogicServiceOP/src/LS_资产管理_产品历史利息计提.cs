/*
 * Calls function 1830521 (产品历史利息计提) with one input row through CallService. The output mode is 无,
 * and Call returns void, discarding whatever CallService returns.
 */
using HSUCF.Communication;
using O.Common.LogicServiceFramework;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class LS_资产管理_产品历史利息计提 : LogicServiceBase<LSINPUT_资产管理_产品历史利息计提, LSOUTPUT_资产管理_产品历史利息计提>
    {
        public LS_资产管理_产品历史利息计提()
        {
            Info.FunctionId = 1830521;
            Info.Name = "产品历史利息计提";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.无;
            Info.TimeoutSeconds = 60;
        }

        public void Call(LSINPUT_资产管理_产品历史利息计提 input, int companyId = -1)
        {
            CallService(input, companyId);
        }
    }
}
