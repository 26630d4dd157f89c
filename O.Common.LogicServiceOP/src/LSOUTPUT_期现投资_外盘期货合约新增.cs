/*
 * Receives one result row made of an error number and two error strings, which UnpackRow copies
 * into fields by name, reading the unpacker as an IT2ResultSet.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_期现投资_外盘期货合约新增 : LSParamBase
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
			// This is a direct cast, so an unpacker that is not also an IT2ResultSet throws
			// InvalidCastException. The fields are assigned directly, so received text skips the
			// setters' CheckString calls.
			_error_no = ((IT2ResultSet)unpack).GetInt("error_no");
			_error_info = ((IT2ResultSet)unpack).GetStr("error_info");
			_error_pathinfo = ((IT2ResultSet)unpack).GetStr("error_pathinfo");
		}

		public LSOUTPUT_期现投资_外盘期货合约新增()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
