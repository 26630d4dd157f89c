/*
 * Ties the 部门出入金情况查询 input and output classes to function 1861109. The constructor marks input and
 * output as single-row and sets a 60 second timeout, and Call passes the input and companyId to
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
/// 期现投资_部门出入金情况查询,FunctionId=1861109,SubSystem=证投
/// </summary>
public class LS_期现投资_部门出入金情况查询 : LogicServiceBase<LSINPUT_期现投资_部门出入金情况查询, LSOUTPUT_期现投资_部门出入金情况查询>
{
    public LS_期现投资_部门出入金情况查询()
    {
        Info.FunctionId = 1861109;
        Info.Name = "期现投资_部门出入金情况查询";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }

    public LSOUTPUT_期现投资_部门出入金情况查询 Call(LSINPUT_期现投资_部门出入金情况查询 input,int companyId = -1)
    {
        // Callers read the returned rows from RowsOut of this single object, which is element 0 of
        // the CallService result.
        return CallService(input, companyId)[0];
    }
}
}
