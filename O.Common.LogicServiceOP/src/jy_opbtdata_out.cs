/*
 * Defines one row of eleven fields that can be written to or read from a row-based packer.
 * PackRowHeader declares each column's name, type and string width, and PackRow then adds the
 * values in that same order. UnpackRow reads the columns back by name and falls back to defaults
 * for any that are absent. String setters pass each value through CheckString with the same width
 * the header declares.
 */
using HSUCF.Communication;


namespace O.Common.LogicServiceOP
{
	public class jy_opbtdata_out : LSParamBase
	{
		private int _row_position;

		private int _config_id;

		private int _error_no;

		private string _error_info;

		/// <summary>
		/// Single-character status. A space means it is unset, both after construction and when the
		/// column is absent on unpack.
		/// </summary>
		private char _process_status;

		private string _branch_entrust_no;

		private string _market_name;

		private string _report_code;

		private int _market_no;

		private string _deal_no;

		private string _account_str;

		public int RowPosition
		{
			get
			{
				return _row_position;
			}
			set
			{
				_row_position = value;
			}
		}

		public int ConfigId
		{
			get
			{
				return _config_id;
			}
			set
			{
				_config_id = value;
			}
		}

		public int ErrorNo
		{
			get
			{
				return _error_no;
			}
			set
			{
				_error_no = value;
			}
		}

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				// The 1024 here matches the width declared for error_info in PackRowHeader. Keep
				// the two in step when changing either one.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public char ProcessStatus
		{
			get
			{
				return _process_status;
			}
			set
			{
				_process_status = value;
			}
		}

		public string BranchEntrustNo
		{
			get
			{
				return _branch_entrust_no;
			}
			set
			{
				CheckString(ref value, "branch_entrust_no", 64);
				_branch_entrust_no = value;
			}
		}

		public string MarketName
		{
			get
			{
				return _market_name;
			}
			set
			{
				CheckString(ref value, "market_name", 128);
				_market_name = value;
			}
		}

		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		public int MarketNo
		{
			get
			{
				return _market_no;
			}
			set
			{
				_market_no = value;
			}
		}

		public string DealNo
		{
			get
			{
				return _deal_no;
			}
			set
			{
				CheckString(ref value, "deal_no", 64);
				_deal_no = value;
			}
		}

		public string AccountStr
		{
			get
			{
				return _account_str;
			}
			set
			{
				CheckString(ref value, "account_str", 128);
				_account_str = value;
			}
		}

		/// <summary>
		/// Column order here defines the row layout, so any added or moved field must change both
		/// this method and PackRow in the same way.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("row_position");
			pack.AddFieldInt("config_id");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldChar("process_status");
			pack.AddFieldStr("branch_entrust_no", 64);
			pack.AddFieldStr("market_name", 128);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("deal_no", 64);
			pack.AddFieldStr("account_str", 128);
		}

		public override void PackRow(IT2Packer pack)
		{
			// AddValue takes no field name, so each value lands in the column at the same position
			// in the header.
			pack.AddValue(_row_position);
			pack.AddValue(_config_id);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_process_status);
			pack.AddValue(_branch_entrust_no);
			pack.AddValue(_market_name);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_deal_no);
			pack.AddValue(_account_str);
		}

		/// <summary>
		/// Each column is looked up by name, so order does not matter here. A missing column yields
		/// 0, "" or a space.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_row_position = unpack.GetInt("row_position", 0);
			_config_id = unpack.GetInt("config_id", 0);
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
			_process_status = unpack.GetChar("process_status", ' ');
			_branch_entrust_no = unpack.GetStr("branch_entrust_no", "");
			_market_name = unpack.GetStr("market_name", "");
			_report_code = unpack.GetStr("report_code", "");
			_market_no = unpack.GetInt("market_no", 0);
			_deal_no = unpack.GetStr("deal_no", "");
			_account_str = unpack.GetStr("account_str", "");
		}

		/// <summary>
		/// Uses the same defaults as UnpackRow, so a new row and an unpacked row that lacks these
		/// columns hold equal values.
		/// </summary>
		public jy_opbtdata_out()
		{
			_error_info = "";
			_process_status = ' ';
			_branch_entrust_no = "";
			_market_name = "";
			_report_code = "";
			_deal_no = "";
			_account_str = "";
		}
	}
}
