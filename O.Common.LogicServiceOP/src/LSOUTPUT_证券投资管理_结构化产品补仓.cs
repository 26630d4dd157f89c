/*
 * Receives the result of service 1831516 as one row of three fields: an error number and two error
 * texts. UnpackRow reads them by name from the unpacker into the backing fields. The public
 * setters serve code that fills the object itself, and they check the two strings against limits
 * of 1024 and 4000.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 
    /// LogicService 功能描述: 
    /// 证投结构化产品补仓
    /// LS 编号: 1831516
    /// LS 名称: 证劵投资管理_结构化产品补仓
    /// 子系统名称: 证投
    /// </summary>
    public class LSOUTPUT_证券投资管理_结构化产品补仓 : LSParamBase
    {
        /// <summary>
        /// Writes the fields directly, so the CheckString limits in the ErrorInfo and ErrorPathinfo
        /// setters are not applied to unpacked values.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("error_no");
            _error_info = unpack.GetStr("error_info");
            _error_pathinfo = unpack.GetStr("error_pathinfo");
        }
        public LSOUTPUT_证券投资管理_结构化产品补仓()
        {
            
            // Both texts start empty, so a result that was never unpacked reads as empty strings,
            // with ErrorNo at 0.
            _error_info = "";
            _error_pathinfo = "";
        }
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// 
        /// 错误号
        /// </summary>
        public int ErrorNo
        {
            get
            {
                
                return _error_no;
            }
            set
            {
                
                _error_no = value;
            }
        }
        /// <summary>
        /// 
        /// 业务的详细描述，比如，单号/合同号等，建议前台 alert 或者 错误日志
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                
                return _error_info;
            }
            set
            {
                CheckString( ref value, "error_info", 1024 );
                _error_info = value;
            }
        }
        /// <summary>
        /// 
        /// 错误定位信息，子系统组合
        /// </summary>
        public string ErrorPathinfo
        {
            get
            {
                
                return _error_pathinfo;
            }
            set
            {
                CheckString( ref value, "error_pathinfo", 4000 );
                _error_pathinfo = value;
            }
        }
    }
}
