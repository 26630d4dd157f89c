/*
 * Carries one row of four values, namely company, fund and asset identifiers plus a strategy
 * string, to and from a T2 packer. PackRowHeader declares the four columns, PackRow appends the
 * values positionally in that same order, and UnpackRow reads them back by name with 0 or
 * empty-string fallbacks.
 */
using System;
using System.Runtime.CompilerServices;
using O.Common.GlobalContext;
using HSUCF.Communication;
using HSUCF.Core;
using O.Common.Public;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oimport_strategystr_mod_inparam : LSParamBase
	{
		private int _company_id;
		private int _fund_id;
		private int _asset_id;
		private string _strategy_str;
		/// <summary>
		/// 
		/// Column name:COMPANY_ID  Type:NUMBER  
		/// </summary>
		public int CompanyId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _company_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_company_id = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:FUND_ID  Type:NUMBER  
		/// </summary>
		public int FundId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fund_id = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:ASSET_ID  Type:NUMBER  
		/// </summary>
		public int AssetId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _asset_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}
		/// <summary>
		/// 
		/// Column name:STRATEGY_STR  Type:VARCHAR2  
		/// </summary>
		public string StrategyStr
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _strategy_str; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  // The limit 128 matches STRATEGY_STR's declared width in PackRowHeader. Because
				  // value is passed by ref, the stored string is whatever CheckString leaves.
				  CheckString(ref value, "STRATEGY_STR", 128);
				_strategy_str = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("COMPANY_ID");
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldInt("ASSET_ID");
			pack.AddFieldStr("STRATEGY_STR", 128);
		}
		/// <summary>
		/// Positional writes: the values must follow PackRowHeader's column order, three ints and
		/// then the string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._company_id);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._strategy_str);
		}
		/// <summary>
		/// Assigns the fields directly, so the StrategyStr setter and its CheckString call are
		/// skipped for unpacked values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._company_id = unpack.GetInt("COMPANY_ID", 0) ;
			this._fund_id = unpack.GetInt("FUND_ID", 0) ;
			this._asset_id = unpack.GetInt("ASSET_ID", 0) ;
			this._strategy_str = unpack.GetStr("STRATEGY_STR","");
		}
        /// <summary>
        /// Only the string needs initialising; the three ints already default to 0, the same value
        /// UnpackRow falls back to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_strategystr_mod_inparam()
		{
			this._strategy_str = "";
		}
	}
}
