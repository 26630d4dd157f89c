/*
 * Holds one row of twenty-two values of mixed types (integers, doubles, chars and strings) and
 * carries it to and from a T2 packet through the LSParamBase overrides. PackRowHeader declares
 * every column by a FieldNames id and type, and PackRow appends the values positionally in the
 * same order. UnpackRow reads each field back by name with a type default. Each string setter
 * passes CheckString the same id and width that the header declares, from 8 for BranchEntrustProp
 * up to 512 for FilePath. The int, double and char properties are stored without any check.
 */
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	public class jy_ovirentrustinfo : LSParamBase
	{
		private int _entrust_direction;

		private double _entrust_price;

		private double _entrust_amount;

		private char _entrust_price_type;

		private string _report_code;

		private string _stockholder_id;

		private int _market_no;

		private string _confirm_codeno;

		private double _entrust_balance;

		private string _capital_account_no;

		private int _update_time;

		private int _broker_id;

		private string _file_path;

		private int _config_id;

		private char _entrust_status;

		private int _entrust_time;

		private string _remark;

		private string _position_str;

		private string _branch_entrust_prop;

		private char _cancel_flag;

		private string _cancel_text;

		private string _revoke_cause;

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

		public string ReportCode
		{
			get
			{
				return _report_code;
			}
			set
			{
				// The id 206 and the width 32 are the same as in jy_ounitstock_out. UnpackRow
				// assigns _report_code directly, so strings read from a packet bypass this check.
				CheckString(ref value, FieldNames.Get(206), 32);
				_report_code = value;
			}
		}

		public string StockholderId
		{
			get
			{
				return _stockholder_id;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(12438), 20);
				_stockholder_id = value;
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

		public string ConfirmCodeno
		{
			get
			{
				return _confirm_codeno;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(20434), 32);
				_confirm_codeno = value;
			}
		}

		public double EntrustBalance
		{
			get
			{
				return _entrust_balance;
			}
			set
			{
				_entrust_balance = value;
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
				// The length 128 must stay equal to the width in the matching AddFieldStr call in
				// PackRowHeader, which uses the same id 12470.
				CheckString(ref value, FieldNames.Get(12470), 128);
				_capital_account_no = value;
			}
		}

		public int UpdateTime
		{
			get
			{
				return _update_time;
			}
			set
			{
				_update_time = value;
			}
		}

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

		public string FilePath
		{
			get
			{
				return _file_path;
			}
			set
			{
				// FilePath has the widest string column here (512). Its header declaration uses
				// the same id and width.
				CheckString(ref value, FieldNames.Get(13140), 512);
				_file_path = value;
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

		public int EntrustTime
		{
			get
			{
				return _entrust_time;
			}
			set
			{
				_entrust_time = value;
			}
		}

		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(2696), 256);
				_remark = value;
			}
		}

		public string PositionStr
		{
			get
			{
				return _position_str;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(13202), 128);
				_position_str = value;
			}
		}

		public string BranchEntrustProp
		{
			get
			{
				return _branch_entrust_prop;
			}
			set
			{
				// The length 8 is the smallest in this type and is repeated in PackRowHeader for
				// id 19234.
				CheckString(ref value, FieldNames.Get(19234), 8);
				_branch_entrust_prop = value;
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

		public string CancelText
		{
			get
			{
				return _cancel_text;
			}
			set
			{
				// The length 35 matches the header width for id 20950. Unlike the other strings,
				// it is not a power of two, so copying a neighbouring width here would silently
				// change it.
				CheckString(ref value, FieldNames.Get(20950), 35);
				_cancel_text = value;
			}
		}

		public string RevokeCause
		{
			get
			{
				return _revoke_cause;
			}
			set
			{
				CheckString(ref value, FieldNames.Get(20976), 256);
				_revoke_cause = value;
			}
		}

		/// <summary>
		/// Declares the twenty-two columns in the order PackRow emits values. Reordering or
		/// inserting a line here requires the same change in PackRow; UnpackRow needs only the new
		/// name.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(FieldNames.Get(10104));
			// The three double columns are declared with different size pairs: price with 20 and
			// 12, amount with 20 and 4, and balance with 18 and 2. Each pair belongs to its own
			// field, so they cannot be shared.
			pack.AddFieldDouble(FieldNames.Get(20466), 20, 12);
			pack.AddFieldDouble(FieldNames.Get(20402), 20, 4);
			pack.AddFieldChar(FieldNames.Get(20496));
			pack.AddFieldStr(FieldNames.Get(206), 32);
			pack.AddFieldStr(FieldNames.Get(12438), 20);
			pack.AddFieldInt(FieldNames.Get(664));
			pack.AddFieldStr(FieldNames.Get(20434), 32);
			pack.AddFieldDouble(FieldNames.Get(21004), 18, 2);
			pack.AddFieldStr(FieldNames.Get(12470), 128);
			pack.AddFieldInt(FieldNames.Get(21038));
			pack.AddFieldInt(FieldNames.Get(13390));
			pack.AddFieldStr(FieldNames.Get(13140), 512);
			pack.AddFieldInt(FieldNames.Get(13118));
			pack.AddFieldChar(FieldNames.Get(20536));
			pack.AddFieldInt(FieldNames.Get(21064));
			pack.AddFieldStr(FieldNames.Get(2696), 256);
			pack.AddFieldStr(FieldNames.Get(13202), 128);
			pack.AddFieldStr(FieldNames.Get(19234), 8);
			pack.AddFieldChar(FieldNames.Get(20568));
			pack.AddFieldStr(FieldNames.Get(20950), 35);
			pack.AddFieldStr(FieldNames.Get(20976), 256);
		}

		/// <summary>
		/// Values are appended without names and rely entirely on position. For example, the eighth
		/// value, _confirm_codeno, must align with the eighth header entry, id 20434. Dropping one
		/// line would shift the remaining fourteen values one column early.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_report_code);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_market_no);
			pack.AddValue(_confirm_codeno);
			pack.AddValue(_entrust_balance);
			pack.AddValue(_capital_account_no);
			pack.AddValue(_update_time);
			pack.AddValue(_broker_id);
			pack.AddValue(_file_path);
			pack.AddValue(_config_id);
			pack.AddValue(_entrust_status);
			pack.AddValue(_entrust_time);
			pack.AddValue(_remark);
			pack.AddValue(_position_str);
			pack.AddValue(_branch_entrust_prop);
			pack.AddValue(_cancel_flag);
			pack.AddValue(_cancel_text);
			pack.AddValue(_revoke_cause);
		}

		/// <summary>
		/// Each read is by name, so a packet lacking a field leaves that value at its default: 0
		/// for ints, 0.0 for doubles, "" for strings and ' ' for chars. A packet carrying only id
		/// 206 yields a row with just ReportCode set.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_entrust_direction = unpack.GetInt(FieldNames.Get(10104), 0);
			_entrust_price = unpack.GetDouble(FieldNames.Get(20466), 0.0);
			_entrust_amount = unpack.GetDouble(FieldNames.Get(20402), 0.0);
			_entrust_price_type = unpack.GetChar(FieldNames.Get(20496), ' ');
			_report_code = unpack.GetStr(FieldNames.Get(206), "");
			_stockholder_id = unpack.GetStr(FieldNames.Get(12438), "");
			_market_no = unpack.GetInt(FieldNames.Get(664), 0);
			_confirm_codeno = unpack.GetStr(FieldNames.Get(20434), "");
			_entrust_balance = unpack.GetDouble(FieldNames.Get(21004), 0.0);
			_capital_account_no = unpack.GetStr(FieldNames.Get(12470), "");
			_update_time = unpack.GetInt(FieldNames.Get(21038), 0);
			_broker_id = unpack.GetInt(FieldNames.Get(13390), 0);
			_file_path = unpack.GetStr(FieldNames.Get(13140), "");
			_config_id = unpack.GetInt(FieldNames.Get(13118), 0);
			_entrust_status = unpack.GetChar(FieldNames.Get(20536), ' ');
			_entrust_time = unpack.GetInt(FieldNames.Get(21064), 0);
			_remark = unpack.GetStr(FieldNames.Get(2696), "");
			_position_str = unpack.GetStr(FieldNames.Get(13202), "");
			_branch_entrust_prop = unpack.GetStr(FieldNames.Get(19234), "");
			_cancel_flag = unpack.GetChar(FieldNames.Get(20568), ' ');
			_cancel_text = unpack.GetStr(FieldNames.Get(20950), "");
			_revoke_cause = unpack.GetStr(FieldNames.Get(20976), "");
		}

		/// <summary>
		/// Sets the thirteen string fields to "" and the three char fields to ' ', the same
		/// defaults UnpackRow applies. Numeric fields are left at the language default of 0, which
		/// matches UnpackRow's numeric defaults as well.
		/// </summary>
		public jy_ovirentrustinfo()
		{
			_entrust_price_type = ' ';
			_report_code = "";
			_stockholder_id = "";
			_confirm_codeno = "";
			_capital_account_no = "";
			_file_path = "";
			_entrust_status = ' ';
			_remark = "";
			_position_str = "";
			_branch_entrust_prop = "";
			_cancel_flag = ' ';
			_cancel_text = "";
			_revoke_cause = "";
		}
	}
}
