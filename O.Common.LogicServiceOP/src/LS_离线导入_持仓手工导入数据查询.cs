/*
 * Registers the offline-import manual position data query (持仓手工导入数据查询) as function 1830209, with a
 * 60-second timeout and single-row input and output.
 */
using O.Common.Public;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 【离线导入】持仓手工导入数据查询
    /// </summary>
    public class LS_离线导入_持仓手工导入数据查询 : LogicServiceBase<LSINPUT_离线导入_持仓手工导入数据查询, LSOUTPUT_离线导入_持仓手工导入数据查询>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_离线导入_持仓手工导入数据查询()
        {
            Info.FunctionId = 1830209;
            Info.Name = "【离线导入】持仓手工导入数据查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;

            Info.TimeoutSeconds = 60;
        }

		/// <summary>
		/// Passes companyId, defaulting to -1, to CallService and returns element 0 of the reply.
		/// An empty reply throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_离线导入_持仓手工导入数据查询 Call(LSINPUT_离线导入_持仓手工导入数据查询 input,int companyId = -1)
        {
            LSOUTPUT_离线导入_持仓手工导入数据查询[] output = CallService(input, companyId).ToArray();
            return output[0];
        }
    }
}
