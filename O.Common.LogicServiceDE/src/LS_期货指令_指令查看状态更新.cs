/*
 * Binds function 1401221 to its view-status parameter types. The constructor sets single-row
 * input, zero-or-more-row output and a 60-second timeout. Call passes the reply list back
 * unchanged.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货指令_指令查看状态更新 : LogicServiceBase<LSINPUT_期货指令_指令查看状态更新, LSOUTPUT_期货指令_指令查看状态更新>
    {
        #region 构造函数
        public LS_期货指令_指令查看状态更新()
        {
            Info.FunctionId = 1401221;			//以下属性用此构造函数.NET构造函数时必须设置
            Info.Name = "期货指令_指令查看状态更新";
            Info.SubSystem = SubSystem.QHDE;
            Info.InputParamMode = ParamMode.一元;
            Info.OutputParamMode = ParamMode.零到多元;
            Info.TimeoutSeconds = 60;
        }
        #endregion
        #region 接口方法
        /// <summary>
        /// An empty reply gives an empty list rather than an error. The default companyId of -1 is
        /// passed on to CallService.
        /// </summary>
        public System.Collections.Generic.List<LSOUTPUT_期货指令_指令查看状态更新> Call(LSINPUT_期货指令_指令查看状态更新 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }

        #endregion
    }
}
