/*
 * Connects this query's input and output types to a service call. The constructor sets function id
 * 0x1c6209 (1860105), a name, subsystem 证投, single-row input and output, and a 60-second timeout
 * in base.Info.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LS_标准报表_产品持仓维度明细查询 : LogicServiceBase<LSINPUT_标准报表_产品持仓维度明细查询, LSOUTPUT_标准报表_产品持仓维度明细查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准报表_产品持仓维度明细查询()
        {
            ModuleGuard.Initialize();
            base.Info.FunctionId = 0x1c6209;
            base.Info.Name = StringTable.Get(0x922e);
            base.Info.SubSystem = SubSystem.证投;
            base.Info.InputParamMode = ParamMode.单行;
            base.Info.OutputParamMode = ParamMode.单行;
            base.Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only element [0] of what CallService returns is handed back; companyId is passed
        /// through, defaulting to -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准报表_产品持仓维度明细查询 Call(LSINPUT_标准报表_产品持仓维度明细查询 input, int companyId = -1) => 
            base.CallService(input, companyId)[0];
    }
}
