/*
 * Wires the 产品附加信息_查询 call. The input packs no fields at all, and the output unpacks the usual
 * error fields plus a list of yh_ofundadditionalinfo rows taken from the raw OfundAdditionalInfo
 * field. LS_产品附加信息_查询.Call returns the first reply object, and callers read the rows through Rows.
 */
using System.Collections.Generic;
using O.Common.LogicServiceOP;
using HSUCF.Communication;
using O.Common.Public.Security;
using O.Common.BusinessObject.Rows;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class LS_产品附加信息_查询 : LogicServiceBase<LSINPUT_产品附加信息_查询, LSOUTPUT_产品附加信息_查询>
	{
		#region —— 构造函数 ——
		public LS_产品附加信息_查询 ()
		{
			Info.FunctionId = 1811000;
			Info.Name = "产品附加信息_查询";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.单行;
			Info.TimeoutSeconds = 60;
		}
		#endregion —— 构造函数 ——

		public LSOUTPUT_产品附加信息_查询 Call(LSINPUT_产品附加信息_查询 input,  int companyId = -1)
		{
			return CallService(input, companyId)[0];
		}
	}


	/// <summary>
	/// 产品附加信息_查询
	/// </summary>
	public class LSINPUT_产品附加信息_查询 : LSParamBase
	{

		#region —— 打包方法 ——

		/// <summary>
		/// Both pack methods are empty, so the request carries no header fields and no values.
		/// </summary>
		public override void PackRowHeader (IT2Packer pack)
		{
		}

		public override void PackRow (IT2Packer pack)
		{
		}

		#endregion —— 打包方法 ——

	}


	/// <summary>
	/// 产品附加信息_查询
	/// </summary>
	public class LSOUTPUT_产品附加信息_查询 : LSParamBase
	{
		#region —— 私有成员变量 ——

		private int _error_no;

		private string _error_info;

		private string _error_pathinfo;

		/// <summary>
		/// Created once in the constructor. Rows has no setter, so callers always see this same
		/// instance.
		/// </summary>
		private List<yh_ofundadditionalinfo> _rows;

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

		/// <summary>
		/// 业务对象列表
		/// </summary>
		public List<yh_ofundadditionalinfo> Rows
		{
			get{ return _rows;}
		}

		#endregion —— 公有属性 ——

		#region —— 解包方法 ——

		public override void UnpackRow (IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// The raw OfundAdditionalInfo value and the list instance from the constructor are
			// passed to UnpackBizObjectList, so what Rows holds afterwards depends on that call.
			// The error fields are read before it.
			UnpackBizObjectList<yh_ofundadditionalinfo>(unpack.GetRaw("OfundAdditionalInfo"), _rows);
		}

		public LSOUTPUT_产品附加信息_查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			_rows = new List<yh_ofundadditionalinfo>();
		}

		#endregion —— 解包方法 ——

	}
}
