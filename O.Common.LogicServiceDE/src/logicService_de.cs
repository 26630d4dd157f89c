/*
 * Defines three parameter rows derived from LSParamBase that move query fields to and from T2
 * packets. Each class keeps private fields behind properties and uses three methods on the same
 * field set. PackRowHeader declares the column names and types, PackRow adds the values, and
 * UnpackRow reads them back by name. PackRow adds values without names, so they line up with the
 * header's columns only by position, and the two methods must list fields in the same order.
 * String setters pass through CheckString with the same length the header declares for that
 * column.
 */
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// A row holding only fund_id and asset_id. Both are ints, so they are 0 after construction and
	/// the constructor needs no body.
	/// </summary>
	public class jy_obizqueryqryin : LSParamBase
	{
		private int _fund_id;
		private int _asset_id;
		public int FundId
		{
			get{ return _fund_id;}
			set{ _fund_id = value;}
		}
		public int AssetId
		{
			get{ return _asset_id;}
			set{ _asset_id = value;}
		}

		/// <summary>
		/// Declares two int columns. PackRow must add its values in this same order.
		/// </summary>
		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
		}

		public override void PackRow( IT2Packer pack )
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
		}

		/// <summary>
		/// Reads each field by name with 0 as the fallback value, so column order in the incoming
		/// packet does not matter here.
		/// </summary>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_fund_id = unpack.GetInt("fund_id",0);
			_asset_id = unpack.GetInt("asset_id",0);
		}

		public jy_obizqueryqryin() : base()
		{
		}
	}

	/// <summary>
	/// Carries fund, asset, combination and market identifiers, a report code, holder and seat
	/// strings, two single-char type flags, a direction and buy_amount_max.
	/// </summary>
	public class jy_obizqueryspotbuyamountmax : LSParamBase
	{
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private string _stockholder_id;
		private string _bind_seat;
		private char _invest_type;
		private char _position_type;
		private int _entrust_direction;
		private double _buy_amount_max;
		private string _target_report_code;
		public int FundId
		{
			get{ return _fund_id;}
			set{ _fund_id = value;}
		}
		public int AssetId
		{
			get{ return _asset_id;}
			set{ _asset_id = value;}
		}
		public int CombiId
		{
			get{ return _combi_id;}
			set{ _combi_id = value;}
		}
		public int MarketNo
		{
			get{ return _market_no;}
			set{ _market_no = value;}
		}
		public string ReportCode
		{
			get{ return _report_code;}
			set
			{
				// CheckString gets value by ref, so it may change value before it is stored. The
				// 32 passed here is the same width that PackRowHeader gives report_code.
				CheckString( ref value, "report_code", 32);
				_report_code = value;
			}
		}
		public string StockholderId
		{
			get{ return _stockholder_id;}
			set
			{
				CheckString( ref value, "stockholder_id", 20);
				_stockholder_id = value;
			}
		}
		public string BindSeat
		{
			get{ return _bind_seat;}
			set
			{
				CheckString( ref value, "bind_seat", 20);
				_bind_seat = value;
			}
		}
		public char InvestType
		{
			get{ return _invest_type;}
			set{ _invest_type = value;}
		}
		public char PositionType
		{
			get{ return _position_type;}
			set{ _position_type = value;}
		}
		public int EntrustDirection
		{
			get{ return _entrust_direction;}
			set{ _entrust_direction = value;}
		}
		public double BuyAmountMax
		{
			get{ return _buy_amount_max;}
			set{ _buy_amount_max = value;}
		}
		public string TargetReportCode
		{
			get{ return _target_report_code;}
			set
			{
				CheckString( ref value, "target_report_code", 32);
				_target_report_code = value;
			}
		}

		/// <summary>
		/// Declares twelve columns in the order PackRow writes them. Each string column's width
		/// matches the limit its setter passes to CheckString (32 or 20).
		/// </summary>
		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("bind_seat",20);
			pack.AddFieldChar("invest_type");
			pack.AddFieldChar("position_type");
			pack.AddFieldInt("entrust_direction");
			// Uses the same width arguments as every double column in this file.
			pack.AddFieldDouble("buy_amount_max",20,4);
			pack.AddFieldStr("target_report_code",32);
		}

		/// <summary>
		/// Writes the twelve values positionally in header order. To add or remove a field, change
		/// PackRowHeader, PackRow and UnpackRow together, or the values will shift under the wrong
		/// columns.
		/// </summary>
		public override void PackRow( IT2Packer pack )
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_bind_seat);
			pack.AddValue(_invest_type);
			pack.AddValue(_position_type);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_buy_amount_max);
			pack.AddValue(_target_report_code);
		}

		/// <summary>
		/// The fallbacks are "" for strings, ' ' for chars and 0 for numbers, which match the
		/// constructor's initial values. A row read with missing fields therefore looks like a
		/// freshly built instance.
		/// </summary>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_fund_id = unpack.GetInt("fund_id",0);
			_asset_id = unpack.GetInt("asset_id",0);
			_combi_id = unpack.GetInt("combi_id",0);
			_market_no = unpack.GetInt("market_no",0);
			_report_code = unpack.GetStr("report_code","");
			_stockholder_id = unpack.GetStr("stockholder_id","");
			_bind_seat = unpack.GetStr("bind_seat","");
			_invest_type = unpack.GetChar("invest_type",' ');
			_position_type = unpack.GetChar("position_type",' ');
			_entrust_direction = unpack.GetInt("entrust_direction",0);
			_buy_amount_max = unpack.GetDouble("buy_amount_max",0);
			_target_report_code = unpack.GetStr("target_report_code","");
		}

		/// <summary>
		/// Starts strings at "" and chars at a space, so an instance whose properties were never
		/// set packs the same values that UnpackRow substitutes for absent fields.
		/// </summary>
		public jy_obizqueryspotbuyamountmax() : base()
		{
			_report_code = "";
			_stockholder_id = "";
			_bind_seat = "";
			_invest_type = ' ';
			_position_type = ' ';
			_target_report_code = "";
		}
	}

	/// <summary>
	/// Has the same first ten fields as jy_obizqueryspotbuyamountmax. stock_enable_amount sits in
	/// the eleventh position instead of buy_amount_max, and releasable_amount and lockable_amount
	/// follow target_report_code.
	/// </summary>
	public class jy_obizqueryspotenableamount : LSParamBase
	{
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private string _stockholder_id;
		private string _bind_seat;
		private char _invest_type;
		private char _position_type;
		private int _entrust_direction;
		/// <summary>
		/// Packed and unpacked as a double column, like the other two amounts in this class.
		/// </summary>
		private double _stock_enable_amount;
		private string _target_report_code;
		private double _releasable_amount;
		private double _lockable_amount;
		public int FundId
		{
			get{ return _fund_id;}
			set{ _fund_id = value;}
		}
		public int AssetId
		{
			get{ return _asset_id;}
			set{ _asset_id = value;}
		}
		public int CombiId
		{
			get{ return _combi_id;}
			set{ _combi_id = value;}
		}
		public int MarketNo
		{
			get{ return _market_no;}
			set{ _market_no = value;}
		}
		public string ReportCode
		{
			get{ return _report_code;}
			set
			{
				CheckString( ref value, "report_code", 32);
				_report_code = value;
			}
		}
		public string StockholderId
		{
			get{ return _stockholder_id;}
			set
			{
				CheckString( ref value, "stockholder_id", 20);
				_stockholder_id = value;
			}
		}
		public string BindSeat
		{
			get{ return _bind_seat;}
			set
			{
				CheckString( ref value, "bind_seat", 20);
				_bind_seat = value;
			}
		}
		public char InvestType
		{
			get{ return _invest_type;}
			set{ _invest_type = value;}
		}
		public char PositionType
		{
			get{ return _position_type;}
			set{ _position_type = value;}
		}
		public int EntrustDirection
		{
			get{ return _entrust_direction;}
			set{ _entrust_direction = value;}
		}
		public double StockEnableAmount
		{
			get{ return _stock_enable_amount;}
			set{ _stock_enable_amount = value;}
		}
		public string TargetReportCode
		{
			get{ return _target_report_code;}
			set
			{
				CheckString( ref value, "target_report_code", 32);
				_target_report_code = value;
			}
		}
		public double ReleasableAmount
		{
			get{ return _releasable_amount;}
			set{ _releasable_amount = value;}
		}
		public double LockableAmount
		{
			get{ return _lockable_amount;}
			set{ _lockable_amount = value;}
		}

		/// <summary>
		/// Declares fourteen columns. The three double columns share identical width arguments.
		/// </summary>
		public override void PackRowHeader( IT2Packer pack )
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldStr("stockholder_id",20);
			pack.AddFieldStr("bind_seat",20);
			pack.AddFieldChar("invest_type");
			pack.AddFieldChar("position_type");
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldDouble("stock_enable_amount",20,4);
			pack.AddFieldStr("target_report_code",32);
			// These two columns come after target_report_code, so PackRow writes their values last
			// to keep positions aligned.
			pack.AddFieldDouble("releasable_amount",20,4);
			pack.AddFieldDouble("lockable_amount",20,4);
		}

		/// <summary>
		/// The order here mirrors PackRowHeader exactly. For example, _releasable_amount is the
		/// thirteenth value because releasable_amount is the thirteenth declared column.
		/// </summary>
		public override void PackRow( IT2Packer pack )
		{
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_stockholder_id);
			pack.AddValue(_bind_seat);
			pack.AddValue(_invest_type);
			pack.AddValue(_position_type);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_stock_enable_amount);
			pack.AddValue(_target_report_code);
			pack.AddValue(_releasable_amount);
			pack.AddValue(_lockable_amount);
		}

		/// <summary>
		/// Reads all fourteen fields by name. The three amounts fall back to 0 when absent.
		/// </summary>
		public override void UnpackRow( IT2UnPacker unpack )
		{
			_fund_id = unpack.GetInt("fund_id",0);
			_asset_id = unpack.GetInt("asset_id",0);
			_combi_id = unpack.GetInt("combi_id",0);
			_market_no = unpack.GetInt("market_no",0);
			_report_code = unpack.GetStr("report_code","");
			_stockholder_id = unpack.GetStr("stockholder_id","");
			_bind_seat = unpack.GetStr("bind_seat","");
			_invest_type = unpack.GetChar("invest_type",' ');
			_position_type = unpack.GetChar("position_type",' ');
			_entrust_direction = unpack.GetInt("entrust_direction",0);
			_stock_enable_amount = unpack.GetDouble("stock_enable_amount",0);
			_target_report_code = unpack.GetStr("target_report_code","");
			_releasable_amount = unpack.GetDouble("releasable_amount",0);
			_lockable_amount = unpack.GetDouble("lockable_amount",0);
		}

		/// <summary>
		/// Initialises the same string and char fields as the buy-amount class, so an unset
		/// instance packs "" and ' ' in those columns.
		/// </summary>
		public jy_obizqueryspotenableamount() : base()
		{
			_report_code = "";
			_stockholder_id = "";
			_bind_seat = "";
			_invest_type = ' ';
			_position_type = ' ';
			_target_report_code = "";
		}
	}

}
