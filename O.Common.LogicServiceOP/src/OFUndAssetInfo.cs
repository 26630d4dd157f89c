/*
 * Carries one fund asset row, made of seven doubles and the integer fund id, and converts it to
 * and from the T2 packer format through the LSParamBase overrides. PackRowHeader declares the
 * columns, PackRow appends the values by position in the same order, and UnpackRow reads each
 * field back by name with a zero default. None of the setters checks or derives anything, so
 * whatever value is assigned is packed as is.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	/// <summary>
	/// Row type for fund asset figures; all properties are plain accessors over the private fields.
	/// </summary>
	public class ofundassetinfo : LSParamBase
	{
		public double NetValue {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._net_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._net_value = value;
			}
		}

		public double StockAssetValue {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._stock_asset_value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._stock_asset_value = value;
			}
		}

		public double FinanceDebit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._finance_debit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._finance_debit = value;
			}
		}

		public double CurrentPeriodProfit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._current_period_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._current_period_profit = value;
			}
		}

		public int FundId {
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

		public double CurrentCash {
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

		public double TotalProfit {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._total_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._total_profit = value;
			}
		}

		public double InitialInvestment {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._initial_investment;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._initial_investment = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Every double column here is declared with the same 18 and 2, unlike the mixed
			// formats in the rule monitoring row.
			pack.AddFieldDouble("net_value", 18, 2);
			pack.AddFieldDouble("stock_asset_value", 18, 2);
			pack.AddFieldDouble("finance_debit", 18, 2);
			pack.AddFieldDouble("current_period_profit", 18, 2);
			// fund_id is the only int, and it sits fifth between the doubles, so PackRow must add
			// an int at exactly that position.
			pack.AddFieldInt("fund_id");
			pack.AddFieldDouble("current_cash", 18, 2);
			pack.AddFieldDouble("total_profit", 18, 2);
			pack.AddFieldDouble("initial_investment", 18, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values are positional and must follow PackRowHeader one for one, including the int
			// fund id in fifth place.
			pack.AddValue(this._net_value);
			pack.AddValue(this._stock_asset_value);
			pack.AddValue(this._finance_debit);
			pack.AddValue(this._current_period_profit);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._current_cash);
			pack.AddValue(this._total_profit);
			pack.AddValue(this._initial_investment);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Reads are by name with a 0 or 0.0 default, so a row missing any of these columns
			// yields zero for that field.
			this._net_value = unpack.GetDouble("net_value", 0.0);
			this._stock_asset_value = unpack.GetDouble("stock_asset_value", 0.0);
			this._finance_debit = unpack.GetDouble("finance_debit", 0.0);
			this._current_period_profit = unpack.GetDouble("current_period_profit", 0.0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._current_cash = unpack.GetDouble("current_cash", 0.0);
			this._total_profit = unpack.GetDouble("total_profit", 0.0);
			this._initial_investment = unpack.GetDouble("initial_investment", 0.0);
		}

		/// <summary>
		/// No initialisation is needed because every field is numeric and starts at zero, which
		/// matches UnpackRow's defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ofundassetinfo()
		{
		}

		private double _net_value;

		private double _stock_asset_value;

		private double _finance_debit;

		private double _current_period_profit;

		private int _fund_id;

		private double _current_cash;

		private double _total_profit;

		private double _initial_investment;
	}
}
