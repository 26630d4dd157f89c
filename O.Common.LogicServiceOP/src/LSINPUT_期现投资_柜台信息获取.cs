/*
 * Builds the single input row for the counter-information fetch service. It has the same shape as
 * the query input: an integer fund id and an integer begin date. PackRowHeader declares both as
 * integer columns, and PackRow then writes the stored values in that order, so the two methods
 * must change together. Unset fields are sent as 0, because nothing in the constructor assigns
 * them.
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
	/// 逻辑服务【柜台信息获取】输入
	/// </summary>
	public class LSINPUT_期现投资_柜台信息获取 : LSParamBase
	{
		
		#region 自动引入的代码片段
		/// <summary>
		/// 基金代码，域名：基金代码
		/// </summary>
		private int _fund_id;
		/// <summary>
		/// 起始日期，域名：系统日期
		/// </summary>
		private int _begin_date;
		/// <summary>
		/// 基金代码，域名：基金代码
		/// </summary>
		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_fund_id = value;
			}
		}
		/// <summary>
		/// 起始日期，域名：系统日期
		/// </summary>
		public int BeginDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _begin_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_begin_date = value;
			}
		}
		
		/// <summary>
		/// 打包包头
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The two integer columns are declared in the order PackRow writes its values. A
			// column added here without a matching AddValue call leaves the row short.
			pack.AddFieldInt(Decode("r8nduNrK8w=="));
			pack.AddFieldInt(Decode("r8nduNrK8w+vk0E="));
		}
		
		/// <summary>
		/// 参数列表
		/// </summary>
		/// <param name="pack">打包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// These values must follow the header order exactly, or each value lands under the
			// wrong column.
			pack.AddValue(_fund_id);
			pack.AddValue(_begin_date);
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_期现投资_柜台信息获取() 
		{
		}
		#endregion
	}
}
