/*
 * Packs and unpacks one row of entrust parameters for a T2 packer. Its eleven columns include
 * entrust_price_type and place entrust_direction and invest_type ahead of market_no and
 * report_code, unlike the other two variants. PackRowHeader declares the columns, and PackRow
 * appends the values unnamed in that same sequence. UnpackRow reads by name and overwrites every
 * field. The constructor and UnpackRow share blank defaults, so a field read back with its
 * fallback matches a fresh instance.
 */
namespace O.Common.LogicServiceDE {
using System.Data;
using System.Runtime.CompilerServices;

using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
/// <summary>
/// State is just the eleven fields below, with no locking or derived values.
/// </summary>
public class jy_ofutures_adv_scheme_new_stopsl : LSParamBase {
#region Member Variable
    private int                _fund_id                         ; // 基金ID
    private int                _asset_id                        ; // 资产单元ID
    private int                _combi_id                        ; // 组合ID
    private int                _entrust_direction               ; // 委托方向
    private char               _invest_type                     ; // 投资类型
    private int                _market_no                       ; // 市场号
    /// <summary>
    /// Non-null after construction or UnpackRow, both of which use "". The ReportCode setter runs
    /// CheckString before storing.
    /// </summary>
    private string             _report_code                     ; // 证券代码
    /// <summary>
    /// A fourth single-character field, defaulting to ' ' like _invest_type and _close_direction.
    /// It sits between report_code and entrust_price in every packed row.
    /// </summary>
    private char               _entrust_price_type              ; // 交易类型
    /// <summary>
    /// Declared with 20 and 12 in the header, while entrust_amount uses 20 and 4. Any change here
    /// must also be made in PackRowHeader.
    /// </summary>
    private double             _entrust_price                   ; // 委托价格
    private double             _entrust_amount                  ; // 委托数量
    private char               _close_direction                 ; // 平仓方向
#endregion

#region Property Access
    /// <summary>
    /// Except for the ReportCode setter, these accessors do no checking, so any int, char or double
    /// reaches PackRow as given.
    /// </summary>
    public int                FundId                      {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _fund_id                        ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _fund_id                         = value ; }
    }
    public int                AssetId                     {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _asset_id                       ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _asset_id                        = value ; }
    }
    public int                CombiId                     {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _combi_id                       ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _combi_id                        = value ; }
    }
    public int                EntrustDirection            {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_direction              ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_direction               = value ; }
    }
    public char               InvestType                  {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _invest_type                    ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _invest_type                     = value ; }
    }
    public int                MarketNo                    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _market_no                      ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _market_no                       = value ; }
    }
    public string             ReportCode                  {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _report_code                    ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { CheckString(ref value, "report_code", 32) ;
              _report_code                     = value; }
    }
    public char               EntrustPriceType            {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_price_type             ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_price_type              = value ; }
    }
    public double             EntrustPrice                {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_price                  ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_price                   = value ; }
    }
    public double             EntrustAmount               {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _entrust_amount                 ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _entrust_amount                  = value ; }
    }
    public char               CloseDirection              {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _close_direction                ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _close_direction                 = value ; }
    }
#endregion

#region Override Method
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void  PackRowHeader(IT2Packer pack) {
        pack.AddFieldInt   ( "fund_id"                               ) ;
        pack.AddFieldInt   ( "asset_id"                              ) ;
        pack.AddFieldInt   ( "combi_id"                              ) ;
        pack.AddFieldInt   ( "entrust_direction"                     ) ;
        pack.AddFieldChar  ( "invest_type"                           ) ;
        pack.AddFieldInt   ( "market_no"                             ) ;
        // Width 32, matching the setter's CheckString limit.
        pack.AddFieldStr   ( "report_code"                     ,  32 ) ;
        // Added between report_code and entrust_price; PackRow places _entrust_price_type at the
        // same eighth position.
        pack.AddFieldChar  ( "entrust_price_type"                    ) ;
        pack.AddFieldDouble( "entrust_price"                   ,  20 ,  12 ) ;
        pack.AddFieldDouble( "entrust_amount"                  ,  20 ,  4  ) ;
        pack.AddFieldChar  ( "close_direction"                       ) ;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void  PackRow      (IT2Packer pack) {
        pack.AddValue      (  _fund_id                  ) ;
        pack.AddValue      (  _asset_id                 ) ;
        pack.AddValue      (  _combi_id                 ) ;
        pack.AddValue      (  _entrust_direction        ) ;
        pack.AddValue      (  _invest_type              ) ;
        pack.AddValue      (  _market_no                ) ;
        pack.AddValue      (  _report_code              ) ;
        pack.AddValue      (  _entrust_price_type       ) ;
        pack.AddValue      (  _entrust_price            ) ;
        pack.AddValue      (  _entrust_amount           ) ;
        pack.AddValue      (  _close_direction          ) ;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack) {
        _fund_id                       = unpack.GetInt     ( "fund_id"                               ,  0   ) ;
        _asset_id                      = unpack.GetInt     ( "asset_id"                              ,  0   ) ;
        _combi_id                      = unpack.GetInt     ( "combi_id"                              ,  0   ) ;
        _entrust_direction             = unpack.GetInt     ( "entrust_direction"                     ,  0   ) ;
        _invest_type                   = unpack.GetChar    ( "invest_type"                           ,  ' ' ) ;
        _market_no                     = unpack.GetInt     ( "market_no"                             ,  0   ) ;
        _report_code                   = unpack.GetStr     ( "report_code"                           ,  "" ) ;
        _entrust_price_type            = unpack.GetChar    ( "entrust_price_type"                    ,  ' ' ) ;
        _entrust_price                 = unpack.GetDouble  ( "entrust_price"                   ,  0d  ) ;
        _entrust_amount                = unpack.GetDouble  ( "entrust_amount"                  ,  0d  ) ;
        _close_direction               = unpack.GetChar    ( "close_direction"                       ,  ' ' ) ;
    }
#endregion

#region Constructor
    [MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ofutures_adv_scheme_new_stopsl() {
        _invest_type                   = ' ';
        _report_code                   = "";
        _entrust_price_type            = ' ';
        _close_direction               = ' ';
    }

#endregion
};
}
