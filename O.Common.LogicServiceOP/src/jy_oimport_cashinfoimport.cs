/*
 * Carries twelve values between typed properties and a T2 packet row: an account string, two
 * double balances, a char account type, and int ids for operator, company, business date, fund,
 * asset, terminal, batch and configuration. PackRowHeader declares the columns, and PackRow then
 * appends values positionally in the same order. UnpackRow reads each column by name with a
 * fallback of empty string, space or zero, and the constructor sets those same fallbacks. Compared
 * with jy_oimport_cashimportselect, it has no import flag or error text but adds company, batch
 * and configuration ids, and fund_id precedes asset_id in its column order.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oimport_cashinfoimport : LSParamBase
	{
		private string _account_str;

		private double _current_cash;

		private double _sys_enable_balance;

		private int _operator_no;

		private int _company_id;

		private int _business_date;

		private int _fund_id;

		private int _asset_id;

		private char _capital_account_type;

		private int _terminal_id;

		private int _batch_no;

		private int _config_id;

		public string AccountStr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._account_str;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The 128 here must stay equal to the width given to account_str in PackRowHeader.
				base.CheckString(ref value, "account_str", 128);
				this._account_str = value;
			}
		}

		public double CurrentCash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_cash;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_cash = value;
			}
		}

		public double SysEnableBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._sys_enable_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._sys_enable_balance = value;
			}
		}

		public int OperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._operator_no = value;
			}
		}

		public int CompanyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._company_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._company_id = value;
			}
		}

		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._business_date = value;
			}
		}

		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}

		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}

		public char CapitalAccountType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._capital_account_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._capital_account_type = value;
			}
		}

		public int TerminalId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._terminal_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._terminal_id = value;
			}
		}

		public int BatchNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._batch_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Batch and configuration ids are plain ints with no range check. 0 is both their
				// initial value and the UnpackRow fallback.
				this._batch_no = value;
			}
		}

		public int ConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._config_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._config_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("account_str", 128);
			// The second double column repeats the 18 and 2 arguments of current_cash.
			ExtendPackMethod.AddFieldDouble(pack, "current_cash", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "sys_enable_balance", 18, 2);
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("company_id");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldChar("capital_account_type");
			pack.AddFieldInt("terminal_id");
			pack.AddFieldInt("batch_no");
			pack.AddFieldInt("config_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Column order here is account, two balances, operator, company, date, fund, asset,
			// account type, terminal, batch and config, exactly as in PackRowHeader. Any
			// reordering in one method has to be repeated in the other.
			pack.AddValue(this._account_str);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._sys_enable_balance);
			pack.AddValue(this._operator_no);
			pack.AddValue(this._company_id);
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._capital_account_type);
			pack.AddValue(this._terminal_id);
			pack.AddValue(this._batch_no);
			pack.AddValue(this._config_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Because lookups are by name, a row that omits batch_no or config_id still unpacks,
			// leaving those fields at 0.
			this._account_str = unpack.GetStr("account_str", "");
			this._current_cash = unpack.GetDouble("current_cash", 0.0);
			this._sys_enable_balance = unpack.GetDouble("sys_enable_balance", 0.0);
			this._operator_no = unpack.GetInt("operator_no", 0);
			this._company_id = unpack.GetInt("company_id", 0);
			this._business_date = unpack.GetInt("business_date", 0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._capital_account_type = unpack.GetChar("capital_account_type", ' ');
			this._terminal_id = unpack.GetInt("terminal_id", 0);
			this._batch_no = unpack.GetInt("batch_no", 0);
			this._config_id = unpack.GetInt("config_id", 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_cashinfoimport()
		{
			// Setting the string to "" and the char to ' ' gives the same state UnpackRow produces
			// for missing columns; ints and doubles already default to 0.
			this._account_str = "";
			this._capital_account_type = ' ';
		}
	}
}
