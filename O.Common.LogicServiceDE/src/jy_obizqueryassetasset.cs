/*
 * Holds one row of per-asset figures (fund and asset ids, net value, several balances, futures
 * margin and equity, a risk degree and a position string) and moves it through the T2 packer as an
 * LSParamBase parameter row. PackRowHeader declares twelve columns: two ints, nine doubles and one
 * string. PackRow then appends bare values that line up with those columns only by position.
 * UnpackRow fills the backing fields again, looking each one up by the same StringTable key the
 * header uses. Every property is a plain wrapper over its field except PositionStr, whose setter
 * first passes the value through CheckString.
 */
using System;
using HSUCF.Communication;
using O.Common.GlobalContext;
using O.Common.LogicService;
using O.Common.T2;

namespace O.Common.LogicServiceDE
{
	/// <summary>
	/// 资产信息
	/// </summary>
	public class jy_obizqueryassetasset: O.Common.LogicService.LSParamBase
	{
		/// <summary>
		/// 产品ID
		/// </summary>
		private int _fund_id = 0; 
		/// <summary>
		/// 资产ID
		/// </summary>
		private int _asset_id = 0; 
		/// <summary>
		/// 凈值
		/// </summary>
		private double _asset_nav = 0.0; 
		/// <summary>
		/// 总资产
		/// </summary>
		private double _asset_balance = 0.0; 
		/// <summary>
		/// 可用
		/// </summary>
		private double _t1_cash_available_value = 0.0; 
		/// <summary>
		/// 证券资产
		/// </summary>
		private double _position_market_value = 0.0; 
		/// <summary>
		/// 场内资金余额
		/// </summary>
		private double _current_balance = 0.0; 
		/// <summary>
		/// 期货可开保证金
		/// </summary>
		private double _futures_enable_deposit = 0.0; 
		/// <summary>
		/// 保证金
		/// </summary>
		private double _futures_used_margin = 0.0; 
		/// <summary>
		/// 期货权益
		/// </summary>
		private double _futures_market_value = 0.0; 
		/// <summary>
		/// 风险度
		/// </summary>
		private double _risk_degree = 0.0; 
		/// <summary>
		/// 持仓信息
		/// </summary>
		private string _position_str = String.Empty; 

		/// <summary>
		/// 产品ID
		/// </summary>
		public int FundId
		{
			// NoInlining on each accessor keeps the getter and setter as real method calls instead
			// of letting the JIT fold them into callers. Every accessor in these classes carries
			// the same attribute.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _fund_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _fund_id = value; }
		}

		/// <summary>
		/// 资产ID
		/// </summary>
		public int AssetId
		{
			// AssetId is packed and unpacked under the same key, 74, that the futures day-income
			// input row uses for its asset id, so the two rows share that column name.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_id; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _asset_id = value; }
		}

		/// <summary>
		/// 凈值
		/// </summary>
		public double AssetNav
		{
			// AssetNav is declared in the header with 18 and 4, while the money amounts use 18 and
			// 2 and RiskDegree uses 15 and 8. Changing what this field holds means revisiting its
			// AddFieldDouble call as well.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_nav; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _asset_nav = value; }
		}

		/// <summary>
		/// 总资产
		/// </summary>
		public double AssetBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _asset_balance; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _asset_balance = value; }
		}

		/// <summary>
		/// 可用
		/// </summary>
		public double T1CashAvailableValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _t1_cash_available_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _t1_cash_available_value = value; }
		}

		/// <summary>
		/// 证券资产
		/// </summary>
		public double PositionMarketValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _position_market_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _position_market_value = value; }
		}

		/// <summary>
		/// 场内资金余额
		/// </summary>
		public double CurrentBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _current_balance; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _current_balance = value; }
		}

		/// <summary>
		/// 期货可开保证金
		/// </summary>
		public double FuturesEnableDeposit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _futures_enable_deposit; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _futures_enable_deposit = value; }
		}

		/// <summary>
		/// 保证金
		/// </summary>
		public double FuturesUsedMargin
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _futures_used_margin; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _futures_used_margin = value; }
		}

		/// <summary>
		/// 期货权益
		/// </summary>
		public double FuturesMarketValue
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _futures_market_value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _futures_market_value = value; }
		}

		/// <summary>
		/// 风险度
		/// </summary>
		public double RiskDegree
		{
			// RiskDegree is the last double column and the only one declared with 15 and 8 rather
			// than 18 and 2 or 18 and 4.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _risk_degree; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set { _risk_degree = value; }
		}

		/// <summary>
		/// 持仓信息
		/// </summary>
		public string PositionStr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return _position_str; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set 
			{
                // CheckString takes value by ref, so the next line stores whatever CheckString
                // leaves in it. It gets the same StringTable key and the same 128 that
                // PackRowHeader declares for this column.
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
			// The column sequence here is fixed: fund id, asset id, nav, then eight amounts and
			// risk degree, then the position string. PackRow emits unnamed values in this exact
			// order, so adding, removing or moving a line here needs the same change there.
			pack.AddFieldInt(Protection.StringTable.Get(56));
			pack.AddFieldInt(Protection.StringTable.Get(74));
			// AddFieldDouble is called as a static helper with the packer as its first argument,
			// followed by the key and two numbers. The two numbers vary per column and are not
			// derived from the field values.
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2362), 18, 4 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2384), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2414), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2464), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2510), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2544), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2592), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2634), 18, 2 );
			T2.ExtendPackMethod.AddFieldDouble( pack, Protection.StringTable.Get(2678), 15, 8 );
			// The 128 on this string column matches the limit passed to CheckString in the
			// PositionStr setter. Keep the two numbers equal.
			pack.AddFieldStr(Protection.StringTable.Get(2004), 128);

		}

		/// <summary>
		/// 打包
		/// </summary>
		/// <param name="pack">HSUCF.Communication.IT2Packer</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void PackRow( IT2Packer pack )
		{
			// Values are added in the header's column order. Inserting, dropping or swapping a
			// line here without the same change in PackRowHeader shifts every later value into the
			// wrong column.
			pack.AddValue( _fund_id ); 
			pack.AddValue( _asset_id ); 
			pack.AddValue( _asset_nav ); 
			pack.AddValue( _asset_balance ); 
			pack.AddValue( _t1_cash_available_value ); 
			pack.AddValue( _position_market_value ); 
			pack.AddValue( _current_balance ); 
			pack.AddValue( _futures_enable_deposit ); 
			pack.AddValue( _futures_used_margin ); 
			pack.AddValue( _futures_market_value ); 
			pack.AddValue( _risk_degree ); 
			// The string is packed as it is stored. It only went through CheckString if it was
			// assigned via PositionStr, not if it came from UnpackRow.
			pack.AddValue( _position_str ); 

		}

		/// <summary>
		/// 拆包
		/// </summary>
		/// <param name="unpack">HSUCF.Communication.IT2UnPacker</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void UnpackRow( IT2UnPacker unpack )
		{
			// Each read uses the same key as its header column and passes a default as the second
			// argument: 0 for ints, 0.0 for doubles, String.Empty for the string. The key, not the
			// order of these lines, ties a value to its field.
			_fund_id = unpack.GetInt( Protection.StringTable.Get(56), 0);
			_asset_id = unpack.GetInt( Protection.StringTable.Get(74), 0);
			_asset_nav = unpack.GetDouble( Protection.StringTable.Get(2362), 0.0);
			_asset_balance = unpack.GetDouble( Protection.StringTable.Get(2384), 0.0);
			_t1_cash_available_value = unpack.GetDouble( Protection.StringTable.Get(2414), 0.0);
			_position_market_value = unpack.GetDouble( Protection.StringTable.Get(2464), 0.0);
			_current_balance = unpack.GetDouble( Protection.StringTable.Get(2510), 0.0);
			_futures_enable_deposit = unpack.GetDouble( Protection.StringTable.Get(2544), 0.0);
			_futures_used_margin = unpack.GetDouble( Protection.StringTable.Get(2592), 0.0);
			_futures_market_value = unpack.GetDouble( Protection.StringTable.Get(2634), 0.0);
			_risk_degree = unpack.GetDouble( Protection.StringTable.Get(2678), 0.0);
			// This assigns the backing field directly, so the CheckString step in the PositionStr
			// setter is not run on unpacked text.
			_position_str = unpack.GetStr( Protection.StringTable.Get(2004), String.Empty);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public jy_obizqueryassetasset()
		{
		}
	}
}
