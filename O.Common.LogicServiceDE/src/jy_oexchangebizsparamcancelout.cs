/*
 * Carries one row of twenty values, a mix of integers, single-character flags and length-limited
 * strings, through the IT2Packer and IT2UnPacker row protocol. PackRowHeader declares each field's
 * name, type and string width. PackRow adds the values in exactly that order, and UnpackRow reads
 * them back by name. Every string setter passes its value by ref to the inherited CheckString,
 * together with the same width the header declares. The constructor gives every string and char
 * field a non-null starting value.
 */
namespace O.Common.LogicServiceDE {

	/// <summary>
	/// .Net实体类
	/// </summary>
	public class jy_oexchangebizsparamcancelout : O.Common.LogicService.LSParamBase {

        /// <summary>
        /// The integer fields need no setter check. They start at 0 because the constructor leaves
        /// them alone, and UnpackRow passes 0 as their fallback.
        /// </summary>
        private int _entrust_serial_no;
        private int _market_no;
        private string _report_code;
        /// <summary>
        /// The char flags are declared with AddFieldChar. Unset, they hold a space rather than
        /// '\0', because the constructor and UnpackRow both use ' '.
        /// </summary>
        private char _entrust_status;
        private char _use_flag;
        private int _operator_no;
        private int _cancelentrust_serial_no;
        private int _report_serial_no;
        private int _approve_order;
        private int _approve_result;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// Each string width appears in two places, the setter's CheckString call and
        /// PackRowHeader. For example, ip_address uses 32 in both, so changing a width means
        /// editing both lines.
        /// </summary>
        private string _ip_address;
        private string _terminal_info;
        private char _approve_type;
        private char _approve_flag;
        private string _adviser_station;
        private string _inner_remark;
        private int _invest_advise_operator;
        
        
        public int EntrustSerialNo {
            get {
                return this._entrust_serial_no;
            }
            set {
                this._entrust_serial_no = value;
            }
        }
        
        public int MarketNo {
            get {
                return this._market_no;
            }
            set {
                this._market_no = value;
            }
        }
        
        public string ReportCode {
            get {
                return this._report_code;
            }
            set {
                // The ref argument lets CheckString change the value before it is stored. The
                // limit 32 matches the AddFieldStr width for report_code.
                this.CheckString(ref value, "report_code", 32);
                this._report_code = value;
            }
        }
        
        public char EntrustStatus {
            get {
                return this._entrust_status;
            }
            set {
                this._entrust_status = value;
            }
        }
        
        public char UseFlag {
            get {
                return this._use_flag;
            }
            set {
                this._use_flag = value;
            }
        }
        
        public int OperatorNo {
            get {
                return this._operator_no;
            }
            set {
                this._operator_no = value;
            }
        }
        
        public int CancelentrustSerialNo {
            get {
                return this._cancelentrust_serial_no;
            }
            set {
                this._cancelentrust_serial_no = value;
            }
        }
        
        public int ReportSerialNo {
            get {
                return this._report_serial_no;
            }
            set {
                this._report_serial_no = value;
            }
        }
        
        public int ApproveOrder {
            get {
                return this._approve_order;
            }
            set {
                this._approve_order = value;
            }
        }
        
        public int ApproveResult {
            get {
                return this._approve_result;
            }
            set {
                this._approve_result = value;
            }
        }
        
        public int ErrorNo {
            get {
                return this._error_no;
            }
            set {
                this._error_no = value;
            }
        }
        
        public string ErrorInfo {
            get {
                return this._error_info;
            }
            set {
                // The limit 1024 matches error_info's declared width in PackRowHeader.
                this.CheckString(ref value, "error_info", 1024);
                this._error_info = value;
            }
        }
        
        public string ErrorPathinfo {
            get {
                return this._error_pathinfo;
            }
            set {
                // error_pathinfo allows 4000, the widest limit in this class, and its header
                // declaration uses the same number.
                this.CheckString(ref value, "error_pathinfo", 4000);
                this._error_pathinfo = value;
            }
        }
        
        public string IpAddress {
            get {
                return this._ip_address;
            }
            set {
                // ip_address shares the 32 limit with report_code, and both header entries say 32.
                this.CheckString(ref value, "ip_address", 32);
                this._ip_address = value;
            }
        }
        
        public string TerminalInfo {
            get {
                return this._terminal_info;
            }
            set {
                // terminal_info uses 1024, the same as error_info, in both this call and the
                // header.
                this.CheckString(ref value, "terminal_info", 1024);
                this._terminal_info = value;
            }
        }
        
        public char ApproveType {
            get {
                return this._approve_type;
            }
            set {
                this._approve_type = value;
            }
        }
        
        public char ApproveFlag {
            get {
                return this._approve_flag;
            }
            set {
                this._approve_flag = value;
            }
        }
        
        public string AdviserStation {
            get {
                return this._adviser_station;
            }
            set {
                // The 64 here must agree with the AddFieldStr width for adviser_station.
                this.CheckString(ref value, "adviser_station", 64);
                this._adviser_station = value;
            }
        }
        
        public string InnerRemark {
            get {
                return this._inner_remark;
            }
            set {
                // The 512 here must agree with the AddFieldStr width for inner_remark.
                this.CheckString(ref value, "inner_remark", 512);
                this._inner_remark = value;
            }
        }
        
        public int InvestAdviseOperator {
            get {
                return this._invest_advise_operator;
            }
            set {
                this._invest_advise_operator = value;
            }
        }
        
        /// <summary>
        /// This declares twenty fields whose positions PackRow must mirror one for one. For
        /// example, the sixteenth entry declared is approve_type as a char, and the sixteenth value
        /// PackRow adds is _approve_type. Inserting, removing or reordering a field here without
        /// the same change in PackRow would put values under the wrong names.
        /// </summary>
        public override void PackRowHeader(HSUCF.Communication.IT2Packer pack) {
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("market_no");
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldChar("entrust_status");
            pack.AddFieldChar("use_flag");
            pack.AddFieldInt("operator_no");
            pack.AddFieldInt("cancelentrust_serial_no");
            pack.AddFieldInt("report_serial_no");
            pack.AddFieldInt("approve_order");
            pack.AddFieldInt("approve_result");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("error_pathinfo", 4000);
            pack.AddFieldStr("ip_address", 32);
            pack.AddFieldStr("terminal_info", 1024);
            // The two approve flags come after the string block, not beside entrust_status and
            // use_flag, and PackRow keeps them in that same place.
            pack.AddFieldChar("approve_type");
            pack.AddFieldChar("approve_flag");
            pack.AddFieldStr("adviser_station", 64);
            pack.AddFieldStr("inner_remark", 512);
            pack.AddFieldInt("invest_advise_operator");
        }
        
        /// <summary>
        /// The values are added as stored, with no second CheckString pass. A string that came in
        /// through UnpackRow, and so skipped the setter, goes out unchanged.
        /// </summary>
        public override void PackRow(HSUCF.Communication.IT2Packer pack) {
            pack.AddValue(this._entrust_serial_no);
            pack.AddValue(this._market_no);
            pack.AddValue(this._report_code);
            pack.AddValue(this._entrust_status);
            pack.AddValue(this._use_flag);
            pack.AddValue(this._operator_no);
            pack.AddValue(this._cancelentrust_serial_no);
            pack.AddValue(this._report_serial_no);
            pack.AddValue(this._approve_order);
            pack.AddValue(this._approve_result);
            pack.AddValue(this._error_no);
            pack.AddValue(this._error_info);
            pack.AddValue(this._error_pathinfo);
            pack.AddValue(this._ip_address);
            pack.AddValue(this._terminal_info);
            pack.AddValue(this._approve_type);
            pack.AddValue(this._approve_flag);
            pack.AddValue(this._adviser_station);
            pack.AddValue(this._inner_remark);
            pack.AddValue(this._invest_advise_operator);
        }
        
        /// <summary>
        /// Each field is read by name, so this order does not have to match the header. The
        /// fallbacks 0, "" and ' ' equal the constructor's starting values, so an absent field
        /// gives the same state as a fresh object.
        /// </summary>
        public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack) {
            this._entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            this._market_no = unpack.GetInt("market_no", 0);
            this._report_code = unpack.GetStr("report_code", "");
            // The char fields use ' ' as their fallback, the same value the constructor assigns.
            this._entrust_status = unpack.GetChar("entrust_status", ' ');
            this._use_flag = unpack.GetChar("use_flag", ' ');
            this._operator_no = unpack.GetInt("operator_no", 0);
            this._cancelentrust_serial_no = unpack.GetInt("cancelentrust_serial_no", 0);
            this._report_serial_no = unpack.GetInt("report_serial_no", 0);
            this._approve_order = unpack.GetInt("approve_order", 0);
            this._approve_result = unpack.GetInt("approve_result", 0);
            this._error_no = unpack.GetInt("error_no", 0);
            this._error_info = unpack.GetStr("error_info", "");
            this._error_pathinfo = unpack.GetStr("error_pathinfo", "");
            this._ip_address = unpack.GetStr("ip_address", "");
            this._terminal_info = unpack.GetStr("terminal_info", "");
            this._approve_type = unpack.GetChar("approve_type", ' ');
            this._approve_flag = unpack.GetChar("approve_flag", ' ');
            this._adviser_station = unpack.GetStr("adviser_station", "");
            this._inner_remark = unpack.GetStr("inner_remark", "");
            this._invest_advise_operator = unpack.GetInt("invest_advise_operator", 0);
        }
        /// <summary>
        /// All nine string fields start as "" and all four char fields start as ' ', so PackRow
        /// never adds a null string or a '\0' flag before the setters are used.
        /// </summary>
        public jy_oexchangebizsparamcancelout() {
            this._report_code = "";
            this._entrust_status = ' ';
            this._use_flag = ' ';
            this._error_info = "";
            this._error_pathinfo = "";
            this._ip_address = "";
            this._terminal_info = "";
            this._approve_type = ' ';
            this._approve_flag = ' ';
            this._adviser_station = "";
            this._inner_remark = "";
        }
    }
}
