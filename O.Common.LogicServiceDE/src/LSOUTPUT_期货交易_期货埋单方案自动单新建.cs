/*
 * Receives the reply of a futures advance-order scheme auto-order creation call. UnpackRow reads
 * an error number, error text and error path, then fills two lists, the creation return details
 * and the trading-flow risk details, from raw columns. The lists are readonly and built in the
 * constructor, so unpacking writes into the same instances the getters expose. The string setters
 * run CheckString, while UnpackRow assigns the fields directly.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.LogicService;
namespace O.Common.LogicServiceDE
{
	/// <summary>
	///错误信息
	/// </summary>
	public class LSOUTPUT_期货交易_期货埋单方案自动单新建 : LSParamBase
	{
		/// <summary>
		/// Stays 0 until UnpackRow or the setter assigns it.
		/// </summary>
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
			}
		}
		/// <summary>
		///错误信息
		/// </summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString gets the value by ref, so it can change the string before it is
				// stored; 1024 is the limit passed for this field.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}
		/// <summary>
		///错误路径
		/// </summary>
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Same check as ErrorInfo, with 4000 as the limit.
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		/// <summary>
		///埋单方案自动单新建返回
		/// </summary>
		public List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oadv_scheme_new_return_detail;
			}
		}
		/// <summary>
		///交易流量风控明细
		/// </summary>
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_riskdetail;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are assigned directly here, so values read from the unpacker do not pass
			// through the setters' CheckString limits.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The readonly list is passed as the target, so the unpacked rows land in the instance
			// JyOadvSchemeNewReturnDetail returns.
			UnpackBizObjectList<jy_oadv_scheme_new_return_detail>(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案自动单新建()
		{
			// Empty strings keep the getters from returning null before UnpackRow runs.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadv_scheme_new_return_detail = new List<jy_oadv_scheme_new_return_detail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
