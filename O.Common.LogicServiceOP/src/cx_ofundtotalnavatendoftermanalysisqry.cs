/*
 * Holds one row of eighteen fund figures and moves it to and from a T2 message through three
 * LSParamBase overrides. PackRowHeader declares the columns by name and type, and PackRow then
 * appends the field values in exactly the same order. UnpackRow fills the fields back from a
 * received result set by column name. The properties are plain get/set wrappers with no checks, so
 * any value set is packed as it is.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_ofundtotalnavatendoftermanalysisqry : LSParamBase
	{
		private int _fund_id;
		private int _type;
		private char _check_freq;
		private char _use_flag;
		private double _total_nav;
		private double _sharpe_ratio;
		private double _maxdrawdown_ratio;
		private double _theo_iv;
		private double _profit_rate;
		private double _rise_fall_ratio;
		private double _yield_rate;
		private double _basic_rate;
		private double _week_yield_rate;
		private double _month_yield_rate;
		private double _hg_begin_days;
		private double _hg_end_days;
		private int _month_last_tradeday;
		private int _month_first_tradeday;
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

		public int Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public char CheckFreq
		{
			get
			{
				return _check_freq;
			}
			set
			{
				_check_freq = value;
			}
		}

		public char UseFlag
		{
			get
			{
				return _use_flag;
			}
			set
			{
				_use_flag = value;
			}
		}

		public double TotalNav
		{
			get
			{
				return _total_nav;
			}
			set
			{
				_total_nav = value;
			}
		}

		public double SharpeRatio
		{
			get
			{
				return _sharpe_ratio;
			}
			set
			{
				_sharpe_ratio = value;
			}
		}

		public double MaxdrawdownRatio
		{
			get
			{
				return _maxdrawdown_ratio;
			}
			set
			{
				_maxdrawdown_ratio = value;
			}
		}

		public double TheoIv
		{
			get
			{
				return _theo_iv;
			}
			set
			{
				_theo_iv = value;
			}
		}

		public double ProfitRate
		{
			get
			{
				return _profit_rate;
			}
			set
			{
				_profit_rate = value;
			}
		}

		public double RiseFallRatio
		{
			get
			{
				return _rise_fall_ratio;
			}
			set
			{
				_rise_fall_ratio = value;
			}
		}

		public double YieldRate
		{
			get
			{
				return _yield_rate;
			}
			set
			{
				_yield_rate = value;
			}
		}

		public double BasicRate
		{
			get
			{
				return _basic_rate;
			}
			set
			{
				_basic_rate = value;
			}
		}

		public double WeekYieldRate
		{
			get
			{
				return _week_yield_rate;
			}
			set
			{
				_week_yield_rate = value;
			}
		}

		public double MonthYieldRate
		{
			get
			{
				return _month_yield_rate;
			}
			set
			{
				_month_yield_rate = value;
			}
		}

		public double HgBeginDays
		{
			get
			{
				return _hg_begin_days;
			}
			set
			{
				_hg_begin_days = value;
			}
		}

		public double HgEndDays
		{
			get
			{
				return _hg_end_days;
			}
			set
			{
				_hg_end_days = value;
			}
		}

		public int MonthLastTradeday
		{
			get
			{
				return _month_last_tradeday;
			}
			set
			{
				_month_last_tradeday = value;
			}
		}

		public int MonthFirstTradeday
		{
			get
			{
				return _month_first_tradeday;
			}
			set
			{
				_month_first_tradeday = value;
			}
		}

		public cx_ofundtotalnavatendoftermanalysisqry()
		{
			// Both char fields start as a space, the same fallback UnpackRow uses when reading
			// CHECK_FREQ or USE_FLAG. A new row and an unpacked row that lacks those values
			// therefore hold the same defaults. The int and double fields keep the language
			// default of 0, which also matches the unpack fallbacks.
			_check_freq = ' ';
			_use_flag = ' ';
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// This column order is the contract with PackRow, which appends values by position.
			// Adding, removing or reordering a column means changing both methods together. Each
			// header type must also fit its field: int for the four int fields and char for the
			// two flags.
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("TYPE");
			pack.AddFieldChar("CHECK_FREQ");
			pack.AddFieldChar("USE_FLAG");
			// Doubles go through the ExtendPackMethod helper with two sizing arguments. TOTAL_NAV
			// gets 18 and 4, the ratio and rate columns get 15 and 8, and the two HG day columns
			// get 16 and 2.
			ExtendPackMethod.AddFieldDouble(pack, "TOTAL_NAV", 18, 4);
			ExtendPackMethod.AddFieldDouble(pack, "SHARPE_RATIO", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "MAXDRAWDOWN_RATIO", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "THEO_IV", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "PROFIT_RATE", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "RISE_FALL_RATIO", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "YIELD_RATE", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "BASIC_RATE", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "WEEK_YIELD_RATE", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "MONTH_YIELD_RATE", 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, "HG_BEGIN_DAYS", 16, 2);
			ExtendPackMethod.AddFieldDouble(pack, "HG_END_DAYS", 16, 2);
			pack.AddFieldInt("MONTH_LAST_TRADEDAY");
			pack.AddFieldInt("MONTH_FIRST_TRADEDAY");
		}

		public override void PackRow(IT2Packer pack)
		{
			// Each AddValue call fills the next declared column, so the nth value lands in the nth
			// header column. For example, _total_nav is fifth here and TOTAL_NAV is fifth in
			// PackRowHeader.
			pack.AddValue(_fund_id);
			pack.AddValue(_type);
			pack.AddValue(_check_freq);
			pack.AddValue(_use_flag);
			pack.AddValue(_total_nav);
			pack.AddValue(_sharpe_ratio);
			pack.AddValue(_maxdrawdown_ratio);
			pack.AddValue(_theo_iv);
			pack.AddValue(_profit_rate);
			pack.AddValue(_rise_fall_ratio);
			pack.AddValue(_yield_rate);
			pack.AddValue(_basic_rate);
			pack.AddValue(_week_yield_rate);
			pack.AddValue(_month_yield_rate);
			pack.AddValue(_hg_begin_days);
			pack.AddValue(_hg_end_days);
			pack.AddValue(_month_last_tradeday);
			pack.AddValue(_month_first_tradeday);
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The unpacker is used through its IT2ResultSet interface so columns can be read by
			// name. The second argument of each getter supplies the fallback: 0 for numbers and a
			// space for chars. Because reads go by name, their order here does not have to follow
			// the header.
			IT2ResultSet rs = unpack;
			_fund_id = rs.GetInt("FUND_ID", 0);
			_type = rs.GetInt("TYPE", 0);
			_check_freq = rs.GetChar("CHECK_FREQ", ' ');
			_use_flag = rs.GetChar("USE_FLAG", ' ');
			_total_nav = rs.GetDouble("TOTAL_NAV", 0d);
			_sharpe_ratio = rs.GetDouble("SHARPE_RATIO", 0d);
			_maxdrawdown_ratio = rs.GetDouble("MAXDRAWDOWN_RATIO", 0d);
			_theo_iv = rs.GetDouble("THEO_IV", 0d);
			_profit_rate = rs.GetDouble("PROFIT_RATE", 0d);
			_rise_fall_ratio = rs.GetDouble("RISE_FALL_RATIO", 0d);
			_yield_rate = rs.GetDouble("YIELD_RATE", 0d);
			_basic_rate = rs.GetDouble("BASIC_RATE", 0d);
			_week_yield_rate = rs.GetDouble("WEEK_YIELD_RATE", 0d);
			_month_yield_rate = rs.GetDouble("MONTH_YIELD_RATE", 0d);
			_hg_begin_days = rs.GetDouble("HG_BEGIN_DAYS", 0d);
			_hg_end_days = rs.GetDouble("HG_END_DAYS", 0d);
			_month_last_tradeday = rs.GetInt("MONTH_LAST_TRADEDAY", 0);
			_month_first_tradeday = rs.GetInt("MONTH_FIRST_TRADEDAY", 0);
		}
	}
}
