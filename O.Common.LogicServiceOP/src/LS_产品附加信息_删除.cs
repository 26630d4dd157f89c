/*
 * Wires the 产品附加信息_删除 call. LS_产品附加信息_删除 fixes the call's settings in its constructor. Call passes
 * an LSINPUT_产品附加信息_删除 carrying only fund_id to CallService and returns the first
 * LSOUTPUT_产品附加信息_删除, whose error fields are filled by UnpackRow.
 */
using O.Common.LogicServiceOP;
using HSUCF.Communication;
using O.Common.Public.Security;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_删除 : LogicServiceBase<LSINPUT_产品附加信息_删除, LSOUTPUT_产品附加信息_删除>
	{
		#region —— 构造函数 ——
		public LS_产品附加信息_删除 ()
		{
			// These settings are fixed once per instance: function number, name, subsystem,
			// single-row input and output, and a 60-second timeout.
			Info.FunctionId = 1811003;
			Info.Name = "产品附加信息_删除";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion —— 构造函数 ——

		/// <summary>
		/// companyId defaults to -1 and is forwarded unchanged. Only element [0] of CallService's
		/// result is returned, so any further elements are ignored.
		/// </summary>
		public LSOUTPUT_产品附加信息_删除 Call(LSINPUT_产品附加信息_删除 input,  int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}


	/// <summary>
	/// 产品附加信息_删除
	/// </summary>
	public class LSINPUT_产品附加信息_删除 : LSParamBase
	{
		#region —— 私有成员变量 ——
		private int _fund_id;


		#endregion —— 私有成员变量 ——
		#region —— 公有属性 ——
		/// <summary>
		/// 产品代码
		/// </summary>
		public int FundId
		{
			get{ return _fund_id;}
			set{ _fund_id = value;}
		}

		#endregion —— 公有属性 ——

		#region —— 打包方法 ——

		public override void PackRowHeader (IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
		}

		/// <summary>
		/// Must stay aligned with PackRowHeader, with one int value for the one int field.
		/// </summary>
		public override void PackRow (IT2Packer pack)
		{
			pack.AddValue((int) _fund_id);
		}

		#endregion —— 打包方法 ——

	}


	/// <summary>
	/// 产品附加信息_删除
	/// </summary>
	public class LSOUTPUT_产品附加信息_删除 : LSParamBase
	{
		#region —— 私有成员变量 ——

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		#endregion —— 私有成员变量 ——

		#region —— 公有属性 ——
		/// <summary>
		/// 错误码(0:正常 非0时不应继续读取数据)
		/// </summary>
		public int ErrorNo
		{
			get{ return _error_no;}
			set{ _error_no = value;}
		}

		/// <summary>
		/// 错误信息
		/// </summary>
		public string ErrorInfo
		{
			get{ return _error_info;}
			set{ CheckString(ref value, "error_info", 1024); _error_info = value;}
		}

		/// <summary>
		/// 在数据域中的路径
		/// </summary>
		public string ErrorPathinfo
		{
			get{ return _error_pathinfo;}
			set{ CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value;}
		}

		#endregion —— 公有属性 ——

		#region —— 解包方法 ——

		public override void UnpackRow (IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
		}

		public LSOUTPUT_产品附加信息_删除()
		{
			_error_info = "";
			_error_pathinfo = "";
		}

		#endregion —— 解包方法 ——

	}
}
