/*
 * Receives one result row holding an error number, error text and error path text. UnpackRow reads
 * these by name after casting the unpacker to IT2ResultSet.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_期现投资_外盘期货合约删除 : LSParamBase
	{
		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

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
			// The cast needs the passed object to implement IT2ResultSet, or it throws
			// InvalidCastException. Values assigned here bypass the CheckString calls in the
			// setters.
			_error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			_error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			_error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货合约删除()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
