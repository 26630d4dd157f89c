/*
 * Receives the result row of the 期现投资_策略新增 call (function 1831002). UnpackRow fills the three
 * error fields and strategy_id from the IT2UnPacker by name, and LS_期现投资_策略新增.Call returns this
 * object to the caller.
 */
using HSUCF.Communication;
using HSUCF.Apps.Types;
using HSUCF.Apps;
using HSUCF.Apps.TableFields;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// 期现投资_策略新增,FunctionId=1831002,SubSystem=证投
/// </summary>
public class LSOUTPUT_期现投资_策略新增 : LSParamBase
{
    int _error_no;
    string _error_info;
    string _error_pathinfo;
    /// <summary>
    /// Read from the reply field strategy_id; it stays 0 until UnpackRow runs.
    /// </summary>
    int _strategy_id;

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
    public int StrategyId
    {
        get { return _strategy_id; }
        set { _strategy_id = value; }
    }
    public override void UnpackRow(IT2UnPacker unpack)
    {
        _error_no = unpack.GetInt("error_no");
        // The values are assigned straight to the fields, skipping the length checks that the
        // ErrorInfo and ErrorPathinfo setters apply.
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        _strategy_id = unpack.GetInt("strategy_id");
    }
    public LSOUTPUT_期现投资_策略新增()
    {
        _error_info = "";
        _error_pathinfo = "";
    }
}
}
