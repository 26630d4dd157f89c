/*
 * Carries the one-row request for 持仓查询 under 历史查询: a liquidation date, a fund id and a type value.
 * PackRowHeader and PackRow list the three columns in one order, so adding or moving a field means
 * changing both methods.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史查询_持仓查询入参</summary>
	public class LSINPUT_历史查询_持仓查询:LSParamBase
	{
        
		/// <summary>清算日期</summary>
		private int _liquidate_date;
		/// <summary>组合代码</summary>
		private int _fund_id;
		/// <summary>Type</summary>
		private int _type;
		
		/// <summary>清算日期</summary>
		public int LiquidateDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _liquidate_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _liquidate_date = value; }
		}
		/// <summary>组合代码</summary>
		public int FundId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}
		/// <summary>Type</summary>
		public int Type {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _type; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _type = value; }
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The liquidation date is named f_1001 on the wire and the fund id is named prod_code.
			// Type keeps its own name.
			pack.AddFieldInt( "f_1001" );
			pack.AddFieldInt( "prod_code" );
			pack.AddFieldInt( "type" );
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_liquidate_date);
			pack.AddValue(_fund_id);
			// The constructor assigns nothing, so any field left unset is sent as 0, the int
			// default.
			pack.AddValue(_type);
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_历史查询_持仓查询()
		{
            
		}
	}
}
