/*
 * Registers function 1831013 in the 证投 subsystem with single-row input and output and a 60-second
 * timeout. Call sends one input and returns element 0 of the result, with companyId defaulting to
 * -1.
 */
namespace O.Common.LogicServiceOP
{   
  
    public class LS_期现投资_出入金其他明细修改 : LogicServiceBase<LSINPUT_期现投资_出入金其他明细修改, LSOUTPUT_期现投资_出入金其他明细修改>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LS_期现投资_出入金其他明细修改 ()
		{
           
            // Set once in the constructor, before any Call.
            Info.FunctionId = 1831013;
            Info.Name = "期现投资_出入金其他明细修改";
            Info.SubSystem = SubSystem.证投;
            Info.InputParamMode = ParamMode.单行;
            Info.OutputParamMode = ParamMode.单行;
            Info.TimeoutSeconds = 60;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LSOUTPUT_期现投资_出入金其他明细修改 Call(LSINPUT_期现投资_出入金其他明细修改 input, int companyId = -1)
        {
            return CallService(input, companyId)[0];
        }
    }
    
}
