/*
 * Packs the two int inputs for the 部门出入金情况查询 call (function 1861109): PackRowHeader declares
 * fund_id and then begin_date, and PackRow writes the values in that same order.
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
public class LSINPUT_期现投资_部门出入金情况查询 : LSParamBase
{
    int _fund_id;
    /// <summary>
    /// Held as a plain int with no range check; a value that is never set is sent as 0.
    /// </summary>
    int _begin_date;

    public int FundId
    {
        get { return _fund_id; }
        set { _fund_id = value; }
    }
    public int BeginDate
    {
        get { return _begin_date; }
        set { _begin_date = value; }
    }
    public override void PackRowHeader(IT2Packer pack)
    {
        pack.AddFieldInt("fund_id");
        pack.AddFieldInt("begin_date");
    }
    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_fund_id);
        pack.AddValue(_begin_date);
    }
    public LSINPUT_期现投资_部门出入金情况查询()
    {
    }
}
}
