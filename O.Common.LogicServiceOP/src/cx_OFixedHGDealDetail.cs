/*
 * Holds one row of eleven values (a fund id, four strings, three doubles and three ints) and
 * converts it to and from T2 packets through the LSParamBase row overrides. PackRowHeader declares
 * the columns and PackRow adds the values, so the two must list the fields in the same order and
 * type. UnpackRow finds each column by name, so its order is free. String setters pass their value
 * through CheckString before storing it, but UnpackRow writes the fields directly.
 */
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///  ó📳溗环慶慷?
	/// </summary>
	public class cx_ofixedhgdealdetail : LSParamBase
	{
		#region 环慶慷?
		/// <summary>
		///  序慷?		/// </summary>
		private int _fund_id;
		/// <summary>
		///  序愤昼?		/// </summary>
		private string _fund_name;
		/// <summary>
		///  吵冤悟昼?		/// </summary>
		private string _report_code;
		/// <summary>
		///  报槛悟个
		/// </summary>
		private string _market_name;
		/// <summary>
		///  环内慷?		/// </summary>
		private string _entrust_direction_name;
		/// <summary>
		///  环吵卉蠲?		/// </summary>
		private double _hg_rate;
		/// <summary>
		///  晨惭瓜裕?		/// </summary>
		private double _hg_balance;
		/// <summary>
		///  环吵冤环喘杯
		/// </summary>
		private int _hg_date;
		/// <summary>
		///  残泵杯
		/// </summary>
		private int _expire_date;
		/// <summary>
		///  环吵冤环喘业序
		/// </summary>
		private double _hg_days;
		/// <summary>
		///  残妹浓环均
		/// </summary>
		private int _trade_rival_no;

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
				// The value is passed by ref, so whatever CheckString leaves in it is what gets
				// stored; the name and the 256 match the fund_name column declared in
				// PackRowHeader.
				CheckString(ref value, "fund_name", 256);
				_fund_name = value;
			}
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
		/// 报槛悟个
		/// </summary>
		public string MarketName
		{
			get { return _market_name; }
			set
			{
				CheckString(ref value, "market_name", 128);
				_market_name = value;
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
		/// 环吵卉蠲?		/// </summary>
		public double HgRate
		{
			get { return _hg_rate; }
			set { _hg_rate = value; }
		}

		/// <summary>
		/// 晨惭瓜裕?		/// </summary>
		public double HgBalance
		{
			get { return _hg_balance; }
			set { _hg_balance = value; }
		}

		/// <summary>
		/// 环吵冤环喘杯
		/// </summary>
		public int HgDate
		{
			get { return _hg_date; }
			set { _hg_date = value; }
		}

		/// <summary>
		/// 残泵杯
		/// </summary>
		public int ExpireDate
		{
			get { return _expire_date; }
			set { _expire_date = value; }
		}

		/// <summary>
		/// 环吵冤环喘业序
		/// </summary>
		public double HgDays
		{
			get { return _hg_days; }
			set { _hg_days = value; }
		}

		/// <summary>
		/// 残妹浓环均
		/// </summary>
		public int TradeRivalNo
		{
			get { return _trade_rival_no; }
			set { _trade_rival_no = value; }
		}


		#endregion
        #region 尊砩
		/// <summary>
		/// 昔会序
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
            // The fund id goes under the shared name T2Const.FieldBase_Id rather than a name of
            // its own, and UnpackRow reads it by the same constant, so the two must change
            // together. The string widths repeat the limits the setters pass to CheckString.
            pack.AddFieldInt(T2Const.FieldBase_Id);
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("market_name", 128);
			pack.AddFieldStr("entrust_direction_name", 128);
			pack.AddFieldDouble("hg_rate",15,8);
			pack.AddFieldDouble("hg_balance",18,2);
			pack.AddFieldInt("hg_date");
			pack.AddFieldInt("expire_date");
			pack.AddFieldDouble("hg_days",16,2);
			pack.AddFieldInt("trade_rival_no");
		}

		/// <summary>
		/// 会序
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			// There is one value per header column, in exactly PackRowHeader's order. Adding,
			// dropping or moving a field in only one of the two methods shifts every later value
			// into the wrong column.
			pack.AddValue(_fund_id);
			pack.AddValue(_fund_name);
			pack.AddValue(_report_code);
			pack.AddValue(_market_name);
			pack.AddValue(_entrust_direction_name);
			pack.AddValue(_hg_rate);
			pack.AddValue(_hg_balance);
			pack.AddValue(_hg_date);
			pack.AddValue(_expire_date);
			pack.AddValue(_hg_days);
			pack.AddValue(_trade_rival_no);
		}

        /// <summary>
        /// 会序
        /// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
            // Each read is by name with a default, so a packet that lacks a column yields 0, 0.00
            // or an empty string instead of failing. These assignments skip the setters, so
            // CheckString never sees unpacked text.
            _fund_id = unpack.GetInt(T2Const.FieldBase_Id, 0);
			_fund_name = unpack.GetStr("fund_name", "");
			_report_code = unpack.GetStr("report_code", "");
			_market_name = unpack.GetStr("market_name", "");
			_entrust_direction_name = unpack.GetStr("entrust_direction_name", "");
			_hg_rate = unpack.GetDouble("hg_rate", 0.00);
			_hg_balance = unpack.GetDouble("hg_balance", 0.00);
			_hg_date = unpack.GetInt("hg_date", 0);
			_expire_date = unpack.GetInt("expire_date", 0);
			_hg_days = unpack.GetDouble("hg_days", 0.00);
			_trade_rival_no = unpack.GetInt("trade_rival_no", 0);
		}
		#endregion

		#region 端凛源ず方
		public cx_ofixedhgdealdetail()
		{
			// Strings start empty rather than null, so the getters and PackRow give empty text
			// when a string property was never set. Numeric fields already start at zero.
			_fund_name = "";
			_report_code = "";
			_market_name = "";
			_entrust_direction_name = "";
		}
		#endregion

	}
}
