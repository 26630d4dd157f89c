/*
 * Receives the reply of the 单笔期货标准组合单委托传包 call. After the three error fields it decodes two raw
 * fields, one into jy_oexchangebizcombientrustdetail rows and one into jy_oexchangebizriskdetail
 * rows. Both lists are owned by this object and exposed without a setter.
 */
using System.Collections.Generic;
using O.Common.GlobalContext;
using O.Common.LogicService;
using HSUCF.Communication;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 
	/// 输入输出参数:hf_jy_期货交易_单笔期货标准组合单委托传包.bp
	/// 
	/// </summary>
	public class LSOUTPUT_期货交易_单笔期货标准组合单委托传包 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		
		/// <summary>
		/// Both lists are readonly and built in the constructor, so callers read results from the
		/// same instances UnpackRow fills.
		/// </summary>
		private readonly List<jy_oexchangebizcombientrustdetail> _jy_oexchangebiz_entrustdetail;
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		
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
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		public List<jy_oexchangebizcombientrustdetail> JyOexchangebizEntrustdetail
		{
			get
			{
				return this._jy_oexchangebiz_entrustdetail;
			}
		}
		
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			get
			{
				return this._jy_oexchangebiz_riskdetail;
			}
		}
		
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._error_no = unpack.GetInt("ErrorNo");
			this._error_info = unpack.GetStr("ErrorInfo");
			this._error_pathinfo = unpack.GetStr("ErrorPathinfo");
			// Each raw key is bound to its own list; swapping the keys would feed the entrust
			// detail data into the risk detail list.
			this.UnpackBizObjectList(unpack.GetRaw("142068790"), this._jy_oexchangebiz_entrustdetail);
			this.UnpackBizObjectList(unpack.GetRaw("142068986"), this._jy_oexchangebiz_riskdetail);
		}
		
        /// <summary>
        /// 构造函数,同时对数组分配内存
        /// </summary>
		public LSOUTPUT_期货交易_单笔期货标准组合单委托传包()
			: base()
		{
			// Empty strings and allocated lists give callers non-null values even when UnpackRow
			// is never called.
			_error_info = "";
			_error_pathinfo = "";
		    _jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizcombientrustdetail>();
		    _jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
