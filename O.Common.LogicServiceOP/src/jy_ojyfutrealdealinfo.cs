/*
 * Holds one record of 21 values and moves it to and from a row-based packer. PackRowHeader
 * declares each column's name and type, and PackRow then appends the values in that same position
 * order. UnpackRow instead reads each value by column name, with a fallback for every field. The
 * constructor and UnpackRow use the same defaults: 0 or 0.0 for numbers, an empty string, and a
 * space for chars. Every property only reads or writes its field, except ReportCode, whose setter
 * first passes the value through the base class's CheckString.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Subclasses LSParamBase and overrides its three row hooks, so the base class or its callers
	/// decide when the header, a row, or an unpack is done.
	/// </summary>
	public class jy_ojyfutrealdealinfo : LSParamBase
	{
		/// <summary>
		/// Each backing field holds the value of the column with the same snake_case name in all
		/// three pack methods.
		/// </summary>
		private int _fund_id;

		private int _asset_id;

		private int _combi_id;

		private int _ins_id;

		private int _realdeal_serial_no;

		private int _entrust_serial_no;

		private string _report_code;

		private int _entrust_direction;

		/// <summary>
		/// Char fields use a space as their unset value, both in the constructor and as the
		/// UnpackRow fallback.
		/// </summary>
		private char _invest_type;

		private double _deal_price;

		private double _deal_amount;

		private int _business_date;

		private int _deal_time;

		private double _total_fee;

		private int _operator_no;

		private int _direct_operator;

		private double _deal_balance;

		private char _is_insdeal_matched;

		private char _is_foreignmarket_flag;

		private char _match_status;

		private int _execute_operator_no;

		public int FundId
		{
			get
			{
				return this._fund_id;
			}
			set
			{
				this._fund_id = value;
			}
		}

		public int AssetId
		{
			get
			{
				return this._asset_id;
			}
			set
			{
				this._asset_id = value;
			}
		}

		public int CombiId
		{
			get
			{
				return this._combi_id;
			}
			set
			{
				this._combi_id = value;
			}
		}

		public int InsId
		{
			get
			{
				return this._ins_id;
			}
			set
			{
				this._ins_id = value;
			}
		}

		public int RealdealSerialNo
		{
			get
			{
				return this._realdeal_serial_no;
			}
			set
			{
				this._realdeal_serial_no = value;
			}
		}

		public int EntrustSerialNo
		{
			get
			{
				return this._entrust_serial_no;
			}
			set
			{
				this._entrust_serial_no = value;
			}
		}

		public string ReportCode
		{
			get
			{
				return this._report_code;
			}
			set
			{
				// The value is passed by ref, so the stored string is whatever CheckString leaves
				// in it. The limit of 32 matches the width declared for report_code in
				// PackRowHeader.
				base.CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}

		public int EntrustDirection
		{
			get
			{
				return this._entrust_direction;
			}
			set
			{
				this._entrust_direction = value;
			}
		}

		public char InvestType
		{
			get
			{
				return this._invest_type;
			}
			set
			{
				this._invest_type = value;
			}
		}

		public double DealPrice
		{
			get
			{
				return this._deal_price;
			}
			set
			{
				this._deal_price = value;
			}
		}

		public double DealAmount
		{
			get
			{
				return this._deal_amount;
			}
			set
			{
				this._deal_amount = value;
			}
		}

		public int BusinessDate
		{
			get
			{
				return this._business_date;
			}
			set
			{
				this._business_date = value;
			}
		}

		public int DealTime
		{
			get
			{
				return this._deal_time;
			}
			set
			{
				this._deal_time = value;
			}
		}

		public double TotalFee
		{
			get
			{
				return this._total_fee;
			}
			set
			{
				this._total_fee = value;
			}
		}

		public int OperatorNo
		{
			get
			{
				return this._operator_no;
			}
			set
			{
				this._operator_no = value;
			}
		}

		public int DirectOperator
		{
			get
			{
				return this._direct_operator;
			}
			set
			{
				this._direct_operator = value;
			}
		}

		public double DealBalance
		{
			get
			{
				return this._deal_balance;
			}
			set
			{
				this._deal_balance = value;
			}
		}

		public char IsInsdealMatched
		{
			get
			{
				return this._is_insdeal_matched;
			}
			set
			{
				this._is_insdeal_matched = value;
			}
		}

		public char IsForeignmarketFlag
		{
			get
			{
				return this._is_foreignmarket_flag;
			}
			set
			{
				this._is_foreignmarket_flag = value;
			}
		}

		public char MatchStatus
		{
			get
			{
				return this._match_status;
			}
			set
			{
				this._match_status = value;
			}
		}

		public int ExecuteOperatorNo
		{
			get
			{
				return this._execute_operator_no;
			}
			set
			{
				this._execute_operator_no = value;
			}
		}

		public override void PackRowHeader(IT2Packer pack)
		{
			// Column order here must match the order of AddValue calls in PackRow, because PackRow
			// adds values by position with no names. A new field needs a line in this method, in
			// PackRow and in UnpackRow.
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("ins_id");
			pack.AddFieldInt("realdeal_serial_no");
			pack.AddFieldInt("entrust_serial_no");
			// This width of 32 is the same limit the ReportCode setter passes to CheckString.
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("invest_type");
			// The extra arguments differ per double column (20/12, 20/4, 18/2), so each one is
			// declared on its own rather than with a shared setting.
			pack.AddFieldDouble("deal_price", 20, 12);
			pack.AddFieldDouble("deal_amount", 20, 4);
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("deal_time");
			pack.AddFieldDouble("total_fee", 18, 2);
			pack.AddFieldInt("operator_no");
			pack.AddFieldInt("direct_operator");
			pack.AddFieldDouble("deal_balance", 18, 2);
			pack.AddFieldChar("is_insdeal_matched");
			pack.AddFieldChar("is_foreignmarket_flag");
			pack.AddFieldChar("match_status");
			pack.AddFieldInt("execute_operator_no");
		}

		public override void PackRow(IT2Packer pack)
		{
			// Reads the backing fields directly, in header order. For example, the seventh value
			// added is report_code, which matches the seventh declared column, a string.
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._ins_id);
			pack.AddValue(this._realdeal_serial_no);
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._invest_type);
			pack.AddValue(this._deal_price);
			pack.AddValue(this._deal_amount);
			pack.AddValue(this._business_date);
			pack.AddValue(this._deal_time);
			pack.AddValue(this._total_fee);
			pack.AddValue(this._operator_no);
			pack.AddValue(this._direct_operator);
			pack.AddValue(this._deal_balance);
			pack.AddValue(this._is_insdeal_matched);
			pack.AddValue(this._is_foreignmarket_flag);
			pack.AddValue(this._match_status);
			pack.AddValue(this._execute_operator_no);
		}

		/// <summary>
		/// Fields are looked up by name, so the order of these reads does not need to match the
		/// header.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._ins_id = unpack.GetInt("ins_id", 0);
			this._realdeal_serial_no = unpack.GetInt("realdeal_serial_no", 0);
			this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			// Assigns the field directly, so a report_code read from a row does not go through
			// CheckString the way the property setter does.
			this._report_code = unpack.GetStr("report_code", "");
			this._entrust_direction = unpack.GetInt("entrust_direction", 0);
			// The space fallback matches the constructor default, so an unpacked object and a new
			// one agree on what an absent char looks like.
			this._invest_type = unpack.GetChar("invest_type", ' ');
			this._deal_price = unpack.GetDouble("deal_price", 0.0);
			this._deal_amount = unpack.GetDouble("deal_amount", 0.0);
			this._business_date = unpack.GetInt("business_date", 0);
			this._deal_time = unpack.GetInt("deal_time", 0);
			this._total_fee = unpack.GetDouble("total_fee", 0.0);
			this._operator_no = unpack.GetInt("operator_no", 0);
			this._direct_operator = unpack.GetInt("direct_operator", 0);
			this._deal_balance = unpack.GetDouble("deal_balance", 0.0);
			this._is_insdeal_matched = unpack.GetChar("is_insdeal_matched", ' ');
			this._is_foreignmarket_flag = unpack.GetChar("is_foreignmarket_flag", ' ');
			this._match_status = unpack.GetChar("match_status", ' ');
			this._execute_operator_no = unpack.GetInt("execute_operator_no", 0);
		}

		/// <summary>
		/// Numeric fields keep the C# default of 0, matching their UnpackRow fallbacks. Only the
		/// string and char fields need explicit starting values here.
		/// </summary>
		public jy_ojyfutrealdealinfo()
		{
			this._report_code = "";
			this._invest_type = ' ';
			this._is_insdeal_matched = ' ';
			this._is_foreignmarket_flag = ' ';
			this._match_status = ' ';
		}
	}
}
