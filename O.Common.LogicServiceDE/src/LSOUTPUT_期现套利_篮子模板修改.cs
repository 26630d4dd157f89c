/*
 * Receives the reply of the basket template update call, which holds only an error number, error
 * text and error path. UnpackRow reads these three by column name from one T2 row. The strings
 * start empty so they are not null before unpacking.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.Common.LogicService;
	using O.Common.LogicService.SubSysMgr;
	using O.Common.T2;
	
	// <summary>
	// 输出参数_期现套利_篮子模板修改
	// </summary>
	public class LSOUTPUT_期现套利_篮子模板修改 : LSParamBase
	{
		#region Private Members
		
		/// <summary>
		/// Read from error_no; this reply carries no other result data.
		/// </summary>
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		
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
				// CheckString with a 1024 limit runs only through this setter; values read by
				// UnpackRow go straight into the field.
				CheckString(ref value, "ErrorInfo", 1024);
				_error_info = value;
			}
		}
		
		public string ErrorPathinfo
		{
			get { return _error_pathinfo; }
			set
			{
				// Same as ErrorInfo but with a 4000 limit.
				CheckString(ref value, "ErrorPathinfo", 4000);
				_error_pathinfo = value;
			}
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Reads the three columns by name, so their order here does not matter.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}
		
		#endregion
		
		#region Constructor
		
		public LSOUTPUT_期现套利_篮子模板修改()
		{
			// Initialized to empty strings rather than null.
			_error_info = "";
			_error_pathinfo = "";
		}
		
		#endregion
	}
}
