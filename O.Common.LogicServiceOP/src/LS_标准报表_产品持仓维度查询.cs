/*
 * Wires this query's input and output types to a service call. The constructor puts function id
 * 0x1c6207 (1860103), a name, subsystem 证投, single-row input and output, and a 60-second timeout
 * into base.Info.
 */
namespace O.Common.LogicServiceOP
{
    using HSUCF.Communication;
    using O.Common.Public;
    using System.Runtime.CompilerServices;
    using StringProtection;
    using ModuleProtection;

    public class LS_标准报表_产品持仓维度查询 : LogicServiceBase<LSINPUT_标准报表_产品持仓维度查询, LSOUTPUT_标准报表_产品持仓维度查询>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LS_标准报表_产品持仓维度查询()
        {
            ModuleGuard.Initialize();
            base.Info.FunctionId = 0x1c6207;
            base.Info.Name = StringTable.Get(0x9256);
            base.Info.SubSystem = SubSystem.证投;
            base.Info.InputParamMode = ParamMode.单行;
            base.Info.OutputParamMode = ParamMode.单行;
            base.Info.TimeoutSeconds = 60;
        }

        /// <summary>
        /// Only element [0] of CallService's result is returned; companyId is passed unchanged and
        /// defaults to -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LSOUTPUT_标准报表_产品持仓维度查询 Call(LSINPUT_标准报表_产品持仓维度查询 input, int companyId = -1) => 
            base.CallService(input, companyId)[0];
    }
}
