/*
 * Sends futures instruction modifications through service function 1401219. The caller adds
 * zl_oinsmodify_in entries to InsmodifyIn, and PackRow packs the whole list into one raw column
 * declared by PackRowHeader. Call returns the first output row. Its UnpackRow expands two raw
 * columns: one into the modification results and one into the oinsrisk entries.
 */
using System.Collections.Generic;
using HSUCF.Communication;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 期货业务公共_期货指令修改_接口（逻辑服务包）
	/// </summary>
	public class LS_期货业务公共_期货指令修改 : LogicServiceBase<LSINPUT_期货业务公共_期货指令修改, LSOUTPUT_期货业务公共_期货指令修改>
	{
		public LS_期货业务公共_期货指令修改()
		{
			Info.FunctionId = 1401219;
			Info.Name = "期货业务公共_期货指令修改";
			Info.SubSystem = SubSystem.系统总线;
			Info.InputParamMode = ParamMode.单参数;
			Info.OutputParamMode = ParamMode.单参数;
			Info.TimeoutSeconds = 60;
		}

		/// <summary>
		/// 期货业务公共_期货指令修改_接口（逻辑服务包）
		/// </summary>
		/// <param name="input">输入参数</param>
		/// <param name="companyId">目的公司编号, -1 表示随机选择一个路由器访问，适用于相同业务逻辑的公司;>=0则表示指定固定的路由器访问，适用于访问有写操作的业务逻辑</param>
		public LSOUTPUT_期货业务公共_期货指令修改 Call(LSINPUT_期货业务公共_期货指令修改 input, int companyId = -1)
		{
			// Only element 0 is returned; an empty result list makes the indexer throw.
			return CallService(input, companyId)[0];
		}
	}

	/// <summary>
	/// 期货业务公共_期货指令修改_接口（逻辑服务包）的输入参数
	/// </summary>
	public class LSINPUT_期货业务公共_期货指令修改 : LSParamBase
	{
		#region 属性成员
		private readonly List<zl_oinsmodify_in> _insmodify_in;

		/// <summary>
		/// 二维输入数组
		/// </summary>
		public List<zl_oinsmodify_in> InsmodifyIn { get { return _insmodify_in; } }
		#endregion

		#region 方法
		public override void PackRowHeader(IT2Packer pack)
		{
			// All modification rows travel in this single raw column, which is declared with size
			// 16000000.
			pack.AddFieldRaw("insmodify_in", 16000000);
		}

		public override void PackRow(IT2Packer pack)
		{
			// PackBizObjectList turns the whole input list into the one value for the raw column
			// declared above.
			pack.AddValue(PackBizObjectList(_insmodify_in));
		}

		public LSINPUT_期货业务公共_期货指令修改()
		{
			_insmodify_in = new List<zl_oinsmodify_in>();
		}
		#endregion
	}

	/// <summary>
	/// 期货业务公共_期货指令修改_接口（逻辑服务包）的输出参数
	/// </summary>
	public class LSOUTPUT_期货业务公共_期货指令修改 : LSParamBase
	{
		#region 属性成员
		private readonly List<zl_oinsmodify_out> _insmodify_out;
		private readonly List<oinsrisk> _insmodifyrisk_out;

		public List<zl_oinsmodify_out> InsmodifyOut { get { return _insmodify_out; } }

		public List<oinsrisk> InsmodifyriskOut { get { return _insmodifyrisk_out; } }
		#endregion

		#region 方法
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// The results and the risk entries come from separate raw columns, insmodify_out and
			// insmodifyrisk_out, each expanded into its own list.
			UnpackBizObjectList(unpack.GetRaw("insmodify_out"), _insmodify_out);
			UnpackBizObjectList(unpack.GetRaw("insmodifyrisk_out"), _insmodifyrisk_out);
		}

		/// <summary>
		/// Both lists are created once here and can't be replaced, because the fields are readonly.
		/// </summary>
		public LSOUTPUT_期货业务公共_期货指令修改()
		{
			_insmodify_out = new List<zl_oinsmodify_out>();
			_insmodifyrisk_out = new List<oinsrisk>();
		}
		#endregion
	}
}
