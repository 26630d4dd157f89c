/*
 * Carries one row of a fund's per-security result: security code and name, a day's profit, a
 * return ratio and an integer buy/sell flag. PackRowHeader and PackRow write the row to a T2
 * packer in matching column order, and UnpackRow fills it from an incoming row by field name.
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
	public class cx_ofundstockprofittop10detail : LSParamBase
	{
		#region Fields
		/// <summary>
		/// 基金代码
		/// </summary>
		private int _fund_id;
		
		/// <summary>
		/// 证券代码
		/// </summary>
		private string _report_code;
		
		/// <summary>
		/// 证券名称
		/// </summary>
		private string _stock_name;
		
		/// <summary>
		/// 本日创造盈亏
		/// </summary>
		private double _total_profit;
		
		/// <summary>
		/// 收益率
		/// </summary>
		private double _reward_ratio;
		
		/// <summary>
		/// 买卖标志
		/// </summary>
		private int _busin_flag;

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
				// The ref parameter lets CheckString replace value before it is stored; 32 matches
				// the report_code width in PackRowHeader.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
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
		/// <summary>
		/// 收益率
		/// </summary>
		public double RewardRatio
		{
			get
			{
				return _reward_ratio;
			}
			set
			{
				_reward_ratio = value;
			}
		}
		/// <summary>
		/// 买卖标志
		/// </summary>
		public int BusinFlag
		{
			get
			{
				return _busin_flag;
			}
			set
			{
				_busin_flag = value;
			}
		}

		#endregion // Public property

		#region Pack and UnPack Method
		/// <summary>
		/// Declares six columns; the string widths equal the setters' CheckString limits, and
		/// reward_ratio gets size arguments 15, 8 rather than the 18, 2 used for total_profit.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldDouble("total_profit", 18, 2);
			pack.AddFieldDouble("reward_ratio", 15, 8);
			// busin_flag is packed as a plain int; no value is checked or mapped here, so any
			// integer passes through unchanged.
			pack.AddFieldInt("busin_flag");
		}

		/// <summary>
		/// AddValue takes no column name, so this sequence must stay in the same order as
		/// PackRowHeader.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_report_code);
			pack.AddValue(_stock_name);
			pack.AddValue(_total_profit);
			pack.AddValue(_reward_ratio);
			pack.AddValue(_busin_flag);
		}

		/// <summary>
		/// Reads by name with 0 or empty-string fallbacks and assigns the fields directly, so
		/// CheckString is not applied to unpacked strings.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_report_code = unpack.GetStr("report_code","");
			_stock_name = unpack.GetStr("stock_name","");
			_total_profit = unpack.GetDouble("total_profit", 0d);
			_reward_ratio = unpack.GetDouble("reward_ratio", 0d);
			_busin_flag = unpack.GetInt("busin_flag", 0);
		}
		
		#endregion // Pack and UnPack Method
		
		#region Constructors
		public cx_ofundstockprofittop10detail() : base()
		{
			// Only the two strings need setting; the int and double fields already default to
			// zero, so a fresh row packs as empty strings and zeros.
			_report_code = "";
			_stock_name = "";
		}
		#endregion // Constructors
	}
}
