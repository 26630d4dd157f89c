/*
 * Builds the input for the 部门出入金修改 call (function 1861103) as one row with two columns: fund_id
 * and a raw column named input. PackRow serializes the whole RowsIn list into that raw column
 * through PackBizObjectList when packing runs.
 */
using System.Collections.Generic;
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
public class LSINPUT_期现投资_部门出入金修改 : LSParamBase
{
    int _fund_id;
    readonly List<oiocashoccupyinfo_mod_in> _rows_in;

    public int FundId
    {
        get { return _fund_id; }
        set { _fund_id = value; }
    }
    /// <summary>
    /// The property has only a getter, so callers fill this list in place; its rows are read when
    /// PackRow runs, not when they are added.
    /// </summary>
    public List<oiocashoccupyinfo_mod_in> RowsIn { get { return _rows_in; } }
    public override void PackRowHeader(IT2Packer pack)
    {
        pack.AddFieldInt("fund_id");
        pack.AddFieldRaw("input",16000000);
    }
    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(_fund_id);
        pack.AddValue(PackBizObjectList(_rows_in));
    }
    public LSINPUT_期现投资_部门出入金修改()
    {
        _rows_in = new List<oiocashoccupyinfo_mod_in>();
    }
}
}
