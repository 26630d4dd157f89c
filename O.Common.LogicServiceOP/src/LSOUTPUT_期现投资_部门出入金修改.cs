/*
 * Receives the reply of the 部门出入金修改 call (function 1861103) as a list only. UnpackRow reads no
 * error fields and passes the raw output field to UnpackBizObjectList to fill RowsOut.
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
public class LSOUTPUT_期现投资_部门出入金修改 : LSParamBase
{
    readonly List<oiocashoccupyinfo_mod_out> _rows_out;

    public List<oiocashoccupyinfo_mod_out> RowsOut { get { return _rows_out; } }
    public override void UnpackRow(IT2UnPacker unpack)
    {
        UnpackBizObjectList(unpack.GetRaw("output"), _rows_out);
    }
    public LSOUTPUT_期现投资_部门出入金修改()
    {
        _rows_out = new List<oiocashoccupyinfo_mod_out>();
    }
}
}
