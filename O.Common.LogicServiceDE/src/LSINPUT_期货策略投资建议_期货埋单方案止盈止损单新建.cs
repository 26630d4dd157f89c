/*
 * Holds the input of a request that creates take-profit and stop-loss orders for a futures order
 * scheme, and writes it into a T2 packer as one row. Callers add scheme entries to the read-only
 * list and set the scalar properties. PackRowHeader then declares fourteen named, typed fields,
 * and PackRow appends fourteen values in the same order, with the list first as one raw field
 * built by PackBizObjectList. Char fields start as a space and numeric fields as zero until set,
 * and nothing here checks values against the ranges the field comments list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 输入参数：期货策略投资建议_期货埋单方案止盈止损单新建
/// </summary>
public class LSINPUT_期货策略投资建议_期货埋单方案止盈止损单新建 : LSParamBase
{
    /// <summary>
    /// The list is created once in the constructor and exposed only through a getter, so callers
    /// fill it in place rather than replacing it; an empty list is still packed as the first raw
    /// field.
    /// </summary>
    private readonly List<jy_ofutures_adv_scheme_new_stopsl> _jy_ofutures_adv_scheme_new_stopsl;  // 期货埋单方案新建止盈止损单

    private char _stop_order_type;  // 止损单类型，止损单类型( \0 限价止损/止盈 \0限价浮动止损 \0市价浮动止损)
    private char _stop_profit_quote_price_type;  // 止盈行情价格类型，止损单类型( \0 限价止损/止盈 \0限价浮动止损 \0市价浮动止损)
    private char _stop_loss_quote_price_type;  // 止损行情价格类型，止损单类型( \0 限价止损/止盈 \0限价浮动止损 \0市价浮动止损)
    /// <summary>
    /// Packed as a double field declared with the arguments 20 and 12 in PackRowHeader; it stays 0
    /// when never set.
    /// </summary>
    private double _stop_profit_price;  // 止盈价格，止损单类型( \0 限价止损/止盈 \0限价浮动止损 \0市价浮动止损)
    private double _stop_loss_price;  // 止损价格，止损单类型( \0 限价止损/止盈 \0限价浮动止损 \0市价浮动止损)
    private char _algo_entrust_price_type;  // 执行委托价类型，止损单类型( \0 限价止损/止盈 \0限价浮动止损)
    private int _algo_entrust_price_interval;  // 执行委托跳，止损单类型( \0 限价止损/止盈 \0限价浮动止损)
    /// <summary>
    /// Packed with the same double arguments, 20 and 12, as the two price fields.
    /// </summary>
    private double _stop_order_float_value;  // 止损触发浮动值，止损单类型( \0 限价浮动止损 \0市价浮动止损)
    private int _reentrust_time;  // 重新委托间隔，止损单类型( \0 限价浮动止损 \0市价浮动止损)
    private char _valid_time_type;  // 有效期类型，1：当日有效（默认）；3：GTC不指定有限期日有效直到投资者撤单为止；5：GTD指定有效期日，有效期截止前有效直到投资者撤单为止
    /// <summary>
    /// Starts at 0, which lies outside the greater-than-zero range the field note gives, so it only
    /// counts as valid once a caller sets a positive number.
    /// </summary>
    private int _max_withdraw_times;  // 最大撤单次数，大于0的数为有效值
    private char _risk_warning_interactive;  // 风险警示交互方式，(\0 默认,建议传值,2：弹框，3：返回后再次点击下单进行确认，5：覆盖模式。4：审批（已利用策略建议流程，暂不支持！）)
    /// <summary>
    /// Starts at 0, which is not one of the listed codes, until the property is set.
    /// </summary>
    private int _trade_interface_type;  // 交易接口类型，1：直接交易接口（默认，直接调用接口进行业务处理）；3: 布控撤单（止损单撤单业务，撤单后从日志表取撤销数据后进行布控处理）


    /// <summary>
    /// 获取期货埋单方案新建止盈止损单信息
    /// </summary>
    public List<jy_ofutures_adv_scheme_new_stopsl> JyOfuturesAdvSchemeNewStopsl
    {
        // NoInlining on each accessor keeps it a separate method call and changes nothing about
        // the value returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_ofutures_adv_scheme_new_stopsl; }
    }

    /// <summary>
    /// 修改止损单类型
    /// </summary>
    public char StopOrderType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_order_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_order_type = value; }
    }
    /// <summary>
    /// 修改止盈行情价格类型
    /// </summary>
    public char StopProfitQuotePriceType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_profit_quote_price_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_profit_quote_price_type = value; }
    }
    /// <summary>
    /// 修改止损行情价格类型
    /// </summary>
    public char StopLossQuotePriceType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_loss_quote_price_type; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_loss_quote_price_type = value; }
    }
    /// <summary>
    /// 修改止盈价格
    /// </summary>
    public double StopProfitPrice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_profit_price; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_profit_price = value; }
    }
    /// <summary>
    /// 修改止损价格
    /// </summary>
    public double StopLossPrice
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_loss_price; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_loss_price = value; }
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
    /// 修改止损触发浮动值
    /// </summary>
    public double StopOrderFloatValue
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _stop_order_float_value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _stop_order_float_value = value; }
    }
    /// <summary>
    /// 修改重新委托间隔
    /// </summary>
    public int ReentrustTime
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _reentrust_time; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _reentrust_time = value; }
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
    /// 修改最大撤单次数
    /// </summary>
    public int MaxWithdrawTimes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _max_withdraw_times; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _max_withdraw_times = value; }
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
    /// 修改交易接口类型        1：直接交易接口（默认，直接调用接口进行业务处理）；3: 布控撤单（止损单撤单业务，撤单后从日志表取撤销数据后进行布控处理）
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
        // Declares the row layout: the scheme list as one raw field with a capacity argument of
        // 16000000, then the thirteen scalar fields as char, double or int. The names and order
        // here must line up with the AddValue calls in PackRow, since AddValue takes no field
        // name.
        pack.AddFieldRaw("jy_ofutures_adv_scheme_new_stopsl", 16000000);
        pack.AddFieldChar("stop_order_type");
        pack.AddFieldChar("stop_profit_quote_price_type");
        pack.AddFieldChar("stop_loss_quote_price_type");
        // Every double field in this row (stop_profit_price, stop_loss_price and
        // stop_order_float_value) is declared with the same two arguments, 20 and 12.
        pack.AddFieldDouble("stop_profit_price", 20, 12);
        pack.AddFieldDouble("stop_loss_price", 20, 12);
        pack.AddFieldChar("algo_entrust_price_type");
        pack.AddFieldInt("algo_entrust_price_interval");
        pack.AddFieldDouble("stop_order_float_value", 20, 12);
        pack.AddFieldInt("reentrust_time");
        pack.AddFieldChar("valid_time_type");
        pack.AddFieldInt("max_withdraw_times");
        pack.AddFieldChar("risk_warning_interactive");
        pack.AddFieldInt("trade_interface_type");
    }

    /// <summary>
    /// 打包请求体
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
        // Values are appended by position, in the order PackRowHeader declared them, and
        // PackBizObjectList first turns the list into the value for the raw field. Moving, adding
        // or dropping a line here without the matching header line would pair values with the
        // wrong field names.
        pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_new_stopsl));
        pack.AddValue(_stop_order_type);
        pack.AddValue(_stop_profit_quote_price_type);
        pack.AddValue(_stop_loss_quote_price_type);
        pack.AddValue(_stop_profit_price);
        pack.AddValue(_stop_loss_price);
        pack.AddValue(_algo_entrust_price_type);
        pack.AddValue(_algo_entrust_price_interval);
        pack.AddValue(_stop_order_float_value);
        pack.AddValue(_reentrust_time);
        pack.AddValue(_valid_time_type);
        pack.AddValue(_max_withdraw_times);
        pack.AddValue(_risk_warning_interactive);
        pack.AddValue(_trade_interface_type);
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_期货策略投资建议_期货埋单方案止盈止损单新建()
    {
        // The list is the only field that needs an object; creating it here lets callers fill the
        // getter-only property and lets PackRow pack it without a null list.
        _jy_ofutures_adv_scheme_new_stopsl = new List<jy_ofutures_adv_scheme_new_stopsl>();
        // The six char fields start as a space instead of the char default; the int and double
        // fields keep their default of zero.
        _stop_order_type = ' ';
        _stop_profit_quote_price_type = ' ';
        _stop_loss_quote_price_type = ' ';
        _algo_entrust_price_type = ' ';
        _valid_time_type = ' ';
        _risk_warning_interactive = ' ';
    }
}
}
