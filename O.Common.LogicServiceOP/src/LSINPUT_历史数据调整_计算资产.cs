/*
 * Carries the request for the 计算资产 step of 历史数据调整: an adjustment date, an operate-enable date and
 * a list of jy_oadjustdeallist rows. The base class writes the row with two calls. PackRowHeader
 * declares three columns and PackRow adds their values, so both methods must list the columns in
 * the same order.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.Public.Security;

namespace O.Common.LogicServiceOP
{
    /// <summary>历史数据调整_计算资产入参</summary>
    /// <remarks>
    /// 计算资产
    /// </remarks>
	public class LSINPUT_历史数据调整_计算资产:LSParamBase
	{
        
		/// <summary>调整日期</summary>
		private int _deal_date;
		/// <summary>允许操作日期</summary>
		private int _operate_enable_date;
		/// <summary>调整表</summary>
		private readonly List<jy_oadjustdeallist> _adjustlist;
		
		/// <summary>调整日期</summary>
		public int DealDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _deal_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _deal_date = value; }
		}
		/// <summary>允许操作日期</summary>
		public int OperateEnableDate {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _operate_enable_date; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _operate_enable_date = value; }
		}
		/// <summary>调整表</summary>
		public List<jy_oadjustdeallist> Adjustlist{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _adjustlist; }
		}
        
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// The adjustment date is sent under the wire name f_1001, not deal_date.
			pack.AddFieldInt( "f_1001" );
			pack.AddFieldInt( "operate_enable_date" );
			// Declared as a raw column with size 16000000. PackRow fills it with what
			// PackBizObjectList returns for the adjustment list.
			pack.AddFieldRaw( "adjustlist", 16000000 );
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_deal_date);
			pack.AddValue(_operate_enable_date);
			pack.AddValue(PackBizObjectList(_adjustlist));
		}
        
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_历史数据调整_计算资产()
		{
            
			_adjustlist = new List<jy_oadjustdeallist>();
		}
	}
}
