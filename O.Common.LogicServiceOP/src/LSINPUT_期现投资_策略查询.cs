/*
 * Carries the one input value for the 期现投资_策略查询 call (function 1831001): PackRowHeader declares a
 * single int column, operator_no, and PackRow writes the value, which is 0 if never set.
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
public class LSINPUT_期现投资_策略查询 : LSParamBase
{
    int _operator_no;

    public int OperatorNo
    {
        get { return _operator_no; }
        set { _operator_no = value; }
    }
    public override void PackRowHeader(IT2Packer pack)
    {
        pack.AddFieldInt("operator_no");
    }
    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_operator_no);
    }
    public LSINPUT_期现投资_策略查询()
    {
    }
}
}
