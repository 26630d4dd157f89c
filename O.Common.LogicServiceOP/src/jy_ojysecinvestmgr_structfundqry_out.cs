/*
 * Moves one ten-column result row for a fund between typed properties and a T2 packed message: an
 * int fund id, an int establish date and eight double values. PackRowHeader declares the columns
 * once, PackRow appends one row's values in that same order, and UnpackRow refills every field by
 * column name. No setter here does any checking, so values pass through unchanged in both
 * directions.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using HSUCF.Communication;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
  public class jy_ojysecinvestmgr_structfundqry_out : LSParamBase
  {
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
    private int _establish_date;
    /// <summary>
    /// 产品成立日期
    /// </summary>
    public int EstablishDate 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _establish_date; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _establish_date = value; }  	   
	}
    private double _jjzgm;
    /// <summary>
    /// 产品资产合并
    /// </summary>
    public double Jjzgm 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _jjzgm; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _jjzgm = value; }  	   
	}
    private double _net_value;
    /// <summary>
    /// (产品)份净值
    /// </summary>
    public double NetValue 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _net_value; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _net_value = value; }  	   
	}
    private double _nav;
    /// <summary>
    /// (产品)总净值
    /// </summary>
    public double Nav 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _nav; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _nav = value; }  	   
	}
    private double _active_price;
    /// <summary>
    /// 份额折算前总净值
    /// </summary>
    public double ActivePrice 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _active_price; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _active_price = value; }  	   
	}
    private double _repay_baldebt;
    /// <summary>
    /// 份额折算后总份额
    /// </summary>
    public double RepayBaldebt 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _repay_baldebt; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _repay_baldebt = value; }  	   
	}
    private double _initial_investment;
    /// <summary>
    /// 初始借款利率
    /// </summary>
    public double InitialInvestment 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _initial_investment; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _initial_investment = value; }  	   
	}
    private double _classify_money;
    /// <summary>
    /// 优先级资产
    /// </summary>
    public double ClassifyMoney 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _classify_money; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _classify_money = value; }  	   
	}
    private double _fund_share;
    /// <summary>
    /// (该产品)结构化产品的规模
    /// </summary>
    public double FundShare 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _fund_share; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _fund_share = value; }  	   
	}
	
	
	/// <summary>
	/// Every column after the first two is a double declared through ExtendPackMethod with a
	/// per-column pair of numbers. The pairs are not uniform (18 and 2 for jjzgm, 18 and 4 for nav,
	/// 20 and 12 for active_price, 20 and 4 for fund_share), so set them column by column rather
	/// than copying them from a neighbouring line.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
	  pack.AddFieldInt("fund_id");
	  pack.AddFieldInt("establish_date");
	  ExtendPackMethod.AddFieldDouble(pack, "jjzgm", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "net_value", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "nav", 18, 4);
	  ExtendPackMethod.AddFieldDouble(pack, "active_price", 20, 12);
	  ExtendPackMethod.AddFieldDouble(pack, "repay_baldebt", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "initial_investment", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "classify_money", 18, 2);
	  ExtendPackMethod.AddFieldDouble(pack, "fund_share", 20, 4);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      // Values are positional, so this order must match PackRowHeader exactly. Eight of these
      // columns are doubles, so a swap between two of them would not change any value's type, and
      // nav's value could end up under net_value's header unnoticed.
      pack.AddValue(_fund_id);
      pack.AddValue(_establish_date);
      pack.AddValue(_jjzgm);
      pack.AddValue(_net_value);
      pack.AddValue(_nav);
      pack.AddValue(_active_price);
      pack.AddValue(_repay_baldebt);
      pack.AddValue(_initial_investment);
      pack.AddValue(_classify_money);
      pack.AddValue(_fund_share);
    }
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
      // Each field is assigned from its named column with 0 or 0.0 as the fallback, so the order
      // of columns in the source does not matter and a reused instance keeps nothing from the
      // previous row.
      _fund_id = unpack.GetInt("fund_id", 0);
      _establish_date = unpack.GetInt("establish_date", 0);
      _jjzgm = unpack.GetDouble("jjzgm", 0.0);
      _net_value = unpack.GetDouble("net_value", 0.0);
      _nav = unpack.GetDouble("nav", 0.0);
      _active_price = unpack.GetDouble("active_price", 0.0);
      _repay_baldebt = unpack.GetDouble("repay_baldebt", 0.0);
      _initial_investment = unpack.GetDouble("initial_investment", 0.0);
      _classify_money = unpack.GetDouble("classify_money", 0.0);
      _fund_share = unpack.GetDouble("fund_share", 0.0);
	}
	
	/// <summary>
	/// Nothing to initialise here: the class has no string fields, and every numeric field already
	/// starts at zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ojysecinvestmgr_structfundqry_out()
    {
    }
  }
}
