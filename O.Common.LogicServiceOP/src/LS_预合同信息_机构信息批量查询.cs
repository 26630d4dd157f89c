/*
 * Wraps the batch organization-information query. The constructor fills Info with no input and
 * single-row output. Call sends a null input through CallService and returns the first element of
 * the result.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// LS_预合同信息_机构信息批量查询
    /// </summary>
    public class LS_预合同信息_机构信息批量查询 : LogicServiceBase<LSINPUT_预合同信息_机构信息批量查询, LSOUTPUT_预合同信息_机构信息批量查询>
    {
        /// <summary>
        /// 唯一构造函数-无参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_预合同信息_机构信息批量查询()
        {
            Info.FunctionId = 1810907 ;
            Info.Name = "预合同信息_机构信息批量查询";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.无;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务
        /// </summary>
        /// <returns>输出数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_预合同信息_机构信息批量查询 Call(int companyId = -1)
        {
            // Null stands in for the input object, as input mode is none. companyId is passed
            // through unchanged and is -1 by default.
            return CallService(null, companyId)[0];
        }
    }
}
