/*
 * Receives the reply of one call. UnpackRow reads an error number, error text and error path. It
 * then decodes two raw columns into lists of entrust detail records and risk detail records.
 * Strings start empty and lists are created in the constructor, so a fresh object has no null
 * members before unpacking.
 */
namespace O.Common.LogicServiceDE
{
	using System.Collections.Generic;
	
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输出参数_期现套利_期现套利委托下达不拆单
	// </summary>
	public class LSOUTPUT_期现套利_期现套利委托下达不拆单 : LSParamBase
	{
		#region Private Members
		
		/// <summary>
		/// Filled from the error_no column; callers read it to learn the outcome of the call.
		/// </summary>
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		/// <summary>
		/// The wire column is jy_oexchangebiz_entrustdetail, and its records are decoded as
		/// jy_oexchangebizarbientrustdetail.
		/// </summary>
		private readonly List<jy_oexchangebizarbientrustdetail> _jy_oexchangebiz_entrustdetail;
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
		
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
				// The setter passes the value through CheckString with a limit of 1024, but
				// UnpackRow writes the field directly and skips this check.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}
		
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				// Same path as ErrorInfo, with a limit of 4000 instead of 1024.
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		/// <summary>
		/// There is no setter, so the list object stays the one created in the constructor and
		/// UnpackRow decodes into it.
		/// </summary>
		public List<jy_oexchangebizarbientrustdetail> JyOexchangebizEntrustdetail
		{
			get { return _jy_oexchangebiz_entrustdetail; }
		}
		
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			get { return _jy_oexchangebiz_riskdetail; }
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Reads the columns by name, so their order here does not matter.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// GetRaw fetches the column's raw value, and UnpackBizObjectList decodes it into the
			// existing list.
			UnpackBizObjectList<jy_oexchangebizarbientrustdetail>(unpack.GetRaw("jy_oexchangebiz_entrustdetail"), _jy_oexchangebiz_entrustdetail);
			UnpackBizObjectList<jy_oexchangebizriskdetail>(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Starting the strings as empty avoids null before UnpackRow runs.
		/// </summary>
		public LSOUTPUT_期现套利_期现套利委托下达不拆单()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_oexchangebiz_entrustdetail = new List<jy_oexchangebizarbientrustdetail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
		
		#endregion
	}
}
