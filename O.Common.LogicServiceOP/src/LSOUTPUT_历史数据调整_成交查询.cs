/*
 * Holds the reply to the trade lookup: three header values (error_no, error_info and
 * error_pathinfo) plus a list of jy_oadjustdeal_out records taken from the reply's raw "row"
 * value. UnpackRow fills the scalar fields by name, then passes the raw row data together with the
 * existing list to UnpackBizObjectList.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using HSU.BasisComStruct;
using O.Common.Public;
using O.Common.Public.LogicServiceBase;
using O.Common.Public.LogicServiceInterface;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_历史数据调整_成交查询 : LSParamBase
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
        /// 数据集
        /// </summary>
        private readonly List<jy_oadjustdeal_out> _rows;
        /// <summary>
        /// 数据集
        /// </summary>
        public List<jy_oadjustdeal_out> Rows
        {
            get { return _rows; }
        }
        
        public override void UnpackRow(IT2UnPacker unpack)
        {
            								_error_no = (int)unpack.GetInt("error_no");
            						    								_error_info = (string)unpack.GetStr("error_info");
            						    								_error_pathinfo = (string)unpack.GetStr("error_pathinfo");
            						    								// The list handed over is _rows itself, so the
            						    								// records end up in the object that Rows exposes.
            						    								// Nothing here clears the list first.
            						    								UnpackBizObjectList(unpack.GetRaw("row"), _rows);
        }

		public LSOUTPUT_历史数据调整_成交查询()
		{
            
			_error_info="";
            			_error_pathinfo="";
                        // Created in the constructor, before any UnpackRow call can run, so _rows
                        // is not null by the time UnpackBizObjectList receives it.
                        _rows = new List<jy_oadjustdeal_out>();
		}
	}
}
