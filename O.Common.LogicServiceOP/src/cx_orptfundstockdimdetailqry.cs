/*
 * Carries one detail row of a fund's holdings broken down by dimension, covering fund, dimension,
 * stock, amounts, profit, position type, currency and ratios. It converts to and from T2 records
 * through LSParamBase overrides. PackRowHeader declares sixteen columns. PackRow appends values
 * positionally in that same order, and UnpackRow reads each by column name with a default. String
 * setters pass the value to CheckString with the same width the header declares. The constructor
 * and UnpackRow agree on defaults: "" for strings and ' ' for the single char field.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
public class cx_orptfundstockdimdetailqry : LSParamBase
{
	public int FundId
	{
		get { return _fund_id;}
		set { _fund_id = value;}
	}
	private int _fund_id;

	public string FundName
	{
		get { return _fund_name;}
		set 
		{
			CheckString(ref value, "FUND_NAME", 256);
			_fund_name = value;
		}
	}
	private string _fund_name;

	public int DimId
	{
		get { return _dim_id;}
		set { _dim_id = value;}
	}
	private int _dim_id;

	public string DimName
	{
		get { return _dim_name;}
		set 
		{
			// The 128 matches the DIM_NAME width in PackRowHeader.
			CheckString(ref value, "DIM_NAME", 128);
			_dim_name = value;
		}
	}
	private string _dim_name;

	public string ReportCode
	{
		get { return _report_code;}
		set 
		{
			CheckString(ref value, "REPORT_CODE", 32);
			_report_code = value;
		}
	}
	private string _report_code;

	public string StockName
	{
		get { return _stock_name;}
		set 
		{
			CheckString(ref value, "STOCK_NAME", 128);
			_stock_name = value;
		}
	}
	private string _stock_name;

	public double StockAmount
	{
		get { return _stock_amount;}
		set { _stock_amount = value;}
	}
	private double _stock_amount;

	public double SecurityAsset
	{
		get { return _security_asset;}
		set { _security_asset = value;}
	}
	private double _security_asset;

	public double TotalProfit
	{
		get { return _total_profit;}
		set { _total_profit = value;}
	}
	private double _total_profit;

	/// <summary>
	/// POSITION_TYPE is the only char field in the row. It is packed with AddFieldChar and read
	/// with GetChar instead of as a string.
	/// </summary>
	public char PositionType
	{
		get { return _position_type;}
		set { _position_type = value;}
	}
	private char _position_type;

	public string PositionTypeName
	{
		get { return _position_type_name;}
		set 
		{
			// The 32 matches POSITION_TYPE_NAME in PackRowHeader.
			CheckString(ref value, "POSITION_TYPE_NAME", 32);
			_position_type_name = value;
		}
	}
	private string _position_type_name;

	public string TradeCurrencyNo
	{
		get { return _trade_currency_no;}
		set 
		{
			// The length 3 matches the TRADE_CURRENCY_NO column width, the narrowest string in
			// this row.
			CheckString(ref value, "TRADE_CURRENCY_NO", 3);
			_trade_currency_no = value;
		}
	}
	private string _trade_currency_no;

	public double NetValue
	{
		get { return _net_value;}
		set { _net_value = value;}
	}
	private double _net_value;

	public double YieldRate
	{
		get { return _yield_rate;}
		set { _yield_rate = value;}
	}
	private double _yield_rate;

	public double RewardRatio
	{
		get { return _reward_ratio;}
		set { _reward_ratio = value;}
	}
	private double _reward_ratio;

	public double OriginalRealCost
	{
		get { return _original_real_cost;}
		set { _original_real_cost = value;}
	}
	private double _original_real_cost;

	/// <summary>
	/// STOCK_AMOUNT is the only double declared with 20 and 4. Money columns use 18 and 2, and
	/// YIELD_RATE and REWARD_RATIO use 15 and 8. Adding a column means adding it at the same
	/// position in PackRow too.
	/// </summary>
	public override void PackRowHeader(IT2Packer pack)
	{
				pack.AddFieldInt("FUND_ID");
		pack.AddFieldStr("FUND_NAME", 256);
				pack.AddFieldInt("DIM_ID");
		pack.AddFieldStr("DIM_NAME", 128);
		pack.AddFieldStr("REPORT_CODE", 32);
		pack.AddFieldStr("STOCK_NAME", 128);
				pack.AddFieldDouble("STOCK_AMOUNT", 20, 4);
				pack.AddFieldDouble("SECURITY_ASSET", 18, 2);
				pack.AddFieldDouble("TOTAL_PROFIT", 18, 2);
				pack.AddFieldChar("POSITION_TYPE");
		pack.AddFieldStr("POSITION_TYPE_NAME", 32);
		pack.AddFieldStr("TRADE_CURRENCY_NO", 3);
				pack.AddFieldDouble("NET_VALUE", 18, 2);
				pack.AddFieldDouble("YIELD_RATE", 15, 8);
				pack.AddFieldDouble("REWARD_RATIO", 15, 8);
				pack.AddFieldDouble("ORIGINAL_REAL_COST", 18, 2);
	}

	/// <summary>
	/// Each AddValue fills the next declared column, so this sequence must mirror PackRowHeader one
	/// for one. For example, moving _position_type after _position_type_name would pack the char
	/// into the string column.
	/// </summary>
	public override void PackRow(IT2Packer pack)
	{
				pack.AddValue(_fund_id);
		pack.AddValue(_fund_name);
				pack.AddValue(_dim_id);
		pack.AddValue(_dim_name);
		pack.AddValue(_report_code);
		pack.AddValue(_stock_name);
				pack.AddValue(_stock_amount);
				pack.AddValue(_security_asset);
				pack.AddValue(_total_profit);
				// Passes the char field, which matches the AddFieldChar declaration for
				// POSITION_TYPE.
				pack.AddValue(_position_type);
		pack.AddValue(_position_type_name);
		pack.AddValue(_trade_currency_no);
				pack.AddValue(_net_value);
				pack.AddValue(_yield_rate);
				pack.AddValue(_reward_ratio);
				pack.AddValue(_original_real_cost);
	}
	/// <summary>
	/// Reads by column name, so the order here is free. Values are stored straight into the fields,
	/// bypassing the CheckString setters.
	/// </summary>
	public override void UnpackRow(IT2UnPacker unpack)
	{
				_fund_id = unpack.GetInt("FUND_ID", 0);
		_fund_name = unpack.GetStr("FUND_NAME", "");
				_dim_id = unpack.GetInt("DIM_ID", 0);
		_dim_name = unpack.GetStr("DIM_NAME", "");
		_report_code = unpack.GetStr("REPORT_CODE", "");
		_stock_name = unpack.GetStr("STOCK_NAME", "");
				_stock_amount = unpack.GetDouble("STOCK_AMOUNT", 0);
				_security_asset = unpack.GetDouble("SECURITY_ASSET", 0);
				_total_profit = unpack.GetDouble("TOTAL_PROFIT", 0);
				// The fallback ' ' is the same value the constructor gives _position_type, so an
				// unpacked row and a fresh one look alike when the column yields the default.
				_position_type = unpack.GetChar("POSITION_TYPE", ' ');
		_position_type_name = unpack.GetStr("POSITION_TYPE_NAME", "");
		_trade_currency_no = unpack.GetStr("TRADE_CURRENCY_NO", "");
				_net_value = unpack.GetDouble("NET_VALUE", 0);
				_yield_rate = unpack.GetDouble("YIELD_RATE", 0);
				_reward_ratio = unpack.GetDouble("REWARD_RATIO", 0);
				_original_real_cost = unpack.GetDouble("ORIGINAL_REAL_COST", 0);
	}

	/// <summary>
	/// Sets every string to "" and the position type to ' ', matching UnpackRow's defaults. Numeric
	/// fields are left at 0, which is also their unpack default.
	/// </summary>
	public cx_orptfundstockdimdetailqry()
	{
		_fund_name = "";
		_dim_name = "";
		_report_code = "";
		_stock_name = "";
		_position_type = ' ';
		_position_type_name = "";
		_trade_currency_no = "";
	}

}

}
