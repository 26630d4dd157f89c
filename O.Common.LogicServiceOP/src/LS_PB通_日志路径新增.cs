/*
 * Sends a one-row request and returns the first row of the reply as a single output object.
 */
#pragma warning disable 1591//忽略没有注释产生的警告
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///PB通_日志路径新增
	/// </summary>
	public class LS_PB通_日志路径新增: LogicServiceBase<LSINPUT_PB通_日志路径新增, LSOUTPUT_PB通_日志路径新增>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_PB通_日志路径新增()
		{
			Info.FunctionId = 1830302;
			Info.Name = "PB通_日志路径新增";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_PB通_日志路径新增 Call(LSINPUT_PB通_日志路径新增 input, int companyId = -1)
		{
			// Only element 0 of the CallService list is returned, in line with the 单行 output mode;
			// an empty list would make this index throw.
			return CallService(input, companyId)[0];
		}
	}
}
#pragma warning restore 1591 // 还原警告
