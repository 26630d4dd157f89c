/*
 * Receives the result of the 期现投资_策略查询 call (function 1831001). UnpackRow reads the error fields
 * by name, then passes the raw output field to UnpackBizObjectList, which fills Rows with
 * jy_ofutspot_stategy_out items.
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
/// 期现投资_策略查询,FunctionId=1831001,SubSystem=证投
/// </summary>
public class LSOUTPUT_期现投资_策略查询 : LSParamBase
{
    int _error_no;
    string _error_info;
    string _error_pathinfo;
    /// <summary>
    /// The list is created once in the constructor and the field is readonly, so Rows always
    /// returns the same instance, and UnpackRow fills that instance.
    /// </summary>
    readonly List<jy_ofutspot_stategy_out> _rows;

    public int ErrorNo
    {
        get { return _error_no; }
        set { _error_no = value; }
    }
    public string ErrorInfo
    {
        get { return _error_info; }
        set { CheckString(ref value, "error_info", 1024); _error_info = value; }
    }
    public string ErrorPathinfo
    {
        get { return _error_pathinfo; }
        set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
    }
    public List<jy_ofutspot_stategy_out> Rows { get { return _rows; } }
    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // The result rows come as one raw blob in the output field rather than as separate
        // columns, so a helper turns them into objects in this list.
        UnpackBizObjectList(unpack.GetRaw("output"), _rows);
    }
    public LSOUTPUT_期现投资_策略查询()
    {
        _error_info = "";
        _error_pathinfo = "";
        _rows = new List<jy_ofutspot_stategy_out>();
    }
}
}
