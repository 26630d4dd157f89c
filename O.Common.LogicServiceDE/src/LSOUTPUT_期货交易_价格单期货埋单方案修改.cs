/*
 * Receives the reply of the 价格单期货埋单方案修改 call. Error number, error text and error path come from
 * named fields, and detail rows are decoded from a raw field into a jy_odetail_errorinfo list that
 * callers read through a getter only.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货交易_价格单期货埋单方案修改.bp
	/// 
	/// </summary>
	public class LSOUTPUT_期货交易_价格单期货埋单方案修改 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		
		private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;
		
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
				CheckString(ref value, "ErrorInfo", 1024);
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
				// 4000 is the limit handed to CheckString for ErrorPathinfo, against 1024 for
				// ErrorInfo. Values from UnpackRow skip both checks because they are assigned
				// straight to the fields.
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		public List<jy_odetail_errorinfo> JyOdetailErrorinfo
		{
			get
			{
				return this._jy_odetail_errorinfo;
			}
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("ErrorNo");
			this._error_info = unpack.GetStr("ErrorInfo");
			this._error_pathinfo = unpack.GetStr("ErrorPathinfo");
			// The 手工单 reply class reads this same raw key into the same element type.
			this.UnpackBizObjectList(unpack.GetRaw("142377534"), this._jy_odetail_errorinfo);
		}
		
        /// <summary>
        /// 构造函数,同时对数组分配内存
        /// </summary>
		public LSOUTPUT_期货交易_价格单期货埋单方案修改()
			: base()
		{
			// Initialised so the error strings read as empty, not null, before a reply is
			// unpacked.
			_error_info = "";
			_error_pathinfo = "";
		    _jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();
		}
	}
}
