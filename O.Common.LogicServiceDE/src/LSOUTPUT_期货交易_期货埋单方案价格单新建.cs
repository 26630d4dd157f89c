/*
 * Receives the result of a service call: an error number, two error strings and two detail lists,
 * read from an IT2UnPacker. UnpackRow fills every field by column name. The lists are created
 * empty in the constructor and filled in place, so references taken from the properties before
 * unpacking still point at the filled lists.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.T2;

	public class LSOUTPUT_期货交易_期货埋单方案价格单新建 : LSParamBase
	{
		private int _error_no;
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

		private string _error_info;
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
				// The value is passed by ref to CheckString along with the field name and a
				// number, so CheckString can change it before it is stored.
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		private string _error_pathinfo;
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
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		private readonly List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
		public List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oadv_scheme_new_return_detail;
			}
		}

		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_riskdetail;
			}
		}

		/// <summary>
		/// Reads each column by name, so the order of these calls does not need to match the
		/// sender. The two strings are assigned straight to their fields, which skips the
		/// CheckString step in the setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// GetRaw hands the column's raw contents to the base class's UnpackBizObjectList,
			// which fills the existing readonly list rather than replacing it.
			base.UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
			base.UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}

		/// <summary>
		/// The error strings start as empty strings rather than null, and both lists are created
		/// here, so each property returns a usable value even before UnpackRow runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案价格单新建()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadv_scheme_new_return_detail = new List<jy_oadv_scheme_new_return_detail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
