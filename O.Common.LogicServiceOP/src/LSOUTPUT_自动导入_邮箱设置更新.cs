/*
 * Single-row result carrying only an error number and two error texts, read by column name in
 * UnpackRow. The setters cap error_info at 1024 and error_pathinfo at 4000 through CheckString.
 * UnpackRow assigns the fields directly and bypasses those checks. The constructor starts both
 * texts empty.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_自动导入_邮箱设置更新 : LSParamBase 
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;

		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_自动导入_邮箱设置更新()
		{
			this._error_info = "";
			this._error_pathinfo = "";
		}
	}
}
