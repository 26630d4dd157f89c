/*
 * Binds function 1401215 to its margin-query parameter types. The constructor sets single-row
 * input and output and a 60-second timeout. Call sends one request and takes the first reply row.
 */
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
    public class LS_期货指令_期货保证金可用查询 : LogicServiceBase<LSINPUT_期货指令_期货保证金可用查询, LSOUTPUT_期货指令_期货保证金可用查询>
    {
        #region 构造函数
        public LS_期货指令_期货保证金可用查询()
        {
            Info.FunctionId = 1401215;			//以下属性用此构造函数.NET构造函数时必须设置
            Info.Name = "期货指令_期货保证金可用查询";
            Info.SubSystem = SubSystem.QHDE;
            Info.InputParamMode = ParamMode.一元;
            Info.OutputParamMode = ParamMode.一元;
            Info.TimeoutSeconds = 60;
        }
        #endregion
        #region 接口方法
        /// <summary>
        /// Indexes element 0 of the CallService result. Further rows are ignored, and an empty
        /// result makes the index throw.
        /// </summary>
        public LSOUTPUT_期货指令_期货保证金可用查询 Call(LSINPUT_期货指令_期货保证金可用查询 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }

        #endregion
    }
}
