/*
 * Holds the single reply row returned by a remote service: an error number, error and path texts,
 * and lists of jy_ooptionentrustresultdetail and jy_oexchangebizriskdetail objects. UnpackRow
 * fills all five from the unpacker, and each list is taken from a raw field named after its
 * element type. Until UnpackRow runs, the constructor's values apply: both strings are empty and
 * both lists are empty, not null.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期权交易_商品期权委托 : LSParamBase
	{
		private Int32 _error_no;

		public Int32 ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_no; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _error_no = value; }
		}
 		 		 		private string _error_info;

		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_info; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_info", 1024); _error_info = value; }
		}
 		 		 		private string _error_pathinfo;

		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _error_pathinfo; }
			// The limit here is 4000, compared with 1024 for ErrorInfo. Whatever CheckString
			// leaves in value is what gets stored.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
 		 		 		private readonly List<jy_ooptionentrustresultdetail> _jy_oexchangebiz_entrustdetail;

		public List<jy_ooptionentrustresultdetail> JyOexchangebizEntrustdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_entrustdetail; }
		}
 		 		 		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;

		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_riskdetail; }
		}
 		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(HSUCF.Communication.IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// UnpackBizObjectList receives the target list rather than returning a new one, so
			// callers that kept a reference from the getter see the decoded rows.
			UnpackBizObjectList<jy_ooptionentrustresultdetail>(unpack.GetRaw("jy_ooptionentrustresultdetail"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebizriskdetail"), _jy_oexchangebiz_riskdetail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权委托()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
