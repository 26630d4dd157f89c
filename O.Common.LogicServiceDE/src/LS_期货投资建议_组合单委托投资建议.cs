/*
 * Binds function 1401420 to its parameter types. The constructor sets single-row input, a
 * zero-or-more-row output mode and a 60-second timeout. Call therefore returns every reply row
 * unchanged.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货投资建议_组合单委托投资建议 : LogicServiceBase<LSINPUT_期货投资建议_组合单委托投资建议, LSOUTPUT_期货投资建议_组合单委托投资建议>
    {
        #region 构造函数
        public LS_期货投资建议_组合单委托投资建议()
        {
            Info.FunctionId = 1401420;			//以下属性用此构造函数.NET构造函数时必须设置
            Info.Name = "期货投资建议_组合单委托投资建议";
            Info.SubSystem = SubSystem.QHDE;
            Info.InputParamMode = ParamMode.一元;
            Info.OutputParamMode = ParamMode.零到多元;
            Info.TimeoutSeconds = 60;
        }
        #endregion
        #region 接口方法
        /// <summary>
        /// Returns the whole list, so an empty reply gives an empty list and does not throw. The
        /// default companyId of -1 is passed straight through.
        /// </summary>
        public System.Collections.Generic.List<LSOUTPUT_期货投资建议_组合单委托投资建议> Call(LSINPUT_期货投资建议_组合单委托投资建议 input, int companyId = -1)
        {
            return CallService(input, companyId);
        }

        #endregion
    }
}
