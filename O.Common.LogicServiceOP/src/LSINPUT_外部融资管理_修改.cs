/*
 * Describes one request row and one reply row for the external-financing modify call, laid out for
 * a T2 packer. The input class keeps each value in a private field, and its string setters hand
 * the new value by reference to CheckString, with the field's wire name and length, before storing
 * it. PackRowHeader declares the columns, and PackRow then adds the field values in the same
 * order. The output class reads an error number, message and path back by field name in UnpackRow.
 */
using HSUCF.Communication;
using O.Common.T2;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Compared with the add request, this row carries serial_no and has no report_code, market_no
	/// or first_value_date. The remaining fields keep the same types, widths and relative order.
	/// </summary>
	public class LSINPUT_外部融资管理_修改 : LSParamBase
	{
		private int _serial_no;
		private string _buy_party_name;
		private string _rival_code;
		private string _channel_name;
		private double _finance_debit;
		private double _jjzgm;
		private double _year_rate;
		private double _interest_days;
		private char _interest_pay_freq;
		private int _expire_date;
		private double _current_impawn_amount;
		private double _supply_assure_ratio;
		private double _close_assure_ratio;
		private string _rule_summary;
		private string _remark;

		/// <summary>
		/// 序号[serial_no][int]
		/// </summary>
		public int SerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _serial_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				 _serial_no = value;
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
				// The length given to CheckString is the same 128 that PackRowHeader declares for
				// buy_party_name. Change both together, or a value the setter accepts may not fit
				// the declared column.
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
				// remark is the only input string here limited to 256 rather than 128, again
				// matching its AddFieldStr width.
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
			// The order of these declarations is the column order the packer receives, and PackRow
			// must add values in exactly this sequence. Strings give a width, while ints and the
			// char give only a name.
			pack.AddFieldInt("serial_no");
			pack.AddFieldStr("buy_party_name", 128);
			pack.AddFieldStr("rival_code", 128);
			pack.AddFieldStr("channel_name", 128);
			// Amounts finance_debit and jjzgm share (18, 2), year_rate and the two assure ratios
			// share (15, 8), interest_days uses (16, 2) and current_impawn_amount uses (20, 4).
			pack.AddFieldDouble("finance_debit", 18, 2);
			pack.AddFieldDouble("jjzgm", 18, 2);
			pack.AddFieldDouble("year_rate", 15, 8);
			pack.AddFieldDouble("interest_days", 16, 2);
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
			// AddValue takes no field name, so each value is matched to a header column only by
			// its position. Inserting or reordering a field here without the same change in
			// PackRowHeader would shift every later value under the wrong column.
			pack.AddValue(_serial_no);
			pack.AddValue(_buy_party_name);
			pack.AddValue(_rival_code);
			pack.AddValue(_channel_name);
			pack.AddValue(_finance_debit);
			pack.AddValue(_jjzgm);
			pack.AddValue(_year_rate);
			pack.AddValue(_interest_days);
			pack.AddValue(_interest_pay_freq);
			pack.AddValue(_expire_date);
			pack.AddValue(_current_impawn_amount);
			pack.AddValue(_supply_assure_ratio);
			pack.AddValue(_close_assure_ratio);
			pack.AddValue(_rule_summary);
			pack.AddValue(_remark);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_外部融资管理_修改() : base()
		{
			// String fields start empty and the char starts as a space, so a row whose properties
			// were never set still packs no null strings or '\0' char. Numeric fields keep their
			// default of 0.
			_buy_party_name = "";
			_rival_code = "";
			_channel_name = "";
			_interest_pay_freq = ' ';
			_rule_summary = "";
			_remark = "";
		}
	}

	/// <summary>
	/// Reply row for the modify call. It only overrides UnpackRow, so it is filled from a received
	/// packet rather than packed.
	/// </summary>
	public class LSOUTPUT_外部融资管理_修改 : LSParamBase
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
				// error_info allows 1024 characters and error_pathinfo allows 4000. These limits
				// are applied only when the properties are set through their setters.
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
			// Values are read by field name and stored straight into the fields. This bypasses the
			// setters, so their CheckString calls do not run on received data.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_外部融资管理_修改() : base()
		{
			// Both strings start empty, so ErrorInfo and ErrorPathinfo read as "" rather than null
			// before UnpackRow has run.
			_error_info = "";
			_error_pathinfo = "";
		}
	}

}
