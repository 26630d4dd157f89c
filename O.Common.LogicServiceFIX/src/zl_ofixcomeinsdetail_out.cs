/*
 * Holds one instruction outcome as an eight-column row. The columns are the error number, error
 * text and inner error number, then the batch serial number, instruction and detail ids, status
 * and risk warning flag. The same object is either sent with PackRowHeader then PackRow or filled
 * by UnpackRow, and both paths cover all eight columns. Only ErrorInfo is length-checked when set.
 */
using HSUCF.Communication;
using O.Common.LogicServiceOP;

namespace O.Common.LogicServiceFIX
{
    /// <summary>
    /// The result of placing one instruction: its ids, status and risk-warning flag.
    /// </summary>
    public class zl_ofixcomeinsdetail_out : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private int _inner_error_no;
        private int _ins_batch_serial_no;
        private int _ins_id;
        private char _ins_status;
        private int _ins_stock_id;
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
            // The 1024 equals the error_info width declared in PackRowHeader; keep them matched.
            set { CheckString(ref value, "error_info", 1024); _error_info = value; }
        }

        /// <summary>
        /// 属性：内部错误代号
        /// </summary>
        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
        }

        /// <summary>
        /// 属性：指令批号
        /// </summary>
        public int InsBatchSerialNo
        {
            get { return _ins_batch_serial_no; }
            set { _ins_batch_serial_no = value; }
        }

        /// <summary>
        /// 属性：指令序号
        /// </summary>
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }

        /// <summary>
        /// 属性：指令状态
        /// </summary>
        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
        }

        /// <summary>
        /// 属性：指令明细序号
        /// </summary>
        public int InsStockId
        {
            get { return _ins_stock_id; }
            set { _ins_stock_id = value; }
        }

        /// <summary>
        /// 属性：风控警告标志
        /// </summary>
        public char RiskWarningFlag
        {
            get { return _risk_warning_flag; }
            set { _risk_warning_flag = value; }
        }

        /// <summary>
        /// Fixes the column order for PackRow: the three error columns first, then the ids, the
        /// status and the flag.
        /// </summary>
        public override void PackRowHeader(IT2Packer pack)
        {
            pack.AddFieldInt("error_no");
            pack.AddFieldStr("error_info", 1024);
            pack.AddFieldInt("inner_error_no");
            pack.AddFieldInt("ins_batch_serial_no");
            pack.AddFieldInt("ins_id");
            pack.AddFieldChar("ins_status");
            pack.AddFieldInt("ins_stock_id");
            pack.AddFieldChar("risk_warning_flag");
        }

        /// <summary>
        /// Matches the header position by position. ins_batch_serial_no, ins_id and ins_stock_id
        /// are all ints, so a misordering among them would not be caught by type.
        /// </summary>
        public override void PackRow(IT2Packer pack)
        {
            pack.AddValue(_error_no);
            pack.AddValue(_error_info);
            pack.AddValue(_inner_error_no);
            pack.AddValue(_ins_batch_serial_no);
            pack.AddValue(_ins_id);
            pack.AddValue(_ins_status);
            pack.AddValue(_ins_stock_id);
            pack.AddValue(_risk_warning_flag);
        }

        /// <summary>
        /// Reads by name, so the order here is free. error_info is assigned directly and does not
        /// pass through CheckString.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _inner_error_no = unpack.GetInt("inner_error_no");
            _ins_batch_serial_no = unpack.GetInt("ins_batch_serial_no");
            _ins_id = unpack.GetInt("ins_id");
            _ins_status = unpack.GetChar("ins_status");
            _ins_stock_id = unpack.GetInt("ins_stock_id");
            _risk_warning_flag = unpack.GetChar("risk_warning_flag");
        }

        /// <summary>
        /// ErrorInfo starts empty instead of null. The five int fields start at 0 and the two chars
        /// at '\0'.
        /// </summary>
        public zl_ofixcomeinsdetail_out()
        {
            _error_info = "";
        }
    }
}
