/*
 * Defines four row types that move records through a packed, column-based message format. Each
 * type declares its columns to an IT2Packer in PackRowHeader and writes its values in PackRow. It
 * reads values back in UnpackRow, passing a default for each one. PackRow passes bare values with
 * no column ids, so each value matches its column only by position in the header. A column id ties
 * together a header entry, the field that UnpackRow fills from it and any CheckString call on that
 * field.
 */
#region Using directives

using System.Runtime.CompilerServices;
using HSUCF.Communication;
using HSUCF.Core.Net;
using HSUCF.Core;
using O.Common.T2;
using O.Common.GlobalContext;
using HSUCF.Core.CompObjects;
using O.Common.Public;
using HSUCF.Core.SimpleHelpers;

#endregion

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Row of fourteen columns: an int trade date, then pairs of a char flag and a double amount,
	/// with a lone account-type char placed between the second and third pairs.
	/// </summary>
	public class jy_ofund_in : LSParamBase
	{
		/// <summary>
		/// NoInlining stops the JIT from folding this member into its callers, so each accessor and
		/// pack method stays its own frame; every member here carries it.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRowHeader( IT2Packer pack )
		{
			// Column ids pack two characters into one int, with the first char in the high byte.
			// Shift binds tighter than |, so '7' << 8 | '5' is (55 << 8) | 53 = 14080 + 53 =
			// 14133.
			pack.AddFieldInt( '7' << 8 | '5' );
			pack.AddFieldChar( 'O' << 8 | 'a' );
			// Double columns go through ExtendPackMethod.AddFieldDouble with two extra numbers
			// that the int and char columns do not take. Most columns here use 18 and 2, so keep
			// each pair with its own column when reordering.
			ExtendPackMethod.AddFieldDouble( pack, 'N' << 8 | '2' , 18, 2 );
			pack.AddFieldChar( 'P' << 8 | 'u' );
			ExtendPackMethod.AddFieldDouble( pack, 'Z' << 8 | 'y' , 18, 2 );
			pack.AddFieldChar( 'P' << 8 | 't' );
			pack.AddFieldChar( 'P' << 8 | 'Z' );
			ExtendPackMethod.AddFieldDouble( pack, 'x' << 8 | '0' , 18, 2 );
			pack.AddFieldChar( 'P' << 8 | '}' );
			ExtendPackMethod.AddFieldDouble( pack, 'M' << 8 | 'd' , 18, 2 );
			pack.AddFieldChar( 'P' << 8 | '`' );
			// This double uses 18 and 4 rather than 18 and 2.
			ExtendPackMethod.AddFieldDouble( pack, 'M' << 8 | 'n' , 18, 4 );
			pack.AddFieldChar( 'P' << 8 | '{' );
			// The last column uses 20 and 12, the widest pair in this row.
			ExtendPackMethod.AddFieldDouble( pack, 'S' << 8 | 't' , 20, 12 );

		}


		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRow( IT2Packer pack )
		{
			// Values must follow the exact order of PackRowHeader: flag, amount, flag, amount, and
			// so on. Swapping two lines here would write a char into a double column, or the
			// reverse, without any id to catch it.
			pack.AddValue( _trade_date );
			pack.AddValue( _capital_import_flag );
			pack.AddValue( _current_balance );
			pack.AddValue( _hg_asset_import_flag );
			pack.AddValue( _hg_asset );
			pack.AddValue( _capital_account_type );
			pack.AddValue( _total_asset_import_flag );
			pack.AddValue( _total_value );
			pack.AddValue( _net_value_import_flag );
			pack.AddValue( _net_value );
			pack.AddValue( _nav_import_flag );
			pack.AddValue( _nav );
			pack.AddValue( _total_unit_bonus_import_flag );
			pack.AddValue( _total_unit_dividends );

		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Each read passes the column id from PackRowHeader and a default value: 0 for numbers
			// and a space for chars.
			_trade_date = unpack.GetInt( '7' << 8 | '5' , 0 );
			_capital_import_flag = unpack.GetChar( 'O' << 8 | 'a' , ' ' );
			_current_balance = unpack.GetDouble( 'N' << 8 | '2' , 0 );
			_hg_asset_import_flag = unpack.GetChar( 'P' << 8 | 'u' , ' ' );
			_hg_asset = unpack.GetDouble( 'Z' << 8 | 'y' , 0 );
			_capital_account_type = unpack.GetChar( 'P' << 8 | 't' , ' ' );
			_total_asset_import_flag = unpack.GetChar( 'P' << 8 | 'Z' , ' ' );
			_total_value = unpack.GetDouble( 'x' << 8 | '0' , 0 );
			_net_value_import_flag = unpack.GetChar( 'P' << 8 | '}' , ' ' );
			_net_value = unpack.GetDouble( 'M' << 8 | 'd' , 0 );
			_nav_import_flag = unpack.GetChar( 'P' << 8 | '`' , ' ' );
			_nav = unpack.GetDouble( 'M' << 8 | 'n' , 0 );
			_total_unit_bonus_import_flag = unpack.GetChar( 'P' << 8 | '{' , ' ' );
			_total_unit_dividends = unpack.GetDouble( 'S' << 8 | 't' , 0 );
		}

		/// <summary>
		/// Setting every char field to a space makes a new row pack the same values that UnpackRow
		/// would produce for missing columns, instead of '\0'. The int and double fields are left
		/// at 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public jy_ofund_in()
		{
			_capital_import_flag = ' ';
			_hg_asset_import_flag = ' ';
			_capital_account_type = ' ';
			_total_asset_import_flag = ' ';
			_net_value_import_flag = ' ';
			_nav_import_flag = ' ';
			_total_unit_bonus_import_flag = ' ';
		}


		private int _trade_date;
		public int TradeDate
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _trade_date; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _trade_date = value; }
		}
		private char _capital_import_flag;
		public char CapitalImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _capital_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _capital_import_flag = value; }
		}
		private double _current_balance;
		public double CurrentBalance
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _current_balance; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _current_balance = value; }
		}
		private char _hg_asset_import_flag;
		public char HgAssetImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _hg_asset_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _hg_asset_import_flag = value; }
		}
		private double _hg_asset;
		public double HgAsset
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _hg_asset; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _hg_asset = value; }
		}
		/// <summary>
		/// This char has no amount after it, unlike the other six chars in the row.
		/// </summary>
		private char _capital_account_type;
		public char CapitalAccountType
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _capital_account_type; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _capital_account_type = value; }
		}
		private char _total_asset_import_flag;
		public char TotalAssetImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _total_asset_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _total_asset_import_flag = value; }
		}
		private double _total_value;
		public double TotalValue
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _total_value; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _total_value = value; }
		}
		private char _net_value_import_flag;
		public char NetValueImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _net_value_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _net_value_import_flag = value; }
		}
		private double _net_value;
		public double NetValue
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _net_value; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _net_value = value; }
		}
		private char _nav_import_flag;
		public char NavImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _nav_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _nav_import_flag = value; }
		}
		private double _nav;
		public double Nav
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _nav; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _nav = value; }
		}
		private char _total_unit_bonus_import_flag;
		public char TotalUnitBonusImportFlag
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _total_unit_bonus_import_flag; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _total_unit_bonus_import_flag = value; }
		}
		private double _total_unit_dividends;
		public double TotalUnitDividends
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _total_unit_dividends; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _total_unit_dividends = value; }
		}
	}


	/// <summary>
	/// Row of six columns carrying a batch id, trade date, account number, a status char, an error
	/// number and error text.
	/// </summary>
	public class jy_ofund_out : LSParamBase
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRowHeader( IT2Packer pack )
		{
			// The same trade-date id 14133 appears in jy_ofund_in, so both rows name that column
			// alike.
			pack.AddFieldInt( '0' << 8 | '~' );
			pack.AddFieldInt( '7' << 8 | '5' );
			// String columns declare a maximum length. The setter for this field passes the same
			// id and the same 128 to CheckString.
			pack.AddFieldStr( '0' << 8 | '6' , 128 );
			pack.AddFieldChar( '0' << 8 | '\u00ec' );
			pack.AddFieldInt( '0' << 8 | '\u00fc' );
			pack.AddFieldStr( '0' << 8 | '7' , 1024 );

		}


		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRow( IT2Packer pack )
		{
			// Same positional rule as the header: batch id, date, account, status, error number,
			// error text.
			pack.AddValue( _batch_id );
			pack.AddValue( _trade_date );
			pack.AddValue( _capital_account_no );
			pack.AddValue( _process_status );
			pack.AddValue( _error_no );
			pack.AddValue( _error_info );

		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_batch_id = unpack.GetInt( '0' << 8 | '~' , 0 );
			_trade_date = unpack.GetInt( '7' << 8 | '5' , 0 );
			// String reads default to "", so a missing column leaves an empty string rather than
			// null.
			_capital_account_no = unpack.GetStr( '0' << 8 | '6' , "" );
			_process_status = unpack.GetChar( '0' << 8 | '\u00ec' , ' ' );
			_error_no = unpack.GetInt( '0' << 8 | '\u00fc' , 0 );
			_error_info = unpack.GetStr( '0' << 8 | '7' , "" );
		}

		/// <summary>
		/// Both string fields start as "" and the status char as a space, matching the UnpackRow
		/// defaults; batch id, trade date and error number stay 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public jy_ofund_out()
		{
			_capital_account_no = "";
			_process_status = ' ';
			_error_info = "";
		}


		private int _batch_id;
		public int BatchId
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _batch_id; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _batch_id = value; }
		}
		private int _trade_date;
		public int TradeDate
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _trade_date; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _trade_date = value; }
		}
		private string _capital_account_no;
		public string CapitalAccountNo
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _capital_account_no; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
				// CheckString gets value by ref before the store, so whatever value holds after
				// the call is what gets kept. It receives the column id and the 128 limit declared
				// in PackRowHeader.
				CheckString( ref value, '0' << 8 | '6' , 128 );
				_capital_account_no = value;
			}
		}
		private char _process_status;
		public char ProcessStatus
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _process_status; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _process_status = value; }
		}
		private int _error_no;
		public int ErrorNo
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _error_no; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _error_no = value; }
		}
		private string _error_info;
		public string ErrorInfo
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _error_info; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
				// Error text has the largest limit in this file, 1024, matching its header
				// declaration.
				CheckString( ref value, '0' << 8 | '7' , 1024 );
				_error_info = value;
			}
		}
	}


	/// <summary>
	/// Row of three columns: department id, name and parent department id.
	/// </summary>
	public class jy_ofutspot_dept_out : LSParamBase
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt( 'f' << 8 | 'L' );
			pack.AddFieldStr( 'f' << 8 | 'F' , 128 );
			// The parent id is a plain int read with default 0, so a row unpacked without this
			// column cannot be told apart from one that carries 0.
			pack.AddFieldInt( 'f' << 8 | '\u00e2' );

		}


		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRow( IT2Packer pack )
		{
			// Order must match the header: id, name, parent id.
			pack.AddValue( _dept_id );
			pack.AddValue( _dept_name );
			pack.AddValue( _parent_dept_id );

		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_dept_id = unpack.GetInt( 'f' << 8 | 'L' , 0 );
			_dept_name = unpack.GetStr( 'f' << 8 | 'F' , "" );
			_parent_dept_id = unpack.GetInt( 'f' << 8 | '\u00e2' , 0 );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public jy_ofutspot_dept_out()
		{
			// Only the name needs a start value here; both ids default to 0.
			_dept_name = "";
		}


		private int _dept_id;
		public int DeptId
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _dept_id; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _dept_id = value; }
		}
		private string _dept_name;
		public string DeptName
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _dept_name; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
				// Same id and 128 limit as the header entry for the name column.
				CheckString( ref value, 'f' << 8 | 'F' , 128 );
				_dept_name = value;
			}
		}
		private int _parent_dept_id;
		public int ParentDeptId
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _parent_dept_id; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _parent_dept_id = value; }
		}
	}


	/// <summary>
	/// Row of four columns: market number, future kind id, name and code.
	/// </summary>
	public class jy_ofutspot_futurekind_out : LSParamBase
	{
		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt( 'M' << 8 | 'H' );
			pack.AddFieldInt( 'f' << 8 | 'z' );
			pack.AddFieldStr( 'f' << 8 | '\u00ce' , 128 );
			// The code column holds at most 64 chars, half the 128 allowed for the name.
			pack.AddFieldStr( 'f' << 8 | '\u00ea' , 64 );

		}


		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void PackRow( IT2Packer pack )
		{
			// Positional order: market number, kind id, name, code.
			pack.AddValue( _market_no );
			pack.AddValue( _future_kind_id );
			pack.AddValue( _future_kind_name );
			pack.AddValue( _future_kind_code );

		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_market_no = unpack.GetInt( 'M' << 8 | 'H' , 0 );
			_future_kind_id = unpack.GetInt( 'f' << 8 | 'z' , 0 );
			_future_kind_name = unpack.GetStr( 'f' << 8 | '\u00ce' , "" );
			_future_kind_code = unpack.GetStr( 'f' << 8 | '\u00ea' , "" );
		}

		/// <summary>
		/// The name and code fields start as "", matching the UnpackRow defaults; the two ints stay
		/// 0.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public jy_ofutspot_futurekind_out()
		{
			_future_kind_name = "";
			_future_kind_code = "";
		}


		private int _market_no;
		public int MarketNo
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _market_no; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _market_no = value; }
		}
		private int _future_kind_id;
		public int FutureKindId
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _future_kind_id; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { _future_kind_id = value; }
		}
		private string _future_kind_name;
		public string FutureKindName
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _future_kind_name; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
				// The name setter passes the name column's id and its 128 limit to CheckString.
				CheckString( ref value, 'f' << 8 | '\u00ce' , 128 );
				_future_kind_name = value;
			}
		}
		private string _future_kind_code;
		public string FutureKindCode
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return _future_kind_code; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
				// Uses the code column's 64 limit, not 128; changing a length in PackRowHeader
				// means changing the matching number here too.
				CheckString( ref value, 'f' << 8 | '\u00ea' , 64 );
				_future_kind_code = value;
			}
		}
	}

}
