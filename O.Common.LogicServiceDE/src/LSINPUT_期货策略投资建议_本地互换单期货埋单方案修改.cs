/*
 * Holds the input of a request that modifies futures order schemes for local swap orders, sent as
 * a single row with one raw field. Callers add entries to the read-only list. PackRowHeader and
 * PackRow each handle only that field, so the row carries no scalar values.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
/// <summary>
/// 输入参数：期货策略投资建议_本地互换单期货埋单方案修改
/// </summary>
public class LSINPUT_期货策略投资建议_本地互换单期货埋单方案修改 : LSParamBase
{
    private readonly List<jy_ofutures_adv_scheme_update_exchange> _jy_ofutures_adv_scheme_update_exchange;  // 期货埋单方案修改换月


    /// <summary>
    /// 获取期货埋单方案修改换月信息
    /// </summary>
    public List<jy_ofutures_adv_scheme_update_exchange> JyOfuturesAdvSchemeUpdateExchange
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _jy_ofutures_adv_scheme_update_exchange; }
    }


    /// <summary>
    /// 打包请求体的格式
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
        // The only field in the row, declared with a capacity argument of 16000000.
        pack.AddFieldRaw("jy_ofutures_adv_scheme_update_exchange", 16000000);
    }

    /// <summary>
    /// 打包请求体
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
        pack.AddValue(PackBizObjectList(_jy_ofutures_adv_scheme_update_exchange));
    }

    /// <summary>
    /// 构造函数
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public LSINPUT_期货策略投资建议_本地互换单期货埋单方案修改()
    {
        // Created here so PackRow never packs a null list, even when callers add nothing.
        _jy_ofutures_adv_scheme_update_exchange = new List<jy_ofutures_adv_scheme_update_exchange>();
    }
}
}
