/*
 * Reply parameters returned by LS_期货交易_自动单期货埋单方案修改.Call, which takes the first object CallService
 * yields. UnpackRow reads error_no, error_info and error_pathinfo, then fills the
 * jy_odetail_errorinfo list from raw field lsgroup1.
 */
using System;
using System.Collections.Generic;
using O.Common.LogicService;
using HSUCF.Communication;
namespace O.Common.LogicServiceDE
{
	public class LSOUTPUT_期货交易_自动单期货埋单方案修改: LSParamBase
	{
		private Int32 _error_no;
		private String _error_info;
		private String _error_pathinfo;
		private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;
		public Int32 ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		public String ErrorInfo
		{
			get { return _error_info; }
			// The setter passes values through CheckString with a limit of 1024. UnpackRow writes
			// the field directly and does not go through that check.
			set { CheckString(ref value, "ErrorInfo", 1024); _error_info = value; }
		}
		public String ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set { CheckString(ref value, "ErrorPathinfo", 4000); _error_pathinfo = value; }
		}
		public List<jy_odetail_errorinfo> JyOdetailErrorinfo
		{
			get { return _jy_odetail_errorinfo; }
		}
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			UnpackBizObjectList<jy_odetail_errorinfo>(unpack.GetRaw("lsgroup1"), _jy_odetail_errorinfo);
		}
		public LSOUTPUT_期货交易_自动单期货埋单方案修改()
		{
			// Empty strings keep the getters from returning null before UnpackRow runs.
			_error_info = "";
			_error_pathinfo = "";
			_jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();
		}
	}
}
