/*
 * Receives the result row of the 期现投资_策略删除 call: UnpackRow reads error_no, error_info and
 * error_pathinfo from an IT2UnPacker by field name into the backing fields.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_策略删除
/// </summary>
public class LSOUTPUT_期现投资_策略删除 : LSParamBase
{
    int _error_no;
    string _error_info;
    string _error_pathinfo;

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
    /// <summary>
    /// UnpackRow assigns the backing fields directly, so strings arriving in the reply do not pass
    /// through the CheckString length checks in the setters.
    /// </summary>
    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
    }
    /// <summary>
    /// The error strings start empty, so before UnpackRow runs ErrorInfo and ErrorPathinfo read as
    /// empty rather than null, and ErrorNo reads as 0.
    /// </summary>
    public LSOUTPUT_期现投资_策略删除()
    {
        _error_info = "";
        _error_pathinfo = "";
    }
}
}
