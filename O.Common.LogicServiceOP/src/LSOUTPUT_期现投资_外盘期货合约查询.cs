/*
 * Receives a reply holding a list of records packed into one raw field, plus an error number and
 * two error strings. UnpackRow decodes the raw "rows" field into the list the constructor created,
 * then reads the error fields by name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_期现投资_外盘期货合约查询 : LSParamBase
	{
		/// <summary>
		/// The field is readonly, so Rows always hands out this one list instance, and
		/// UnpackBizObjectList is given it as its target rather than a new list.
		/// </summary>
		private readonly List<jy_ofutspot_outfuturecontractqryres> _rows;

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		public List<jy_ofutspot_outfuturecontractqryres> Rows
		{
			get
			{
				return _rows;
			}
		}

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

		public string ErrorInfo
		{
			get
			{
				return _error_info;
			}
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		public string ErrorPathinfo
		{
			get
			{
				return _error_pathinfo;
			}
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The raw rows are handled before the scalar error fields, and all of them are read by
			// name through the same IT2ResultSet cast.
			UnpackBizObjectList<jy_ofutspot_outfuturecontractqryres>(((IT2ResultSet)unpack).GetRaw("rows"), _rows);
			_error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			_error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			_error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货合约查询()
		{
			_rows = new List<jy_ofutspot_outfuturecontractqryres>();
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
