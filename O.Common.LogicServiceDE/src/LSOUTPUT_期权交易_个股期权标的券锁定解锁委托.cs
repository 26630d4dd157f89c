/*
 * Receives a single output row from a remote service call and exposes it as properties: a numeric
 * error code, two error texts and two lists of business objects. UnpackRow reads each named field
 * from the unpacker and decodes the two raw fields into lists that exist from construction on. The
 * setters pass strings through CheckString with a length limit, but UnpackRow assigns the fields
 * directly and skips that step.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期权交易_个股期权标的券锁定解锁委托 : LSParamBase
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
			// The decoded objects go into the existing list instance, which is passed in rather
			// than returned. This is why the list fields can stay readonly.
			UnpackBizObjectList<jy_ooptionentrustresultdetail>(unpack.GetRaw("jy_ooptionentrustresultdetail"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebizriskdetail"), _jy_oexchangebiz_riskdetail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_个股期权标的券锁定解锁委托()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_ooptionentrustresultdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
