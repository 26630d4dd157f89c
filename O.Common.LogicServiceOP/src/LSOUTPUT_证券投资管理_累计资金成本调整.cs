/*
 * Result of the cumulative capital cost adjustment: an error code, message and path read by field
 * name from the reply in UnpackRow.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// 输出参数: 证券投资管理服务.累计资金成本调整.输出参数
    /// </summary>
    public class LSOUTPUT_证券投资管理_累计资金成本调整 : LSParamBase
    {
        private int _error_no;
        private string _error_info;
        private string _error_pathinfo;
        /// <summary>
        /// 错误编码【操作结果编码】
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set
            {
                _error_no = value;
            }
        }

        /// <summary>
        /// 错误信息【操作结果信息】
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
                CheckString(ref value, "错误信息", 1024);
                _error_info = value;
            }
        }

        /// <summary>
        /// 错误路径【错误路径】
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
                CheckString(ref value, "错误路径", 4000);
                _error_pathinfo = value;
            }
        }

        /// <summary>
        /// The fields are assigned directly, so the setters' CheckString limits of 1024 and 4000
        /// are not applied to unpacked values.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            _error_no = unpack.GetInt("ERRORNO");
            _error_info = unpack.GetStr("ERRORINFO");
            _error_pathinfo = unpack.GetStr("ERRORPATHINFO");
        }




        //构造函数   
        public LSOUTPUT_证券投资管理_累计资金成本调整()
        {
            InitParam();
            // Strings start empty, so readers see "" rather than null before UnpackRow has run.
            _error_info = "";
            _error_pathinfo = "";
        }
    }
}
