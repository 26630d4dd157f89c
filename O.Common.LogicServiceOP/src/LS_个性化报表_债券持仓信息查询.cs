/*
 * Binds the input and output classes of function 1860916 into a logic service with a typed Call
 * method. The constructor fills Info once. Call then passes the input to CallService and returns
 * the first reply.
 */
using HSUCF.Communication;
using O.Common.Infrastructure;
using O.Common.Infrastructure.ServiceCluster;
using O.Common.Infrastructure.ServiceProxy;
using O.Common.Infrastructure.Security;
using O.Common.Namespace;
using O.Common.Namespace.Public;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    ///1860916_个性化报表_债券持仓信息查询 LS类
    /// </summary>
    public class LS_个性化报表_债券持仓信息查询 : LogicServiceBase<LSINPUT_个性化报表_债券持仓信息查询, LSOUTPUT_个性化报表_债券持仓信息查询>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_个性化报表_债券持仓信息查询()
        { 
            // Function id, name, subsystem, single-row input and output modes and a 60-second
            // timeout are set here, before Call can use Info.
            Info.FunctionId = 1860916;
            Info.Name = @"个性化报表_债券持仓信息查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        #endregion

        #region  方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_个性化报表_债券持仓信息查询 Call(LSINPUT_个性化报表_债券持仓信息查询 input, int companyId = -1)
        {
            // Only element 0 of CallService's result is returned, which fits the single-row output
            // mode. companyId is passed through unchanged and is -1 when omitted.
            return CallService(input, companyId)[0];
        }
        #endregion
    }
}
