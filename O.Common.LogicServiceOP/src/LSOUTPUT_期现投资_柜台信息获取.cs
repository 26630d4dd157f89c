/*
 * Receives the reply of the counter-information fetch service as four double values, with the same
 * fields and keys as the query reply. UnpackRow fills all four from the unpacker by decoded key,
 * writing the fields directly. The properties only get and set the fields, and until UnpackRow is
 * called each field reads 0.0, because the constructor is empty.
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
	/// 逻辑服务【柜台信息获取】输出
	/// </summary>
	public class LSOUTPUT_期现投资_柜台信息获取 : LSParamBase
	{
		
		#region 自动引入的代码片段
		/// <summary>
		/// 席位权益，域名：金额
		/// </summary>
		private double _branch_equity;
		/// <summary>
		/// 可用资金，域名：金额
		/// </summary>
		private double _branch_enable_balance;
		/// <summary>
		/// 冻结保证金，域名：金额
		/// </summary>
		private double _branch_bail_balance;
		/// <summary>
		/// 客户风险度，域名：风险度
		/// </summary>
		private double _branch_client_risk_degree;
		/// <summary>
		/// 席位权益，域名：金额
		/// </summary>
		public double BranchEquity
		{
			// These accessors apply no checks, so code that assigns values keeps them unchanged.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _branch_equity;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_branch_equity = value;
			}
		}
		/// <summary>
		/// 可用资金，域名：金额
		/// </summary>
		public double BranchEnableBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _branch_enable_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_branch_enable_balance = value;
			}
		}
		/// <summary>
		/// 冻结保证金，域名：金额
		/// </summary>
		public double BranchBailBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _branch_bail_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_branch_bail_balance = value;
			}
		}
		/// <summary>
		/// 客户风险度，域名：风险度
		/// </summary>
		public double BranchClientRiskDegree
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				return _branch_client_risk_degree;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				_branch_client_risk_degree = value;
			}
		}
		
		/// <summary>
		/// 获取参数列表
		/// </summary>
		/// <param name="unpack">解包器</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Every value is read with GetDouble under its own decoded key. Moving these lines
			// around does not change which field gets which value, because each line writes to one
			// field only.
			_branch_equity = unpack.GetDouble(Decode("IVJQSXMJQKJOUU6achvSXJQQVJQXKJOUU6UORFPRvRKQQQOFFREQ"));
			_branch_enable_balance = unpack.GetDouble(Decode("IVJQSXMJQKJOUU6achvSXJQQVJQXKJOUU6UORFPRvEXQMNTFMQU5HUw=="));
			_branch_bail_balance = unpack.GetDouble(Decode("IVJQSXMJQKJOUU6achvSXJQQVJQXKJOUU6UORFPRvQVNTSU9MR0Y="));
			_branch_client_risk_degree = unpack.GetDouble(Decode("IVJQSXMJQKJOUU6achvSXJQQVJQXKJOUU6UORFPRvQU91T1BQXEZGUk0="));
		}

		#endregion
	
	
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSOUTPUT_期现投资_柜台信息获取() 
		{
		}
		#endregion
	}
}
