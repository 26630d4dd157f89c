using HSUCF.Communication;
using O.Common.T2;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Security.Policy;


namespace O.Common.LogicServiceOP
{
	[CompilerGenerated]
	[GeneratedCode("DataService", "1.0.0.0")]
	public class jy_ojyrealdealclamininfo : LSParamBase
	{
		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _fund_id;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _asset_id;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _combi_id;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _ins_id;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _realdeal_serial_no;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _entrust_serial_no;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private string _report_code;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _entrust_direction;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private char _invest_type;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _deal_price;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _deal_amount;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _business_date;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _deal_time;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _total_fee;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _operator_no;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _direct_operator;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private double _deal_balance;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private char _is_insdeal_matched;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private char _deal_claim_flag;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private string _deal_claim_reason;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private char _is_foreignmarket_flag;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		private int _execute_operator_no;

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int CombiId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _combi_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_combi_id = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int InsId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _ins_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_ins_id = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int RealdealSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _realdeal_serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_realdeal_serial_no = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int EntrustSerialNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_serial_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_serial_no = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public string ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int EntrustDirection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _entrust_direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_entrust_direction = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public char InvestType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _invest_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_invest_type = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public double DealPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deal_price = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public double DealAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deal_amount = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int DealTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_time;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deal_time = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public double TotalFee
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _total_fee;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_total_fee = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int OperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_no = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int DirectOperator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _direct_operator;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_direct_operator = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public double DealBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deal_balance = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public char IsInsdealMatched
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _is_insdeal_matched;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_is_insdeal_matched = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public char DealClaimFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_claim_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_deal_claim_flag = value;
			}
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public string DealClaimReason
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _deal_claim_reason;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "deal_claim_reason", 256);
				_deal_claim_reason = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public char IsForeignmarketFlag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _is_foreignmarket_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_is_foreignmarket_flag = value;
			}
		}

		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public int ExecuteOperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _execute_operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_execute_operator_no = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		[GeneratedCode("DataService", "1.0.0.0")]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("realdeal_serial_no");
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("invest_type");
			pack.AddFieldDouble("deal_price", 20, 12);
			pack.AddFieldDouble("deal_amount", 20, 4);
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("deal_time");
			pack.AddFieldDouble("total_fee", 18, 2);
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("direct_operator");
			pack.AddFieldDouble("deal_balance", 18, 2);
			pack.AddFieldChar("is_insdeal_matched");
			pack.AddFieldChar("deal_claim_flag");
			pack.AddFieldStr("deal_claim_reason", 256);
			pack.AddFieldChar("is_foreignmarket_flag");
			pack.AddFieldInt("execute_operator_no");
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_ins_id);
			pack.AddValue(_realdeal_serial_no);
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_invest_type);
			pack.AddValue(_deal_price);
			pack.AddValue(_deal_amount);
			pack.AddValue(_business_date);
			pack.AddValue(_deal_time);
			pack.AddValue(_total_fee);
			pack.AddValue(_operator_no);
			pack.AddValue(_direct_operator);
			pack.AddValue(_deal_balance);
			pack.AddValue(_is_insdeal_matched);
			pack.AddValue(_deal_claim_flag);
			pack.AddValue(_deal_claim_reason);
			pack.AddValue(_is_foreignmarket_flag);
			pack.AddValue(_execute_operator_no);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[GeneratedCode("DataService", "1.0.0.0")]
		[CompilerGenerated]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_fund_id = unpack.GetInt("fund_id", 0);
			_asset_id = unpack.GetInt("asset_id", 0);
			_combi_id = unpack.GetInt("combi_id", 0);
			_ins_id = unpack.GetInt("ins_id", 0);
			_realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
			_entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			_report_code = unpack.GetStr("report_code", "");
			_entrust_direction = unpack.GetInt("entrust_direction", 0);
			_invest_type = unpack.GetChar("invest_type", ' ');
			_deal_price = unpack.GetDouble("deal_price", 0.0);
			_deal_amount = unpack.GetDouble("deal_amount", 0.0);
			_business_date = unpack.GetInt("business_date", 0);
			_deal_time = unpack.GetInt("deal_time", 0);
			_total_fee = unpack.GetDouble("total_fee", 0.0);
			_operator_no = unpack.GetInt("operator_no", 0);
			_direct_operator = unpack.GetInt("direct_operator", 0);
			_deal_balance = unpack.GetDouble("deal_balance", 0.0);
			_is_insdeal_matched = unpack.GetChar("is_insdeal_matched", ' ');
			_deal_claim_flag = unpack.GetChar("deal_claim_flag", ' ');
			_deal_claim_reason = unpack.GetStr("deal_claim_reason", "");
			_is_foreignmarket_flag = unpack.GetChar("is_foreignmarket_flag", ' ');
			_execute_operator_no = unpack.GetInt("execute_operator_no", 0);
		}

		[GeneratedCode("DataService", "1.0.0.0")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[CompilerGenerated]
		public jy_ojyrealdealclamininfo()
		{
			_report_code = "";
			_invest_type = ' ';
			_is_insdeal_matched = ' ';
			_deal_claim_flag = ' ';
			_deal_claim_reason = "";
			_is_foreignmarket_flag = ' ';
		}
	}
}
