/*
 * Moves one row of 23 values between typed properties and a T2 message. The row holds identifying
 * ints and names first, from business_date through currency_no, then begin/current pairs for
 * amount, real cost, interest cost, profit, interest profit and real profit. PackRowHeader
 * declares each column's name, type and width, PackRow appends this object's values by position in
 * that same sequence, and UnpackRow refills every private field by looking up its column name. The
 * string setters run their input through CheckString at the widths the header declares, while
 * UnpackRow assigns fields directly without that step.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
	public class jy_oadjustdealcalcstockt : LSParamBase
	{
		/// <summary>
		/// All six string fields start empty rather than null, so a row packed before the setters
		/// run still carries text in every string column. The int and double fields start at zero.
		/// </summary>
		public jy_oadjustdealcalcstockt()
		{
			this._fund_name = "";
			this._asset_name = "";
			this._combi_name = "";
			this._report_code = "";
			this._stock_name = "";
			this._currency_no = "";
		}

		public int BusinessDate
		{
			get { return this._business_date; }
			set { this._business_date = value; }
		}

		public int FundId
		{
			get { return this._fund_id; }
			set { this._fund_id = value; }
		}

		public string FundName
		{
			get { return this._fund_name; }
			set
			{
				// Each string setter passes the same width as the matching AddFieldStr call: 256
				// for fund_name; 128 for asset_name, combi_name and stock_name; 32 for
				// report_code; and 3 for currency_no.
				CheckString(ref value, "fund_name", 256);
				this._fund_name = value;
			}
		}

		public int AssetId
		{
			get { return this._asset_id; }
			set { this._asset_id = value; }
		}

		public string AssetName
		{
			get { return this._asset_name; }
			set
			{
				CheckString(ref value, "asset_name", 128);
				this._asset_name = value;
			}
		}

		public int CombiId
		{
			get { return this._combi_id; }
			set { this._combi_id = value; }
		}

		public string CombiName
		{
			get { return this._combi_name; }
			set
			{
				CheckString(ref value, "combi_name", 128);
				this._combi_name = value;
			}
		}

		public int MarketNo
		{
			get { return this._market_no; }
			set { this._market_no = value; }
		}

		public string ReportCode
		{
			get { return this._report_code; }
			set
			{
				CheckString(ref value, "report_code", 32);
				this._report_code = value;
			}
		}

		public string StockName
		{
			get { return this._stock_name; }
			set
			{
				CheckString(ref value, "stock_name", 128);
				this._stock_name = value;
			}
		}

		public string CurrencyNo
		{
			get { return this._currency_no; }
			set
			{
				// The limit of 3 matches the currency_no width in PackRowHeader, so the two must
				// change together if the width changes.
				CheckString(ref value, "currency_no", 3);
				this._currency_no = value;
			}
		}

		public double BeginAmount
		{
			get { return this._begin_amount; }
			set { this._begin_amount = value; }
		}

		public double CurrentAmount
		{
			get { return this._current_amount; }
			set { this._current_amount = value; }
		}

		public double BeginOriginalRealCost
		{
			get { return this._begin_original_real_cost; }
			set { this._begin_original_real_cost = value; }
		}

		public double OriginalRealCost
		{
			get { return this._original_real_cost; }
			set { this._original_real_cost = value; }
		}

		public double BeginOriginalInterestCost
		{
			get { return this._begin_original_interest_cost; }
			set { this._begin_original_interest_cost = value; }
		}

		public double OriginalInterestCost
		{
			get { return this._original_interest_cost; }
			set { this._original_interest_cost = value; }
		}

		public double BeginOriginalProfit
		{
			get { return this._begin_original_profit; }
			set { this._begin_original_profit = value; }
		}

		public double OriginalProfit
		{
			get { return this._original_profit; }
			set { this._original_profit = value; }
		}

		/// <summary>
		/// The begin column is spelled begin_original_int_profit, while its current-side partner is
		/// original_interest_profit. PackRowHeader and UnpackRow use these exact strings, so making
		/// the spellings match would change a column name in the message.
		/// </summary>
		public double BeginOriginalIntProfit
		{
			get { return this._begin_original_int_profit; }
			set { this._begin_original_int_profit = value; }
		}

		public double OriginalInterestProfit
		{
			get { return this._original_interest_profit; }
			set { this._original_interest_profit = value; }
		}

		public double BeginOriginalRealProfit
		{
			get { return this._begin_original_real_profit; }
			set { this._begin_original_real_profit = value; }
		}

		public double OriginalRealProfit
		{
			get { return this._original_real_profit; }
			set { this._original_real_profit = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			// Declaration order sets each column's position, and PackRow relies on it. The eleven
			// identifier and name columns come first, followed by the twelve doubles as
			// begin/current pairs.
			pack.AddFieldInt("business_date");
			pack.AddFieldInt("fund_id");
			pack.AddFieldStr("fund_name", 256);
			pack.AddFieldInt("asset_id");
			pack.AddFieldStr("asset_name", 128);
			pack.AddFieldInt("combi_id");
			pack.AddFieldStr("combi_name", 128);
			pack.AddFieldInt("market_no");
			pack.AddFieldStr("report_code", 32);
			pack.AddFieldStr("stock_name", 128);
			pack.AddFieldStr("currency_no", 3);
			// The two amount columns are declared with 20 and 4, while every cost and profit
			// column after them uses 18 and 2.
			pack.AddFieldDouble("begin_amount", 20, 4);
			pack.AddFieldDouble("current_amount", 20, 4);
			pack.AddFieldDouble("begin_original_real_cost", 18, 2);
			pack.AddFieldDouble("original_real_cost", 18, 2);
			pack.AddFieldDouble("begin_original_interest_cost", 18, 2);
			pack.AddFieldDouble("original_interest_cost", 18, 2);
			pack.AddFieldDouble("begin_original_profit", 18, 2);
			pack.AddFieldDouble("original_profit", 18, 2);
			pack.AddFieldDouble("begin_original_int_profit", 18, 2);
			pack.AddFieldDouble("original_interest_profit", 18, 2);
			pack.AddFieldDouble("begin_original_real_profit", 18, 2);
			pack.AddFieldDouble("original_real_profit", 18, 2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Values go in by position only, so this list must follow PackRowHeader column for
			// column. A field inserted in one method but not the other shifts every later value
			// into the wrong column.
			pack.AddValue(this._business_date);
			pack.AddValue(this._fund_id);
			pack.AddValue(this._fund_name);
			pack.AddValue(this._asset_id);
			pack.AddValue(this._asset_name);
			pack.AddValue(this._combi_id);
			pack.AddValue(this._combi_name);
			pack.AddValue(this._market_no);
			pack.AddValue(this._report_code);
			pack.AddValue(this._stock_name);
			pack.AddValue(this._currency_no);
			pack.AddValue(this._begin_amount);
			pack.AddValue(this._current_amount);
			pack.AddValue(this._begin_original_real_cost);
			pack.AddValue(this._original_real_cost);
			pack.AddValue(this._begin_original_interest_cost);
			pack.AddValue(this._original_interest_cost);
			pack.AddValue(this._begin_original_profit);
			pack.AddValue(this._original_profit);
			pack.AddValue(this._begin_original_int_profit);
			pack.AddValue(this._original_interest_profit);
			pack.AddValue(this._begin_original_real_profit);
			pack.AddValue(this._original_real_profit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Each column is fetched by name with 0, an empty string or 0.0 as the fallback
			// argument, so the order of these lines does not matter. Strings read here bypass the
			// CheckString width check in the setters.
			this._business_date = unpack.GetInt("business_date", 0);
			this._fund_id = unpack.GetInt("fund_id", 0);
			this._fund_name = unpack.GetStr("fund_name", "");
			this._asset_id = unpack.GetInt("asset_id", 0);
			this._asset_name = unpack.GetStr("asset_name", "");
			this._combi_id = unpack.GetInt("combi_id", 0);
			this._combi_name = unpack.GetStr("combi_name", "");
			this._market_no = unpack.GetInt("market_no", 0);
			this._report_code = unpack.GetStr("report_code", "");
			this._stock_name = unpack.GetStr("stock_name", "");
			this._currency_no = unpack.GetStr("currency_no", "");
			this._begin_amount = unpack.GetDouble("begin_amount", 0.0);
			this._current_amount = unpack.GetDouble("current_amount", 0.0);
			this._begin_original_real_cost = unpack.GetDouble("begin_original_real_cost", 0.0);
			this._original_real_cost = unpack.GetDouble("original_real_cost", 0.0);
			this._begin_original_interest_cost = unpack.GetDouble("begin_original_interest_cost", 0.0);
			this._original_interest_cost = unpack.GetDouble("original_interest_cost", 0.0);
			this._begin_original_profit = unpack.GetDouble("begin_original_profit", 0.0);
			this._original_profit = unpack.GetDouble("original_profit", 0.0);
			this._begin_original_int_profit = unpack.GetDouble("begin_original_int_profit", 0.0);
			this._original_interest_profit = unpack.GetDouble("original_interest_profit", 0.0);
			this._begin_original_real_profit = unpack.GetDouble("begin_original_real_profit", 0.0);
			this._original_real_profit = unpack.GetDouble("original_real_profit", 0.0);
		}

		/// <summary>
		/// These are the backing fields for the properties above. PackRow and UnpackRow read and
		/// write them directly rather than through the properties.
		/// </summary>
		private int _business_date;

		private int _fund_id;

		private string _fund_name;

		private int _asset_id;

		private string _asset_name;

		private int _combi_id;

		private string _combi_name;

		private int _market_no;

		private string _report_code;

		private string _stock_name;

		private string _currency_no;

		private double _begin_amount;

		private double _current_amount;

		private double _begin_original_real_cost;

		private double _original_real_cost;

		private double _begin_original_interest_cost;

		private double _original_interest_cost;

		private double _begin_original_profit;

		private double _original_profit;

		private double _begin_original_int_profit;

		private double _original_interest_profit;

		private double _begin_original_real_profit;

		private double _original_real_profit;
	}
}
