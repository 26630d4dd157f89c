/*
 * Receives the reply of logic service 1401321 (scheme activation). UnpackRow reads the return code
 * and the two message strings by name. It then expands one raw block into the list of per-item
 * error details, which the constructor creates and JyOdetailErrorinfo exposes.
 */
namespace O.Common.LogicServiceDE
{
	using HSUCF.Communication;
	using O.BizObject;
	using O.Common.LogicService;
	using O.Common.T2;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// 调用逻辑服务[1401321][期货交易_期货埋单方案激活]的输出参数类
	/// </summary>
	public class LSOUTPUT_期货交易_期货埋单方案激活 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<jy_odetail_errorinfo> _jy_odetail_errorinfo;
		/// <summary>
		/// [返回码]成功返回0,失败返
		/// </summary>
		public int ErrorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_error_no = value;
			}
		}

		/// <summary>
		/// [返回信息]
		/// </summary>
		public string ErrorInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_info;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_info", 1024);
				_error_info = value;
			}
		}

		/// <summary>
		/// [错误定位信息]
		/// </summary>
		public string ErrorPathinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _error_pathinfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				CheckString(ref value, "error_pathinfo", 4000);
				_error_pathinfo = value;
			}
		}

		/// <summary>
		/// [错误详细信息]，详细定义参考类jy_odetail_errorinfo<br />
		/// </summary>
		public List<jy_odetail_errorinfo> JyOdetailErrorinfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_odetail_errorinfo;
			}
		}

		/// <summary>
		/// 解析出一行数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Fields are read by name, and the three scalar fields are assigned directly. The
			// CheckString limits in the ErrorInfo and ErrorPathinfo setters (1024 and 4000) do not
			// apply to these values.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Fills the readonly list created in the constructor, so a reference taken earlier
			// from JyOdetailErrorinfo sees the unpacked details.
			UnpackBizObjectList(unpack.GetRaw("jy_odetail_errorinfo"), _jy_odetail_errorinfo);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案激活()// 1401321
        {
			// Empty strings and a new list mean the getters return non-null values even before any
			// reply is unpacked.
			_error_info = "";
			_error_pathinfo = "";
			_jy_odetail_errorinfo = new List<jy_odetail_errorinfo>();
		}
	}
}
