/*
 * Ties LSINPUT_期现投资_策略查询 and LSOUTPUT_期现投资_策略查询 to function 1831001. The constructor sets Info
 * with single-row parameter modes and a 60 second timeout, and Call forwards the input to
 * CallService.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_策略查询,FunctionId=1831001,SubSystem=证投
/// </summary>
public class LS_期现投资_策略查询 : LogicServiceBase<LSINPUT_期现投资_策略查询, LSOUTPUT_期现投资_策略查询>
{
    public LS_期现投资_策略查询()
    {
        Info.FunctionId = 1831001;
        Info.Name = "期现投资_策略查询";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }

    public LSOUTPUT_期现投资_策略查询 Call(LSINPUT_期现投资_策略查询 input,int companyId = -1)
    {
        // Only element 0 of the result is returned, and the query rows are read from its Rows
        // list.
        return CallService(input, companyId)[0];
    }
}
}
