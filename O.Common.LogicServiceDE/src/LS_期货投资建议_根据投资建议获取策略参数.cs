/*
 * Binds function 1401407 to its input and output parameter types through LogicServiceBase. The
 * constructor sets the call metadata, including single-row input and output and a 60-second
 * timeout. Call sends one request and returns a single reply row.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货投资建议_根据投资建议获取策略参数 : LogicServiceBase<LSINPUT_期货投资建议_根据投资建议获取策略参数, LSOUTPUT_期货投资建议_根据投资建议获取策略参数>
    {
        #region 构造函数
        public LS_期货投资建议_根据投资建议获取策略参数()
        {
            Info.FunctionId = 1401407;			//以下属性用此构造函数.NET构造函数时必须设置
            Info.Name = "期货投资建议_根据投资建议获取策略参数";
            Info.SubSystem = SubSystem.QHDE;
            Info.InputParamMode = ParamMode.一元;
            Info.OutputParamMode = ParamMode.一元;
            Info.TimeoutSeconds = 60;
        }
        #endregion
        #region 接口方法
        /// <summary>
        /// Returns element 0 of the list from CallService. Any further rows are dropped, and an
        /// empty list makes the index throw.
        /// </summary>
        public LSOUTPUT_期货投资建议_根据投资建议获取策略参数 Call(LSINPUT_期货投资建议_根据投资建议获取策略参数 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }

        #endregion
    }
}
