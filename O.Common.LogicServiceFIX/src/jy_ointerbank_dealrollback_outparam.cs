/*
 * Carries the result of rolling back one deal through IT2Packer and IT2UnPacker: error number,
 * error text and deal serial number. It uses the same three columns, in the same order, as the
 * per-deal result row for reversals.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The result of rolling back one deal.
    /// </summary>
    public class jy_ointerbank_dealrollback_outparam : LSParamBase
    {
        /// <summary>
        /// A row that is never set packs error_no 0, empty error text and serial number 0.
        /// </summary>
        private int _error_no;
        private string _error_info;
        private int _realdeal_serial_no;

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
            // CheckString is given the 1024 width of the error_info column. It takes value by
            // reference, so the stored text is whatever value holds after the call.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：成交序号
        /// </summary>
        public int RealdealSerialNo
        {
            get { return _realdeal_serial_no; }
            set { _realdeal_serial_no = value; }
        }

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldInt("realdeal_serial_no");
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_realdeal_serial_no);
        }

        /// <summary>
        /// Fields are looked up by name. A name spelled differently from PackRowHeader would not
        /// match the packed column.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _realdeal_serial_no = unpack.GetInt("realdeal_serial_no");
        }

        /// <summary>
        /// error_info starts empty, so PackRow on a newly built object does not receive null for
        /// it.
        /// </summary>
        public jy_ointerbank_dealrollback_outparam()
        {
            _error_info = "";
        }
    }
}
