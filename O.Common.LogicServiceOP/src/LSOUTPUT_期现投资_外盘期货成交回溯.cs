/*
 * Receives a list of records packed as one raw field, along with an error number and two error
 * strings. It is the reply type paired with the list-carrying input of the same service, and both
 * lists use the same record type.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_期现投资_外盘期货成交回溯 : LSParamBase
	{
		private readonly List<jy_ofutspot_outfuturedealqryres> _jy_oforeignfutdeal_res_list;

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		public List<jy_ofutspot_outfuturedealqryres> JyOforeignfutdealResList
		{
			get
			{
				return _jy_oforeignfutdeal_res_list;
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
			// UnpackBizObjectList is handed the existing readonly list as its target, so a caller
			// already holding JyOforeignfutdealResList sees any rows put into it.
			UnpackBizObjectList<jy_ofutspot_outfuturedealqryres>(((IT2ResultSet)unpack).GetRaw("jy_oforeignfutdeal_res_list"), _jy_oforeignfutdeal_res_list);
			_error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			_error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			_error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货成交回溯()
		{
			// The strings start empty, so a reply that is never unpacked reports "" rather than
			// null for its error text.
			_jy_oforeignfutdeal_res_list = new List<jy_ofutspot_outfuturedealqryres>();
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
