/*
 * Result of the modify call. UnpackRow reads error_no, error_info and error_pathinfo by name from
 * the reply, and the two strings start empty until then.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_PB通_接口单委托导出配置修改 : LSParamBase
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
			set { CheckString(ref value, "ErrorInfo", 1024); _error_info = value; }
		}
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value; }
		}

		/// <summary>
		/// Fields are read by name, so their order here does not need to match the reply's.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_PB通_接口单委托导出配置修改()
		{
			_error_info = "";
			_error_pathinfo = "";
		}
	}
}
