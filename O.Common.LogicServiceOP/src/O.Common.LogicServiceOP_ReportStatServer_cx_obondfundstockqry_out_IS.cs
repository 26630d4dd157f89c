/*
 * Carries one row of stock code, stock name, an amount and three ratio columns between this object
 * and a T2 packet. PackRowHeader declares two string columns and four double columns, PackRow
 * appends the values in the same positions, and UnpackRow reads each one back by name with 0 or
 * empty-string defaults. Unlike the other rows here it has no integer columns.
 */
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using O.Common.T2;

namespace O.Common.LogicServiceOP
{
    public class cx_obondfundstockqry_out : LSParamBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public cx_obondfundstockqry_out()
        {
            // Only the two string fields need setting here, because the four doubles already start
            // at 0, so a new row packs empty text and zeros.
            this._report_code = "";
            this._stock_name = "";
        }

        private string _report_code;
        public string ReportCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._report_code; }
            // CheckString gets the value by ref with the same 32 limit the header declares for
            // report_code, so the setter and the packed column agree on size.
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

        private double _stock_position_ratio;
        public double StockPositionRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._stock_position_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._stock_position_ratio = value; }
        }

        /// <summary>
        /// Like the other two ratios, this one is declared with 15 digits and 8 decimals, against
        /// 20 and 4 for CurrentAmount.
        /// </summary>
        private double _market_price_yield_ratio;
        /// <summary>
        /// 市场价格收益率
        /// </summary>
        public double MarketPriceYieldRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._market_price_yield_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._market_price_yield_ratio = value; }
        }

        private double _warrant_yield_ratio;
        public double WarrantYieldRatio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._warrant_yield_ratio; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this._warrant_yield_ratio = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRowHeader(IT2Packer pack)
        {
            // The order of these six declarations is the order PackRow must follow, since values
            // are matched to columns by position.
            pack.AddFieldStr("report_code", 32);
            pack.AddFieldStr("stock_name", 128);
            pack.AddFieldDouble("current_amount", 20, 4);
            pack.AddFieldDouble("stock_position_ratio", 15, 8);
            pack.AddFieldDouble("market_price_yield_ratio", 15, 8);
            pack.AddFieldDouble("warrant_yield_ratio", 15, 8);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PackRow(IT2Packer pack)
        {
            // A missing or extra AddValue here would misalign every column after it against the
            // header.
            pack.AddValue(this._report_code);
            pack.AddValue(this._stock_name);
            pack.AddValue(this._current_amount);
            pack.AddValue(this._stock_position_ratio);
            pack.AddValue(this._market_price_yield_ratio);
            pack.AddValue(this._warrant_yield_ratio);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UnpackRow(IT2UnPacker unpack)
        {
            // Each field is read by its column name, with 0 or an empty string as the default
            // argument.
            this._report_code = unpack.GetStr("report_code", "");
            this._stock_name = unpack.GetStr("stock_name", "");
            this._current_amount = unpack.GetDouble("current_amount", 0);
            this._stock_position_ratio = unpack.GetDouble("stock_position_ratio", 0);
            this._market_price_yield_ratio = unpack.GetDouble("market_price_yield_ratio", 0);
            this._warrant_yield_ratio = unpack.GetDouble("warrant_yield_ratio", 0);
        }
    }
}
