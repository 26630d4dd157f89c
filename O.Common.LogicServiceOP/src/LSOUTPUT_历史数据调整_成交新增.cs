/*
 * Holds the reply to the add call and is the type that LS_历史数据调整_成交新增.Call returns. UnpackRow
 * reads error_no, error_info and error_pathinfo from an IT2UnPacker by name into the fields behind
 * ErrorNo, ErrorInfo and ErrorPathinfo.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_历史数据调整_成交新增 : LSParamBase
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
        /// Writes the fields directly, so unpacked strings skip the CheckString checks that the
        /// setters apply with limits 1024 and 4000.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            								_error_no = (int)unpack.GetInt("error_no");
            						    								_error_info = (string)unpack.GetStr("error_info");
            						    								_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            				            
        }

		public LSOUTPUT_历史数据调整_成交新增()
		{
            
			// Until UnpackRow overwrites them, both strings read as empty rather than null.
			_error_info="";
            			_error_pathinfo="";
            
		}
	}
}
