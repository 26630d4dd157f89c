/*
 * Wraps one logic service call. The constructor fills Info with the function id, name, subsystem,
 * single-row input and output modes and a 60 second timeout. Call passes the input and companyId
 * to CallService and returns its first element.
 */
using System.Runtime.CompilerServices;
using HSUCF.Core.Func;
using HSUCF.Com.Busi;
using HSUCF.Com.Busi.LogicService;
using HSUCF.InfraCtrl.Net;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LS_多策略分析_产品股票持仓盈亏前十查询
		:	LogicServiceBase<LSINPUT_多策略分析_产品股票持仓盈亏前十查询, LSOUTPUT_多策略分析_产品股票持仓盈亏前十查询>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_多策略分析_产品股票持仓盈亏前十查询()
		{
            //setting LogicServiceInfo
            Info.FunctionId = 1860707;
            Info.Name = "LS_多策略分析_产品股票持仓盈亏前十查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_多策略分析_产品股票持仓盈亏前十查询 Call(LSINPUT_多策略分析_产品股票持仓盈亏前十查询 input, int companyId = -1)
        {
            var output = CallService(input, companyId);
            // Only the first element of the result is returned, so any further elements are not
            // passed to the caller.
            return output[0];
        }
	}
}
