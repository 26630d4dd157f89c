/*
 * Binds function 1401232 to its dispense parameter types. The constructor sets single-row input,
 * zero-or-more-row output and a 60-second timeout, so Call returns every row the service sends
 * back.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货指令_手工批量分发 : LogicServiceBase<LSINPUT_期货指令_手工批量分发, LSOUTPUT_期货指令_手工批量分发>
    {
        #region 构造函数
        public LS_期货指令_手工批量分发()
        {
            Info.FunctionId = 1401232;			//以下属性用此构造函数.NET构造函数时必须设置
            Info.Name = "期货指令_手工批量分发";
            Info.SubSystem = SubSystem.QHDE;
            Info.InputParamMode = ParamMode.一元;
            Info.OutputParamMode = ParamMode.零到多元;
            Info.TimeoutSeconds = 60;
        }
        #endregion
        #region 接口方法
        /// <summary>
        /// Returns the list as is, with one element per reply row; an empty reply gives an empty
        /// list. companyId defaults to -1 and is passed through.
        /// </summary>
        public System.Collections.Generic.List<LSOUTPUT_期货指令_手工批量分发> Call(LSINPUT_期货指令_手工批量分发 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }

        #endregion
    }
}
