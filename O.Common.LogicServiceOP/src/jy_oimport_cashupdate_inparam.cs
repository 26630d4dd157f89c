/*
 * Carries two int ids, fund and asset, between properties and a T2 packet row, declaring them in
 * PackRowHeader and writing them in the same order in PackRow.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oimport_cashupdate_inparam : LSParamBase
	{
		private int _fund_id;

		private int _asset_id;

		public int FundId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._fund_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._fund_id = value;
			}
		}

		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._asset_id = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("fund_id");
			pack.AddFieldInt("asset_id");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Order must match PackRowHeader, with fund_id first and asset_id second.
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// A missing column leaves the id at 0, the same value a new instance starts with, so
			// the constructor needs no body.
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._asset_id = unpack.GetInt("asset_id", 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_cashupdate_inparam()
		{
		}
	}
}
