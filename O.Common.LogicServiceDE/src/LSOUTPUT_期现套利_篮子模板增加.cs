/*
 * Receives the reply of the basket template add call. UnpackRow reads the error number, error text
 * and error path. It then decodes one raw column into a list of template identifier records, using
 * the same record type that the delete request sends. The constructor makes the strings empty and
 * creates the list, so none of them is null before unpacking.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输出参数_期现套利_篮子模板增加
	// </summary>
	public class LSOUTPUT_期现套利_篮子模板增加 : LSParamBase
	{
		#region Private Members
		
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// Holds jy_ocombimodelparam_id records, the same element type that the delete input packs.
		/// </summary>
		private readonly List<jy_ocombimodelparam_id> _jy_ocombi_model_param_id;
		
		#endregion
		
		#region Public Properties
		
		public int ErrorNo
		{
			get { return _error_no; }
			set { _error_no = value; }
		}
		
		public string ErrorInfo
		{
			get { return _error_info; }
			set
			{
				// CheckString with a 1024 limit runs only through this setter; UnpackRow writes
				// the field directly.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}
		
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				// Same as ErrorInfo with a 4000 limit.
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		/// <summary>
		/// There is no setter; callers read the decoded records from the list object created in the
		/// constructor.
		/// </summary>
		public List<jy_ocombimodelparam_id> JyOcombiModelParamId
		{
			get { return _jy_ocombi_model_param_id; }
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Columns are fetched by name, so the order of these reads is free.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The wire column is jy_ocombi_model_param_id, and its raw value is decoded into the
			// existing list by UnpackBizObjectList.
			UnpackBizObjectList<jy_ocombimodelparam_id>(unpack.GetRaw("jy_ocombi_model_param_id"), _jy_ocombi_model_param_id);
		}
		
		#endregion
		
		#region Constructor
		
		public LSOUTPUT_期现套利_篮子模板增加()
		{
			_error_info = "";
			_error_pathinfo = "";
			// Created here so the property never returns null, even if no reply has been unpacked.
			_jy_ocombi_model_param_id = new List<jy_ocombimodelparam_id>();
		}
		
		#endregion
	}
}
