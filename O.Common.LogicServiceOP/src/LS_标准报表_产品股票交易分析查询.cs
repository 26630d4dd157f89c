/*
 * Ties this query's input and output types to a service call. The constructor writes function id
 * 0x1c620c (1860108), a name, subsystem 证投, single-row input and output, and a 60-second timeout
 * to base.Info.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LS_标准报表_产品股票交易分析查询 : LogicServiceBase<LSINPUT_标准报表_产品股票交易分析查询, LSOUTPUT_标准报表_产品股票交易分析查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准报表_产品股票交易分析查询()
        {
            ModuleGuard.Initialize();
            base.Info.FunctionId = 0x1c620c;
            base.Info.Name = StringTable.Get(0x927a);
            base.Info.SubSystem = SubSystem.证投;
            base.Info.InputParamMode = ParamMode.单行;
            base.Info.OutputParamMode = ParamMode.单行;
            base.Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Returns element [0] of CallService's result; companyId is passed through and defaults to
        /// -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准报表_产品股票交易分析查询 Call(LSINPUT_标准报表_产品股票交易分析查询 input, int companyId = -1) => 
            base.CallService(input, companyId)[0];
    }
}
