/*
 * Carries eleven values between typed properties and a T2 packet row: an account string, two
 * double balances, a char flag with its error text, int ids for operator, business date, asset,
 * fund and terminal, and a char account type. PackRowHeader declares the columns with names, types
 * and string widths. PackRow then appends bare values in the same order, so the two methods must
 * list fields identically. UnpackRow reads each column by name with a fallback of empty string,
 * space or zero, and the constructor sets those same fallbacks.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oimport_cashimportselect : LSParamBase
	{
		private string _account_str;

		private double _current_cash;

		private double _sys_enable_balance;

		private char _import_flag;

		private string _error_info;

		private int _operator_no;

		private int _business_date;

		private int _asset_id;

		private int _fund_id;

		private char _capital_account_type;

		private int _terminal_id;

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
				// The 128 passed to CheckString matches the width declared for account_str in
				// PackRowHeader, so keep the two in step if either changes.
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
				// The numeric and char setters store the value without any check; only the two
				// string setters go through CheckString.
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

		public char ImportFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._import_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._import_flag = value;
			}
		}

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Uses 1024, the same width as the error_info column declared in PackRowHeader.
				base.CheckString(ref value, "error_info", 1024);
				this._error_info = value;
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr("account_str", 128);
			// Both double columns take the same 18 and 2 arguments and go through the
			// ExtendPackMethod helper, while strings, ints and chars use the packer's own AddField
			// methods.
			ExtendPackMethod.AddFieldDouble(pack, "current_cash", 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, "sys_enable_balance", 18, 2);
			pack.AddFieldChar("import_flag");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("fund_id");
			pack.AddFieldChar("capital_account_type");
			pack.AddFieldInt("terminal_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values carry no column name, so this sequence must mirror PackRowHeader field for
			// field. Swapping two lines here would put, for example, asset_id's value under the
			// fund_id column.
			pack.AddValue(this._account_str);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._sys_enable_balance);
			pack.AddValue(this._import_flag);
			pack.AddValue(this._error_info);
			pack.AddValue(this._operator_no);
			pack.AddValue(this._business_date);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._capital_account_type);
			pack.AddValue(this._terminal_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each read is by name with a default, so the order of these lines does not matter. A
			// row lacking import_flag leaves _import_flag as ' ', and one lacking fund_id leaves
			// it 0.
			this._account_str = unpack.GetStr("account_str", "");
			this._current_cash = unpack.GetDouble("current_cash", 0.0);
			this._sys_enable_balance = unpack.GetDouble("sys_enable_balance", 0.0);
			this._import_flag = unpack.GetChar("import_flag", ' ');
			this._error_info = unpack.GetStr("error_info", "");
			this._operator_no = unpack.GetInt("operator_no", 0);
			this._business_date = unpack.GetInt("business_date", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._capital_account_type = unpack.GetChar("capital_account_type", ' ');
			this._terminal_id = unpack.GetInt("terminal_id", 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_cashimportselect()
		{
			// Only the string and char fields need setting here. The int and double fields already
			// start at 0, which equals the UnpackRow defaults, so a new instance matches one
			// unpacked from a row missing every column.
			this._account_str = "";
			this._import_flag = ' ';
			this._error_info = "";
			this._capital_account_type = ' ';
		}
	}
}
