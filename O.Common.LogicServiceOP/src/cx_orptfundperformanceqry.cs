/*
 * Holds one row of a fund performance query result and moves it to and from T2 packets through
 * three LSParamBase overrides. PackRowHeader declares seven columns, PackRow appends this object's
 * values in that same order, and UnpackRow fills the fields back by column name. Values are
 * matched to columns by position when packing, so the header and row lists must stay aligned.
 */
using System.Data;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
public class cx_orptfundperformanceqry : LSParamBase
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
			// The 256 passed to CheckString is the same width PackRowHeader declares for
			// FUND_NAME, so change both together.
			CheckString(ref value, "FUND_NAME", 256);
			_fund_name = value;
		}
	}
	private string _fund_name;

	public double CurrentPeriodProfit
	{
		get { return _current_period_profit;}
		set { _current_period_profit = value;}
	}
	private double _current_period_profit;

	public double TotalProfit
	{
		get { return _total_profit;}
		set { _total_profit = value;}
	}
	private double _total_profit;

	public double CurrentPeriodRewardRatio
	{
		get { return _current_period_reward_ratio;}
		set { _current_period_reward_ratio = value;}
	}
	private double _current_period_reward_ratio;

	public double TotalRewardRatio
	{
		get { return _total_reward_ratio;}
		set { _total_reward_ratio = value;}
	}
	private double _total_reward_ratio;

	public string StockName
	{
		get { return _stock_name;}
		set 
		{
			// The 128 here matches the STOCK_NAME width declared in PackRowHeader.
			CheckString(ref value, "STOCK_NAME", 128);
			_stock_name = value;
		}
	}
	private string _stock_name;

	/// <summary>
	/// Declares the column layout: name, type and sizes for each field. A string column's width
	/// here equals the length its setter passes to CheckString.
	/// </summary>
	public override void PackRowHeader(IT2Packer pack)
	{
				pack.AddFieldInt("FUND_ID");
		pack.AddFieldStr("FUND_NAME", 256);
				pack.AddFieldDouble("CURRENT_PERIOD_PROFIT", 18, 2);
				pack.AddFieldDouble("TOTAL_PROFIT", 18, 2);
				pack.AddFieldDouble("CURRENT_PERIOD_REWARD_RATIO", 15, 8);
				pack.AddFieldDouble("TOTAL_REWARD_RATIO", 15, 8);
		pack.AddFieldStr("STOCK_NAME", 128);
	}

	public override void PackRow(IT2Packer pack)
	{
				// AddValue takes no column name, so each value lands in the column declared at the
				// same position in PackRowHeader. Reordering either method alone shifts every
				// later value into the wrong column.
				pack.AddValue(_fund_id);
		pack.AddValue(_fund_name);
				pack.AddValue(_current_period_profit);
				pack.AddValue(_total_profit);
				pack.AddValue(_current_period_reward_ratio);
				pack.AddValue(_total_reward_ratio);
		pack.AddValue(_stock_name);
	}
	public override void UnpackRow(IT2UnPacker unpack)
	{
				// Each read names its column, so the order here does not matter. Fields are
				// assigned directly, without going through the CheckString setters.
				_fund_id = unpack.GetInt("FUND_ID", 0);
		_fund_name = unpack.GetStr("FUND_NAME", "");
				_current_period_profit = unpack.GetDouble("CURRENT_PERIOD_PROFIT", 0);
				_total_profit = unpack.GetDouble("TOTAL_PROFIT", 0);
				_current_period_reward_ratio = unpack.GetDouble("CURRENT_PERIOD_REWARD_RATIO", 0);
				_total_reward_ratio = unpack.GetDouble("TOTAL_REWARD_RATIO", 0);
		_stock_name = unpack.GetStr("STOCK_NAME", "");
	}

	/// <summary>
	/// Both strings start as "", the same value UnpackRow uses as their default, so a fresh object
	/// packs empty strings rather than null.
	/// </summary>
	public cx_orptfundperformanceqry()
	{
		_fund_name = "";
		_stock_name = "";
	}

}

}
