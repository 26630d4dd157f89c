/*
 * Binds the 期现投资_策略新增 input and output classes to function 1831002 by filling Info in the
 * constructor, with single-row modes for input and output and a 60 second timeout.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_策略新增,FunctionId=1831002,SubSystem=证投
/// </summary>
public class LS_期现投资_策略新增 : LogicServiceBase<LSINPUT_期现投资_策略新增, LSOUTPUT_期现投资_策略新增>
{
    public LS_期现投资_策略新增()
    {
        Info.FunctionId = 1831002;
        Info.Name = "期现投资_策略新增";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }

    public LSOUTPUT_期现投资_策略新增 Call(LSINPUT_期现投资_策略新增 input,int companyId = -1)
    {
        // Only the first element of what CallService returns is handed back; companyId is passed
        // through unchanged, with -1 as the default.
        return CallService(input, companyId)[0];
    }
}
}
