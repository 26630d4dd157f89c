/*
 * Reads the reply of the quantity-based hedge group update service. UnpackRow copies error_no,
 * error_info and error_pathinfo into the backing fields. The constructor starts both strings as
 * empty instead of null.
 */
using HSUCF.Communication;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// 产品管理_产品按数量对冲品种组更新
	/// </summary>
	public class LSOUTPUT_产品管理_产品按数量对冲品种组更新 : LSParamBase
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
		
		/// <summary>
		/// 数据解包函数
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// These assignments skip the property setters, so the CheckString limits of 1024 and
			// 4000 are not applied to unpacked text.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}
		
		/// <summary>
		/// LSOUTPUT_产品管理_产品按数量对冲品种组更新 构造函数
		/// </summary>
		public LSOUTPUT_产品管理_产品按数量对冲品种组更新()
		{
			_error_info="";
			_error_pathinfo="";
			
		}
	}
}
