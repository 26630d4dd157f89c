/*
 * Calls logic service function 1860704 with one input object and hands back one output object. The
 * constructor records the function id, name, subsystem, single-row input and output modes and a
 * 60-second timeout in Info. Call delegates to CallService.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
    /// 多策略其他持仓明细查询
	/// </summary>
    public class LS_多策略分析_多策略其他持仓明细查询 : LogicServiceBase<LSINPUT_多策略分析_多策略其他持仓明细查询, LSOUTPUT_多策略分析_多策略其他持仓明细查询>
	{
		#region -------- 构造与析构 --------
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_多策略分析_多策略其他持仓明细查询()
        {
            // Must stay in step with the input and output types declared in the base class
            // arguments, since together they describe one remote function.
            Info.FunctionId = 1860704;
            Info.Name = "多策略其他持仓明细查询";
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
        public LSOUTPUT_多策略分析_多策略其他持仓明细查询 Call(LSINPUT_多策略分析_多策略其他持仓明细查询 input, int companyId = -1)
        {
            // Takes element 0 of CallService's result and ignores any more. companyId is -1 unless
            // given.
            return CallService(input, companyId)[0];
        }

		#endregion
	}
}
