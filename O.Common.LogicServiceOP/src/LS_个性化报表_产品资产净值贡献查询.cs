/*
 * Wraps a remote query that takes a statistics date and a product id. The constructor fixes the
 * service settings, and Call passes the input and an optional company id to CallService, returning
 * element [0]. The input object packs its two integer fields for sending.
 */
using HSUCF.Communication;
namespace O.Common.LogicServiceOP
{
	public class LS_个性化报表_产品资产净值贡献查询 : LogicServiceBase<LSINPUT_个性化报表_产品资产净值贡献查询, LSOUTPUT_个性化报表_产品资产净值贡献查询>
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LS_个性化报表_产品资产净值贡献查询()
		{
			// Like the other report services, this one uses single-row modes and a 60-second
			// timeout.
			this.Info.FunctionId = 1860924;
			this.Info.Name = "产品资产净值贡献查询";
			this.Info.SubSystem = SubSystem.证投;
			this.Info.InputParamMode = ParamMode.单行;
			this.Info.OutputParamMode = ParamMode.单行;
			this.Info.TimeoutSeconds = 60;
		}

		/// <summary>调用该服务，成功后返回响应数据，失败时抛出异常</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LSOUTPUT_个性化报表_产品资产净值贡献查询 Call(LSINPUT_个性化报表_产品资产净值贡献查询 input, int companyId = -1)
		{
			return this.CallService(input, companyId)[0];
		}
	}


	public class LSINPUT_个性化报表_产品资产净值贡献查询 : LSParamBase
	{
		private int _end_date;					///<summary>统计日期</summary>
		private int _fund_id;					///<summary>产品代码</summary>
		#region 属性
		
		///统计日期
		public int EndDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._end_date;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._end_date = value;
			}
		}
		
		///产品代码
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}
		#endregion

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Here end_date is declared before fund_id, and PackRow adds values in that same
			// order, so keep the two methods in step when fields change.
			pack.AddFieldInt("end_date");
			pack.AddFieldInt("fund_id");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._end_date);
			pack.AddValue(this._fund_id);
		}
    }
}
