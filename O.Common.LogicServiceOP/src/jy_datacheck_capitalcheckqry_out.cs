/*
 * Carries one capital check result row made of a business date, a fund id, an asset id and two
 * cash figures, the second labelled as the general-ledger cash. PackRowHeader declares these five
 * columns on an IT2Packer. PackRow appends the row's values matched to those columns only by
 * position. UnpackRow fills the fields from an IT2UnPacker by column name. Adding or removing a
 * column means editing all three methods together.
 */
#pragma warning disable 1591
namespace O.Common.LogicServiceOP
{
	using System.Data;
	using HSUCF.Communication;
	using O.Common.T2;
	using O.Common.Public;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// 入参: jy_datacheck_capitalcheckqry_in
	/// </summary>
	public class jy_datacheck_capitalcheckqry_out : LSParamBase
	{
		private int _business_date;
		
		private int _fund_id;
		
		private int _asset_id;
		
		/// <summary>
		/// Packed under CURRENT_CASH. BranchCash below is its counterpart under BRANCH_CASH, and
		/// this class never rounds or compares the two.
		/// </summary>
		private double _current_cash;
		
		private double _branch_cash;
		
		/// <summary>
		/// 业务日期
		/// </summary>
		public int BusinessDate
		{
			// NoInlining stops the JIT from inlining these one-line accessors, so each get and set
			// stays a real method call.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._business_date = value;
			}
		}
		
		/// <summary>
		/// 组合代码
		/// </summary>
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
		
		/// <summary>
		/// 资产账户代码
		/// </summary>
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
		
		/// <summary>
		/// 现金
		/// </summary>
		public double CurrentCash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_cash;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_cash = value;
			}
		}
		
		/// <summary>
		/// 总帐现金
		/// </summary>
		public double BranchCash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._branch_cash;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._branch_cash = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ConstUserField.BUSINESS_DATE);
			pack.AddFieldInt(ConstUserField.FUND_ID);
			pack.AddFieldInt(ConstUserField.ASSET_ID);
			// Both cash columns take the arguments 18 and 2, the same pair that every fee and
			// balance column in the sibling result classes uses, so keep them in step when
			// changing one.
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.CURRENT_CASH, 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ConstUserField.BRANCH_CASH, 18, 2);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Order must follow PackRowHeader column for column. Swapping two int lines here would
			// quietly place a fund id under ASSET_ID, because the types still match.
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._branch_cash);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Lookups go by column name, so the order here is free. The 0 passed with each key is
			// the fallback: a row without BRANCH_CASH leaves BranchCash at 0.
			this._business_date = unpack.GetInt(ConstUserField.BUSINESS_DATE, 0);
			this._fund_id = unpack.GetInt(ConstUserField.FUND_ID, 0);
			this._asset_id = unpack.GetInt(ConstUserField.ASSET_ID, 0);
			this._current_cash = unpack.GetDouble(ConstUserField.CURRENT_CASH, 0);
			this._branch_cash = unpack.GetDouble(ConstUserField.BRANCH_CASH, 0);
		}
	}
}
