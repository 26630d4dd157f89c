/*
 * Holds the reply of function 1831206: an error number, error text, error path, a node status and
 * a list of row objects. UnpackRow fills each field by name from a T2 unpacker, and it decodes the
 * nested rows from the raw "rows" field into the list created by the constructor.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.T2BizObj;

namespace O.Common.LogicServiceOP
{		
	/// <summary>
	/// 功能号：1831206	功能描述:期现投资预合同_成交认领信息查询
	/// </summary>	
	public class LSOUTPUT_期现投资预合同_成交认领信息查询 : LSParamBase
	{		
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;		
		private char _node_status;		
        /// <summary>
        /// The list is readonly and created once in the constructor. Rows hands out this same
        /// instance, so callers see whatever UnpackRow adds to it.
        /// </summary>
        private readonly List<jy_ojyrealdealclamininfo> _rows;
		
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
				// The setters check ErrorInfo against 1024 and ErrorPathinfo against 4000.
				// UnpackRow assigns the backing fields directly, so these checks apply only to
				// values set through the properties.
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

        public List<jy_ojyrealdealclamininfo> Rows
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
            // The rows arrive as one raw nested block and are decoded into the existing _rows
            // instance rather than into a new list.
            UnpackBizObjectList<jy_ojyrealdealclamininfo>(unpack.GetRaw("rows"), _rows);
		}				
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSOUTPUT_期现投资预合同_成交认领信息查询(){
			_error_info = "";
			_error_pathinfo = "";
			_node_status = ' ';
            _rows = new List<jy_ojyrealdealclamininfo>();
		}
	}
}
