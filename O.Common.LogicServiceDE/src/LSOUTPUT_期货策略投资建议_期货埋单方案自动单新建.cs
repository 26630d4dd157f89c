/*
 * Receives the reply to an automatic-order creation request, with the same fields, unpacking steps
 * and defaults as the take-profit and stop-loss reply class. UnpackRow reads error_no, error_info
 * and error_pathinfo by name, then passes each of three raw fields to UnpackBizObjectList with the
 * list this object created in its constructor. Until UnpackRow runs, callers see an error number
 * of 0, empty strings and empty lists.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 输出参数：期货策略投资建议_期货埋单方案自动单新建
/// </summary>
public class LSOUTPUT_期货策略投资建议_期货埋单方案自动单新建 : LSParamBase
{
    /// <summary>
    /// Reads as 0 both for a successful reply and for an object that has not been unpacked yet.
    /// </summary>
    private int _error_no;  // 错误号，0：成功，非0：失败
    private string _error_info;  // 错误信息，只返回失败的错误信息
    private string _error_pathinfo;  // 错误路径信息，只返回失败的错误路径信息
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
        // CheckString receives the value by ref, with the name error_info and a limit of 1024, so
        // it can replace the value before it is stored. Values unpacked in UnpackRow skip this
        // call.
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
        // Same check, with a limit of 4000, for error_pathinfo.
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
        _error_no = unpack.GetInt("error_no");
        _error_info = unpack.GetStr("error_info");
        _error_pathinfo = unpack.GetStr("error_pathinfo");
        // Raw fields are read by name and handed, with the target list, to UnpackBizObjectList.
        // The names jy_oadv_scheme_new_return_detail and jy_oexchangebiz_riskdetail use the
        // private field spellings rather than the element type names.
        UnpackBizObjectList(unpack.GetRaw("jy_oadvise_strategyadvise"), _jy_oadvise_strategyadvise);
        UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
        UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSOUTPUT_期货策略投资建议_期货埋单方案自动单新建()
    {
        // The strings start empty rather than null, so ErrorInfo and ErrorPathinfo are non-null
        // before any reply is unpacked.
        _error_info = "";
        _error_pathinfo = "";
        _jy_oadvise_strategyadvise = new List<jy_oadvise_strategyadvise>();
        _jy_oadv_scheme_new_return_detail = new List<jy_oadvise_scheme_new_return_detail>();
        _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
    }
}
}
