/*
 * Receives the reply to a take-profit and stop-loss creation request by reading one T2 row into an
 * error code, two error strings and three lists. UnpackRow reads the three scalars by name, then
 * hands each raw field to UnpackBizObjectList together with the matching list owned by this
 * object. The constructor gives the strings an empty value and creates the lists, so before
 * unpacking, callers see an error number of 0, empty text and empty lists.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 输出参数：期货策略投资建议_期货埋单方案止盈止损单新建
/// </summary>
public class LSOUTPUT_期货策略投资建议_期货埋单方案止盈止损单新建 : LSParamBase
{
    /// <summary>
    /// Holds 0 both after a successful reply and before UnpackRow has run.
    /// </summary>
    private int _error_no;  // 错误号，0：成功，非0：失败
    private string _error_info;  // 错误信息，只返回失败的错误信息
    private string _error_pathinfo;  // 错误路径信息，只返回失败的错误路径信息
    /// <summary>
    /// The three lists are readonly and filled in place by UnpackRow; callers read them through
    /// getter-only properties.
    /// </summary>
    private readonly List<jy_oadvise_strategyadvise> _jy_oadvise_strategyadvise;  // jy_oadvise_strategyadvise的headRule检查返回结果
    private readonly List<jy_oadvise_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;  // 期货埋单方案（新建）返回的委托明细
    private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;  // jy_oexchangebizriskdetail


    /// <summary>
    /// 获取错误号，0：成功，非0：失败
    /// </summary>
    public int ErrorNo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_no; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _error_no = value; }
    }
    /// <summary>
    /// 获取错误信息，只返回失败的错误信息
    /// </summary>
    public string ErrorInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_info; }
        // The setter passes the value through CheckString with a limit of 1024 before storing it;
        // UnpackRow assigns the field directly and does not go through this check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "error_info", 1024); _error_info = value; }
    }
    /// <summary>
    /// 获取错误路径信息，只返回失败的错误路径信息
    /// </summary>
    public string ErrorPathinfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _error_pathinfo; }
        // Same pattern as ErrorInfo, with a limit of 4000 for error_pathinfo.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
    }
    /// <summary>
    /// 获取jy_oadviseStrategyadvise的headRule检查返回结果
    /// </summary>
    public List<jy_oadvise_strategyadvise> JyOadviseStrategyadvise
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_oadvise_strategyadvise; }
    }
    /// <summary>
    /// 获取期货埋单方案（新建）返回的委托明细信息
    /// </summary>
    public List<jy_oadvise_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_oadv_scheme_new_return_detail; }
    }
    /// <summary>
    /// 获取jy_oexchangebizriskdetail
    /// </summary>
    public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_oexchangebiz_riskdetail; }
    }


    /// <summary>
    /// 解包返回结果返回体
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack)
    {
        // The scalars are fetched by field name, so each value is looked up by its name rather
        // than by its position in the row.
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        UnpackBizObjectList(unpack.GetRaw("jy_oadvise_strategyadvise"), _jy_oadvise_strategyadvise);
        // The raw field name jy_oadv_scheme_new_return_detail follows the private field's
        // spelling, not the element type jy_oadvise_scheme_new_return_detail.
        UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
        UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_期货策略投资建议_期货埋单方案止盈止损单新建()
    {
        _error_info = "";
        _error_pathinfo = "";
        _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
        _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
        _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
    }
}
}
