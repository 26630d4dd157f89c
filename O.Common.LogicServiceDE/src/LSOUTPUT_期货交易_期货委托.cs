/*
 * Receives the reply of a futures entrust call. UnpackRow reads the error number, error text and
 * error path, then fills two readonly lists from raw columns: entrust details and trading-flow
 * risk details. Both lists are created in the constructor and filled in place, so references taken
 * from the getters see the unpacked rows. The string setters apply CheckString, but UnpackRow
 * writes the fields directly.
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
	public class LSOUTPUT_期货交易_期货委托 : LSParamBase
	{
		/// <summary>
		/// Stays 0 until UnpackRow or the setter assigns it.
		/// </summary>
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<jy_oexchangebizfuturesentrustdetail> _jy_oexchangebiz_entrustdetail;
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
				// CheckString takes the value by ref, so it can alter the string before it is
				// stored; 1024 is this field's limit.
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
				// Same check with a limit of 4000.
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		/// <summary>
		///期货委托明细
		/// </summary>
		public List<jy_oexchangebizfuturesentrustdetail> JyOexchangebizEntrustdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_entrustdetail;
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
			// Direct field writes bypass the CheckString limits the setters apply.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Each raw column is unpacked into the existing readonly list passed as the second
			// argument.
			UnpackBizObjectList<jy_oexchangebizfuturesentrustdetail>(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货委托()
		{
			// Empty strings mean the getters return "" rather than null before unpacking.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizfuturesentrustdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
