/*
 * Ties the 部门出入金修改 input and output classes to function 1861103 with a 60 second timeout. Info is
 * marked single-row for input and output, even though each side carries a list inside one raw
 * field.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_部门出入金修改,FunctionId=1861103,SubSystem=证投
/// </summary>
public class LS_期现投资_部门出入金修改 : LogicServiceBase<LSINPUT_期现投资_部门出入金修改, LSOUTPUT_期现投资_部门出入金修改>
{
    public LS_期现投资_部门出入金修改()
    {
        Info.FunctionId = 1861103;
        Info.Name = "期现投资_部门出入金修改";
        Info.SubSystem = SubSystem.证投;
        Info.InputParamMode = ParamMode.单行;
        Info.OutputParamMode = ParamMode.单行;
        Info.TimeoutSeconds = 60;
    }

    public LSOUTPUT_期现投资_部门出入金修改 Call(LSINPUT_期现投资_部门出入金修改 input,int companyId = -1)
    {
        // Takes element 0 of the result; the list of changed rows sits inside that one output
        // object's RowsOut.
        return CallService(input, companyId)[0];
    }
}
}
