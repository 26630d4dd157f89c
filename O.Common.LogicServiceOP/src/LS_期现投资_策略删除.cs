/*
 * Exposes strategy delete as a logic service whose input is the single strategy id. The
 * constructor records function id 1831004, a decoded name, the subsystem, single-row input and
 * output modes, and a 60-second timeout in Info. Call passes everything through CallService.
 */
using System.Runtime.CompilerServices;

using HSUCF;
using HSUCF.Configuration;
using HSUCF.Communication;
using HSUCF.Service;

namespace O.Common.LogicServiceOP
{
#pragma warning disable 1591
	/// <summary>
	/// 逻辑服务【策略删除】类
	/// </summary>
	public class LS_期现投资_策略删除 : LogicServiceBase<
		LSINPUT_期现投资_策略删除,
		LSOUTPUT_期现投资_策略删除>
	{
		#region 构造函数
		/// <summary>
		/// 构造函数，请确保Name正确及FunctionId及OpEntrustWay与逻辑服务器的相应处理功能一致
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_期现投资_策略删除() 
		{
			Info.FunctionId = 1831004;
			Info.Name = Decode("IVJQSXKJSSUxOvrWyPLKsQ==");
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion
		
		#region IService 成员
		/// <summary>
		/// 逻辑服务调用
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">集中交易站点，不填为-1</param>
		/// <returns>逻辑服务结果</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_策略删除 Call(
			LSINPUT_期现投资_策略删除 input, int companyId = -1)
		{
			// Index 0 of CallService's result is returned as the typed output, with companyId
			// defaulting to -1.
			return CallService(input, companyId)[0];
		}
		#endregion
	}
}
