using HSUCF.Communication;
using O.Common.T2;
namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 期货品种外汇账户子账户外部现金出入金查询
	/// </summary>
	public  class jy_ofutspot_inoutbalotherdtl_out : LSParamBase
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
		/// 其他现金变动标志
		/// </summary>
		private char _cash_add_type;

		/// <summary>
		/// 科目号
		/// </summary>
		private int _subject_no;

		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;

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
				// The 3-character limit here must stay equal to the currency_no width in
				// PackRowHeader.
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
		/// 其他现金变动标志
		/// </summary>
		public char CashAddType
		{
			get{ return _cash_add_type; }
			set{ _cash_add_type = value; }
		}

		/// <summary>
		/// 科目号
		/// </summary>
		public int SubjectNo
		{
			get{ return _subject_no; }
			set{ _subject_no = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{ return _remark; }
			set
			{ 
				CheckString( ref value, "remark", 256 );
				_remark = value;
			}
		}

		/// <summary>
		/// PackRowHeader
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRowHeader(  IT2Packer pack )
		{
			// Column order here must match the value order in PackRow; cash_add_type and
			// subject_no sit between occur_balance and remark in both.
			pack.AddFieldInt("serial_no");
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("capital_account_id");
			pack.AddFieldInt("future_kind_id");
			pack.AddFieldChar("inout_balance_flag");
			pack.AddFieldStr("currency_no", 3);
			// Width 18 with 2 decimals fixes how the amount is carried, e.g. 100.005 travels at
			// two decimals.
			pack.AddFieldDouble("occur_balance", 18, 2);
			pack.AddFieldChar("cash_add_type");
			pack.AddFieldInt("subject_no");
			pack.AddFieldStr("remark", 256);
		}

		/// <summary>
		/// PackRow
		/// </summary>
		/// <param name="pack"></param>
		public override void PackRow(  IT2Packer pack )
		{
			// Positional values; inserting a field here without the same insert in PackRowHeader
			// shifts every later column.
			pack.AddValue(_serial_no);
			pack.AddValue(_business_date);
			pack.AddValue(_capital_account_id);
			pack.AddValue(_future_kind_id);
			pack.AddValue(_inout_balance_flag);
			pack.AddValue(_currency_no);
			pack.AddValue(_occur_balance);
			pack.AddValue(_cash_add_type);
			pack.AddValue(_subject_no);
			pack.AddValue(_remark);
		}

		/// <summary>
		/// UnPackRow
		/// </summary>
		/// <param name="unpack"></param>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Lookups are by name, so a row missing cash_add_type gives a space and one missing
			// subject_no gives 0.
			_serial_no = unpack.GetInt("serial_no",0);
			_business_date = unpack.GetInt("business_date",0);
			_capital_account_id = unpack.GetInt("capital_account_id",0);
			_future_kind_id = unpack.GetInt("future_kind_id",0);
			_inout_balance_flag = unpack.GetChar("inout_balance_flag",' ');
			_currency_no = unpack.GetStr("currency_no","");
			_occur_balance = unpack.GetDouble("occur_balance",0);
			_cash_add_type = unpack.GetChar("cash_add_type",' ');
			_subject_no = unpack.GetInt("subject_no",0);
			_remark = unpack.GetStr("remark","");
		}

		/// <summary>
		/// 构造对象
		/// </summary>
		public jy_ofutspot_inoutbalotherdtl_out()
		{
			// Both char flags start as a space to agree with the unpack defaults; strings start
			// empty so packing never sees null.
			_inout_balance_flag = ' ';
			_currency_no = "";
			_cash_add_type = ' ';
			_remark = "";
		}
	}
}
