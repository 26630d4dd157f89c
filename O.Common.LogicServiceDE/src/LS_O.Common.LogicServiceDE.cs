/*
 * Defines four row-parameter types that carry order-related data through the T2 packer interfaces
 * inherited from LSParamBase. Each type keeps its values in private fields behind properties, and
 * three of the four also carry an error number, an error message and an error path. Sending goes
 * through PackRowHeader, which declares every column with its type and, for strings and doubles,
 * size arguments. PackRow then appends the field values by position in the same order. Receiving
 * goes through UnpackRow, which reads each column by name and passes 0, 0.0, a space or an empty
 * string as each call's second argument. String properties run assigned values through CheckString
 * using the same length that the header declares for that column.
 */
using System.Data;

using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// Row of per-entrust data: four int identifiers, a warning flag, an amount and the three error
	/// fields, nine columns in all. PackRowHeader, PackRow and UnpackRow must each list them
	/// consistently.
	/// </summary>
	public class jy_oexchangebiz_entrustdetail : LSParamBase
	{
		/// <summary>
		/// in申请编号
		/// </summary>
		private int _advise_id;
		/// <summary>
		/// in批次序号
		/// </summary>
		private int _batch_serial_no;
		/// <summary>
		/// in风控流水号
		/// </summary>
		private int _risk_serial_no;
		/// <summary>
		/// in委托编号
		/// </summary>
		private int _entrust_serial_no;
		/// <summary>
		/// in风控预警标记
		/// </summary>
		private char _risk_warning_flag;
		/// <summary>
		/// in委托数量
		/// </summary>
		private double _entrust_amount;
		/// <summary>
		/// ob返回值
		/// </summary>
		private int _error_no;
		/// <summary>
		/// ob返回信息
		/// </summary>
		private string _error_info;
		/// <summary>
		/// ob出错函数路径
		/// </summary>
		private string _error_pathinfo;

		#region 属性
		/// <summary>
		/// ka申请编号属性 type:int
		/// </summary>
		public int AdviseId
		{
			get { return _advise_id; }
			set { _advise_id = value; }
		}
		/// <summary>
		/// ka批次序号属性 type:int
		/// </summary>
		public int BatchSerialNo
		{
			get { return _batch_serial_no; }
			set { _batch_serial_no = value; }
		}
		/// <summary>
		/// ka风控流水号属性 type:int
		/// </summary>
		public int RiskSerialNo
		{
			get { return _risk_serial_no; }
			set { _risk_serial_no = value; }
		}
		/// <summary>
		/// ka委托编号属性 type:int
		/// </summary>
		public int EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}
		/// <summary>
		/// ka风控预警标记属性 type:char
		/// </summary>
		public char RiskWarningFlag
		{
			get { return _risk_warning_flag; }
			set { _risk_warning_flag = value; }
		}
		/// <summary>
		/// ka委托数量属性 type:double
		/// </summary>
		public double EntrustAmount
		{
			get { return _entrust_amount; }
			set { _entrust_amount = value; }
		}
		/// <summary>
		/// ob返回值属性 type:int
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// ob返回信息属性 type:string
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				// The 1024 passed here is the same width declared for error_info in PackRowHeader.
				// CheckString takes the value by ref, so the stored value may differ from the one
				// the caller assigned. Changing one limit without the other lets the setter and
				// the column declaration disagree.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>
		/// ob出错函数路径属性 type:string
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				// 4000 mirrors the error_pathinfo width in PackRowHeader. The constructor and
				// UnpackRow write the backing field directly, so their values never pass through
				// this check.
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		#endregion


		/// <summary>
		/// Declares the nine columns. PackRow adds values without names, so each value is matched
		/// to its column by position only. Any field added, removed or reordered here must be
		/// changed the same way in PackRow.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("advise_id");
			pack.AddFieldInt("batch_serial_no");
			pack.AddFieldInt("risk_serial_no");
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldChar("risk_warning_flag");
			// entrust_amount is a double declared with the arguments 20 and 4. The futures entrust
			// type declares entrust_amount the same way but declares entrust_price with 20 and 12.
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		/// <summary>
		/// Emits one value per column, following the column order of PackRowHeader. For example,
		/// swapping the batch_serial_no and risk_serial_no lines would put each int under the
		/// other's column, and because both columns are ints no type mismatch would reveal it.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._advise_id);
			pack.AddValue(this._batch_serial_no);
			pack.AddValue(this._risk_serial_no);
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._risk_warning_flag);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
		}
		/// <summary>
		/// Reads by column name, so unlike in PackRow the order of these lines does not matter.
		/// Values are assigned to the backing fields directly and so skip the CheckString step that
		/// the string setters apply.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{

			this._advise_id = unpack.GetInt("advise_id", 0);
			this._batch_serial_no = unpack.GetInt("batch_serial_no", 0);
			this._risk_serial_no = unpack.GetInt("risk_serial_no", 0);
			this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			// The space passed for risk_warning_flag matches the value the constructor gives it,
			// so the unpack default and a fresh object's flag agree.
			this._risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._error_no = unpack.GetInt("error_no", 0);
			this._error_info = unpack.GetStr("error_info", "");
			this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		/// <summary>
		/// InitDefaultValue runs first, so the space and the empty strings assigned after it are
		/// the starting values for these fields, whatever InitDefaultValue sets.
		/// </summary>
		public jy_oexchangebiz_entrustdetail()
		{
			InitDefaultValue();
			this._risk_warning_flag = ' ';
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
	/// <summary>
	/// Row with an entrust number and a status char plus the three error fields. Its five columns
	/// must stay in the same order in PackRowHeader and PackRow.
	/// </summary>
	public class jy_oexchangebiz_futcancelout : LSParamBase
	{
		/// <summary>
		/// in委托编号
		/// </summary>
		private int _entrust_serial_no;
		/// <summary>
		/// in委托状态
		/// </summary>
		private char _entrust_status;
		/// <summary>
		/// ob返回值
		/// </summary>
		private int _error_no;
		/// <summary>
		/// ob返回信息
		/// </summary>
		private string _error_info;
		/// <summary>
		/// ob出错函数路径
		/// </summary>
		private string _error_pathinfo;

		#region 属性
		/// <summary>
		/// ka委托编号属性 type:int
		/// </summary>
		public int EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}
		/// <summary>
		/// ka委托状态属性 type:char
		/// </summary>
		public char EntrustStatus
		{
			get { return _entrust_status; }
			set { _entrust_status = value; }
		}
		/// <summary>
		/// ob返回值属性 type:int
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// ob返回信息属性 type:string
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>
		/// ob出错函数路径属性 type:string
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		#endregion


		/// <summary>
		/// entrust_status is this type's only char column. A space is both its constructor value
		/// and the second argument used when unpacking it.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldChar("entrust_status");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		/// <summary>
		/// One AddValue per header column, in the same order: entrust number, status, error number,
		/// message, then path.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._entrust_status);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{

			this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			this._entrust_status = unpack.GetChar("entrust_status", ' ');
			this._error_no = unpack.GetInt("error_no", 0);
			this._error_info = unpack.GetStr("error_info", "");
			this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		public jy_oexchangebiz_futcancelout()
		{
			InitDefaultValue();
			this._entrust_status = ' ';
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
	/// <summary>
	/// Smallest of the four types, holding only the entrust number plus the three error fields,
	/// four columns in all.
	/// </summary>
	public class jy_oexchangebiz_futreentrustout : LSParamBase
	{
		/// <summary>
		/// in委托编号
		/// </summary>
		private int _entrust_serial_no;
		/// <summary>
		/// ob返回值
		/// </summary>
		private int _error_no;
		/// <summary>
		/// ob返回信息
		/// </summary>
		private string _error_info;
		/// <summary>
		/// ob出错函数路径
		/// </summary>
		private string _error_pathinfo;

		#region 属性
		/// <summary>
		/// ka委托编号属性 type:int
		/// </summary>
		public int EntrustSerialNo
		{
			get { return _entrust_serial_no; }
			set { _entrust_serial_no = value; }
		}
		/// <summary>
		/// ob返回值属性 type:int
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// ob返回信息属性 type:string
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>
		/// ob出错函数路径属性 type:string
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		#endregion


		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("entrust_serial_no");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info", 1024);
			pack.AddFieldStr("error_pathinfo", 4000);
		}
		/// <summary>
		/// Values are positional, as in the other PackRow methods, and line up with the four
		/// columns declared in PackRowHeader.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._entrust_serial_no);
			pack.AddValue(this._error_no);
			pack.AddValue(this._error_info);
			pack.AddValue(this._error_pathinfo);
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{

			this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
			this._error_no = unpack.GetInt("error_no", 0);
			this._error_info = unpack.GetStr("error_info", "");
			this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
		}
		/// <summary>
		/// This type has no char field, so only the two strings get explicit starting values after
		/// InitDefaultValue.
		/// </summary>
		public jy_oexchangebiz_futreentrustout()
		{
			InitDefaultValue();
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
	/// <summary>
	/// Order-entry row of fourteen columns: fund_id, asset_id, combi_id, market_no, report_code,
	/// entrust_direction, entrust_price_type, entrust_price, entrust_amount, invest_type,
	/// close_direction, min_volume, external_ordid and third_remark. Unlike the other three types
	/// it has no error fields.
	/// </summary>
	public class jy_oexchangebiz_futures_entrust : LSParamBase
	{
		/// <summary>
		/// in账户内部编号
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// in组合编号
		/// </summary>
		private int _asset_id;
		/// <summary>
		/// in组合编号
		/// </summary>
		private int _combi_id;
		/// <summary>
		/// in市场代码
		/// </summary>
		private int _market_no;
		/// <summary>
		/// in证券代码
		/// </summary>
		private string _report_code;
		/// <summary>
		/// in委托方向
		/// </summary>
		private int _entrust_direction;
		/// <summary>
		/// in委托价格类型
		/// </summary>
		private char _entrust_price_type;
		/// <summary>
		/// in委托价格
		/// </summary>
		private double _entrust_price;
		/// <summary>
		/// in委托数量
		/// </summary>
		private double _entrust_amount;
		/// <summary>
		/// in投资类型
		/// </summary>
		private char _invest_type;
		/// <summary>
		/// in平仓方向
		/// </summary>
		private char _close_direction;
		/// <summary>
		/// in最小成交量
		/// </summary>
		private double _min_volume;
		/// <summary>
		/// in委托外部索引号
		/// </summary>
		private int _external_ordid;
		/// <summary>
		/// in委托备用字段
		/// </summary>
		private string _third_remark;

		#region 属性
		/// <summary>
		/// ka账户内部编号属性 type:int
		/// </summary>
		public int FundId
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}
		/// <summary>
		/// ka组合编号属性 type:int
		/// </summary>
		public int AssetId
		{
			get { return _asset_id; }
			set { _asset_id = value; }
		}
		/// <summary>
		/// ka组合编号属性 type:int
		/// </summary>
		public int CombiId
		{
			get { return _combi_id; }
			set { _combi_id = value; }
		}
		/// <summary>
		/// ka市场代码属性 type:int
		/// </summary>
		public int MarketNo
		{
			get { return _market_no; }
			set { _market_no = value; }
		}
		/// <summary>
		/// ka证券代码属性 type:string
		/// </summary>
		public string ReportCode
		{
			get { return _report_code; }
			set
			{
				// 32 matches report_code's width in PackRowHeader, and third_remark's setter uses
				// 256 in the same way.
				CheckString(ref value, "report_code", 32);
				_report_code = value;
			}
		}
		/// <summary>
		/// ka委托方向属性 type:int
		/// </summary>
		public int EntrustDirection
		{
			get { return _entrust_direction; }
			set { _entrust_direction = value; }
		}
		/// <summary>
		/// ka委托价格类型属性 type:char
		/// </summary>
		public char EntrustPriceType
		{
			get { return _entrust_price_type; }
			set { _entrust_price_type = value; }
		}
		/// <summary>
		/// ka委托价格属性 type:double
		/// </summary>
		public double EntrustPrice
		{
			get { return _entrust_price; }
			set { _entrust_price = value; }
		}
		/// <summary>
		/// ka委托数量属性 type:double
		/// </summary>
		public double EntrustAmount
		{
			get { return _entrust_amount; }
			set { _entrust_amount = value; }
		}
		/// <summary>
		/// ka投资类型属性 type:char
		/// </summary>
		public char InvestType
		{
			get { return _invest_type; }
			set { _invest_type = value; }
		}
		/// <summary>
		/// ka平仓方向属性 type:char
		/// </summary>
		public char CloseDirection
		{
			get { return _close_direction; }
			set { _close_direction = value; }
		}
		/// <summary>
		/// ka最小成交量属性 type:double
		/// </summary>
		public double MinVolume
		{
			get { return _min_volume; }
			set { _min_volume = value; }
		}
		/// <summary>
		/// ka委托外部索引号属性 type:int
		/// </summary>
		public int ExternalOrdid
		{
			get { return _external_ordid; }
			set { _external_ordid = value; }
		}
		/// <summary>
		/// ka委托备用字段属性 type:string
		/// </summary>
		public string ThirdRemark
		{
			get { return _third_remark; }
			set
			{
				CheckString(ref value, "third_remark", 256);
				_third_remark = value;
			}
		}

		#endregion


		/// <summary>
		/// Fourteen columns mixing ints, chars, strings and doubles. entrust_price alone uses 12 as
		/// its second numeric argument, while entrust_amount and min_volume use 4.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("entrust_price_type");
			pack.AddFieldDouble("entrust_price", 20, 12);
			pack.AddFieldDouble("entrust_amount", 20, 4);
			pack.AddFieldChar("invest_type");
			pack.AddFieldChar("close_direction");
			pack.AddFieldDouble("min_volume", 20, 4);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("third_remark", 256);
		}
		/// <summary>
		/// Values are appended by position only. The three char fields sit between int and double
		/// columns, so reordering any line here without the matching header line pairs values with
		/// columns declared for another type.
		/// </summary>
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._market_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._entrust_direction);
			pack.AddValue(this._entrust_price_type);
			pack.AddValue(this._entrust_price);
			pack.AddValue(this._entrust_amount);
			pack.AddValue(this._invest_type);
			pack.AddValue(this._close_direction);
			pack.AddValue(this._min_volume);
			pack.AddValue(this._external_ordid);
			pack.AddValue(this._third_remark);
		}
		/// <summary>
		/// Reads all fourteen columns by name. report_code and third_remark go straight into their
		/// fields without the CheckString step their setters apply.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{

			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._market_no = unpack.GetInt("market_no", 0);
			this._report_code = unpack.GetStr("report_code", "");
			this._entrust_direction = unpack.GetInt("entrust_direction", 0);
			this._entrust_price_type = unpack.GetChar("entrust_price_type", ' ');
			this._entrust_price = unpack.GetDouble("entrust_price", 0.0);
			this._entrust_amount = unpack.GetDouble("entrust_amount", 0.0);
			this._invest_type = unpack.GetChar("invest_type", ' ');
			this._close_direction = unpack.GetChar("close_direction", ' ');
			this._min_volume = unpack.GetDouble("min_volume", 0.0);
			this._external_ordid = unpack.GetInt("external_ordid", 0);
			this._third_remark = unpack.GetStr("third_remark", "");
		}
		/// <summary>
		/// These assignments come after InitDefaultValue, so they override it. The two strings
		/// start empty and the three char fields start as a space, matching the second arguments
		/// used for them in UnpackRow.
		/// </summary>
		public jy_oexchangebiz_futures_entrust()
		{
			InitDefaultValue();
			this._report_code = "";
			this._entrust_price_type = ' ';
			this._invest_type = ' ';
			this._close_direction = ' ';
			this._third_remark = "";
		}
	}
}
