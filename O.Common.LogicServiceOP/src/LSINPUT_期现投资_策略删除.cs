/*
 * Carries the single input of the strategy-delete service, an integer strategy id, and writes it
 * as a one-column row. PackRowHeader declares the one integer column and PackRow writes the stored
 * id under it. An unset id goes out as 0.
 */
using HSUCF;
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using HSUCF.Configuration;
using HSUCF.Service;


namespace O.Common.LogicServiceOP
{
	#pragma warning disable 1591
	/// <summary>
	/// 逻辑服务【策略删除】输入
	/// </summary>
	public class LSINPUT_期现投资_策略删除 : LSParamBase
	{
		
		#region 自动引入的代码片段
		/// <summary>
		/// 策略代码，域名：策略代码
		/// </summary>
		private int _strategy_id;
		/// <summary>
		/// 策略代码，域名：策略代码
		/// </summary>
		public int StrategyId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _strategy_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_strategy_id = value;
			}
		}
		
		/// <summary>
		/// 打包包头
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// This header column and the one value in PackRow must change together.
			pack.AddFieldInt(Decode("r8nduNrK8w/6ivHS"));
		}
		
		/// <summary>
		/// 参数列表
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_strategy_id);
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_策略删除() 
		{
		}
		#endregion
	}
}
