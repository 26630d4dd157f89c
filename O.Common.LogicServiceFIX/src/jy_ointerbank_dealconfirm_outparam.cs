/*
 * Carries the result row of one deal confirmation through IT2Packer and IT2UnPacker. The row holds
 * an error number, an error text, an error path, the deal serial number and a one-character risk
 * flag. Columns are declared, written and read in one fixed order. The two string setters apply
 * CheckString with the widths the header uses.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The result of one deal confirmation: the new deal's serial number and its risk-warning flag.
    /// </summary>
    public class jy_ointerbank_dealconfirm_outparam : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        /// <summary>
        /// _error_pathinfo allows 4000 characters, the widest string in these rows, and both the
        /// header and the setter carry that number.
        /// </summary>
        private string _error_pathinfo;
        private int _realdeal_serial_no;
        /// <summary>
        /// _risk_warning_flag is a single char that stays '\0' until set or unpacked. This class
        /// attaches no meaning to its values.
        /// </summary>
        private char _risk_warning_flag;

        /// <summary>
        /// 属性：错误代号
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }

        /// <summary>
        /// 属性：错误描述
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：错误发生路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        /// <summary>
        /// 属性：风控警告标志
        /// </summary>
        public char RiskWarningFlag
        {
            get { return _risk_warning_flag; }
            set { _risk_warning_flag = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldStr("error_pathinfo", 4000);
            pack.AddFieldInt("realdeal_serial_no");
            pack.AddFieldChar("risk_warning_flag");
        }

        /// <summary>
        /// Five values in header order. Moving error_pathinfo before error_info here would swap the
        /// two texts on the receiving side.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_error_pathinfo);
            pack.AddValue(_realdeal_serial_no);
            pack.AddValue(_risk_warning_flag);
        }

        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
            _realdeal_serial_no = unpack.GetInt("realdeal_serial_no");
            _risk_warning_flag = unpack.GetChar("risk_warning_flag");
        }

        /// <summary>
        /// Both strings start empty. The error number, serial number and flag keep their default
        /// zero values.
        /// </summary>
        public jy_ointerbank_dealconfirm_outparam()
        {
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
