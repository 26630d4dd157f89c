/*
 * Receives the reply of the 部门出入金情况查询 call (function 1861109). UnpackRow passes the raw output
 * field to UnpackBizObjectList, which fills the RowsOut list created in the constructor with
 * oiocashoccupyinfo_out items.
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
/// 期现投资_部门出入金情况查询,FunctionId=1861109,SubSystem=证投
/// </summary>
public class LSOUTPUT_期现投资_部门出入金情况查询 : LSParamBase
{
    readonly List<oiocashoccupyinfo_out> _rows_out;

    public List<oiocashoccupyinfo_out> RowsOut { get { return _rows_out; } }
    public override void UnpackRow(IT2UnPacker unpack)
    {
        UnpackBizObjectList(unpack.GetRaw("output"), _rows_out);
    }
    public LSOUTPUT_期现投资_部门出入金情况查询()
    {
        _rows_out = new List<oiocashoccupyinfo_out>();
    }
}
}
