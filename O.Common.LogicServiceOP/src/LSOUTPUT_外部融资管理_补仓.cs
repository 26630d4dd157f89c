/*
 * Receives the reply to a margin call request. It has three values (error code, error text and
 * error location) and no row list. UnpackRow fills them by field key, and the constructor gives
 * both strings empty starting values.
 */
using HSUCF.Communication;

/**********************************
 * 子系统:证投
 * 功能号:1831403
 * 功能名:外部融资管理_补仓
***********************************/
namespace O.Common.LogicServiceOP
{
	public class LSOUTPUT_外部融资管理_补仓: LSParamBase
	{
		#region 成员变量
		//错误码
		private int _error_no;
		//错误描述
		private string _error_info;
		//错误定位
		private string _error_pathinfo;
		#endregion
		
		#region 属性
		/// <summary>
		/// 错误码
		/// </summary>
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}

		/// <summary>
		/// 错误描述
		/// </summary>
		public string ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, ParamStrings.Fields.f12582, 1024); _error_info = value; }
		}

		/// <summary>
		/// 错误定位
		/// </summary>
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, ParamStrings.Fields.f13018, 4000); _error_pathinfo = value; }
		}
		#endregion

		public override void UnpackRow(IT2UnPacker unpack)
		{
			// These assignments go past the setters, so a reply longer than 1024 or 4000
			// characters is not put through CheckString here.
			_error_no = unpack.GetInt(ParamStrings.Fields.f12852);
			_error_info = unpack.GetStr(ParamStrings.Fields.f12582);
			_error_pathinfo = unpack.GetStr(ParamStrings.Fields.f13018);
		}
		
		public LSOUTPUT_外部融资管理_补仓()
		{
			_error_info = ""; 
			_error_pathinfo = ""; 
		}
	}
}
