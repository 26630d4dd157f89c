/*
 * Wraps one remote call. The constructor fills Info with function id 1831703, a name, the
 * subsystem, single-row input and output modes and a 60-second timeout. Call passes an
 * LSINPUT_历史数据调整_计算资产 to CallService and returns the first LSOUTPUT_历史数据调整_计算资产 it yields.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 历史数据调整业务逻辑服务
	/// </summary>		 
	public class LS_历史数据调整_计算资产 : LogicServiceBase<LSINPUT_历史数据调整_计算资产, LSOUTPUT_历史数据调整_计算资产>
	{                                                                                    
      		

		
		public LS_历史数据调整_计算资产()
		{
			
			Info.FunctionId = 1831703;
			Info.Name = "计算资产";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		
		/// <summary>
		/// 历史数据调整_计算资产逻辑服务调用接口
		/// </summary>
		/// <param name="input">输入数据结构</param>
		/// <param name="companyId">全局公司ID</param>			
		/// <returns>输出数据结构</returns>
		public LSOUTPUT_历史数据调整_计算资产 Call(LSINPUT_历史数据调整_计算资产 input, int companyId=-1)
		{
            // Passes companyId through, -1 by default, and returns only element 0 of the
            // CallService result.
            return CallService(input, companyId)[0];
		}
	}
}
