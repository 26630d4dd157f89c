/*
 * Holds one row of per-asset-unit figures for a business date and moves it to and from a T2
 * packet. PackRowHeader declares ten columns, and PackRow appends this object's values in that
 * same column order. UnpackRow fills the fields back by column name. Each column name comes from
 * ProtectedStrings.Get with a fixed key, and the same key reappears in the OperatorName setter's
 * check and in the unpack call for that column, so the places must stay in step.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class cx_ohisunitstockinfo : LSParamBase
	{
		private int _business_date;

		private int _asset_id;

		private int _operator_no;

		private string _operator_name;

		private double _asset_balance;

		private double _floating_profit;

		private double _today_profit;

		private double _net_value;

		private double _current_cash;

		private double _buy_balance;

		/// <summary>
		/// 应用日期
		/// </summary>
		public int BusinessDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _business_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_business_date = value;
			}
		}

		/// <summary>
		/// 资产单元编号
		/// </summary>
		public int AssetId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_id = value;
			}
		}

		/// <summary>
		/// 投资人编号
		/// </summary>
		public int OperatorNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_operator_no = value;
			}
		}

		/// <summary>
		/// 投资人名称
		/// </summary>
		public string OperatorName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _operator_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// CheckString takes the value by ref, so what is stored is whatever it leaves in
				// value. The key and the limit of 128 match the operator name column declared in
				// PackRowHeader.
				CheckString(ref value, ProtectedStrings.Get(5078), 128);
				_operator_name = value;
			}
		}

		/// <summary>
		/// 资产余额
		/// </summary>
		public double AssetBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _asset_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_asset_balance = value;
			}
		}

		/// <summary>
		/// 浮动盈亏
		/// </summary>
		public double FloatingProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _floating_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_floating_profit = value;
			}
		}

		/// <summary>
		/// 今日收益率
		/// </summary>
		public double TodayProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _today_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_today_profit = value;
			}
		}

		/// <summary>
		/// 单位净值
		/// </summary>
		public double NetValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _net_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_net_value = value;
			}
		}

		/// <summary>
		/// 当前可用资金
		/// </summary>
		public double CurrentCash
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_cash;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_cash = value;
			}
		}

		/// <summary>
		/// 参考买入资本
		/// </summary>
		public double BuyBalance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _buy_balance;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_buy_balance = value;
			}
		}

		/// <summary>
		/// AddValue in PackRow carries no column name, so the order declared here fixes the column
		/// each packed value lands in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldInt(ProtectedStrings.Get(2796));
			pack.AddFieldInt(ProtectedStrings.Get(96));
			pack.AddFieldInt(ProtectedStrings.Get(5182));
			pack.AddFieldStr(ProtectedStrings.Get(5078), 128);
			// All six double columns in this class pass 18 and 2 to AddFieldDouble.
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5208), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(2300), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5238), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(366), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(388), 18, 2);
			ExtendPackMethod.AddFieldDouble(pack, ProtectedStrings.Get(5266), 18, 2);
		}

		/// <summary>
		/// There are ten positional AddValue calls, one per header column. Adding a field to one
		/// method but not the other shifts every later column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			pack.AddValue(_business_date);
			pack.AddValue(_asset_id);
			pack.AddValue(_operator_no);
			pack.AddValue(_operator_name);
			pack.AddValue(_asset_balance);
			pack.AddValue(_floating_profit);
			pack.AddValue(_today_profit);
			pack.AddValue(_net_value);
			pack.AddValue(_current_cash);
			pack.AddValue(_buy_balance);
		}

		/// <summary>
		/// Reads by column name, so the order of these assignments does not matter. Each call
		/// passes its default as the second argument: 0, 0.0 or an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			_business_date = unpack.GetInt(ProtectedStrings.Get(2796), 0);
			_asset_id = unpack.GetInt(ProtectedStrings.Get(96), 0);
			_operator_no = unpack.GetInt(ProtectedStrings.Get(5182), 0);
			// Assigned straight to the field, bypassing the OperatorName setter, so CheckString is
			// not applied to unpacked names.
			_operator_name = unpack.GetStr(ProtectedStrings.Get(5078), "");
			_asset_balance = unpack.GetDouble(ProtectedStrings.Get(5208), 0.0);
			_floating_profit = unpack.GetDouble(ProtectedStrings.Get(2300), 0.0);
			_today_profit = unpack.GetDouble(ProtectedStrings.Get(5238), 0.0);
			_net_value = unpack.GetDouble(ProtectedStrings.Get(366), 0.0);
			_current_cash = unpack.GetDouble(ProtectedStrings.Get(388), 0.0);
			_buy_balance = unpack.GetDouble(ProtectedStrings.Get(5266), 0.0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public cx_ohisunitstockinfo()
		{
			ProtectedRuntime.Initialize();
			// The name starts empty rather than null. A row packed without setting OperatorName
			// therefore sends an empty string, the same value UnpackRow uses as its default.
			_operator_name = "";
		}
	}
}
