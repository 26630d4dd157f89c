/*
 * Holds the reply to the deletion call and is the type that LS_历史数据调整_成交删除.Call returns. UnpackRow
 * copies error_no, error_info and error_pathinfo from an IT2UnPacker into the fields behind
 * ErrorNo, ErrorInfo and ErrorPathinfo.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_历史数据调整_成交删除 : LSParamBase
	{
                
        /// <summary>
        /// 错误码
        /// </summary>
        private int _error_no;
        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorNo
        {
            get { return _error_no; }
            set { _error_no = value; }
        }
                
        /// <summary>
        /// 错误信息
        /// </summary>
        private string _error_info;
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorInfo
        {
            get { return _error_info; }
            set
            {
              	CheckString(ref value,"错误信息", 1024);
                _error_info = value;
            }
        }
                
        /// <summary>
        /// 错误路径
        /// </summary>
        private string _error_pathinfo;
        /// <summary>
        /// 错误路径
        /// </summary>
        public string ErrorPathinfo
        {
            get { return _error_pathinfo; }
            set
            {
              	CheckString(ref value,"错误路径", 4000);
                _error_pathinfo = value;
            }
        }
        
        /// <summary>
        /// The strings are stored straight into the fields, so the CheckString limits of the
        /// setters (1024 for ErrorInfo, 4000 for ErrorPathinfo) do not apply to unpacked values.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            								_error_no = (int)unpack.GetInt("error_no");
            						    								_error_info = (string)unpack.GetStr("error_info");
            						    								_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            				            
        }

		public LSOUTPUT_历史数据调整_成交删除()
		{
            
			// Reading ErrorInfo or ErrorPathinfo before UnpackRow runs gives an empty string, not
			// null.
			_error_info="";
            			_error_pathinfo="";
            
		}
	}
}
