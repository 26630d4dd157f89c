/*
 * Carries one row of entrust parameters to and from a T2 packer. It has the same ten columns as
 * the manual variant minus cmborder_type. PackRowHeader declares the columns with their types and
 * sizes. PackRow then appends the values unnamed, in the same order, so the two lists must stay
 * aligned one to one. UnpackRow reads columns back by name and replaces every field. The
 * constructor sets the same blank defaults UnpackRow falls back to.
 */
namespace O.Common.LogicServiceDE {
using System.Data;
using System.Runtime.CompilerServices;

using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
/// <summary>
/// All state lives in the ten fields below. Nothing is computed or cached, and nothing here locks.
/// </summary>
public class jy_ofutures_adv_scheme_new_price : LSParamBase {
#region Member Variable
    private int                _fund_id                         ; // 基金ID
    private int                _asset_id                        ; // 资产单元ID
    private int                _combi_id                        ; // 组合ID
    private int                _market_no                       ; // 市场号
    /// <summary>
    /// Kept non-null by the constructor and by UnpackRow's empty-string fallback. Values set
    /// through ReportCode pass CheckString first.
    /// </summary>
    private string             _report_code                     ; // 证券代码
    private int                _entrust_direction               ; // 委托方向
    private char               _invest_type                     ; // 投资类型
    private double             _entrust_price                   ; // 委托价格
    /// <summary>
    /// Declared with 20 and 4 in the header, against 20 and 12 for entrust_price. Keep the field
    /// type and those arguments in step.
    /// </summary>
    private double             _entrust_amount                  ; // 委托数量
    /// <summary>
    /// A space stands for unset here, as for _invest_type.
    /// </summary>
    private char               _close_direction                 ; // 平仓方向
#endregion

#region Property Access
    /// <summary>
    /// Apart from the ReportCode setter, the accessors pass values through with no validation, so
    /// out-of-range ids or amounts reach PackRow unchanged.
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
        pack.AddFieldInt   ( "market_no"                             ) ;
        // Width 32, the same limit the ReportCode setter checks against.
        pack.AddFieldStr   ( "report_code"                     ,  32 ) ;
        pack.AddFieldInt   ( "entrust_direction"                     ) ;
        pack.AddFieldChar  ( "invest_type"                           ) ;
        pack.AddFieldDouble( "entrust_price"                   ,  20 ,  12 ) ;
        pack.AddFieldDouble( "entrust_amount"                  ,  20 ,  4  ) ;
        pack.AddFieldChar  ( "close_direction"                       ) ;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void  PackRow      (IT2Packer pack) {
        pack.AddValue      (  _fund_id                  ) ;
        pack.AddValue      (  _asset_id                 ) ;
        pack.AddValue      (  _combi_id                 ) ;
        pack.AddValue      (  _market_no                ) ;
        pack.AddValue      (  _report_code              ) ;
        pack.AddValue      (  _entrust_direction        ) ;
        pack.AddValue      (  _invest_type              ) ;
        pack.AddValue      (  _entrust_price            ) ;
        pack.AddValue      (  _entrust_amount           ) ;
        pack.AddValue      (  _close_direction          ) ;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void UnpackRow(IT2UnPacker unpack) {
        _fund_id                       = unpack.GetInt     ( "fund_id"                               ,  0   ) ;
        _asset_id                      = unpack.GetInt     ( "asset_id"                              ,  0   ) ;
        _combi_id                      = unpack.GetInt     ( "combi_id"                              ,  0   ) ;
        _market_no                     = unpack.GetInt     ( "market_no"                             ,  0   ) ;
        _report_code                   = unpack.GetStr     ( "report_code"                           ,  "" ) ;
        _entrust_direction             = unpack.GetInt     ( "entrust_direction"                     ,  0   ) ;
        _invest_type                   = unpack.GetChar    ( "invest_type"                           ,  ' ' ) ;
        _entrust_price                 = unpack.GetDouble  ( "entrust_price"                   ,  0d  ) ;
        _entrust_amount                = unpack.GetDouble  ( "entrust_amount"                  ,  0d  ) ;
        _close_direction               = unpack.GetChar    ( "close_direction"                       ,  ' ' ) ;
    }
#endregion

#region Constructor
    [MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ofutures_adv_scheme_new_price() {
        _report_code                   = "";
        _invest_type                   = ' ';
        _close_direction               = ' ';
    }

#endregion
};
}
