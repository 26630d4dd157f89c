/*
 * A single row type for a department's cash and futures figures: two deposit amounts, last trade
 * date, buy and sale fees, total profit, a risk degree, three futures amounts, a broker name and a
 * type code. Several of its column names (business_date, dept_id, combi_deposit_now, buy_fee,
 * sale_fee, future_temp_balance, futures_used_margin) also appear in oiocashoccupyinfo_mod_in. As
 * in that class, PackRowHeader declares the columns, PackRow writes values positionally in the
 * same order, and UnpackRow reads them back by name.
 */
#region
using System;
using O.Common.T2;
using HSUCF.Communication;

#endregion
#pragma warning disable 1591
namespace O.Common.LogicServiceOP
{
    public class oiocashoccupyinfo_out : LSParamBase
    {
    	int _business_date;
    	int _dept_id;
    	/// <summary>
    	/// dept_name and broker_name start as empty strings, so PackRow adds a string rather than
    	/// null when their setters were never called.
    	/// </summary>
    	string _dept_name = "";
    	double _combi_deposit_now;
    	double _combi_deposit_pre;
    	int _last_trade_date;
    	double _buy_fee;
    	double _sale_fee;
    	double _total_profit;
    	double _risk_degree;
    	double _futures_occupy_deposit;
    	double _future_temp_balance;
    	double _futures_used_margin;
    	string _broker_name = "";
    	int _type;
    	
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
    	public string DeptName
    	{
    		get{ return _dept_name;}
    		// The 128 limit matches the dept_name header length. BrokerName uses the same 128 for
    		// its own column, and each pair should be kept equal.
    		set{ CheckString(ref value,"dept_name", 128);
    		_dept_name = value; }
    	}
    	public double CombiDepositNow
    	{
    		get{ return _combi_deposit_now;}
    		set{ _combi_deposit_now = value;}
    	}
    	public double CombiDepositPre
    	{
    		get{ return _combi_deposit_pre;}
    		set{ _combi_deposit_pre = value;}
    	}
    	public int LastTradeDate
    	{
    		get{ return _last_trade_date;}
    		set{ _last_trade_date = value;}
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
    	public double TotalProfit
    	{
    		get{ return _total_profit;}
    		set{ _total_profit = value;}
    	}
    	public double RiskDegree
    	{
    		get{ return _risk_degree;}
    		set{ _risk_degree = value;}
    	}
    	public double FuturesOccupyDeposit
    	{
    		get{ return _futures_occupy_deposit;}
    		set{ _futures_occupy_deposit = value;}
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
    	public string BrokerName
    	{
    		get{ return _broker_name;}
    		set{ CheckString(ref value,"broker_name", 128);
    		_broker_name = value; }
    	}
    	public int Type
    	{
    		get{ return _type;}
    		set{ _type = value;}
    	}
        
        /// <summary>
        /// Declares fifteen columns. PackRow adds exactly fifteen values in this order, so any
        /// insertion or removal must be mirrored there at the same position.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
			
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("dept_id");
			pack.AddFieldStr("dept_name",128);
			ExtendPackMethod.AddFieldDouble(pack,"combi_deposit_now",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"combi_deposit_pre",18,2);
			pack.AddFieldInt("last_trade_date");
			ExtendPackMethod.AddFieldDouble(pack,"buy_fee",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"sale_fee",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"total_profit",18,2);
			// risk_degree is the only double declared with 15 and 8; every other double column
			// here uses 18 and 2.
			ExtendPackMethod.AddFieldDouble(pack,"risk_degree",15,8);
			ExtendPackMethod.AddFieldDouble(pack,"futures_occupy_deposit",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"future_temp_balance",18,2);
			ExtendPackMethod.AddFieldDouble(pack,"futures_used_margin",18,2);
			pack.AddFieldStr("broker_name",128);
			pack.AddFieldInt("type");
        }
        
        public override void PackRow(IT2Packer pack)
        {
			
			// The order interleaves types: dept_name comes third, and last_trade_date sits between
			// the deposit doubles and the fee doubles. A value placed out of step lands under the
			// wrong column name.
			pack.AddValue(_business_date);
			pack.AddValue(_dept_id);
			pack.AddValue(_dept_name);
			pack.AddValue(_combi_deposit_now);
			pack.AddValue(_combi_deposit_pre);
			pack.AddValue(_last_trade_date);
			pack.AddValue(_buy_fee);
			pack.AddValue(_sale_fee);
			pack.AddValue(_total_profit);
			pack.AddValue(_risk_degree);
			pack.AddValue(_futures_occupy_deposit);
			pack.AddValue(_future_temp_balance);
			pack.AddValue(_futures_used_margin);
			pack.AddValue(_broker_name);
			pack.AddValue(_type);
        }

        /// <summary>
        /// Reads by name, so the order here is free. Strings pass "" and doubles 0 as a second
        /// argument. Assigning fields directly skips the CheckString calls in the DeptName and
        /// BrokerName setters.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
			
			_business_date = unpack.GetInt("business_date");
			_dept_id = unpack.GetInt("dept_id");
			_dept_name = unpack.GetStr("dept_name","");
			_combi_deposit_now = unpack.GetDouble("combi_deposit_now",0);
			_combi_deposit_pre = unpack.GetDouble("combi_deposit_pre",0);
			_last_trade_date = unpack.GetInt("last_trade_date");
			_buy_fee = unpack.GetDouble("buy_fee",0);
			_sale_fee = unpack.GetDouble("sale_fee",0);
			_total_profit = unpack.GetDouble("total_profit",0);
			_risk_degree = unpack.GetDouble("risk_degree",0);
			_futures_occupy_deposit = unpack.GetDouble("futures_occupy_deposit",0);
			_future_temp_balance = unpack.GetDouble("future_temp_balance",0);
			_futures_used_margin = unpack.GetDouble("futures_used_margin",0);
			_broker_name = unpack.GetStr("broker_name","");
			// type is the last column in the header, the row and this read, matching its position
			// in PackRowHeader.
			_type = unpack.GetInt("type");
        }
    }
}
#pragma warning restore 1591
