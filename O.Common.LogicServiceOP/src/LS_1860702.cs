/*
 * Calls logic service function 1860702 with one input object and returns one output object. The
 * constructor sets Info to the function id, name, subsystem, single-row modes for input and
 * output, and a 60-second timeout. Call passes the input on to CallService.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
    /// 维度持仓明细查询
	/// </summary>
    public class LS_多策略分析_维度持仓明细查询 : LogicServiceBase<LSINPUT_多策略分析_维度持仓明细查询, LSOUTPUT_多策略分析_维度持仓明细查询>
	{
		#region -------- 构造与析构 --------
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_多策略分析_维度持仓明细查询()
        {
            // This id has to agree with the input and output types named in the base class
            // arguments.
            Info.FunctionId = 1860702;
            Info.Name = "维度持仓明细查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

		#endregion

		#region -------- 调用LogicService --------

        /// <summary>
        /// 调用LS执行操作
        /// </summary>
        public LSOUTPUT_多策略分析_维度持仓明细查询 Call(LSINPUT_多策略分析_维度持仓明细查询 input, int companyId = -1)
        {
            // Returns only element 0 of the service result, with companyId falling back to -1 when
            // omitted.
            return CallService(input, companyId)[0];
        }

		#endregion
	}
}
