/*
 * Carries the input of a single-row request made of twelve values, two ints and ten doubles, and
 * writes them into a T2 packer. Callers fill the properties. PackRowHeader then declares the
 * columns, and PackRow writes one row of values. The values are added without their names, so they
 * can only line up with the header by position, and the two methods must list the fields in the
 * same order. Nothing is checked or converted on the way, so any field left unset is packed as
 * zero.
 */
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Each property below is a plain get/set over its matching field. None of them validates,
	/// rounds or clamps the value it is given, so a negative or out-of-range ratio reaches the
	/// packer unchanged.
	/// </summary>
	public class LSINPUT_产品管理_产品资产系数更新 : LSParamBase
	{
		/// <summary>
		/// 操作类型
		/// </summary>
		private int _update_type;

		/// <summary>
		/// 投资组合ID
		/// </summary>
		private int _fund_id;

		/// <summary>
		/// 商品锁定保证金比例
		/// </summary>
		private double _commodities_lock_cash_ratio;

		/// <summary>
		/// 商品内多净值
		/// </summary>
		private double _commodities_net_cash_ratio;

		/// <summary>
		/// 商品内多仓净值
		/// </summary>
		private double _commodities_positive_cash_rt;

		/// <summary>
		/// 商品内多反向冻结仓位净值
		/// </summary>
		private double _commodities_reverse_cash_ratio;

		/// <summary>
		/// 商品套保资金比例
		/// </summary>
		private double _commodities_hedge_cash_ratio;

		/// <summary>
		/// 权益套保资金比例
		/// </summary>
		private double _equity_hedge_cash_ratio;

		/// <summary>
		/// 权益净值
		/// </summary>
		private double _equity_net_cash_ratio;

		/// <summary>
		/// 固收净值
		/// </summary>
		private double _fix_net_cash_ratio;

		/// <summary>
		/// 固收套保净值
		/// </summary>
		private double _fix_hedge_cash_ratio;

		/// <summary>
		/// 目前现金比例
		/// </summary>
		private double _current_cash_ratio;

		/// <summary>
		/// Any int is accepted and packed as the UpdateType column, and this class defines no set
		/// of allowed values.
		/// </summary>
		public int UpdateType
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _update_type;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_update_type = value;
			}
		}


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


		public double CommoditiesLockCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _commodities_lock_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_commodities_lock_cash_ratio = value;
			}
		}


		public double CommoditiesNetCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _commodities_net_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_commodities_net_cash_ratio = value;
			}
		}


		/// <summary>
		/// The wire name keeps the Rt suffix, "CommoditiesPositiveCashRt", and that string lives in
		/// PackRowHeader. Renaming the property does not change what is sent.
		/// </summary>
		public double CommoditiesPositiveCashRt
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _commodities_positive_cash_rt;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_commodities_positive_cash_rt = value;
			}
		}


		public double CommoditiesReverseCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _commodities_reverse_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_commodities_reverse_cash_ratio = value;
			}
		}


		public double CommoditiesHedgeCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _commodities_hedge_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_commodities_hedge_cash_ratio = value;
			}
		}


		public double EquityHedgeCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _equity_hedge_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_equity_hedge_cash_ratio = value;
			}
		}


		public double EquityNetCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _equity_net_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_equity_net_cash_ratio = value;
			}
		}


		public double FixNetCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fix_net_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fix_net_cash_ratio = value;
			}
		}


		public double FixHedgeCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _fix_hedge_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_fix_hedge_cash_ratio = value;
			}
		}


		public double CurrentCashRatio
		{

			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _current_cash_ratio;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_current_cash_ratio = value;
			}
		}




		

		/// <summary>
		/// Declares the columns in the order PackRow writes them: UpdateType and FundId as ints,
		/// then the ten ratios as doubles. A new field has to be added here and in PackRow at the
		/// same position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddFieldInt("UpdateType");
			pack.AddFieldInt("FundId");
			// The doubles are declared through the ExtendPackMethod helper instead of a packer
			// method, and every one of them passes the same 15 and 8 arguments. A new ratio column
			// should pass the same pair to match the rest.
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CommoditiesLockCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CommoditiesNetCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CommoditiesPositiveCashRt",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CommoditiesReverseCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CommoditiesHedgeCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "EquityHedgeCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "EquityNetCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "FixNetCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "FixHedgeCashRatio",15,8);
			O.Common.T2.ExtendPackMethod.AddFieldDouble(pack, "CurrentCashRatio",15,8);
		}

		
		/// <summary>
		/// Writes the backing fields, not the properties, in exactly the header's order. For
		/// example, the third value, _commodities_lock_cash_ratio, lands in the third column,
		/// CommoditiesLockCashRatio. Swapping two lines here would put each ratio under the other's
		/// column name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow( HSUCF.Communication.IT2Packer pack )
		{
			pack.AddValue(_update_type);
			pack.AddValue(_fund_id);
			pack.AddValue(_commodities_lock_cash_ratio);
			pack.AddValue(_commodities_net_cash_ratio);
			pack.AddValue(_commodities_positive_cash_rt);
			pack.AddValue(_commodities_reverse_cash_ratio);
			pack.AddValue(_commodities_hedge_cash_ratio);
			pack.AddValue(_equity_hedge_cash_ratio);
			pack.AddValue(_equity_net_cash_ratio);
			pack.AddValue(_fix_net_cash_ratio);
			pack.AddValue(_fix_hedge_cash_ratio);
			pack.AddValue(_current_cash_ratio);
		}

		

		/// <summary>
		/// Leaves every field at its default, so an instance packed with no setter calls sends
		/// UpdateType 0, FundId 0 and all ten ratios as 0.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LSINPUT_产品管理_产品资产系数更新()
		{
		}
	}
}
