/*
 * Exposes the external-financing add call as a service object together with its request and reply
 * rows. The service constructor fixes function id 1831401, the 证投 subsystem, single-row input and
 * output, and a 60-second timeout. Call hands an input row and a company id to the inherited
 * CallService and returns the first reply. The input row checks strings through CheckString in its
 * setters, declares its wire layout in PackRowHeader and writes the values in the same order in
 * PackRow. The reply row reads the error number, message and path by name in UnpackRow.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// The generic arguments name the request and reply row classes defined below. They are the
	/// types Call accepts and returns.
	/// </summary>
	public class LS_外部融资管理_新增 : LogicServiceBase<LSINPUT_外部融资管理_新增, LSOUTPUT_外部融资管理_新增>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_外部融资管理_新增() : base()
		{
			//外部融资管理_新增
			Info.FunctionId = 1831401;
			// These Info settings are what the base class has to describe the call. The single-row
			// input and output modes fit Call taking one input object and returning one reply
			// object.
			Info.Name = "外部融资管理_新增";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_外部融资管理_新增 Call(LSINPUT_外部融资管理_新增 input, int companyId = -1)
		{
			// companyId is passed on unchanged, including the default of -1 when the caller gives
			// none. The [0] index keeps only the first element of what CallService returns, in
			// line with the single-row output mode.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// Request row for the add call. Besides the fields it shares with the modify request, it
	/// carries report_code, market_no and first_value_date, and it has no serial_no.
	/// </summary>
	public class LSINPUT_外部融资管理_新增 : LSParamBase
	{
		private string _report_code;
		private int _market_no;
		private string _buy_party_name;
		private string _rival_code;
		private string _channel_name;
		private double _finance_debit;
		private double _jjzgm;
		private double _year_rate;
		private double _interest_days;
		private int _first_value_date;
		private char _interest_pay_freq;
		private int _expire_date;
		private double _current_impawn_amount;
		private double _supply_assure_ratio;
		private double _close_assure_ratio;
		private string _rule_summary;
		private string _remark;

		/// <summary>
		/// 报盘任务说明[report_code][string]
		/// </summary>
		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// report_code is the shortest string field, limited to 32, which matches its
				// AddFieldStr width.
				CheckString(ref value, "report_code", 32);
				 _report_code = value;
			}
		}
		/// <summary>
		/// 市场代码[market_no][int]
		/// </summary>
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _market_no = value;
			}
		}
		/// <summary>
		/// 交易对手名[buy_party_name][string]
		/// </summary>
		public string BuyPartyName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _buy_party_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Each string setter passes the incoming value by reference to CheckString, with
				// its wire name and the width PackRowHeader declares for it, so CheckString can
				// replace the value before it is stored. Keep the setter's width and the header's
				// width in step.
				CheckString(ref value, "buy_party_name", 128);
				 _buy_party_name = value;
			}
		}
		/// <summary>
		/// 客户代码[rival_code][string]
		/// </summary>
		public string RivalCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _rival_code; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "rival_code", 128);
				 _rival_code = value;
			}
		}
		/// <summary>
		/// 渠道名称[channel_name][string]
		/// </summary>
		public string ChannelName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _channel_name; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "channel_name", 128);
				 _channel_name = value;
			}
		}
		/// <summary>
		/// 融资金额[finance_debit][double]
		/// </summary>
		public double FinanceDebit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _finance_debit; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _finance_debit = value;
			}
		}
		/// <summary>
		/// 减计折股金额[jjzgm][double]
		/// </summary>
		public double Jjzgm
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jjzgm; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _jjzgm = value;
			}
		}
		/// <summary>
		/// 年利率(%)[year_rate][double]
		/// </summary>
		public double YearRate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _year_rate; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _year_rate = value;
			}
		}
		/// <summary>
		/// 计息天数[interest_days][double]
		/// </summary>
		public double InterestDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _interest_days; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _interest_days = value;
			}
		}
		/// <summary>
		/// 起息日期[first_value_date][int]
		/// </summary>
		public int FirstValueDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _first_value_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _first_value_date = value;
			}
		}
		/// <summary>
		/// 付息频率[interest_pay_freq][char]
		/// </summary>
		public char InterestPayFreq
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _interest_pay_freq; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _interest_pay_freq = value;
			}
		}
		/// <summary>
		/// 到期日期[expire_date][int]
		/// </summary>
		public int ExpireDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _expire_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _expire_date = value;
			}
		}
		/// <summary>
		/// 当前质押金额[current_impawn_amount][double]
		/// </summary>
		public double CurrentImpawnAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _current_impawn_amount; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _current_impawn_amount = value;
			}
		}
		/// <summary>
		/// 补充担保线(%)[supply_assure_ratio][double]
		/// </summary>
		public double SupplyAssureRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _supply_assure_ratio; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _supply_assure_ratio = value;
			}
		}
		/// <summary>
		/// 平仓担保线(%)[close_assure_ratio][double]
		/// </summary>
		public double CloseAssureRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _close_assure_ratio; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _close_assure_ratio = value;
			}
		}
		/// <summary>
		/// 约定摘要[rule_summary][string]
		/// </summary>
		public string RuleSummary
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _rule_summary; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "rule_summary", 128);
				 _rule_summary = value;
			}
		}
		/// <summary>
		/// 备注[remark][string]
		/// </summary>
		public string Remark
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _remark; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "remark", 256);
				 _remark = value;
			}
		}

		/// <summary>
		/// 打包请求头信息（系统内部使用）
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Declares the 17 request columns in wire order. report_code comes first, market_no
			// second, and first_value_date sits between interest_days and interest_pay_freq.
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("buy_party_name", 128);
			pack.AddFieldStr("rival_code", 128);
			pack.AddFieldStr("channel_name", 128);
			// finance_debit and jjzgm use (18, 2), and year_rate and both assure ratios use (15,
			// 8). interest_days uses (16, 2) and current_impawn_amount uses (20, 4), the same as
			// in the modify request.
			pack.AddFieldDouble("finance_debit", 18, 2);
			pack.AddFieldDouble("jjzgm", 18, 2);
			pack.AddFieldDouble("year_rate", 15, 8);
			pack.AddFieldDouble("interest_days", 16, 2);
			pack.AddFieldInt("first_value_date");
			pack.AddFieldChar("interest_pay_freq");
			pack.AddFieldInt("expire_date");
			pack.AddFieldDouble("current_impawn_amount", 20, 4);
			pack.AddFieldDouble("supply_assure_ratio", 15, 8);
			pack.AddFieldDouble("close_assure_ratio", 15, 8);
			pack.AddFieldStr("rule_summary", 128);
			pack.AddFieldStr("remark", 256);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// AddValue has no field name, so each value lands in the column at the same position
			// in PackRowHeader. With 17 declarations and 17 values, adding or moving one field in
			// only one method misaligns every value after it.
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_buy_party_name);
			pack.AddValue(_rival_code);
			pack.AddValue(_channel_name);
			pack.AddValue(_finance_debit);
			pack.AddValue(_jjzgm);
			pack.AddValue(_year_rate);
			pack.AddValue(_interest_days);
			pack.AddValue(_first_value_date);
			pack.AddValue(_interest_pay_freq);
			pack.AddValue(_expire_date);
			pack.AddValue(_current_impawn_amount);
			pack.AddValue(_supply_assure_ratio);
			pack.AddValue(_close_assure_ratio);
			pack.AddValue(_rule_summary);
			pack.AddValue(_remark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_外部融资管理_新增() : base()
		{
			// Strings start empty and interest_pay_freq starts as a space, so an untouched row
			// packs no nulls. market_no, first_value_date, expire_date and all amounts and ratios
			// stay at 0 unless they are set.
			_report_code = "";
			_buy_party_name = "";
			_rival_code = "";
			_channel_name = "";
			_interest_pay_freq = ' ';
			_rule_summary = "";
			_remark = "";
		}
	}

	/// <summary>
	/// Reply row for the add call, with the same error fields, limits and unpacking as the modify
	/// reply.
	/// </summary>
	public class LSOUTPUT_外部融资管理_新增 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;

		/// <summary>
		/// 错误码[error_no][int]
		/// </summary>
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _error_no = value;
			}
		}
		/// <summary>
		/// 错误信息[error_info][string]
		/// </summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The 1024 limit for error_info and the 4000 limit for error_pathinfo apply only
				// when these properties are assigned through their setters.
				CheckString(ref value, "error_info", 1024);
				 _error_info = value;
			}
		}
		/// <summary>
		/// 错误路径信息[error_pathinfo][string]
		/// </summary>
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				 _error_pathinfo = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each value is looked up by field name and written directly to its field. The setters
			// are skipped, so CheckString is not applied to received values.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_外部融资管理_新增() : base()
		{
			// Both strings start as "" so they are never null before UnpackRow fills them.
			_error_info = "";
			_error_pathinfo = "";
		}
	}

}
