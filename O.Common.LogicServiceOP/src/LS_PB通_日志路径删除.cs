/*
 * Sends a single config_id to a service with no output rows, using the same pattern as the other
 * PB通 services. The constructor sets Info, Call forwards the packed input through CallService, and
 * the output class's UnpackRow has nothing to read.
 */
#pragma warning disable 1591//忽略没有注释产生的警告
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public;
using O.Common.T2;
using O.Common.GlobalContext;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	///PB通_日志路径删除
	/// </summary>
	public class LS_PB通_日志路径删除: LogicServiceBase<LSINPUT_PB通_日志路径删除, LSOUTPUT_PB通_日志路径删除>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LS_PB通_日志路径删除()
		{
			Info.FunctionId = 1830304;
			Info.Name = "PB通_日志路径删除";
			Info.SubSystem = SubSystem.证投;
			Info.InputParamMode = ParamMode.单行;
			Info.OutputParamMode = ParamMode.无;
			Info.TimeoutSeconds = 60;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Call(LSINPUT_PB通_日志路径删除 input, int companyId = -1)
		{
			// companyId defaults to -1 and the CallService result is not used, in line with
			// OutputParamMode 无.
			CallService(input, companyId);
		}
	}
	
	/// <summary>
	///PB通_日志路径删除的输入类
	/// </summary>
	public class LSINPUT_PB通_日志路径删除 : LSParamBase
	{
		private int _config_id;

		/// <summary>
		///配置编号
		/// </summary>
		public int ConfigId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{return _config_id;}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_config_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("config_id");// 0,配置编号
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// The one value here fills the one int field declared in PackRowHeader.
			pack.AddValue(_config_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_PB通_日志路径删除()
		{
		}
	}
	
	/// <summary>
	///PB通_日志路径删除的输出列
	/// </summary>
	public class LSOUTPUT_PB通_日志路径删除 : LSParamBase
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_PB通_日志路径删除()
		{
		}
	}
}
#pragma warning restore 1591 // 还原警告
