/*
 * Carries one row of thirteen values (a fund id, four strings, three ints and five doubles) and
 * exchanges it with T2 packets through the LSParamBase overrides. PackRowHeader declares the
 * columns and PackRow fills them, so the two must keep matching order and types. UnpackRow looks
 * each column up by name. The column order differs from cx_ofixedhgdealdetail: here hg_date
 * precedes hg_days and expire_date precedes hg_rate. Code handling both rows must therefore use
 * names, not positions.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///  ó惩半溗环慶慷?
	/// </summary>
	public class cx_ofixedhgdetail : LSParamBase
	{
		#region 环慶慷?
		/// <summary>
		///  序慷?		/// </summary>
		private int _fund_id;
		/// <summary>
		///  序愤昼?		/// </summary>
		private string _fund_name;
		/// <summary>
		///  环吵冤环喘业序
		/// </summary>
		private int _hg_date;
		/// <summary>
		///  环吵冤环喘席悟
		/// </summary>
		private double _hg_days;
		/// <summary>
		///  吵冤悟昼?		/// </summary>
		private string _report_code;
		/// <summary>
		///  环内慷?		/// </summary>
		private string _entrust_direction_name;
		/// <summary>
		///  残妹浓环均
		/// </summary>
		private int _expire_date;
		/// <summary>
		///  环吵卉蠲?		/// </summary>
		private double _hg_rate;
		/// <summary>
		///  囤覆均
		/// </summary>
		private double _left_term;
		/// <summary>
		///  环吵晨惭瓜裕?		/// </summary>
		private double _deal_balance;
		/// <summary>
		///  吵冤梆铜
		/// </summary>
		private double _intr;
		/// <summary>
		///  残妹浓环均
		/// </summary>
		private int _trade_rival_no;
		/// <summary>
		///  赂廖
		/// </summary>
		private string _remark;

		#endregion
		#region 褫涛
		/// <summary>
		/// 序慷?		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		/// <summary>
		/// 序愤昼?		/// </summary>
		public string FundName
		{
			get { return _fund_name; }
			set
			{
				// Passed by ref, so whatever CheckString leaves in the value is what gets stored.
				// The 256 matches the fund_name column width in PackRowHeader.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
		}

		/// <summary>
		/// 环吵冤环喘业序
		/// </summary>
		public int HgDate
		{
			get { return _hg_date; }
			set { _hg_date = value; }
		}

		/// <summary>
		/// 环吵冤环喘席悟
		/// </summary>
		public double HgDays
		{
			get { return _hg_days; }
			set { _hg_days = value; }
		}

		/// <summary>
		/// 吵冤悟昼?		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}

		/// <summary>
		/// 环内慷?		/// </summary>
		public string EntrustDirectionName
		{
			get { return _entrust_direction_name; }
			set
			{
				CheckString(ref value, "entrust_direction_name", 128);
				_entrust_direction_name = value;
			}
		}

		/// <summary>
		/// 残妹浓环均
		/// </summary>
		public int ExpireDate
		{
			get { return _expire_date; }
			set { _expire_date = value; }
		}

		/// <summary>
		/// 环吵卉蠲?		/// </summary>
		public double HgRate
		{
			get { return _hg_rate; }
			set { _hg_rate = value; }
		}

		/// <summary>
		/// 囤覆均
		/// </summary>
		public double LeftTerm
		{
			get { return _left_term; }
			set { _left_term = value; }
		}

		/// <summary>
		/// 环吵晨惭瓜裕?		/// </summary>
		public double DealBalance
		{
			get { return _deal_balance; }
			set { _deal_balance = value; }
		}

		/// <summary>
		/// 吵冤梆铜
		/// </summary>
		public double Intr
		{
			get { return _intr; }
			set { _intr = value; }
		}

		/// <summary>
		/// 残妹浓环均
		/// </summary>
		public int TradeRivalNo
		{
			get { return _trade_rival_no; }
			set { _trade_rival_no = value; }
		}

		/// <summary>
		/// 赂廖
		/// </summary>
		public string Remark
		{
			get { return _remark; }
			set
			{
				// Remark shares fund_name's limit of 256. Like every string setter here, it stores
				// the value as CheckString leaves it.
				CheckString(ref value, "remark", 256);
				_remark = value;
			}
		}


		#endregion
        #region 尊砩
		/// <summary>
		/// 昔会序
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            // This sequence is the row's column layout. PackRow must append values in this same
            // order and type. The id column uses the shared T2Const.FieldBase_Id name, which
            // UnpackRow also reads. The intr column is declared with 22 and 12, a different pair
            // from every other double here, so changing its numbers does not affect the other
            // columns.
            pack.AddFieldInt(T2Const.FieldBase_Id);
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldInt("hg_date");
			pack.AddFieldDouble("hg_days",16,2);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("entrust_direction_name", 128);
			pack.AddFieldInt("expire_date");
			pack.AddFieldDouble("hg_rate",15,8);
			pack.AddFieldDouble("left_term",16,2);
			pack.AddFieldDouble("deal_balance",18,2);
			pack.AddFieldDouble("intr",22,12);
			pack.AddFieldInt("trade_rival_no");
			pack.AddFieldStr("remark", 256);
		}

		/// <summary>
		/// 会序
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			// There is one value per declared column, in PackRowHeader's order. A field added to
			// only one of the two methods shifts every following value, for example left_term
			// landing under deal_balance.
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_hg_date);
			pack.AddValue(_hg_days);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction_name);
			pack.AddValue(_expire_date);
			pack.AddValue(_hg_rate);
			pack.AddValue(_left_term);
			pack.AddValue(_deal_balance);
			pack.AddValue(_intr);
			pack.AddValue(_trade_rival_no);
			pack.AddValue(_remark);
		}

        /// <summary>
        /// 会序
        /// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            // Lookups are by column name with defaults of 0, 0.00 or an empty string, so a missing
            // column never throws here. Fields are assigned directly, bypassing the CheckString
            // calls in the setters.
            _fund_id = unpack.GetInt(T2Const.FieldBase_Id, 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_hg_date = unpack.GetInt("hg_date", 0);
			_hg_days = unpack.GetDouble("hg_days", 0.00);
			_report_code = unpack.GetStr("report_code", "");
			_entrust_direction_name = unpack.GetStr("entrust_direction_name", "");
			_expire_date = unpack.GetInt("expire_date", 0);
			_hg_rate = unpack.GetDouble("hg_rate", 0.00);
			_left_term = unpack.GetDouble("left_term", 0.00);
			_deal_balance = unpack.GetDouble("deal_balance", 0.00);
			_intr = unpack.GetDouble("intr", 0.00);
			_trade_rival_no = unpack.GetInt("trade_rival_no", 0);
			_remark = unpack.GetStr("remark", "");
		}
		#endregion

		#region 端凛源ず方
		public cx_ofixedhgdetail()
		{
			// Strings start empty rather than null, so an object packed without any setter calls
			// sends empty text. Its ints and doubles are zero by default.
			_fund_name = "";
			_report_code = "";
			_entrust_direction_name = "";
			_remark = "";
		}
		#endregion

	}
}
