/*
 * Two row types exchanged through a T2 packer: the input row carries a business date, a department
 * id and six double amounts, and the output row returns the same date and department with an error
 * number and error text. Each class follows the same cycle. PackRowHeader declares typed column
 * names, PackRow appends the field values in that same order, and UnpackRow reads each field back
 * by column name. Nothing is shared between the two classes beyond the business_date and dept_id
 * column names.
 */
#region
using O.Common.T2;
using HSUCF.Communication;

#endregion
#pragma warning disable 1591
namespace O.Common.LogicServiceOP
{
    public class oiocashoccupyinfo_mod_in : LSParamBase
    {
    	int _business_date;
    	int _dept_id;
    	double _combi_deposit_now;
    	double _buy_fee;
    	double _sale_fee;
    	double _close_position_profit;
    	double _future_temp_balance;
    	double _futures_used_margin;
    	
    	public int BusinessDate
    	{
    		get{ return _business_date;}
    		set{ _business_date = value;}
    	}
    	public int DeptId
    	{
    		get{ return _dept_id;}
    		set{ _dept_id = value;}
    	}
    	public double CombiDepositNow
    	{
    		get{ return _combi_deposit_now;}
    		set{ _combi_deposit_now = value;}
    	}
    	public double BuyFee
    	{
    		get{ return _buy_fee;}
    		set{ _buy_fee = value;}
    	}
    	public double SaleFee
    	{
    		get{ return _sale_fee;}
    		set{ _sale_fee = value;}
    	}
    	public double ClosePositionProfit
    	{
    		get{ return _close_position_profit;}
    		set{ _close_position_profit = value;}
    	}
    	public double FutureTempBalance
    	{
    		get{ return _future_temp_balance;}
    		set{ _future_temp_balance = value;}
    	}
    	public double FuturesUsedMargin
    	{
    		get{ return _futures_used_margin;}
    		set{ _futures_used_margin = value;}
    	}
        
        /// <summary>
        /// Declares the columns in the exact order PackRow emits values. A new field needs a header
        /// entry here, an AddValue at the same position in PackRow, and a read in UnpackRow.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("dept_id");
			// All six amounts pass 18 and 2 to AddFieldDouble, the same pair used for the matching
			// columns of oiocashoccupyinfo_out.
			ExtendPackMethod.AddFieldDouble(pack,"combi_deposit_now",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"buy_fee",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"sale_fee",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"close_position_profit",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"future_temp_balance",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"futures_used_margin",18,2);
        }
        
        public override void PackRow(IT2Packer pack)
        {
			
			// AddValue takes no column name, so only the sequence pairs each value with its header
			// column; swapping two lines here silently misaligns the row.
			pack.AddValue(_business_date);
			pack.AddValue(_dept_id);
			pack.AddValue(_combi_deposit_now);
			pack.AddValue(_buy_fee);
			pack.AddValue(_sale_fee);
			pack.AddValue(_close_position_profit);
			pack.AddValue(_future_temp_balance);
			pack.AddValue(_futures_used_margin);
        }

        /// <summary>
        /// Looks up every column by name, so it does not depend on header order. Doubles pass 0 as
        /// a second argument, while the ints use the single-argument GetInt.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			
			_business_date = unpack.GetInt("business_date");
			_dept_id = unpack.GetInt("dept_id");
			_combi_deposit_now = unpack.GetDouble("combi_deposit_now",0);
			_buy_fee = unpack.GetDouble("buy_fee",0);
			_sale_fee = unpack.GetDouble("sale_fee",0);
			_close_position_profit = unpack.GetDouble("close_position_profit",0);
			_future_temp_balance = unpack.GetDouble("future_temp_balance",0);
			_futures_used_margin = unpack.GetDouble("futures_used_margin",0);
        }
    }
    public class oiocashoccupyinfo_mod_out : LSParamBase
    {
    	int _business_date;
    	int _dept_id;
    	int _error_no;
    	/// <summary>
    	/// Starts as an empty string rather than null, so PackRow has a string to add even when
    	/// ErrorInfo was never set.
    	/// </summary>
    	string _error_info = "";
    	
    	public int BusinessDate
    	{
    		get{ return _business_date;}
    		set{ _business_date = value;}
    	}
    	public int DeptId
    	{
    		get{ return _dept_id;}
    		set{ _dept_id = value;}
    	}
    	public int ErrorNo
    	{
    		get{ return _error_no;}
    		set{ _error_no = value;}
    	}
    	public string ErrorInfo
    	{
    		get{ return _error_info;}
    		// The 1024 passed to CheckString matches the length given to AddFieldStr for
    		// error_info, so the two limits should change together.
    		set{ CheckString(ref value,"error_info", 1024);
    		_error_info = value; }
    	}
        
        public override void PackRowHeader(IT2Packer pack)
        {
			
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("dept_id");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info",1024);
        }
        
        public override void PackRow(IT2Packer pack)
        {
			
			pack.AddValue(_business_date);
			pack.AddValue(_dept_id);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
        }

        /// <summary>
        /// Fields are assigned directly here, so an error_info read from the unpacker does not go
        /// through the ErrorInfo setter's CheckString call.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			
			_business_date = unpack.GetInt("business_date");
			_dept_id = unpack.GetInt("dept_id");
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info","");
        }
    }
}
#pragma warning restore 1591
