/*
 * Calls logic service function 1860703 with one input object and returns one output object. The
 * constructor fills Info with the function id, name, subsystem, single-row parameter modes and a
 * 60-second timeout. Call uses CallService to send the request.
 */
namespace O.Common.LogicServiceOP
{
	/// <summary>
    /// 持仓板块分析查询
	/// </summary>
    public class LS_多策略分析_持仓板块分析查询 : LogicServiceBase<LSINPUT_多策略分析_持仓板块分析查询, LSOUTPUT_多策略分析_持仓板块分析查询>
	{
		#region -------- 构造与析构 --------
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public LS_多策略分析_持仓板块分析查询()
        {
            // The function id pairs with the input and output types given to the base class, so
            // changing one means checking the others.
            Info.FunctionId = 1860703;
            Info.Name = "持仓板块分析查询";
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
        public LSOUTPUT_多策略分析_持仓板块分析查询 Call(LSINPUT_多策略分析_持仓板块分析查询 input, int companyId = -1)
        {
            // Only the first result element is handed back. companyId defaults to -1 when the
            // caller supplies none.
            return CallService(input, companyId)[0];
        }

		#endregion
	}
}
