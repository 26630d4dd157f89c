/*
 * Wraps the bank-deposit demand-interest accrual call. The constructor fills Info with the id,
 * name, subsystem, single-row input and output modes and a 60 second timeout. Call sends one input
 * object through CallService and returns the first reply row.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// LS_资产管理_银行存款活期利息计提
    /// </summary>
    public class LS_资产管理_银行存款活期利息计提 : LogicServiceBase<LSINPUT_资产管理_银行存款活期利息计提, LSOUTPUT_资产管理_银行存款活期利息计提>
    {
        /// <summary>
        /// 唯一构造函数-无参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_资产管理_银行存款活期利息计提()
        {
            Info.FunctionId = 1830517 ;
            Info.Name = "资产管理_银行存款活期利息计提";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// 调用服务
        /// </summary>
        /// <param name="input">输入数据</param>
        /// <param name="companyId">指定接口公司Id去调用，不指定该值则系统自动按接口数负载均衡</param>
        /// <returns>输出数据</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_资产管理_银行存款活期利息计提 Call(LSINPUT_资产管理_银行存款活期利息计提 input, int companyId = -1)
        {
            // Only element 0 of the CallService result is returned, which fits the single-row
            // output mode. companyId is forwarded unchanged.
            return CallService(input, companyId)[0];
        }
    }
}
