/*
 * Result of the export query. UnpackRow reads the error number, the error text and the error path
 * by name, then fills a list of jy_ovirentrustinfo records from the raw rows field.
 */
using System.Collections.Generic;
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_PB通_接口单委托导出查询 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// Created once in the constructor and never replaced. Rows hands out this same list
		/// instance.
		/// </summary>
		private readonly List<jy_ovirentrustinfo> _rows;
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, "ErrorInfo", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value; }
		}
		public List<jy_ovirentrustinfo> Rows { get { return _rows; } }

		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The raw rows payload and the existing list are passed to UnpackBizObjectList, which
			// builds the records into it.
			UnpackBizObjectList(unpack.GetRaw("rows"), _rows);
		}

		public LSOUTPUT_PB通_接口单委托导出查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<jy_ovirentrustinfo>();
		}
	}
}
