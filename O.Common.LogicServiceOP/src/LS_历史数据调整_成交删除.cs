/*
 * Wraps one remote call. The constructor fills Info with function id 1831702, a name, the
 * subsystem, single-row input and output modes and a 60-second timeout. Call passes an
 * LSINPUT_历史数据调整_成交删除 to CallService and returns the first LSOUTPUT_历史数据调整_成交删除 it yields.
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
	public class LS_历史数据调整_成交删除 : LogicServiceBase<LSINPUT_历史数据调整_成交删除, LSOUTPUT_历史数据调整_成交删除>
	{                                                                                    
      		

		
		public LS_历史数据调整_成交删除()
		{
			
			Info.FunctionId = 1831702;
			Info.Name = "成交删除";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		
		/// <summary>
		/// 历史数据调整_成交删除逻辑服务调用接口
		/// </summary>
		/// <param name="input">输入数据结构</param>
		/// <param name="companyId">全局公司ID</param>			
		/// <returns>输出数据结构</returns>
		public LSOUTPUT_历史数据调整_成交删除 Call(LSINPUT_历史数据调整_成交删除 input, int companyId=-1)
		{
            // companyId defaults to -1 when omitted, and only element 0 of the CallService result
            // is returned.
            return CallService(input, companyId)[0];
		}
	}
}
