/*
 * Binds the in-transit repo detail report input and output types to back-end function 1860126. Its
 * single Call method sends one input and returns the first output object.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///     标准报表_固收在途回购明细查询
    /// </summary>
    public class LS_标准报表_固收在途回购明细查询 : LogicServiceBase<LSINPUT_标准报表_固收在途回购明细查询, LSOUTPUT_标准报表_固收在途回购明细查询>
    {
        /// <summary>
        ///     标准报表_固收在途回购明细查询 构造函数
        /// </summary>
        public LS_标准报表_固收在途回购明细查询()
        {
            // Selects the back-end function that CallService invokes. It differs from 1860129 and
            // 1860130 used by the bond and repo trade detail services.
            Info.FunctionId = 1860126;
            Info.Name = "标准报表_固收在途回购明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            // Sets the timeout to 60 seconds, the same value the other report services here use.
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        ///     调用后台服务标准报表_固收在途回购明细查询，以指定的入参类型获取输出参数
        /// </summary>
        /// <param name="input">标准报表_固收在途回购明细查询</param>
        /// <param name="companyId">公司编号</param>
        /// <returns>LSOUTPUT_标准报表_固收在途回购明细查询</returns>
        public LSOUTPUT_标准报表_固收在途回购明细查询 Call(LSINPUT_标准报表_固收在途回购明细查询 input, int companyId = -1)
        {
            // Takes element 0 of the CallService result, so only the first output object reaches
            // the caller. companyId is -1 when not passed.
            return CallService(input, companyId)[0];
        }
    }
}
