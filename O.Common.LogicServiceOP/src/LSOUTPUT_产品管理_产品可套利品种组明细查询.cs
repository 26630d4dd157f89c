/*
 * Reads the reply of the arbitrage group detail query. UnpackRow takes error_no, error_info and
 * error_pathinfo as plain fields. It then reads the raw ReturnDataSet field and has
 * UnpackBizObjectList fill Rows with yh_otfundarbigroupdetail_out items. The constructor sets both
 * strings to empty and creates the list, so Rows exists before any unpack.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 产品管理_产品可套利品种组明细查询
	/// </summary>
	public class LSOUTPUT_产品管理_产品可套利品种组明细查询 : LSParamBase
	{
		private int _error_no;
		/// <summary>
		/// 错误代码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set {  _error_no=value;  }
		}
		
		private string _error_info;
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value,"error_info",1024);  _error_info=value;  }
		}
		
		private string _error_pathinfo;
		/// <summary>
		/// 操作路径
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value,"error_pathinfo",4000);  _error_pathinfo=value;  }
		}
		
		private readonly List<yh_otfundarbigroupdetail_out> _rows;
        /// <summary>
        /// 用于获取该OUTPUT结构体中的数組
        /// </summary>
		public List<yh_otfundarbigroupdetail_out> Rows { get { return _rows; } }
		
		/// <summary>
		/// 数据解包函数
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are written straight to the backing fields, so the CheckString calls in the
			// setters do not run for unpacked data.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The cast needs the passed unpacker to also be an IT2ResultSet; if it is not, this
			// line throws InvalidCastException.
			UnpackBizObjectList<yh_otfundarbigroupdetail_out>(((IT2ResultSet)unpack).GetRaw("ReturnDataSet"), _rows);
		}
		
		/// <summary>
		/// LSOUTPUT_产品管理_产品可套利品种组明细查询 构造函数
		/// </summary>
		public LSOUTPUT_产品管理_产品可套利品种组明细查询()
		{
			_error_info="";
			_error_pathinfo="";
			_rows=new List<yh_otfundarbigroupdetail_out>();
			
		}
	}
}
