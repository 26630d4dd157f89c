/*
 * Maps one row of nine values to and from a T2 packed row: three integer ids, a one-character
 * flag, a code string of up to 32 characters, a market number, an error number and two bounded
 * error strings. The header method fixes each column's name, type and width. The row method emits
 * the values in that same order without names. The unpack method fills fields by name and uses a
 * default for any missing column. The property setters for the three strings pass through
 * CheckString with the same widths the header declares.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
    public class jy_fubasketstock_insstockoutlist : LogicService.LSParamBase
    {
        private int _ins_batch_serial_no;
        private int _ins_id;
        private int _ins_stock_id;
        /// <summary>
        /// An unset flag is a space; the constructor sets it and UnpackRow uses it as its default.
        /// </summary>
        private char _risk_warning_flag;
        private string _report_code;
        private int _market_no;
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;

        public int InsBatchSerialNo
        {
            get { return _ins_batch_serial_no; }
            set { _ins_batch_serial_no = value; }
        }
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }
        public char RiskWarningFlag
        {
            get { return _risk_warning_flag; }
            set { _risk_warning_flag = value; }
        }
        public string ReportCode
        {
            get { return _report_code; }
            set
            {
                // value is passed by ref, so CheckString may alter it before it is stored; 32 is
                // the same width the header gives report_code.
                CheckString(ref value, "_report_code", 32);
                _report_code = value;
            }
        }
        public int MarketNo
        {
            get { return _market_no; }
            set { _market_no = value; }
        }
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "_error_info", 1024);
                _error_info = value;
            }
        }
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "_error_pathinfo", 4000);
                _error_pathinfo = value;
            }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("ins_batch_serial_no");
            pack.AddFieldInt("ins_id");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldChar("risk_warning_flag");
            // Unlike the two error columns below, report_code has no leading underscore, and
            // UnpackRow reads it by this same name.
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldInt("market_no");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("_error_info", 1024);
            pack.AddFieldStr("_error_pathinfo", 4000);
        }
        public override void PackRow(IT2Packer pack)
        {
            // Values are positional, so all nine must stay in the header's order, with the char
            // flag fourth and report_code fifth; otherwise the peer misreads every later column.
            pack.AddValue(_ins_batch_serial_no);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_risk_warning_flag);
            pack.AddValue(_report_code);
            pack.AddValue(_market_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
        }
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads by name, so the order of these lines does not matter; a missing market_no
            // yields 0 and a missing report_code yields "". Strings are stored in the fields
            // without passing through CheckString.
            _ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no", 0);
            _ins_id = unpack.GetInt("ins_id", 0);
            _ins_stock_id = unpack.GetInt("ins_stock_id", 0);
            _risk_warning_flag = unpack.GetChar("risk_warning_flag", ' ');
            _report_code = unpack.GetStr("report_code", "");
            _market_no = unpack.GetInt("market_no", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("_error_info", "");
            _error_pathinfo = unpack.GetStr("_error_pathinfo", "");
        }
        public jy_fubasketstock_insstockoutlist()
        {
            // Uses the same defaults as UnpackRow, so a new object packs the same values as one
            // unpacked from a row with no fields.
            _risk_warning_flag = ' ';
            _report_code = "";
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
