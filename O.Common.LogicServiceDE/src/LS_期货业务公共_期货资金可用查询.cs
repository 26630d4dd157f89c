/*
 * Queries available futures funds through service function 1401050. Callers add
 * jy_obizqueryfutsassetday_in rows to JyObizqueryfutsassetdayIn. PackRowHeader declares one raw
 * column, and PackRow packs the whole list into it. Call returns the first output row, where
 * UnpackRow reads the error number, user-facing text and path detail, then expands a raw column
 * into the result list.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货业务公共_期货资金可用查询_接口（逻辑服务包）
	/// </summary>
	public class LS_期货业务公共_期货资金可用查询 : LogicServiceBase<LSINPUT_期货业务公共_期货资金可用查询, LSOUTPUT_期货业务公共_期货资金可用查询>
	{
		public LS_期货业务公共_期货资金可用查询()
		{
			Info.FunctionId = 1401050;
			Info.Name = "期货业务公共_期货资金可用查询";
			Info.SubSystem = SubSystem.系统总线;
			Info.InputParamMode = ParamMode.单参数;
			Info.OutputParamMode = ParamMode.单参数;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 期货业务公共_期货资金可用查询_接口（逻辑服务包）
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">目的公司编号, -1 表示随机选择一个路由器访问，适用于相同业务逻辑的公司;>=0则表示指定固定的路由器访问，适用于访问有写操作的业务逻辑</param>
		public LSOUTPUT_期货业务公共_期货资金可用查询 Call(LSINPUT_期货业务公共_期货资金可用查询 input, int companyId = -1)
		{
			// Only element 0 is returned; an empty result list makes the indexer throw.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期货业务公共_期货资金可用查询_接口（逻辑服务包）的输入参数
	/// </summary>
	public class LSINPUT_期货业务公共_期货资金可用查询 : LSParamBase
	{
		#region 属性成员
		/// <summary>
		/// The field is readonly with a getter only, so callers add query rows to this instance
		/// instead of assigning a new list.
		/// </summary>
		private readonly List<jy_obizqueryfutsassetday_in> _jy_obizqueryfutsassetday_in;

		/// <summary>
		/// 二维输入数组
		/// </summary>
		public List<jy_obizqueryfutsassetday_in> JyObizqueryfutsassetdayIn { get { return _jy_obizqueryfutsassetday_in; } }
		#endregion

		#region 方法
		public override void PackRowHeader(IT2Packer pack)
		{
			// The whole query list is sent as this one raw column, which is declared with size
			// 16000000.
			pack.AddFieldRaw("jy_obizqueryfutsassetday_in", 16000000);
		}

		public override void PackRow(IT2Packer pack)
		{
			// The list is packed into a single value that fills the raw column declared in
			// PackRowHeader.
			pack.AddValue(PackBizObjectList(_jy_obizqueryfutsassetday_in));
		}

		public LSINPUT_期货业务公共_期货资金可用查询()
		{
			_jy_obizqueryfutsassetday_in = new List<jy_obizqueryfutsassetday_in>();
		}
		#endregion
	}

	/// <summary>
	/// 期货业务公共_期货资金可用查询_接口（逻辑服务包）的输出参数
	/// </summary>
	public class LSOUTPUT_期货业务公共_期货资金可用查询 : LSParamBase
	{
		#region 属性成员
		private int _error_no;
		private string _error_info;
		private string _error_pathinfo;
		private readonly List<jy_obizqueryfutsassetday_out> _jy_obizqueryfutsassetday_out;

		/// <summary>
		/// 0成功，非0错误
		/// </summary>
		public int ErrorNo { get { return _error_no; } set { _error_no = value; } }

		/// <summary>
		/// 用户侧错误信息
		/// </summary>
		public string ErrorInfo { get { return _error_info; } set { CheckString(ref value, "error_info", 1024); _error_info = value; } }

		/// <summary>
		/// 错误详细路径信息
		/// </summary>
		public string ErrorPathinfo { get { return _error_pathinfo; } set { CheckString(ref value, "error_pathinfo", 4000); _error_pathinfo = value; } }

		public List<jy_obizqueryfutsassetday_out> JyObizqueryfutsassetdayOut { get { return _jy_obizqueryfutsassetday_out; } }
		#endregion

		#region 方法
		/// <summary>
		/// The error fields are set straight from the row, so the 1024 and 4000 limits in the
		/// ErrorInfo and ErrorPathinfo setters are not applied to unpacked text.
		/// </summary>
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_error_no = unpack.GetInt("error_no");
			_error_info = unpack.GetStr("error_info");
			_error_pathinfo = unpack.GetStr("error_pathinfo");
			// Result rows arrive in a single raw column and are expanded into the list that was
			// created in the constructor.
			UnpackBizObjectList(unpack.GetRaw("jy_obizqueryfutsassetday_out"), _jy_obizqueryfutsassetday_out);
		}

		/// <summary>
		/// Error strings start empty and the result list starts empty, so an output that was never
		/// unpacked has no null members.
		/// </summary>
		public LSOUTPUT_期货业务公共_期货资金可用查询()
		{
			_error_info = "";
			_error_pathinfo = "";
			_jy_obizqueryfutsassetday_out = new List<jy_obizqueryfutsassetday_out>();
		}
		#endregion
	}
}
