/*
 * Receives the reply of logic service 1401324 (stop-profit / stop-loss order creation). UnpackRow
 * reads a return code, two message strings and two raw blocks by field name from a T2 unpacker. It
 * expands the blocks into the return-detail list and the risk-detail list, both created in the
 * constructor.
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
	/// 调用逻辑服务[1401324][期货交易_期货埋单方案止盈止损单新建]的输出参数类
	/// </summary>
	public class LSOUTPUT_期货交易_期货埋单方案止盈止损单新建 : LSParamBase
	{
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<jy_oadv_scheme_new_return_detail> _jy_oadv_scheme_new_return_detail;
		private readonly List<jy_oexchangebizriskdetail> _jy_oexchangebiz_riskdetail;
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
				// Runs CheckString against the limit of 1024 for error_info before storing.
				// UnpackRow writes the field directly, so this check covers only values set
				// through the property.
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
		/// [期货下单返回参数]，详细定义参考类jy_oadv_scheme_new_return_detail<br />
		/// </summary>
		public List<jy_oadv_scheme_new_return_detail> JyOadvSchemeNewReturnDetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oadv_scheme_new_return_detail;
			}
		}

		/// <summary>
		/// [风险详情]，详细定义参考类jy_oexchangebizriskdetail<br />
		/// </summary>
		public List<jy_oexchangebizriskdetail> JyOexchangebizRiskdetail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _jy_oexchangebiz_riskdetail;
			}
		}

		/// <summary>
		/// 解析出一行数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Values are read by field name, so the order of these reads does not depend on the
			// order of fields in the incoming pack.
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Each raw block is expanded into the readonly list made in the constructor. The lists
			// are filled in place, and callers keep their references through the getters.
			UnpackBizObjectList(unpack.GetRaw("jy_oadv_scheme_new_return_detail"), _jy_oadv_scheme_new_return_detail);
			UnpackBizObjectList(unpack.GetRaw("jy_oexchangebiz_riskdetail"), _jy_oexchangebiz_riskdetail);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期货交易_期货埋单方案止盈止损单新建()// 1401324
        {
			// The strings start empty and the lists exist before UnpackRow runs, so the getters do
			// not return null even on an object that was never unpacked.
			_error_info = "";
			_error_pathinfo = "";
			_jy_oadv_scheme_new_return_detail = new List<jy_oadv_scheme_new_return_detail>();
			_jy_oexchangebiz_riskdetail = new List<jy_oexchangebizriskdetail>();
		}
	}
}
