/*
 * Holds one row of five columns, fund id and name, asset id and name, and a strategy string, and
 * moves it to and from a T2 packer. PackRowHeader declares them with string widths 256, 128 and
 * 128, PackRow appends the values positionally in that same order, and UnpackRow reads them back
 * by column name. The three strings start empty, both from the constructor and as UnpackRow's
 * fallbacks. Each string setter passes its value by ref to CheckString with its column's width.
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
	public class jy_oimport_strategystr_query_outparam : LSParamBase
	{
		private int _fund_id;
		private string _fund_name;
		private int _asset_id;
		private string _asset_name;
		private string _strategy_str;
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
		/// Column name:FUND_NAME  Type:VARCHAR2  
		/// </summary>
		public string FundName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _fund_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  // The limit 256 matches FUND_NAME's header width; keep the two numbers in step
				  // if either changes.
				  CheckString(ref value, "FUND_NAME", 256);
				_fund_name = value;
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
		/// Column name:ASSET_NAME  Type:VARCHAR2  
		/// </summary>
		public string AssetName
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
			get { return _asset_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				  CheckString(ref value, "ASSET_NAME", 128);
				_asset_name = value;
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
				  CheckString(ref value, "STRATEGY_STR", 128);
				_strategy_str = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt("FUND_ID");
			pack.AddFieldStr("FUND_NAME", 256);
			pack.AddFieldInt("ASSET_ID");
			pack.AddFieldStr("ASSET_NAME", 128);
			pack.AddFieldStr("STRATEGY_STR", 128);
		}
		/// <summary>
		/// Order matters because AddValue carries no column name, so the sequence int, string, int,
		/// string, string must mirror PackRowHeader.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(this._fund_id);
			pack.AddValue(this._fund_name);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._asset_name);
			pack.AddValue(this._strategy_str);
		}
		/// <summary>
		/// Reads by name and writes the fields directly, so the FundName, AssetName and StrategyStr
		/// setters and their CheckString calls do not run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			this._fund_id = unpack.GetInt("FUND_ID", 0) ;
			this._fund_name = unpack.GetStr("FUND_NAME","");
			this._asset_id = unpack.GetInt("ASSET_ID", 0) ;
			this._asset_name = unpack.GetStr("ASSET_NAME","");
			this._strategy_str = unpack.GetStr("STRATEGY_STR","");
		}
        /// <summary>
        /// The ints keep their default of 0, matching UnpackRow's fallback; only the strings need
        /// setting so that they start empty instead of null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public jy_oimport_strategystr_query_outparam()
		{
			this._fund_name = "";
			this._asset_name = "";
			this._strategy_str = "";
		}
	}
}
