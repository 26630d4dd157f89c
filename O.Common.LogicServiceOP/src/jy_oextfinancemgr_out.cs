/*
 * Carries one row of a financing record between this service and the packer and unpacker
 * interfaces: twenty-three typed values, running from ids and dates through amounts, rates and
 * ratios to text notes and a one-character state. PackRowHeader declares a column for every field.
 * PackRow then appends the values by position in that same order, and UnpackRow fills the fields
 * back by column key. Each column key comes from AnonyMized.EncryptMized with a number that the
 * header, the unpack call and, for strings, the setter's CheckString call all share, so those
 * places must change together.
 */
using HSUCF.Communication;
using HSUCF.Communication.SocketServerController;
using O.Common.T2;
using O.Common.GlobalContext;
using O.Common.Public;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Extends LSParamBase and overrides its three row hooks. Only the string setters run any
	/// check; ints, doubles and chars are stored exactly as assigned.
	/// </summary>
	public class jy_oextfinancemgr_out : LSParamBase
	{
		/// <summary>
		/// Declared in the same order as the header columns and the PackRow values. Numeric fields
		/// start at 0 by language default, while the strings and chars get their starting values in
		/// the constructor.
		/// </summary>
		private int _serial_no;
		private int _modify_index;
		private int _business_date;
		private int _company_id;
		private string _report_code;
		private int _market_no;
		private double _finance_debit;
		private string _buy_party_name;
		private string _rival_code;
		private string _channel_name;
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
		private double _repay_baldebt;
		private string _remark;
		private char _active_state;
		
		/// <summary>
		/// 记录id
		/// </summary>
		public int SerialNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _serial_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _serial_no = value; }
		}
		
		/// <summary>
		/// 修改次数
		/// </summary>
		public int ModifyIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _modify_index; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _modify_index = value; }
		}
		
		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _business_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _business_date = value; }
		}
		
		/// <summary>
		/// 法人代码
		/// </summary>
		public int CompanyId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _company_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _company_id = value; }
		}
		
		/// <summary>
		/// The setter width of 32 matches the header's AddFieldStr width for this key, unlike the
		/// 128 used by most other text columns here.
		/// </summary>
		public string ReportCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _report_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// value is passed by ref, so the stored string is whatever CheckString leaves in
				// it. The key 206 and the limit 32 must stay equal to the header declaration and
				// to the UnpackRow key.
				CheckString(ref value, AnonyMized.EncryptMized(206), 32);
				_report_code = value; 
			}
		}
		
		/// <summary>
		/// 市场代码
		/// </summary>
		public int MarketNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _market_no; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _market_no = value; }
		}
		
		/// <summary>
		/// 当前融资额度
		/// </summary>
		public double FinanceDebit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _finance_debit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _finance_debit = value; }
		}
		
		public string BuyPartyName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _buy_party_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Same pattern as ReportCode but with limit 128, which matches the header's width
				// for key 13488.
				CheckString(ref value, AnonyMized.EncryptMized(13488), 128);
				_buy_party_name = value; 
			}
		}
		
		/// <summary>
		/// 交易对手编码
		/// </summary>
		public string RivalCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rival_code; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Limit 128 and key 13520 pair with the matching header and UnpackRow lines.
				CheckString(ref value, AnonyMized.EncryptMized(13520), 128);
				_rival_code = value; 
			}
		}
		
		/// <summary>
		/// 通道
		/// </summary>
		public string ChannelName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _channel_name; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				CheckString(ref value, AnonyMized.EncryptMized(13544), 128);
				_channel_name = value; 
			}
		}
		
		/// <summary>
		/// Packed as a double with the arguments 18 and 2, the same as FinanceDebit and
		/// RepayBaldebt, and its setter runs no check.
		/// </summary>
		public double Jjzgm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _jjzgm; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _jjzgm = value; }
		}
		
		/// <summary>
		/// 年息利率
		/// </summary>
		public double YearRate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _year_rate; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _year_rate = value; }
		}
		
		/// <summary>
		/// 计息天数
		/// </summary>
		public double InterestDays
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _interest_days; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _interest_days = value; }
		}
		
		/// <summary>
		/// 第一计息日
		/// </summary>
		public int FirstValueDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _first_value_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _first_value_date = value; }
		}
		
		/// <summary>
		/// 付息频率
		/// </summary>
		public char InterestPayFreq
		{
			// The constructor sets this to a space rather than leaving the char default '\0', and
			// UnpackRow passes the same space as its second argument for this column.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _interest_pay_freq; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _interest_pay_freq = value; }
		}
		
		/// <summary>
		/// 到期日期
		/// </summary>
		public int ExpireDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _expire_date; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _expire_date = value; }
		}
		
		/// <summary>
		/// 当前申报质押券折算金额
		/// </summary>
		public double CurrentImpawnAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _current_impawn_amount; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _current_impawn_amount = value; }
		}
		
		/// <summary>
		/// 补仓线折算率
		/// </summary>
		public double SupplyAssureRatio
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _supply_assure_ratio; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _supply_assure_ratio = value; }
		}
		
		/// <summary>
		/// 平仓线折算率
		/// </summary>
		public double CloseAssureRatio
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _close_assure_ratio; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _close_assure_ratio = value; }
		}
		
		public string RuleSummary
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _rule_summary; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Another 128-wide text column; the key 13572 reappears in the header and in
				// UnpackRow.
				CheckString(ref value, AnonyMized.EncryptMized(13572), 128);
				_rule_summary = value; 
			}
		}
		
		/// <summary>
		/// 融资余额
		/// </summary>
		public double RepayBaldebt
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _repay_baldebt; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _repay_baldebt = value; }
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _remark; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				// Remark gets the widest limit, 256, which matches its header column.
				CheckString(ref value, AnonyMized.EncryptMized(2696), 256);
				_remark = value; 
			}
		}
		
		/// <summary>
		/// 状态
		/// </summary>
		public char ActiveState
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _active_state; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _active_state = value; }
		}
		
		/// <summary>
		/// Declares the column schema of 23 columns whose kinds and widths mirror the fields: ints,
		/// strings of width 32, 128 or 256, chars, and doubles. Doubles take two size arguments: 18
		/// and 2 for the amounts, 15 and 8 for YearRate and both assure ratios, 16 and 2 for
		/// InterestDays, and 20 and 4 for CurrentImpawnAmount. PackRow depends on this exact order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(AnonyMized.EncryptMized(11592));
			pack.AddFieldInt(AnonyMized.EncryptMized(13600));
			pack.AddFieldInt(AnonyMized.EncryptMized(2796));
			pack.AddFieldInt(AnonyMized.EncryptMized(54));
			pack.AddFieldStr(AnonyMized.EncryptMized(206), 32);
			pack.AddFieldInt(AnonyMized.EncryptMized(664));
			// Doubles go through the ExtendPackMethod helper, which takes the packer as its first
			// argument, instead of through a method on the packer itself.
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13628), 18, 2);
			pack.AddFieldStr(AnonyMized.EncryptMized(13488), 128);
			pack.AddFieldStr(AnonyMized.EncryptMized(13520), 128);
			pack.AddFieldStr(AnonyMized.EncryptMized(13544), 128);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13658), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(6300), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13672), 16, 2);
			pack.AddFieldInt(AnonyMized.EncryptMized(13702));
			pack.AddFieldChar(AnonyMized.EncryptMized(13738));
			pack.AddFieldInt(AnonyMized.EncryptMized(2652));
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13776), 20, 4);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13822), 15, 8);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(13864), 15, 8);
			pack.AddFieldStr(AnonyMized.EncryptMized(13572), 128);
			ExtendPackMethod.AddFieldDouble(pack, AnonyMized.EncryptMized(11216), 18, 2);
			pack.AddFieldStr(AnonyMized.EncryptMized(2696), 256);
			pack.AddFieldChar(AnonyMized.EncryptMized(13904));
		}
		
		/// <summary>
		/// Appends values with no column names, so position alone ties each value to its header
		/// column. Moving, adding or removing a line here without the same change in PackRowHeader
		/// shifts every later value into the wrong column; for example, swapping _rival_code and
		/// _channel_name would silently exchange the two strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_serial_no);
			pack.AddValue(_modify_index);
			pack.AddValue(_business_date);
			pack.AddValue(_company_id);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_finance_debit);
			pack.AddValue(_buy_party_name);
			pack.AddValue(_rival_code);
			pack.AddValue(_channel_name);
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
			pack.AddValue(_repay_baldebt);
			pack.AddValue(_remark);
			pack.AddValue(_active_state);
		}
		
		/// <summary>
		/// Reads each field by its column key, so unlike PackRow the order of these lines does not
		/// matter. The second argument of every getter is 0, an empty string or a space, the same
		/// values an unassigned instance holds. Fields are written directly, bypassing the
		/// properties, so CheckString does not run on unpacked strings.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_serial_no = unpack.GetInt(AnonyMized.EncryptMized(11592), 0);
			_modify_index = unpack.GetInt(AnonyMized.EncryptMized(13600), 0);
			_business_date = unpack.GetInt(AnonyMized.EncryptMized(2796), 0);
			_company_id = unpack.GetInt(AnonyMized.EncryptMized(54), 0);
			_report_code = unpack.GetStr(AnonyMized.EncryptMized(206), "");
			_market_no = unpack.GetInt(AnonyMized.EncryptMized(664), 0);
			_finance_debit = unpack.GetDouble(AnonyMized.EncryptMized(13628), 0);
			_buy_party_name = unpack.GetStr(AnonyMized.EncryptMized(13488), "");
			_rival_code = unpack.GetStr(AnonyMized.EncryptMized(13520), "");
			_channel_name = unpack.GetStr(AnonyMized.EncryptMized(13544), "");
			_jjzgm = unpack.GetDouble(AnonyMized.EncryptMized(13658), 0);
			_year_rate = unpack.GetDouble(AnonyMized.EncryptMized(6300), 0);
			_interest_days = unpack.GetDouble(AnonyMized.EncryptMized(13672), 0);
			_first_value_date = unpack.GetInt(AnonyMized.EncryptMized(13702), 0);
			_interest_pay_freq = unpack.GetChar(AnonyMized.EncryptMized(13738), ' ');
			_expire_date = unpack.GetInt(AnonyMized.EncryptMized(2652), 0);
			_current_impawn_amount = unpack.GetDouble(AnonyMized.EncryptMized(13776), 0);
			_supply_assure_ratio = unpack.GetDouble(AnonyMized.EncryptMized(13822), 0);
			_close_assure_ratio = unpack.GetDouble(AnonyMized.EncryptMized(13864), 0);
			_rule_summary = unpack.GetStr(AnonyMized.EncryptMized(13572), "");
			_repay_baldebt = unpack.GetDouble(AnonyMized.EncryptMized(11216), 0);
			_remark = unpack.GetStr(AnonyMized.EncryptMized(2696), "");
			_active_state = unpack.GetChar(AnonyMized.EncryptMized(13904), ' ');
		}
		
		/// <summary>
		/// Strings start empty, so a row packed before any assignment sends empty text rather than
		/// null. Chars start as a space because the language default would otherwise be '\0'.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_oextfinancemgr_out():base()
		{
			_report_code = "";
			_buy_party_name = "";
			_rival_code = "";
			_channel_name = "";
			_interest_pay_freq = ' ';
			_rule_summary = "";
			_remark = "";
			_active_state = ' ';
		}
	}
}
