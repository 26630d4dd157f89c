/*
 * Holds the reply of function 1831205. UnpackRow reads the error number, error info, error path
 * and node status by name from a T2 unpacker. It then decodes the raw "rows" block into the
 * jy_ojyfutrealdealinfo list that the instance owns.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2BizObj;

namespace O.Common.LogicServiceOP
{		
	/// <summary>
	/// 功能号：1831205	功能描述:期现投资预合同_期货成交查询
	/// </summary>	
	public class LSOUTPUT_期现投资预合同_期货成交查询 : LSParamBase
	{		
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;		
		private char _node_status;		
        /// <summary>
        /// The list is created in the constructor and, being readonly, is never replaced. The Rows
        /// getter returns this instance.
        /// </summary>
        private readonly List<jy_ojyfutrealdealinfo> _rows;
		
		/// <summary>
		/// ErrorNo
		/// </summary>		
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		
		/// <summary>
		/// ErrorInfo
		/// </summary>		
		public string ErrorInfo
		{
			get { return _error_info; }
			set 
			{
				// UnpackRow writes _error_info and _error_pathinfo directly, so the 1024 and 4000
				// limits checked here apply only to assignments through the properties.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value; 
			}
		}
		
		/// <summary>
		/// ErrorPathinfo
		/// </summary>		
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set 
			{
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value; 
			}
		}
		
		/// <summary>
		/// NodeStatus
		/// </summary>		
		public char NodeStatus
		{
			get { return _node_status; }
			set { _node_status = value; }
		}

        public List<jy_ojyfutrealdealinfo> Rows
        {
            get { return _rows; }
        }

		/// <summary>
		/// UnpackFieldValues
		/// </summary>		
		public override void UnpackRow(IT2UnPacker unpack)
		{			
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			_node_status = unpack.GetChar("node_status");
            UnpackBizObjectList<jy_ojyfutrealdealinfo>(unpack.GetRaw("rows"), _rows);
		}				
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSOUTPUT_期现投资预合同_期货成交查询(){
			_error_info = "";
			_error_pathinfo = "";
			// The node status defaults to a space and both string fields default to empty, so an
			// instance read before UnpackRow holds no nulls in them.
			_node_status = ' ';
            _rows = new List<jy_ojyfutrealdealinfo>();
		}
	}
}
