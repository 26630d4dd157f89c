/*
 * Receives the single output row of a remote service call: an error number, error and path texts,
 * a list of jy_ooptionsparamcancelout objects and a list of jy_oexchangebizriskdetail objects.
 * UnpackRow reads the three scalars by name, then decodes two raw fields into the readonly lists.
 * Unlike the sibling outputs, the first list holds jy_ooptionsparamcancelout items instead of
 * jy_ooptionentrustresultdetail.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using System.Runtime.CompilerServices;
namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期权交易_商品期权按委托序号撤单 : LSParamBase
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
			// CheckString gets value by ref with limit 4000, and the result is stored. UnpackRow
			// writes this field directly instead.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; }
		}
 		 		 		private readonly List<jy_ooptionsparamcancelout> _jy_oexchangebiz_sparam_cancelout;

		public List<jy_ooptionsparamcancelout> JyOexchangebizSparamCancelout
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _jy_oexchangebiz_sparam_cancelout; }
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
			// The target list is passed in and filled, and the raw field name equals the element
			// type name jy_ooptionsparamcancelout.
			UnpackBizObjectList<jy_ooptionsparamcancelout>(unpack.GetRaw("jy_ooptionsparamcancelout"), _jy_oexchangebiz_sparam_cancelout);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebizriskdetail"), _jy_oexchangebiz_riskdetail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期权交易_商品期权按委托序号撤单()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_sparam_cancelout = new List<jy_ooptionsparamcancelout>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
