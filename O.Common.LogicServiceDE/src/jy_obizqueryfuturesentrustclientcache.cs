/*
 * Holds one row of futures entrust data in 40 private fields with public properties, and moves
 * that row to and from T2 packers by overriding three LSParamBase row methods. PackRowHeader
 * declares each column with its type and width. PackRow then appends the values in the same column
 * order, so the two methods must list the same fields in the same sequence. UnpackRow reads each
 * field back by its ConstFields name, with a default of 0, a space or an empty string. String
 * setters pass values through CheckString with the same width the header declares, and the
 * constructor starts the char and string fields at the same defaults UnpackRow uses.
 */
using System;

using O.Common.T2;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Parameter row class used by the logic service layer; it has no behaviour beyond holding
	/// values and the three T2 row overrides, which LSParamBase callers invoke.
	/// </summary>
	public class jy_obizqueryfuturesentrustclientcache : LSParamBase
	{
		// definition of data members
		private System.Int32 _fund_id;
		private System.Int32 _asset_id;
		private System.Int32 _combi_id;
		private System.Char _entrust_status;
		private System.Int32 _entrust_serial_no;
		private System.Int32 _market_no;
		/// <summary>
		/// String fields each have a width that appears twice, in the CheckString call of the
		/// setter and in the AddFieldStr call of PackRowHeader; change both together.
		/// </summary>
		private System.String _report_code;
		private System.Char _entrust_price_type;
		private System.Char _pendoccupy_deposit_calctype;
		private System.Double _entrust_price;
		private System.Char _invest_type;
		private System.Int32 _entrust_direction;
		private System.Char _trace_flag;
		private System.Double _entrust_amount;
		private System.Double _cancel_amount;
		private System.Double _total_deal_amount;
		private System.Double _total_deal_balance;
		private System.Double _cum_avg_price;
		private System.Int32 _entrust_time;
		private System.String _revoke_cause;
		private System.String _scheme_code;
		private System.Int32 _last_deal_time;
		private System.Int32 _operator_no;
		private System.Int32 _trade_interface_type;
		private System.String _position_str;
		private System.Int32 _ins_id;
		private System.Char _cmborder_type;
		private System.Int32 _batch_no;
		private System.Int32 _arbitrage_serial_no;
		private System.Int32 _batch_serial_no;
		private System.Char _close_direction;
		private System.String _report_serial_no_branch;
		private System.Int32 _report_serial_no;
		private System.String _stockholder_id;
		private System.String _capital_account_no;
		private System.String _branch_code;
		private System.String _report_direction;
		private System.Int32 _cancel_serial_no;
		private System.Double _min_volume;
		private System.Char _auto_drop_flag;

		// definition of properties
		public System.Int32 FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		public System.Int32 AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}

		public System.Int32 CombiId
		{
			get { return _combi_id; }
			set { _combi_id = value; }
		}

		public System.Char EntrustStatus
		{
			get { return _entrust_status; }
			set { _entrust_status = value; }
		}

		public System.Int32 EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}

		public System.Int32 MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}

		/// <summary>
		/// Only the string properties run a check on assignment, while the int, char and double
		/// properties store whatever they are given.
		/// </summary>
		public System.String ReportCode
		{
			get { return _report_code; }
			set
			{
				// CheckString takes the value by ref, so the string stored in the field may be the
				// version CheckString leaves in value, not the caller's original. The limit 32
				// matches the header width for this column.
				CheckString(ref value, ConstFields.F_REPORT_CODE, 32);
				_report_code = value;
			}
		}

		public System.Char EntrustPriceType
		{
			get { return _entrust_price_type; }
			set { _entrust_price_type = value; }
		}

		public System.Char PendoccupyDepositCalctype
		{
			get { return _pendoccupy_deposit_calctype; }
			set { _pendoccupy_deposit_calctype = value; }
		}

		public System.Double EntrustPrice
		{
			get { return _entrust_price; }
			set { _entrust_price = value; }
		}

		public System.Char InvestType
		{
			get { return _invest_type; }
			set { _invest_type = value; }
		}

		public System.Int32 EntrustDirection
		{
			get { return _entrust_direction; }
			set { _entrust_direction = value; }
		}

		public System.Char TraceFlag
		{
			get { return _trace_flag; }
			set { _trace_flag = value; }
		}

		public System.Double EntrustAmount
		{
			get { return _entrust_amount; }
			set { _entrust_amount = value; }
		}

		public System.Double CancelAmount
		{
			get { return _cancel_amount; }
			set { _cancel_amount = value; }
		}

		public System.Double TotalDealAmount
		{
			get { return _total_deal_amount; }
			set { _total_deal_amount = value; }
		}

		public System.Double TotalDealBalance
		{
			get { return _total_deal_balance; }
			set { _total_deal_balance = value; }
		}

		public System.Double CumAvgPrice
		{
			get { return _cum_avg_price; }
			set { _cum_avg_price = value; }
		}

		public System.Int32 EntrustTime
		{
			get { return _entrust_time; }
			set { _entrust_time = value; }
		}

		public System.String RevokeCause
		{
			get { return _revoke_cause; }
			set
			{
				// The limit 256 matches the widest string column in PackRowHeader, the revoke
				// cause.
				CheckString(ref value, ConstFields.F_REVOKE_CAUSE, 256);
				_revoke_cause = value;
			}
		}

		public System.String SchemeCode
		{
			get { return _scheme_code; }
			set
			{
				CheckString(ref value, ConstFields.F_SCHEME_CODE, 64);
				_scheme_code = value;
			}
		}

		public System.Int32 LastDealTime
		{
			get { return _last_deal_time; }
			set { _last_deal_time = value; }
		}

		public System.Int32 OperatorNo
		{
			get { return _operator_no; }
			set { _operator_no = value; }
		}

		public System.Int32 TradeInterfaceType
		{
			get { return _trade_interface_type; }
			set { _trade_interface_type = value; }
		}

		public System.String PositionStr
		{
			get { return _position_str; }
			set
			{
				// The limit 128 is shared with the capital account number column; both must agree
				// with their AddFieldStr widths.
				CheckString(ref value, ConstFields.F_POSITION_STR, 128);
				_position_str = value;
			}
		}

		public System.Int32 InsId
		{
			get { return _ins_id; }
			set { _ins_id = value; }
		}

		public System.Char CmborderType
		{
			get { return _cmborder_type; }
			set { _cmborder_type = value; }
		}

		public System.Int32 BatchNo
		{
			get { return _batch_no; }
			set { _batch_no = value; }
		}

		public System.Int32 ArbitrageSerialNo
		{
			get { return _arbitrage_serial_no; }
			set { _arbitrage_serial_no = value; }
		}

		public System.Int32 BatchSerialNo
		{
			get { return _batch_serial_no; }
			set { _batch_serial_no = value; }
		}

		public System.Char CloseDirection
		{
			get { return _close_direction; }
			set { _close_direction = value; }
		}

		public System.String ReportSerialNoBranch
		{
			get { return _report_serial_no_branch; }
			set
			{
				CheckString(ref value, ConstFields.F_REPORT_SERIAL_NO_BRANCH, 64);
				_report_serial_no_branch = value;
			}
		}

		public System.Int32 ReportSerialNo
		{
			get { return _report_serial_no; }
			set { _report_serial_no = value; }
		}

		public System.String StockholderId
		{
			get { return _stockholder_id; }
			set
			{
				// The stockholder id uses a limit of 20, which is narrower than the other
				// identifier strings, and the header declares the same width.
				CheckString(ref value, ConstFields.F_STOCKHOLDER_ID, 20);
				_stockholder_id = value;
			}
		}

		public System.String CapitalAccountNo
		{
			get { return _capital_account_no; }
			set
			{
				CheckString(ref value, ConstFields.F_CAPITAL_ACCOUNT_NO, 128);
				_capital_account_no = value;
			}
		}

		public System.String BranchCode
		{
			get { return _branch_code; }
			set
			{
				CheckString(ref value, ConstFields.F_BRANCH_CODE, 32);
				_branch_code = value;
			}
		}

		public System.String ReportDirection
		{
			get { return _report_direction; }
			set
			{
				// The report direction is stored as a string with a limit of 2, unlike the int
				// entrust direction and the char close direction.
				CheckString(ref value, ConstFields.F_REPORT_DIRECTION, 2);
				_report_direction = value;
			}
		}

		public System.Int32 CancelSerialNo
		{
			get { return _cancel_serial_no; }
			set { _cancel_serial_no = value; }
		}

		public System.Double MinVolume
		{
			get { return _min_volume; }
			set { _min_volume = value; }
		}

		public System.Char AutoDropFlag
		{
			get { return _auto_drop_flag; }
			set { _auto_drop_flag = value; }
		}

		#region T2-packer methods

		/// <summary>
		/// Declares 40 columns, one per field, and each column's typed Add call matches the C# type
		/// of the field that PackRow later writes in the same position. For example, the fourth
		/// column is a char because _entrust_status is a char, and the seventh is a 32-wide string
		/// for _report_code.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			// The column order here is the contract with PackRow, so inserting a field requires
			// adding it at the same position in both methods, or values land under the wrong
			// column names.
			pack.AddFieldInt( ConstFields.F_FUND_ID );
			pack.AddFieldInt( ConstFields.F_ASSET_ID );
			pack.AddFieldInt( ConstFields.F_COMBI_ID );
			pack.AddFieldChar( ConstFields.F_ENTRUST_STATUS );
			pack.AddFieldInt( ConstFields.F_ENTRUST_SERIAL_NO );
			pack.AddFieldInt( ConstFields.F_MARKET_NO );
			pack.AddFieldStr( ConstFields.F_REPORT_CODE, 32);
			pack.AddFieldChar( ConstFields.F_ENTRUST_PRICE_TYPE );
			pack.AddFieldChar( ConstFields.F_PENDOCCUPY_DEPOSIT_CALCTYPE );
			// Each double column is declared through ExtendPackMethod with a pair of numbers, such
			// as 20 and 12 for entrust price and cum average price, or 20 and 4 for the amount
			// columns.
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_ENTRUST_PRICE, 20, 12);
			pack.AddFieldChar( ConstFields.F_INVEST_TYPE );
			pack.AddFieldInt( ConstFields.F_ENTRUST_DIRECTION );
			pack.AddFieldChar( ConstFields.F_TRACE_FLAG );
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_ENTRUST_AMOUNT, 20, 4);
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_CANCEL_AMOUNT, 20, 4);
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_TOTAL_DEAL_AMOUNT, 20, 4);
			// The total deal balance is the only double column declared with the pair 18 and 2,
			// which differs from the other amount columns.
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_TOTAL_DEAL_BALANCE, 18, 2);
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_CUM_AVG_PRICE, 20, 12);
			pack.AddFieldInt( ConstFields.F_ENTRUST_TIME );
			pack.AddFieldStr( ConstFields.F_REVOKE_CAUSE, 256);
			pack.AddFieldStr( ConstFields.F_SCHEME_CODE, 64);
			pack.AddFieldInt( ConstFields.F_LAST_DEAL_TIME );
			pack.AddFieldInt( ConstFields.F_OPERATOR_NO );
			pack.AddFieldInt( ConstFields.F_TRADE_INTERFACE_TYPE );
			pack.AddFieldStr( ConstFields.F_POSITION_STR, 128);
			pack.AddFieldInt( ConstFields.F_INS_ID );
			pack.AddFieldChar( ConstFields.F_CMBORDER_TYPE );
			pack.AddFieldInt( ConstFields.F_BATCH_NO );
			pack.AddFieldInt( ConstFields.F_ARBITRAGE_SERIAL_NO );
			pack.AddFieldInt( ConstFields.F_BATCH_SERIAL_NO );
			pack.AddFieldChar( ConstFields.F_CLOSE_DIRECTION );
			pack.AddFieldStr( ConstFields.F_REPORT_SERIAL_NO_BRANCH, 64);
			pack.AddFieldInt( ConstFields.F_REPORT_SERIAL_NO );
			pack.AddFieldStr( ConstFields.F_STOCKHOLDER_ID, 20);
			pack.AddFieldStr( ConstFields.F_CAPITAL_ACCOUNT_NO, 128);
			pack.AddFieldStr( ConstFields.F_BRANCH_CODE, 32);
			pack.AddFieldStr( ConstFields.F_REPORT_DIRECTION, 2);
			pack.AddFieldInt( ConstFields.F_CANCEL_SERIAL_NO );
			ExtendPackMethod.AddFieldDouble( pack, ConstFields.F_MIN_VOLUME, 20, 4);
			// The last column is the auto drop flag, and PackRow must also end with
			// _auto_drop_flag so the count stays at 40.
			pack.AddFieldChar( ConstFields.F_AUTO_DROP_FLAG );
		}

		/// <summary>
		/// Writes the raw field values, not the properties, positionally with no names, relying
		/// entirely on the order set in PackRowHeader. The overload of AddValue is chosen by each
		/// field's C# type, so changing a field's type here also changes what is written into that
		/// column.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue( _fund_id );
			pack.AddValue( _asset_id );
			pack.AddValue( _combi_id );
			pack.AddValue( _entrust_status );
			pack.AddValue( _entrust_serial_no );
			pack.AddValue( _market_no );
			// The string is written as stored; the setter's CheckString ran only if the value
			// arrived through the property, not through UnpackRow.
			pack.AddValue( _report_code );
			pack.AddValue( _entrust_price_type );
			pack.AddValue( _pendoccupy_deposit_calctype );
			// The double is passed unrounded; any width or scale handling comes only from the
			// header declaration.
			pack.AddValue( _entrust_price );
			pack.AddValue( _invest_type );
			pack.AddValue( _entrust_direction );
			pack.AddValue( _trace_flag );
			pack.AddValue( _entrust_amount );
			pack.AddValue( _cancel_amount );
			pack.AddValue( _total_deal_amount );
			pack.AddValue( _total_deal_balance );
			pack.AddValue( _cum_avg_price );
			pack.AddValue( _entrust_time );
			pack.AddValue( _revoke_cause );
			pack.AddValue( _scheme_code );
			pack.AddValue( _last_deal_time );
			pack.AddValue( _operator_no );
			pack.AddValue( _trade_interface_type );
			pack.AddValue( _position_str );
			pack.AddValue( _ins_id );
			pack.AddValue( _cmborder_type );
			pack.AddValue( _batch_no );
			pack.AddValue( _arbitrage_serial_no );
			pack.AddValue( _batch_serial_no );
			pack.AddValue( _close_direction );
			pack.AddValue( _report_serial_no_branch );
			pack.AddValue( _report_serial_no );
			pack.AddValue( _stockholder_id );
			pack.AddValue( _capital_account_no );
			pack.AddValue( _branch_code );
			pack.AddValue( _report_direction );
			pack.AddValue( _cancel_serial_no );
			pack.AddValue( _min_volume );
			pack.AddValue( _auto_drop_flag );
		}

		/// <summary>
		/// Reads by field name rather than by position, so unlike PackRow it does not depend on the
		/// header order. Each call supplies its own fallback: 0 for ints and doubles, a space for
		/// chars and an empty string for strings.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are assigned straight to the fields, so CheckString is bypassed for strings
			// that come from an unpacker.
			_fund_id = unpack.GetInt( ConstFields.F_FUND_ID, 0);
			_asset_id = unpack.GetInt( ConstFields.F_ASSET_ID, 0);
			_combi_id = unpack.GetInt( ConstFields.F_COMBI_ID, 0);
			// The space fallback here matches the constructor's initial value for char fields, so
			// a missing char column and a newly constructed object give the same value.
			_entrust_status = unpack.GetChar( ConstFields.F_ENTRUST_STATUS, ' ');
			_entrust_serial_no = unpack.GetInt( ConstFields.F_ENTRUST_SERIAL_NO, 0);
			_market_no = unpack.GetInt( ConstFields.F_MARKET_NO, 0);
			// The empty string fallback keeps the string fields non-null when the unpacker
			// supplies the default, matching the constructor.
			_report_code = unpack.GetStr( ConstFields.F_REPORT_CODE, "");
			_entrust_price_type = unpack.GetChar( ConstFields.F_ENTRUST_PRICE_TYPE, ' ');
			_pendoccupy_deposit_calctype = unpack.GetChar( ConstFields.F_PENDOCCUPY_DEPOSIT_CALCTYPE, ' ');
			// A double fallback of 0 is indistinguishable from a real zero price, so callers
			// cannot tell whether the column was missing.
			_entrust_price = unpack.GetDouble( ConstFields.F_ENTRUST_PRICE, 0);
			_invest_type = unpack.GetChar( ConstFields.F_INVEST_TYPE, ' ');
			_entrust_direction = unpack.GetInt( ConstFields.F_ENTRUST_DIRECTION, 0);
			_trace_flag = unpack.GetChar( ConstFields.F_TRACE_FLAG, ' ');
			_entrust_amount = unpack.GetDouble( ConstFields.F_ENTRUST_AMOUNT, 0);
			_cancel_amount = unpack.GetDouble( ConstFields.F_CANCEL_AMOUNT, 0);
			_total_deal_amount = unpack.GetDouble( ConstFields.F_TOTAL_DEAL_AMOUNT, 0);
			_total_deal_balance = unpack.GetDouble( ConstFields.F_TOTAL_DEAL_BALANCE, 0);
			_cum_avg_price = unpack.GetDouble( ConstFields.F_CUM_AVG_PRICE, 0);
			_entrust_time = unpack.GetInt( ConstFields.F_ENTRUST_TIME, 0);
			_revoke_cause = unpack.GetStr( ConstFields.F_REVOKE_CAUSE, "");
			_scheme_code = unpack.GetStr( ConstFields.F_SCHEME_CODE, "");
			_last_deal_time = unpack.GetInt( ConstFields.F_LAST_DEAL_TIME, 0);
			_operator_no = unpack.GetInt( ConstFields.F_OPERATOR_NO, 0);
			_trade_interface_type = unpack.GetInt( ConstFields.F_TRADE_INTERFACE_TYPE, 0);
			_position_str = unpack.GetStr( ConstFields.F_POSITION_STR, "");
			_ins_id = unpack.GetInt( ConstFields.F_INS_ID, 0);
			_cmborder_type = unpack.GetChar( ConstFields.F_CMBORDER_TYPE, ' ');
			_batch_no = unpack.GetInt( ConstFields.F_BATCH_NO, 0);
			_arbitrage_serial_no = unpack.GetInt( ConstFields.F_ARBITRAGE_SERIAL_NO, 0);
			_batch_serial_no = unpack.GetInt( ConstFields.F_BATCH_SERIAL_NO, 0);
			_close_direction = unpack.GetChar( ConstFields.F_CLOSE_DIRECTION, ' ');
			_report_serial_no_branch = unpack.GetStr( ConstFields.F_REPORT_SERIAL_NO_BRANCH, "");
			// The report serial number is read as an int, while its branch companion above is a
			// 64-wide string, so the two parts are kept separately.
			_report_serial_no = unpack.GetInt( ConstFields.F_REPORT_SERIAL_NO, 0);
			_stockholder_id = unpack.GetStr( ConstFields.F_STOCKHOLDER_ID, "");
			_capital_account_no = unpack.GetStr( ConstFields.F_CAPITAL_ACCOUNT_NO, "");
			_branch_code = unpack.GetStr( ConstFields.F_BRANCH_CODE, "");
			_report_direction = unpack.GetStr( ConstFields.F_REPORT_DIRECTION, "");
			_cancel_serial_no = unpack.GetInt( ConstFields.F_CANCEL_SERIAL_NO, 0);
			_min_volume = unpack.GetDouble( ConstFields.F_MIN_VOLUME, 0);
			// This is the last read, and it mirrors the final column of PackRowHeader, but this
			// method would behave the same in any order.
			_auto_drop_flag = unpack.GetChar( ConstFields.F_AUTO_DROP_FLAG, ' ');
		}

		#endregion T2-packer methods

		/// <summary>
		/// Sets only the char and string fields, giving chars a space and strings an empty string.
		/// This matches the UnpackRow fallbacks, so a fresh object packs the same values as one
		/// unpacked from a row that lacks those columns.
		/// </summary>
		public jy_obizqueryfuturesentrustclientcache()
		{
			_entrust_status = ' ';
			// Direct field assignment skips CheckString, which is harmless for the empty string
			// but means the setters are not the only path that writes these fields.
			_report_code = "";
			_entrust_price_type = ' ';
			_pendoccupy_deposit_calctype = ' ';
			_invest_type = ' ';
			_trace_flag = ' ';
			_revoke_cause = "";
			_scheme_code = "";
			_position_str = "";
			_cmborder_type = ' ';
			_close_direction = ' ';
			_report_serial_no_branch = "";
			_stockholder_id = "";
			_capital_account_no = "";
			_branch_code = "";
			_report_direction = "";
			_auto_drop_flag = ' ';
		}
	}
}
