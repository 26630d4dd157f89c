/*
 * Binds the arbitrage group query input and output types to function 1811057 in the 证投 subsystem.
 * Input and output are both single-row, with a 60-second timeout.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///产品管理_产品可套利品种组查询 逻辑服务类
	/// </summary>
	public class LS_产品管理_产品可套利品种组查询 : LogicServiceBase<LSINPUT_产品管理_产品可套利品种组查询,LSOUTPUT_产品管理_产品可套利品种组查询>
	{
		/// <summary>
		/// LS_产品管理_产品可套利品种组查询 构造函数
		/// </summary>
		public LS_产品管理_产品可套利品种组查询()
		{
			Info.FunctionId=1811057;
			Info.Name="产品管理_产品可套利品种组查询";
			Info.SubSystem=SubSystem.证投;
			Info.InputParamMode=ParamMode.单行;
			Info.OutputParamMode=ParamMode.单行;
			Info.TimeoutSeconds=60;
		}
		
		/// <summary>
		/// 执行指定的业务服务
		/// </summary>
		public LSOUTPUT_产品管理_产品可套利品种组查询 Call(LSINPUT_产品管理_产品可套利品种组查询 input,int companyId=-1)
		{
			// Only element 0 of the CallService result is returned, and companyId is -1 unless the
			// caller passes one.
			return CallService(input,companyId)[0];
		}
	}
}
