/*
 * Moves one five-column result row between typed properties and a T2 packed message: business
 * date, serial number, operator number, an occurred balance and a remark. PackRowHeader declares
 * the columns, PackRow appends values in the same positional order, and UnpackRow refills each
 * field by column name.
 */
using System.Runtime.CompilerServices;
using O.Common.T2;
using O.Common.Public;
using O.Common.GlobalContext;
using HSUCF.Communication;
using HSUCF.Core;
namespace O.Common.LogicServiceOP
{
  public class jy_ojysecinvestmgr_supplycurrentsqry_out : LSParamBase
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
    /// 流水号
    /// </summary>
    public int SerialNo 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _serial_no; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _serial_no = value; }  	   
	}
    private int _operator_no;
    /// <summary>
    /// OperatorNo
    /// </summary>
    public int OperatorNo 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _operator_no; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _operator_no = value; }  	   
	}
    private double _occur_balance;
    /// <summary>
    /// 金额
    /// </summary>
    public double OccurBalance 
	{
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  get { return _occur_balance; }      
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  set { _occur_balance = value; }  	   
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
	    // CheckString gets value by ref and may change it before it is stored; 256 matches the
	    // remark width declared in PackRowHeader.
	    this.CheckString(ref value, "remark", 256);
	    _remark = value;
	  }  	   
	}
	
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRowHeader(IT2Packer pack)
    {
	  pack.AddFieldInt("business_date");
	  pack.AddFieldInt("serial_no");
	  pack.AddFieldInt("operator_no");
	  // This is the only double column, declared through ExtendPackMethod with 18 and 2 as its two
	  // numbers.
	  ExtendPackMethod.AddFieldDouble(pack, "occur_balance", 18, 2);
	  pack.AddFieldStr("remark", 256);
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public override void PackRow(IT2Packer pack)
    {
      // Must follow PackRowHeader's order. business_date, serial_no and operator_no are all ints,
      // so a swap among them would pass through unnoticed by type.
      pack.AddValue(_business_date);
      pack.AddValue(_serial_no);
      pack.AddValue(_operator_no);
      pack.AddValue(_occur_balance);
      pack.AddValue(_remark);
    }
    
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override void UnpackRow(IT2UnPacker unpack)
	{
      // Reads by name and assigns every field, so a reused instance carries nothing over; the
      // fallbacks are 0, 0.0 and an empty string.
      _business_date = unpack.GetInt("business_date", 0);
      _serial_no = unpack.GetInt("serial_no", 0);
      _operator_no = unpack.GetInt("operator_no", 0);
      _occur_balance = unpack.GetDouble("occur_balance", 0.0);
      _remark = unpack.GetStr("remark", "");
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public jy_ojysecinvestmgr_supplycurrentsqry_out()
    {
      // Starts empty so that PackRow does not send null for a row whose Remark was never set.
      _remark = "";
    }
  }
}
