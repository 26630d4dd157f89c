/*
 * Moves one ten-column result row between typed properties and a T2 packed message: business date,
 * serial number, fund and asset ids, market number, report code, entrust direction, total cost,
 * deal amount and remark. A sender calls PackRowHeader once to declare the columns, then PackRow
 * for each row, and the packer pairs values with columns only by position. A receiver calls
 * UnpackRow, which reads the same columns back by name. The two string setters run the inherited
 * CheckString with the same length limits that the header declares for those columns.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using HSUCF.Communication;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
  public class jy_ojysecinvestmgr_specialtradeqry_out : LSParamBase
  {
    private int _business_date;
    /// <summary>
    /// 业务日期
    /// </summary>
    public int BusinessDate 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _business_date; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _business_date = value; }  	   
	}
    private int _serial_no;
    /// <summary>
    /// 申报序号
    /// </summary>
    public int SerialNo 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _serial_no; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _serial_no = value; }  	   
	}
    private int _fund_id;
    /// <summary>
    /// FundId
    /// </summary>
    public int FundId 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _fund_id; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _fund_id = value; }  	   
	}
    private int _asset_id;
    /// <summary>
    /// AssetId
    /// </summary>
    public int AssetId 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _asset_id; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _asset_id = value; }  	   
	}
    private int _market_no;
    /// <summary>
    /// 交易市场
    /// </summary>
    public int MarketNo 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _market_no; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _market_no = value; }  	   
	}
    private string _report_code;
    /// <summary>
    /// 报盘代码
    /// </summary>
    public string ReportCode 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _report_code; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set 
	  {  		
	    // value is passed by ref, so whatever CheckString leaves in it is what gets stored; the
	    // limit of 32 matches the width of the report_code column declared in PackRowHeader.
	    this.CheckString(ref value, "report_code", 32);
	    _report_code = value;
	  }  	   
	}
    private int _entrust_direction;
    /// <summary>
    /// 委托方向
    /// </summary>
    public int EntrustDirection 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _entrust_direction; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _entrust_direction = value; }  	   
	}
    private double _total_cost;
    /// <summary>
    /// 交易市值
    /// </summary>
    public double TotalCost 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _total_cost; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _total_cost = value; }  	   
	}
    private double _deal_amount;
    /// <summary>
    /// 交易数量
    /// </summary>
    public double DealAmount 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _deal_amount; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _deal_amount = value; }  	   
	}
    private string _remark;
    /// <summary>
    /// 备注
    /// </summary>
    public string Remark 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _remark; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set 
	  {  		
	    // Same check as in ReportCode, with the 256 limit matching the remark column width in the
	    // header.
	    this.CheckString(ref value, "remark", 256);
	    _remark = value;
	  }  	   
	}
	
	
	/// <summary>
	/// The order of these calls is the column order. PackRow must append values in exactly this
	/// order, so a new column has to be inserted at the same position in both methods.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
	  pack.AddFieldInt("business_date");
	  pack.AddFieldInt("serial_no");
	  pack.AddFieldInt("fund_id");
	  pack.AddFieldInt("asset_id");
	  pack.AddFieldInt("market_no");
	  pack.AddFieldStr("report_code", 32);
	  pack.AddFieldInt("entrust_direction");
	  // Double columns are declared through the ExtendPackMethod helper, each with its own pair of
	  // numbers: 18 and 2 for total_cost, 20 and 4 for deal_amount.
	  ExtendPackMethod.AddFieldDouble(pack, "total_cost", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "deal_amount", 20, 4);
	  pack.AddFieldStr("remark", 256);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      // Values are appended without names, so swapping two of these lines would place each value
      // under the other's header.
      pack.AddValue(_business_date);
      pack.AddValue(_serial_no);
      pack.AddValue(_fund_id);
      pack.AddValue(_asset_id);
      pack.AddValue(_market_no);
      pack.AddValue(_report_code);
      pack.AddValue(_entrust_direction);
      pack.AddValue(_total_cost);
      pack.AddValue(_deal_amount);
      pack.AddValue(_remark);
    }
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
      // Every field is overwritten by name, so column order in the source does not matter and a
      // reused instance keeps nothing from its last row; each call passes 0, 0.0 or an empty
      // string as the fallback value.
      _business_date = unpack.GetInt("business_date", 0);
      _serial_no = unpack.GetInt("serial_no", 0);
      _fund_id = unpack.GetInt("fund_id", 0);
      _asset_id = unpack.GetInt("asset_id", 0);
      _market_no = unpack.GetInt("market_no", 0);
      _report_code = unpack.GetStr("report_code", "");
      _entrust_direction = unpack.GetInt("entrust_direction", 0);
      _total_cost = unpack.GetDouble("total_cost", 0.0);
      _deal_amount = unpack.GetDouble("deal_amount", 0.0);
      _remark = unpack.GetStr("remark", "");
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ojysecinvestmgr_specialtradeqry_out()
    {
      // Strings start empty so that a row packed before its setters run sends empty text rather
      // than null.
      _report_code = "";
      _remark = "";
    }
  }
}
