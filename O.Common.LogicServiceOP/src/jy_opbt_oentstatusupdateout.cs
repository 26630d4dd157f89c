/*
 * Holds one row of fourteen values: a confirm code, capital account, broker, report code, market,
 * stockholder, entrust price, direction, price type, amount and status, an error number and text,
 * and a cancel flag. PackRowHeader declares the fourteen columns, and PackRow must add the
 * fourteen values in exactly that order. UnpackRow fills the fields by column name, using 0, an
 * empty string or a space for any column missing from the packet. The string setters run values
 * through CheckString with the same widths the header declares.
 */
using HSFrame.Common;
using HSFrame.Constant;
using HSFrame.LogicModel;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class jy_opbt_oentstatusupdateout : LSParamBase
	{
		private string _confirm_codeno;
		private string _capital_account_no;
		private int _broker_id;
		private string _report_code;
		private int _market_no;
		private string _stockholder_id;
		private double _entrust_price;
		private int _entrust_direction;
		private char _entrust_price_type;
		private double _entrust_amount;
		private char _entrust_status;
		private int _error_no;
		private string _error_info;
		private char _cancel_flag;

		//OMS系统的合同号
        public string ConfirmCodeno
		{
			get
			{
				return _confirm_codeno;
			}
			set
			{
				// The 32 passed here equals the width of confirm_codeno in PackRowHeader; keep the
				// two in step when either one changes.
				CheckString(ref value, "confirm_codeno", 32);
				_confirm_codeno = value;
			}
		}

		
        public string CapitalAccountNo
		{
			get
			{
				return _capital_account_no;
			}
			set
			{
				CheckString(ref value, "capital_account_no", 128);
				_capital_account_no = value;
			}
		}

		//经纪公司唯一代码
        public int BrokerId
		{
			get
			{
				return _broker_id;
			}
			set
			{
				_broker_id = value;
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

		//不同系统中的市场代码 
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

		//不同系统中的股东代码 
        public string StockholderId
		{
			get
			{
				return _stockholder_id;
			}
			set
			{
				// stockholder_id has the smallest limit here, 20, which again matches its width in
				// the header.
				CheckString(ref value, "stockholder_id", 20);
				_stockholder_id = value;
			}
		}

		
        public double EntrustPrice
		{
			get
			{
				return _entrust_price;
			}
			set
			{
				_entrust_price = value;
			}
		}

		
        public int EntrustDirection
		{
			get
			{
				return _entrust_direction;
			}
			set
			{
				_entrust_direction = value;
			}
		}

		
        public char EntrustPriceType
		{
			get
			{
				return _entrust_price_type;
			}
			set
			{
				_entrust_price_type = value;
			}
		}

		//委托数量 
        public double EntrustAmount
		{
			get
			{
				return _entrust_amount;
			}
			set
			{
				_entrust_amount = value;
			}
		}

		
        public char EntrustStatus
		{
			get
			{
				return _entrust_status;
			}
			set
			{
				_entrust_status = value;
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

		//错误描述 
        public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		
        public char CancelFlag
		{
			get
			{
				return _cancel_flag;
			}
			set
			{
				_cancel_flag = value;
			}
		}

		
		public override void PackRowHeader(IT2Packer pack)
		{			
			pack.AddFieldStr("confirm_codeno", 32);
			pack.AddFieldStr("capital_account_no", 128);
			pack.AddFieldInt("broker_id");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("stockholder_id", 20);
			// entrust_price is declared with 20,12, while entrust_amount below uses 20,4. The
			// arguments differ per column, so check the numbers when you copy one line to make
			// another.
			pack.AddFieldDouble("entrust_price", 20,12);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("entrust_price_type");
			pack.AddFieldDouble("entrust_amount", 20,4);
			pack.AddFieldChar("entrust_status");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldChar("cancel_flag");

		}
		
		/// <summary>
		/// Values go in header order with no names. If two fields of the same type are swapped,
		/// such as the two doubles or the int columns broker_id and market_no, the row still packs
		/// without error but the values land in the wrong columns.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_confirm_codeno);
			pack.AddValue(_capital_account_no);
			pack.AddValue(_broker_id);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_entrust_status);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_cancel_flag);

		}

		/// <summary>
		/// Values are read by name, so the order here does not matter. The fields are assigned
		/// directly rather than through the property setters, so CheckString is not applied to
		/// unpacked strings.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_confirm_codeno = unpack.GetStr("confirm_codeno", "");
			_capital_account_no = unpack.GetStr("capital_account_no", "");
			_broker_id = unpack.GetInt("broker_id", 0);
			_report_code = unpack.GetStr("report_code", "");
			_market_no = unpack.GetInt("market_no", 0);
			_stockholder_id = unpack.GetStr("stockholder_id", "");
			_entrust_price = unpack.GetDouble("entrust_price", 0);
			_entrust_direction = unpack.GetInt("entrust_direction", 0);
			_entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			_entrust_amount = unpack.GetDouble("entrust_amount", 0);
			_entrust_status = unpack.GetChar("entrust_status", ' ');
			_error_no = unpack.GetInt("error_no", 0);
			_error_info = unpack.GetStr("error_info", "");
			_cancel_flag = unpack.GetChar("cancel_flag", ' ');

		}
		/// <summary>
		/// All five strings start empty and all three chars start as a space, so a new row packs no
		/// nulls. The int and double fields keep their default of 0, which is also the fallback
		/// UnpackRow uses.
		/// </summary>
		public jy_opbt_oentstatusupdateout()
		{
			_confirm_codeno = "";
			_capital_account_no = "";
			_report_code = "";
			_stockholder_id = "";
			_entrust_price_type = ' ';
			_entrust_status = ' ';
			_error_info = "";
			_cancel_flag = ' ';
			
		}		
	}
}
