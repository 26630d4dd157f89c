using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceEQ
{
    /// <summary>
    /// The outcome for one order of a cancel or change: its entrust serial number and error.
    /// </summary>
    public class jy_osecupubcanentreturn : LSParamBase
    {
        private int _entrust_serial_no;
        private int _error_no;
        private string _error_info;

        /// <summary>
        /// 属性：委托序号
        /// </summary>
        public int EntrustSerialNo
        {
            get { return _entrust_serial_no; }
            set { _entrust_serial_no = value; }
        }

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

        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("entrust_serial_no");
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
        }

        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_entrust_serial_no);
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
        }

        /// <summary>
        /// Reads go by name; a field the reply lacks reads as 0, an empty string or a space.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _entrust_serial_no = unpack.GetInt("entrust_serial_no", 0);
            _error_no = unpack.GetInt("error_no", 0);
            _error_info = unpack.GetStr("error_info", "");
        }

        public jy_osecupubcanentreturn()
        {
            _error_info = "";
        }
    }
}
