/*
 * Reply parameters returned by LS_期货交易所_单笔期货委托传包.Call, which takes the first object CallService
 * yields. UnpackRow reads error_no, error_info and error_pathinfo, then fills two readonly lists:
 * entrust details from raw field lsgroup2 and risk details from raw field
 * jy_oexchangebiz_riskdetail.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期货交易所_单笔期货委托传包: LSParamBase
	{
		private Int32 _error_no;
		private String _error_info;
		private String _error_pathinfo;
		private readonly List<jy_oexchangebizfuturesentrustdetail> _jy_oexchangebiz_entrustdetail;
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		public Int32 ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		/// <summary>
		/// The ErrorInfo and ErrorPathinfo setters check length with CheckString, with limits of
		/// 1024 and 4000. UnpackRow assigns both fields directly without that check.
		/// </summary>
		public String ErrorInfo
		{
			get { return _error_info; }
			set { CheckString(ref value, "ErrorInfo", 1024); _error_info = value; }
		}
		public String ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value; }
		}
		public List<jy_oexchangebizfuturesentrustdetail> JyOexchangebizEntrustdetail
		{
			get { return _jy_oexchangebiz_entrustdetail; }
		}
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			get { return _jy_oexchangebiz_riskdetail; }
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Each list is tied to its own raw field name and record type, so a change to one must
			// be made together with the other.
			UnpackBizObjectList<jy_oexchangebizfuturesentrustdetail>(unpack.GetRaw("lsgroup2"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}
		public LSOUTPUT_期货交易所_单笔期货委托传包()
		{
			// Strings start empty, not null.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizfuturesentrustdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
