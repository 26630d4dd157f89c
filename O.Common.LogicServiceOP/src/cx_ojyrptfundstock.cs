/*
 * Holds one row of per-stock fund report figures and moves it to and from T2 packer messages. The
 * row has three integer keys, two length-checked strings and seventeen double figures, each kept
 * in a private field behind a property. PackRowHeader declares the columns by name and type, and
 * PackRow then appends the values in the same order. UnpackRow reads each column back by name,
 * using a fallback value when a column is absent. The base class LSParamBase supplies CheckString
 * and decides when these overrides are called.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Security;
using System.Security.Permissions;
using System.Resources;
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
/// <summary>
/// Each instance is a single data row, so a result set is a sequence of these objects sharing one
/// header. The three integers come first in every column list, then the two strings, then the
/// doubles.
/// </summary>
public class cx_ojyrptfundstock : LSParamBase
{
/// <summary>
/// The field order here matches the column order used by PackRowHeader, PackRow and UnpackRow, so a
/// new field needs an entry in all three at the same position.
/// </summary>
private int _fund_id;
private int _group_id;
private int _dim_id;
private string _report_code;
private string _stock_name;
private double _buy_amount;
private double _buy_balance;
private double _sale_amount;
private double _sale_balance;
private double _stock_amount;
private double _asset_proportion;
private double _weight;
private double _security_asset;
private double _diluted_cost;
private double _diluted_cost_price;
private double _cost_price;
private double _floating_profit;
private double _realized_profit;
private double _total_profit;
private double _begin_price;
private double _rise_fall_ratio;
private double _year_profit;
public int FundId
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _fund_id;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_fund_id = value;}
}
public int GroupId
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _group_id;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_group_id = value;}
}
public int DimId
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _dim_id;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_dim_id = value;}
}
public string ReportCode
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _report_code;}
// CheckString takes the value by ref, so it may replace the text before it is stored. It gets the
// same column name and 32-character limit that PackRowHeader declares for this column, which keeps
// the setter and the message layout in agreement.
[MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32); _report_code = value;}
}
public string StockName
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _stock_name;}
// The limit here is 128 characters, matching the width declared for this column in PackRowHeader.
// The numeric fields have no setter checks and store whatever they are given.
[MethodImpl(MethodImplOptions.NoInlining)]set{CheckString(ref value,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128); _stock_name = value;}
}
public double BuyAmount
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _buy_amount;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_buy_amount = value;}
}
public double BuyBalance
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _buy_balance;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_buy_balance = value;}
}
public double SaleAmount
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _sale_amount;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_sale_amount = value;}
}
public double SaleBalance
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _sale_balance;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_sale_balance = value;}
}
public double StockAmount
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _stock_amount;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_stock_amount = value;}
}
public double AssetProportion
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _asset_proportion;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_asset_proportion = value;}
}
public double Weight
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _weight;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_weight = value;}
}
public double SecurityAsset
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _security_asset;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_security_asset = value;}
}
public double DilutedCost
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _diluted_cost;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_diluted_cost = value;}
}
public double DilutedCostPrice
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _diluted_cost_price;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_diluted_cost_price = value;}
}
public double CostPrice
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _cost_price;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_cost_price = value;}
}
public double FloatingProfit
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _floating_profit;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_floating_profit = value;}
}
public double RealizedProfit
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _realized_profit;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_realized_profit = value;}
}
public double TotalProfit
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _total_profit;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_total_profit = value;}
}
public double BeginPrice
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _begin_price;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_begin_price = value;}
}
public double RiseFallRatio
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _rise_fall_ratio;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_rise_fall_ratio = value;}
}
public double YearProfit
{
[MethodImpl(MethodImplOptions.NoInlining)]get{return _year_profit;}
[MethodImpl(MethodImplOptions.NoInlining)]set{_year_profit = value;}
}
/// <summary>
/// Declares the column layout: three int columns, two string columns and seventeen double columns,
/// each named by the same lookup key that UnpackRow later reads. It must list the columns in the
/// order PackRow writes their values.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public override void PackRowHeader(IT2Packer pack)
{
pack.AddFieldInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78));
pack.AddFieldInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5858));
pack.AddFieldInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1302));
// The string widths 32 and 128 are the same limits the ReportCode and StockName setters pass to
// CheckString.
pack.AddFieldStr( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), 32);
pack.AddFieldStr( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), 128);
// The two numbers after the name differ by column: 20 and 4 for the amount columns, and 18 and 2
// for the balance, asset, cost and profit columns. Changing them here changes only the declared
// column, not the stored double.
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5878), 20, 4);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5266), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5902), 20, 4);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5928), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 20, 4);
// The proportion and ratio columns use 15 or 16 with 8, a higher second value than the money
// columns.
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5614), 15, 8);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5956), 16, 8);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5972), 18, 2);
// Both price columns and the begin price use 20 and 12, the largest second value in this header.
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6000), 20, 12);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(826), 20, 12);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2300), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6040), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 18, 2);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4216), 20, 12);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4808), 15, 8);
O.Common.T2.ExtendPackMethod.AddFieldDouble( pack,  btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4452), 18, 2);
}
/// <summary>
/// AddValue passes no column name, so each value lands in whichever column holds the same position
/// in PackRowHeader. For example, _buy_amount is the sixth value and fills the sixth declared
/// column, the first double declared with 20 and 4. Reordering either method alone would shift
/// every value after that point into the wrong column.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public override void PackRow(IT2Packer pack)
{
pack.AddValue(_fund_id);
pack.AddValue(_group_id);
pack.AddValue(_dim_id);
// The string fields hold whatever the setters or UnpackRow stored, and they start as empty strings
// from the constructor.
pack.AddValue(_report_code);
pack.AddValue(_stock_name);
pack.AddValue(_buy_amount);
pack.AddValue(_buy_balance);
pack.AddValue(_sale_amount);
pack.AddValue(_sale_balance);
pack.AddValue(_stock_amount);
pack.AddValue(_asset_proportion);
pack.AddValue(_weight);
pack.AddValue(_security_asset);
pack.AddValue(_diluted_cost);
pack.AddValue(_diluted_cost_price);
pack.AddValue(_cost_price);
pack.AddValue(_floating_profit);
pack.AddValue(_realized_profit);
pack.AddValue(_total_profit);
pack.AddValue(_begin_price);
pack.AddValue(_rise_fall_ratio);
pack.AddValue(_year_profit);
}
/// <summary>
/// Unlike PackRow, this reads every column by name, so the incoming column order does not matter.
/// Each field is overwritten, including fields set before the call.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public override void UnpackRow(IT2UnPacker unpack)
{
// The second argument is the fallback given to the unpacker, 0 for the integer keys.
_fund_id = unpack.GetInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(78), 0);
_group_id = unpack.GetInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5858), 0);
_dim_id = unpack.GetInt( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1302), 0);
// The string columns fall back to "", the same value the constructor assigns. Values read here do
// not pass through CheckString, so the 32 and 128 limits are not applied on this path.
_report_code = unpack.GetStr( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(206), "");
_stock_name = unpack.GetStr( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182), "");
// Each double column falls back to 0d, so a missing figure is read the same way as a real zero.
_buy_amount = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5878), 0d);
_buy_balance = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5266), 0d);
_sale_amount = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5902), 0d);
_sale_balance = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5928), 0d);
_stock_amount = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4122), 0d);
_asset_proportion = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5614), 0d);
_weight = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5956), 0d);
_security_asset = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2904), 0d);
_diluted_cost = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(5972), 0d);
_diluted_cost_price = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6000), 0d);
_cost_price = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(826), 0d);
_floating_profit = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2300), 0d);
_realized_profit = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(6040), 0d);
_total_profit = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(426), 0d);
_begin_price = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4216), 0d);
_rise_fall_ratio = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4808), 0d);
_year_profit = unpack.GetDouble( btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(4452), 0d);
}
/// <summary>
/// A new row starts with both string fields set to "" and every number at the default of zero.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]public cx_ojyrptfundstock()
 :base()
{
// Without these assignments, a row packed before its strings were set would hand null to AddValue
// instead of the empty string that UnpackRow uses as its fallback.
_report_code = "";
_stock_name = "";
}
}
}
