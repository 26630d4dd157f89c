/*
 * Holds the input of a request that creates automatic orders for a futures order scheme, and
 * writes it into a T2 packer as one row. Callers add entries to the read-only list and set five
 * scalar properties. PackRowHeader declares six fields and PackRow appends six values in the same
 * order, with the list first as a raw field. Unset char fields go out as a space and unset ints as
 * zero.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 输入参数：期货策略投资建议_期货埋单方案自动单新建
/// </summary>
public class LSINPUT_期货策略投资建议_期货埋单方案自动单新建 : LSParamBase
{
    /// <summary>
    /// The property that exposes this list is named JyOfuturesAdvSchemeNewAuto, but the element
    /// type and the packed raw field name both use jy_ofutures_adv_scheme_new_manual. It is created
    /// once in the constructor and filled in place by callers.
    /// </summary>
    private readonly List<jy_ofutures_adv_scheme_new_manual> _jy_ofutures_adv_scheme_new_auto;  // 期货埋单方案新建人工单

    private char _algo_entrust_price_type;  // 执行委托价类型
    private int _algo_entrust_price_interval;  // 执行委托跳
    private char _valid_time_type;  // 有效期类型，1：当日有效（默认）；3：GTC不指定有限期日有效直到投资者撤单为止；5：GTD指定有效期日，有效期截止前有效直到投资者撤单为止
    private char _risk_warning_interactive;  // 风险警示交互方式，(\0 默认,建议传值,2：弹框，3：返回后再次点击下单进行确认，5：覆盖模式。4：审批（已利用策略建议流程，暂不支持！）)
    /// <summary>
    /// Starts at 0, which is not one of the listed codes, until the property is set.
    /// </summary>
    private int _trade_interface_type;  // 交易接口类型，1：直接交易接口（默认，直接调用接口进行业务处理）；2：trade模块外部下单接口


    /// <summary>
    /// 获取期货埋单方案新建自动单信息
    /// </summary>
    public List<jy_ofutures_adv_scheme_new_manual> JyOfuturesAdvSchemeNewAuto
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_ofutures_adv_scheme_new_auto; }
    }

    /// <summary>
    /// 修改执行委托价类型
    /// </summary>
    public char AlgoEntrustPriceType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _algo_entrust_price_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _algo_entrust_price_type = value; }
    }
    /// <summary>
    /// 修改执行委托跳
    /// </summary>
    public int AlgoEntrustPriceInterval
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _algo_entrust_price_interval; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _algo_entrust_price_interval = value; }
    }
    /// <summary>
    /// 修改有效期类型
    /// </summary>
    public char ValidTimeType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _valid_time_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _valid_time_type = value; }
    }
    /// <summary>
    /// 修改风险警示交互方式
    /// </summary>
    public char RiskWarningInteractive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _risk_warning_interactive; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _risk_warning_interactive = value; }
    }
    /// <summary>
    /// 修改交易接口类型        1：直接交易接口（默认，直接调用接口进行业务处理）         2：trade模块外部下单接口
    /// </summary>
    public int TradeInterfaceType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _trade_interface_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _trade_interface_type = value; }
    }


    /// <summary>
    /// 打包请求体的格式
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
        // Declares the list first as one raw field with a capacity argument of 16000000, then the
        // five scalars. The order here must match PackRow, because AddValue carries no field name.
        pack.AddFieldRaw("jy_ofutures_adv_scheme_new_manual", 16000000);
        pack.AddFieldChar("algo_entrust_price_type");
        pack.AddFieldInt("algo_entrust_price_interval");
        pack.AddFieldChar("valid_time_type");
        pack.AddFieldChar("risk_warning_interactive");
        pack.AddFieldInt("trade_interface_type");
    }

    /// <summary>
    /// 打包请求体
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
        // Appends six values in header order; PackBizObjectList turns the list into the raw
        // field's value, and an empty list is still packed.
        pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_auto));
        pack.AddValue(_algo_entrust_price_type);
        pack.AddValue(_algo_entrust_price_interval);
        pack.AddValue(_valid_time_type);
        pack.AddValue(_risk_warning_interactive);
        pack.AddValue(_trade_interface_type);
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_期货策略投资建议_期货埋单方案自动单新建()
    {
        // Only the list and the three char fields are initialized here: the chars start as a space
        // and the two ints stay 0.
        _jy_ofutures_adv_scheme_new_auto = new List<jy_ofutures_adv_scheme_new_manual>();
        _algo_entrust_price_type = ' ';
        _valid_time_type = ' ';
        _risk_warning_interactive = ' ';
    }
}
}
