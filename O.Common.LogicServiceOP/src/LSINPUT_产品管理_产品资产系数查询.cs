/*
 * Carries the single input value of a query, FundId. PackRowHeader declares it as an int column,
 * and PackRow writes the field's value under it.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	public class LSINPUT_产品管理_产品资产系数查询 : LSParamBase
	{
		/// <summary>
		/// 投资组合ID
		/// </summary>
		private int _fund_id;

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




		

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt("FundId");
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddValue(_fund_id);
		}

		

		/// <summary>
		/// FundId stays 0 unless it is set, so it is packed as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_产品管理_产品资产系数查询()
		{
		}
	}
}
