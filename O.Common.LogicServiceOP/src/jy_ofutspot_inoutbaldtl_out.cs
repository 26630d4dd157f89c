/*
 * Holds one row of a sub-account deposit and withdrawal detail result and moves it into and out of
 * a T2 packet through the LSParamBase overrides. PackRowHeader declares nine typed columns and
 * PackRow adds the matching values. UnpackRow reads the values back by column name. String setters
 * pass each value through CheckString with the same width that the header declares.
 */
using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 期货品种外汇账户子账户出入金查询
	/// </summary>
	public  class jy_ofutspot_inoutbaldtl_out : LSParamBase
	{
		/// <summary>
		/// 序列号
		/// </summary>
		private int _serial_no;

		/// <summary>
		/// 业务日期
		/// </summary>
		private int _business_date;

		/// <summary>
		/// 资金帐号ID
		/// </summary>
		private int _capital_account_id;

		/// <summary>
		/// 期货品种ID
		/// </summary>
		private int _future_kind_id;

		/// <summary>
		/// 出入金标志
		/// </summary>
		private char _inout_balance_flag;

		/// <summary>
		/// 币种代码
		/// </summary>
		private string _currency_no;

		/// <summary>
		/// 发生额
		/// </summary>
		private double _occur_balance;

		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;

		/// <summary>
		/// 流水号
		/// </summary>
		private string _external_code;

		/// <summary>
		/// 序列号
		/// </summary>
		public int SerialNo
		{
			get{ return _serial_no; }
			set{ _serial_no = value; }
		}

		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			get{ return _business_date; }
			set{ _business_date = value; }
		}

		/// <summary>
		/// 资金帐号ID
		/// </summary>
		public int CapitalAccountId
		{
			get{ return _capital_account_id; }
			set{ _capital_account_id = value; }
		}

		/// <summary>
		/// 期货品种ID
		/// </summary>
		public int FutureKindId
		{
			get{ return _future_kind_id; }
			set{ _future_kind_id = value; }
		}

		/// <summary>
		/// 出入金标志
		/// </summary>
		public char InoutBalanceFlag
		{
			get{ return _inout_balance_flag; }
			set{ _inout_balance_flag = value; }
		}

		/// <summary>
		/// 币种代码
		/// </summary>
		public string CurrencyNo
		{
			get{ return _currency_no; }
			set
			{ 
				// CheckString gets the value by ref, along with the column name and the width 3
				// declared for currency_no, so it can vet or change the value before it is stored.
				CheckString( ref value, "currency_no", 3 );
				_currency_no = value;
			}
		}

		/// <summary>
		/// 发生额
		/// </summary>
		public double OccurBalance
		{
			get{ return _occur_balance; }
			set{ _occur_balance = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return _remark; }
			set
			{ 
				// The width 256 matches the remark column declared in PackRowHeader.
				CheckString( ref value, "remark", 256 );
				_remark = value;
			}
		}

		/// <summary>
		/// 流水号
		/// </summary>
		public string ExternalCode
		{
			get{ return _external_code; }
			set
			{ 
				// The width 64 matches the external_code column declared in PackRowHeader.
				CheckString( ref value, "external_code", 64 );
				_external_code = value;
			}
		}

		/// <summary>
		/// PackRowHeader
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(  IT2Packer pack )
		{
			pack.AddFieldInt("serial_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("capital_account_id");
			pack.AddFieldInt("future_kind_id");
			pack.AddFieldChar("inout_balance_flag");
			// The string widths here (3, 256 and 64) repeat the limits passed to CheckString in
			// the setters, so change both places together.
			pack.AddFieldStr("currency_no", 3);
			pack.AddFieldDouble("occur_balance", 18, 2);
			pack.AddFieldStr("remark", 256);
			pack.AddFieldStr("external_code", 64);
		}

		/// <summary>
		/// PackRow
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(  IT2Packer pack )
		{
			// Values are added without column names, so this order must match the column order in
			// PackRowHeader. Swapping two lines would put a value under the wrong column.
			pack.AddValue(_serial_no);
			pack.AddValue(_business_date);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_future_kind_id);
			pack.AddValue(_inout_balance_flag);
			pack.AddValue(_currency_no);
			pack.AddValue(_occur_balance);
			pack.AddValue(_remark);
			pack.AddValue(_external_code);
		}

		/// <summary>
		/// UnPackRow
		/// </summary>
		/// <param name="unpack"></param>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Fields are read by name, so the order of these reads does not matter. Each call
			// supplies a fallback of 0, a space or an empty string.
			_serial_no = unpack.GetInt("serial_no",0);
			_business_date = unpack.GetInt("business_date",0);
			_capital_account_id = unpack.GetInt("capital_account_id",0);
			_future_kind_id = unpack.GetInt("future_kind_id",0);
			_inout_balance_flag = unpack.GetChar("inout_balance_flag",' ');
			_currency_no = unpack.GetStr("currency_no","");
			_occur_balance = unpack.GetDouble("occur_balance",0);
			_remark = unpack.GetStr("remark","");
			_external_code = unpack.GetStr("external_code","");
		}

		/// <summary>
		/// 构造对象
		/// </summary>
		public jy_ofutspot_inoutbaldtl_out()
		{
			// These match UnpackRow's fallbacks, so a fresh row packs the same char and string
			// values that UnpackRow yields for missing fields.
			_inout_balance_flag = ' ';
			_currency_no = "";
			_remark = "";
			_external_code = "";
		}
	}
}
