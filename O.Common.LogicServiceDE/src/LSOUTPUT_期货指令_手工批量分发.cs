/*
 * Holds one reply row of service 1401232, which returns zero or more rows. UnpackRow copies four
 * scalar fields from the unpacker: an instruction id, a status character, an inner error number
 * and error text. There are no lists, so each row is flat.
 */
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货指令_手工批量分发 : LSParamBase
    {
        #region 私有字段
        private int _ins_id;
        private char _ins_status;
        private int _inner_error_no;
        private string _error_info;
        #endregion

        #region 公有属性
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        public char InsStatus
        {
            get { return _ins_status; }
            set { _ins_status = value; }
        }
        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
        }
        /// <summary>
        /// The setter checks the value against ERR_INFO with a limit of 1024. UnpackRow assigns
        /// _error_info directly and skips that check.
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                this.CheckString(ref value, "ERR_INFO", 1024);
                _error_info = value;
            }
        }
        #endregion

        #region 接口方法
        /// <summary>
        /// Reads the fields by name, not by position, so the order of these reads has no effect on
        /// the result.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id = unpack.GetInt("INS_ID");
            _ins_status = unpack.GetChar("INS_STATUS");
            _inner_error_no = unpack.GetInt("INNER_ERROR_NO");
            _error_info = unpack.GetStr("ERR_INFO");
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_期货指令_手工批量分发()
        {
            // The status starts as a space and the error text as an empty string, so a fresh
            // instance has no '\0' or null values.
            _ins_status = ' ';
            _error_info = "";
        }
        #endregion
    }
}
