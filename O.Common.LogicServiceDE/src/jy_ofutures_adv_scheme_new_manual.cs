/*
 * Holds one row of entrust parameters and moves it to and from a T2 packer. The row has fund,
 * asset unit, combination, market, security code, direction, investment type, price, amount and
 * two single-character flags. A caller runs PackRowHeader to declare the eleven columns with their
 * types and sizes, then PackRow to append the values. AddValue carries no column name, so PackRow
 * must list values in exactly the header's order. UnpackRow goes the other way and reads each
 * column by name, so its order is free. The constructor and UnpackRow use the same blank defaults,
 * so an unset field and a field read back with its fallback look alike.
 */
namespace O.Common.LogicServiceDE {
using System.Data;
using System.Runtime.CompilerServices;

using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
/// <summary>
/// PackRowHeader, PackRow and UnpackRow override LSParamBase, and CheckString comes from it. The
/// instance is plain mutable state and nothing here locks.
/// </summary>
public class jy_ofutures_adv_scheme_new_manual : LSParamBase {
#region Member Variable
    private int                _fund_id                         ; // 基金ID
    private int                _asset_id                        ; // 资产单元ID
    private int                _combi_id                        ; // 组合ID
    private int                _market_no                       ; // 市场号
    /// <summary>
    /// Not null after construction or after UnpackRow, since both use an empty string. A value set
    /// through the property passes CheckString first.
    /// </summary>
    private string             _report_code                     ; // 证券代码
    private int                _entrust_direction               ; // 委托方向
    private char               _invest_type                     ; // 投资类型
    /// <summary>
    /// Declared in the header as a double with arguments 20 and 12, while entrust_amount uses 20
    /// and 4. A change to either type or size must be made in PackRowHeader too.
    /// </summary>
    private double             _entrust_price                   ; // 委托价格
    private double             _entrust_amount                  ; // 委托数量
    /// <summary>
    /// Like the other char fields, a space means unset, because the constructor and UnpackRow both
    /// use ' '.
    /// </summary>
    private char               _cmborder_type                   ; // 填单类型
    private char               _close_direction                 ; // 平仓方向
#endregion

#region Property Access
    /// <summary>
    /// Every accessor except the ReportCode setter stores and returns the field unchanged with no
    /// range check. A negative id or a zero price, for example, goes straight into the packed row.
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
    public char               CmborderType                {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return _cmborder_type                  ; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { _cmborder_type                   = value ; }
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
        // Width 32 matches the limit the ReportCode setter passes to CheckString.
        pack.AddFieldStr   ( "report_code"                     ,  32 ) ;
        pack.AddFieldInt   ( "entrust_direction"                     ) ;
        pack.AddFieldChar  ( "invest_type"                           ) ;
        pack.AddFieldDouble( "entrust_price"                   ,  20 ,  12 ) ;
        pack.AddFieldDouble( "entrust_amount"                  ,  20 ,  4  ) ;
        pack.AddFieldChar  ( "cmborder_type"                         ) ;
        pack.AddFieldChar  ( "close_direction"                       ) ;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void  PackRow      (IT2Packer pack) {
        pack.AddValue      (  _fund_id                  ) ;
        pack.AddValue      (  _asset_id                 ) ;
        pack.AddValue      (  _combi_id                 ) ;
        pack.AddValue      (  _market_no                ) ;
        // Not null for a new or unpacked instance because of the empty-string defaults.
        pack.AddValue      (  _report_code              ) ;
        pack.AddValue      (  _entrust_direction        ) ;
        pack.AddValue      (  _invest_type              ) ;
        pack.AddValue      (  _entrust_price            ) ;
        pack.AddValue      (  _entrust_amount           ) ;
        pack.AddValue      (  _cmborder_type            ) ;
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
        _cmborder_type                 = unpack.GetChar    ( "cmborder_type"                         ,  ' ' ) ;
        _close_direction               = unpack.GetChar    ( "close_direction"                       ,  ' ' ) ;
    }
#endregion

#region Constructor
    [MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ofutures_adv_scheme_new_manual() {
        _report_code                   = "";
        _invest_type                   = ' ';
        _cmborder_type                 = ' ';
        _close_direction               = ' ';
    }

#endregion
};
}
