/*
 * Holds one reply row of service 1401221, which returns zero or more rows. UnpackRow copies three
 * scalar fields: an instruction id, an inner error number and error text. It keeps no lists.
 */
using HSUCF.Communication;
using O.Common.LogicService;

using O.Common.T2;
namespace O.Common.LogicServiceDE
{
    public class LSOUTPUT_期货指令_指令查看状态更新 : LSParamBase
    {
        #region 私有字段
        private int _ins_id;
        private int _inner_error_no;
        private string _error_info;
        #endregion

        #region 公有属性
        public int InsId
        {
            get { return _ins_id; }
            set { _ins_id = value; }
        }
        public int InnerErrorNo
        {
            get { return _inner_error_no; }
            set { _inner_error_no = value; }
        }
        /// <summary>
        /// The setter checks the value against ERR_INFO with a limit of 1024. UnpackRow assigns the
        /// field directly, so wire text skips that check.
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
        /// Fields are looked up by name, so the order of these three reads does not matter.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _ins_id = unpack.GetInt("INS_ID");
            _inner_error_no = unpack.GetInt("INNER_ERROR_NO");
            _error_info = unpack.GetStr("ERR_INFO");
        }
        #endregion

        #region 构造函数
        public LSOUTPUT_期货指令_指令查看状态更新()
        {
            // Empty string rather than null, so ErrorInfo can be read safely before UnpackRow
            // runs.
            _error_info = "";
        }
        #endregion
    }
}
