/*
 * Receives one reply row from an IT2UnPacker. UnpackRow reads error_no, error_info,
 * error_pathinfo, net_price_type and bond_interest by name into the fields behind the matching
 * properties, which the caller then reads. The setters matter only when code assigns values
 * itself, because UnpackRow writes to the fields directly.
 */
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_历史数据调整_利息查询 : LSParamBase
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
              	// CheckString gets the value by ref with the limit 1024 before it is stored;
              	// ErrorPathinfo below uses 4000 instead.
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
        /// 债券净价类型
        /// </summary>
        private char _net_price_type;
        /// <summary>
        /// 债券净价类型
        /// </summary>
        public char NetPriceType
        {
            get { return _net_price_type; }
            set { _net_price_type = value; }
        }
                
        /// <summary>
        /// 计息总额
        /// </summary>
        private double _bond_interest;
        /// <summary>
        /// 计息总额
        /// </summary>
        public double BondInterest
        {
            get { return _bond_interest; }
            set { _bond_interest = value; }
        }
        
        /// <summary>
        /// Overwrites every field from the reply by name, so the constructor defaults last only
        /// until this runs. The strings go in without passing through CheckString, so the 1024 and
        /// 4000 limits of the setters are not applied to unpacked values.
        /// </summary>
        public override void UnpackRow(IT2UnPacker unpack)
        {
            								_error_no = (int)unpack.GetInt("error_no");
            						    								_error_info = (string)unpack.GetStr("error_info");
            						    								_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            						    								_net_price_type = (char)unpack.GetChar("net_price_type");
            						    								_bond_interest = (double)unpack.GetDouble("bond_interest");
            				            
        }

		public LSOUTPUT_历史数据调整_利息查询()
		{
            
			// Gives empty strings and a space flag, instead of null and '\0', to an object that
			// has not been unpacked yet.
			_error_info="";
            			_error_pathinfo="";
            			_net_price_type=' ';
            
		}
	}
}
