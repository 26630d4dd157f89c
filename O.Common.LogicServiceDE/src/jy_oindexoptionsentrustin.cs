/*
 * Four row classes, each derived from LSParamBase, carry a fixed set of fields to and from T2
 * packets through IT2Packer and IT2UnPacker. PackRowHeader declares each field's name, type and,
 * for strings and doubles, its width. PackRow then adds the values in the same order, without
 * names. UnpackRow reads each field back by name, with a default value given for each one. String
 * setters pass the value to CheckString with the same width the header declares, and the
 * constructors give strings and chars starting values that match UnpackRow's defaults.
 */
using System;
using O.Common.LogicService;
using O.Common.T2;
using HSUCF.Communication;
using O.Common.GlobalContext;
namespace O.Common.LogicServiceDE
{
    /// <summary>
    /// Holds one row of eleven fields: fund, asset and combination ids, market number, report code,
    /// direction, price type, price, amount, an external order id and a remark.
    /// </summary>
    public class jy_oindexoptionsentrustin : LSParamBase {
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private int _entrust_direction;
		private char _entrust_price_type;
		private double _entrust_price;
		private double _entrust_amount;
		private int _external_ordid;
		private string _third_remark;
		public int FundId{
			get{ return _fund_id; }
			set{ _fund_id=value; }
		}
		public int AssetId{
			get{ return _asset_id; }
			set{ _asset_id=value; }
		}
		public int CombiId{
			get{ return _combi_id; }
			set{ _combi_id=value; }
		}
		public int MarketNo{
			get{ return _market_no; }
			set{ _market_no=value; }
		}
		public string ReportCode{
			get{ return _report_code; }
			// The 32 passed to CheckString is the same width PackRowHeader declares for
			// report_code, so a change to one should be made to the other as well.
			set{ CheckString(ref value,"report_code",32); _report_code=value;}
		}
		public int EntrustDirection{
			get{ return _entrust_direction; }
			set{ _entrust_direction=value; }
		}
		public char EntrustPriceType{
			get{ return _entrust_price_type; }
			set{ _entrust_price_type=value; }
		}
		public double EntrustPrice{
			get{ return _entrust_price; }
			set{ _entrust_price=value; }
		}
		public double EntrustAmount{
			get{ return _entrust_amount; }
			set{ _entrust_amount=value; }
		}
		public int ExternalOrdid{
			get{ return _external_ordid; }
			set{ _external_ordid=value; }
		}
		public string ThirdRemark{
			get{ return _third_remark; }
			set{ CheckString(ref value,"third_remark",256); _third_remark=value;}
		}
		/// <summary>
		/// Fixes the column list for the packet. PackRow adds values by position only, so its
		/// AddValue calls must follow this exact order and count, eleven here.
		/// </summary>
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldInt("entrust_direction");
			pack.AddFieldChar("entrust_price_type");
			// The price keeps 12 decimal places and the amount below keeps 4, both within a total
			// width of 20.
			pack.AddFieldDouble("entrust_price",20,12);
			pack.AddFieldDouble("entrust_amount",20,4);
			pack.AddFieldInt("external_ordid");
			pack.AddFieldStr("third_remark",256);
		}
		/// <summary>
		/// Each AddValue overload is picked by the field's C# type, so the int, string, char and
		/// double fields must stay in step with the AddField kinds declared in PackRowHeader.
		/// </summary>
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_entrust_direction);
			pack.AddValue(_entrust_price_type);
			pack.AddValue(_entrust_price);
			pack.AddValue(_entrust_amount);
			pack.AddValue(_external_ordid);
			pack.AddValue(_third_remark);
		}
		/// <summary>
		/// Fields are looked up by name, so the order here does not matter. The defaults given (0,
		/// "" and ' ') are the values a newly constructed object already holds.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack) {
			_fund_id=(Int32)unpack.GetInt("fund_id",0);
			_asset_id=(Int32)unpack.GetInt("asset_id",0);
			_combi_id=(Int32)unpack.GetInt("combi_id",0);
			_market_no=(Int32)unpack.GetInt("market_no",0);
			_report_code=(String)unpack.GetStr("report_code","");
			_entrust_direction=(Int32)unpack.GetInt("entrust_direction",0);
			_entrust_price_type=(Char)unpack.GetChar("entrust_price_type",' ');
			_entrust_price=(Double)unpack.GetDouble("entrust_price",0);
			_entrust_amount=(Double)unpack.GetDouble("entrust_amount",0);
			_external_ordid=(Int32)unpack.GetInt("external_ordid",0);
			_third_remark=(String)unpack.GetStr("third_remark","");
		}
		/// <summary>
		/// Strings start as "" and the char as a space rather than null and '\0', so an object that
		/// is packed without being set carries the same values UnpackRow uses as defaults. The int
		/// and double fields are left at the language default of 0.
		/// </summary>
		public jy_oindexoptionsentrustin() {
			this._report_code="";
			this._entrust_price_type=' ';
			this._third_remark="";
		}
	} // end of jy_oindexoptionsentrustin

	/// <summary>
	/// A two-field row: an int serial number and a single-character flag.
	/// </summary>
	public class jy_oopiontentrustserialno : LSParamBase {
		private int _entrust_serial_no;
		private char _risk_warning_interactive;
		public int EntrustSerialNo{
			get{ return _entrust_serial_no; }
			set{ _entrust_serial_no=value; }
		}
		public char RiskWarningInteractive{
			get{ return _risk_warning_interactive; }
			set{ _risk_warning_interactive=value; }
		}
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("entrust_serial_no");
			// Char fields are declared without a width, unlike the string and double fields.
			pack.AddFieldChar("risk_warning_interactive");
		}
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_entrust_serial_no);
			pack.AddValue(_risk_warning_interactive);
		}
		public override void UnpackRow(IT2UnPacker unpack) {
			_entrust_serial_no=(Int32)unpack.GetInt("entrust_serial_no",0);
			_risk_warning_interactive=(Char)unpack.GetChar("risk_warning_interactive",' ');
		}
		/// <summary>
		/// Only the char needs an explicit start value, a space matching UnpackRow's default; the
		/// int is already 0.
		/// </summary>
		public jy_oopiontentrustserialno() {
			this._risk_warning_interactive=' ';
		}
	} // end of jy_oopiontentrustserialno

	/// <summary>
	/// An eight-field row. It uses the same four ids and report code as the entrust row, then a
	/// position type and two amounts.
	/// </summary>
	public class jy_ooptionbidenableamountout : LSParamBase {
		private int _fund_id;
		private int _asset_id;
		private int _combi_id;
		private int _market_no;
		private string _report_code;
		private char _position_type;
		private double _releasable_amount;
		private double _lockable_amount;
		public int FundId{
			get{ return _fund_id; }
			set{ _fund_id=value; }
		}
		public int AssetId{
			get{ return _asset_id; }
			set{ _asset_id=value; }
		}
		public int CombiId{
			get{ return _combi_id; }
			set{ _combi_id=value; }
		}
		public int MarketNo{
			get{ return _market_no; }
			set{ _market_no=value; }
		}
		public string ReportCode{
			get{ return _report_code; }
			set{ CheckString(ref value,"report_code",32); _report_code=value;}
		}
		public char PositionType{
			get{ return _position_type; }
			set{ _position_type=value; }
		}
		public double ReleasableAmount{
			get{ return _releasable_amount; }
			set{ _releasable_amount=value; }
		}
		public double LockableAmount{
			get{ return _lockable_amount; }
			set{ _lockable_amount=value; }
		}
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
			pack.AddFieldInt("combi_id");
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code",32);
			pack.AddFieldChar("position_type");
			// Both amounts use width 20 with 4 decimals, the same format as entrust_amount in the
			// entrust row.
			pack.AddFieldDouble("releasable_amount",20,4);
			pack.AddFieldDouble("lockable_amount",20,4);
		}
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_fund_id);
			pack.AddValue(_asset_id);
			pack.AddValue(_combi_id);
			pack.AddValue(_market_no);
			pack.AddValue(_report_code);
			pack.AddValue(_position_type);
			pack.AddValue(_releasable_amount);
			pack.AddValue(_lockable_amount);
		}
		/// <summary>
		/// Reads the eight fields by name. Missing text and char values get "" and ' ', matching
		/// the constructor.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack) {
			_fund_id=(Int32)unpack.GetInt("fund_id",0);
			_asset_id=(Int32)unpack.GetInt("asset_id",0);
			_combi_id=(Int32)unpack.GetInt("combi_id",0);
			_market_no=(Int32)unpack.GetInt("market_no",0);
			_report_code=(String)unpack.GetStr("report_code","");
			_position_type=(Char)unpack.GetChar("position_type",' ');
			_releasable_amount=(Double)unpack.GetDouble("releasable_amount",0);
			_lockable_amount=(Double)unpack.GetDouble("lockable_amount",0);
		}
		public jy_ooptionbidenableamountout() {
			this._report_code="";
			this._position_type=' ';
		}
	} // end of jy_ooptionbidenableamountout

	/// <summary>
	/// A row holding a serial number together with an error number, an error text and an error path
	/// text.
	/// </summary>
	public class jy_ooptionbizreentrustout : LSParamBase {
		private int _reentrust_serial_no;
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		public int ReentrustSerialNo{
			get{ return _reentrust_serial_no; }
			set{ _reentrust_serial_no=value; }
		}
		public int ErrorNo{
			get{ return _error_no; }
			set{ _error_no=value; }
		}
		public string ErrorInfo{
			get{ return _error_info; }
			set{ CheckString(ref value,"error_info",1024); _error_info=value;}
		}
		public string ErrorPathinfo{
			get{ return _error_pathinfo; }
			// The path text allows 4000 characters and the error text 1024. Both limits must match
			// the widths in PackRowHeader below.
			set{ CheckString(ref value,"error_pathinfo",4000); _error_pathinfo=value;}
		}
		public override void PackRowHeader(IT2Packer pack) {
			pack.AddFieldInt("reentrust_serial_no");
			pack.AddFieldInt("error_no");
			pack.AddFieldStr("error_info",1024);
			pack.AddFieldStr("error_pathinfo",4000);
		}
		/// <summary>
		/// The values go out in header order: serial number, error number, error text, path text.
		/// </summary>
		public override void PackRow(IT2Packer pack) {
			pack.AddValue(_reentrust_serial_no);
			pack.AddValue(_error_no);
			pack.AddValue(_error_info);
			pack.AddValue(_error_pathinfo);
		}
		public override void UnpackRow(IT2UnPacker unpack) {
			_reentrust_serial_no=(Int32)unpack.GetInt("reentrust_serial_no",0);
			_error_no=(Int32)unpack.GetInt("error_no",0);
			_error_info=(String)unpack.GetStr("error_info","");
			_error_pathinfo=(String)unpack.GetStr("error_pathinfo","");
		}
		/// <summary>
		/// Only the two strings are set here. Both int fields stay 0 until they are assigned or
		/// unpacked.
		/// </summary>
		public jy_ooptionbizreentrustout() {
			this._error_info="";
			this._error_pathinfo="";
		}
	} // end of jy_ooptionbizreentrustout
}
