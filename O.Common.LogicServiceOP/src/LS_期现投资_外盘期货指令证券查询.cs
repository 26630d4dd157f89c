/*
 * Registers the T2 logic service with function id 1831107 and exposes Call, which sends a
 * 期现投资_外盘期货指令证券查询 input object and returns one output object. Like the other services here, it
 * uses single-row input and output, a 60 timeout and the 证投 subsystem.
 */
using O.Common.Public;
using O.Common.T2;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 期现投资_外盘期货指令证券查询逻辑服务
    /// </summary>
    public class LS_期现投资_外盘期货指令证券查询 : LogicServiceBase<LSINPUT_期现投资_外盘期货指令证券查询, LSOUTPUT_期现投资_外盘期货指令证券查询>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_期现投资_外盘期货指令证券查询()
        {
            Info.FunctionId = 1831107;
            Info.Name = "期现投资_外盘期货指令证券查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 执行逻辑服务。
        /// </summary>
        /// <param name="input">入参对象。</param>
        /// <param name="companyId">分区号（上下文无此字段的服务需要特别指定）。</param>
        /// <returns>出参对象。</returns>
        public LSOUTPUT_期现投资_外盘期货指令证券查询 Call(LSINPUT_期现投资_外盘期货指令证券查询 input, int companyId = -1)
        {
            // Only the first element of CallService's result is returned; companyId defaults to -1
            // and is forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }
}
