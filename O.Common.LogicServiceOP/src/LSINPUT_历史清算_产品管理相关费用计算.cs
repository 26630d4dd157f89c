/*
 * Request for 产品管理相关费用计算 under 历史清算, packed as one row of two ints: the liquidation date and the
 * product id. PackRowHeader names the columns and PackRow supplies the values in the same order.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史清算_产品管理相关费用计算入参</summary>
    /// <remarks>
    /// 产品管理相关费用计算
    /// </remarks>
	public class LSINPUT_历史清算_产品管理相关费用计算:LSParamBase
	{
        
		/// <summary>清算日期</summary>
		private int _liquidate_date;
		/// <summary>产品代码</summary>
		private int _fund_id;
		
		/// <summary>清算日期</summary>
		public int LiquidateDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _liquidate_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _liquidate_date = value; }
		}
		/// <summary>产品代码</summary>
		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The date is sent as f_1001 and the product id as prod_code, so the wire names differ
			// from the property names.
			pack.AddFieldInt( "f_1001" );
			pack.AddFieldInt( "prod_code" );
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
		}
        
		/// <summary>
		/// Both fields stay at 0 here, so a call made without the setters sends a zero date and a
		/// zero id.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_历史清算_产品管理相关费用计算()
		{
            
		}
	}
}
