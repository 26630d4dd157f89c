/*
 * Holds one row of fund-level figures (fund id, current net value, securities, futures,
 * fixed-income and third-party assets, cash, a total and a position string) and packs it as an
 * LSParamBase parameter row. PackRowHeader declares nine columns: one int, seven doubles and one
 * string. PackRow adds values for them strictly by position. UnpackRow reads each field back by
 * its StringTable key. PositionStr alone routes its setter through CheckString, using the same 128
 * the header declares.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 产品信息
	/// </summary>
	public class jy_obizqueryfundasset: O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// 产品ID
		/// </summary>
		private int _fund_id = 0; 
		/// <summary>
		/// 当前净值
		/// </summary>
		private double _nav = 0.0; 
		/// <summary>
		/// 证券市值
		/// </summary>
		private double _stock_asset_value = 0.0; 
		/// <summary>
		/// 期货权益
		/// </summary>
		private double _futures_market_value = 0.0; 
		/// <summary>
		/// 固收资产
		/// </summary>
		private double _fund_asset = 0.0; 
		/// <summary>
		/// 三方资产
		/// </summary>
		private double _bond_asset = 0.0; 
		/// <summary>
		/// 现金
		/// </summary>
		private double _current_cash = 0.0; 
		/// <summary>
		/// 审慎总资产
		/// </summary>
		private double _total_value = 0.0; 
		/// <summary>
		/// 持仓信息
		/// </summary>
		private string _position_str = String.Empty; 

		/// <summary>
		/// 产品ID
		/// </summary>
		public int FundId
		{
			// FundId uses key 56, the same key every class here uses for its fund id column, so
			// these rows share that column name.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}

		/// <summary>
		/// 当前净值
		/// </summary>
		public double Nav
		{
			// Nav is the only double in this row declared with 18 and 4. The other six doubles use
			// 18 and 2.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _nav; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _nav = value; }
		}

		/// <summary>
		/// 证券市值
		/// </summary>
		public double StockAssetValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _stock_asset_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _stock_asset_value = value; }
		}

		/// <summary>
		/// 期货权益
		/// </summary>
		public double FuturesMarketValue
		{
			// FuturesMarketValue is packed under key 2634, the same key the per-asset row uses for
			// its futures equity, so both rows expose that column under one name.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _futures_market_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _futures_market_value = value; }
		}

		/// <summary>
		/// 固收资产
		/// </summary>
		public double FundAsset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_asset; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_asset = value; }
		}

		/// <summary>
		/// 三方资产
		/// </summary>
		public double BondAsset
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _bond_asset; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _bond_asset = value; }
		}

		/// <summary>
		/// 现金
		/// </summary>
		public double CurrentCash
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _current_cash; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _current_cash = value; }
		}

		/// <summary>
		/// 审慎总资产
		/// </summary>
		public double TotalValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _total_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _total_value = value; }
		}

		/// <summary>
		/// 持仓信息
		/// </summary>
		public string PositionStr
		{
			// As in the per-asset row, only this setter adds a step, passing the value through
			// CheckString before it is stored.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _position_str; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set 
			{
                // value is passed by ref, so CheckString can replace what gets stored. The key and
                // the 128 match this column's AddFieldStr call in PackRowHeader.
                CheckString(ref value, Protection.StringTable.Get(2004), 128);
                _position_str = value;
			}
		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRowHeader( IT2Packer pack )
		{
			// The declared order is fund id, nav, stock value, futures equity, fixed-income asset,
			// third-party asset, cash, total value, position string. PackRow must follow it
			// exactly because its values carry no names.
			pack.AddFieldInt(Protection.StringTable.Get(56));
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2704), 18, 4 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2714), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2634), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2752), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2776), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2800), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2828), 18, 2 );
			// The 128 here must stay equal to the limit given to CheckString in the PositionStr
			// setter.
			pack.AddFieldStr(Protection.StringTable.Get(2004), 128);

		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow( IT2Packer pack )
		{
			// These nine AddValue calls map to the nine header columns one by one. Reordering any
			// of them moves values into neighbouring columns.
			pack.AddValue( _fund_id ); 
			pack.AddValue( _nav ); 
			pack.AddValue( _stock_asset_value ); 
			pack.AddValue( _futures_market_value ); 
			pack.AddValue( _fund_asset ); 
			pack.AddValue( _bond_asset ); 
			pack.AddValue( _current_cash ); 
			pack.AddValue( _total_value ); 
			pack.AddValue( _position_str ); 

		}

		/// <summary>
		/// 拆包
		/// </summary>
		/// <param name="unpack">HSUCF.Communication.IT2UnPacker</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Fields are matched to keys here, not to positions. Each call supplies 0, 0.0 or
			// String.Empty as its second argument.
			_fund_id = unpack.GetInt( Protection.StringTable.Get(56), 0);
			_nav = unpack.GetDouble( Protection.StringTable.Get(2704), 0.0);
			_stock_asset_value = unpack.GetDouble( Protection.StringTable.Get(2714), 0.0);
			_futures_market_value = unpack.GetDouble( Protection.StringTable.Get(2634), 0.0);
			_fund_asset = unpack.GetDouble( Protection.StringTable.Get(2752), 0.0);
			_bond_asset = unpack.GetDouble( Protection.StringTable.Get(2776), 0.0);
			_current_cash = unpack.GetDouble( Protection.StringTable.Get(2800), 0.0);
			_total_value = unpack.GetDouble( Protection.StringTable.Get(2828), 0.0);
			// The value is written straight to the field, so the PositionStr setter's CheckString
			// step is skipped for unpacked rows.
			_position_str = unpack.GetStr( Protection.StringTable.Get(2004), String.Empty);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_obizqueryfundasset()
		{
		}
	}
}
