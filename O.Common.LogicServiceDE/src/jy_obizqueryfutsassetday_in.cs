/*
 * Carries a fund id and an asset id as a two-column parameter row. PackRowHeader declares two int
 * columns under keys 56 and 74, PackRow adds the two ids in that order, and UnpackRow reads each
 * one back by its key. The per-asset result row uses the same two keys.
 */
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 根据基金id查询期货当日收益
	/// </summary>
	public class jy_obizqueryfutsassetday_in: O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// 产品代码
		/// </summary>
		private int _fund_id = 0; 
		/// <summary>
		/// 期货资产id
		/// </summary>
		private int _asset_id = 0; 

		/// <summary>
		/// 产品代码
		/// </summary>
		public int FundId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}

		/// <summary>
		/// 期货资产id
		/// </summary>
		public int AssetId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _asset_id = value; }
		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader( IT2Packer pack )
		{
			// Fund id comes first and asset id second. PackRow adds its values in this same order,
			// so the two declarations cannot be swapped on their own.
			pack.AddFieldInt(Protection.StringTable.Get(56));
			pack.AddFieldInt(Protection.StringTable.Get(74));

		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow( IT2Packer pack )
		{
			// The values are positional, so this order must match the two header columns.
			pack.AddValue( _fund_id ); 
			pack.AddValue( _asset_id ); 

		}

		/// <summary>
		/// 拆包
		/// </summary>
		/// <param name="unpack">HSUCF.Communication.IT2UnPacker</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Each id is read by its own key with 0 as the second argument. This is also the value
			// both fields start with.
			_fund_id = unpack.GetInt( Protection.StringTable.Get(56), 0);
			_asset_id = unpack.GetInt( Protection.StringTable.Get(74), 0);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_obizqueryfutsassetday_in()
		{
		}
	}
}
