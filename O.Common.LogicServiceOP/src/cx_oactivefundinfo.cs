/*
 * Holds one row of fund-level and per-holding figures and moves that row through the T2 packer and
 * unpacker. The properties only read and write private fields. The three string setters also pass
 * the value through CheckString, with a length limit equal to the one declared for that column. To
 * send a row, PackRowHeader must declare the columns and PackRow must then append the values in
 * the same order, because values are added by position. UnpackRow fills every field by looking it
 * up with its schema name and fallback value, so it needs no column order.
 */
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    /// <summary>
    /// Every one of its 28 fields maps to one DataTableSchema column. The three overrides from
    /// LSParamBase must list those columns the same way, or packed rows and their headers stop
    /// lining up.
    /// </summary>
    public class cx_oactivefundinfo : LSParamBase
    {
		/// <summary>
		/// Holds at most the 256 passed to CheckString in the setter, the same width PackRowHeader
		/// declares for FUND_NAME.
		/// </summary>
		private string _fund_name;
		private int _fund_id;
		/// <summary>
		/// Stored as a plain int and packed with AddFieldInt. No date parsing or checking happens
		/// in this class.
		/// </summary>
		private int _establish_date;
		private double _initial_investment;
		private double _stock_asset_value;
		private double _stock_cost;
		private double _net_value;
		private double _current_cash;
		private double _nav;
		private double _total_profit;
		private int _day_count;
		private int _total_lock_days;
		private double _management_fee_ratio;
		private double _custodian_fee_ratio;
		/// <summary>
		/// Starts as a space, both here and in UnpackRow's fallback, rather than the default char
		/// '\0'.
		/// </summary>
		private char _custodianfee_daytype;
		/// <summary>
		/// Limited to 128 through CheckString, matching the STOCK_NAME header width.
		/// </summary>
		private string _stock_name;
		private int _stock_type;
		/// <summary>
		/// Limited to 32 through CheckString, matching the REPORT_CODE header width.
		/// </summary>
		private string _report_code;
		private int _market_no;
		private double _current_amount;
		private double _original_real_cost;
		private double _last_price;
		private double _original_real_profit;
		private double _cost_price;
		private double _total_cost;
		private double _total_amount;
		private double _fee_detail1;
		private double _fee_detail2;

        /// <summary>
        /// The three strings start as empty rather than null, and the char starts as a space. A
        /// fresh instance therefore packs the same values that UnpackRow uses as fallbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_oactivefundinfo()
        {
            _fund_name = "";
            _custodianfee_daytype = ' ';
            _stock_name = "";
            _report_code = "";
        }
		public String FundName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._fund_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    // value is passed by ref, so the stored string is whatever CheckString leaves in
			    // it. The 256 and the FUND_NAME column name must stay in step with PackRowHeader.
			    CheckString(ref value, DataTableSchema.FUND_NAME, 256);
			    this._fund_name = value;
			}
		}
		
		/// <summary>
		/// Like every non-string property here, the setter stores the value with no range or sign
		/// check. Zero and negative values pass straight through to PackRow.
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
		
		public int EstablishDate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._establish_date;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._establish_date = value;
			}
		}
		
		public double InitialInvestment
		{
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
		
		public double StockAssetValue
		{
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
		
		public double StockCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._stock_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._stock_cost = value;
			}
		}
		
		public double NetValue
		{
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
		
		public double Nav
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._nav;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._nav = value;
			}
		}
		
		public double TotalProfit
		{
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
		
		public int DayCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._day_count;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._day_count = value;
			}
		}
		
		public int TotalLockDays
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._total_lock_days;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._total_lock_days = value;
			}
		}
		
		public double ManagementFeeRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._management_fee_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._management_fee_ratio = value;
			}
		}
		
		public double CustodianFeeRatio
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._custodian_fee_ratio;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._custodian_fee_ratio = value;
			}
		}
		
		/// <summary>
		/// Packed as a single char column with AddFieldChar. Any char is accepted; the space from
		/// the constructor is the only value this class sets itself.
		/// </summary>
		public char CustodianfeeDaytype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._custodianfee_daytype;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._custodianfee_daytype = value;
			}
		}
		
		public String StockName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._stock_name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    // Same pattern as FundName. The 128 here must match the STOCK_NAME width in
			    // PackRowHeader.
			    CheckString(ref value, DataTableSchema.STOCK_NAME, 128);
			    this._stock_name = value;
			}
		}
		
		public int StockType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._stock_type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._stock_type = value;
			}
		}
		
		public String ReportCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._report_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    // Same pattern as FundName. The 32 here must match the REPORT_CODE width in
			    // PackRowHeader.
			    CheckString(ref value, DataTableSchema.REPORT_CODE, 32);
			    this._report_code = value;
			}
		}
		
		public int MarketNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._market_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._market_no = value;
			}
		}
		
		public double CurrentAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._current_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._current_amount = value;
			}
		}
		
		public double OriginalRealCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._original_real_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._original_real_cost = value;
			}
		}
		
		public double LastPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._last_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._last_price = value;
			}
		}
		
		public double OriginalRealProfit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._original_real_profit;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._original_real_profit = value;
			}
		}
		
		public double CostPrice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._cost_price;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._cost_price = value;
			}
		}
		
		public double TotalCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._total_cost;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._total_cost = value;
			}
		}
		
		public double TotalAmount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._total_amount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._total_amount = value;
			}
		}
		
		public double FeeDetail1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._fee_detail1;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._fee_detail1 = value;
			}
		}
		
		public double FeeDetail2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
		    {
			    return this._fee_detail2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
		    {
			    this._fee_detail2 = value;
			}
		}
		/// <summary>
		/// Declares the column layout that PackRow's values fill, one entry per field, in field
		/// order. Strings repeat the setter limits (256, 128, 32). Doubles take two numeric
		/// arguments that vary by column. Adding, removing or reordering an entry here needs the
		/// same change at the same position in PackRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRowHeader(IT2Packer pack)
		{
			pack.AddFieldStr(DataTableSchema.FUND_NAME, 256);
			pack.AddFieldInt(DataTableSchema.FUND_ID);
			pack.AddFieldInt(DataTableSchema.ESTABLISH_DATE);
			// The money-style columns use the pair 18, 2. Columns that break this pattern are
			// noted below.
			pack.AddFieldDouble(DataTableSchema.INITIAL_INVESTMENT, 18, 2);
			pack.AddFieldDouble(DataTableSchema.STOCK_ASSET_VALUE, 18, 2);
			pack.AddFieldDouble(DataTableSchema.STOCK_COST, 18, 2);
			pack.AddFieldDouble(DataTableSchema.NET_VALUE, 18, 2);
			pack.AddFieldDouble(DataTableSchema.CURRENT_CASH, 18, 2);
			// NAV is the first column to depart from the 18, 2 pair, using 18, 4 instead.
			pack.AddFieldDouble(DataTableSchema.NAV, 18, 4);
			pack.AddFieldDouble(DataTableSchema.TOTAL_PROFIT, 18, 2);
			pack.AddFieldInt(DataTableSchema.DAY_COUNT);
			pack.AddFieldInt(DataTableSchema.TOTAL_LOCK_DAYS);
			// Both fee ratio columns use 15, 8, unlike the 18, 2 pair used by the amount columns.
			pack.AddFieldDouble(DataTableSchema.MANAGEMENT_FEE_RATIO, 15, 8);
			pack.AddFieldDouble(DataTableSchema.CUSTODIAN_FEE_RATIO, 15, 8);
			// Declared as a char column to match the char field and PackRow's AddValue of a char.
			pack.AddFieldChar(DataTableSchema.CUSTODIANFEE_DAYTYPE);
			pack.AddFieldStr(DataTableSchema.STOCK_NAME, 128);
			pack.AddFieldInt(DataTableSchema.STOCK_TYPE);
			pack.AddFieldStr(DataTableSchema.REPORT_CODE, 32);
			pack.AddFieldInt(DataTableSchema.MARKET_NO);
			// CURRENT_AMOUNT and TOTAL_AMOUNT use 20, 4, while the two price columns, LAST_PRICE
			// and COST_PRICE, use 20, 12.
			pack.AddFieldDouble(DataTableSchema.CURRENT_AMOUNT, 20, 4);
			pack.AddFieldDouble(DataTableSchema.ORIGINAL_REAL_COST, 18, 2);
			pack.AddFieldDouble(DataTableSchema.LAST_PRICE, 20, 12);
			pack.AddFieldDouble(DataTableSchema.ORIGINAL_REAL_PROFIT, 18, 2);
			pack.AddFieldDouble(DataTableSchema.COST_PRICE, 20, 12);
			pack.AddFieldDouble(DataTableSchema.TOTAL_COST, 18, 2);
			pack.AddFieldDouble(DataTableSchema.TOTAL_AMOUNT, 20, 4);
			pack.AddFieldDouble(DataTableSchema.FEE_DETAIL1, 18, 2);
			pack.AddFieldDouble(DataTableSchema.FEE_DETAIL2, 18, 2);
		}
		/// <summary>
		/// Appends the current field values with no column names, so each AddValue relies purely on
		/// its position. For example, the 9th call (_nav) fills the 9th column declared above
		/// (NAV). A missing or extra call shifts every later value into the wrong column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void PackRow(IT2Packer pack)
		{
			// Sends the field as it is. The constructor's empty string keeps it from being null
			// unless CheckString or a caller set null through the setter.
			pack.AddValue(_fund_name);
			pack.AddValue(_fund_id);
			pack.AddValue(_establish_date);
			pack.AddValue(_initial_investment);
			pack.AddValue(_stock_asset_value);
			pack.AddValue(_stock_cost);
			pack.AddValue(_net_value);
			pack.AddValue(_current_cash);
			pack.AddValue(_nav);
			pack.AddValue(_total_profit);
			pack.AddValue(_day_count);
			pack.AddValue(_total_lock_days);
			pack.AddValue(_management_fee_ratio);
			pack.AddValue(_custodian_fee_ratio);
			// This char overload of AddValue pairs with AddFieldChar in the header. Changing the
			// field's type would also require changing the header entry.
			pack.AddValue(_custodianfee_daytype);
			pack.AddValue(_stock_name);
			pack.AddValue(_stock_type);
			pack.AddValue(_report_code);
			pack.AddValue(_market_no);
			pack.AddValue(_current_amount);
			pack.AddValue(_original_real_cost);
			pack.AddValue(_last_price);
			pack.AddValue(_original_real_profit);
			pack.AddValue(_cost_price);
			pack.AddValue(_total_cost);
			pack.AddValue(_total_amount);
			pack.AddValue(_fee_detail1);
			pack.AddValue(_fee_detail2);
		}
		/// <summary>
		/// Reads each field by its DataTableSchema name and passes a fallback: an empty string for
		/// strings, a space for the char, and 0 or 0d for numbers. These fallbacks match the
		/// constructor's starting values, so the read order here does not depend on PackRowHeader's
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UnpackRow(IT2UnPacker unpack)
		{
			// Assigns the backing field directly instead of going through FundName. CheckString
			// and its 256 limit are not applied to strings read here.
			this._fund_name = unpack.GetStr(DataTableSchema.FUND_NAME, "");
			this._fund_id = unpack.GetInt(DataTableSchema.FUND_ID, 0);
			this._establish_date = unpack.GetInt(DataTableSchema.ESTABLISH_DATE, 0);
			this._initial_investment = unpack.GetDouble(DataTableSchema.INITIAL_INVESTMENT, 0d);
			this._stock_asset_value = unpack.GetDouble(DataTableSchema.STOCK_ASSET_VALUE, 0d);
			this._stock_cost = unpack.GetDouble(DataTableSchema.STOCK_COST, 0d);
			this._net_value = unpack.GetDouble(DataTableSchema.NET_VALUE, 0d);
			this._current_cash = unpack.GetDouble(DataTableSchema.CURRENT_CASH, 0d);
			this._nav = unpack.GetDouble(DataTableSchema.NAV, 0d);
			this._total_profit = unpack.GetDouble(DataTableSchema.TOTAL_PROFIT, 0d);
			this._day_count = unpack.GetInt(DataTableSchema.DAY_COUNT, 0);
			this._total_lock_days = unpack.GetInt(DataTableSchema.TOTAL_LOCK_DAYS, 0);
			this._management_fee_ratio = unpack.GetDouble(DataTableSchema.MANAGEMENT_FEE_RATIO, 0d);
			this._custodian_fee_ratio = unpack.GetDouble(DataTableSchema.CUSTODIAN_FEE_RATIO, 0d);
			// Uses the space fallback, matching the constructor's initial value for this field.
			this._custodianfee_daytype = unpack.GetChar(DataTableSchema.CUSTODIANFEE_DAYTYPE, ' ');
			this._stock_name = unpack.GetStr(DataTableSchema.STOCK_NAME, "");
			this._stock_type = unpack.GetInt(DataTableSchema.STOCK_TYPE, 0);
			this._report_code = unpack.GetStr(DataTableSchema.REPORT_CODE, "");
			this._market_no = unpack.GetInt(DataTableSchema.MARKET_NO, 0);
			this._current_amount = unpack.GetDouble(DataTableSchema.CURRENT_AMOUNT, 0d);
			this._original_real_cost = unpack.GetDouble(DataTableSchema.ORIGINAL_REAL_COST, 0d);
			this._last_price = unpack.GetDouble(DataTableSchema.LAST_PRICE, 0d);
			this._original_real_profit = unpack.GetDouble(DataTableSchema.ORIGINAL_REAL_PROFIT, 0d);
			this._cost_price = unpack.GetDouble(DataTableSchema.COST_PRICE, 0d);
			this._total_cost = unpack.GetDouble(DataTableSchema.TOTAL_COST, 0d);
			this._total_amount = unpack.GetDouble(DataTableSchema.TOTAL_AMOUNT, 0d);
			this._fee_detail1 = unpack.GetDouble(DataTableSchema.FEE_DETAIL1, 0d);
			// Last of the 28 reads. Every field is overwritten on each call, so no value from an
			// earlier row or from the constructor survives an unpack.
			this._fee_detail2 = unpack.GetDouble(DataTableSchema.FEE_DETAIL2, 0d);
		}
	}
}
