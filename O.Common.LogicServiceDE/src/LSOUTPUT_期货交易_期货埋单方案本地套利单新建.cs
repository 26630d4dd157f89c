using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;
using O.Common.T2;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 返回参数对象
	/// </summary>
	public class LSOUTPUT_期货交易_期货埋单方案本地套利单新建 : LSParamBase
	{
		/// <summary>
		/// 错误代号
		/// </summary>
		private int _error_no;
		/// <summary>
		/// 错误信息
		/// </summary>
		private string _error_info;
		/// <summary>
		/// 错误路径信息
		/// </summary>
		private string _error_pathinfo;
		/// <summary>
		/// 期货埋单止盈止损单返回结果集
		/// </summary>
		private readonly List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
		/// <summary>
		/// 交易限制和风险表交易所返回消息
		/// </summary>
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		/// <summary>
		/// 错误代号
		/// </summary>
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
		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
		    get
		    {
		        return _error_info;
		    }
		    set
		    {
                // The setter checks the text against its field with a limit of 1024; values read in
                // UnpackRow are assigned to the field directly and do not pass through this check.
                CheckString(ref value, StringTable.Get(0), 1024);
                _error_info = value;
		    }
		}
		/// <summary>
		/// 错误路径信息
		/// </summary>
		public string ErrorPathinfo
		{
		    get
		    {
		        return _error_pathinfo;
		    }
		    set
		    {
                // Path info allows up to 4000 characters, far more than ErrorInfo, because it can
                // hold a chain of call locations.
                CheckString(ref value, StringTable.Get(24), 4000);
                _error_pathinfo = value;
		    }
		}
		/// <summary>
		/// 期货埋单止盈止损单返回结果集
		/// </summary>
		public List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
		{
		    get
		    {
		        return _jy_oadv_scheme_new_return_detail;
		    }
		}
		/// <summary>
		/// 交易限制和风险表交易所返回消息
		/// </summary>
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
		    get
		    {
		        return _jy_oexchangebiz_riskdetail;
		    }
		}
		/// <summary>
		/// 解包参数行
		/// </summary>
		/// <param name="unpack">解包器</param>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Scalar fields are read by name, so their order here does not matter; a field missing
			// from the reply gives whatever default the unpacker returns.
			_error_no = unpack.GetInt(StringTable.Get(196));
			_error_info = unpack.GetStr(StringTable.Get(0));
			_error_pathinfo = unpack.GetStr(StringTable.Get(24));
			// The two result sets arrive as raw nested packs and are decoded into the existing
			// lists; the lists are never replaced, so references taken earlier from the getters
			// stay valid.
			UnpackBizObjectList<jy_oadv_scheme_new_return_detail>(unpack.GetRaw(StringTable.Get(13166)), _jy_oadv_scheme_new_return_detail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw(StringTable.Get(8458)), _jy_oexchangebiz_riskdetail);
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public LSOUTPUT_期货交易_期货埋单方案本地套利单新建()
		{
			// The strings start empty so a reply that is never unpacked still shows no error text
			// rather than null.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadv_scheme_new_return_detail = new List<jy_oadv_scheme_new_return_detail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
