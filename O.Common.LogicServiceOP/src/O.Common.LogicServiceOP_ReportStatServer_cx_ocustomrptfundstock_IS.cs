/*
 * Holds one wide row of fund holdings data (fund, stock, share counts, prices, values, cost,
 * profit and a dimension id and name) and moves it to and from a T2 packet. PackRowHeader declares
 * nineteen columns, PackRow appends the nineteen field values in exactly that order, and UnpackRow
 * fills every field back by column name. The three methods must list the same columns, and PackRow
 * must also keep the header's order, because packed values are matched to columns by position
 * only. Five columns are strings with length limits that their setters pass to CheckString; the
 * rest are ints and doubles with no checks.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class cx_ocustomrptfundstock : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_ocustomrptfundstock()
        {
            // All five string fields start empty, so a row packed before their setters run sends
            // empty text rather than null.
            this._fund_name = "";
            this._report_code = "";
            this._stock_name = "";
            this._asset_type = "";
            this._dim_name = "";
        }

        private int _fund_id;
        public int FundId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._fund_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._fund_id = value; }
        }

        private string _fund_name;
        public string FundName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._fund_name; }
            // Fund name has the widest limit of any string here, 256, and the same figure is
            // declared for fund_name in the header.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "fund_name", 256); this._fund_name = value; }
        }

        private string _report_code;
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._report_code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "report_code", 32); this._report_code = value; }
        }

        private string _stock_name;
        public string StockName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._stock_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "stock_name", 128); this._stock_name = value; }
        }

        private double _current_amount;
        public double CurrentAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._current_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._current_amount = value; }
        }

        /// <summary>
        /// Declared with 20 digits and 12 decimals, more decimals than any other column, while
        /// share counts and amounts use 20 and 4.
        /// </summary>
        private double _last_price;
        public double LastPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._last_price; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._last_price = value; }
        }

        /// <summary>
        /// Stock type and the later market number are plain ints whose setters store any value with
        /// no range check.
        /// </summary>
        private int _stock_type;
        public int StockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._stock_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._stock_type = value; }
        }

        private string _asset_type;
        public string AssetType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._asset_type; }
            // The 32 limit passed to CheckString matches the asset_type header declaration, and
            // the checked value is stored in place of the original.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "asset_type", 32); this._asset_type = value; }
        }

        private double _outstanding_share;
        public double OutstandingShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._outstanding_share; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._outstanding_share = value; }
        }

        private int _market_no;
        public int MarketNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._market_no; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._market_no = value; }
        }

        private double _total_share;
        public double TotalShare
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._total_share; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._total_share = value; }
        }

        /// <summary>
        /// Net value, total value and both original real amounts all use 18 digits and 2 decimals
        /// in the header.
        /// </summary>
        private double _net_value;
        public double NetValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._net_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._net_value = value; }
        }

        private double _total_value;
        public double TotalValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._total_value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._total_value = value; }
        }

        private double _original_real_profit;
        public double OriginalRealProfit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._original_real_profit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._original_real_profit = value; }
        }

        private double _original_real_cost;
        public double OriginalRealCost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._original_real_cost; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._original_real_cost = value; }
        }

        /// <summary>
        /// DimId and DimName come as a pair near the end of the column list, and neither one is
        /// checked against the other.
        /// </summary>
        private int _dim_id;
        public int DimId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._dim_id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._dim_id = value; }
        }

        private string _dim_name;
        public string DimName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._dim_name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.CheckString(ref value, "dim_name", 128); this._dim_name = value; }
        }

        private double _market_deal_amount;
        public double MarketDealAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._market_deal_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._market_deal_amount = value; }
        }

        private double _dealed_amount;
        public double DealedAmount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._dealed_amount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._dealed_amount = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // This column list fixes the packed layout, and adding a field means a new entry here,
            // a value at the same position in PackRow and a read in UnpackRow.
            pack.AddFieldInt("fund_id");
            pack.AddFieldStr("fund_name", 256);
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("current_amount", 20, 4);
            pack.AddFieldDouble("last_price", 20, 12);
            pack.AddFieldInt("stock_type");
            pack.AddFieldStr("asset_type", 32);
            pack.AddFieldDouble("outstanding_share", 20, 4);
            pack.AddFieldInt("market_no");
            pack.AddFieldDouble("total_share", 20, 4);
            pack.AddFieldDouble("net_value", 18, 2);
            pack.AddFieldDouble("total_value", 18, 2);
            pack.AddFieldDouble("original_real_profit", 18, 2);
            pack.AddFieldDouble("original_real_cost", 18, 2);
            pack.AddFieldInt("dim_id");
            pack.AddFieldStr("dim_name", 128);
            pack.AddFieldDouble("market_deal_amount", 20, 4);
            pack.AddFieldDouble("dealed_amount", 20, 4);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // The nineteen values follow the header order exactly, so for example the tenth value
            // is market_no, an int, and swapping it with total_share would misalign both.
            pack.AddValue(this._fund_id);
            pack.AddValue(this._fund_name);
            pack.AddValue(this._report_code);
            pack.AddValue(this._stock_name);
            pack.AddValue(this._current_amount);
            pack.AddValue(this._last_price);
            pack.AddValue(this._stock_type);
            pack.AddValue(this._asset_type);
            pack.AddValue(this._outstanding_share);
            pack.AddValue(this._market_no);
            pack.AddValue(this._total_share);
            pack.AddValue(this._net_value);
            pack.AddValue(this._total_value);
            pack.AddValue(this._original_real_profit);
            pack.AddValue(this._original_real_cost);
            pack.AddValue(this._dim_id);
            pack.AddValue(this._dim_name);
            pack.AddValue(this._market_deal_amount);
            pack.AddValue(this._dealed_amount);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Reads name their columns and pass 0 or an empty string as the default argument.
            this._fund_id = unpack.GetInt("fund_id", 0);
            this._fund_name = unpack.GetStr("fund_name", "");
            this._report_code = unpack.GetStr("report_code", "");
            this._stock_name = unpack.GetStr("stock_name", "");
            this._current_amount = unpack.GetDouble("current_amount", 0);
            this._last_price = unpack.GetDouble("last_price", 0);
            this._stock_type = unpack.GetInt("stock_type", 0);
            this._asset_type = unpack.GetStr("asset_type", "");
            this._outstanding_share = unpack.GetDouble("outstanding_share", 0);
            this._market_no = unpack.GetInt("market_no", 0);
            this._total_share = unpack.GetDouble("total_share", 0);
            this._net_value = unpack.GetDouble("net_value", 0);
            this._total_value = unpack.GetDouble("total_value", 0);
            this._original_real_profit = unpack.GetDouble("original_real_profit", 0);
            this._original_real_cost = unpack.GetDouble("original_real_cost", 0);
            this._dim_id = unpack.GetInt("dim_id", 0);
            this._dim_name = unpack.GetStr("dim_name", "");
            this._market_deal_amount = unpack.GetDouble("market_deal_amount", 0);
            // The final read fills the last declared column, dealed_amount, and completes all
            // nineteen fields.
            this._dealed_amount = unpack.GetDouble("dealed_amount", 0);
        }
    }
}
