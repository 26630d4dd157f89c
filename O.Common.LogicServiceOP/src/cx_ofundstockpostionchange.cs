/*
 * Carries one position row for a fund's security, comparing its start-of-period state (amount,
 * price, profit, cost, net value) with its end state (current amount, latest price, cost, profit,
 * net value), plus the industry dimension, security name and a day's profit figure. Callers fill
 * the properties and write them out through PackRowHeader then PackRow, or UnpackRow fills the
 * fields from an incoming packet. All three pack and unpack methods use the same seventeen column
 * names. PackRowHeader and PackRow must list them in the same order, because PackRow adds values
 * by position.
 */
using System.Data;
using HSCJ.Framework.MDL;
using HSUCF.Plugin;
using HSUCF.Communication;
using HSUCF.Utility;
using HSUCF.Core;
using HSUCF.Core.NetWork;

using O.Common.Public;
using O.Common.T2;
using O.Common.DbOperate;
using O.Common.LogicServiceHelper;
using O.Common.SystemPlug.Framework.MDL;
using O.Common.GlobalContext;



namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Holds plain values only: no setter computes anything, so the begin and end figures are
	/// independent and no change or profit is derived here.
	/// </summary>
	public class cx_ofundstockpostionchange : LSParamBase
	{
		#region Fields
		/// <summary>
		/// 基金代码
		/// </summary>
		private int _fund_id;
		
		/// <summary>
		/// 基金名称
		/// </summary>
		private string _fund_name;
		
		/// <summary>
		/// 证券代码
		/// </summary>
		private string _report_code;
		
		/// <summary>
		/// 期初数量
		/// </summary>
		private double _begin_amount;
		
		/// <summary>
		/// 期初价格
		/// </summary>
		private double _begin_price;
		
		/// <summary>
		/// 期初盈亏
		/// </summary>
		private double _begin_original_profit;
		
		/// <summary>
		/// 期初成本
		/// </summary>
		private double _begin_original_real_cost;
		
		/// <summary>
		/// 期末数量
		/// </summary>
		private double _current_amount;
		
		/// <summary>
		/// 最新价格
		/// </summary>
		private double _last_price;
		
		/// <summary>
		/// 期末成本
		/// </summary>
		private double _original_real_cost;
		
		/// <summary>
		/// 期末盈亏
		/// </summary>
		private double _original_real_profit;
		
		/// <summary>
		/// 资产净值
		/// </summary>
		private double _net_value;
		
		/// <summary>
		/// 期初净值
		/// </summary>
		private double _begin_net_value;
		
		/// <summary>
		/// 行业代码
		/// </summary>
		private int _dim_id;
		
		/// <summary>
		/// 行业名称
		/// </summary>
		private string _dim_name;
		
		/// <summary>
		/// 证券名称
		/// </summary>
		private string _stock_name;
		
		/// <summary>
		/// 本日创造盈亏
		/// </summary>
		private double _total_profit;

		#endregion // Fields
		
		#region Public property
		/// <summary>
		/// 基金代码
		/// </summary>
		public int FundId
		{
			get
			{
				return _fund_id;
			}
			set
			{
				_fund_id = value;
			}
		}

		/// <summary>
		/// 基金名称
		/// </summary>
		public string FundName
		{
			get
			{
				return _fund_name;
			}
			set
			{
				// The ref parameter lets CheckString replace value before it is stored; 256
				// matches the fund_name width declared in PackRowHeader.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}
		/// <summary>
		/// 证券代码
		/// </summary>
		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				// The limit 32 matches the report_code width in PackRowHeader; keep the two equal
				// when changing either.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
		/// <summary>
		/// 期初数量
		/// </summary>
		public double BeginAmount
		{
			get
			{
				return _begin_amount;
			}
			set
			{
				_begin_amount = value;
			}
		}
		/// <summary>
		/// 期初价格
		/// </summary>
		public double BeginPrice
		{
			get
			{
				return _begin_price;
			}
			set
			{
				_begin_price = value;
			}
		}
		/// <summary>
		/// 期初盈亏
		/// </summary>
		public double BeginOriginalProfit
		{
			get
			{
				return _begin_original_profit;
			}
			set
			{
				_begin_original_profit = value;
			}
		}
		/// <summary>
		/// 期初成本
		/// </summary>
		public double BeginOriginalRealCost
		{
			get
			{
				return _begin_original_real_cost;
			}
			set
			{
				_begin_original_real_cost = value;
			}
		}
		/// <summary>
		/// 期末数量
		/// </summary>
		public double CurrentAmount
		{
			get
			{
				return _current_amount;
			}
			set
			{
				_current_amount = value;
			}
		}
		/// <summary>
		/// 最新价格
		/// </summary>
		public double LastPrice
		{
			get
			{
				return _last_price;
			}
			set
			{
				_last_price = value;
			}
		}
		/// <summary>
		/// 期末成本
		/// </summary>
		public double OriginalRealCost
		{
			get
			{
				return _original_real_cost;
			}
			set
			{
				_original_real_cost = value;
			}
		}
		/// <summary>
		/// 期末盈亏
		/// </summary>
		public double OriginalRealProfit
		{
			get
			{
				return _original_real_profit;
			}
			set
			{
				_original_real_profit = value;
			}
		}
		/// <summary>
		/// 资产净值
		/// </summary>
		public double NetValue
		{
			get
			{
				return _net_value;
			}
			set
			{
				_net_value = value;
			}
		}
		/// <summary>
		/// 期初净值
		/// </summary>
		public double BeginNetValue
		{
			get
			{
				return _begin_net_value;
			}
			set
			{
				_begin_net_value = value;
			}
		}
		/// <summary>
		/// 行业代码
		/// </summary>
		public int DimId
		{
			get
			{
				return _dim_id;
			}
			set
			{
				_dim_id = value;
			}
		}

		/// <summary>
		/// 行业名称
		/// </summary>
		public string DimName
		{
			get
			{
				return _dim_name;
			}
			set
			{
				// 128 matches the dim_name column width declared in PackRowHeader.
				CheckString(ref value, "dim_name", 128);
				_dim_name = value;
			}
		}

		/// <summary>
		/// 证券名称
		/// </summary>
		public string StockName
		{
			get
			{
				return _stock_name;
			}
			set
			{
				// Uses the same 128 limit as the stock_name column in PackRowHeader.
				CheckString(ref value, "stock_name", 128);
				_stock_name = value;
			}
		}
		/// <summary>
		/// 本日创造盈亏
		/// </summary>
		public double TotalProfit
		{
			get
			{
				return _total_profit;
			}
			set
			{
				_total_profit = value;
			}
		}

		#endregion // Public property

		#region Pack and UnPack Method
		/// <summary>
		/// Declares all seventeen columns in the order PackRow follows; the names must also match
		/// what UnpackRow reads, or the unpacked field falls back to its default.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldStr("report_code", 32);
			// Quantities use size arguments 20, 4 and prices 20, 12, unlike the 18, 2 given to
			// money columns such as profit, cost and net value.
			pack.AddFieldDouble("begin_amount", 20, 4);
			pack.AddFieldDouble("begin_price", 20, 12);
			pack.AddFieldDouble("begin_original_profit", 18, 2);
			pack.AddFieldDouble("begin_original_real_cost", 18, 2);
			pack.AddFieldDouble("current_amount", 20, 4);
			pack.AddFieldDouble("last_price", 20, 12);
			pack.AddFieldDouble("original_real_cost", 18, 2);
			pack.AddFieldDouble("original_real_profit", 18, 2);
			pack.AddFieldDouble("net_value", 18, 2);
			pack.AddFieldDouble("begin_net_value", 18, 2);
			pack.AddFieldInt("dim_id");
			pack.AddFieldStr("dim_name", 128);
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldDouble("total_profit", 18, 2);
		}

		/// <summary>
		/// The order here is the contract with PackRowHeader: swapping _begin_amount and
		/// _begin_price, for example, would put the price value in the begin_amount column, because
		/// AddValue takes no field name.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_begin_amount);
			pack.AddValue(_begin_price);
			pack.AddValue(_begin_original_profit);
			pack.AddValue(_begin_original_real_cost);
			pack.AddValue(_current_amount);
			pack.AddValue(_last_price);
			pack.AddValue(_original_real_cost);
			pack.AddValue(_original_real_profit);
			pack.AddValue(_net_value);
			pack.AddValue(_begin_net_value);
			// _dim_id is the only int after _fund_id; it sits between the net values and the name
			// strings, matching its header position.
			pack.AddValue(_dim_id);
			pack.AddValue(_dim_name);
			pack.AddValue(_stock_name);
			pack.AddValue(_total_profit);
		}

		/// <summary>
		/// Looks up each field by name, so this list need not follow the header order, and passes 0
		/// or an empty string as the fallback for each read. Assigning the fields directly skips
		/// the setters, so unpacked strings are not passed through CheckString.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_fund_name = unpack.GetStr("fund_name","");
			_report_code = unpack.GetStr("report_code","");
			_begin_amount = unpack.GetDouble("begin_amount", 0d);
			_begin_price = unpack.GetDouble("begin_price", 0d);
			_begin_original_profit = unpack.GetDouble("begin_original_profit", 0d);
			_begin_original_real_cost = unpack.GetDouble("begin_original_real_cost", 0d);
			_current_amount = unpack.GetDouble("current_amount", 0d);
			_last_price = unpack.GetDouble("last_price", 0d);
			_original_real_cost = unpack.GetDouble("original_real_cost", 0d);
			_original_real_profit = unpack.GetDouble("original_real_profit", 0d);
			_net_value = unpack.GetDouble("net_value", 0d);
			_begin_net_value = unpack.GetDouble("begin_net_value", 0d);
			_dim_id = unpack.GetInt("dim_id", 0);
			_dim_name = unpack.GetStr("dim_name","");
			_stock_name = unpack.GetStr("stock_name","");
			_total_profit = unpack.GetDouble("total_profit", 0d);
		}
		
		#endregion // Pack and UnPack Method
		
		#region Constructors
		public cx_ofundstockpostionchange() : base()
		{
			// Every string field starts empty, so a row that was never filled packs empty strings
			// instead of nulls; numeric fields keep their zero defaults.
			_fund_name = "";
			_report_code = "";
			_dim_name = "";
			_stock_name = "";
		}
		#endregion // Constructors
	}
}
